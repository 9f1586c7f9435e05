/*
 * Runs a cash deposit and withdrawal screen. The user picks a first account and a second account,
 * types an amount, and the form sends the operation through Class2.api_Process under the
 * "CashInOut" action, with operation_type_Up set to "ADD", "UPDATE", "APPROVE" or "CANCLE". The
 * two amount panels mirror each other: the TextChanged and Leave handlers copy the amount across,
 * fetch a rate with getExcPrice or getExcPrice2, and fill both equivalents and both
 * amount-in-words labels. LockFiled and unLockFiled switch between browse and edit modes. The
 * hidden status label ("0" after save or edit, "1" after approve, "2" after cancel) and the
 * opr_type and signTrue fields decide which actions are allowed. Each successful service call
 * reloads the grid through button_Update_Click, and double-clicking a grid row loads a stored
 * operation back into the fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using System.Management;
using Microsoft.Reporting.WinForms;

namespace FendaTec
{
    public partial class Form_CashInOut : Form
    {

        /// <summary>
        /// Currency code of the first account. getExcPrice and getExcPrice2 send it to the rate
        /// lookup, and the second-account search uses it as its currency filter. clearText resets
        /// it to "1", and only the first-account search changes it.
        /// </summary>
        public string currCode = "1";
        /// <summary>
        /// Currency name that Program.CONV_CHAR receives when it renders amounts in words. The two
        /// account searches and a grid double-click overwrite it, and clearText restores this
        /// default.
        /// </summary>
        public string currCode1 = "ريال يمني";
        /// <summary>
        /// Operation type code sent to the service. OperationType_SelectedIndexChanged sets 4 for
        /// the deposit item and 3 for any other item. It stays 0 until that event has fired.
        /// </summary>
        int opr_type = 0;

        /// <summary>
        /// When false, the second-account search is locked to the current branch.
        /// OperationType_SelectedIndexChanged recomputes it from the inter-branch flag of the
        /// selected operation, so the initial true lasts only until the combo's first selection.
        /// </summary>
        public bool interBranchPriv = true;
        /// <summary>
        /// When false, Load hides the balance caption and the second account's balance label. No
        /// code in this form sets it to true.
        /// </summary>
        public bool showBalancePriv = false;
        /// <summary>
        /// Signature gate for saving. A deposit passes without it. Any other operation needs a signature
        /// match first, and a new pick of the second account clears this flag again.
        /// </summary>
        public bool signTrue = false;

        public Form_CashInOut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the action buttons whose privileges are all zero. It then fills the operation
        /// combo from the user's deposit and withdrawal rights, selects the first item and locks
        /// the fields. Every step sits in one try with an empty catch, so an exception at any point
        /// silently skips the remaining setup.
        /// </summary>
        private void Form_CashInOut_Load(object sender, EventArgs e)
        {
            try
            {
                // New and Execute disappear only when all four insert privileges are 0. For
                // example, SANAD_KABTH_Ins_Prv = 1 with the other three at 0 keeps both visible.
                if (Program.SANAD_SARF_Ins_Prv == 0 && Program.interBranch_Sarf_Ins_Prv == 0 && Program.SANAD_KABTH_Ins_Prv == 0 && Program.interBranch_Kabth_Ins_Prv == 0)
                {
                    button_new.Visible = false;
                    button_Save.Visible = false;
                }

                // Approve and cancel share a single gate of four approval privileges, so either
                // right alone shows both buttons.
                if (Program.SANAD_SARF_Aprv_Prv == 0 && Program.interBranch_Sarf_Aprv_Prv == 0 && Program.SANAD_KABTH_Aprv_Prv == 0 && Program.interBranch_Kabth_Aprv_Prv == 0)
                {
                    button_approve.Visible = false;
                    button_cancle.Visible = false;
                }

                // The edit button needs at least one of the four update privileges to remain
                // visible.
                if (Program.SANAD_SARF_Upd_Prv == 0 && Program.interBranch_Sarf_Upd_Prv == 0 && Program.SANAD_KABTH_Upd_Prv == 0 && Program.interBranch_Kabth_Upd_Prv == 0)
                {
                    button_resave.Visible = false;
                }

                // The reports button is tied to the query privileges, not the print ones.
                if (Program.SANAD_SARF_Qry_Prv == 0 && Program.interBranch_Sarf_Qry_Prv == 0 && Program.SANAD_KABTH_Qry_Prv == 0 && Program.interBranch_Kabth_Qry_Prv == 0)
                {
                    button_Reports.Visible = false;
                }

                // Hiding Print here is separate from its Enabled state, which LockFiled and the
                // status label control later.
                if (Program.SANAD_SARF_Prnt_Prv == 0 && Program.interBranch_Sarf_Prnt_Prv == 0 && Program.SANAD_KABTH_Prnt_Prv == 0 && Program.interBranch_Kabth_Prnt_Prv == 0)
                {
                    button_Print.Visible = false;
                }

                // The deposit item goes to index 0 and the withdrawal item follows it.
                if (Program.SANAD_KABTH == 1 || Program.interBranch_Kabth == 1) { OperationType.Items.Insert(0, "ايداع نقدي"); }
                // If the deposit item was not added, the withdrawal item takes index 0. The
                // handlers then treat it as a withdrawal.
                if (Program.SANAD_SARF == 1 || Program.interBranch_Sarf == 1) { if (OperationType.Items.Count > 0) { OperationType.Items.Insert(1, "سحب نقدي"); } else { OperationType.Items.Insert(0, "سحب نقدي"); } }

                // Set before any data is loaded. button_Update_Click sets the same height again
                // after each reload.
                ShowGridView.RowTemplate.Height = 35;

                // Selecting index 0 fires OperationType_SelectedIndexChanged, which sets opr_type,
                // signTrue and interBranchPriv. If the user has neither right, the combo is empty
                // and this assignment throws. The outer catch then absorbs it and skips LockFiled
                // and everything after it.
                OperationType.SelectedIndex = 0;
                // OperationType1 holds the designer's two items, deposit at index 0 and withdrawal
                // at index 1. button_Update_Click sends this index to the grid filter.
                OperationType1.SelectedIndex = 0;

                // At load the status label is still empty, so LockFiled leaves Print disabled
                // along with Save.
                LockFiled();

                if (showBalancePriv == false) { balance.Visible = false; accBalance2.Visible = false; }
                // Starts as the logged-in user. A grid double-click replaces it with the user
                // stored on that row, and the print passes it as execUser.
                execUser.Text = Program.name_User;
            }
            catch { };


        }

        /// <summary>
        /// Opens the account search for the first account, limited to the current branch with its
        /// branch field locked, curr "-1", and IsBox and IsMyAcc set to "1". The result replaces
        /// the first account, its name, its balance and both currency fields.
        /// </summary>
        private void searchFromAccount_Click(object sender, EventArgs e)
        {
            try
            {
                Form_search_accounts SearchForm = new Form_search_accounts();
                SearchForm.accNo.Enabled = false;
                SearchForm.braId.Text = Program.Branches_ID;
                SearchForm.braId.Enabled = false;
                SearchForm.CustName.Enabled = false;
                SearchForm.curr.Text = "-1";
                SearchForm.showBalancePriv = false;
                SearchForm.IsBox.Text = "1";
                SearchForm.IsMyAcc.Text = "1";
                SearchForm.operationType.Text = "cashInOut";
                // getAcc runs before ShowDialog so the list is already filled when the dialog
                // opens. The second-account search does not make this call.
                SearchForm.getAcc();
                SearchForm.ShowDialog();

                // A new first account clears the second account and its name and balance, because
                // the second search was filtered by the old currCode. SignMatching is enabled
                // again for the new pair.
                if (SearchForm.result == true)
                {
                    toAcc.Text = "";
                    accBalance2.Text = "";
                    SignMatching.Enabled = true;
                    accName2.Text = "";

                    fromAcc.Text = SearchForm.accountNumber.Text;
                    accBalance.Text = SearchForm.balance.Text;
                    accName.Text = SearchForm.accountName.Text;
                    // From here on, the rate lookup and the next second-account search use this
                    // account's currency.
                    currCode = SearchForm.currCode.Text;
                    currCode1 = SearchForm.CurrName.Text;

                    // If an amount is already typed, the words and the rate are refreshed for the
                    // new currency. If double.Parse fails, control jumps to the empty catch and
                    // leaves the account fields set above in place.
                    if (!string.IsNullOrEmpty(amount.Text))
                    {
                        amountWord.Text = Program.CONV_CHAR((double.Parse(amount.Text.Trim())).ToString(), currCode1, "");
                        amount2Word.Text = amountWord.Text;
                        getExcPrice();
                    }
                }
            }
            catch { };
        }

        /// <summary>
        /// Opens the account search for the second account only after a first account exists;
        /// otherwise it writes a hint to notes. The search is filtered by currCode, so both
        /// accounts share a currency, and it uses IsBox and IsMyAcc "0".
        /// </summary>
        private void searchToAccount_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(fromAcc.Text))
                {
                    Form_search_accounts SearchForm = new Form_search_accounts();
                    SearchForm.curr.Text = currCode;
                    SearchForm.IsBox.Text = "0";
                    SearchForm.IsMyAcc.Text = "0";
                    SearchForm.operationType.Text = "cashInOut";
                    SearchForm.showBalancePriv = false;

                    // Without inter-branch rights the search is pinned to the current branch. With
                    // them, the user may pick an account of any branch.
                    if (!interBranchPriv) { SearchForm.braId.Text = Program.Branches_ID; SearchForm.braId.Enabled = false; }

                    SearchForm.ShowDialog();

                    if (SearchForm.result == true)
                    {
                        // Choosing a new second account cancels any earlier signature match. A
                        // withdrawal then needs SignMatching again before it can be saved.
                        signTrue = false;

                        toAcc.Text = SearchForm.accountNumber.Text;
                        accBalance2.Text = SearchForm.balance.Text;
                        accName2.Text = SearchForm.accountName.Text;
                        // The customer number travels to Form_SignatureMatching in
                        // SignMatching_Click.
                        custNo.Text = SearchForm.customerNo.Text;
                        currCode1 = SearchForm.CurrName.Text;

                        // Works like the first-account refresh but starts from amount2, so
                        // getExcPrice2 recomputes both equivalents from the second panel.
                        if (!string.IsNullOrEmpty(amount2.Text))
                        {
                            amount2Word.Text = Program.CONV_CHAR((double.Parse(amount2.Text.Trim())).ToString(), currCode1, "");
                            amountWord.Text = amount2Word.Text;
                            getExcPrice2();
                        }
                    }

                }
                else
                { notes.Text = "لابد من اختيار حساب الطرف الأول أولاً"; }
            }
            catch { };
        }

        /// <summary>
        /// Sends currCode and the machine identity values to the "getExcPrice" action and reads
        /// EXCHANGE_RATE from the returned table into both rate labels. It then computes EquAmount
        /// as amount times rate and copies the amount and the equivalent into the second panel. For
        /// example, amount 100 at rate 250 gives EquAmount "25000" and EquAmount2 "25000". Any
        /// failure, such as an empty amount, is swallowed and leaves the equivalents as they were.
        /// </summary>
        public void getExcPrice()
        {
            try
            {
                //getExcPrice
                var param = new
                {
                    currCode,
                    Computer_Name = Program.Computer_Name,
                    User_Name = System.Environment.UserName,
                    MAC_Address = Program.MAC_Address,
                    IP_Address = Program.IP_Address,
                    ID_MotherBoard = Program.ID_MotherBoard,
                    ID_MAC = Program.ID_MAC
                };

                // api_Process returns a JSON string, and Newtonsoft deserializes it straight into
                // a DataTable.
                Class2 _Class = new Class2();
                string outt_getExcPrice = _Class.api_Process("getExcPrice", param);
                System.Data.DataTable jsonct = JsonConvert.DeserializeObject<System.Data.DataTable>(outt_getExcPrice);
                // Each row overwrites the labels, so the last row wins. With no rows the labels
                // keep their previous rate, and the multiplication below uses that stale value.
                foreach (DataRow row in jsonct.Rows)
                {
                    exchRate.Text = row["EXCHANGE_RATE"].ToString();
                    rate2.Text = row["EXCHANGE_RATE"].ToString();
                }

                EquAmount.Text = (Convert.ToDouble(amount.Text) * Convert.ToDouble(exchRate.Text)).ToString();
                // Setting amount2 fires amount2_TextChanged, which writes the same text back to
                // amount. TextBox raises TextChanged only when the text actually changes, so the
                // exchange stops after one round.
                amount2.Text = amount.Text;
                EquAmount2.Text = EquAmount.Text;
            }
            catch { };
        }

        /// <summary>
        /// Mirrors getExcPrice but starts from amount2. It still sends currCode, the first
        /// account's currency, because the second account was searched with that currency. For
        /// example, amount2 40 at rate 250 gives EquAmount2 "10000", and amount and EquAmount
        /// receive the same values.
        /// </summary>
        public void getExcPrice2()
        {
            try
            {
                //getExcPrice
                var param = new
                {
                    currCode,
                    Computer_Name = Program.Computer_Name,
                    User_Name = System.Environment.UserName,
                    MAC_Address = Program.MAC_Address,
                    IP_Address = Program.IP_Address,
                    ID_MotherBoard = Program.ID_MotherBoard,
                    ID_MAC = Program.ID_MAC
                };

                Class2 _Class = new Class2();
                string outt_getExcPrice = _Class.api_Process("getExcPrice", param);
                System.Data.DataTable jsonct = JsonConvert.DeserializeObject<System.Data.DataTable>(outt_getExcPrice);
                foreach (DataRow row in jsonct.Rows)
                {
                    exchRate.Text = row["EXCHANGE_RATE"].ToString();
                    rate2.Text = row["EXCHANGE_RATE"].ToString();
                }

                EquAmount2.Text = (Convert.ToDouble(amount2.Text) * Convert.ToDouble(exchRate.Text)).ToString();
                amount.Text = amount2.Text;
                EquAmount.Text = EquAmount2.Text;
            }
            catch { };
        }

        /// <summary>
        /// When the first amount loses focus, it is reformatted with "#,##0.00", so "1500" becomes
        /// "1,500.00". The reformat fires amount_TextChanged and mirrors the amount into the second
        /// panel, then the rate is fetched. An empty amount clears every derived field in both
        /// panels instead.
        /// </summary>
        private void amount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(amount.Text))
                {
                    // A non-numeric entry keeps its raw text, and getExcPrice then fails inside
                    // its own catch without updating the equivalents.
                    try { amount.Text = Convert.ToDecimal(amount.Text).ToString("#,##0.00"); }
                    catch { };

                    getExcPrice();
                    // Keeps the two word labels identical after the rate lookup.
                    amount2Word.Text = amountWord.Text;
                }
                else
                {
                    amount2.Text = ""; exchRate.Text = ""; EquAmount.Text = ""; EquAmount2.Text = ""; rate2.Text = ""; amountWord.Text = ""; amount2Word.Text = "";
                }
            }
            catch { };
        }

        /// <summary>
        /// Starts a new operation. It clears all fields, unlocks input, and disables every action
        /// except Save, roll back, the signature button and the operation combo. opr_type and
        /// signTrue are not reset here and keep the values from the last combo selection.
        /// </summary>
        private void button_new_Click(object sender, EventArgs e)
        {
            try
            {
                clearText();
                unLockFiled();
                button_new.Enabled = false;
                button_Print.Enabled = false;
                button_Reports.Enabled = false;
                button_Update.Enabled = false;
                button_approve.Enabled = false;
                button_resave.Enabled = false;
                button_cancle.Enabled = false;
                SignMatching.Enabled = true;
                // This is the only place the operation combo becomes selectable. LockFiled
                // disables it again.
                OperationType.Enabled = true;
            }
            catch { };
        }

        /// <summary>
        /// Mirrors amount_Leave for the second panel. An empty second amount clears the first
        /// amount as well, so both panels always empty together.
        /// </summary>
        private void amount2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(amount2.Text))
                {
                    try { amount2.Text = Convert.ToDecimal(amount2.Text).ToString("#,##0.00"); }
                    catch { };

                    getExcPrice2();
                    amountWord.Text = amount2Word.Text;
                }
                else
                {
                    amount.Text = ""; amountWord.Text = ""; amount2Word.Text = ""; exchRate.Text = ""; EquAmount.Text = ""; EquAmount2.Text = ""; rate2.Text = "";
                }
            }
            catch { };
        }

        /// <summary>
        /// Clears the hint that searchToAccount_Click or SignMatching_Click writes when the first
        /// or second account is missing. The designer also wires it to SignMatching's Leave event.
        /// </summary>
        private void searchToAccount_Leave(object sender, EventArgs e)
        {
            notes.Text = "";
        }

        /// <summary>
        /// The deposit item gives type 4 and no signature. Any other item is a withdrawal,
        /// with type 3 and a signature required. The labels are swapped, so the till account reads
        /// as the source of a deposit and as the destination of a withdrawal.
        /// </summary>
        private void OperationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A null selection falls to the withdrawal branch, so opr_type becomes 3 and a
                // signature is required.
                if (OperationType.SelectedItem != null && OperationType.SelectedItem.ToString() == "ايداع نقدي")
                {
                    opr_type = 4;
                    // Deposits take their inter-branch right from the deposit flag. The withdrawal
                    // branch below uses the withdrawal flag.
                    if (Program.interBranch_Kabth == 1) { interBranchPriv = true; } else { interBranchPriv = false; }
                    fromAccount.Text = "من حساب :";
                    toAccount.Text = "الى حساب :";
                    SignMatching.Visible = false;
                    signTrue = true;
                    // Keeps the grid filter combo aligned with the operation being entered: index
                    // 0 for deposits and 1 for withdrawals.
                    OperationType1.SelectedIndex = 0;
                }
                else
                {
                    opr_type = 3;
                    if (Program.interBranch_Sarf == 1) { interBranchPriv = true; } else { interBranchPriv = false; }
                    fromAccount.Text = "الى حساب :";
                    toAccount.Text = "من حساب :";
                    SignMatching.Visible = true;
                    signTrue = false;
                    OperationType1.SelectedIndex = 1;
                }
            }
            catch { };
        }

        /// <summary>
        /// Resets the form to an empty state. It blanks the visible result labels and restores the
        /// default currency. It then loops over panel1, panel4 and groupBox2 and empties every
        /// control whose exact type is TextBox, plus the RichTextBox note in panel4. The exact-type
        /// test is why the RichTextBox needs its own check. Hidden labels such as type_id,
        /// type_name and the id labels are not cleared.
        /// </summary>
        public void clearText()
        {
            try
            {
                accName.Text = ""; accName2.Text = ""; accBalance.Text = ""; accBalance2.Text = ""; rate2.Text = ""; exchRate.Text = ""; amountWord.Text = ""; amount2Word.Text = ""; opr_no.Text = "";
                currCode1 = "ريال يمني"; currCode = "1";

                // Status "0" means a later LockFiled keeps Print disabled until an approval sets
                // "1".
                status.Text = "0";

                foreach (Control ctrls in panel1.Controls)
                {
                    if (ctrls.GetType() == typeof(TextBox))
                    {
                        ctrls.Text = "";
                    }
                }

                foreach (Control ctrls in panel4.Controls)
                {
                    if (ctrls.GetType() == typeof(TextBox))
                    {
                        ctrls.Text = "";
                    }

                    if (ctrls.GetType() == typeof(RichTextBox))
                    {
                        ctrls.Text = "";
                    }
                }

                foreach (Control ctrls in groupBox2.Controls)
                {
                    if (ctrls.GetType() == typeof(TextBox))
                    {
                        ctrls.Text = "";
                    }
                }
            }
            catch { };
        }

        /// <summary>
        /// Closes the form and then removes the selected tab from Program.tbc. If Close throws, the
        /// tab removal is skipped.
        /// </summary>
        private void button_Exit_Click(object sender, EventArgs e)
        {
            try { Close();
            Program.tbc.Controls.Remove(Program.tbc.SelectedTab); }
            catch { };
        }

        /// <summary>
        /// Creates a new operation. The checks run in order: required fields, mobile length,
        /// signature gate and confirmation. It then sends "ADD" with zero ids. A thrown exception,
        /// for example from an empty rate or a bad number, is shown in a message box and nothing is
        /// sent.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // Both accounts, the amount, the customer name and the note are required.
                // Reference, attachment count, mobile and the debit and credit notes are optional.
                if (!string.IsNullOrEmpty(fromAcc.Text) && !string.IsNullOrEmpty(toAcc.Text) && !string.IsNullOrEmpty(amount.Text) && !string.IsNullOrEmpty(cashInName.Text) && !string.IsNullOrEmpty(CashInNote.Text))
                {
                    //الرقم
                    if (clientMobile.TextLength < 9 && !string.IsNullOrEmpty(clientMobile.Text))
                    {
                        // A mobile number shorter than 9 characters stops the save, while an empty
                        // one is accepted. For example, "12345678" (8 characters) turns the box
                        // red and returns.
                        clientMobile.BackColor = Color.Red;
                        clientMobile.Focus(); notes2.Text = "يجب أن يكون رقم الموبايل أكبر من او يساوي 9 أرقام";
                        return;
                    }
                    else { clientMobile.BackColor = Color.White; notes2.Text = ""; }

                    // Withdrawals need signTrue. Deposits pass without it.
                    if (signTrue == true || opr_type == 4)
                    {
                        // Nothing is sent unless the user confirms in MessageConfirmForm.
                        string str = "هل تريد بالتأكيد حفظ العملية؟";
                        MessageConfirmForm MSG = new MessageConfirmForm(); MSG.MessageText.Text = str; MSG.ShowDialog();

                        if (MSG.result)
                        {
                            // An empty attachment count is sent as 0. Convert.ToInt16 throws for
                            // non-numeric text or values above 32767, and the catch shows the
                            // message.
                            string str3 = attachNo.Text;
                            if (str3 == "") { str3 = "0"; }

                            var input = new
                            {
                                branchId = Program.Branches_ID,
                                opr_type = opr_type,
                                ope_type_Ins = 0,
                                amount1 = Convert.ToDouble(amount.Text),
                                rate1 = Convert.ToDouble(exchRate.Text),
                                Eqamount1 = Convert.ToDouble(EquAmount.Text),
                                ATTACH_NUM = Convert.ToInt16(str3),
                                custName = cashInName.Text,
                                notes = CashInNote.Text,
                                toller = Program.TELL_ID,
                                amount2 = Convert.ToDouble(amount2.Text),
                                rate2 = Convert.ToDouble(rate2.Text),
                                Eqamount2 = Convert.ToDouble(EquAmount2.Text),
                                acc1 = fromAcc.Text,
                                acc2 = toAcc.Text,
                                depitNote = depitNote.Text,
                                creditNote = creditNote.Text,
                                refNo = refNo.Text,
                                operation_type_Up = "ADD",
                                TRA_ID1 = 0,
                                TRA_TRA_ID = 0,
                                CYCLE_NO = 0,
                                Computer_Name = Program.Computer_Name,
                                User_Name = Environment.UserName,
                                MAC_Address = Program.MAC_Address,
                                IP_Address = Program.IP_Address,
                                ID_MotherBoard = Program.ID_MotherBoard,
                                ID_MAC = Program.ID_MAC,
                                custMobile = clientMobile.Text
                            };


                            Class2 _Class = new Class2();
                            string constr1 = _Class.api_Process("CashInOut", input);

                            // The response must carry status, stMsg, operationNo, type_id,
                            // CYCLE_NO, TRA_TRA_ID and TRA_ID. A missing key yields null, so the
                            // ToString call throws and the catch reports it.
                            JObject outt3 = JObject.Parse(constr1);
                            // Only status "1" counts as success. Any other value shows stMsg and
                            // leaves the form editable so the user can correct and retry.
                            if (outt3["status"].ToString() == "1")
                            {
                                // The match is used up by this save, so another withdrawal needs a
                                // new signature check.
                                SignMatching.Enabled = false;
                                signTrue = false;

                                // LockFiled reads the status label before it is set below.
                                // clearText had left it at "0", so Print stays disabled.
                                LockFiled();
                                opr_no.Text = outt3["operationNo"].ToString();
                                // The returned type_id may differ from the opr_type sent. 30 and
                                // 31 are the inter-branch forms, mapped to their names below, and
                                // printing treats 4 and 30 as deposits.
                                type_id.Text = outt3["type_id"].ToString();

                                if (outt3["type_id"].ToString() == "3") { type_name.Text = "سحب نقدي"; }
                                if (outt3["type_id"].ToString() == "4") { type_name.Text = "ايداع نقدي"; }
                                if (outt3["type_id"].ToString() == "31") { type_name.Text = "سحب نقدي بين الفروع"; }
                                if (outt3["type_id"].ToString() == "30") { type_name.Text = "ايداع نقدي بين الفروع"; }

                                // A newly saved operation is pending.
                                status.Text = "0";

                                // After a save, approve, cancel and edit are offered directly,
                                // without reloading the record from the grid.
                                button_new.Enabled = true;
                                button_Print.Enabled = false;
                                button_Update.Enabled = true;
                                button_Reports.Enabled = true;
                                button_approve.Enabled = true;
                                button_resave.Enabled = true;
                                button_cancle.Enabled = true;

                                // These ids sit in the hidden labels. UPDATE, APPROVE and CANCLE
                                // send them back to identify this operation.
                                CYCLE_NO_LB.Text = outt3["CYCLE_NO"].ToString();
                                TRA_TRA_ID_LB.Text = outt3["TRA_TRA_ID"].ToString();
                                TRA_ID1_LB.Text = outt3["TRA_ID"].ToString();

                                // Date and time come from the local clock, not the response. "hh"
                                // is a 12-hour format, so 14:05 shows as "02:05:00".
                                operaDate.Text = DateTime.Today.ToString("yyyy/MM/dd");
                                operaTime.Text = DateTime.Now.ToString("hh:mm:ss");

                                // Reloads the grid for the date picker's current day, so the new
                                // row appears only if that day is selected.
                                button_Update_Click(sender, e);
                            }

                            // stMsg is shown on both success and failure.
                            MessageBox.Show(outt3["stMsg"].ToString());
                        }
                        else { return; }
                    }
                    else
                    {
                        // Only withdrawals reach this branch, because deposits pass the gate
                        // through opr_type 4.
                        MessageBox.Show("لابد من مطابقة التوقيع أولاً");
                    }
                }
                else
                { MessageBox.Show("لابد من ادخال جميع الحقول الاجبارية"); }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); };
        }

        /// <summary>
        /// Switches to edit mode. It makes the inputs writable, enables both account searches, Save
        /// and roll back, and disables Exit and Print so the user must finish or roll back first.
        /// It does not enable the operation combo; button_new_Click does that.
        /// </summary>
        private void unLockFiled()
        {
            try
            {
                searchFromAccount.Enabled = true;
                searchToAccount.Enabled = true;
                amount.ReadOnly = false;
                amount2.ReadOnly = false;
                cashInName.ReadOnly = false;
                CashInNote.ReadOnly = false;
                creditNote.ReadOnly = false;
                depitNote.ReadOnly = false;
                attachNo.ReadOnly = false;
                refNo.ReadOnly = false;

                button_Save.Enabled = true;
                button_Print.Enabled = false;
                button_RoolBack.Enabled = true;
                button_Exit.Enabled = false;

                clientMobile.ReadOnly = false;
            }
            catch { }
        }

        /// <summary>
        /// Switches to browse mode. It makes every input read-only, disables the searches, Save and
        /// roll back, and enables New, Exit, Reports and refresh. Edit, approve and cancel are
        /// disabled, and callers turn them back on afterwards as the record's state requires.
        /// </summary>
        private void LockFiled()
        {
            try
            {
                searchFromAccount.Enabled = false;
                searchToAccount.Enabled = false;
                amount.ReadOnly = true;
                amount2.ReadOnly = true;
                cashInName.ReadOnly = true;
                CashInNote.ReadOnly = true;
                creditNote.ReadOnly = true;
                depitNote.ReadOnly = true;
                attachNo.ReadOnly = true;
                refNo.ReadOnly = true;

                button_Save.Enabled = false;
                // Print depends on the current status label, so callers that change the status
                // after this call set Print themselves.
                if (status.Text == "1") { button_Print.Enabled = true; } else { button_Print.Enabled = false; }
                button_RoolBack.Enabled = false;
                button_Exit.Enabled = true;
                button_new.Enabled = true;
                button_resave.Enabled = false;
                button_Reports.Enabled = true;

                button_Update.Enabled = true;
                button_approve.Enabled = false;
                button_cancle.Enabled = false;
                OperationType.Enabled = false;

                clientMobile.ReadOnly = true;
            }
            catch { }
        }

        /// <summary>
        /// Abandons the current entry or edit. LockFiled runs before clearText, so its Print
        /// decision sees the old status, and the explicit settings below then override it.
        /// </summary>
        private void button_RoolBack_Click(object sender, EventArgs e)
        {
            try
            {
                LockFiled();
                clearText();
                button_new.Enabled = true;
                button_Reports.Enabled = true;
                button_Update.Enabled = true;
                // Restores the edit caption so the next click on the edit button starts at the
                // unlock step again.
                button_resave.Text = "تعديل"; 
                button_Print.Enabled = false;
                button_resave.Enabled = false;
                button_Save.Enabled = false;
                button_RoolBack.Enabled = false;
                button_Exit.Enabled = true;
                button_approve.Enabled = false;
                button_cancle.Enabled = false;
                SignMatching.Enabled = false;
            }
            catch { };
        }

        /// <summary>
        /// Opens the full report screen modally. The grid on this form is not refreshed afterwards.
        /// </summary>
        private void button_Reports_Click(object sender, EventArgs e)
        {
            try
            {
                Form_CashInOutReport FR = new Form_CashInOutReport(); FR.ShowDialog();
            }
            catch { };
        }

        /// <summary>
        /// E_Functhion.E_SendKeys looks at the current text and the pressed key. Its result becomes
        /// Handled, and true rejects the key.
        /// </summary>
        private void amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                E_Functhion func = new E_Functhion();
                e.Handled = func.E_SendKeys(this.amount.Text.Trim(), e);
            }
            catch { };
        }

        /// <summary>
        /// Applies the same key filter to the second amount.
        /// </summary>
        private void amount2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                E_Functhion func = new E_Functhion();
                e.Handled = func.E_SendKeys(this.amount2.Text.Trim(), e);
            }
            catch { };
        }

        /// <summary>
        /// Reloads the grid with one day's operations. The picker's date is used as both fDate and
        /// tDate. Unless All_Oper is checked (hidden and unchecked by default), the OperationType1
        /// index is passed as "0" or "1". Errors are shown in a message box.
        /// </summary>
        private void button_Update_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is unbound first, so a failed load leaves it empty rather than showing
                // old rows.
                ShowGridView.DataSource = null;
                Form_CashInOutReport FR = new Form_CashInOutReport();
                FR.fDate = this.operationDate.Value.ToString("yyyy/MM/dd");
                FR.tDate = this.operationDate.Value.ToString("yyyy/MM/dd");

                if (!this.All_Oper.Checked) { FR.oper_selected = this.OperationType1.SelectedIndex.ToString(); }

                // Form_CashInOutReport fills this grid. The form itself is never shown here.
                FR.getCashInOutData(ShowGridView, 0);

                // The count has no placeholder row to exclude, because the designer sets
                // AllowUserToAddRows to false.
                this.RowCount.Text = ShowGridView.Rows.Count.ToString();

                // Coloring and renaming run only when rows exist, so an empty result keeps the
                // designer's headers.
                if (ShowGridView.Rows.Count > 0)
                {
                    ColorSpecificRows();
                    ShowGridView.RowTemplate.Height = 35;
                    setGridViewName();
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Renames the visible headers and widens both account-name columns to 350. The id, note
        /// and flag columns stay hidden but remain in the grid for ShowGridView_CellDoubleClick to
        /// read. A missing column name throws, and the catch leaves the later headers unchanged.
        /// </summary>
        private void setGridViewName()
        {
            try
            {
                ShowGridView.Columns["TRA_ID"].HeaderText = "رقم العملية";
                ShowGridView.Columns["TRA_TIME"].HeaderText = "وقت العملية";
                ShowGridView.Columns["TRA_DATE"].HeaderText = "تاريخ العملية";
                ShowGridView.Columns["OPER_NAME"].HeaderText = "نوع العملية";
                ShowGridView.Columns["FROM_ACCOUNT"].HeaderText = "الطرف الأول";
                ShowGridView.Columns["FROM_ACCOUNT"].Width = 350;
                ShowGridView.Columns["SUM_TRA_ACCOUNT"].HeaderText = "المبلغ";
                ShowGridView.Columns["FROM_CURRENCY"].HeaderText = "العملة";
                ShowGridView.Columns["EQU_SUM_TRA_ACCOUNT"].HeaderText = "المبلغ بالمعادل";
                ShowGridView.Columns["EXCHANGE_PRICE"].HeaderText = "سعر الصرف";
                ShowGridView.Columns["TO_ACCOUNT"].HeaderText = "الطرف الثاني";
                ShowGridView.Columns["TO_ACCOUNT"].Width = 350;
                ShowGridView.Columns["OTHER_SUM_TRA_ACCOUNT"].HeaderText = "المبلغ";
                ShowGridView.Columns["TO_CURRENCY"].HeaderText = "العملة";
                ShowGridView.Columns["OTHER_EQU_SUM_TRA_ACCOUNT"].HeaderText = "المبلغ بالمعادل";
                ShowGridView.Columns["OTHER_EXCHANGE_PRICE"].HeaderText = "سعر الصرف";
                ShowGridView.Columns["USER_NAME"].HeaderText = "المستخدم المنفذ";

                ShowGridView.Columns["FROM_ACC_NO"].HeaderText = "FROM_ACC_NO";
                ShowGridView.Columns["TO_ACC_NO"].HeaderText = "TO_ACC_NO";
                ShowGridView.Columns["CUST_NAME"].HeaderText = "CUST_NAME";
                ShowGridView.Columns["CASH_NOTES"].HeaderText = "CASH_NOTES";
                ShowGridView.Columns["TRA_TYPE_ID"].HeaderText = "TRA_TYPE_ID";
                ShowGridView.Columns["CREDIT_REMARKS"].HeaderText = "CREDIT_REMARKS";
                ShowGridView.Columns["DEBIT_REMARKS"].HeaderText = "DEBIT_REMARKS";
                ShowGridView.Columns["INVOICE_NO"].HeaderText = "INVOICE_NO";
                ShowGridView.Columns["ATTACH_NUM"].HeaderText = "ATTACH_NUM";
                ShowGridView.Columns["TRA_ID1"].HeaderText = "TRA_ID1";
                ShowGridView.Columns["TRA_TRA_ID"].HeaderText = "TRA_TRA_ID";
                ShowGridView.Columns["CYCLE_NO"].HeaderText = "CYCLE_NO";
                ShowGridView.Columns["FLAG"].HeaderText = "FLAG";

                ShowGridView.Columns["FROM_ACC_NO"].Visible = false;
                ShowGridView.Columns["TO_ACC_NO"].Visible = false;
                ShowGridView.Columns["CUST_NAME"].Visible = false;
                ShowGridView.Columns["CASH_NOTES"].Visible = false;
                ShowGridView.Columns["TRA_TYPE_ID"].Visible = false;
                ShowGridView.Columns["CREDIT_REMARKS"].Visible = false;
                ShowGridView.Columns["DEBIT_REMARKS"].Visible = false;
                ShowGridView.Columns["ATTACH_NUM"].Visible = false;
                ShowGridView.Columns["INVOICE_NO"].Visible = false;
                ShowGridView.Columns["FLAG"].Visible = false;
                ShowGridView.Columns["TRA_ID1"].Visible = false;
                ShowGridView.Columns["TRA_TRA_ID"].Visible = false;
                ShowGridView.Columns["CYCLE_NO"].Visible = false;
            }
            catch { };
        }

        /// <summary>
        /// Loads the grid's current row into the form. It uses CurrentRow rather than e.RowIndex,
        /// so even a header double-click loads the selected row. A null cell outside the inner try
        /// blocks throws, and the outer catch stops the load partway through.
        /// </summary>
        private void ShowGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string cur1 = ShowGridView.CurrentRow.Cells["FROM_CURRENCY"].Value.ToString();
                // Only the currency name is taken from the row. currCode keeps whatever the last
                // first-account search set.
                currCode1 = cur1;

                opr_no.Text = ShowGridView.CurrentRow.Cells["TRA_ID"].Value.ToString();
                fromAcc.Text = ShowGridView.CurrentRow.Cells["FROM_ACC_NO"].Value.ToString();
                accName.Text = ShowGridView.CurrentRow.Cells["FROM_ACCOUNT"].Value.ToString();
                toAcc.Text = ShowGridView.CurrentRow.Cells["TO_ACC_NO"].Value.ToString();

                string str = toAcc.Text;
                // The customer number is the text after the first '-' in the second account
                // number, so "101-5532-1" gives "5532". A number with no '-' throws here and ends
                // the load.
                custNo.Text = str.Split('-')[1];

                accName2.Text = ShowGridView.CurrentRow.Cells["TO_ACCOUNT"].Value.ToString();
                // Assigning amount fires amount_TextChanged, which renders amountWord and mirrors
                // the text into amount2 until the stored value below overwrites it.
                amount.Text = ShowGridView.CurrentRow.Cells["SUM_TRA_ACCOUNT"].Value.ToString();

                try { amount.Text = Convert.ToDecimal(amount.Text).ToString("#,##0.00"); }
                catch { };

                // Copies the words just produced by amount_TextChanged to the second panel.
                amount2Word.Text = amountWord.Text;

                amount2.Text = ShowGridView.CurrentRow.Cells["OTHER_SUM_TRA_ACCOUNT"].Value.ToString();

                try { amount2.Text = Convert.ToDecimal(amount2.Text).ToString("#,##0.00"); }
                catch { };

                // Rates and equivalents come from the stored row, and no rate lookup is made.
                exchRate.Text = ShowGridView.CurrentRow.Cells["EXCHANGE_PRICE"].Value.ToString();
                rate2.Text = ShowGridView.CurrentRow.Cells["OTHER_EXCHANGE_PRICE"].Value.ToString();
                EquAmount.Text = ShowGridView.CurrentRow.Cells["EQU_SUM_TRA_ACCOUNT"].Value.ToString();
                EquAmount2.Text = ShowGridView.CurrentRow.Cells["OTHER_EQU_SUM_TRA_ACCOUNT"].Value.ToString();
                cashInName.Text = ShowGridView.CurrentRow.Cells["CUST_NAME"].Value.ToString();
                CashInNote.Text = ShowGridView.CurrentRow.Cells["CASH_NOTES"].Value.ToString();
                operaDate.Text = ShowGridView.CurrentRow.Cells["TRA_DATE"].Value.ToString();
                operaTime.Text = ShowGridView.CurrentRow.Cells["TRA_TIME"].Value.ToString();
                type_name.Text = ShowGridView.CurrentRow.Cells["OPER_NAME"].Value.ToString();
                execUser.Text = ShowGridView.CurrentRow.Cells["USER_NAME"].Value.ToString();
                type_id.Text = ShowGridView.CurrentRow.Cells["TRA_TYPE_ID"].Value.ToString();
                CYCLE_NO_LB.Text = ShowGridView.CurrentRow.Cells["CYCLE_NO"].Value.ToString();
                TRA_ID1_LB.Text = ShowGridView.CurrentRow.Cells["TRA_ID1"].Value.ToString();
                TRA_TRA_ID_LB.Text = ShowGridView.CurrentRow.Cells["TRA_TRA_ID"].Value.ToString();

                // The stored "-" placeholder is shown as an empty mobile number.
                try { clientMobile.Text = ShowGridView.CurrentRow.Cells["MOBILE_NUM"].Value.ToString(); if (clientMobile.Text=="-") { clientMobile.Text = ""; } }
                catch { };
                

                // Types 3 and 31 are withdrawals, so the combo is set to the withdrawal item. That fires
                // SelectedIndexChanged, which sets opr_type and clears signTrue.
                if (ShowGridView.CurrentRow.Cells["TRA_TYPE_ID"].Value.ToString() == "3" || ShowGridView.CurrentRow.Cells["TRA_TYPE_ID"].Value.ToString() == "31")
                { OperationType.SelectedItem = "سحب نقدي"; }
                else { OperationType.SelectedItem = "ايداع نقدي"; }

                // Status comes from FLAG. The fields' ReadOnly state is not changed by a
                // double-click.
                status.Text = ShowGridView.CurrentRow.Cells["FLAG"].Value.ToString();

                try { creditNote.Text = ShowGridView.CurrentRow.Cells["CREDIT_REMARKS"].Value.ToString(); }
                catch { };
                try { depitNote.Text = ShowGridView.CurrentRow.Cells["DEBIT_REMARKS"].Value.ToString(); }
                catch { };
                try { attachNo.Text = ShowGridView.CurrentRow.Cells["ATTACH_NUM"].Value.ToString(); }
                catch { };
                try { refNo.Text = ShowGridView.CurrentRow.Cells["INVOICE_NO"].Value.ToString(); }
                catch { };

                // The signature button stays disabled for a loaded record, so its signTrue comes
                // only from the combo selection made above.
                SignMatching.Enabled = false;
                button_Print.Enabled = false;

                // FLAG "0" (pending) allows edit, approve and cancel. "1" allows only print. Any
                // other value, such as "2" or "-1", leaves the record read-only.
                if (ShowGridView.CurrentRow.Cells["FLAG"].Value.ToString() == "0")
                {
                    this.button_new.Enabled = true;
                    this.button_Save.Enabled = false;
                    this.button_RoolBack.Enabled = false;
                    this.button_resave.Enabled = true;
                    this.button_Print.Enabled = false;
                    this.button_Reports.Enabled = true;
                    this.button_Update.Enabled = true;
                    this.button_Exit.Enabled = true;
                    this.button_approve.Enabled = true;
                    this.button_cancle.Enabled = true;
                }
                else if (ShowGridView.CurrentRow.Cells["FLAG"].Value.ToString() == "1")
                {
                    this.button_new.Enabled = true;
                    this.button_Save.Enabled = false;
                    this.button_RoolBack.Enabled = false;
                    this.button_resave.Enabled = false;
                    this.button_Print.Enabled = true;
                    this.button_Reports.Enabled = true;
                    this.button_Update.Enabled = true;
                    this.button_Exit.Enabled = true;
                    this.button_approve.Enabled = false;
                    this.button_cancle.Enabled = false;
                }
                else
                {
                    this.button_new.Enabled = true;
                    this.button_Save.Enabled = false;
                    this.button_RoolBack.Enabled = false;
                    this.button_resave.Enabled = false;
                    this.button_Print.Enabled = false;
                    this.button_Reports.Enabled = true;
                    this.button_Update.Enabled = true;
                    this.button_Exit.Enabled = true;
                    this.button_approve.Enabled = false;
                    this.button_cancle.Enabled = false;
                }
            }
            catch { };
        }

        private void button_Print_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs in two clicks. The first click, while the button shows the edit caption, unlocks
        /// the fields and switches to the save-edits caption. The second click revalidates the form
        /// like Save and sends "UPDATE" with the stored ids. Exceptions here are swallowed without
        /// any message, unlike in Save.
        /// </summary>
        private void button_resave_Click(object sender, EventArgs e)
        {
            try
            {
                if (button_resave.Text == "تعديل")
                {
                    unLockFiled();
                    button_resave.Text = "حفظ التعديل";
                    this.button_new.Enabled = false;
                    this.button_Save.Enabled = false;
                    this.button_RoolBack.Enabled = true;
                    this.button_resave.Enabled = true;
                    this.button_Print.Enabled = false;
                    this.button_Reports.Enabled = false;
                    this.button_Update.Enabled = false;
                    this.button_Exit.Enabled = false;
                    this.button_approve.Enabled = false;
                    this.button_cancle.Enabled = false;
                }
                else
                {
                    // Keeps the form in edit mode before validating, so a failed check leaves the
                    // fields editable for correction.
                    button_resave.Text = "حفظ التعديل";
                    unLockFiled();
                    this.button_new.Enabled = false;
                    this.button_Save.Enabled = false;
                    this.button_RoolBack.Enabled = true;
                    this.button_resave.Enabled = true;
                    this.button_Print.Enabled = false;
                    this.button_Reports.Enabled = false;
                    this.button_Update.Enabled = false;
                    this.button_Exit.Enabled = false;
                    this.button_approve.Enabled = false;
                    this.button_cancle.Enabled = false;

                    if (button_resave.Text == "حفظ التعديل")
                    {
                        if (!string.IsNullOrEmpty(fromAcc.Text) && !string.IsNullOrEmpty(toAcc.Text) && !string.IsNullOrEmpty(amount.Text) && !string.IsNullOrEmpty(cashInName.Text) && !string.IsNullOrEmpty(CashInNote.Text))
                        {
                            if (clientMobile.TextLength < 9 && !string.IsNullOrEmpty(clientMobile.Text))
                            {
                                clientMobile.BackColor = Color.Red;
                                clientMobile.Focus(); notes2.Text = "يجب أن يكون رقم الموبايل أكبر من او يساوي 9 أرقام";
                                return;
                            }
                            else { clientMobile.BackColor = Color.White; notes2.Text = ""; }

                            // opr_type here comes from the combo, which a grid double-click sets
                            // from TRA_TYPE_ID, so editing a loaded withdrawal still needs a
                            // signature match.
                            if (signTrue == true || opr_type == 4)
                            {
                                string str = "هل تريد بالتأكيد حفظ التعديلات؟";
                                MessageConfirmForm MSG = new MessageConfirmForm(); MSG.MessageText.Text = str; MSG.ShowDialog();

                                if (MSG.result)
                                {
                                    string str3 = attachNo.Text;
                                    if (str3 == "") { str3 = "0"; }

                                    // Unlike ADD, the ids are sent as the label text returned by
                                    // the last save or read from the row.
                                    var input = new
                                    {
                                        branchId = Program.Branches_ID,
                                        opr_type = opr_type,
                                        ope_type_Ins = 0,
                                        amount1 = Convert.ToDouble(amount.Text),
                                        rate1 = Convert.ToDouble(exchRate.Text),
                                        Eqamount1 = Convert.ToDouble(EquAmount.Text),
                                        ATTACH_NUM = Convert.ToInt16(str3),
                                        custName = cashInName.Text,
                                        notes = CashInNote.Text,
                                        toller = Program.TELL_ID,
                                        amount2 = Convert.ToDouble(amount2.Text),
                                        rate2 = Convert.ToDouble(rate2.Text),
                                        Eqamount2 = Convert.ToDouble(EquAmount2.Text),
                                        acc1 = fromAcc.Text,
                                        acc2 = toAcc.Text,
                                        depitNote = depitNote.Text,
                                        creditNote = creditNote.Text,
                                        refNo = refNo.Text,
                                        operation_type_Up = "UPDATE",
                                        TRA_ID1 = TRA_ID1_LB.Text,
                                        TRA_TRA_ID = TRA_TRA_ID_LB.Text,
                                        CYCLE_NO = CYCLE_NO_LB.Text,
                                        Computer_Name = Program.Computer_Name,
                                        User_Name = Environment.UserName,
                                        MAC_Address = Program.MAC_Address,
                                        IP_Address = Program.IP_Address,
                                        ID_MotherBoard = Program.ID_MotherBoard,
                                        ID_MAC = Program.ID_MAC,
                                        custMobile = clientMobile.Text
                                    };

                                    Class2 _Class = new Class2();
                                    string constr1 = _Class.api_Process("CashInOut", input);

                                    JObject outt3 = JObject.Parse(constr1);
                                    if (outt3["status"].ToString() == "1")
                                    {
                                        SignMatching.Enabled = false;
                                        // The caption returns to edit only on success. On any
                                        // failure the form stays in save-edits mode.
                                        button_resave.Text = "تعديل";
                                        signTrue = false;

                                        LockFiled();
                                        opr_no.Text = outt3["operationNo"].ToString();
                                        type_id.Text = outt3["type_id"].ToString();

                                        if (outt3["type_id"].ToString() == "3") { type_name.Text = "سحب نقدي"; }
                                        if (outt3["type_id"].ToString() == "4") { type_name.Text = "ايداع نقدي"; }
                                        if (outt3["type_id"].ToString() == "31") { type_name.Text = "سحب نقدي بين الفروع"; }
                                        if (outt3["type_id"].ToString() == "30") { type_name.Text = "ايداع نقدي بين الفروع"; }

                                        // An edited operation is pending again, so approve and
                                        // cancel are offered.
                                        status.Text = "0";

                                        button_new.Enabled = true;
                                        button_Save.Enabled = false;
                                        button_RoolBack.Enabled = false;
                                        button_Print.Enabled = false;
                                        button_Update.Enabled = true;
                                        button_Reports.Enabled = true;
                                        button_approve.Enabled = true;
                                        button_resave.Enabled = true;
                                        button_cancle.Enabled = true;
                                        button_Exit.Enabled = true;

                                        CYCLE_NO_LB.Text = outt3["CYCLE_NO"].ToString();
                                        TRA_TRA_ID_LB.Text = outt3["TRA_TRA_ID"].ToString();
                                        TRA_ID1_LB.Text = outt3["TRA_ID"].ToString();

                                        operaDate.Text = DateTime.Today.ToString("yyyy/MM/dd");
                                        operaTime.Text = DateTime.Now.ToString("hh:mm:ss");

                                        button_Update_Click(sender, e);
                                    }

                                    MessageBox.Show(outt3["stMsg"].ToString());
                                }
                                else { return; }
                            }
                            else
                            {
                                MessageBox.Show("لابد من مطابقة التوقيع أولاً");
                            }
                        }
                        else
                        { MessageBox.Show("لابد من ادخال جميع الحقول الاجبارية"); }
                    }
                }
            }
            catch { };
        }

        /// <summary>
        /// Sets a row's background from FLAG: "1" light green, "2" red, "-1" light blue, and any
        /// other value, "0" included, yellow. A null FLAG throws, and the empty catch leaves the
        /// row's default color.
        /// </summary>
        private void ColorRow(DataGridViewRow row)
        {
            try
            {
                if (row.Cells["FLAG"].Value.ToString() == "1") // اعتماد
                {
                    row.DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else if (row.Cells["FLAG"].Value.ToString() == "2") // الغاء
                {
                    row.DefaultCellStyle.BackColor = Color.IndianRed;
                }
                else if (row.Cells["FLAG"].Value.ToString() == "-1")
                {
                    row.DefaultCellStyle.BackColor = Color.LightBlue;
                }
                else // جديد
                {
                    row.DefaultCellStyle.BackColor = Color.Yellow;
                }
            }
            catch { };
        }

        /// <summary>
        /// Colors every real row. ShowGridView_Sorted calls it again after each sort.
        /// </summary>
        private void ColorSpecificRows()
        {
            try
            {
                foreach (DataGridViewRow dataGridViewRow in ShowGridView.Rows) { if (!dataGridViewRow.IsNewRow) { ColorRow(dataGridViewRow); } }
            }
            catch { };
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Approves the loaded operation. It asks for confirmation and then sends "APPROVE" with
        /// the current field values and the stored ids. No required-field or signature check runs
        /// here, and conversion errors on empty amounts or rates are swallowed without a message.
        /// </summary>
        private void button_approve_Click(object sender, EventArgs e)
        {
            try
            {
                string str = "هل تريد بالتأكيد اعتماد العملية؟";
                MessageConfirmForm MSG = new MessageConfirmForm(); MSG.MessageText.Text = str; MSG.ShowDialog();

                if (MSG.result)
                {
                    button_Print.Enabled = false;

                    string str3 = attachNo.Text;
                    if (str3 == "") { str3 = "0"; }

                    var input = new
                    {
                        branchId = Program.Branches_ID,
                        opr_type = opr_type,
                        ope_type_Ins = 0,
                        amount1 = Convert.ToDouble(amount.Text),
                        rate1 = Convert.ToDouble(exchRate.Text),
                        Eqamount1 = Convert.ToDouble(EquAmount.Text),
                        ATTACH_NUM = Convert.ToInt16(str3),
                        custName = cashInName.Text,
                        notes = CashInNote.Text,
                        toller = Program.TELL_ID,
                        amount2 = Convert.ToDouble(amount2.Text),
                        rate2 = Convert.ToDouble(rate2.Text),
                        Eqamount2 = Convert.ToDouble(EquAmount2.Text),
                        acc1 = fromAcc.Text,
                        acc2 = toAcc.Text,
                        depitNote = depitNote.Text,
                        creditNote = creditNote.Text,
                        refNo = refNo.Text,
                        operation_type_Up = "APPROVE",
                        TRA_ID1 = TRA_ID1_LB.Text,
                        TRA_TRA_ID = TRA_TRA_ID_LB.Text,
                        CYCLE_NO = CYCLE_NO_LB.Text,
                        Computer_Name = Program.Computer_Name,
                        User_Name = Environment.UserName,
                        MAC_Address = Program.MAC_Address,
                        IP_Address = Program.IP_Address,
                        ID_MotherBoard = Program.ID_MotherBoard,
                        ID_MAC = Program.ID_MAC
                    };

                    Class2 _Class = new Class2();
                    string constr1 = _Class.api_Process("CashInOut", input);

                    JObject outt3 = JObject.Parse(constr1);
                    if (outt3["status"].ToString() == "1")
                    {
                        signTrue = false;

                        // LockFiled runs before the status is set to "1", so Print is enabled
                        // explicitly below.
                        LockFiled();
                        opr_no.Text = outt3["operationNo"].ToString();
                        type_id.Text = outt3["type_id"].ToString();

                        if (outt3["type_id"].ToString() == "3") { type_name.Text = "سحب نقدي"; }
                        if (outt3["type_id"].ToString() == "4") { type_name.Text = "ايداع نقدي"; }
                        if (outt3["type_id"].ToString() == "31") { type_name.Text = "سحب نقدي بين الفروع"; }
                        if (outt3["type_id"].ToString() == "30") { type_name.Text = "ايداع نقدي بين الفروع"; }

                        // Approved status allows printing and blocks further edit, approve or
                        // cancel.
                        status.Text = "1";

                        button_new.Enabled = true;
                        button_Print.Enabled = true;
                        button_Update.Enabled = true;
                        button_Reports.Enabled = true;
                        button_approve.Enabled = false;
                        button_resave.Enabled = false;
                        button_cancle.Enabled = false;

                        CYCLE_NO_LB.Text = outt3["CYCLE_NO"].ToString();
                        TRA_TRA_ID_LB.Text = outt3["TRA_TRA_ID"].ToString();
                        TRA_ID1_LB.Text = outt3["TRA_ID"].ToString();

                        operaDate.Text = DateTime.Today.ToString("yyyy/MM/dd");
                        operaTime.Text = DateTime.Now.ToString("hh:mm:ss");

                        button_Update_Click(sender, e);
                    }

                    MessageBox.Show(outt3["stMsg"].ToString());
                }
                else { return; }
            }
            catch { };
        }

        /// <summary>
        /// Cancels the loaded operation, following the same steps as approval but with "CANCLE". On
        /// success the status becomes "2", and every state-changing action and Print stay disabled.
        /// </summary>
        private void button_cancle_Click(object sender, EventArgs e)
        {
            try
            {
                string str = "هل تريد بالتأكيد الغاء العملية؟";
                MessageConfirmForm MSG = new MessageConfirmForm(); MSG.MessageText.Text = str; MSG.ShowDialog();

                if (MSG.result)
                {
                    button_Print.Enabled = false;
                    string str3 = attachNo.Text;
                    if (str3 == "") { str3 = "0"; }

                    var input = new
                    {
                        branchId = Program.Branches_ID,
                        opr_type = opr_type,
                        ope_type_Ins = 0,
                        amount1 = Convert.ToDouble(amount.Text),
                        rate1 = Convert.ToDouble(exchRate.Text),
                        Eqamount1 = Convert.ToDouble(EquAmount.Text),
                        ATTACH_NUM = Convert.ToInt16(str3),
                        custName = cashInName.Text,
                        notes = CashInNote.Text,
                        toller = Program.TELL_ID,
                        amount2 = Convert.ToDouble(amount2.Text),
                        rate2 = Convert.ToDouble(rate2.Text),
                        Eqamount2 = Convert.ToDouble(EquAmount2.Text),
                        acc1 = fromAcc.Text,
                        acc2 = toAcc.Text,
                        depitNote = depitNote.Text,
                        creditNote = creditNote.Text,
                        refNo = refNo.Text,
                        operation_type_Up = "CANCLE",
                        TRA_ID1 = TRA_ID1_LB.Text,
                        TRA_TRA_ID = TRA_TRA_ID_LB.Text,
                        CYCLE_NO = CYCLE_NO_LB.Text,
                        Computer_Name = Program.Computer_Name,
                        User_Name = Environment.UserName,
                        MAC_Address = Program.MAC_Address,
                        IP_Address = Program.IP_Address,
                        ID_MotherBoard = Program.ID_MotherBoard,
                        ID_MAC = Program.ID_MAC
                    };

                    Class2 _Class = new Class2();
                    string constr1 = _Class.api_Process("CashInOut", input);

                    JObject outt3 = JObject.Parse(constr1);
                    if (outt3["status"].ToString() == "1")
                    {
                        signTrue = false;

                        LockFiled();
                        opr_no.Text = outt3["operationNo"].ToString();
                        type_id.Text = outt3["type_id"].ToString();

                        if (outt3["type_id"].ToString() == "3") { type_name.Text = "سحب نقدي"; }
                        if (outt3["type_id"].ToString() == "4") { type_name.Text = "ايداع نقدي"; }
                        if (outt3["type_id"].ToString() == "31") { type_name.Text = "سحب نقدي بين الفروع"; }
                        if (outt3["type_id"].ToString() == "30") { type_name.Text = "ايداع نقدي بين الفروع"; }

                        // Cancelled status matches FLAG "2", which ColorRow shows in red after the
                        // reload.
                        status.Text = "2";

                        button_new.Enabled = true;
                        button_Print.Enabled = false;
                        button_Update.Enabled = true;
                        button_Reports.Enabled = true;
                        button_approve.Enabled = false;
                        button_resave.Enabled = false;
                        button_cancle.Enabled = false;

                        CYCLE_NO_LB.Text = outt3["CYCLE_NO"].ToString();
                        TRA_TRA_ID_LB.Text = outt3["TRA_TRA_ID"].ToString();
                        TRA_ID1_LB.Text = outt3["TRA_ID"].ToString();

                        operaDate.Text = DateTime.Today.ToString("yyyy/MM/dd");
                        operaTime.Text = DateTime.Now.ToString("hh:mm:ss");

                        button_Update_Click(sender, e);
                    }

                    MessageBox.Show(outt3["stMsg"].ToString());
                }
                else { return; }
            }
            catch { };
        }

        /// <summary>
        /// Prints only approved operations. It loads the embedded rdlc into Form_Report_View, binds
        /// a one-row DataTable as "DataSet1", and sets 21 report parameters from the form's fields.
        /// All 21 slots, 0 to 20, are filled, so a new parameter needs the array size raised as
        /// well.
        /// </summary>
        private void button_Print_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Any status other than "1" (after trimming) returns before the report form is
                // created.
                if (status.Text.Trim() != "1") { return; }
                    Form_Report_View FR = new Form_Report_View();

                FR.reportViewer1.ProcessingMode = ProcessingMode.Local;

                // This resource name must match the rdlc embedded in the assembly, or the report
                // fails to load.
                FR.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.CashinOutReport.rdlc";

                DataTable Dt = new DataTable();
                Dt.Columns.Add(new DataColumn("AgentName", typeof(string)));
                Dt.Columns.Add(new DataColumn("BranchName", typeof(string)));
                Dt.Columns.Add(new DataColumn("operTime", typeof(string)));
                Dt.Columns.Add(new DataColumn("operDate", typeof(string)));
                Dt.Columns.Add(new DataColumn("part1Account", typeof(string)));
                Dt.Columns.Add(new DataColumn("part1AccountName", typeof(string)));
                Dt.Columns.Add(new DataColumn("part1Amount", typeof(string)));
                Dt.Columns.Add(new DataColumn("part1AmoutWord", typeof(string)));
                Dt.Columns.Add(new DataColumn("part1Lable", typeof(string)));
                Dt.Columns.Add(new DataColumn("part2Lable", typeof(string)));
                Dt.Columns.Add(new DataColumn("part2Account", typeof(string)));
                Dt.Columns.Add(new DataColumn("part2AccountName", typeof(string)));
                Dt.Columns.Add(new DataColumn("customerName", typeof(string)));
                Dt.Columns.Add(new DataColumn("UserName", typeof(string)));
                Dt.Columns.Add(new DataColumn("note", typeof(string)));


                DataRow row1 = Dt.NewRow();
                row1["AgentName"] = Program.Agnt_Name;
                row1["BranchName"] = Program.Branches_Name;
                row1["operTime"] = Program.Branches_Name;
                row1["operDate"] = Program.Branches_Name;
                row1["part1Account"] = Program.Branches_Name;
                row1["part1AccountName"] = Program.Branches_Name;
                row1["part1Amount"] = Program.Branches_Name;
                row1["part1AmoutWord"] = Program.Branches_Name;
                row1["part1Lable"] = Program.Branches_Name;
                row1["part2Lable"] = Program.Branches_Name;
                row1["part2Account"] = Program.Branches_Name;
                row1["part2AccountName"] = Program.Branches_Name;
                row1["customerName"] = Program.Branches_Name;
                row1["note"] = Program.Branches_Name;
                row1["UserName"] = Program.Branches_Name;
                Dt.Rows.Add(row1);


                if (Dt.Rows.Count > 0)
                {
                    // "DataSet1" must match the dataset name defined inside the rdlc.
                    ReportDataSource reportDataSource = new ReportDataSource("DataSet1", Dt);

                    // Clears any sources already on the viewer so that only this table is bound.
                    FR.reportViewer1.LocalReport.DataSources.Clear();
                    FR.reportViewer1.LocalReport.DataSources.Add(reportDataSource);

                    ReportParameter[] _reportParameter = new ReportParameter[21];
                    _reportParameter[0] = new ReportParameter("ReportTitle", type_name.Text);
                    _reportParameter[1] = new ReportParameter("AgentName", GET_Detl.TEL_NUM);
                    _reportParameter[2] = new ReportParameter("BranchName", Program.Branches_Name);
                    _reportParameter[3] = new ReportParameter("operTime", operaTime.Text);
                    _reportParameter[4] = new ReportParameter("operDate", string.Format(operaDate.Text, "yyyy/MM/dd"));
                    _reportParameter[5] = new ReportParameter("part1Account", fromAcc.Text);
                    _reportParameter[6] = new ReportParameter("part1AccountName", accName.Text);
                    _reportParameter[7] = new ReportParameter("part1Amount", amount.Text);
                    _reportParameter[8] = new ReportParameter("part1AmoutWord", amountWord.Text);
                    // Types 4 and 30 print the credit wording and the "دائن" label, and every
                    // other type prints the debit wording.
                    if (type_id.Text == "4" || type_id.Text == "30")
                    { _reportParameter[9] = new ReportParameter("part1Lable", "قيدنا لحسابكم"); _reportParameter[10] = new ReportParameter("part2Lable", "دائن"); }
                    else { _reportParameter[9] = new ReportParameter("part1Lable", "قيدنا من حسابكم"); _reportParameter[10] = new ReportParameter("part2Lable", "مدين"); }
                    _reportParameter[11] = new ReportParameter("part2Account", toAcc.Text);
                    _reportParameter[12] = new ReportParameter("part2AccountName", accName2.Text);
                    _reportParameter[13] = new ReportParameter("customerName", cashInName.Text);
                    _reportParameter[14] = new ReportParameter("CashNote", CashInNote.Text);
                    _reportParameter[15] = new ReportParameter("UserName", Program.name_User);
                    _reportParameter[16] = new ReportParameter("execUser", execUser.Text);
                    _reportParameter[17] = new ReportParameter("opr_no",opr_no.Text);
                    // Only operations other than deposit types 4 and 30 print the signature area.
                    if (type_id.Text == "4" || type_id.Text == "30")
                    { _reportParameter[18] = new ReportParameter("showSign", "NO"); }
                    else { _reportParameter[18] = new ReportParameter("showSign", "YES"); }
                    _reportParameter[19] = new ReportParameter("BranchAddress", GET_Detl.ARABIC_BRA_ADDR);
                    _reportParameter[20] = new ReportParameter("custMobile", clientMobile.Text);
                    FR.reportViewer1.LocalReport.SetParameters(_reportParameter);
                    FR.reportViewer1.LocalReport.Refresh();
                    FR.reportViewer1.RefreshReport();
                }

                FR.ShowDialog();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Opens Form_SignatureMatching for the second account's customer, with the checkbox preset
        /// to the current signTrue. A confirmed match sets signTrue, and so does the case where no
        /// signature is on file (signNotFound). Any other close clears signTrue, so a withdrawal
        /// cannot be saved.
        /// </summary>
        private void SignMatching_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(toAcc.Text))
                {
                    Form_SignatureMatching FR = new Form_SignatureMatching();
                    FR.custNo.Text = this.custNo.Text;
                    FR.equalSignCKB.Checked = signTrue;
                    FR.ShowDialog();

                    if (FR.result == true) { signTrue = true; }
                    else if (FR.signNotFound == true) { signTrue = true; }
                    else { signTrue = false; }
                }
                else
                { notes.Text = "لابد من اختيار الحساب أولاً"; }
            }
            catch { };
        }

        /// <summary>
        /// Runs on every keystroke: it renders the amount in words with currCode1 and mirrors the
        /// text to amount2. If the text does not parse, for example "12a", double.Parse throws and
        /// the mirror is skipped for that keystroke.
        /// </summary>
        private void amount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(amount.Text))
                {
                    amountWord.Text = Program.CONV_CHAR((double.Parse(amount.Text.Trim())).ToString(), currCode1, "");
                    amount2.Text = amount.Text;
                }
            }
            catch { };
        }

        /// <summary>
        /// Mirrors amount_TextChanged in the other direction, trimming spaces as it copies. For
        /// example, "15 " in amount2 sets amount to "15".
        /// </summary>
        private void amount2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(amount2.Text))
                {
                    amount2Word.Text = Program.CONV_CHAR((double.Parse(amount2.Text.Trim())).ToString(), currCode1, "");
                    amount.Text = amount2.Text.Trim();
                }
            }
            catch { };
        }

        /// <summary>
        /// Marks a non-empty mobile number shorter than 9 characters in red and returns focus to
        /// it, but nothing is blocked here. Save and the second edit click repeat the check and
        /// stop there.
        /// </summary>
        private void clientMobile_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(clientMobile.Text))
                {
                    //الرقم
                    if (clientMobile.TextLength < 9)
                    {
                        clientMobile.BackColor = Color.Red;
                        clientMobile.Focus(); notes2.Text = "يجب أن يكون رقم الموبايل أكبر من او يساوي 9 أرقام";
                    }
                    else
                    {
                        clientMobile.BackColor = Color.White; notes2.Text = "";
                    }
                }
                else
                {
                    clientMobile.BackColor = Color.White; notes2.Text = "";
                }
                

            }
            catch { };
        }

        private void clientMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Applies the same E_SendKeys key filter as the amount boxes.
                E_Functhion func = new E_Functhion(); e.Handled = func.E_SendKeys(clientMobile.Text.Trim(), e);
            }
            catch { };
        }

        /// <summary>
        /// Reapplies the row colors after every sort.
        /// </summary>
        private void ShowGridView_Sorted(object sender, EventArgs e) {ColorSpecificRows();}

    }


}
