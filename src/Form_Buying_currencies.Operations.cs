/*
 * Carries a currency buy/sell operation through its later actions and fills the data it needs.
 * Resend, return, approve and cancel each ask for confirmation and pack the form fields into a
 * BuySellRequest tagged with an action word. They send it through Class2.api_Process under
 * "BuySellCurr" and read the JSON reply. When the reply's status is "1" they lock the fields, set
 * the buttons for the new state, store the returned TRA_CODE and then call button_Update_Click.
 * The other handlers pick the two accounts (the from account always first), work out tra_amount
 * from crossAmount and the rate, keep mirror fields and amount-in-words labels in step, check the
 * mobile number, clear the ID fields and print a voucher from a local RDLC report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json.Linq;

namespace FendaTec
{
    public partial class Form_Buying_currencies : Form
    {
        #region Variables


        #endregion
        //=====================================================================================

        #region Events
        //=====================================================================================
        //Clear Date
        private void setDateToNul(int type)
        {
             // Blanks a date picker by giving it a custom format of a single space, so it shows
             // nothing while its Value stays set. A type of 1 picks issueDate and any other value
             // picks expDate. The request builders below format Value with dd/MM/yyyy, so they
             // still send a date after the picker is blanked.
             try
              {
                   if (type == 1)
                    {
                        // The handler is detached before the format change so
                        // issueDate_ValueChanged cannot run during it. It is attached again
                        // straight after, so later user edits still reach it.
                        issueDate.ValueChanged -= issueDate_ValueChanged;
                        issueDate.Format = DateTimePickerFormat.Custom;
                        issueDate.CustomFormat = " ";
                        issueDate.ValueChanged += issueDate_ValueChanged;
                    }
                  else
               {
                   // Same detach, blank and reattach sequence as above, applied to expDate and its
                   // own handler.
                   expDate.ValueChanged -= expDate_ValueChanged;
                    expDate.Format = DateTimePickerFormat.Custom;
                    expDate.CustomFormat = " ";
                    expDate.ValueChanged += expDate_ValueChanged;
                }
               }
            catch
            {

            }
        }


        // Get All Reports
        private void button_Reports_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the reports form modally, so this handler does not continue until that
                // form is closed.
                Form_Buying_currenciesReports edit = new Form_Buying_currenciesReports();
                edit.ShowDialog();
              }
            catch (Exception a)
            {
                MessageBox.Show(a.Message);
            }
        }
        //#####################################################

        // Resend Operation
        private void button_resend_Click(object sender, EventArgs e)
        {
            try
            {
                // Confirmation prompt asking whether to resend the operation. It is shown in
                // MessageConfirmForm, whose result is read only after the dialog closes.
                string mess = "هل تريد بالتأكيد اعادة ارسال العملية؟";
                var form2 = new MessageConfirmForm();
                form2.MessageText.Text = mess;
                form2.ShowDialog();

                if (form2.result)
                {
                    // cash_acc is 1 when the cash option is checked and 2 otherwise, meaning the
                    // account option. The same mapping is repeated in every action handler.
                    int cash_acc = 0;
                    if (cashChoice.Checked) { cash_acc = 1; } else { cash_acc = 2; }

                    // The side sent to the server is "S" when sell is checked and "B" in every
                    // other case, including when neither option is checked.
                    string sel_bay = "";
                    if (sellChoice.Checked)  {sel_bay = "S";} else {sel_bay = "B"; }

                    var ws = new BuySellRequest<string, string, string, string, string, double, double, double, string, dynamic, dynamic, string, string, int, dynamic, dynamic, string, string, string, string , dynamic, string, string, string, string, int, string, string, string, string, string, string>
                      (Program.Branches_ID,Program.ID_User, "RESEND", clientName.Text, clientMobile.Text, Convert.ToDouble(tra_amount.Text),
                      Convert.ToDouble(exchRate.Text), Convert.ToDouble(crossAmount.Text), transNotes.Text, fromCurrList.SelectedValue, toCurrList.SelectedValue, 
                      accName.Text, sel_bay, 1, purposeList.SelectedValue, IdType.SelectedValue, IdNumber.Text, issuePlace.Text, issueDate.Value.ToString("dd/MM/yyyy"), expDate.Value.ToString("dd/MM/yyyy"),
                      NationalityList.SelectedValue, fromAcc.Text, toAcc.Text, clientId.Text, opr_no.Text, cash_acc, Program.Computer_Name, Environment.UserName
                    , Program.MAC_Address, Program.IP_Address, Program.ID_MotherBoard, Program.ID_MAC);
                    
                    Class2 j = new Class2();
                    // api_Process receives the endpoint name and the request and returns a string.
                    // JObject.Parse throws if that string is not JSON, and a reply without
                    // "status" makes the lookup throw; both cases end in the catch below.
                    string result = j.api_Process("BuySellCurr",ws);

                    dynamic jsonO = JObject.Parse(result);
                    // After a successful resend the operation can be approved, returned,
                    // cancelled, resaved or updated again. Resend and print are switched off.
                    if (jsonO["status"].ToString() == "1")
                    {
                        LockFiled();
                        button_new.Enabled = true;
                        button_Save.Enabled = false;
                        button_RoolBack.Enabled = false;
                        button_resave.Enabled = true;
                        button_approve.Enabled = true;
                        button_return.Enabled = true;
                        button_resend.Enabled = false;
                        button_Print.Enabled = false;
                        button_Reports.Enabled = true;
                        button_Update.Enabled = true;
                        button_Exit.Enabled = true;
                        button_cancle.Enabled = true;
                        // The operation number shown on the form is replaced with the TRA_CODE
                        // from the server's reply.
                        opr_no.Text = jsonO["TRA_CODE"].ToString();
                    }
                    // The server's stMsg is shown whether the action succeeded or failed.
                    MessageBox.Show(jsonO["stMsg"].ToString());
                    // Status is checked a second time so that button_Update_Click runs only on
                    // success, and only after the user has closed the message box.
                    if (jsonO["status"].ToString() == "1")
                    {
                        button_Update_Click(sender, e);
                    }
                }
                else
                {
                    // A declined confirmation returns before any request is built, so the form and
                    // its buttons stay as they were.
                    return;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        //####################################################################################


        //Return Opertaion

        private void button_return_Click(object sender, EventArgs e)
        {
            try
            {
               
                // Same confirm, build, send and parse sequence as resend, with the action word
                // "RETURN".
                string mess = "هل تريد بالتأكيد ارجاع العملية؟";
                var form2 = new MessageConfirmForm();
                form2.MessageText.Text = mess;
                form2.ShowDialog();

                if (form2.result)
                {
                    int cash_acc = 0;
                    if (cashChoice.Checked) { cash_acc = 1; } else { cash_acc = 2; }

                    string sel_bay = "";
                    if (sellChoice.Checked) { sel_bay = "S"; } else { sel_bay = "B"; }

                    var ws = new BuySellRequest<string, string, string, string, string, double, double, double, string, dynamic, dynamic, string, string, int, dynamic, dynamic, string, string, string, string , dynamic, string, string, string, string, int, string, string, string, string, string, string>
                        (Program.Branches_ID, Program.ID_User, "RETURN", clientName.Text, clientMobile.Text, Convert.ToDouble(tra_amount.Text),
                        Convert.ToDouble(exchRate.Text), Convert.ToDouble(crossAmount.Text), transNotes.Text, fromCurrList.SelectedValue, toCurrList.SelectedValue,
                        accName.Text, sel_bay, 1, purposeList.SelectedValue, IdType.SelectedValue, IdNumber.Text, issuePlace.Text, issueDate.Value.ToString("dd/MM/yyyy"), expDate.Value.ToString("dd/MM/yyyy"),
                        NationalityList.SelectedValue, fromAcc.Text, toAcc.Text, clientId.Text, opr_no.Text, cash_acc, Program.Computer_Name, Environment.UserName
                    , Program.MAC_Address, Program.IP_Address, Program.ID_MotherBoard, Program.ID_MAC);
     
                    Class2 j = new Class2();
                    string result = j.api_Process("BuySellCurr", ws);

                    dynamic jsonO = JObject.Parse(result);

                    if (jsonO["status"].ToString() == "1")
                    {
                        LockFiled();
                        button_new.Enabled = true;
                        button_Save.Enabled = false;
                        button_RoolBack.Enabled = false;
                        // Resave is enabled only when the operation's user ID in userId.Text
                        // equals the logged-in Program.ID_User. For example, "15" against "15"
                        // enables it, and "15" against "7" leaves it disabled.
                        if (userId.Text == Program.ID_User)
                        { button_resave.Enabled = true; }
                          else
                              { button_resave.Enabled = false; }

                        // After a return, the operation can no longer be approved or returned
                        // again.
                        button_approve.Enabled = false;
                        button_return.Enabled = false;
                       
                        // Resend follows the same user check as resave, so only the operation's
                        // own user can resend a returned operation.
                        if (userId.Text == Program.ID_User)
                        { button_resend.Enabled = true; }
                        else
                        { button_resend.Enabled = false; }


                        // button_cancle is not set in this branch, so it keeps the state it had
                        // before the return.
                        button_Print.Enabled = false;
                        button_Reports.Enabled = true;
                        button_Update.Enabled = true;
                        button_Exit.Enabled = true;
                        opr_no.Text = jsonO["TRA_CODE"].ToString();
                   }
                    MessageBox.Show(jsonO["stMsg"].ToString());
                    if (jsonO["status"].ToString() == "1")
                    {
                        button_Update_Click(sender, e);
                    }
                }
                else
                {
                    return;

                }



            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        //#############################

        //approve Operation
        private void button_approve_Click(object sender, EventArgs e)
        {
            try
            {
                
                // Approval confirmation. The flow matches the other actions, plus changes to local
                // status and print rights.
                string mess = "هل تريد بالتأكيد تحقيق العملية؟";
                var form2 = new MessageConfirmForm();
                form2.MessageText.Text = mess;
                form2.ShowDialog();

                if (form2.result)
                {
                        // Print is switched off before the request is sent. It is switched back on
                        // only by the success branch below, so a failed approval leaves printing
                        // disabled.
                        button_Print.Enabled = false;

                        int cash_acc = 0;
                        if (cashChoice.Checked) { cash_acc = 1; } else { cash_acc = 2; }

                        string sel_bay = "";
                        if (sellChoice.Checked) { sel_bay = "S"; } else { sel_bay = "B"; }

                        // Same request layout as the other actions, with the action word
                        // "APPROVE".
                        var ws = new BuySellRequest<string, string, string, string, string, double, double, double, string, dynamic, dynamic, string, string, int, dynamic, dynamic, string, string, string, string , dynamic, string , string, string, string, int, string, string, string, string, string, string>
                      (Program.Branches_ID, Program.ID_User, "APPROVE", clientName.Text, clientMobile.Text, Convert.ToDouble(tra_amount.Text),
                     Convert.ToDouble(exchRate.Text), Convert.ToDouble(crossAmount.Text), transNotes.Text, fromCurrList.SelectedValue, toCurrList.SelectedValue,
                        accName.Text, sel_bay, 1, purposeList.SelectedValue, IdType.SelectedValue, IdNumber.Text, issuePlace.Text, issueDate.Value.ToString("dd/MM/yyyy"), expDate.Value.ToString("dd/MM/yyyy"),
                        NationalityList.SelectedValue, fromAcc.Text, toAcc.Text, clientId.Text, opr_no.Text, cash_acc, Program.Computer_Name, Environment.UserName
                         , Program.MAC_Address, Program.IP_Address, Program.ID_MotherBoard, Program.ID_MAC);
        


                    Class2 j = new Class2();
                    string result = j.api_Process("BuySellCurr", ws);

                    dynamic jsonO = JObject.Parse(result);

                        // After approval every workflow button is off, including cancel. New,
                        // reports, update, exit and print stay available.
                        if (jsonO["status"].ToString() == "1")
                        {
                            LockFiled();
                            button_new.Enabled = true;
                            button_Save.Enabled = false;
                            button_RoolBack.Enabled = false;
                            button_resave.Enabled = false;
                            button_approve.Enabled = false;
                            button_return.Enabled = false;
                            button_resend.Enabled = false;
                            button_Print.Enabled = true;
                            button_Reports.Enabled = true;
                            button_Update.Enabled = true;
                            button_Exit.Enabled = true;
                            button_cancle.Enabled = false;
                            // stCode "1" is what button_Print_Click checks when an approval
                            // privilege flag is set, so this line is what unlocks printing in that
                            // mode. statusDesc holds the approved label that is printed as
                            // transStatus on the voucher.
                            stCode.Text = "1";
                            statusDesc.Text = "معتمدة";

                            opr_no.Text = jsonO["TRA_CODE"].ToString();

                        }
                    MessageBox.Show(jsonO["stMsg"].ToString());
                    if (jsonO["status"].ToString() == "1")
                    {
                        button_Update_Click(sender, e);
                    }
                }
                else
                {
                    return;

                }



            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        //################################

        // cancle operation
        private void button_cancle_Click(object sender, EventArgs e)
        {
            try
            {
               
                // Cancel confirmation, followed by the same request flow.
                string mess = "هل تريد بالتأكيد الغاء العملية؟";
                var form2 = new MessageConfirmForm();
                form2.MessageText.Text = mess;
                form2.ShowDialog();

                if (form2.result)
                {
                        // As in approve, print stays disabled unless the cancel succeeds.
                        button_Print.Enabled = false;

                        int cash_acc = 0;
                        if (cashChoice.Checked) { cash_acc = 1; } else { cash_acc = 2; }

                        string sel_bay = "";
                        if (sellChoice.Checked) { sel_bay = "S"; } else { sel_bay = "B"; }

                        // Same request layout, with the action word spelled exactly as written
                        // here.
                        var ws = new BuySellRequest<string, string, string, string, string, double, double, double, string, dynamic, dynamic, string, string, int, dynamic, dynamic, string, string, string, string , dynamic, string, string, string, string, int, string, string, string, string, string, string>
                        (Program.Branches_ID, Program.ID_User,"CANCEl", clientName.Text, clientMobile.Text, Convert.ToDouble(tra_amount.Text),
                     Convert.ToDouble(exchRate.Text), Convert.ToDouble(crossAmount.Text), transNotes.Text, fromCurrList.SelectedValue, toCurrList.SelectedValue,
                        accName.Text, sel_bay, 1, purposeList.SelectedValue, IdType.SelectedValue, IdNumber.Text, issuePlace.Text, issueDate.Value.ToString("dd/MM/yyyy"), expDate.Value.ToString("dd/MM/yyyy"),
                        NationalityList.SelectedValue, fromAcc.Text, toAcc.Text, clientId.Text, opr_no.Text, cash_acc, Program.Computer_Name, Environment.UserName
                    , Program.MAC_Address, Program.IP_Address, Program.ID_MotherBoard, Program.ID_MAC);

                  
                    Class2 j = new Class2();
                    string result = j.api_Process("BuySellCurr", ws);

                    dynamic jsonO = JObject.Parse(result);

                    // A cancelled operation leaves only new, reports, update and exit enabled, and
                    // every workflow action is closed.
                    if (jsonO["status"].ToString() == "1")
                        {
                            LockFiled();
                            button_new.Enabled = true;
                            button_Save.Enabled = false;
                            button_RoolBack.Enabled = false;
                            button_resave.Enabled = false;
                            button_approve.Enabled = false;
                            button_return.Enabled = false;
                            button_cancle.Enabled = false;
                            button_resend.Enabled = false;
                            button_Print.Enabled = false;
                            button_Reports.Enabled = true;
                            button_Update.Enabled = true;
                            button_Exit.Enabled = true;
                            opr_no.Text = jsonO["TRA_CODE"].ToString();

                        }
                    MessageBox.Show(jsonO["stMsg"].ToString());
                    if (jsonO["status"].ToString() == "1")
                    {
                        button_Update_Click(sender, e);
                    }
                }
                else
                {
                    return;

                }



            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }


        //######################################
        private void OperationStatus_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Opens the account search for the first (from) party. It is filtered by the currency
        /// selected in fromCurrList, with IsBox and IsMyAcc set to "0" and the operation type
        /// "BuySell". If nothing is selected in fromCurrList, SelectedValue.ToString throws, the
        /// empty catch swallows it, and no dialog appears.
        /// </summary>
        private void searchFromAccount_Click(object sender, EventArgs e)
        {
            try
            {
                Form_search_accounts showSearch = new Form_search_accounts();
                showSearch.showBalancePriv = false;
                showSearch.curr.Text = fromCurrList.SelectedValue.ToString();
                showSearch.IsBox.Text = "0";
                showSearch.IsMyAcc.Text = "0";
                showSearch.operationType.Text = "BuySell";
                showSearch.showBalancePriv = false;
                // When Program.SELLBUY_ACC_InterBranch is 0, the branch filter is fixed to the
                // current branch and locked. Any other value leaves the branch blank and editable,
                // so accounts from other branches can be searched.
                if(Program.SELLBUY_ACC_InterBranch == 0)
                {
                    showSearch.braId.Text = Program.Branches_ID;
                    showSearch.braId.Enabled = false;
                 }
                else
                {
                    showSearch.braId.Text = "";
                    showSearch.braId.Enabled = true;
                }
                showSearch.ShowDialog();
                if (showSearch.result)
                {
                    // Picking a new from account clears the to account and its name, because the
                    // to-account search is limited to the from account's customer.
                    toAcc.Text = "";
                    accName2.Text = "";
                
                    // The from account's number, name and customer number are copied from the
                    // dialog. fromCustId is the value searchToAccount_Click later uses to limit
                    // its search.
                    fromAcc.Text = showSearch.accountNumber.Text;
                    accName.Text = showSearch.accountName.Text;
                    fromCustId.Text = showSearch.customerNo.Text;
                     // currCode keeps the chosen account's currency code as the dialog reports it.
                     currCode = showSearch.currCode.Text;
                    // Clearing clientName here lets the next to-account selection fill it with
                    // that account's name.
                    clientName.Text = "";
                }
            }
            catch
            {
            }

        }
        private void searchToAccount_Click(object sender, EventArgs e)
        {
            try
            {
                    // A from account must be chosen first. Without one, only the message below is
                    // shown and no dialog opens.
                    if (!string.IsNullOrEmpty(fromAcc.Text))
                    {
                        // The search is locked to the from account's customer number, the current
                        // branch and the selected currency, with the operation type "BuySell0".
                        // getAcc is called before ShowDialog so the dialog opens already loaded.
                        Form_search_accounts showSearch = new Form_search_accounts();
                        showSearch.accNo.Text = fromCustId.Text;
                        showSearch.accNo.Enabled = false;
                        showSearch.braId.Enabled = false;
                        showSearch.braId.Text = Program.Branches_ID;
                        showSearch.CustName.Enabled = false;

                        showSearch.curr.Text = fromCurrList.SelectedValue.ToString();
                        showSearch.showBalancePriv = false;
                        showSearch.IsBox.Text = "0";
                        showSearch.IsMyAcc.Text = "0";
                        showSearch.operationType.Text = "BuySell0";
                        showSearch.getAcc();
                        showSearch.ShowDialog();
                        if (showSearch.result)
                        {
                            toAcc.Text = showSearch.accountNumber.Text;
                            accName2.Text = showSearch.accountName.Text;
                            // The to currency is set from currCode2 converted to Int32. If that
                            // text is not numeric, the conversion throws after toAcc and accName2
                            // have already been filled, and the empty catch hides the error.
                            toCurrList.SelectedValue = Convert.ToInt32(showSearch.currCode2.Text);
                        // The client name is filled from the to account only when it is empty, so
                        // a name the user has typed is kept.
                        if (string.IsNullOrEmpty(clientName.Text))
                        {
                            clientName.Text = showSearch.accountName.Text;
                        }
                    }


                }
                    else
                    {
                        // Message saying the first party's account must be chosen first. It is
                        // cleared when focus leaves the search button.
                        error_notes.Text = "لابد من اختيار حساب الطرف الأول أولاً";
                    }
            }
            catch
            {
            }
        }

        private void searchToAccount_Leave(object sender, EventArgs e)
        {
            error_notes.Text = "";
        }

        private void crossAmount_Leave(object sender, EventArgs e)
        {
            try
            {
                // Nothing is done for an empty crossAmount, so the derived fields keep their old
                // values.
                if (!string.IsNullOrEmpty(crossAmount.Text))
                {
                    // Reformats the amount with thousands separators and two decimals: "1234.5"
                    // becomes "1,234.50". Text that is not a decimal is left as typed, and the
                    // conversions below then throw into the outer empty catch.
                    try { crossAmount.Text = Convert.ToDecimal(crossAmount.Text).ToString("#,##0.00"); } catch { }
                    // crossAmount2 mirrors the formatted value.
                    crossAmount2.Text = crossAmount.Text;
                    // With no rate, getExcPrice(1) is consulted. A result of "0" or "" clears the
                    // amount and stops, so no tra_amount is derived without a price.
                    if (string.IsNullOrEmpty(exchRate.Text))
                    {
                        var exPrice = getExcPrice(1); if (exPrice == "0" || exPrice == "") { crossAmount.Text = ""; return; }
                    }
                    // oper_math chooses how the rate applies. With crossAmount 1,000.00 and rate
                    // 3, a value of 1 gives 1000 / 3 = 333.33 after rounding to 2 places, and any
                    // other value gives 1000 * 3 = 3000.
                    if (oper_math == 1)
                    {
                        tra_amount.Text = Math.Round(Convert.ToDouble(crossAmount.Text) / Convert.ToDouble(exchRate.Text), 2).ToString();
                    }
                    else
                    {
                        tra_amount.Text = Math.Round(Convert.ToDouble(crossAmount.Text) * Convert.ToDouble(exchRate.Text), 2).ToString();
                    }
                    // tra_amount2 mirrors the derived amount.
                    tra_amount2.Text = tra_amount.Text;

                }
            }
            catch
            {

            }

        }

        private void clientMobile_Leave(object sender, EventArgs e)
        {
            try
            {

                if (!string.IsNullOrEmpty(clientMobile.Text))
                {

                    // TextLength counts every character, spaces included. For example, "12345678"
                    // (8 characters) turns the box red, keeps focus on it and shows a message that
                    // at least 9 digits are needed.
                    if (clientMobile.TextLength < 9)
                    {
                        clientMobile.BackColor = Color.Red;
                        clientMobile.Focus();
                        notes2.Text = "يجب أن يكون رقم الموبايل أكبر من او يساوي 9 أرقام";

                    }
                    else
                    {
                        // A length of 9 or more, or an empty box, resets the colour and clears the
                        // message.
                        clientMobile.BackColor = Color.White;
                        notes2.Text = "";
                    }
                }
                else
                {
                    clientMobile.BackColor = Color.White;
                    notes2.Text = "";
                }

            }
            catch
            {

            }
        }
        //Print  
        private void button_Print_Click(object sender, EventArgs e)
        {
            try
            {
                string headerTitle = "";
                // If any of the three approval privilege flags is 1, the voucher prints only for
                // an operation whose stCode is "1", which the approve handler sets. If none of the
                // flags is set, printing goes ahead whatever the status.
                if (Program.SELLB_CURR_AprvPrv == 1 || Program.SELLB_CURRACC_AprvPrv == 1 || Program.APPSELLB_CURR == 1)
                {

                    if (stCode.Text != "1")
                    {
                        return;
                    }
                }


                    // The viewer is reset and pointed at the embedded RDLC voucher before any data
                    // is bound.
                    Form_Report_View report = new Form_Report_View();
                    report.reportViewer1.ProcessingMode = ProcessingMode.Local;
                    report.reportViewer1.LocalReport.Refresh();
                    report.reportViewer1.Reset();
                    report.reportViewer1.LocalReport.ReportEmbeddedResource
                     = "FendaTec.Reports.Buying_currenciesVoucher.rdlc";


                    // Builds a one-row table whose column names match the report fields. The table
                    // is bound under the name "DataSet1", which has to match the dataset name
                    // inside the RDLC.
                    DataTable dt = new DataTable();
                    dt.Columns.Add(new DataColumn("UserName", typeof(string)));
                    dt.Columns.Add(new DataColumn("AgentName", typeof(string)));
                    dt.Columns.Add(new DataColumn("BranchName", typeof(string)));
                    dt.Columns.Add(new DataColumn("ReportTitle", typeof(string)));
                    dt.Columns.Add(new DataColumn("transDate", typeof(string)));
                    dt.Columns.Add(new DataColumn("exchRate", typeof(string)));
                    dt.Columns.Add(new DataColumn("execUser", typeof(string)));
                    dt.Columns.Add(new DataColumn("execBranchName", typeof(string)));
                    dt.Columns.Add(new DataColumn("fromCurr", typeof(string)));
                    dt.Columns.Add(new DataColumn("toCurr", typeof(string)));
                    dt.Columns.Add(new DataColumn("TransAmount", typeof(string)));
                    dt.Columns.Add(new DataColumn("crossAmount", typeof(string)));
                    dt.Columns.Add(new DataColumn("Notes", typeof(string)));
                    dt.Columns.Add(new DataColumn("clientName", typeof(string)));
                    dt.Columns.Add(new DataColumn("clientMobile", typeof(string)));
                    dt.Columns.Add(new DataColumn("transStatus", typeof(string)));
                    dt.Columns.Add(new DataColumn("fromAccount", typeof(string)));
                    dt.Columns.Add(new DataColumn("toAccount", typeof(string)));
                    dt.Columns.Add(new DataColumn("showAcc", typeof(string)));
                    dt.Columns.Add(new DataColumn("amountWord", typeof(string)));
                    dt.Columns.Add(new DataColumn("crossAmountWord", typeof(string)));
                    dt.Columns.Add(new DataColumn("tra_code", typeof(string)));
                DataRow dr = dt.NewRow();
                    dr["UserName"] = Program.name_User;
                    dr["AgentName"] = Program.Agnt_Name;
                    dr["BranchName"] = Program.Branches_Name;
                    dr["ReportTitle"] = "";
                    dr["transDate"] = transDateLB.Text;
                    dr["exchRate"] = exchRate.Text;
                    dr["execUser"] = execUser.Text;
                    dr["execBranchName"] = userBranch.Text;
                    dr["fromCurr"] = fromCurrName.Text;
                    dr["toCurr"] = toCurrNameLB.Text;
                    dr["TransAmount"] = tra_amount.Text;
                    dr["crossAmount"] = crossAmount.Text;
                    dr["Notes"] = transNotes.Text;
                    dr["clientName"] = clientName.Text;
                    dr["clientMobile"] = clientMobile.Text;
                    dr["transStatus"] = statusDesc.Text;
                    dr["fromAccount"] = accName.Text;
                    dr["toAccount"] = accName2.Text;
                    dr["showAcc"] = "1";
                    dr["amountWord"] = amountWord.Text;
                    dr["crossAmountWord"] = crossAmountWord.Text;
                    dr["tra_code"] = opr_no.Text;
                    dt.Rows.Add(dr);

                    if (dt.Rows.Count > 0)
                    {
                        ReportDataSource rptDataSource2 = new ReportDataSource("DataSet1", dt);
                        report.reportViewer1.LocalReport.DataSources.Clear();
                        report.reportViewer1.LocalReport.DataSources.Add(rptDataSource2);
                        // The array holds 23 parameters, and every name must exist in the RDLC or
                        // SetParameters throws, which the catch then shows. Indexes 0 to 22 are
                        // filled in order below.
                        ReportParameter[] parameters = new ReportParameter[23];
                        parameters[0] = new ReportParameter("UserName", Program.name_User);
                         parameters[1] = new ReportParameter("AgentName", GET_Detl.TEL_NUM);
                        parameters[2] = new ReportParameter("BranchName", Program.Branches_Name);
                        // The title depends on cash or account and on sell or buy. The AccChoice
                        // line runs second, so it decides slot 3 if both options are checked.
                        if (cashChoice.Checked) { if (sellChoice.Checked) { headerTitle = "بيــــع عملــــة (نقد)"; } else { headerTitle = "شــــراء عملــــة (نقد)"; } parameters[3] = new ReportParameter("ReportTitle", headerTitle); }
                        if (AccChoice.Checked) { if (sellChoice.Checked) { headerTitle = "بيــــع عملــــة (حساب)"; } else { headerTitle = "شـــراء عملــــة (حساب)"; } parameters[3] = new ReportParameter("ReportTitle", headerTitle); }

                    parameters[4] = new ReportParameter("transDate", transDateLB.Text);
                        parameters[5] = new ReportParameter("exchRate", exchRate.Text);
                        parameters[6] = new ReportParameter("execUser", execUser.Text);
                        parameters[7] = new ReportParameter("execBranchName", userBranch.Text);
                        parameters[8] = new ReportParameter("fromCurr", fromCurrName.Text);
                        parameters[9] = new ReportParameter("toCurr", toCurrNameLB.Text);
                        parameters[10] = new ReportParameter("TransAmount", tra_amount.Text);
                        parameters[11] = new ReportParameter("crossAmount", crossAmount.Text);
                        // The printed notes combine the free-text notes and the purpose list text,
                        // joined by " / ".
                        parameters[12] = new ReportParameter("Notes", transNotes.Text + " / " + purposeList.Text.ToString());
                        parameters[13] = new ReportParameter("clientName", clientName.Text);
                        parameters[14] = new ReportParameter("clientMobile", clientMobile.Text);
                        parameters[15] = new ReportParameter("transStatus", statusDesc.Text);
                        // The account lines read "number / name" only for account operations. For
                        // cash they are empty and showAcc is "0", which the report can use to hide
                        // them.
                        if (AccChoice.Checked) { parameters[16] = new ReportParameter("fromAccount", fromAcc.Text + " / " + accName.Text); } else { parameters[16] = new ReportParameter("fromAccount", ""); }
                        if (AccChoice.Checked) { parameters[17] = new ReportParameter("toAccount", toAcc.Text + " / " + accName2.Text); } else { parameters[17] = new ReportParameter("toAccount", ""); }
                        if (AccChoice.Checked) { parameters[18] = new ReportParameter("showAcc", "1"); } else { parameters[18] = new ReportParameter("showAcc", "0"); }
                        parameters[19] = new ReportParameter("amountWord", amountWord.Text);
                        parameters[20] = new ReportParameter("crossAmountWord", crossAmountWord.Text);
                        parameters[21] = new ReportParameter("tra_code", opr_no.Text);
                    // The branch address for the voucher is taken from GET_Detl.ARABIC_BRA_ADDR.
                    parameters[22] = new ReportParameter("BranchAddress", GET_Detl.ARABIC_BRA_ADDR);

                    // Parameters are set before the zoom, layout and refresh calls, so the first
                    // render already uses them.
                    report.reportViewer1.LocalReport.SetParameters(parameters);
                        report.reportViewer1.ZoomMode = ZoomMode.Percent; report.reportViewer1.ZoomPercent = 100;
                        report.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout); report.reportViewer1.LocalReport.Refresh();
                        report.reportViewer1.RefreshReport();
                        Show();
                    }
                    // The report window is opened non-modally, so this form stays usable while the
                    // voucher is shown.
                    report.Show();

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        private void clearData_Click(object sender, EventArgs e)
        {
            try
            {
                    // Resets the client ID section: no ID type, nationality or number selected,
                    // the issue place empty, and both dates blanked through setDateToNul.
                    IdType.SelectedIndex = -1;
                    IdNumber.Text = "";
                    setDateToNul(1); // Clear  issue Date
                   setDateToNul(2); // Clear  Exp Date
                    NationalityList.SelectedIndex = -1;
                    issuePlace.Text = "";
            }
                catch
                {

                }

        }


        private void tra_amount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // double.Parse accepts thousands separators, so "1,234.50" becomes 1234.5 and is
                // passed to CONV_CHAR as "1234.5". The currency name is then appended. Text that
                // cannot be parsed, such as a blank box or input typed halfway, leaves the words
                // unchanged.
                amountWord.Text = Program.CONV_CHAR(double.Parse(tra_amount.Text.Trim()).ToString(), "", "");
                amountWord.Text = amountWord.Text + " " + fromCurrList.Text.ToString();
             }
            catch
            {
            }
        }

        private void crossAmount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same conversion for the cross amount, with the name of the to currency appended.
                crossAmountWord.Text = Program.CONV_CHAR(double.Parse(crossAmount.Text.Trim()).ToString(), "", "");
                crossAmountWord.Text = crossAmountWord.Text + " " + toCurrList.Text.ToString();
             }
            catch
            {
            }
        }
        private void exchRate_TextChanged(object sender, EventArgs e)
        {
            // Keeps exchRate2 equal to the rate on every change, including changes made from code.
            exchRate2.Text = exchRate.Text;
        }

        private void clientMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // E_SendKeys decides whether the key is accepted; returning true marks it handled,
                // which drops it from the mobile box.
                E_Functhion Mess = new E_Functhion();
                e.Handled = Mess.E_SendKeys(clientMobile.Text.Trim(), e);
            }
            catch
            {

            }
        }

        //=================================================================================
        //function
        //نتيجة ترتيب الجدول
        private void ShowGridView_Sorted(object sender, EventArgs e)
        {
            // Runs ColorSpecificRows again after each sort of ShowGridView.
            ColorSpecificRows();
        }

        #endregion
        //=====================================================================================

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: components are released only during explicit disposal,
            // and the base Form always runs its own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
