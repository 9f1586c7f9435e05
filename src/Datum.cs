/*
 * Holds a numeric status, a message and a remittance code for one result.
 */
using Newtonsoft.Json;
using System.Windows.Forms;



namespace FendaTec
{
    public class Datum
    {
        public int status { get; set; }
        public string stMsg { get; set; }
        public string RemitCode { get; set; }

    }

}
