/*
 * Pays out incoming remittances at a branch desk. A click on a list row copies that row's columns
 * into the form's fields, then enables Print, Apply and Rollback according to the row's status.
 * button_Save_Click checks the receiver's ID fields and asks for confirmation. It then posts the
 * payout through Class2.api_Process: to DeskBr_paidRemit when the service is 1, or to execExtRemit
 * for any other service. The JSON reply's result code sets the next state: 0 re-enables Save, 2
 * locks the receiver fields and leaves Apply and Rollback open, and 1 records the paid status,
 * prints the receipt when it is marked paid and may reload the list on the background worker.
 * Clear_text resets the fields and the shared state between rows, and the load handler binds the
 * look-up combos through Fill.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Management;
using System.Windows.Forms;
using Newtonsoft.Json;
using IBSLinkService;
using System.Drawing.Imaging;

namespace FendaTec
{
    public partial class Form_Transfer_money : Form
    {
        /// <summary>
        /// Fills the detail fields from the clicked row. Each column is copied in its own try, so a
        /// missing column or a null cell leaves only that field empty. A click on a blank cell
        /// returns at the first check. A click on the header row (index -1) throws there and ends
        /// in the outer catch, which also swallows every other failure.
        /// </summary>
        private void dGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dGV.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString().Trim() == string.Empty)
                    return;
                try
                {
                    // Cleared first so fields this row doesn't supply don't keep values from the
                    // previous row. Clear_text also disables the action buttons, and some of them
                    // are turned back on by the status checks below.
                    Clear_text();
                }
                catch { }
                try { REMIT_CODE.Text = Convert.ToString(dGV.Rows[e.RowIndex].Cells["PublicNumber"].Value); } catch { }
                try { REMIT_DATE.Text = Convert.ToString(dGV.Rows[e.RowIndex].Cells["TRANSACTION_DATE"].Value); } catch { }
                try { DELIVER_DATE1.Text = Convert.ToString(dGV.Rows[e.RowIndex].Cells["DELIVER_DATE"].Value); } catch { }
                // INCOM_SEQ takes the TheNumber column; after a successful payout it is
                // overwritten with the number from the reply.
                try { INCOM_SEQ.Text = Convert.ToString(dGV.Rows[e.RowIndex].Cells["TheNumber"].Value); } catch { }
                try { REMIT_SEQ.Text = Convert.ToString(dGV.Rows[e.RowIndex].Cells["REMIT_SEQ"].Value); } catch { }
                // The service code picked here decides which API button_Save_Click calls and which
                // reply shape it parses.
                try { Srvc.SelectedValue = Convert.ToInt32(dGV.Rows[e.RowIndex].Cells["SERVICE_CODE"].Value); } catch { }

                try { TRANSACTION_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["RemittanceAmount"].Value.ToString(); } catch { }
                try { DESTINATION_CURRENCY.Text = dGV.Rows[e.RowIndex].Cells["RemittanceCurrencyName"].Value.ToString(); } catch { }
                try { PaidComm.Text = dGV.Rows[e.RowIndex].Cells["PAID_COMMISION"].Value.ToString(); } catch { }
                try { PaidCurrName.Text = dGV.Rows[e.RowIndex].Cells["PAID_CURR_COMM"].Value.ToString(); } catch { }

                // REMIT_TYPE_id and DELIVER_VIA_id keep the raw codes that the checks below and
                // button_Save_Click compare against, while REMIT_TYPE and DELIVER_VIA get the
                // display text.
                try { REMIT_TYPE_id.Text = dGV.Rows[e.RowIndex].Cells["REMIT_TYPE"].Value.ToString(); } catch { }
                try { DELIVER_VIA_id.Text = dGV.Rows[e.RowIndex].Cells["DELIVER_VIA"].Value.ToString(); } catch { }

                // Type code 1 shows only the type name; any other code appends the sender's
                // account name and number, giving type/name/account.
                if (dGV.Rows[e.RowIndex].Cells["REMIT_TYPE"].Value.ToString().Trim() == "1")
                {
                    try { REMIT_TYPE.Text = dGV.Rows[e.RowIndex].Cells["REMIT_TYPE_"].Value.ToString(); } catch { }
                }
                else
                {
                    try { REMIT_TYPE.Text = dGV.Rows[e.RowIndex].Cells["REMIT_TYPE_"].Value.ToString() + "/" + dGV.Rows[e.RowIndex].Cells["SENDER_ACCOUNT_NAME"].Value.ToString().Trim() + "/" + dGV.Rows[e.RowIndex].Cells["SENDER_ACCOUNT"].Value.ToString().Trim(); } catch { }
                }
                try
                {
                    // A PICKUP delivery shows just the delivery name. Any other delivery also gets
                    // the beneficiary account name and number, both in the combined label and in
                    // their own fields. DELIVER_VIA_id is the field button_Save_Click tests for
                    // PICKUP and DEPOSIT.
                    if (dGV.Rows[e.RowIndex].Cells["DELIVER_VIA"].Value.ToString().Trim() == "PICKUP")
                    {
                        try { DELIVER_VIA.Text = dGV.Rows[e.RowIndex].Cells["DELIVER_VIA_"].Value.ToString(); } catch { }
                    }
                    else
                    {
                        try { DELIVER_VIA.Text = dGV.Rows[e.RowIndex].Cells["DELIVER_VIA_"].Value.ToString() + "/" + dGV.Rows[e.RowIndex].Cells["BEN_ACC_NAME"].Value.ToString() + "/" + dGV.Rows[e.RowIndex].Cells["BEN_ACCOUNT"].Value.ToString().Trim(); } catch { }
                        try { BEN_ACC_NAME.Text = dGV.Rows[e.RowIndex].Cells["BEN_ACC_NAME"].Value.ToString(); } catch { }
                        try { BEN_ACCOUNT.Text = dGV.Rows[e.RowIndex].Cells["BEN_ACCOUNT"].Value.ToString(); } catch { }
                    }
                }
                catch { }

                try { SENDER_NAME.Text = dGV.Rows[e.RowIndex].Cells["SenderName"].Value.ToString(); } catch { }
                try { SENDER_MOBILE.Text = dGV.Rows[e.RowIndex].Cells["SenderPhone"].Value.ToString(); } catch { }

                try { BEN_NAME.Text = dGV.Rows[e.RowIndex].Cells["ReceiverName"].Value.ToString(); } catch { }
                try { BEN_MOBILE.Text = dGV.Rows[e.RowIndex].Cells["ReceiverPhone"].Value.ToString(); } catch { }
                // The receiver phone is copied into BEN_MOBILE2 too, and that copy is what both
                // payout requests send as senderPhone.
                try { BEN_MOBILE2.Text = dGV.Rows[e.RowIndex].Cells["ReceiverPhone"].Value.ToString(); } catch { }
                try { BEN_ADDRESS.Text = dGV.Rows[e.RowIndex].Cells["RECIPIENT_ADDRESS_1"].Value.ToString(); } catch { }

                try { DeliverStatus.Text = dGV.Rows[e.RowIndex].Cells["DeliverStatus"].Value.ToString(); } catch { }
                // Status holds the numeric status_id that the button checks compare with, while
                // Label_Status gets the text of the Status column.
                try { Status.Text = dGV.Rows[e.RowIndex].Cells["status_id"].Value.ToString(); } catch { }

                // Printing is allowed only for a row already marked paid.
                if (DeliverStatus.Text.Trim() == "paid")
                {
                    button_Print.Enabled = true;
                }
                else
                {
                    button_Print.Enabled = false;
                }
                try { PURPOSE_DESCRIPTION.Text = dGV.Rows[e.RowIndex].Cells["Notes"].Value.ToString(); } catch { }

                // The DELIVER_AGENT column fills both the source name and the agent field.
                try { SoucrceName.Text = dGV.Rows[e.RowIndex].Cells["DELIVER_AGENT"].Value.ToString(); } catch { }
                try { SOURCE_AGENT.Text = dGV.Rows[e.RowIndex].Cells["DELIVER_AGENT"].Value.ToString(); } catch { }
                try { RegionId.Text = dGV.Rows[e.RowIndex].Cells["RegionId"].Value.ToString(); } catch { }
                try { ExchangerAccountAmount.Text = dGV.Rows[e.RowIndex].Cells["ExchangerAccountAmount"].Value.ToString(); } catch { }
                try { ExchangerAccountCurrencyName.Text = dGV.Rows[e.RowIndex].Cells["ExchangerAccountCurrencyName"].Value.ToString(); } catch { }
                try { PURPOSE_ID.Text = dGV.Rows[e.RowIndex].Cells["RemittancePurpose"].Value.ToString(); } catch { }
                try { AgentCommission.Text = dGV.Rows[e.RowIndex].Cells["AgentCommission"].Value.ToString(); } catch { }
                try { CenterCommission.Text = dGV.Rows[e.RowIndex].Cells["CenterCommission"].Value.ToString(); } catch { }
                try { CommissionCurrency.Text = dGV.Rows[e.RowIndex].Cells["CommissionCurrency"].Value.ToString(); } catch { }

                try { BEN_ISSUE_PLACE.Text = dGV.Rows[e.RowIndex].Cells["RECID_ISSUING_AUTHORITY"].Value.ToString(); } catch { }
                try { BEN_EXP_DATE.Text = dGV.Rows[e.RowIndex].Cells["EXP_DATE"].Value.ToString(); } catch { }
                try { RECID_ISSUE_DATE.Text = dGV.Rows[e.RowIndex].Cells["ISSUE_DATE"].Value.ToString(); } catch { }
                try { BEN_ID_TYPE.Text = dGV.Rows[e.RowIndex].Cells["ID_TYPE"].Value.ToString(); } catch { }
                try { BEN_ID_NUMBER.Text = dGV.Rows[e.RowIndex].Cells["IdNumber"].Value.ToString(); } catch { }
                try { Label_Status.Text = dGV.Rows[e.RowIndex].Cells["Status"].Value.ToString(); } catch { }
                try { DeliverStatus.Text = dGV.Rows[e.RowIndex].Cells["DeliverStatus"].Value.ToString(); } catch { }
                // The receipt currency is matched by its currency code in the bound list; the
                // exchange rate and receipt amount follow as plain text.
                try { RECEIPT_CURR_ID.SelectedValue = Convert.ToInt32(dGV.Rows[e.RowIndex].Cells["RECEIPT_CURR_ID"].Value); } catch { }
                try { RECEIPT_EXCH_RATE.Text = dGV.Rows[e.RowIndex].Cells["RECEIPT_EXCH_RATE"].Value.ToString(); } catch { }
                try
                {
                    RECEIPT_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["RECEIPT_AMOUNT"].Value.ToString();
                }
                catch { }
                try
                {
                    // Apply and Rollback open only for a PENDING row whose status code is 9, the
                    // same pair button_Save_Click opens on a result of 2. Every other row gets
                    // both turned off.
                    if (DeliverStatus.Text.Trim() == "PENDING" && Status.Text.Trim() == "9")
                    {
                        button_ِApplay.Enabled = true;
                        button_RoolBack.Enabled = true;
                    }
                    else
                    {
                        button_ِApplay.Enabled = false;
                        button_RoolBack.Enabled = false;
                    }
                }
                catch { }
                try
                {
                    // The handlers are called directly so the amount label and the fee are
                    // recomputed from the values just loaded.
                    TRANSACTION_AMOUNT_TextChanged(sender, e);
                    RECEIPT_AMOUNT_TextChanged(sender, e);
                }
                catch { }
                try
                {
                    // Show_img runs last, after Clear_text has dropped the previous row's images.
                    Show_img();
                }
                catch { }
            }
            catch { }
        }

        /// <summary>
        /// Pays out the loaded remittance. The checks run in order, and each failure returns with a
        /// message and focus on the field: first the deposit permission, then a loaded code, then,
        /// for PICKUP only, the receiver's ID details. Next come the warning and confirmation
        /// dialogs, the request, and the state change chosen by the reply's result code. An
        /// exception re-enables the list through the outer catch but leaves Save disabled.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            // A user whose PAIDFRACC is 0 may not pay a remittance into an account, so a DEPOSIT
            // delivery is refused before anything else, with a message saying so.
            if (Program.PAIDFRACC == 0 && DELIVER_VIA_id.Text.Trim() == "DEPOSIT")
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لصرف الحوالة إلى حسـاب");
                return;
            }
            try
            {
                // With no remittance code loaded there is nothing to pay, so it returns without a
                // message.
                if (REMIT_CODE.Text.Trim() == string.Empty)
                    return;
                // Only a PICKUP payout needs the receiver's identity; each blank field stops the
                // save with a message and moves focus to that field.
                if (DELIVER_VIA_id.Text == "PICKUP")
                {
                    try
                    {
                        if (BEN_ID_TYPE.Text.Trim() == string.Empty)
                        {
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإختيار هوية المستلم");
                            BEN_ID_TYPE.Focus();
                            return;
                        }
                    }
                    catch { }

                    try
                    {
                        if (BEN_ID_NUMBER.Text.Trim() == string.Empty)
                        {
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال رقم هوية المستلم");
                            BEN_ID_NUMBER.Focus();
                            return;
                        }
                    }
                    catch { }
                    try
                    {
                        // Service 11 also needs a birth date; the picker is made visible before
                        // taking focus.
                        if (Srvc.SelectedValue.ToString() == "11")
                        {
                            if (birthDate.Text.Trim() == string.Empty)
                            {
                                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال تاريخ الميلاد");
                                birthDate.Visible = true;
                                birthDate.Focus();
                                return;
                            }
                        }
                    }
                    catch { }

                    try
                    {
                        if (BEN_ISSUE_PLACE.Text.Trim() == string.Empty)
                        {
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال مكان إصدار هوية المستلم");
                            BEN_ISSUE_PLACE.Focus();
                            return;
                        }
                    }
                    catch { }

                    try
                    {
                        if (RECID_ISSUE_DATE.Text.Trim() == string.Empty)
                        {
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال تاريخ إصدار الهوية");
                            RECID_ISSUE_DATE.Focus();
                            return;
                        }
                    }
                    catch { }
                    try
                    {
                        if (BEN_EXP_DATE.Text.Trim() == string.Empty)
                        {
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال تاريخ إنتهاء الهوية");
                            BEN_EXP_DATE.Focus();
                            return;
                        }
                    }
                    catch { }
                    try
                    {
                        if (BEN_NATIONALITY.Text.Trim() == string.Empty)
                        {
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإختيار جنسية المستلم");
                            BEN_NATIONALITY.Focus();
                            return;
                        }
                    }
                    catch { }
                }
                // Eshaaar holds warning text for the loaded remittance, emptied by Clear_text.
                // When it isn't empty the user must accept it before the confirmation, or nothing
                // is sent.
                if (Eshaaar != "")
                {
                    if (CLS_MessagBox.Messag_Data_return_Check("stop", "تحذير ", Eshaaar.ToString()) == false)
                    {
                        return;
                    }
                }


                // The confirmation shows the receiver's name and the amount with its currency;
                // declining returns before any state changes.
                if (CLS_MessagBox.Messag_Data_return_Check("info", "صرف حوالة", "تأكيد عملية صرف حوالة للأخ  / " + BEN_NAME.Text.Trim() + "  بمبلغ وقدره/ " + TRANSACTION_AMOUNT.Text.Trim() + " " + DESTINATION_CURRENCY.Text) == false) return;

                int P_SEARCH_TYPE;
                // The checkbox sends the search type as 1 or 0 in the service 1 request; the other
                // request always sends 1.
                if (Chek_Serch_Type.Checked == true)
                {
                    P_SEARCH_TYPE = 1;
                }
                else
                {
                    P_SEARCH_TYPE = 0;
                }


                // Save is disabled before the request so a second click can't send the payout
                // again. It is enabled again only on a reply of "[]" or a result of 0.
                button_Save.Enabled = false;
                string ISSUE_DATE;
                // A picker cleared by Clear_text shows a single space, so text longer than 8
                // characters means a date is set. A shown dd/MM/yyyy date has 10 characters and is
                // sent in that format, while the blank picker is sent as an empty string.
                if (RECID_ISSUE_DATE.Text.Length > 8)
                {
                    ISSUE_DATE = RECID_ISSUE_DATE.Value.ToString("dd/MM/yyyy").Trim();
                }
                else
                {
                    ISSUE_DATE = "";
                }
                string EXP_DATE;
                if (BEN_EXP_DATE.Text.Length > 8)
                {
                    EXP_DATE = BEN_EXP_DATE.Value.ToString("dd/MM/yyyy").Trim();
                }
                else
                {
                    EXP_DATE = "";
                }
                string BirthDate = "";
                // The birth date is read only for service 11 and is otherwise sent empty.
                if (Srvc.SelectedValue.ToString() == "11")
                {
                    if (birthDate.Text.Length > 8)
                    {
                        BirthDate = birthDate.Value.ToString("dd/MM/yyyy").Trim();
                    }
                    else
                    {
                        BirthDate = "";
                    }
                }
                button_Save.Enabled = false;
                Random Num = new Random();
                int no = Num.Next(10000, 100000000);
                string PERNO = Program.AgntCode + System.Convert.ToString(no);

                object L;
                Class2 cs2 = new Class2();
                resultData = "";
                // Service 1 goes to DeskBr_paidRemit with the receiver ID fields and the machine
                // details from Program. Any other service goes to execExtRemit, which also gets
                // the sender and receiver names, the address, the birth date, the currency code
                // from curr and the amount.
                if (Srvc.SelectedValue.ToString() == "1")
                {
                    L = new { P_USR_ID = Program.ID_User.ToString().Trim(), PublicNumber = REMIT_CODE.Text.Trim(), P_PERNO = "1", Notes = PURPOSE_DESCRIPTION.Text.Trim(), senderPhone = BEN_MOBILE2.Text.Trim(), SERVICE_CODE = Convert.ToInt32(Srvc.SelectedValue), ReceiverIDType = BEN_ID_TYPE.SelectedValue, ReceiverID = BEN_ID_NUMBER.Text.Trim(), RECID_ISSUE_DATE = ISSUE_DATE, EXP_DATE = EXP_DATE, RECID_ISSUING_AUTHORITY = BEN_ISSUE_PLACE.Text.Trim(), P_SEARCH_TYPE = P_SEARCH_TYPE, P_GEN_PASS_WUSER = 0, PC_NAME = Program.PCNAME, MAC_Address = Program.MAC_Address, ComputerName = Program.Computer_Name, ComputerUserName = System.Environment.UserName, ComputerIP = Program.IP_Address, ID_MotherBoard = Program.ID_MotherBoard, ID_MAC = Program.ID_MAC, TELL_ID = Program.TELL_ID, Branches_ID = Program.Branches_ID };
                    resultData = cs2.api_Process("DeskBr_paidRemit", L);
                }
                else
                {
                    // Here the ID dates are taken straight from the pickers, not from the
                    // blank-aware strings above, and PhoneCode, CountryDistrict and P_SEARCH_TYPE
                    // are fixed values. TRANSACTION_AMOUNT must parse as a number, or the outer
                    // catch ends the save with Save still disabled.
                    L = new { P_USR_ID = Program.ID_User.ToString().Trim(), PublicNumber = REMIT_CODE.Text.Trim(), P_PERNO = "1", Notes = PURPOSE_DESCRIPTION.Text.Trim(), senderPhone = BEN_MOBILE2.Text.Trim(), SERVICE_CODE = Convert.ToInt32(Srvc.SelectedValue), ReceiverIDType = BEN_ID_TYPE.SelectedValue, ReceiverID = BEN_ID_NUMBER.Text.Trim(), RECID_ISSUE_DATE = RECID_ISSUE_DATE.Value.ToString("dd/MM/yyyy"), EXP_DATE = BEN_EXP_DATE.Value.ToString("dd/MM/yyyy"), RECID_ISSUING_AUTHORITY = BEN_ISSUE_PLACE.Text, RecID = Program.UniqCode, RecIxNo = "", SenderName = SENDER_NAME.Text.Trim(), ReceiverName = BEN_NAME.Text.Trim(), PhoneCode = "967", CountryDistrict = 1, ReceiverAddress = BEN_ADDRESS.Text.Trim(), SenderPhone = SENDER_MOBILE.Text.Trim(), BirthDate = BirthDate, P_SEARCH_TYPE = 1, ORGNL_CURRENCY_CODE = curr, APPLIED_AMOUNT = Convert.ToDouble(TRANSACTION_AMOUNT.Text.Trim()), EXCHANGE_RATE = "0", PC_NAME = Program.PCNAME, MAC_Address = Program.MAC_Address, ComputerName = Program.Computer_Name, ComputerUserName = System.Environment.UserName, ComputerIP = Program.IP_Address, ID_MotherBoard = Program.ID_MotherBoard, ID_MAC = Program.ID_MAC, TELL_ID = Program.TELL_ID, Branches_ID = Program.Branches_ID };
                    resultData = cs2.api_Process("execExtRemit", L);
                }
                // A reply of "[]" counts as no answer and only re-enables Save.
                if (resultData != "[]")
                {
                    if (Srvc.SelectedValue.ToString() == "1")
                    {
                        // The reply's result code drives the form: 0 is a refusal that re-enables
                        // Save, 2 leaves Apply and Rollback as the next actions, and 1 completes
                        // the payout.
                        Rootobject_Select_RemitToPid jo = JsonConvert.DeserializeObject<Rootobject_Select_RemitToPid>(resultData);
                        if (jo.result == 0)
                        {
                            button_Save.Enabled = true;
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", jo.stMsg.ToString());

                            return;
                        }

                        try
                        {
                            // The images are saved only after the service has accepted the payout,
                            // and a failure there doesn't stop the steps that follow.
                            save_img();
                        }
                        catch { }

                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info", jo.stMsg.ToString());
                        // Result 2 locks the receiver fields, hides panel7 and disables the image
                        // buttons, leaving only Apply and Rollback open.
                        if (jo.result == 2)
                        {
                            BEN_MOBILE2.ReadOnly = true;
                            BEN_NATIONALITY.Enabled = false;
                            BEN_ISSUE_PLACE.ReadOnly = true;
                            BEN_EXP_DATE.Enabled = false;
                            RECID_ISSUE_DATE.Enabled = false;
                            BEN_ID_TYPE.Enabled = false;
                            BEN_ID_NUMBER.ReadOnly = false;
                            BEN_ADDRESS.ReadOnly = true;
                            PURPOSE_DESCRIPTION.ReadOnly = true;

                            button_ِApplay.Enabled = true;
                            button_Save.Enabled = false;
                            button_RoolBack.Enabled = true;

                            panel7.Visible = false;
                            button_OPEN_img1.Enabled = false;
                            button_OPEN_img2.Enabled = false;
                            button_Scan_img1.Enabled = false;
                            button_Scan_img2.Enabled = false;
                        }

                        // Result 1 is a completed payout. Every action is locked, the status
                        // fields and number take their values from the reply, and the delivery
                        // date becomes the system date from Program.
                        if (jo.result == 1)
                        {
                            BEN_MOBILE2.ReadOnly = true;
                            BEN_NATIONALITY.Enabled = false;
                            BEN_ISSUE_PLACE.ReadOnly = true;
                            BEN_EXP_DATE.Enabled = false;
                            RECID_ISSUE_DATE.Enabled = false;
                            BEN_ID_TYPE.Enabled = false;
                            BEN_ID_NUMBER.ReadOnly = false;
                            BEN_ADDRESS.ReadOnly = true;
                            PURPOSE_DESCRIPTION.ReadOnly = true;

                            button_ِApplay.Enabled = false;
                            button_Save.Enabled = false;
                            button_RoolBack.Enabled = false;
                            panel7.Visible = false;
                            button_OPEN_img1.Enabled = false;
                            button_OPEN_img2.Enabled = false;
                            button_Scan_img1.Enabled = false;
                            button_Scan_img2.Enabled = false;
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("info", jo.stMsg.ToString());

                            try { DeliverStatus.Text = jo.DeliverStatus.ToString(); } catch { }
                            try { Status.Text = jo.De_Status.ToString(); } catch { }
                            try { DELIVER_DATE1.Text = Program.sysDate; } catch { }
                            try { INCOM_SEQ.Text = jo.P_INCOM_SEQ; } catch { }

                            try
                            {
                                // The receipt is printed right away when the reply marks the
                                // payout paid with status 1, and Print stays disabled so the
                                // button doesn't print it again.
                                if (DeliverStatus.Text.Trim() == "paid" && Status.Text.Trim() == "1")
                                {
                                    button_Print.Enabled = false;
                                    Print_Sanad("1");
                                }
                            }
                            catch { }
                            try
                            {
                                // Users whose REMITRECIVAPRV_Qry_Prv is 1 get the list reloaded on
                                // the background worker.
                                if (Program.REMITRECIVAPRV_Qry_Prv == 1)
                                {
                                    button_Update_Click(sender, e);
                                }
                            }
                            catch { }
                            // The list is re-enabled and the paid counter goes up by one. The
                            // label must hold a number, so 4 becomes 5; text that doesn't parse
                            // ends the method in the outer catch.
                            dGV.Enabled = true;
                            label_RemitCount.Text = Convert.ToString(Convert.ToDouble(label_RemitCount.Text) + 1);
                        }
                    }
                    else
                    {
                        try
                        {
                            // The external service replies in the Rootobject_WS shape, with the
                            // status, delivery status and number in the first SyncData entry. A
                            // reply that doesn't parse is swallowed here, leaving Save disabled.
                            Rootobject_WS ja = JsonConvert.DeserializeObject<Rootobject_WS>(resultData);
                            if (ja.result == 0)
                            {
                                button_Save.Enabled = true;
                                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", ja.stMsg.ToString());
                                return;
                            }

                            CLS_MessagBox.Messag_Data_Resualt_iformatin("info", "vv" + ja.stMsg.ToString());
                            if (ja.result == 2)
                            {
                                BEN_MOBILE2.ReadOnly = true;
                                BEN_NATIONALITY.Enabled = false;
                                BEN_ISSUE_PLACE.ReadOnly = true;
                                BEN_EXP_DATE.Enabled = false;
                                RECID_ISSUE_DATE.Enabled = false;
                                BEN_ID_TYPE.Enabled = false;
                                BEN_ID_NUMBER.ReadOnly = false;
                                BEN_ADDRESS.ReadOnly = true;
                                PURPOSE_DESCRIPTION.ReadOnly = true;
                                button_ِApplay.Enabled = true;
                                button_Save.Enabled = false;
                                button_RoolBack.Enabled = true;
                                panel7.Visible = false;
                                button_OPEN_img1.Enabled = false;
                                button_OPEN_img2.Enabled = false;
                                button_Scan_img1.Enabled = false;
                                button_Scan_img2.Enabled = false;
                            }
                            if (ja.result == 1)
                            {
                                CLS_MessagBox.Messag_Data_Resualt_iformatin("info", ja.stMsg.ToString());

                                try { Status.Text = ja.SyncData[0].status.ToString(); } catch { }
                                try { DeliverStatus.Text = ja.SyncData[0].DeliverStatus.ToString(); } catch { }
                                try { INCOM_SEQ.Text = ja.SyncData[0].TheNumber.ToString(); } catch { }
                                try { DELIVER_DATE1.Text = Program.sysDate; } catch { }
                                try
                                {
                                    if (DeliverStatus.Text.Trim() == "paid" && Status.Text.Trim() == "1")
                                    {
                                        button_Print.Enabled = false;
                                        Print_Sanad("1");
                                    }
                                }
                                catch { }
                                button_Save.Enabled = false;
                                button_RoolBack.Enabled = false;
                                button_ِApplay.Enabled = false;
                                button_OPEN_img1.Enabled = false;
                                button_OPEN_img2.Enabled = false;
                                button_Scan_img1.Enabled = false;
                                button_Scan_img2.Enabled = false;

                                BEN_EXP_DATE.Enabled = false;
                                BEN_NATIONALITY.Enabled = false;
                                BEN_MOBILE2.ReadOnly = true;
                                BEN_ADDRESS.ReadOnly = true;
                                BEN_ID_TYPE.Enabled = false;
                                BEN_ID_NUMBER.ReadOnly = false;
                                BEN_ISSUE_PLACE.ReadOnly = true;
                                PURPOSE_DESCRIPTION.ReadOnly = true;
                                // The service goes back to 1 after an external payout; a later row
                                // click sets it again from that row's SERVICE_CODE.
                                Srvc.SelectedValue = 1;
                                try
                                {
                                    if (Program.REMITRECIVAPRV_Qry_Prv == 1)
                                    {
                                        button_Update_Click(sender, e);
                                    }
                                }
                                catch { }
                                dGV.Enabled = true;
                                label_RemitCount.Text = Convert.ToString(Convert.ToDouble(label_RemitCount.Text) + 1);
                            }
                        }
                        catch { }
                    }
                }
                else
                {
                    button_Save.Enabled = true;
                }
            }
            catch { dGV.Enabled = true; }
        }

        /// <summary>
        /// Every key press is marked handled, so the purpose box can't be typed into; its value
        /// comes only from a loaded row.
        /// </summary>
        private void PURPOSE_ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Key downs are marked handled too, so the control doesn't act on them itself.
        /// </summary>
        private void PURPOSE_ID_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// SOURCE_AGENT also marks key downs handled; its text comes from the row's DELIVER_AGENT
        /// column.
        /// </summary>
        private void SOURCE_AGENT_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Selects or deselects every row of the list to match the checkbox.
        /// </summary>
        private void check_SelectAll_Sync_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (check_SelectAll_Sync.Checked == true)
                {
                    foreach (DataGridViewRow rows in dGV.Rows)
                    {
                        dGV.Rows[rows.Index].Selected = true;
                    }
                }
                else
                {
                    foreach (DataGridViewRow rows in dGV.Rows)
                    {
                        dGV.Rows[rows.Index].Selected = false;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Enter in the date box reloads the list, the same as the update button.
        /// </summary>
        private void transDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button_Update_Click(sender, e);
            }
        }

        /// <summary>
        /// State shared by the handlers for the loaded remittance. Clear_text empties the first
        /// four, Eshaaar is the warning button_Save_Click asks the user to accept, and resultData
        /// keeps the raw JSON of the last payout reply.
        /// </summary>
        string Eshaaar = "", ExtraComm = "", USERID = "", SENDER_ADDRESS = "", Get_Name_h = "", PRMTYPE = "", resultData = "";
        object input;
        bool tab = false;
        /// <summary>
        /// Only data_Ben gets a table here, so dt_view starts null. Clear_text gives data_Ben a
        /// fresh table for each row.
        /// </summary>
        System.Data.DataTable dt_view, data_Ben = new System.Data.DataTable();
        /// <summary>
        /// Clear_text sets the byte arrays to null and empties both picture boxes; Image_Card1 and
        /// Image_Card2 are not reset there.
        /// </summary>
        byte[] byteImage1, byteImage2;
        System.Drawing.Image Image_Card1, Image_Card2;
        /// <summary>The code of the remittance's currency, sent to the other services as its original currency.</summary>
        string curr { get { return Program.S_Curr_Id(DESTINATION_CURRENCY.Text.Trim()); } }

        public Form_Transfer_money()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the look-up lists and then selects service 1, since Fill leaves every box with
        /// nothing selected. Nationality falls back to the country code table when Program has no
        /// nationality table.
        /// </summary>
        private void Form_Transfer_money_Load(object sender, EventArgs e)
        {
            Fill(Srvc, Program.DataTable_Srvc, "CODE", "DESC_ARAB");
            Fill(BEN_ID_TYPE, Program.DataTable_ListIDS_DESC_ARAB1, "CODE", "DESC_ARAB");
            Fill(BEN_NATIONALITY, Program.DataTable_BEN_NATIONALITY ?? Program.DataTable_CountryCode, "CountryID", "CountryName");
            Fill(PURPOSE_ID, Program.DataTable_PURPOSE_ID, "PurPose_id", "PurPose_AR_name");
            Fill(RECEIPT_CURR_ID, Program.DataTable_Currency, "CurrencyCode", "CurrencyArDesc");
            Srvc.SelectedValue = 1;
        }

        /// <summary>Binds a look-up list to a combo box through Keyed, with nothing selected.</summary>
        internal static void Fill(ComboBox box, System.Data.DataTable source, string value, string text)
        {
            box.DataSource = Form_Send_Remitances.Keyed(source, value);
            box.DisplayMember = text;
            box.ValueMember = value;
            // Binding a data source selects its first item, so the index is reset to -1 afterwards
            // to start with nothing chosen.
            box.SelectedIndex = -1;
        }

        /// <summary>
        /// Empties the remittance, ID and image fields and locks the actions, before a search or a
        /// list row is loaded. The code and the service stay as they are.
        /// </summary>
        private void Clear_text()
        {
            // Blanks the detail text controls, including labels such as label_ORIGINATION_AMOUNT
            // and Label_Status that the handlers fill.
            foreach (System.Windows.Forms.Control c in new System.Windows.Forms.Control[] { SENDER_NAME, SENDER_MOBILE, REMIT_DATE, REMIT_SEQ, BEN_NAME, BEN_MOBILE, REC_NAME, INCOM_SEQ, TRANSACTION_AMOUNT, DESTINATION_CURRENCY, PaidComm, PaidCurrName, REMIT_TYPE, DELIVER_VIA, SOURCE_AGENT, RegionId, DELIVER_DATE1, SENDER_ACCOUNT, BEN_ACCOUNT, BEN_ACC_NAME, RECEIPT_AMOUNT, RECEIPT_EXCH_RATE, agentNote, AgentCommission, Status, DELIVER_VIA_id, REMIT_TYPE_id, GLOBAL_CODE, SENDER_ACC_ID, ExchangerAccountAmount, ExchangerAccountCurrencyName, BEN_FIRST_NAME, BEN_OTH_NAM_2, BEN_LAST_NAME, BEN_ID_NUMBER, BEN_ISSUE_PLACE, BEN_MOBILE2, BEN_ADDRESS, PURPOSE_DESCRIPTION, label_ORIGINATION_AMOUNT, DeliverStatus, Label_Status, SoucrceName, CenterCommission, CommissionCurrency })
                c.Text = "";
            // The combo boxes lose both their selection and any typed text.
            foreach (ComboBox c in new[] { BEN_ID_TYPE, BEN_NATIONALITY, PURPOSE_ID, RECEIPT_CURR_ID })
            {
                c.SelectedIndex = -1;
                c.Text = "";
            }
            // A custom format of a single space makes the pickers look blank. Their Text is then
            // shorter than 9 characters, which button_Save_Click reads as no date.
            foreach (DateTimePicker d in new[] { RECID_ISSUE_DATE, BEN_EXP_DATE })
            {
                d.Format = DateTimePickerFormat.Custom;
                d.CustomFormat = " ";
            }
            Eshaaar = ""; ExtraComm = ""; USERID = ""; SENDER_ADDRESS = "";
            byteImage1 = null; byteImage2 = null;
            pictureBox1.Image = null; pictureBox2.Image = null;
            // comboBox1 and dataGridView1 are unbound and data_Ben is replaced, so nothing from
            // the previous row remains in them.
            comboBox1.DataSource = null; dataGridView1.DataSource = null; data_Ben = new System.Data.DataTable();
            checkBox1.Visible = false;
            // The receiver fields, the date pickers and every action and image button are locked.
            // dGV_CellClick and the payout reply reopen the ones that their state allows.
            BEN_ID_NUMBER.ReadOnly = BEN_MOBILE2.ReadOnly = BEN_ISSUE_PLACE.ReadOnly = BEN_ADDRESS.ReadOnly = PURPOSE_DESCRIPTION.ReadOnly = true;
            BEN_ID_TYPE.Enabled = BEN_NATIONALITY.Enabled = RECID_ISSUE_DATE.Enabled = BEN_EXP_DATE.Enabled = false;
            button_Save.Enabled = button_ِApplay.Enabled = button_RoolBack.Enabled = button_Print.Enabled = button_Edit.Enabled = false;
            button_OPEN_img1.Enabled = button_OPEN_img2.Enabled = button_Scan_img1.Enabled = button_Scan_img2.Enabled = false;
        }

        /// <summary>Loads the branch's payouts of the chosen date into the list (on the worker).</summary>
        private void button_Update_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws while the worker is still running, so a click during a load is
            // ignored instead.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Shows Program.CONV_CHAR's result for the amount and currency name. The amount is parsed
        /// first, so 0100 is passed as 100, and text that doesn't parse leaves the label unchanged.
        /// </summary>
        private void TRANSACTION_AMOUNT_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (TRANSACTION_AMOUNT.Text.Trim() == "")
                    label_ORIGINATION_AMOUNT.Text = "";
                else
                    label_ORIGINATION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(TRANSACTION_AMOUNT.Text.Trim()).ToString(), DESTINATION_CURRENCY.Text.Trim(), "");
            }
            catch { }
        }

        /// <summary>
        /// Any change to the receipt amount recalculates the fee through get_FEE_AMOUNT.
        /// </summary>
        private void RECEIPT_AMOUNT_TextChanged(object sender, EventArgs e)
        {
            get_FEE_AMOUNT();
        }
    }
}
