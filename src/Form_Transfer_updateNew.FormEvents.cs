using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace FendaTec
{
    public partial class Form_Transfer_updateNew : Form
    {
        DataAccessLayer DCL = new DataAccessLayer();
        object input;
        string resultData = "";
        DataTable dt_view;
        DateTime d;
        bool tab = false;
        string SENDER_ADDRESS = "", USERID = "", ExtraComm = "";
        string P_Titel = "", P_image_copy = "1", TYPE_EDIT = "", TypeButtonEdite = "";
        int type_Edit = 0, P_FEE_CHANGED = 0;
        int FeeCurr_R = 0, MinAmount_R = 0, MaxAmount_R = 0;
        int sys_send = 0, sys_M = 0;

        public Form_Transfer_updateNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the service, country and region lists from the tables the login cached, then
        /// shows the screen empty.
        /// </summary>
        private void Form_Transfer_updateNew_Load(object sender, EventArgs e)
        {
            try
            {
                Srvc.DataSource = Form_Send_Remitances.Keyed(Program.DataTable_Srvc, "CODE");
                Srvc.DisplayMember = "DESC_ARAB";
                Srvc.ValueMember = "CODE";
            }
            catch { }
            try
            {
                RegionId.DataSource = Program.DataTable_Region.DefaultView;
                RegionId.DisplayMember = "Region_Name";
                RegionId.ValueMember = "Region_Id";
            }
            catch { }
            try
            {
                COUNTRY.DataSource = Program.DataTable_CountryCode;
                COUNTRY.DisplayMember = "CountryName";
                COUNTRY.ValueMember = "CountryID";
            }
            catch { }
            REMIT_DATE_Find.Value = DateTime.Now;
            label_RemitCount.Text = "0";
            Clear_text();
        }

        private void Form_Transfer_updateNew_Activated(object sender, EventArgs e)
        {
            REMIT_CODE.Focus();
        }

        /// <summary>
        /// The country list filters the shared region table; the filter is lifted on leaving.
        /// </summary>
        private void Form_Transfer_updateNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Program.DataTable_Region.DefaultView.RowFilter = "";
            }
            catch { }
        }

        private void button_Update_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                return;
            }
            backgroundWorker1.RunWorkerAsync();
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
                Program.tbc.Controls.Remove(Program.tbc.SelectedTab);
            }
            catch { }
        }

        /// <summary>
        /// A click on a listed remittance looks it up by its code, as the find button does.
        /// </summary>
        private void dGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                string code = Convert.ToString(dGV.Rows[e.RowIndex].Cells["REMIT_CODE"].Value).Trim();
                if (code == string.Empty)
                    return;
                REMIT_CODE.Text = code;
                button_Find_Remiting_Click(sender, e);
            }
            catch { }
        }

        private void TRANSACTION_AMOUNT_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (TRANSACTION_AMOUNT.Text.Trim() == "")
                {
                    label_ORIGINATION_AMOUNT.Text = "";
                }
                else
                {
                    label_ORIGINATION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(TRANSACTION_AMOUNT.Text.Trim()).ToString(), DESTINATION_CURRENCY.Text.Trim(), "");
                }
            }
            catch { }
        }

        private void TRANSACTION_AMOUNT_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = new E_Functhion().E_SendKeys(TRANSACTION_AMOUNT.Text.Trim(), e);
            }
            catch { }
        }

        private void FEE_AMOUNT_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = new E_Functhion().E_SendKeys(((TextBox)sender).Text.Trim(), e);
            }
            catch { }
        }

        private void SOURCE_AGENT_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Empties the shown remittance and the amendment inputs and locks the three tabs until a
        /// pending remittance is found. The code typed in REMIT_CODE stays.
        /// </summary>
        private void Clear_text()
        {
            foreach (Control c in new Control[] { REMIT_DATE, REMIT_SEQ, TRANSACTION_AMOUNT, DESTINATION_CURRENCY, SENDER_NAME, SENDER_MOBILE, BEN_NAME, BEN_MOBILE, PaidComm, PaidCurrName, REMIT_TYPE, DELIVER_VIA, DELIVER_DATE, PURPOSE_ID, SOURCE_AGENT, REC_NAME, Note_PURPOSE, DeliverStatus, Label_Status, SoucrceName, RegionIdMe, label_ORIGINATION_AMOUNT, NEW_SENDER_NAME, NEW_SENDER_MOBILE, NOTE_SEND, NEW_BEN_NAME, NEW_BEN_MOBILE, NOTE_TRANS, Add_FEE_AMOUNT, BEN_ACCOUNT, BEN_ACC_NAME })
            {
                c.Text = "";
            }
            SENDER_ADDRESS = "";
            USERID = "";
            ExtraComm = "";
            checkBox_CLearFeeAmount.Checked = false;
            checkBox_CLearFeeAmount.Enabled = false;
            Add_FEE_AMOUNT.Enabled = false;
            BEN_ACCOUNT.Enabled = true;
            panel_Tab1.Enabled = false;
            panel_Tab2.Enabled = false;
            panel_Tab3.Enabled = false;
            button_Save1.Enabled = false;
            button_Save2.Enabled = false;
            button_Save3.Enabled = false;
            button_Approv1.Enabled = false;
            button_Approv2.Enabled = false;
            button_Approv3.Enabled = false;
        }

        /// <summary>
        /// The grid load of backgroundWorker1_DoWork_1: holds the reply table and this form, and
        /// runs its steps on the UI thread.
        /// </summary>
        sealed class OnEvent
        {
            public Form_Transfer_updateNew form;
            public DataTable resultS;

            /// <summary>The reply says there is nothing to list: its message is shown.</summary>
            public void ShowNoData()
            {
                try
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("لا يوجد بيانات", resultS.Rows[0]["ResMsg"].ToString());
                }
                catch { }
            }

            /// <summary>The reply's rows become the list the grid is bound to, and are counted.</summary>
            public void BindList()
            {
                form.dt_view = resultS;
                form.label_RemitCount.Text = resultS.Rows.Count.ToString();
            }

            /// <summary>Rows picked from the previous list are let go before the grid is rebound.</summary>
            public void ReleaseSelection()
            {
                form.check_SelectAll_Sync.Checked = false;
                form.dGV.ClearSelection();
            }
        }
    }
}
