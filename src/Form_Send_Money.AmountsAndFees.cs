/*
 * Handles the amount, currency and fee part of the send-money form, the switches between cash and
 * account modes for sender and beneficiary, and the edit and cancel of a remittance that is
 * already loaded. Typing and selection events keep the origination and transaction amounts in
 * step. Some of them start background threads that call cl.api_Process1 for rates and fees; those
 * threads marshal control reads and results through Invoke and store the replies in form fields
 * such as EXCHRAT and the *_R_EXCH values. The cached fee fields use -1 to mean "not loaded".
 * FEE_CHANGED records whether the fee was edited by hand (1) or cleared (2). The tab flag lets a
 * Leave handler move focus to a chosen control once and then clears it. button_Edit_Click checks
 * the fields in a fixed order, posts the update, and on success resets the caches and sets the
 * button states from the result code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Management;

namespace FendaTec
{
    public partial class Form_Send_Money : Form
    {
        /// <summary>
        /// Opens Form_Data_card filled with the stored sender ID details and copies the edited
        /// values back only when the dialog returns OK; on cancel the stored values are kept. Each
        /// prefill has its own try, so one bad value leaves its control at the dialog default and
        /// the others are still filled. For example, a non-numeric SENDER_ID_TYPE throws inside
        /// Convert.ToInt32, or a null field throws on ToString.
        /// </summary>
        private void button_show_Data_SendCard_Click(object sender, EventArgs e)
        {
            try
            {
                Data_card_Type = "Sender";
                Form_Data_card datacard = new Form_Data_card();
                try
                {
                    // A blank stored value is skipped rather than assigned, so the dialog keeps
                    // its own default selection or text.
                    if (SENDER_ID_TYPE.ToString().Trim() != "")
                    {
                        datacard.ID_TYPE.SelectedValue = Convert.ToInt32(SENDER_ID_TYPE);
                    }
                }
                catch
                {

                }
                try
                {
                    if (SENDER_ID_NUMBER.ToString().Trim() != "")
                    {
                        datacard.ID_NUMBER.Text = SENDER_ID_NUMBER;
                    }
                }
                catch
                {

                }
                try
                {
                    if (SENDER_RECID_ISSUE_DATE.ToString().Trim() != "")
                    {
                        datacard.RECID_ISSUE_DATE.Text = SENDER_RECID_ISSUE_DATE;
                    }
                }
                catch
                {

                }
                try
                {
                    if (SENDER_EXP_DATE.ToString().Trim() != "")
                    {
                        datacard.EXP_DATE.Text = SENDER_EXP_DATE;
                    }
                }
                catch
                {

                }
                try
                {

                    if (SENDER_ISSUE_PLACE.ToString().Trim() != "")
                    {
                        datacard.ISSUE_PLACE.Text = SENDER_ISSUE_PLACE;
                    }
                }
                catch
                {

                }
                try
                {
                    // Nationality has no blank check; a value that can't convert to int is caught,
                    // and the dialog's default nationality stays selected.
                    datacard.NATIONALITY.SelectedValue = Convert.ToInt32(SENDER_NATIONALITY);
                }
                catch
                {

                }
                if (datacard.ShowDialog() == DialogResult.OK)
                {
                    // The copy-back has no per-field try. If a conversion throws here, the fields
                    // above it are already updated, the ones below keep their old values, and the
                    // outer catch hides the error. Convert.ToInt32 of a null SelectedValue gives 0
                    // rather than throwing.
                    SENDER_ID_TYPE = Convert.ToInt32(datacard.ID_TYPE.SelectedValue);
                    SENDER_ID_NUMBER = datacard.ID_NUMBER.Text.Trim();
                    SENDER_RECID_ISSUE_DATE = datacard.RECID_ISSUE_DATE.Text;
                    SENDER_EXP_DATE = datacard.EXP_DATE.Text;
                    SENDER_ISSUE_PLACE = datacard.ISSUE_PLACE.Text.Trim();
                    SENDER_NATIONALITY = Convert.ToInt32(datacard.NATIONALITY.SelectedValue);
                }
            }
            catch
            {

            }
        }
        void Change_NameLabel(Label sender, string LabelText)
        {
            sender.Text = LabelText;
        }
        /// <summary>
        /// Switches the sender to cash mode: hides the account panels and sets the two label
        /// captions for cash. The body doesn't read radioButton_cash.Checked, so every call applies
        /// the cash layout.
        /// </summary>
        private void radioButton_cash_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                panel_FromAccount.Visible = false;
                panel_Mndop.Visible = false;
                Change_NameLabel(label_nameSender, "* أسم المرسل:");
                Change_NameLabel(label_NameDeliget, "* منـدوب المـرسـل:");
                // The sender and beneficiary account data is wiped only while button_Save is
                // enabled. When saving is disabled, the values on screen stay as they are.
                // BEN_ACCOUNT.Text is not cleared in this branch, unlike the beneficiary cash
                // handler.
                if (button_Save.Enabled == true)
                {
                    SENDER_DELEGATE.Text = "";
                    s_CLIENT_ACCOUNT = "";
                    SENDER_NAME.Text = "";
                    SENDER_ACCOUNT.Text = "";
                    s_BRA_NAME = "";
                    s_CRNT_BAL = 0;
                    Ben_CLIENT_ACCOUNT = "";
                    Ben_ACCOUNT_NAME.Text = "";
                    Ben_BRA_NAME = "";
                    Ben_CRNT_BAL = 0;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Shows the account panels and sets the captions for the account mode. Nothing is cleared,
        /// so any account picked earlier is still on screen.
        /// </summary>
        private void radioButton_account_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                panel_FromAccount.Visible = true;
                panel_Mndop.Visible = true;
                Change_NameLabel(label_nameSender, "* أسم الحســاب:");
                Change_NameLabel(label_NameDeliget, "* أسـم المرســل:");
            }
            catch
            {

            }
        }
        /// <summary>
        /// Ticking the box unlocks FEE_AMOUNT for manual input and disables the box, so the user
        /// can't untick it. The else branch runs only when Checked is set to false from code, as
        /// CLearFeeAmount_Click does. FEE_CHANGED = 1 goes with the edit request so the server can
        /// tell a hand-entered fee.
        /// </summary>
        private void check_ُEdit_FEE_AMOUNT_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (check_Edit_FEE_AMOUNT.Checked == true)
                {
                    FEE_AMOUNT.ReadOnly = false;
                    FEE_AMOUNT.BackColor = Color.White;
                    FEE_AMOUNT.Focus();
                    check_Edit_FEE_AMOUNT.Enabled = false;
                    get_FEE_AMOUNT();
                    FEE_CHANGED = 1;
                }
                else
                {
                    FEE_AMOUNT.ReadOnly = true;
                    FEE_AMOUNT.BackColor = Color.Gainsboro;
                    FEE_AMOUNT.Focus();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Beneficiary cash mode hides the destination account panels. As with the sender handler,
        /// the beneficiary account values are cleared only while button_Save is enabled.
        /// </summary>
        private void radioButton_pop_cash_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                panel_ToAccount.Visible = false;
                panel_AccountBen.Visible = false;
                if (button_Save.Enabled == true)
                {
                    BEN_ACCOUNT.Text = "";
                    Ben_CLIENT_ACCOUNT = "";
                    Ben_ACCOUNT_NAME.Text = "";
                    Ben_BRA_NAME = "";
                    Ben_CRNT_BAL = 0;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Only shows the panels; no account fields are reset or loaded here.
        /// </summary>
        private void radioButton_pop_account_CheckedChanged(object sender, EventArgs e)
        {
            panel_ToAccount.Visible = true;
            panel_AccountBen.Visible = true;
        }

        private void button_Reports_Click(object sender, EventArgs e)
        {
            Form_Report_Remit_Transfer_User remit = new Form_Report_Remit_Transfer_User();
            remit.fromForm = 1;
            remit.ShowDialog();
        }

        /// <summary>
        /// Opens the account picker limited to the selected origination currency and copies the
        /// chosen account into the sender fields. If ORIGINATION_CURRENCY has no selection,
        /// SelectedValue.ToString() throws before the picker opens, and the outer catch ends the
        /// handler.
        /// </summary>
        private void view_SENDER_ACC_ID_Click(object sender, EventArgs e)
        {
            try
            {

                Form_get_accounts accounts = new Form_get_accounts();
                accounts.P_CURRENCY = ORIGINATION_CURRENCY.SelectedValue.ToString();
                if (accounts.ShowDialog() == DialogResult.OK)
                {
                    // The signature button becomes visible only when every copy succeeds. If a
                    // ToString throws partway, the fields copied before it stay set and the button
                    // is hidden.
                    try
                    {
                        s_CLIENT_ACCOUNT = accounts.s_CLIENT_ACCOUNT.ToString();
                        SENDER_ACCOUNT.Text = accounts.s_ACCOUNT.ToString();
                        SENDER_NAME.Text = accounts.s_ACCOUNT_NAME.ToString();
                        s_BRA_NAME = accounts.s_BRA_NAME.ToString();
                        s_CRNT_BAL = accounts.s_CRNT_BAL;
                        button_Show_SIG_PIC.Visible = true;
                    }
                    catch
                    {
                        button_Show_SIG_PIC.Visible = false;
                    }
                }
            }
            catch
            {

            }
        }

        private void FEE_AMOUNT_Enter(object sender, EventArgs e)
        {
            if (FeeAmount_R == -1)
            {
            }
        }
        /// <summary>
        /// When both currency combos show the same text, the origination amount mirrors the typed
        /// amount; for example, typing "150" sets ORIGINATION_AMOUNT to "150". The caption label is
        /// then rebuilt from the parsed number. Text that double.Parse rejects is caught, and the
        /// label keeps its previous text.
        /// </summary>
        private void TRANSACTION_AMOUNT_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (TRANSACTION_AMOUNT.Text.Trim() != "" && DESTINATION_CURRENCY.Text.Trim() == ORIGINATION_CURRENCY.Text.Trim())
                {
                    ORIGINATION_AMOUNT.Text = TRANSACTION_AMOUNT.Text.Trim();
                }
                if (TRANSACTION_AMOUNT.Text.Trim() == "")
                {
                    label_TRANSACTION_AMOUNT.Text = "";
                }
                else
                {
                    label_TRANSACTION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(TRANSACTION_AMOUNT.Text.Trim()).ToString(), DESTINATION_CURRENCY.Text.Trim(), DESTINATION_CURRENCY.Text.Trim());
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Runs on a background thread started by FEE_CUR_CODE_SelectedIndexChanged. It builds the
        /// request on the UI thread through Invoke, because the form's controls are read there. It
        /// then calls DeskBr_GET_Exch and stores the first returned row's FeeAmount in
        /// FeeAmount_R_EXCH.
        /// </summary>
        private void get_EXCH_Fee()
        {
            try
            {
                Random rnd = new Random();
                int randNum = rnd.Next(10000, 100000000);

                string uni = Program.AgntCode + Convert.ToString(randNum);
                dynamic input = null;
                this.Invoke((MethodInvoker)(() =>
                {
                    input = new
                    {
                        V_UniqCode = Program.AgntCode,
                        V_Branches_ID = Program.Branches_ID,
                        V_FromCodeID = Program.Currency_ID,
                        V_ToCodeID = FEE_CUR_CODE.SelectedValue.ToString() == null ? "" : FEE_CUR_CODE.SelectedValue.ToString(),
                        V_FromAgent = Program.UniqCode,
                        V_ToAgent = ""
                    };
                }));
                // Save stays disabled while the request is in flight; nothing in this method turns
                // it back on.
                this.Invoke((MethodInvoker)(() =>
                {
                    button_Save.Enabled = false;
                }));
                //Start Class2
                string result = cl.api_Process1("DeskBr_GET_Exch", input);
                // "[]" is the reply that means no data, and it leaves FeeAmount_R_EXCH at the -1
                // set by the caller. A reply with an empty Table makes Table[0] throw, which the
                // outer catch absorbs with the same result.
                if (result != "[]")
                {
                    Root_get_exch Country = JsonConvert.DeserializeObject<Root_get_exch>(result);
                    this.Invoke((MethodInvoker)(() =>
                    {
                        FeeAmount_R_EXCH = Convert.ToDouble(Country.Table[0].FeeAmount);
                    }));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Changing the fee currency first resets all five *_R_EXCH caches to -1, so a reply meant
        /// for the previous currency can't be mistaken for the current one.
        /// </summary>
        private void FEE_CUR_CODE_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FeeAmount_R_EXCH = -1;
                FeeCurr_R_EXCH = -1;
                MinAmount_R_EXCH = -1;
                MaxAmount_R_EXCH = -1;
                EXCHRAT = -1;
            }
            catch
            {
            }
            try
            {
                // FeeCurr_R and the selected value are compared as strings. For example, with
                // FeeCurr_R = 1, a fee of "5" and the selection "2", a background fetch starts.
                // Going back to "1" puts FeeAmount_R straight into the box with no server call.
                if (FEE_AMOUNT.Text.Trim() != string.Empty && FeeCurr_R.ToString() != FEE_CUR_CODE.SelectedValue.ToString())
                {
                    // IsBackground keeps this thread from holding the process open at exit. The
                    // reply arrives later, so FeeAmount_R_EXCH reads -1 until get_EXCH_Fee
                    // finishes.
                    new System.Threading.Thread(delegate () { get_EXCH_Fee(); }) { IsBackground = true }.Start();
                }
                if (FeeCurr_R.ToString() == FEE_CUR_CODE.SelectedValue.ToString())
                {
                    FEE_AMOUNT.Text = FeeAmount_R.ToString();
                }
            }
            catch { }

        }
        private void TRANSACTION_AMOUNT_Enter(object sender, EventArgs e)
        {
            try
            {
                TRANSACTION_AMOUNT.BackColor = Color.YellowGreen;
            }
            catch
            {

            }
        }
        /// <summary>
        /// The order matters: the fee is fetched first, then TRANSACTION_AMOUNT_TextChanged
        /// refreshes the mirrored amount and caption, and Sum_Total_AMOUNT runs last on those
        /// values. If tab is set, focus jumps to SENDER_MOBILE and the flag is cleared, so the jump
        /// happens only once.
        /// </summary>
        private void DESTINATION_CURRENCY_Leave(object sender, EventArgs e)
        {
            try
            {
                get_FEE_AMOUNT();
                DESTINATION_CURRENCY.BackColor = Color.White;
                TRANSACTION_AMOUNT_TextChanged(sender, e);
                Sum_Total_AMOUNT();
                if (tab == true)
                {
                    SENDER_MOBILE.Focus();
                    tab = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Follows the same pattern as get_EXCH_Fee, but calls DeskBr_GET_EXCHANGE_RATE with the
        /// global Program.Currency_ID as the source currency instead of the origination combo. Only
        /// EXCHRAT is updated.
        /// </summary>
        private void get_EXCHANGE_RATE()
        {
            Random rnd = new Random();
            int randNum = rnd.Next(10000, 100000000);

            string uni = Program.AgntCode + Convert.ToString(randNum);
            dynamic input = null;
            // The two Invoke calls sit outside the try, so an exception they raise goes to the
            // caller instead of being absorbed here.
            this.Invoke((MethodInvoker)(() =>
            {
                input = new
                {
                    V_UniqCode = Program.AgntCode,
                    V_Branches_ID = Program.Branches_ID,
                    V_FromCodeID = Program.Currency_ID,
                    V_ToCodeID = DESTINATION_CURRENCY.SelectedValue,
                    V_FromAgent = Program.UniqCode,
                    V_ToAgent = ""
                };
            }));
            this.Invoke((MethodInvoker)(() =>
            {
                button_Save.Enabled = false;
            }));
            //Start Class2
            try
            {
                string result = cl.api_Process1("DeskBr_GET_EXCHANGE_RATE", input);
                if (result != "[]")
                {
                    Root_get_exch Country = JsonConvert.DeserializeObject<Root_get_exch>(result);
                    this.Invoke((MethodInvoker)(() =>
                    {
                        try
                        {
                            // A reply whose Table is empty or missing leaves EXCHRAT unchanged,
                            // because the inner catch absorbs the failed index.
                            EXCHRAT = Country.Table[0].EXCHRAT;
                        }
                        catch
                        {

                        }
                    }));
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Fetches the buy and sell prices for the origination/destination pair and fills in
        /// whichever amount is empty. If both amounts are filled or both are empty, nothing changes
        /// except the total.
        /// </summary>
        private void getExchRateValues()
        {
            Random rnd = new Random();
            int randNum = rnd.Next(10000, 100000000);

            string uni = Program.AgntCode + Convert.ToString(randNum);
            dynamic input = null;
            this.Invoke((MethodInvoker)(() =>
            {
                input = new
                {
                    V_UniqCode = Program.AgntCode,
                    V_Branches_ID = Program.Branches_ID,
                    V_FromCodeID = ORIGINATION_CURRENCY.SelectedValue,
                    V_ToCodeID = DESTINATION_CURRENCY.SelectedValue,
                    V_FromAgent = Program.UniqCode,
                    V_ToAgent = ""
                };
            }));
            this.Invoke((MethodInvoker)(() =>
            {
                button_Save.Enabled = false;
            }));
            //Start Class2
            try
            {
                string result = cl.api_Process1("getExchRateValues", input);
                if (result != "[]")
                {
                    DataTable SU = JsonConvert.DeserializeObject<DataTable>(result);
                    this.Invoke((MethodInvoker)(() =>
                    {
                        try
                        {

                            double minAmount = 0;
                            double maxAmount = 0;
                            // MinAmount and MaxAmount are converted before anything else. If
                            // either column is missing or not numeric, the conversion throws and
                            // neither amount is filled.
                            minAmount = Convert.ToDouble(SU.Rows[0]["MinAmount"].ToString());
                            maxAmount = Convert.ToDouble(SU.Rows[0]["MaxAmount"].ToString());
                            // The sell price converts origination to transaction: ORIGINATION 100
                            // × SellPrice 3.5 gives TRANSACTION "350". The buy price converts the
                            // other way: TRANSACTION 350 ÷ buyPrice 3.5 gives ORIGINATION "100".
                            if (ORIGINATION_AMOUNT.Text.Trim() != "" && TRANSACTION_AMOUNT.Text == "")
                            {
                                TRANSACTION_AMOUNT.Text = (Convert.ToDouble(ORIGINATION_AMOUNT.Text) * Convert.ToDouble(SU.Rows[0]["SellPrice"])).ToString();
                            }
                            else if (ORIGINATION_AMOUNT.Text.Trim() == "" && TRANSACTION_AMOUNT.Text.Trim() != "")
                            {
                                ORIGINATION_AMOUNT.Text = (Convert.ToDouble(TRANSACTION_AMOUNT.Text) / Convert.ToDouble(SU.Rows[0]["buyPrice"])).ToString();
                            }
                            Sum_Total_AMOUNT();

                        }
                        catch
                        {
                        }
                    }));
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Four independent try blocks refresh the caption, the total, the rate lookup and the
        /// same-currency mirror, so a failure in one step does not skip the others.
        /// </summary>
        private void DESTINATION_CURRENCY_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (TRANSACTION_AMOUNT.Text.Trim() == "")
                {
                    label_TRANSACTION_AMOUNT.Text = "";
                }
                else
                {
                    label_TRANSACTION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(TRANSACTION_AMOUNT.Text.Trim()).ToString(), DESTINATION_CURRENCY.Text.Trim(), DESTINATION_CURRENCY.Text.Trim());
                }
            }
            catch
            {

            }
            try
            {
                Sum_Total_AMOUNT();
            }
            catch
            {

            }
            try
            {
                // The != between the two emptiness tests is true only when exactly one amount is
                // filled, which is the only case where getExchRateValues has a side to compute.
                // For example, ORIGINATION "100" with TRANSACTION "" starts a fetch; both "100"
                // does not.
                if (DESTINATION_CURRENCY.Text.Trim() != string.Empty && DESTINATION_CURRENCY.Text.Trim() != ORIGINATION_CURRENCY.Text.Trim() && (ORIGINATION_AMOUNT.Text.Trim() != "") != (TRANSACTION_AMOUNT.Text.Trim() != ""))
                {
                    new System.Threading.Thread(delegate () { getExchRateValues(); }) { IsBackground = true }.Start();
                }
            }
            catch
            {

            }
            try
            {
                // With the same currency on both sides there is no rate to fetch, because the
                // fetch above needs the currencies to differ. The transaction amount simply copies
                // the origination amount.
                if (DESTINATION_CURRENCY.Text.Trim() == ORIGINATION_CURRENCY.Text.Trim())
                {
                    TRANSACTION_AMOUNT.Text = ORIGINATION_AMOUNT.Text.Trim();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Loads the fee amount, fee currency, limits and rate for the pair into the *_R_EXCH
        /// fields and EXCHRAT. The fields change only when the reply has at least one row. The
        /// server call sits outside the try, so an exception it raises reaches the caller.
        /// </summary>
        private void getExcPrice()
        {
            Random rnd = new Random();
            int randNum = rnd.Next(10000, 100000000);

            string uni = Program.AgntCode + Convert.ToString(randNum);
            dynamic input = null;
            this.Invoke((MethodInvoker)(() =>
            {
                input = new
                {
                    V_UniqCode = Program.AgntCode,
                    V_Branches_ID = Program.Branches_ID,
                    V_FromCodeID = ORIGINATION_CURRENCY.SelectedValue,
                    V_ToCodeID = DESTINATION_CURRENCY.SelectedValue,
                    V_FromAgent = Program.UniqCode,
                    V_ToAgent = ""
                };
            }));
            this.Invoke((MethodInvoker)(() =>
            {
                button_Save.Enabled = false;
            }));
            //Start Class2
            string resultData = cl.api_Process1("getExcPrice", input);
            try
            {
                if (resultData != "[]")
                {

                    this.Invoke((MethodInvoker)(() =>
                    {
                        // Deserialization runs inside the Invoke, so a malformed reply throws on
                        // the UI thread. The outer catch handles that exception after Invoke
                        // passes it back.
                        Root_get_exch Country = JsonConvert.DeserializeObject<Root_get_exch>(resultData);
                        try
                        {
                            if (Country.Table != null && Country.Table.Length != 0)
                            {
                                FeeAmount_R_EXCH = Convert.ToDouble(Country.Table[0].FeeAmount);
                                FeeCurr_R_EXCH = Convert.ToInt32(Country.Table[0].FeeCurr);
                                MinAmount_R_EXCH = Convert.ToDouble(Country.Table[0].MinAmount);
                                MaxAmount_R_EXCH = Convert.ToDouble(Country.Table[0].MaxAmount);
                                EXCHRAT = Convert.ToDouble(Country.Table[0].EXCHRAT);
                            }
                        }
                        catch
                        {

                        }
                    }));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter highlights the combo; DESTINATION_CURRENCY_Leave resets it to white.
        /// </summary>
        private void DESTINATION_CURRENCY_Enter(object sender, EventArgs e)
        {
            DESTINATION_CURRENCY.BackColor = Color.YellowGreen;
        }
        /// <summary>
        /// On leaving the amount box, the two amounts are synced in whichever direction has a
        /// value, but only when both currencies show the same text. The first test compares trimmed
        /// text; the second compares the raw Text of the combos.
        /// </summary>
        private void TRANSACTION_AMOUNT_Leave(object sender, EventArgs e)
        {
            TRANSACTION_AMOUNT.BackColor = Color.White;
            if (TRANSACTION_AMOUNT.Text.Trim() != "" && DESTINATION_CURRENCY.Text.Trim() == ORIGINATION_CURRENCY.Text.Trim())
            {
                ORIGINATION_AMOUNT.Text = TRANSACTION_AMOUNT.Text.Trim();
            }
            if (TRANSACTION_AMOUNT.Text.Trim() == "" && ORIGINATION_AMOUNT.Text.Trim() != "" && ORIGINATION_CURRENCY.Text == DESTINATION_CURRENCY.Text)
            {
                TRANSACTION_AMOUNT.Text = ORIGINATION_AMOUNT.Text.Trim();
            }
            if (TRANSACTION_AMOUNT.Text.Trim() == "")
            {
                label_TRANSACTION_AMOUNT.Text = "";
            }
            else
            {
                try
                {
                    label_TRANSACTION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(TRANSACTION_AMOUNT.Text.Trim()).ToString(), DESTINATION_CURRENCY.Text.Trim(), DESTINATION_CURRENCY.Text.Trim());
                }
                catch
                {

                }
            }
            // Reuses the currency Leave logic, so leaving the amount box also re-fetches the fee
            // and recomputes the total. That logic can also consume the tab flag and move focus to
            // SENDER_MOBILE.
            DESTINATION_CURRENCY_Leave(sender, e);
            if (tab == true)
            {
                DESTINATION_CURRENCY.Focus();
                DESTINATION_CURRENCY.DroppedDown = true;
                tab = false;
            }
        }

        /// <summary>
        /// Sets the fee to zero and locks it. The total is recomputed only after FEE_AMOUNT is "0".
        /// The clear button then disables itself, and FEE_CHANGED = 2 marks the fee as cleared
        /// rather than typed in by hand.
        /// </summary>
        private void CLearFeeAmount_Click(object sender, EventArgs e)
        {
            try
            {
                FEE_AMOUNT.Text = "0";
                FEE_AMOUNT.ReadOnly = true;
                check_Edit_FEE_AMOUNT.Enabled = false;
                check_Edit_FEE_AMOUNT.Checked = false;
                Sum_Total_AMOUNT();
                CLearFeeAmount.Enabled = false;
                FEE_CHANGED = 2;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Whatever E_SendKeys returns becomes e.Handled; in WinForms, true drops the key before it
        /// reaches the text box.
        /// </summary>
        private void TRANSACTION_AMOUNT_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = new FendaTec.E_Functhion().E_SendKeys(TRANSACTION_AMOUNT.Text.Trim(), e);
            }
            catch
            {

            }
        }

        /// <summary>
        /// The fixed button states below are applied even if button_New_Click throws. After a
        /// rollback, only New is usable, and the fee box is left read-only.
        /// </summary>
        private void button_RoolBack_Click(object sender, EventArgs e)
        {
            try
            {
                button_New_Click(sender, e);
            }
            catch
            {

            }
            button_New.Enabled = true;
            button_Save.Enabled = false;
            button_Print.Enabled = false;
            button_RoolBack.Enabled = false;
            button_ِApprov.Enabled = false;
            button_Remove_Remit.Enabled = false;
            button_Edit.Enabled = false;
            Locked_text(true, false);
            FEE_AMOUNT.ReadOnly = true;
        }

        /// <summary>
        /// Cancels the loaded remittance. It needs a non-empty REMIT_CODE, a DeliverStatus of
        /// exactly "PENDING" and the user's confirmation; if any check fails, the method returns
        /// without contacting the server.
        /// </summary>
        private void button_Remove_Remit_Click(object sender, EventArgs e)
        {
            if (REMIT_CODE.Text.Trim() == "")
            {
                return;
            }
            if (DeliverStatus.Text != "PENDING")
            {
                return;
            }
            if (!CLS_MessagBox.Messag_Data_return_Check("save", "إلغاء الحوالة", " هل تريد بالفعل إلغاء الحوالة رقـم/ " + REMIT_CODE.Text.Trim() + ""))
            {
                return;
            }
            dynamic input = new
            {
                V_Branches_ID = Program.Branches_ID,
                V_UID = Program.ID_User.ToString().Trim(),
                V_RemitCode = REMIT_CODE.Text.Trim(),
                V_P_UPDATETYPE_ID = 4,
                V_STATUSID = 1,
                V_Sys_ComputerName = Program.PCNAME,
                V_Sys_MACAddress = Program.MAC_Address,
                V_Sys_CPUName = Program.Computer_Name,
                V_Sys_UserName = System.Environment.UserName,
                V_Sys_IPAddress = Program.IP_Address,
                V_Sys_BIOS = Program.ID_MotherBoard,
                V_Sys_MACID = Program.ID_MAC,
                V_Sys_HDD = Program.TELL_ID

            };
            //Start Class2
            resultData = cl.api_Process("DeskBr_APPROV_REMIT", input);
            //End Class2
            try
            {
                // Status 1 means the server accepted the cancel. All action buttons except New are
                // disabled, the returned status text is shown, and button_Update_Click reloads the
                // data. Any other status only shows the server's message and leaves the buttons as
                // they were.
                if (resultData != "[]")
                {
                    Rootobject_APPROVE root_APPROVE = JsonConvert.DeserializeObject<Rootobject_APPROVE>(resultData);
                    if (root_APPROVE.status == 1)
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
                            Status.Text = root_APPROVE.P_status.ToString();
                            DeliverStatus.Text = root_APPROVE.P_DELIVER_STATUS;
                        }
                        catch { }
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info", root_APPROVE.result.ToString());
                        button_Update_Click(sender, e);
                    }
                    else
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info", root_APPROVE.result.ToString());
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Filters the shared Program.DataTable_Region through its DefaultView. DefaultView is one
        /// view per table, so any other control bound to it sees the same filter. For example, a
        /// selected value of 12 gives the filter "CountryCode=12".
        /// </summary>
        private void COUNTRY_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable DTRemit = Program.DataTable_Region;
                DTRemit.DefaultView.RowFilter = "CountryCode=" + COUNTRY.SelectedValue.ToString() + "";
                this.Refresh();
                try
                {
                    // Refreshes the agent list for the newly filtered region. A failure there does
                    // not undo the country filter already applied.
                    RegionId_SelectedValueChanged(sender, e);
                }
                catch
                {

                }
                try
                {
                }
                catch
                {

                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Reloads the agent list for the selected region from DCL. The region value goes through
        /// Convert.ToInt32 before it is put into the SQL text, so a selection that isn't numeric
        /// throws before the query runs.
        /// </summary>
        private void RegionId_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = DCL.SelectData("select Region_Id,UniqCode,AgentName from RegionsDtl where Region_Id=" + Convert.ToInt32(RegionId.SelectedValue) + " order by UniqCode");
                // The old binding is detached first. When the region has no agents, ToAgent ends
                // up unbound and panel10 is hidden. FixingAgent is unchecked in both cases.
                ToAgent.DataSource = null;
                if (dt.Rows.Count != 0)
                {
                    ToAgent.DataSource = dt;
                    ToAgent.DisplayMember = "AgentName";
                    ToAgent.ValueMember = "UniqCode";
                    panel10.Visible = true;
                    FixingAgent.Checked = false;
                }
                else
                {
                    panel10.Visible = false;
                    FixingAgent.Checked = false;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// The dd/MM/yyyy format is applied when the value changes, so until the first change the
        /// picker keeps whatever format it had before.
        /// </summary>
        private void REMIT_DATE_Find_ValueChanged(object sender, EventArgs e)
        {
            REMIT_DATE_Find.Format = DateTimePickerFormat.Custom;
            REMIT_DATE_Find.CustomFormat = "dd/MM/yyyy";
        }

        /// <summary>
        /// When tab is set, leaving the fee currency sends focus to SENDER_NAME and clears the
        /// flag.
        /// </summary>
        private void FEE_CUR_CODE_Leave(object sender, EventArgs e)
        {
            try
            {
                if (tab == true)
                {
                    tab = false;
                    SENDER_NAME.Focus();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Does the same focus jump as FEE_CUR_CODE_Leave, for the fee-from-amount checkbox.
        /// </summary>
        private void CHe_FEE_FROM_REMIT_AMOUNT_Leave(object sender, EventArgs e)
        {
            try
            {
                if (tab == true)
                {
                    tab = false;
                    SENDER_NAME.Focus();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Sends changes to an existing remittance. It first checks the two permission flags, then
        /// fills in the fee if needed, then checks the required fields in a fixed order. The first
        /// empty field gets a message and focus, and the method stops there.
        /// </summary>
        private void button_Edit_Click(object sender, EventArgs e)
        {

            if (FendaTec.Program.REMITUPD == 0)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لتعديل الحوالات");
                return;
            }
            try
            {
                Sum_Total_AMOUNT();
            }
            catch { }
            // Without FTACCOUNT, the edit is refused when either the sender or the beneficiary is
            // in account mode.
            if (FendaTec.Program.FTACCOUNT == 0 && (radioButton_account.Checked == true || radioButton_pop_account.Checked == true))
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لإرسال حوالات من إلى حساب");
                return;
            }
            string mobile1 = SENDER_MOBILE.Text.Trim();
            button_Print.Enabled = false;

            // A lone "-" or "_" in GlobalCode is treated as no code and sent as an empty string.
            if (GlobalCode.Text.Trim() == "-" || GlobalCode.Text.Trim() == "_")
            {
                GlobalCode.Text = "";
            }
            // An empty fee triggers ORIGINATION_AMOUNT_Leave to compute one. If it is still empty
            // afterwards, the edit stops with no message. button_Print stays disabled in that
            // case.
            if (FEE_AMOUNT.Text.Trim() == string.Empty)
            {
                ORIGINATION_AMOUNT_Leave(sender, e);
                this.Refresh();
            }
            if (FEE_AMOUNT.Text.Trim() == "")
            {
                return;
            }
            if (radioButton_account.Checked == true && SENDER_ACCOUNT.Text.Trim() != "" && SENDER_DELEGATE.Text.Trim() == "")
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بكتابة إسم المرسل");
                SENDER_DELEGATE.Focus();
            }
            else if (COUNTRY.Text.Trim() == string.Empty)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإختيار الدولة من القائمة ");
                COUNTRY.DroppedDown = true; COUNTRY.Focus();
            }
            else if (RegionId.Text.Trim() == string.Empty)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإختيار المنطقة من القائمة");
                RegionId.DroppedDown = true; RegionId.Focus();
            }
            else if (ORIGINATION_AMOUNT.Text.Trim() == string.Empty)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال مبلغ الحوالة");
                ORIGINATION_AMOUNT.Focus();
            }
            else if (ORIGINATION_CURRENCY.Text.Trim() == string.Empty)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإختيار عملة الحوالة");
                ORIGINATION_CURRENCY.DroppedDown = true; ORIGINATION_CURRENCY.Focus();
            }
            else
            {
                // A missing fee currency is filled the same way, but it isn't checked again; the
                // conversion in the request below throws if it is still empty.
                if (FEE_CUR_CODE.Text.Trim() == string.Empty)
                {
                    ORIGINATION_AMOUNT_Leave(sender, e);
                }
                if (PURPOSE_ID.Text.Trim() == string.Empty)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإختيار الغرض من الحوالة");
                    PURPOSE_ID.DroppedDown = true; PURPOSE_ID.Focus();
                }
                else if (SENDER_NAME.Text.Trim() == string.Empty)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال أسم المرسل");
                    SENDER_NAME.Focus();
                }
                else if (BEN_NAME.Text.Trim() == string.Empty)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال أسم المستلم");
                    BEN_NAME.Focus();
                }
                else if (TRANSACTION_AMOUNT.Text.Trim() == string.Empty)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال مبلغ الحوالة");
                    TRANSACTION_AMOUNT.Focus();
                }
                else
                {
                    Sum_Total_AMOUNT();
                    if (!CLS_MessagBox.Messag_Data_return_Check("save", "تعديل حوالة", "تأكيد عملية تعديل الحوالة رقـم  / " + REMIT_CODE.Text.Trim() + "  بمبلغ وقدره/ " + ORIGINATION_AMOUNT.Text.Trim() + " " + ORIGINATION_CURRENCY.Text + ""))
                    {
                        return;
                    }
                    int toAgent = 0;
                    if (ToAgent.Text.Trim() != string.Empty)
                    {
                        toAgent = Convert.ToInt32(ToAgent.SelectedValue);
                    }
                    // Both type ids default to 2, so any mode other than cash is sent as 2.
                    int p_SENDER_TYPE_ID = 2;
                    if (radioButton_cash.Checked == true)
                    {
                        p_SENDER_TYPE_ID = 1;
                    }
                    else if (radioButton_account.Checked == true)
                    {
                        p_SENDER_TYPE_ID = 2;
                    }
                    int p_BEN_TYPE_ID = 2;
                    if (radioButton_pop_cash.Checked == true)
                    {
                        p_BEN_TYPE_ID = 1;
                    }
                    else if (radioButton_pop_account.Checked == true)
                    {
                        p_BEN_TYPE_ID = 2;
                    }
                    // Empty account ids become "0" so the Convert.ToInt32 calls in the request
                    // succeed. The form fields keep "0" afterwards.
                    if (s_CLIENT_ACCOUNT == "")
                    {
                        s_CLIENT_ACCOUNT = "0";
                    }
                    if (Ben_CLIENT_ACCOUNT == "")
                    {
                        Ben_CLIENT_ACCOUNT = "0";
                    }
                    // Every Convert here runs before the call and outside any try. A non-numeric
                    // amount or fee, or an empty currency selection, throws from this method
                    // before anything is sent. V_ITAMOUNT carries the same value as V_FEE_AMOUNT.
                    dynamic input = new
                     {
                         V_UniqCode = Program.UniqCode,
                         V_Branches_ID = Program.Branches_ID,
                         V_UID = Program.ID_User.ToString().Trim(),
                         V_RemitCode = REMIT_CODE.Text.Trim(),
                         V_Region_Id = RegionId.SelectedValue,
                         V_ToAgent = toAgent,
                         V_FullName = SENDER_NAME.Text.Trim(),
                         V_BenfName = BEN_NAME.Text.Trim(),
                         V_BenfCountry = COUNTRY.SelectedValue,
                         V_BenfCity = RegionId.SelectedValue,
                         V_BenfAddress = BEN_ADDRESS.Text.Trim(),
                         V_Mobile = SENDER_MOBILE.Text.Trim(),
                         V_BenfPhone = BEN_MOBILE.Text.Trim(),
                         V_PurposeCode = PURPOSE_ID.SelectedValue,
                         V_FromCodeID = Convert.ToInt32(ORIGINATION_CURRENCY.SelectedValue),
                         V_FromAmount = Convert.ToDouble(ORIGINATION_AMOUNT.Text.Trim()),
                         V_AddInfo = SEND_NOTE.Text.Trim(),
                         V_GlobalCode = GlobalCode.Text.Trim(),
                         V_SENDER_TYPE_ID = p_SENDER_TYPE_ID,
                         V_BEN_TYPE_ID = p_BEN_TYPE_ID,
                         V_TOTAL_AMOUNT = Convert.ToDouble(TRANSACTION_AMOUNT.Text),
                         V_TO_CUR_CODE = Convert.ToInt32(DESTINATION_CURRENCY.SelectedValue),
                         V_SENDER_ADDRESS = SENDER_ADDRESS.Text.Trim(),
                         V_BEN_CLIENT_ACCOUNT = Convert.ToInt32(Ben_CLIENT_ACCOUNT.ToString()),
                         V_BEN_ACCOUNT_NAME = Ben_ACCOUNT_NAME.Text.Trim(),
                         V_BEN_ACCOUNT = BEN_ACCOUNT.Text.Trim(),
                         V_CLIENT_ACCOUNT = Convert.ToInt32(s_CLIENT_ACCOUNT.ToString()),
                         V_SENDER_ACCOUNT = SENDER_ACCOUNT.Text.Trim(),
                         V_SENDER_DELEGATE = SENDER_DELEGATE.Text.Trim(),
                         V_FEE_AMOUNT = Convert.ToDouble(FEE_AMOUNT.Text.Trim()),
                         V_FEE_CUR_CODE = Convert.ToInt32(FEE_CUR_CODE.SelectedValue),
                         V_ITAMOUNT = Convert.ToDouble(FEE_AMOUNT.Text.Trim()),
                         V_FEE_CHANGED = FEE_CHANGED,
                         V_SENDER_ID_TYPE = 2,
                         V_BEN_ID_TYPE = 2,
                         V_STATUSID = 1,
                         V_Sys_ComputerName = Program.PCNAME,
                         V_Sys_MACAddress = Program.MAC_Address,
                         V_Sys_CPUName = Program.Computer_Name,
                         V_Sys_UserName = System.Environment.UserName,
                         V_Sys_IPAddress = Program.IP_Address,
                         V_Sys_BIOS = Program.ID_MotherBoard,
                         V_Sys_MACID = Program.ID_MAC,
                         V_Sys_HDD = Program.TELL_ID

                     };
                    //Start Class2
                    resultData = cl.api_Process("DeskBr_SendeRemit_UP", input
                    );
                    //End Class2
                    try
                    {
                        // Result "1" or "2" is a saved edit. Both reset the eight fee and rate
                        // caches to -1 and FEE_CHANGED to 0, so the next entry fetches fresh
                        // values. Each returned field is copied in its own try, so a missing field
                        // leaves only that box unchanged.
                        if (resultData != "[]")
                        {
                            Rootobject1 rootobject = JsonConvert.DeserializeObject<Rootobject1>(resultData);
                            if (rootobject.result.ToString() == "1" || rootobject.result.ToString() == "2")
                            {
                                FeeAmount_R = -1;
                                FeeCurr_R = -1;
                                MinAmount_R = -1;
                                MaxAmount_R = -1;
                                FeeAmount_R_EXCH = -1;
                                FeeCurr_R_EXCH = -1;
                                MinAmount_R_EXCH = -1;
                                MaxAmount_R_EXCH = -1;
                                FEE_CHANGED = 0;
                                try
                                {
                                    REMIT_CODE.Text = rootobject.RequestCode.ToString();
                                }
                                catch { }
                                try
                                {
                                    REMIT_DATE.Text = rootobject.P_REMIT_DATE.ToString();
                                }
                                catch { }
                                try
                                {
                                    DeliverStatus.Text = rootobject.P_DELIVER_STATUS.ToString();
                                }
                                catch { }
                                try
                                {
                                    Status.Text = rootobject.P_DELIVER_STATUS_id.ToString();
                                }
                                catch { }
                                try
                                {
                                    REMIT_SEQ.Text = rootobject.P_REMIT_SEQ.ToString();
                                }
                                catch { }
                                try
                                {
                                    OUTCOM_SEQ.Text = rootobject.P_OUTCOM_SEQ.ToString();
                                }
                                catch { }
                                button_RoolBack.Enabled = false;
                                groupBox1.Enabled = false;
                                groupBox2.Enabled = false;
                                button_Edit.Enabled = false;
                                // Result "2" stops after enabling approve and remove; Exit and
                                // Print are disabled and no message is shown.
                                if (rootobject.result.ToString() == "2")
                                {
                                    button_Save.Enabled = false;
                                    button_ِApprov.Enabled = true;
                                    button_Remove_Remit.Enabled = true;
                                    button_Exit.Enabled = false;
                                    button_Print.Enabled = false;
                                    return;
                                }
                                try
                                {
                                    // Result "1" shows the server message and enables approval. A
                                    // voucher is printed only when the remittance is still PENDING
                                    // with status "1", and after that the data is reloaded only if
                                    // REMITCASH_Qry_Prv is 1.
                                    if (rootobject.result.ToString() == "1")
                                    {
                                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", rootobject.stMsg.ToString());
                                        button_Save.Enabled = false;
                                        button_ِApprov.Enabled = true;
                                        dGV.Enabled = true;
                                            if (DeliverStatus.Text.Trim() == "PENDING" && Status.Text.Trim() == "1")
                                            {
                                               Print_Sanad("1");
                                            if (Program.REMITCASH_Qry_Prv == 1)
                                            {
                                                button_Update_Click(sender, e);
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }

                            }
                            else
                            {
                                // Any other result shows the server's message and re-enables Save
                                // and the grid so the user can correct the data and try again.
                                if (rootobject.result == 0)
                                {
                                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", rootobject.stMsg.ToString());
                                    button_Save.Enabled = true;
                                    dGV.Enabled = true;
                                    return;
                                }
                                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", rootobject.stMsg.ToString());
                                button_Save.Enabled = true;
                                dGV.Enabled = true;
                                return;
                            }

                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Requests the signature images for the selected sender account (s_CLIENT_ACCOUNT) using a
        /// new local Class2 instead of the form's cl. Form_SIG_PIC opens only when the reply has at
        /// least one row.
        /// </summary>
        private void button_Show_SIG_PIC_Click(object sender, EventArgs e)
        {
            try
            {
                Random rnd = new Random();
                int randNum = rnd.Next(10000, 100000000);
                string uni = Program.AgntCode + Convert.ToString(randNum);
                dynamic input = new
                {
                    V_UID = Program.ID_User,
                    V_CLIENT_ACCOUNT = s_CLIENT_ACCOUNT,
                    V_Sys_ComputerName = Program.PCNAME,
                    V_Sys_MACAddress = Program.MAC_Address,
                    V_Sys_CPUName = Program.Computer_Name,
                    V_Sys_UserName = System.Environment.UserName,
                    V_Sys_IPAddress = Program.IP_Address,
                    V_Sys_BIOS = Program.ID_MotherBoard,
                    V_Sys_MACID = Program.ID_MAC,
                    V_Sys_HDD = Program.TELL_ID
                };
                //Start Class2
                Class2 cl = new Class2();
                String result = cl.api_Process("DeskBr_get_SIG_PIC", input);
                //End Class2
                try
                {
                    if (result != "[]")
                    {
                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(result);
                        if (dt.Rows.Count != 0)
                        {
                            Form_SIG_PIC sig = new Form_SIG_PIC();
                            // The table goes into the shared Program.DT_SIG_PIC before the dialog
                            // opens; this code passes the dialog no other reference to it.
                            Program.DT_SIG_PIC = new DataTable();
                            Program.DT_SIG_PIC = dt;
                            // signTrue is 1 when the dialog returns OK and 0 otherwise. If no rows
                            // come back or the call fails, signTrue keeps its previous value.
                            if (sig.ShowDialog() == DialogResult.OK)
                            {
                                signTrue = 1;
                            }
                            else
                            {
                                signTrue = 0;
                            }
                        }
                    }
                }
                catch
                {

                }
            }
            catch
            {

            }
            }
        
    }
}
