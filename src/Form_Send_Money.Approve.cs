/*
 * Handles part of the send-money form's user events: picking a beneficiary account, showing the
 * sender balance, checking an edited fee against minimum and maximum bounds, approving a
 * remittance through the API, filtering mobile-number keystrokes and tracking the fixing-agent
 * flag. The form's fields are shared state. FeeAmount_R and the _EXCH values decide which fee
 * bounds apply, FEE_CHANGED and fixingAgents hold the user's choices, and Sum_Total_AMOUNT
 * recomputes the total after a fee change. Approval needs a non-empty REMIT_CODE, and after the
 * server answers, the form reloads through button_Update_Click. Most handlers swallow exceptions
 * with empty catch blocks, so a failure stops the handler without any message.
 */
using System;
using System.Windows.Forms; 
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
 

namespace FendaTec
{
    public partial class Form_Send_Money : Form
    {
        /// <summary>
        /// Opens the account picker filtered by the origination currency. Only when the picker
        /// closes with OK are the chosen account number, name, branch and balance copied into the
        /// beneficiary fields. If no currency is selected, the call throws before the dialog shows,
        /// and the empty catch swallows it.
        /// </summary>
        private void view_BEN_ACC_ID_Click(object sender, EventArgs e)
        {
            try
            {
               
                Form_get_accounts frm_ = new Form_get_accounts();
                frm_.P_CURRENCY = ORIGINATION_CURRENCY.SelectedValue.ToString();
                if (frm_.ShowDialog() == DialogResult.OK)
                {
                    Ben_CLIENT_ACCOUNT = frm_.s_CLIENT_ACCOUNT.ToString();
                    BEN_ACCOUNT.Text = frm_.s_ACCOUNT.ToString();
                    Ben_ACCOUNT_NAME.Text = frm_.s_ACCOUNT_NAME.ToString();
                    Ben_BRA_NAME = frm_.s_BRA_NAME.ToString(); 
                    Ben_CRNT_BAL = frm_.s_CRNT_BAL;

             

                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the sender account's current balance, s_CRNT_BAL, in a message box after
        /// converting it to decimal. A value that doesn't convert is swallowed without a message.
        /// </summary>
        private void button_viewAmount_SENDER_ACC_Click(object sender, EventArgs e)
        {
            try
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", Convert.ToDecimal(s_CRNT_BAL).ToString());

            }
            catch { }
        }

        private void FEE_AMOUNT_Leave(object sender, EventArgs e)
        {
            try
            {
               
                // When the clear-fee button is disabled, the handler exits at once. Because this
                // return is inside the try, it also skips the final total.
                if (CLearFeeAmount.Enabled == false)
                    return;
                Sum_Total_AMOUNT();

                // Bounds are checked only when the user has ticked the edit option and typed a
                // value; otherwise only the totals are refreshed.
                if (FEE_AMOUNT.Text.Trim() != "" && check_Edit_FEE_AMOUNT.Checked)
                { 
               
                    string x = "";
                    // Same-currency rule: it applies when FeeAmount_R is set, FeeAmount_R_EXCH is
                    // -1, and the fee currency matches FeeCurr_R. An entry outside MinAmount_R and
                    // MaxAmount_R is replaced with FeeAmount_R. For example, with bounds 2 and 10,
                    // an entry of 12 is reset.
                    if (FeeAmount_R != -1 && FeeAmount_R_EXCH == -1 && FeeCurr_R.ToString() == FEE_CUR_CODE.SelectedValue.ToString())
                    {

                        if (Convert.ToDouble(FEE_AMOUNT.Text.Trim()) > MaxAmount_R)
                        {
                            x = " مبلغ العمولة أكبر من الحد المسموح به يجب أن يكون مابين " + MinAmount_R + " و " + MaxAmount_R + " " + Program.S_Curr_Name(FeeCurr_R.ToString()) + "";
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", x);
                            FEE_AMOUNT.Text = FeeAmount_R.ToString();
                            // Each rejected entry recomputes the total before returning, since the
                            // return skips the total at the end of the handler.
                            Sum_Total_AMOUNT();
                            return;
                        }
                        else
                            if (Convert.ToDouble(FEE_AMOUNT.Text.Trim()) < MinAmount_R)
                            {
                                x = " مبلغ العمولة أصغر من الحد المسموح به يجب أن يكون مابين " + MinAmount_R + " و " + MaxAmount_R + " " + Program.S_Curr_Name(FeeCurr_R.ToString()) + "";
                                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", x);
                                FEE_AMOUNT.Text = FeeAmount_R.ToString();
                                Sum_Total_AMOUNT();
                                return;
                            }
                    }
                    else
                        if (FeeAmount_R != -1 && FeeAmount_R_EXCH != -1 && FeeCurr_R.ToString() != FEE_CUR_CODE.SelectedValue.ToString())
                        {

                            if (Convert.ToDouble(FEE_AMOUNT.Text.Trim()) > MaxAmount_R_EXCH)
                            {
                                x = " مبلغ العمولة أكبر من الحد المسموح به يجب أن يكون مابين " + MinAmount_R_EXCH + " و " + MaxAmount_R_EXCH + " " + Program.S_Curr_Name(FeeCurr_R_EXCH.ToString()) + "";
                                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", x);
                                FEE_AMOUNT.Text = FeeAmount_R_EXCH.ToString();
                                Sum_Total_AMOUNT();
                                return;
                            }
                            else
                                if (Convert.ToDouble(FEE_AMOUNT.Text.Trim()) < MinAmount_R_EXCH)
                                {
                                    x = " مبلغ العمولة أصغر من الحد المسموح به يجب أن يكون مابين " + MinAmount_R_EXCH + " و " + MaxAmount_R_EXCH + " " + Program.S_Curr_Name(FeeCurr_R_EXCH.ToString()) + "";
                                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", x); 
                                    FEE_AMOUNT.Text = FeeAmount_R_EXCH.ToString();
                                    Sum_Total_AMOUNT();
                                    return;
                                }
                                else
                                {
                                    // Inside the bounds, FEE_CHANGED records how the entry
                                    // compares with FeeAmount_R_EXCH: 0 when equal, 1 when
                                    // different, and 2 when the rule fee is nonzero but the entry
                                    // is zero. The checks run in order, so 2 overrides 1. For a
                                    // rule fee of 5 and an entry of 0, the second check sets 1 and
                                    // the third sets 2.
                                    if (FeeAmount_R_EXCH == Convert.ToDouble(FEE_AMOUNT.Text.Trim()))
                                    {
                                        FEE_CHANGED = 0;

                                    }
                                    if (FeeAmount_R_EXCH != Convert.ToDouble(FEE_AMOUNT.Text.Trim()))
                                    {
                                        FEE_CHANGED = 1;
                                    }
                                    if (FeeAmount_R_EXCH != 0 && Convert.ToDouble(FEE_AMOUNT.Text.Trim()) == 0)
                                    {
                                        FEE_CHANGED = 2;
                                    }

                                }
                        }
                }

                // The tab flag moves focus to the sender mobile box once and is then cleared.
                if (tab)
                {
                    SENDER_MOBILE.Focus();
                    tab = false;
                }
            
            }
            catch { }
            Sum_Total_AMOUNT();
        }

        private void button_ِApprov_Click(object sender, EventArgs e)
        {
            // Permission checks run in order. With neither privilege nothing proceeds, an account
            // radio needs FTACCOUNT, and the last check exempts both account radios, so every
            // other choice needs REMITCASH.
            if (Program.REMITCASH_Aprv_Prv == 0 && Program.FTACCOUNT_Aprv_Prv == 0)
            {

                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لتحقيق الحوالة");
                return;
            }
            if (Program.FTACCOUNT_Aprv_Prv == 0 && (radioButton_account.Checked == true || radioButton_pop_account.Checked == true))
            {

                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية التحقيق الى حساب");
                return;
            }
            if (Program.REMITCASH_Aprv_Prv == 0 && (radioButton_account.Checked == false && radioButton_pop_account.Checked == false))
            {

                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لتحقيق الحوالة");
                return;
            }
            // An empty remittance code ends the handler without a message.
            if (REMIT_CODE.Text.Trim() == "")
                return;

            // The request payload holds the branch, user and remittance code, both status values
            // fixed at 1, and the machine identifiers stored on Program.
            var dataArr = new
            {
                P_BRANCH_ID = Program.Branches_ID,
                P_USER_ID = Program.ID_User.ToString().Trim(),
                P_REMIT_CODE = REMIT_CODE.Text.Trim(),
                P_DELIVER_STATUS = 1,
                P_STATUS = 1,
                computerName = Program.PCNAME,
                MAC_Address = Program.MAC_Address,
                Computer_Name = Program.Computer_Name,
                User_Name = Environment.UserName,
                IP_Address = Program.IP_Address,

                mp_id = Program.ID_MotherBoard,
                mac_id = Program.ID_MAC,
                tell_id = Program.TELL_ID
            };



            // The API call sits outside the try, so an exception it throws is not caught here. An
            // answer of "[]" ends the handler with no message.
            resultData = cl.api_Process("DeskBr_APPROV_REMIT", dataArr);
            try
            {

                if (resultData != "[]")
                {

                    // Status 1 means the remittance was approved. Every action button except New
                    // is disabled so it can't be changed again. The returned status, delivery
                    // status and sequence numbers then fill their boxes, each in its own try so
                    // that a missing field doesn't block the rest.
                    var result = JsonConvert.DeserializeObject<Rootobject_APPROVE>(resultData);
                    if (result.status == 1)
                    {
                        button_Save.Enabled = false;
                        button_Print.Enabled = false;
                        button_RoolBack.Enabled = false;
                        button_ِApprov.Enabled = false;
                        button_Remove_Remit.Enabled = false;
                        button_New.Enabled = true;
                        button_Edit.Enabled = false;
                        try
                        {
                            Status.Text = result.P_status.ToString();
                            DeliverStatus.Text = result.P_DELIVER_STATUS;
                        }
                        catch
                        {
                        }
                        try
                        {
                            REMIT_SEQ.Text = result.P_REMIT_SEQ.ToString();
                        }
                        catch { }
                        try
                        {
                            REMIT_SEQ.Text = result.P_REMIT_SEQ.ToString();

                        }
                        catch { }
                        try
                        {
                            OUTCOM_SEQ.Text = result.P_OUTCOM_SEQ.ToString();

                        }
                        catch { }

                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info", result.result.ToString());
                        button_RoolBack.Enabled = false;
                        try
                        {
                            // A voucher is printed only when the server reports the delivery as
                            // PENDING with status 1.
                            if (DeliverStatus.Text.Trim() == "PENDING" && Status.Text.Trim() == "1")
                            {
                                Print_Sanad("1");
                            }
                        }
                        catch
                        {
                        }


                        // Both outcomes end by calling the update handler to reload the form.
                        button_Update_Click(sender, e);

                    }
                    else
                    {
                        // On any other status, the server's message is shown and the form reloads,
                        // leaving the buttons as they were.
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info", result.result.ToString());
                        button_Update_Click(sender, e);
                    }


                }
            }
            catch
            {

            }


        }
        /// <summary>
        /// The key is suppressed when E_SendKeys returns true for the current trimmed text and the
        /// pressed key; the same check guards BEN_MOBILE.
        /// </summary>
        private void SENDER_MOBILE_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                E_Functhion ff = new E_Functhion();

                e.Handled = ff.E_SendKeys(SENDER_MOBILE.Text.Trim(), e);

            }
            catch { }
        }

        private void BEN_MOBILE_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                E_Functhion ff = new E_Functhion();

                e.Handled = ff.E_SendKeys(BEN_MOBILE.Text.Trim(), e);

               
            }
            catch { }
        }

        /// <summary>
        /// Mirrors the checkbox as 1 or 0 in fixingAgents.
        /// </summary>
        private void FixingAgent_CheckedChanged(object sender, EventArgs e)
        {
            if (FixingAgent.Checked)
            {
                fixingAgents = 1;
            }
            else
            {
                fixingAgents = 0;
            }


        }

        /// <summary>
        /// Changing the target agent clears the fixing flag. If the flag was checked,
        /// CheckedChanged runs and sets fixingAgents to 0.
        /// </summary>
        private void ToAgent_SelectedIndexChanged(object sender, EventArgs e)
        {
            FixingAgent.Checked = false;
        }

        /// <summary>
        /// Components are disposed only on an explicit Dispose, not during finalization; the base
        /// form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
