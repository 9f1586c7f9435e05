/*
 * Sets up the cancellation screen and resets it between remittances. On Load, the service, ID-type
 * and nationality combos are bound to cached tables, the date filter is set to today, and
 * Clear_text runs. Clear_text blanks every field that shows a remittance and resets the hidden
 * strings. It also leaves save, apply and print disabled. The show button starts
 * backgroundWorker1, and WebServiceClass forwards calls to Class_Static.api_Process.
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
        object input;
        string resultData = "";
        System.Data.DataTable dt_view;
        bool tab = false;
        string Eshaaar = "", Get_Name_h = "", PRMTYPE = "";
        string SENDER_ADDRESS = "", USERID = "", ExtraComm = "";

        /// <summary>
        /// Fills the service, ID type and nationality lists from the tables the login cached, then
        /// shows the screen empty.
        /// </summary>
        private void Form_Transfer_money_Remove_Load(object sender, System.EventArgs e)
        {
            // Each binding has its own empty catch, so an exception while binding one list leaves
            // that combo unbound but still lets the other lists and Clear_text run.
            try
            {
                Srvc.DataSource = Form_Send_Remitances.Keyed(Program.DataTable_Srvc, "CODE");
                Srvc.DisplayMember = "DESC_ARAB";
                // With ValueMember CODE, Srvc.SelectedValue gives the service's CODE rather than
                // its Arabic description; the same split holds for the other two combos.
                Srvc.ValueMember = "CODE";
            }
            catch { }
            try
            {
                BEN_ID_TYPE.DataSource = Program.DataTable_ListIDS_DESC_ARAB1;
                BEN_ID_TYPE.DisplayMember = "DESC_ARAB";
                BEN_ID_TYPE.ValueMember = "CODE";
            }
            catch { }
            try
            {
                BEN_NATIONALITY.DataSource = Program.DataTable_BEN_NATIONALITY;
                BEN_NATIONALITY.DisplayMember = "CountryName";
                BEN_NATIONALITY.ValueMember = "CountryID";
            }
            catch { }
            REMIT_DATE_Find.Value = System.DateTime.Now;
            label_RemitCount.Text = "0";
            Clear_text();
        }

        /// <summary>
        /// Empties the shown remittance, the beneficiary's ID data and the reason, and unlocks
        /// them for the next remittance. The code typed in REMIT_CODE stays.
        /// </summary>
        private void Clear_text()
        {
            // Combo boxes and labels in this list are cleared through Text as well. A new control
            // that shows remittance data must be added here, or it keeps the previous remittance's
            // value.
            foreach (Control c in new Control[] { REMIT_DATE, REMIT_SEQ, TRANSACTION_AMOUNT, DESTINATION_CURRENCY, label_ORIGINATION_AMOUNT, SENDER_NAME, SENDER_MOBILE, SENDER_ACCOUNT, SENDER_ACC_ID, BEN_NAME, BEN_MOBILE, BEN_ACCOUNT, BEN_ACC_NAME, REMIT_TYPE, REMIT_TYPE_id, DELIVER_VIA, DELIVER_VIA_id, DELIVER_DATE1, PaidComm, PaidCurrName, PURPOSE_ID, SOURCE_AGENT, SoucrceName, RegionId, DeliverStatus, Label_Status, Status, INCOM_SEQ, GLOBAL_CODE, RECEIPT_AMOUNT, RECEIPT_EXCH_RATE, RECEIPT_CURR_ID, REC_NAME, BEN_ID_NUMBER, RECID_ISSUE_DATE, BEN_EXP_DATE, BEN_ISSUE_PLACE, BEN_ADDRESS, BEN_MOBILE2, NOTE })
            {
                c.Text = "";
            }
            // The hidden strings are reset together with the fields, so values from one remittance
            // cannot carry into the next.
            Eshaaar = "";
            SENDER_ADDRESS = "";
            USERID = "";
            ExtraComm = "";
            check_Remov_FeeCom.Checked = false;
            BEN_ID_TYPE.Enabled = true;
            BEN_NATIONALITY.Enabled = true;
            BEN_EXP_DATE.Enabled = true;
            BEN_ID_NUMBER.ReadOnly = false;
            BEN_ISSUE_PLACE.ReadOnly = false;
            BEN_ADDRESS.ReadOnly = false;
            BEN_MOBILE2.ReadOnly = false;
            NOTE.ReadOnly = false;
            // Clear_text only ever disables these three buttons; something else must turn them
            // back on once a remittance is loaded.
            button_Save.Enabled = false;
            button_ِApplay.Enabled = false;
            button_Print.Enabled = false;
        }

        private void DeSelectAll()
        {
            // Unchecking raises check_SelectAll_Sync_CheckedChanged only when the box was checked,
            // since CheckedChanged fires on a real change.
            check_SelectAll_Sync.Checked = false;
            dGV.ClearSelection();
        }

        private void button_Update_Click(object sender, System.EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is running, so a
            // second click during a load is ignored instead.
            if (backgroundWorker1.IsBusy)
            {
                return;
            }
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>The back-end client this screen was written against; same role as Class2.</summary>
        class WebServiceClass
        {
            public string api_Process(string Method, object input)
            {
                // Passes Method and input straight through and returns the reply string unchanged.
                return Class_Static.api_Process(Method, input);
            }
        }
    }
}
