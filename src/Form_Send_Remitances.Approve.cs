/*
 * Runs the approval, fee and exchange-rate steps of a remittance-sending form, each through a
 * remote `api_Process` call that returns JSON text, with "[]" treated as no result.
 * getExchangeRate stores OrigExchRate and DestExchRate, which getFeeData then sends with the
 * amounts, currencies, agent choices and accounts. getFeeData resets every fee-related field to
 * -1, fills it from the reply and stores the fee range that FEE_AMOUNT_Leave later enforces on a
 * hand-edited fee. The form fields FEE_CHANGED and FeeCncl steer which currency getFeeData sends;
 * changing the region or beneficiary account resets both to 0. Approval checks the user's
 * privileges, posts the remittance code, and on success locks the editing buttons and reloads
 * through button_Update_Click.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace FendaTec
{
    public partial class Form_Send_Remitances : Form
    {
        /// <summary>
        /// Shows the sender account's current balance, converted from s_CRNT_BAL to decimal; if the
        /// value does not convert, the exception is swallowed and no message appears.
        /// </summary>
        private void button_viewAmount_SENDER_ACC_Click(object sender, EventArgs e)
        {
            try
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", Convert.ToDecimal(s_CRNT_BAL).ToString());

            }
            catch { }

        }


        /// <summary>
        /// Checks a hand-edited fee against the range that getFeeData stored, restoring the fee
        /// from the server if it falls outside.
        /// </summary>
        private void FEE_AMOUNT_Leave(object sender, EventArgs e)
        {
            try
            {
                // With fee clearing disabled, getFeeData has already forced the fee to "0", so
                // neither the range check nor the final total runs.
                if (CLearFeeAmount.Enabled == false)
                {
                    return;
                }
                // The total is recomputed before checking so it reflects the typed fee even when
                // the range check is skipped.
                Sum_Total_AMOUNT();
                // Applies only when the edit checkbox is ticked and the box is not empty. Example:
                // MinAmount_R 5, MaxAmount_R 20, typed 25 shows the range message, puts
                // FeeAmount_R back in the box and recomputes the total before returning.
                if (FEE_AMOUNT.Text.Trim() != "" && check_Edit_FEE_AMOUNT.Checked == true)
                {
                    if (Convert.ToDouble(FEE_AMOUNT.Text.Trim()) > MaxAmount_R)
                    {
                        // The message quotes both bounds and the fee currency name that
                        // Program.S_Curr_Name gives for the selected fee currency code.
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed",  " مبلغ العمولة أكبر من الحد المسموح به يجب أن يكون مابين " + MinAmount_R + " و " + MaxAmount_R + " العملة " + Program.S_Curr_Name(FEE_CUR_CODE.SelectedValue.ToString()));
                        FEE_AMOUNT.Text = FeeAmount_R.ToString();
                        Sum_Total_AMOUNT();
                        return;
                    }
                    else if (Convert.ToDouble(FEE_AMOUNT.Text.Trim()) < MinAmount_R)
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", " مبلغ العمولة أصغر من الحد المسموح به يجب أن يكون مابين " + MinAmount_R + " و " + MaxAmount_R + " العملة " + Program.S_Curr_Name(FEE_CUR_CODE.SelectedValue.ToString()));
                        FEE_AMOUNT.Text = FeeAmount_R.ToString();
                        Sum_Total_AMOUNT();
                        return;
                    }
                }
                // The tab flag moves focus to the sender mobile box once after leaving the fee
                // box, then is cleared.
                if (tab)
                {
                    SENDER_MOBILE.Focus();
                    tab = false;
                }


            }
            catch
            {

            }
            // Reached when the checks pass or when one of them throws, for example on non-numeric
            // fee text. The early returns above recompute the total themselves.
            Sum_Total_AMOUNT();
        }

        /// <summary>
        /// Approves the remittance whose code is in REMIT_CODE, after privilege checks that depend
        /// on the payout type.
        /// </summary>
        private void button_ِApprov_Click(object sender, EventArgs e)
        {

            // Order matters: with both privileges at 0 this first branch always refuses, so the
            // later branches only test one missing privilege. Account payout (either account radio
            // button) needs FTACCOUNT_Aprv_Prv, and any other payout needs REMITCASH_Aprv_Prv.
            if (Program.REMITCASH_Aprv_Prv == 0 && Program.FTACCOUNT_Aprv_Prv == 0)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لتحقيق الحوالة");

            }

            else if (Program.FTACCOUNT_Aprv_Prv == 0 && (radioButton_account.Checked == true || radioButton_pop_account.Checked == true))
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية التحقيق الى حساب");

            }
            else if (Program.REMITCASH_Aprv_Prv == 0 && radioButton_account.Checked == false && radioButton_pop_account.Checked == false)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لتحقيق الحوالة");

            }
            else
            {
                // With no remittance code there is nothing to approve, so it returns without a
                // message.
                if (REMIT_CODE.Text.Trim() == "")
                {
                    return;

                }

                // flagtype and stage are fixed at 1 here. The branch, user, teller and client
                // machine details are sent with the code.
                var args =
                    new
                    {
                        Branches_ID = Program.Branches_ID,
                           USER_ID=Program.ID_User.ToString().Trim(),
                            REMIT_CODE= REMIT_CODE.Text.Trim(),
                            flagtype=1,
                            stage=1,
                            PCNAME=Program.PCNAME,
                            MAC_Address=Program.MAC_Address,
                            Computer_Name=Program.Computer_Name,
  UserName=System.Environment.UserName,
                    IP_Address=Program.IP_Address,
                    ID_MotherBoard=Program.ID_MotherBoard,
                            ID_MAC=Program.ID_MAC,
                            TELL_ID=Program.TELL_ID
                };
                // Unlike getFeeData, this uses the form's cl and resultData fields instead of
                // locals.
                resultData = cl.api_Process("DeskBr_APPROV_REMIT", args);

                try
                {

                    // A "[]" reply shows nothing. Any deserialization failure, or a null field
                    // read below, is swallowed by the surrounding catches without a message.
                    if (resultData != "[]")
                    {

                        Rootobject_APPROVE p = Newtonsoft.Json.JsonConvert.DeserializeObject<Rootobject_APPROVE>(resultData);
                        try
                        {
                            // Status 1 is success. Save, rollback, approve, remove and edit are
                            // disabled so the approved remittance cannot be changed. New, print,
                            // reports, exit and update remain enabled.
                            if (p.status == 1)
                            {
                                button_Save.Enabled = false;
                                button_RoolBack.Enabled = false;
                                button_ِApprov.Enabled = false;
                                button_Remove_Remit.Enabled = false;
                                button_New.Enabled = true;
                                button_Edit.Enabled = false;
                                button_Print.Enabled = true;
                                button_Reports.Enabled = true;
                                button_Exit.Enabled = true;
                                button_Update.Enabled = true;
                                // Each reply field is copied in its own try, so one missing value
                                // does not stop the others from being shown.
                                try
                                {
                                    Status.Text = p.P_status.ToString();
                                    DeliverStatus.Text = p.P_DELIVER_STATUS;
                                }
                                catch
                                {


                                }
                                try
                                {
                                    REMIT_SEQ.Text = p.P_REMIT_SEQ.ToString();
                                }
                                catch
                                {


                                }
                                try
                                {
                                    REMIT_SEQ.Text = p.P_REMIT_SEQ.ToString();
                                }
                                catch
                                {


                                }
                                try
                                {
                                    OUTCOM_SEQ.Text = p.P_OUTCOM_SEQ.ToString();
                                }
                                catch
                                {


                                }
                                // Shows the server's own result text, whatever the outcome.
                                CLS_MessagBox.Messag_Data_Resualt_iformatin("info", p.result.ToString());
                                button_RoolBack.Enabled = false;

                                try
                                {
                                    // Prints the voucher automatically only when the values just
                                    // copied into the boxes read delivery status "PENDING" and
                                    // status "1". A print failure is swallowed and the refresh
                                    // below still runs.
                                    if (DeliverStatus.Text.Trim() == "PENDING" && Status.Text.Trim() == "1")
                                    {
                                        Print_Sanad("1");
                                    }
                                }
                                catch
                                {
                                }
                                // Reloads the form through the update handler after success,
                                // passing the original sender and event arguments.
                                button_Update_Click(sender, e);


                            }
                            else
                            {
                                // For any other status, the server's message is shown and the form
                                // is refreshed the same way, with no button changes.
                                CLS_MessagBox.Messag_Data_Resualt_iformatin("info", p.result.ToString());
                                button_Update_Click(sender, e);

                            }

                        }
                        catch
                        {


                        }
                    }


                }

                catch
                {


                }
            }
        }

        /// <summary>
        /// E_SendKeys receives the current trimmed text and the key and decides whether to suppress
        /// the keystroke. If it throws, Handled keeps its prior value.
        /// </summary>
        private void SENDER_MOBILE_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = new E_Functhion().E_SendKeys(SENDER_MOBILE.Text.Trim(), e);
            }
            catch
            {
            }
        }

        private void BEN_MOBILE_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = new E_Functhion().E_SendKeys(BEN_MOBILE.Text.Trim(), e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors the checkbox into fixingAgents as 1 or 0.
        /// </summary>
        private void FixingAgent_CheckedChanged(object sender, EventArgs e)
        {
            if (FixingAgent.Checked == true)
            {
                fixingAgents = 1;
            }
            else
            {
                fixingAgents = 0;
            }
        }

        /// <summary>
        /// Picking another target agent unticks FixingAgent. If it was ticked, this raises
        /// CheckedChanged, which sets fixingAgents to 0.
        /// </summary>
        private void ToAgent_SelectedIndexChanged(object sender, EventArgs e)
        {

            FixingAgent.Checked = false;
        }



        /// <summary>
        /// Asks the server for the fee on the current amount and choices, stores the fee, its
        /// range, currency and commission parts, and recomputes the total.
        /// </summary>
        void getFeeData()
        {


            // With fee clearing disabled, FEE_CHANGED is set to 2 and the fee to "0" without
            // calling the server.
            if (CLearFeeAmount.Enabled == false)
            {
                FEE_CHANGED = 2;
                FEE_AMOUNT.Text = "0";
                return;
            }

            // With no amount there is no fee to ask for, so the fee box is emptied.
            if (ORIGINATION_AMOUNT.Text.Trim() == "")
            {
                FEE_AMOUNT.Text = "";
                return;
            }

            try
            {
                // The -1 values mark fields as not received, so a failed call or a "[]" reply
                // never leaves values from an earlier request in place.
                FeeAmount_R = -1;
                FeeCurr_R = -1;
                MinAmount_R = -1;
                MaxAmount_R = -1;

                FeeAmount_R_EXCH = -1;
                FeeCurr_R_EXCH = -1;
                MinAmount_R_EXCH = -1;
                MaxAmount_R_EXCH = -1;
                EXCHRAT = -1;

                ORIGINALFEE = -1;
                PaidCommision = -1;
                HO_COMM = -1;
                REC_COMM = -1;
                SEND_COMM = -1;
                SUMREMITAMOUNT = -1;
                PaidCurrCode = -1;
                FEEEXCHANGERATE = -1;


                int TELL_AGENT = 0;
                // TELL_AGENT is 1 for cash and 2 otherwise, and POP_AGENT is decided the same way
                // from the pop cash radio button.
                if (radioButton_cash.Checked == true)
                {
                    TELL_AGENT = 1;
                }
                else
                {
                    TELL_AGENT = 2;
                }

                int POP_AGENT = 0;
                if (radioButton_pop_cash.Checked == true)
                {
                    POP_AGENT = 1;
                }
                else
                {
                    POP_AGENT = 2;
                }
                int ORIGINATION_CURRENCY_C = 0;

                // When FEE_CHANGED is 3 or 4, or FeeCncl is 3, the selected fee currency is sent
                // as the origination currency unless it is code "886". Otherwise the remittance's
                // own currency is sent. Either value must parse as int or the outer catch ends the
                // request.
                if ((FEE_CHANGED == 3 || FEE_CHANGED == 4 || FeeCncl == 3) && FEE_CUR_CODE.SelectedValue.ToString() != "886")
                {
                    ORIGINATION_CURRENCY_C = int.Parse(FEE_CUR_CODE.SelectedValue.ToString());
                }
                else
                {
                    ORIGINATION_CURRENCY_C = int.Parse(ORIGINATION_CURRENCY.SelectedValue.ToString());
                }

                string ToAgent_C = "";
                // With no agent selected, SelectedValue.ToString() throws and an empty agent code
                // is sent instead.
                try
                {
                    ToAgent_C = ToAgent.SelectedValue.ToString();
                }
                catch
                {

                    ToAgent_C = "";

                }
                // The destination currency value is sent both as DESTINATION_CURRENCY and as
                // round.
                var args =
                    new
                    {
                        ORIGINATION_AMOUNT = ORIGINATION_AMOUNT.Text,

                        OrigExchRate = OrigExchRate,
                        DestExchRate = DestExchRate,
                        ORIGINATION_CURRENCY = ORIGINATION_CURRENCY_C,
                        DESTINATION_CURRENCY = DESTINATION_CURRENCY.SelectedValue,
                        valuts = 1,
                        TELL_AGENT = TELL_AGENT,
                        POP_AGENT = POP_AGENT,
                        REGION_ID = RegionId.SelectedValue,
                        TO_AGENT = ToAgent_C,
                        SENDER_ACCOUNT = SENDER_ACCOUNT.Text,
                        BEN_ACCOUNT = BEN_ACCOUNT.Text,
                        FEE_CHANGED = FEE_CHANGED,
                        FeeCncl = FeeCncl,
                        round = DESTINATION_CURRENCY.SelectedValue,
                        Branches_ID = Program.Branches_ID,
                        FEE_CUR_CODE = FEE_CUR_CODE.SelectedValue

                    };
                Class2 cl = new Class2();

                // This call uses local cl and resultData, so it does not disturb the form fields
                // of the same names that approval uses.
                var resultData = cl.api_Process("getRemitancesFee", args);


                // On a "[]" reply every fee field stays -1 and the fee box keeps its previous
                // text.
                if (resultData != "[]")
                {


                    // The reply is parsed again for each field. If a key is missing, SelectToken
                    // returns null and the ToString call throws into the outer catch. Fields read
                    // up to that point keep their new values, later ones stay -1, and the total is
                    // not recomputed.
                    FeeAmount_R = Math.Round(Convert.ToDouble(JObject.Parse(resultData).SelectToken("FEEAMOUNT").ToString()), 4);
                    FeeCurr_R = Convert.ToInt32(JObject.Parse(resultData).SelectToken("FEECURCODE").ToString());
                    MinAmount_R = Math.Round(Convert.ToDouble(JObject.Parse(resultData).SelectToken("MinValue").ToString()), 4);
                    MaxAmount_R = Math.Round(Convert.ToDouble(JObject.Parse(resultData).SelectToken("MaxValue").ToString()), 4);


                    // The box gets the same 4-decimal value as FeeAmount_R, so FEE_AMOUNT_Leave
                    // restores exactly what was fetched.
                    FEE_AMOUNT.Text = Math.Round(Convert.ToDouble(JObject.Parse(resultData).SelectToken("FEEAMOUNT").ToString()), 4).ToString();

                    ORIGINALFEE = Math.Round(Convert.ToDouble(JObject.Parse(resultData).SelectToken("ORIGINALFEE").ToString()), 4);
                    PaidCommision = Convert.ToDouble(JObject.Parse(resultData).SelectToken("PaidCommision").ToString());
                    HO_COMM = Convert.ToDouble(JObject.Parse(resultData).SelectToken("HoCommAmount").ToString());
                    REC_COMM = Convert.ToDouble(JObject.Parse(resultData).SelectToken("ReceivCommAmount").ToString());
                    SEND_COMM = Convert.ToDouble(JObject.Parse(resultData).SelectToken("SenderCommAmount").ToString());

                    SUMREMITAMOUNT = Convert.ToDouble(JObject.Parse(resultData).SelectToken("SUMREMITAMOUNT").ToString());


                    PaidCurrCode = Convert.ToInt32(JObject.Parse(resultData).SelectToken("PaidCurrCode").ToString());
                    FEEEXCHANGERATE = Convert.ToDouble(JObject.Parse(resultData).SelectToken("FEEEXCHANGERATE").ToString());
                    // The fee currency box is updated only when the reply gives a non-empty
                    // FEECURCODE.
                    if (JObject.Parse(resultData).SelectToken("FEECURCODE").ToString() != String.Empty)
                    {
                        try
                        {
                            // The SelectedIndexChanged handler is detached while the displayed
                            // currency name is set, so the change does not run
                            // FEE_CUR_CODE_SelectedIndexChanged. It is attached again afterwards.
                            this.FEE_CUR_CODE.SelectedIndexChanged -= new System.EventHandler(this.FEE_CUR_CODE_SelectedIndexChanged);
                            FEE_CUR_CODE.Text = Program.S_Curr_Name(JObject.Parse(resultData).SelectToken("FEECURCODE").ToString());
                            this.FEE_CUR_CODE.SelectedIndexChanged += new System.EventHandler(this.FEE_CUR_CODE_SelectedIndexChanged);
                        }
                        catch
                        {

                        }
                    }
                    try
                    {
                        Sum_Total_AMOUNT();
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {


            }
        }
        /// <summary>
        /// Fetches the two exchange rates for the selected origination and destination currencies
        /// and stores them for getFeeData.
        /// </summary>
        void getExchangeRate()
        {
            try
            {

                var args =
                    new
                    {
                        Branches_ID = Program.Branches_ID,
                        origin = int.Parse(ORIGINATION_CURRENCY.SelectedValue.ToString()),
                        dest = int.Parse(DESTINATION_CURRENCY.SelectedValue.ToString())
                    };

                Class2 cl = new Class2();
                var resultData = cl.api_Process("getExchangeRate", args);

                if (resultData != "[]")
                {
                    JObject data = JObject.Parse(resultData);
                    // Status "1" stores both rates. Any other status shows the server message and
                    // clears both currency selections, leaving the previously stored rates
                    // unchanged.
                    if (data["status"].ToString() == "1")
                    {

                        OrigExchRate = Convert.ToDouble(data["OrigExchRate"]);
                        DestExchRate = Convert.ToDouble(data["DestExchRate"]);

                    }
                    else
                    {
                        MessageBox.Show(data["Message"].ToString());
                        ORIGINATION_CURRENCY.SelectedIndex = -1;
                        DESTINATION_CURRENCY.SelectedIndex = -1;
                    }
                }
            }
            catch
            {

            }
        }



        /// <summary>
        /// Resetting both flags to 0 makes the next fee request send the remittance currency, not
        /// the fee currency.
        /// </summary>
        private void RegionId_SelectedIndexChanged(object sender, EventArgs e)
        {
            FEE_CHANGED = 0;
            FeeCncl = 0;
        }

        /// <summary>
        /// Editing the beneficiary account resets the fee flags in the same way as a region change.
        /// </summary>
        private void BEN_ACCOUNT_TextChanged(object sender, EventArgs e)
        {
            FEE_CHANGED = 0;
            FeeCncl = 0;
        }

        /// <summary>
        /// Disposes the designer's component container when disposing explicitly, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
