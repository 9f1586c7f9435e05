using System.Data;

namespace FendaTec
{
    /// <summary>The login reply, handed back to the UI thread.</summary>
    public delegate void ReadResult_Login(string result);
    /// <summary>A look-up table, handed back to the UI thread.</summary>
    public delegate void ReadResult(DataTable result);
}
