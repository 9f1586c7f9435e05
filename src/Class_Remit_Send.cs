/*
 * Declares FendaTec.Class_Remit_Send, an internal class that has no members as written.
 */
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;


namespace FendaTec
{
    class Class_Remit_Send
    {

    }
}
