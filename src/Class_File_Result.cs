/*
 * Declares an empty internal class with no members or behaviour.
 */
using Newtonsoft.Json;
using System.Windows.Forms;


namespace FendaTec
{
    class Class_File_Result
    {
    }
}
