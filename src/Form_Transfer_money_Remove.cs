/*
 * Looks up a remittance by its code, shows its details, and then cancels it through two remote API
 * calls. button_Find_Remiting_Click runs first. It sends the code to getBranchRemitNew, fills the
 * form from the first row of the returned table, enables the save button and can store a server
 * notice in Eshaaar. button_Save_Click then reads REMIT_TYPE_id, Eshaaar, NOTE and BEN_MOBILE2,
 * which the lookup filled or unlocked, and sends the cancellation to DeskBr_paidRemit. The
 * remaining handlers block typing in some read-only fields, select or clear every grid row, and
 * route Enter and a menu item to other handlers.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace FendaTec
{
	public partial class Form_Transfer_money_Remove : Form
	{
        #region BEN_Update

        /// <summary>
        /// Runs the cancellation for the remittance loaded by button_Find_Remiting_Click. It checks
        /// the user's rights, the cancel note, any stored notice and the user's confirmation before
        /// it calls the API. Any exception in the main body is caught, re-enables the grid and ends
        /// the handler.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            // The right that is checked depends on the loaded remittance type: type id "1" needs
            // Program.REMITCNCL and every other type needs Program.CNCLACCNT. A value of 0 means
            // the user lacks that right.
            if (Program.REMITCNCL == 0 && REMIT_TYPE_id.Text.Trim() == "1")
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لإلغاء حوالات نقدية");
                return;
            }
            if (Program.CNCLACCNT == 0 && REMIT_TYPE_id.Text.Trim() != "1")
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لإلغاء حوالات من حساب");
                return;
            }
                try
                {
                    // With no remittance code loaded, the handler returns silently and shows no
                    // message.
                    if (REMIT_CODE.Text.Trim() == string.Empty)
                    {
                        return;

                    }

                try
                {
                    // A cancel reason is required. The check is on the raw text, so a note made
                    // only of spaces passes.
                    if (NOTE.Text == string.Empty)
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال سبب الإلغـاء");
                        NOTE.Focus();
                        return;
                    }

                }
                catch
                {

                }
                #region Eshaaar
                // Eshaaar holds the notice the user already accepted during the lookup. It is
                // shown again as a warning here, and declining it stops the cancellation.
                if (Eshaaar != "")
                {
                    Boolean Result = false;
                    Result = CLS_MessagBox.Messag_Data_return_Check("stop", "تحذير ", Eshaaar.ToString());
                    if (!Result)
                    {

                        return;
                    }

                }
                #endregion

                // The final confirmation quotes the remittance code. Answering no returns before
                // anything is sent.
                if (CLS_MessagBox.Messag_Data_return_Check("info", "إلغـاء حوالة", " تأكيد عملية إلغـاء الحـوالة رقـم  / " + REMIT_CODE.Text.Trim() + " ") == false)
                {
                    return;

                }
                int XX = 0;
            if (Chek_Serch_Type.Checked)
            {
                XX = 1;
            }
            else
            {
                XX = 0;
            }

            // Disabling save before the remote call stops a second click from sending the same
            // cancellation twice while this one is running.
            button_Save.Enabled = false;
                string ISSUE_DATE = "";
                if (RECID_ISSUE_DATE.Text.Length > 8)
                {
                    ISSUE_DATE = RECID_ISSUE_DATE.Text.ToString();
                }
                else
                {
                    ISSUE_DATE = "";
                }
                //* EXP_DATE
                string EXP_DATE = "";
                if (BEN_EXP_DATE.Text.Length > 8)
                {
                    EXP_DATE = BEN_EXP_DATE.Text.ToString();
                }
                else
                {
                    EXP_DATE = "";
                }
                button_Save.Enabled = false;


                // When the fee/commission removal box is ticked, FeeC is 1 and is sent as DO_Cash.
                // Otherwise it is sent as 0.
                int FeeC = 0;
                if (check_Remov_FeeCom.Checked)
                {
                    FeeC = 1;
                }

                Random random = new Random();
                int yy = random.Next(10000, 100000000);
                string SyPreID = Program.AgntCode + Convert.ToString(yy);

                Class2 _icodesh = new Class2();
                resultData = "";
                // The cancellation is only sent when the selected service value is "1".
                // remitCondition "2" and the cancel note go with the code, beneficiary mobile,
                // branch and machine identifiers.
                if (Srvc.SelectedValue.ToString() == "1")
                {
                    resultData = _icodesh.api_Process("DeskBr_paidRemit",
                        new
                        {
                            userAcc = Program.ID_User.ToString().Trim(),
                            doCreateRemittance = 1,
                            remitCode = REMIT_CODE.Text.Trim(),
                            remitCondition = "2",
                            cancelCreateCommission = 0,
                            DO_Cash = FeeC,
                            CANCEL_NOTE = NOTE.Text.Trim(),
                            BEN_MOBILE = BEN_MOBILE2.Text.Trim(),
                            PCNAME = Program.PCNAME,
                            MAC_Address = Program.MAC_Address,
                            PCNAME2 = Program.Computer_Name,
                            UserName = System.Environment.UserName,
                            IP_Address = Program.IP_Address,
                            ID_MotherBoard = Program.ID_MotherBoard,
                            ID_MAC = Program.ID_MAC,
                            TELL_ID = Program.TELL_ID,
                            Branches_ID = Program.Branches_ID
                        });
                }

                // The response is read as a single object whose result field picks one of three
                // outcomes: 0 is a refusal, 2 is an intermediate state, and 1 is a completed
                // cancellation.
                if (resultData != "[]")
                {
                    Rootobject_Select_RemitToPid JsonDATA = Newtonsoft.Json.JsonConvert.DeserializeObject<Rootobject_Select_RemitToPid>(resultData);

                    // On a refusal, save is enabled again so the user can correct the input and
                    // retry. The server message is shown as given.
                    if (JsonDATA.result == 0)
                    {
                        this.button_Save.Enabled = true;
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", JsonDATA.stMsg.ToString());
                        return;
                    }

                    // Result 2 shows the server message, enables the apply button and locks the
                    // beneficiary fields and the note, so save is left off and the next step goes
                    // through apply.
                    if (JsonDATA.result == 2)
                    {

                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info", JsonDATA.stMsg.ToString());
                        button_ِApplay.Enabled = true;
                        this.button_Save.Enabled = false;
                        BEN_NAME.ReadOnly = true;

                        BEN_EXP_DATE.Enabled = false;
                        BEN_NATIONALITY.Enabled = false;
                        BEN_MOBILE2.ReadOnly = true;
                        BEN_ADDRESS.ReadOnly = true;

                        BEN_ID_TYPE.Enabled = false;
                        BEN_ID_NUMBER.ReadOnly = false;
                        BEN_ISSUE_PLACE.ReadOnly = true;
                        NOTE.ReadOnly = true;

                    }
                    // On success the delivery status, status and delivery date come from the
                    // response rather than from the lookup. The voucher is printed only when the
                    // returned delivery status is exactly "CANCEL".
                    if (JsonDATA.result == 1)
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info", JsonDATA.stMsg.ToString());


                        DeliverStatus.Text = JsonDATA.DeliverStatus.ToString();
                        Status.Text = JsonDATA.De_Status.ToString();
                        DELIVER_DATE1.Text = JsonDATA.P_DELIVER_DATE.ToString();
                        // Printing runs inside its own try, so a printing error does not skip the
                        // form locking or the counter update below.
                        try
                        {
                            if (DeliverStatus.Text.Trim() == "CANCEL")
                            {
                                Print_Sanad("1");

                            }
                        }
                        catch { }
                        // After a successful cancel, save, apply and print are all disabled, so
                        // this remittance cannot be sent again from the same screen without a new
                        // lookup.
                        button_ِApplay.Enabled = false;
                        button_Print.Enabled = false;

                        this.button_Save.Enabled = false;
                        BEN_NAME.ReadOnly = true;

                        BEN_EXP_DATE.Enabled = false;
                        BEN_NATIONALITY.Enabled = false;
                        BEN_MOBILE2.ReadOnly = true;
                        BEN_ADDRESS.ReadOnly = true;

                        BEN_ID_TYPE.Enabled = false;
                        BEN_ID_NUMBER.ReadOnly = false;
                        BEN_ISSUE_PLACE.ReadOnly = true;
                        NOTE.ReadOnly = true;
                        dGV.Enabled = true;
                        // The session counter is parsed as a number and increased by one. For
                        // example, "3" becomes "4". Non-numeric text throws and is caught by the
                        // outer handler.
                        label_RemitCount.Text = (Convert.ToDouble(label_RemitCount.Text) + 1).ToString();
                    }


                }
            }
            catch
            {
                dGV.Enabled = true;
            }
        }


        #endregion

        #region PURPOSE_ID

        /// <summary>
        /// Marking every key press as handled keeps the purpose field from taking typed characters,
        /// so its text only comes from the lookup.
        /// </summary>
        private void PURPOSE_ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Key-down events on the purpose field are also marked handled, which covers keys such as
        /// Delete that do not raise KeyPress.
        /// </summary>
        private void PURPOSE_ID_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }


        #endregion

        #region SOURCE_AGENT

        /// <summary>
        /// Marks key-down on the source agent field as handled. Its text is filled from the
        /// lookup's SoucrceName column.
        /// </summary>
        private void SOURCE_AGENT_KeyDown(object sender, KeyEventArgs e)
        {

            e.Handled = true;
        }
        #endregion

        #region check_SelectAll_Sync
        /// <summary>
        /// Mirrors the select-all box onto the grid: when checked every row is selected, and when
        /// unchecked every row is deselected. Rows are reached again by index through dGV.Rows.
        /// </summary>
        private void check_SelectAll_Sync_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (check_SelectAll_Sync.Checked == true)
                {
                    DataGridViewRow dr;
                    foreach (DataGridViewRow item in dGV.Rows)
                    {
                        dr = item;
                        dGV.Rows[dr.Index].Selected = true;
                    }

                }
                else
                {
                    DataGridViewRow dr;
                    foreach (DataGridViewRow item in dGV.Rows)
                    {
                        dr = item;
                        dGV.Rows[dr.Index].Selected = false;
                    }
                }
            }
            catch { }
        }




        #endregion

        #region transDate
        /// <summary>
        /// Pressing Enter in the date field runs the same handler as the update button, passing on
        /// the key event as its arguments.
        /// </summary>
        private void transDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button_Update_Click(sender, e);

            }
        }
        #endregion

        /// <summary>
        /// The menu item only forwards to the sync button handler, so both do the same thing.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            button_Sync_Click(sender, e);
        }
        private void button_Sync_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fetches one remittance for cancellation and loads it into the form. The old values are
        /// cleared first, and a code and a service are required. The server's ResCode decides
        /// whether loading goes on, and each column is then copied in its own try, so a missing or
        /// bad column leaves only that field unset.
        /// </summary>
        private void button_Find_Remiting_Click(object sender, EventArgs e)
        {

            try
            {
                // Clearing happens before validation, so a failed search still leaves the form
                // empty rather than showing the previous remittance.
                Clear_text();
            }
            catch { }
            try
            {
                if (REMIT_CODE.Text.Trim() == string.Empty)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال رقم الحوالة");
                    REMIT_CODE.Focus();
                    return;

                }

            }
            catch { }

            try
            {
                if (Srvc.Text.Trim() == string.Empty)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإختيار خدمة الصرف");
                    // When the service is missing, focus goes back to the code box even though the
                    // message is about the service.
                    REMIT_CODE.Focus();
                    return;

                }



            }
            catch { }

            // The search-type box is sent as isCode "1" when ticked and "0" when not.
            string XX = ""; if (Chek_Serch_Type.Checked) { XX = "1"; } else { XX = "0"; }
            // The notice checkbox starts checked and hidden. It is only shown with text when the
            // server returns a notice.
            checkBox1.Checked = true;
            checkBox1.Visible = false;

            // SyPreID is the agent code followed by a random number from 10000 up to 99999999. For
            // example, agent code "A1" and draw 52731 give "A152731".
            Random random = new Random();
            int yy = random.Next(10000, 100000000);
            string SyPreID = Program.AgntCode + Convert.ToString(yy);

            Class2 _icodesh = new Class2();
            // FOR_CANCEL = 1 and OutIn "2" go with the code, so the server returns the remittance
            // in its cancellation view.
            string result1 = _icodesh.api_Process("getBranchRemitNew",
                new
                {
                    userAcc = Program.ID_User,
                    remitCode = REMIT_CODE.Text.Trim(),
                    mainOrBranch = 1,
                    OutIn = "2",
                    SyPreID = SyPreID,
                    FOR_CANCEL = 1,
                    isCode = XX.ToString(),
                    isRegular = 1,
                    PCNAME = Program.PCNAME,
                    MAC_Address = Program.MAC_Address,
                    PCNAME2 = Program.Computer_Name,
                    UserName = System.Environment.UserName,
                    IP_Address = Program.IP_Address,
                    ID_MotherBoard = Program.ID_MotherBoard,
                    ID_MAC = Program.ID_MAC,
                    TELL_ID = Program.TELL_ID
                }
                );
            try
            { if (result1 != "[]")
                {
              
                    System.Data.DataTable Dt_log = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(result1);

                    // ResCode "0" means the server refused the lookup. Its message is shown and
                    // nothing is loaded.
                    if (Convert.ToString(Dt_log.Rows[0]["ResCode"].ToString()).ToString() == "0")
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info", Dt_log.Rows[0]["ResMsg"].ToString());

                        return;

                    }
                    // ResCode "2" carries a notice the user must accept. Declining clears Eshaaar
                    // and stops loading. Accepting stores the notice so button_Save_Click shows it
                    // again as a warning before cancelling.
                    if (Convert.ToString(Dt_log.Rows[0]["ResCode"].ToString()).ToString() == "2")
                    {
                        Boolean Result = CLS_MessagBox.Messag_Data_return_Check("stop", "إشعار", Dt_log.Rows[0]["ResMsg"].ToString());
                        if (!Result)
                        {
                            Eshaaar = "";
                            return;
                        }
                        Eshaaar = Dt_log.Rows[0]["ResMsg"].ToString().ToString();

                        checkBox1.Visible = true;
                        checkBox1.Checked = true;
                        this.button_Save.Enabled = false;
                        checkBox1.Text = Eshaaar.ToString();
                        this.button_Save.Enabled = true;
                        Eshaaar = Dt_log.Rows[0]["ResMsg"].ToString().ToString();

                    }

                    try
                    {
                        // Enables save and unlocks the beneficiary mobile and the cancel note.
                        // These are the two values the cancel call reads from the form.
                        button_Save.Enabled = true;
                        button_Print.Enabled = false;
                        checkBox1.Visible = false;
                        this.BEN_MOBILE2.ReadOnly = false;


                        this.NOTE.ReadOnly = false;

                        button_Print.Enabled = false;
                    }
                    catch
                    {

                    }

                    try
                    {
                        this.REMIT_CODE.Text = Dt_log.Rows[0]["RemitCode"].ToString();
                    }
                    catch
                    {

                    }

                    try
                    {
                        this.REMIT_DATE.Text = Dt_log.Rows[0]["RemitDate"].ToString().ToString();
                    }
                    catch
                    {

                    }

                    try
                    {
                        this.INCOM_SEQ.Text = Dt_log.Rows[0]["TheNumber"].ToString();
                    }
                    catch
                    {

                    }

                    try
                    {
                        REMIT_SEQ.Text = Dt_log.Rows[0]["REMIT_SEQ"].ToString();
                    }
                    catch { }

                    try
                    {
                        // The amount goes through double.Parse so the number is shown in its
                        // shortest form. For example, "1500.00" is shown as "1500". If parsing
                        // fails, the field stays empty.
                        this.TRANSACTION_AMOUNT.Text = double.Parse(Dt_log.Rows[0]["TransactionAmount"].ToString()).ToString();
                    }
                    catch
                    {
                    }
                    try
                    {
                        this.DESTINATION_CURRENCY.Text = Dt_log.Rows[0]["RemittanceCurrencyName"].ToString();
                    }
                    catch
                    {

                    }

                    try
                    {
                        this.SENDER_NAME.Text = Dt_log.Rows[0]["SenderName"].ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        this.SENDER_ADDRESS = "";
                    }
                    catch
                    {

                    }
                    try
                    {
                        this.SENDER_MOBILE.Text = Dt_log.Rows[0]["SenderMobile"].ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        this.BEN_NAME.Text = Dt_log.Rows[0]["BenName"].ToString();
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.BEN_ADDRESS.Text = Dt_log.Rows[0]["BEN_ADDRESS"].ToString();
                    }
                    catch
                    {
                    }

                    try
                    {
                        // The receipt amount and currency are filled from the same transaction
                        // amount and currency name as the main amount.
                        this.RECEIPT_AMOUNT.Text = double.Parse(Dt_log.Rows[0]["TransactionAmount"].ToString()).ToString();
                    }
                    catch
                    {
                    }

                    try
                    {
                        RECEIPT_CURR_ID.Text = Dt_log.Rows[0]["RemittanceCurrencyName"].ToString();
                    }
                    catch
                    {

                    }
                    try
                    {
                        RECEIPT_EXCH_RATE.Text = Double.Parse(Dt_log.Rows[0]["RECEIPT_EXCH_RATE"].ToString()).ToString();
                    }
                    catch { }
                    try
                    {
                        this.PaidCurrName.Text = Dt_log.Rows[0]["PaidCurrName"].ToString();
                    }
                    catch { }
                    // A PaidCurrName that parses as an integer is passed to Program.S_Curr_Name
                    // and replaced by its result. Any other text is kept, and notCode becomes 1 when
                    // parsing fails.
                    int notCode = 0;
                    try { int.Parse(PaidCurrName.Text.Trim()); } catch { notCode = 1; }
                    if (notCode == 0) { PaidCurrName.Text = Program.S_Curr_Name(Dt_log.Rows[0]["PaidCurrName"].ToString()); }

                    try
                    {
                        this.BEN_MOBILE.Text = Dt_log.Rows[0]["BenMobile"].ToString();
                    }
                    catch { }
                    try
                    {
                        DeliverStatus.Text = Dt_log.Rows[0]["DeliverStatus"].ToString().Trim();
                    }
                    catch { }
                    try
                    {
                        Status.Text = Dt_log.Rows[0]["Status"].ToString().Trim();
                    }
                    catch { }
                    //REMIT_TYPE
                    try
                    {
                        REMIT_TYPE.Text = Dt_log.Rows[0]["REMIT_TYPE"].ToString().Trim();
                    }
                    catch { }
                    try
                    {
                        REMIT_TYPE_id.Text = Dt_log.Rows[0]["REMIT_TYPE_id"].ToString().Trim();
                    }
                    catch { }
                    try
                    {
                        // For any type other than id "1", the sender account is added to the type
                        // text. For example, "Account" with account 12345 shows "Account/12345".
                        if (Dt_log.Rows[0]["REMIT_TYPE_id"].ToString().Trim() != "1")
                        {
                            REMIT_TYPE.Text = REMIT_TYPE.Text + "/" + (Dt_log.Rows[0]["SENDER_ACCOUNT"].ToString().Trim());
                        }
                    }
                    catch { }


                    //SENDER_ACCOUNT
                    try
                    {
                        SENDER_ACCOUNT.Text = Dt_log.Rows[0]["SENDER_ACCOUNT"].ToString().Trim();
                    }
                    catch { }
                    try
                    {
                        SENDER_ACC_ID.Text = Dt_log.Rows[0]["SENDER_ACC_ID"].ToString().Trim();
                    }
                    catch { }
                    //DELIVER_VIA
                    try
                    {
                        DELIVER_VIA.Text = Dt_log.Rows[0]["DELIVER_VIA"].ToString().Trim();
                    }
                    catch { }
                    try
                    {
                        DELIVER_VIA_id.Text = Dt_log.Rows[0]["DELIVER_VIA_id"].ToString().Trim();
                    }
                    catch { }
                    //BEN_ACCOUNT
                    try
                    {
                        // Only the DEPOSIT delivery method adds the beneficiary account to the
                        // delivery text, in the same "method/account" form.
                        if (Dt_log.Rows[0]["DELIVER_VIA_id"].ToString().Trim() == "DEPOSIT")
                        {
                            DELIVER_VIA.Text = DELIVER_VIA.Text + "/" + (Dt_log.Rows[0]["BEN_ACCOUNT"].ToString().Trim());
                        }
                    }
                    catch { }

                    try
                    {
                        BEN_ACCOUNT.Text = Dt_log.Rows[0]["BEN_ACCOUNT"].ToString().Trim();
                    }
                    catch { }

                    try
                    {
                        BEN_ACC_NAME.Text = Dt_log.Rows[0]["BEN_ACC_NAME"].ToString().Trim();
                    }
                    catch { }

                    try
                    {
                        GLOBAL_CODE.Text = Dt_log.Rows[0]["GLOBAL_CODE"].ToString().Trim();
                    }
                    catch { }


                    try
                    {
                        // The editable mobile copy starts with the same value as the read-only
                        // beneficiary mobile, and it is what the cancel call sends.
                        this.BEN_MOBILE2.Text = Dt_log.Rows[0]["BenMobile"].ToString();
                    }
                    catch
                    {

                    }

                    try
                    {
                        this.Label_Status.Text = Dt_log.Rows[0]["Status"].ToString();
                    }
                    catch
                    {

                    }

                    try
                    {
                        this.RegionId.Text = Dt_log.Rows[0]["RegionId"].ToString();
                    }
                    catch
                    {
                    }

                    try
                    {

                        PURPOSE_ID.Text = Dt_log.Rows[0]["PurposeDescription"].ToString();
                    }
                    catch
                    {
                    }

                    try
                    {
                        // A blank agent commission is replaced by "0" in the table row only. No
                        // form field is set from it here.
                        if (Dt_log.Rows[0]["AgentCommission"].ToString() == "")
                        {
                            Dt_log.Rows[0]["AgentCommission"] = "0";
                        }
                    }
                    catch { }
                    try
                    {
                        PaidComm.Text = double.Parse(Dt_log.Rows[0]["PaidComm"].ToString()).ToString();
                    }
                    catch { }

                    try
                    {
                        // ExtraComm and USERID are plain fields rather than controls, so later
                        // code in the class can read them without going through the form.
                        ExtraComm = Dt_log.Rows[0]["ExtraComm"].ToString();
                    }
                    catch { }

                    try
                    {
                        SoucrceName.Text = Dt_log.Rows[0]["SoucrceName"].ToString();
                    }
                    catch { }
                    try
                    {
                        SOURCE_AGENT.Text = Dt_log.Rows[0]["SoucrceName"].ToString();
                    }
                    catch { }
                    try
                    {
                        USERID = Dt_log.Rows[0]["USERID"].ToString();
                    }
                    catch { }

                    try
                    {
                        // The amount text is built by Program.CONV_CHAR from the parsed amount and
                        // the currency name, with an empty third argument.
                        label_ORIGINATION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(Dt_log.Rows[0]["TransactionAmount"].ToString().Trim()).ToString(), Dt_log.Rows[0]["RemittanceCurrencyName"].ToString().Trim(), "");
                    }
                    catch { }
                    // A PENDING delivery status or a status of "1" unticks the search-type box.
                    // That box sets isCode for the next search and is read into a local value in
                    // the save handler.
                    if (Convert.ToString(Dt_log.Rows[0]["DeliverStatus"].ToString()).ToString().Trim() == "PENDING" || Convert.ToString(Dt_log.Rows[0]["status"].ToString()).ToString().Trim() == "1")
                    {
                        Chek_Serch_Type.Checked = false;
                    }

                    // Status "2" locks the note and moves the user to the apply button instead of
                    // save, which matches the intermediate result 2 state set by the cancel call.
                    if (Status.Text.Trim() == "2")
                    {
                        button_Save.Enabled = false;
                        button_ِApplay.Enabled = true;
                        NOTE.ReadOnly = true;

                    }
                }
            }
            catch { }
        }
    }
}
