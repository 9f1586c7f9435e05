/*
 * Two plain property holders for values from back-end replies. Rootobject_APPROVE carries an
 * integer status, a result string, a separate integer P_status, and the P_ strings for status
 * text, delivery status and date, and the two sequence numbers. Rootobject_Fee carries a fee
 * amount, fee currency, minimum and maximum amounts and a status, all as int.
 */
using System.Transactions;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms; 
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Drawing.Imaging;
using System.Web;
using System.Net.Http;

namespace FendaTec
{
    public partial class Form_Transfer_money_Remove : Form
    {
        public class Rootobject_APPROVE
        {
            public int status { get; set; }
            public string result { get; set; }
            public string P_STATUS_DESC { get; set; }
            public string P_DELIVER_STATUS { get; set; }
            public int P_status { get; set; }
            public string P_DELIVER_DATE { get; set; }
            public string P_REMIT_SEQ { get; set; }
            public string P_OUTCOM_SEQ { get; set; }
        } 
        public class Rootobject_Fee
        {
            public int FeeAmount { get; set; }
            public int FeeCurr  { get; set; }
            public int MinAmount { get; set; }
            public int MaxAmount { get; set; }
            public int Status { get; set; }
        }

    }
}
