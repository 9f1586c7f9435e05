/*
 * Holds a numeric status and a message, with no remittance code.
 */
using Newtonsoft.Json;

using System.Web;


namespace FendaTec
{
    public class Datum_Auth
    {
        public int status { get; set; }
        public string stMsg { get; set; }
    }
}
