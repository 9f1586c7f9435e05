/*
 * Lets the user choose an account for a remittance and sends one request that turns its payout
 * into payment to that account. The account boxes are read-only, so call_ViewAcc is the only way
 * to fill them, and the caller must set REMIT_CODE_ and DESTINATION_CURRENCY_ first. Saving checks
 * that an account was chosen, asks for confirmation, sends the request through Class2.api_Process
 * and shows the reply's message. Only a reply whose result is 1 closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace FendaTec
{
    /// <summary>
    /// Changes a remittance's delivery to payment into an account: the account is picked in the
    /// remittance's currency (Form_get_accounts), and the change is sent as the update screen sends an
    /// account change (DeskBr_updRemit, SNDR_BEN 4): approved at once when the user has the approve right
    /// (has_appr_prv 1), else saved to await approval. result tells the caller it was approved.
    /// </summary>
    public class Form_update_deliver : Form
    {
        /// <summary>
        /// Set by the caller before showing. The code goes into the request and the confirmation
        /// text, and the currency limits the account list.
        /// </summary>
        public string REMIT_CODE_ = "", DESTINATION_CURRENCY_ = "";
        public bool result = false;
        public TextBox BEN_ACCOUNT, BEN_ACC_NAME;
        private Button button_ViewAcc, button_Save, button_Exit;

        public Form_update_deliver()
        {
            BEN_ACCOUNT = new TextBox { ReadOnly = true, Location = new Point(150, 14), Size = new Size(200, 24) };
            BEN_ACC_NAME = new TextBox { ReadOnly = true, Location = new Point(40, 46), Size = new Size(310, 24) };
            button_ViewAcc = new Button { Text = "بحث", Location = new Point(40, 12), Size = new Size(100, 28) };
            button_Save = new Button { Text = "حفظ", Location = new Point(150, 84), Size = new Size(100, 34) };
            // Also marked as the CancelButton, so Esc and this button both close the dialog with
            // Cancel without sending anything.
            button_Exit = new Button { Text = "خروج", DialogResult = DialogResult.Cancel, Location = new Point(40, 84), Size = new Size(100, 34) };
            Controls.AddRange(new Control[] { BEN_ACCOUNT, BEN_ACC_NAME, button_ViewAcc, button_Save, button_Exit,
                new Label { Text = "الحساب:", Location = new Point(356, 17), Size = new Size(100, 20) },
                new Label { Text = "اسم الحساب:", Location = new Point(356, 49), Size = new Size(100, 20) } });
            button_ViewAcc.Click += new EventHandler((s, e) => call_ViewAcc());
            button_Save.Click += new EventHandler(button_Save_Click);
            Text = "تعديل الحوالة إلى حساب";
            ClientSize = new Size(470, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            RightToLeft = RightToLeft.Yes;
            CancelButton = button_Exit;
        }

        /// <summary>Picks the account from the accounts in the remittance's currency.</summary>
        public void call_ViewAcc()
        {
            try
            {
                Form_get_accounts f = new Form_get_accounts();
                // The currency is converted by Program.S_Curr_Id before it reaches the account
                // picker.
                f.P_CURRENCY = Program.S_Curr_Id(DESTINATION_CURRENCY_);
                // The boxes change only when the picker returns OK, and any error leaves them as
                // they were.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    BEN_ACCOUNT.Text = f.s_ACCOUNT.ToString();
                    BEN_ACC_NAME.Text = f.s_ACCOUNT_NAME.ToString();
                }
            }
            catch { }
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // With no account chosen nothing is sent and the form stays open.
            if (BEN_ACCOUNT.Text.Trim() == string.Empty)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإختيار الحساب");
                return;
            }
            if (!CLS_MessagBox.Messag_Data_return_Check("info", Text, "تأكيد دفع الحوالة " + REMIT_CODE_ + " إلى حسـاب " + BEN_ACCOUNT.Text.Trim() + " / " + BEN_ACC_NAME.Text.Trim()))
                return;
            // The approve right of the update screen's account change (button_Approv3): REMITUPD or CHNGBNACC.
            int has_appr_prv = Program.REMITUPD_Aprv_Prv == 1 || Program.CHNGBNACC_Aprv_Prv == 1 ? 1 : 0;
            // For example, a user with the CHNGBNACC approve right but not REMITUPD gets
            // has_appr_prv 1, so the change is approved at once. With neither right the value is 0
            // and the change waits for approval.
            object input = new
            {
                USER_ID = Program.ID_User.ToString(),
                AgntCode = Program.AgntCode,
                REMIT_CODE = REMIT_CODE_,
                BEN_ACC_ID = "",
                SNDR_BEN = 4,
                NAME = "",
                MOBILE = "",
                NARRATION = "",
                FEE_CHANGED = 0,
                FEE_AMOUNT = 0,
                TO_DEST = "",
                TO_STATE = "",
                APPR_STATUS = 2,
                BEN_ACCOUNT = BEN_ACCOUNT.Text.Trim(),
                has_appr_prv = has_appr_prv,
                MACAddress = Program.MAC_Address,
                PCName = Program.PCNAME,
                UseName = " دفع الحوالة إلى حسـاب " + BEN_ACCOUNT.Text.Trim(),
                NOTE_SEND_POP = "",
                NOTE_TRANS_POP = " دفع الحوالة إلى حسـاب " + BEN_ACCOUNT.Text.Trim(),
                BRANCH_ID = Program.Branches_ID,
                TR_TYPE = 1,
                TELLER_ID = Program.TELL_ID,
                COMP_NAME = Program.Computer_Name,
                USR_NAME = Environment.UserName,
                MAC = Program.MAC_Address,
                IP = Program.IP_Address,
                DISC_NUM = Program.ID_MotherBoard,
                APP_ID = Program.ID_MAC,
                ACC_NAME = BEN_ACC_NAME.Text.Trim()
            };
            string reply = new Class2().api_Process("DeskBr_updRemit", input);
            // A reply of "[]" ends the save with no message and keeps the form open.
            if (reply == "[]")
                return;
            resultS answer = JsonConvert.DeserializeObject<resultS>(reply);
            CLS_MessagBox.Messag_Data_Resualt_iformatin("info", answer.stMsg);
            // Any other result leaves the form open after the message, so the user can choose
            // again or exit.
            if (answer.result.ToString() == "1")
            {
                // When the form is shown with ShowDialog, closing this way still reports Cancel as
                // DialogResult, so callers must read result. It is false here when the change was
                // saved but awaits approval.
                result = has_appr_prv == 1;
                Close();
            }
        }
    }
}
