/*
 * Looks up a remittance by the code the user typed and fills the transfer form with the result. A
 * click on the find button clears the form, checks the code and service inputs, and builds a
 * request with the user, service and machine identity fields plus a generated external code. It
 * sends the request through CLS_Connector.api_Process as "getBranchRemitNew" and reads the first
 * row of the JSON reply as a DataTable. The row's ResCode either stops the lookup, asks the user
 * to confirm a notice, or lets it continue. Each field is then copied into its control on its own,
 * and the remittance's status and delivery state decide which buttons and beneficiary inputs are
 * unlocked.
 */
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace FendaTec
{
    public partial class Form_Transfer_money : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Handles the find click in five stages: clear, validate, build and send the request,
        /// check the result code, then fill and unlock. Exceptions are caught at almost every step
        /// and ignored, so a failed call or a bad reply leaves the form as Clear_text left it and
        /// shows no error.
        /// </summary>
        private void button_Find_Remiting_Click(object sender, EventArgs e)
        {
            
            try
            {

                // Clearing runs before validation, so even a rejected attempt with an empty code
                // wipes the previous result from the form.
                Clear_text();
            }
            catch 
            {
            
            }
            try
            {
                // An all-whitespace code counts as empty; the user gets a message, focus moves to
                // the code box, and no request is sent.
                if ((REMIT_CODE.Text.Trim() == string.Empty))
                {

                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال رقم الحوالة");
                    REMIT_CODE.Focus();
                    return;
                }
            }
            catch
            { 
            
            }

            try
            {
                // The service choice is checked by its display text, not by SelectedValue, so a
                // non-empty text still passes here even if SelectedValue later converts to
                // something unexpected.
                if ((Srvc.Text.Trim() == string.Empty))
                {

                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإختيار خدمة الصرف");
                    REMIT_CODE.Focus();
                    return;
                }
            }
            catch
            { 
            
            }

            // Checking Chek_Serch_Type sends search type "1" in In_Serch_TYPE; leaving it
            // unchecked sends "0".
            String B_chek = "0";
            if (Chek_Serch_Type.Checked)
            {
                B_chek = "1";
            }
            else {
                B_chek = "0";
            }
            // checkBox1 is reset and hidden before every lookup; only a ResCode of "2" shows it
            // again.
            checkBox1.Checked = true;
            checkBox1.Visible = false;
             
            Random ran = new Random();
            // Random.Next has an exclusive upper bound, so text_id falls between 10000 and
            // 99999999. For example, an AgntCode of "07" with text_id 52341 gives the external
            // code "0752341".
            int text_id = ran.Next(10000, 100000000);
            String Ex_REMIT_CODE = Program.AgntCode + Convert.ToString(text_id);

            try
            {
                // The anonymous object's property names are the parameter names handed to
                // api_Process. Convert.ToInt32 turns a null SelectedValue into 0, but a value it
                // cannot convert throws, and the outer catch then ends the lookup silently.
                var DD = new
                {
                    In_User_ID = Program.ID_User,
                    In_Remit_Code = REMIT_CODE.Text.Trim(),
                    In_Branch_DEST_Id = Convert.ToInt32(Srvc.SelectedValue),
                    In_Order_By = "1",
                    In_Ex_REMIT_CODE = Ex_REMIT_CODE,
                    In_Find_By_Code = 1,
                    In_Serch_TYPE = B_chek,
                    In_User_Authenticate = 1,
                    In_ComputerName = Program.PCNAME,
                    In_Mac_Address = Program.MAC_Address,
                    In_Computer_Name = Program.Computer_Name,
                    In_User_Name = Environment.UserName,
                    In_IP_Address = Program.IP_Address,
                    In_IDBoard = Program.ID_MotherBoard,
                    In_MAC_ID = Program.ID_MAC,
                    In_IdComputer = Program.TELL_ID
                };

                CLS_Connector con = new CLS_Connector();
                String SData = con.api_Process("getBranchRemitNew", DD);

                try
                {
                    // A reply of exactly "[]" means nothing was found, and the else branch returns
                    // without touching the form. Any other text is parsed as a table, and only its
                    // first row is read.
                    if (SData != "[]")
                    {
                        DataTable dataTable = JsonConvert.DeserializeObject<DataTable>(SData);
                        // ResCode "0" means the server refused the lookup; its ResMsg is shown as
                        // information and the form stays cleared.
                        if ((Convert.ToString(dataTable.Rows[0]["ResCode"].ToString()).ToString() == "0"))
                        {
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("info", (string)dataTable.Rows[0]["ResMsg"].ToString());
                            return;
                        }
                        else if ((Convert.ToString(dataTable.Rows[0]["ResCode"].ToString()).ToString() 
                            == "2"))
                        {
                            // ResCode "2" carries a notice the user must accept. Declining it
                            // clears Eshaaar and stops; accepting it keeps the message in Eshaaar
                            // and shows it as checkBox1's text. Any other code goes straight on to
                            // filling the form.
                            if (!CLS_MessagBox.Messag_Data_return_Check("stop", "إشعار", (string)dataTable.Rows[0]["ResMsg"].ToString()))
                            {

                                Eshaaar = "";
                                return;
                            }
                            Eshaaar = dataTable.Rows[0]["ResMsg"].ToString().ToString();

                            checkBox1.Visible = true;
                            checkBox1.Checked = true;
                            button_Save.Enabled = false;
                            checkBox1.Text = Eshaaar.ToString();
                            button_Save.Enabled = true;
                            Eshaaar = dataTable.Rows[0]["ResMsg"].ToString().ToString();
                        }

                        try
                        {
                            // These locks are set before the fields are filled; the PENDING branch
                            // further down can undo them.
                            BEN_ID_NUMBER.ReadOnly = true;
                            button_IdValid.Enabled = true;
                            PURPOSE_DESCRIPTION.ReadOnly = true;
                            
                        }
                        catch { }
                        try
                        {
                            // From here each column is copied inside its own try, so a missing
                            // column or a value that won't parse skips only that control and the
                            // others are still filled.
                            REMIT_CODE.Text = dataTable.Rows[0]["RemitCode"].ToString(); ;
                        }
                        catch { }
                        try
                        {
                            // Only service value "10" fills the agent note from DeliveredNote; for
                            // other services agentNote keeps whatever Clear_text left.
                            if ((Srvc.SelectedValue.ToString()=="10"))
                            {
                                agentNote.Text = dataTable.Rows[0]["DeliveredNote"].ToString();
                            }
                        }
                        catch { }
                        try
                        {
                            this.REMIT_DATE.Text = dataTable.Rows[0]["RemitDate"].ToString().ToString();
                        }
                        catch { }
                        try
                        {
                            INCOM_SEQ.Text = dataTable.Rows[0]["TheNumber"].ToString();
                        }
                        catch { }
                        try
                        {
                            REMIT_SEQ.Text = dataTable.Rows[0]["REMIT_SEQ"].ToString();
                        }
                        catch { }
                        try
                        {
                            // Parsing to double and back normalises the amount using the current
                            // culture; for example "100.50" becomes "100.5". A non-numeric amount
                            // leaves the box unchanged.
                            TRANSACTION_AMOUNT.Text = double.Parse(dataTable.Rows[0]["TransactionAmount"].ToString()).ToString(); ;
                        }
                        catch { }
                        try
                        {
                            DESTINATION_CURRENCY.Text = dataTable.Rows[0]["RemittanceCurrencyName"].ToString();
                        }
                        catch { }
                        try
                        {
                            SENDER_NAME.Text = dataTable.Rows[0]["SenderName"].ToString();
                        }
                        catch { }
                        try
                        {
                            // SENDER_ADDRESS is a field set to an empty string, not a control
                            // filled from the reply.
                            SENDER_ADDRESS = "";
                        }
                        catch { }
                        try
                        {
                            SENDER_MOBILE.Text = dataTable.Rows[0]["SenderMobile"].ToString();
                        }
                        catch { }
                        try
                        {
                            BEN_NAME.Text = dataTable.Rows[0]["BenName"].ToString();
                        }
                        catch { }

                        try
                        {
                            this.BEN_ADDRESS.Text = dataTable.Rows[0]["BEN_ADDRESS"].ToString();
                        }
                        catch { }
                        try
                        {
                            // The receipt amount and currency are taken from the same
                            // TransactionAmount and RemittanceCurrencyName columns as the
                            // transaction fields.
                            RECEIPT_AMOUNT.Text = double.Parse(dataTable.Rows[0]["TransactionAmount"].ToString()).ToString(); ;
                        }
                        catch
                        { }
                        try
                        {
                            RECEIPT_CURR_ID.Text = dataTable.Rows[0]["RemittanceCurrencyName"].ToString(); ;
                        }
                        catch { }
                        try
                        {
                            RECEIPT_EXCH_RATE.Text = double.Parse(dataTable.Rows[0]["RECEIPT_EXCH_RATE"].ToString()).ToString();
                        }
                        catch { }

                        try
                        {
                            PaidCurrName.Text = dataTable.Rows[0]["PaidCurrName"].ToString();
                        }
                        catch
                        { }
                        // CH stays 0 only when PaidCurrName holds a whole number, such as "1".
                        // Only then is the raw column value passed through Program.S_Curr_Name;
                        // text that is not a number is left as it is.
                        int CH = 0;
                        try
                        { int BL = int.Parse(PaidCurrName.Text.Trim()); }
                        catch { CH = 1; }
                        if (CH == 0)
                        {
                            PaidCurrName.Text = Program.S_Curr_Name(dataTable.Rows[0]["PaidCurrName"].ToString());

                        }
                        try
                        {
                            BEN_MOBILE.Text = dataTable.Rows[0]["BenMobile"].ToString();
                        }
                        catch { }

                        try
                        {
                            DeliverStatus.Text = dataTable.Rows[0]["DeliverStatus"].ToString().Trim();
                        }
                        catch { }
                        try
                        {
                            Status.Text = dataTable.Rows[0]["Status"].ToString().Trim();
                        }
                        catch { }

                        try
                        {
                            REMIT_TYPE.Text = dataTable.Rows[0]["REMIT_TYPE"].ToString().Trim();
                        }
                        catch { }
                        try
                        {
                            REMIT_TYPE_id.Text = dataTable.Rows[0]["REMIT_TYPE_id"].ToString().Trim();
                        }
                        catch { }
                        try
                        {
                            // Any remittance type id other than "1" gets the sender account name
                            // and number appended after slashes. For example, type "X", name "N"
                            // and account "123" give "X/N/123".
                            if (dataTable.Rows[0]["REMIT_TYPE_id"].ToString().Trim() != "1")
                            {
                                REMIT_TYPE.Text = REMIT_TYPE.Text + "/" + dataTable.Rows[0]["SENDER_ACC_NAME"].ToString().Trim() + "/" + dataTable.Rows[0]["SENDER_ACCOUNT"].ToString().Trim();
                            }
                        }
                        catch { }
                        try
                        {
                            SENDER_ACCOUNT.Text = dataTable.Rows[0]["SENDER_ACCOUNT"].ToString().Trim();
                        }
                        catch { }
                        try
                        {
                            SENDER_ACC_ID.Text = dataTable.Rows[0]["SENDER_ACC_ID"].ToString().Trim();
                        }
                        catch { }

                        try
                        {
                            DELIVER_VIA.Text = dataTable.Rows[0]["DELIVER_VIA"].ToString().Trim(); ;
                        }
                        catch { }
                        try
                        {
                            DELIVER_VIA_id.Text = dataTable.Rows[0]["DELIVER_VIA_id"].ToString().Trim();
                        }
                        catch { }


                        try
                        {
                            // A DEPOSIT delivery gets the beneficiary account name and number
                            // appended the same way. Any other delivery value enables button_Edit
                            // instead.
                            if (dataTable.Rows[0]["DELIVER_VIA_id"].ToString().Trim() == "DEPOSIT")
                            {
                                DELIVER_VIA.Text = DELIVER_VIA.Text + "/" + dataTable.Rows[0]["BEN_ACC_NAME"].ToString().Trim() + "/" + dataTable.Rows[0]["BEN_ACCOUNT"].ToString().Trim();
                            }
                            else 
                            {
                                  button_Edit.Enabled = true;
                              
                            }
                        }
                        catch { }

                        try
                        {
                            // An empty type id gets only the sender account appended. If reading
                            // these columns throws, the catch sets the type to id "1" and the
                            // delivery to "PICKUP", each with its cash text, replacing what the
                            // steps above wrote.
                            if (dataTable.Rows[0]["REMIT_TYPE_id"].ToString().Trim() == "")
                            {
                                REMIT_TYPE.Text = REMIT_TYPE.Text + "/" + dataTable.Rows[0]["SENDER_ACCOUNT"].ToString().Trim(); ;
                            }
                        }
                        catch { REMIT_TYPE_id.Text = "1"; REMIT_TYPE.Text = "نقداً"; DELIVER_VIA_id.Text = "PICKUP"; DELIVER_VIA.Text = "نقداً"; }
                        try
                        {
                            BEN_ACCOUNT.Text = dataTable.Rows[0]["BEN_ACCOUNT"].ToString().Trim(); ;
                        }
                        catch { }

                        try
                        {
                            BEN_ACC_NAME.Text = dataTable.Rows[0]["BEN_ACC_NAME"].ToString().Trim();
                        }
                        catch { }
                        try
                        {
                            GLOBAL_CODE.Text = dataTable.Rows[0]["GLOBAL_CODE"].ToString().Trim();
                        }
                        catch { }


                        // The second mobile box gets the same BenMobile value; the PENDING branch
                        // below can make it editable.
                        try
                        {
                            this.BEN_MOBILE2.Text = dataTable.Rows[0]["BenMobile"].ToString();
                        }
                        catch { }

                        try
                        {
                            Label_Status.Text = dataTable.Rows[0]["Status"].ToString();
                        }
                        catch { }


                        try
                        {
                            this.RegionId.Text = dataTable.Rows[0]["RegionId"].ToString();
                        }
                        catch { }

                        try
                        {
                            // The purpose is matched by its description text; if setting it
                            // throws, the list falls back to SelectedValue 1.
                            this.PURPOSE_ID.Text = dataTable.Rows[0]["PurposeDescription"].ToString();
                        }
                        catch
                        {
                            this.PURPOSE_ID.SelectedValue = 1;
                        }
                        try
                        {
                            if (dataTable.Rows[0]["AgentCommission"].ToString() == "") { dataTable.Rows[0]["AgentCommission"] = "0"; }
                        }
                        catch { }
                        try
                        {
                            PaidComm.Text = double.Parse(dataTable.Rows[0]["PaidComm"].ToString()).ToString();
                        }
                        catch { }
                        try
                        {

                        }
                        catch { }
                        // ExtraComm and USERID are stored in form fields, not controls, so they
                        // stay available to other handlers after this method returns.
                        try
                        {
                            ExtraComm = dataTable.Rows[0]["ExtraComm"].ToString();
                        }
                        catch { }

                        try
                        {
                            // The same SoucrceName column feeds both the source name box and the
                            // source agent box.
                            SoucrceName.Text = dataTable.Rows[0]["SoucrceName"].ToString();
                        }
                        catch { }
                        try
                        {
                            SOURCE_AGENT.Text = dataTable.Rows[0]["SoucrceName"].ToString();
                        }
                        catch { }

                        try
                        {
                            USERID = dataTable.Rows[0]["USERID"].ToString();
                        }
                        catch { }
                        try
                        {
                            // The amount is parsed and turned back into text before it goes to
                            // Program.CONV_CHAR with the currency name and an empty third
                            // argument; the result goes to the amount label.
                            label_ORIGINATION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(dataTable.Rows[0]["TransactionAmount"].ToString().Trim()).ToString(), dataTable.Rows[0]["RemittanceCurrencyName"].ToString().Trim(), "");

                        }
                        catch { }
                        // Status "9" turns off saving and turns on apply and rollback. The PENDING
                        // checks below run after this, so their settings win wherever both touch a
                        // control.
                        if ((Status.Text.Trim() == "9"))
                        {
                            button_Save.Enabled = false;
                            button_ِApplay.Enabled = true;
                            button_RoolBack.Enabled = true;
                        }


                        // These checks sit outside any inner try, so a missing DeliverStatus
                        // column throws into the catch below and leaves the buttons as they were.
                        // The lowercase "status" still finds the Status column because DataTable
                        // column lookup falls back to a case-insensitive match.
                        if ((Convert.ToString(dataTable.Rows[0]["DeliverStatus"].ToString()).ToString().Trim() == "PENDING") && (Convert.ToString(dataTable.Rows[0]["status"].ToString()).ToString().Trim() == "1"))
                        {

                            // A pending remittance with status "1" can still be paid. Saving is
                            // enabled, rollback and print are disabled, the notice checkbox is
                            // hidden again, and the beneficiary identity, address, purpose and
                            // image inputs become editable.
                            Chek_Serch_Type.Checked = false;
                            button_Save.Enabled = true;
                            button_RoolBack.Enabled = false;
                            button_Print.Enabled = false;
                            checkBox1.Visible = false;
                            BEN_MOBILE2.ReadOnly = false;
                            BEN_NATIONALITY.Enabled = true;
                            BEN_ISSUE_PLACE.ReadOnly = false;
                            BEN_EXP_DATE.Enabled = true; ;
                            RECID_ISSUE_DATE.Enabled = true; ;
                            BEN_ID_TYPE.Enabled = true; ;
                            BEN_ID_NUMBER.ReadOnly = false;
                            BEN_ADDRESS.ReadOnly = false;
                            PURPOSE_DESCRIPTION.ReadOnly = false;
                            button_Print.Enabled = false;

                            //imges
                            button_OPEN_img1.Enabled = true;
                            button_OPEN_img2.Enabled = true;
                            button_Scan_img1.Enabled = true;
                            button_Scan_img2.Enabled = true;
                        }

                        // A pending remittance with status "9" keeps its image open and scan
                        // buttons disabled, alongside the apply and rollback buttons enabled
                        // above.
                        if ((Convert.ToString(dataTable.Rows[0]["DeliverStatus"].ToString()).ToString().Trim() == "PENDING") && (Convert.ToString(dataTable.Rows[0]["status"].ToString()).ToString().Trim() == "9"))
                        {
                            button_OPEN_img1.Enabled = false;
                            button_OPEN_img2.Enabled = false;
                            button_Scan_img1.Enabled = false;
                            button_Scan_img2.Enabled = false;
                        }
                       
                    
                    }
                    else{
                        return;
                    }
                }
                catch (Exception ex)
                {


                }



            }
            catch { }



        }



    }
}
