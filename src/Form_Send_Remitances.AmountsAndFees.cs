/*
 * Handles the entry side of a remittance form: the sender and beneficiary ID-card dialogs, the
 * cash or account switch for each side, manual and cleared fees, lookups of fee, rate and agent
 * data, and the submit, edit and cancel of a remittance. The handlers share the form's fields.
 * Card values, account codes and balances, the FEE_CHANGED and FeeCncl flags and the cached fee
 * limits are written here, and Send_Remit reads them back when it builds its payload. The lookup
 * methods do their control reads and field writes through this.Invoke, so they can run off the UI
 * thread. Button states and the Edit caption act as the form's mode: whether Save is enabled
 * decides if the cash switches clear account data, and the caption decides whether Edit starts
 * editing or submits it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.InteropServices;
using WIA;
using System.Drawing;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
using Microsoft.VisualBasic;

namespace FendaTec
{
    public partial class Form_Send_Remitances : Form
    {
        /// <summary>
        /// Opens the ID-card dialog for the beneficiary. The stored BEN_ values are copied into it,
        /// and the edited values are copied back only when the user confirms with OK, so Cancel
        /// leaves every BEN_ field as it was. Data_card_Type is set to "Ben" before the dialog is
        /// built. button_show_Data_SendCard_Click follows the same flow with "Sender" and the
        /// SENDER_ fields.
        /// </summary>
        private void button_show_Data_BenCard_Click(object sender, EventArgs e)
        {
            try
            {
                Data_card_Type = "Ben";
                Form_Data_card _Open = new Form_Data_card();
                // Each field is seeded inside its own try. A value that is null or fails to
                // convert leaves only that dialog control at its default, and the remaining fields
                // are still filled.
                try
                {
                    // A blank stored value is skipped, so the dialog keeps its own default
                    // selection instead of being set from an empty value.
                    if (BEN_ID_TYPE.ToString().Trim() != "")
                    {
                        _Open.ID_TYPE.SelectedValue = Convert.ToInt32(BEN_ID_TYPE);
                    }
                }
                catch
                {

                }
                try
                {
                    if (BEN_ID_NUMBER.ToString().Trim() != "")
                    {
                        _Open.ID_NUMBER.Text = BEN_ID_NUMBER;
                    }
                }
                catch
                {

                }
                try
                {
                    if (BEN_RECID_ISSUE_DATE.ToString().Trim() != "")
                    {
                        _Open.RECID_ISSUE_DATE.Text = BEN_RECID_ISSUE_DATE;
                    }
                }
                catch
                {

                }
                try
                {
                    if (BEN_EXP_DATE.ToString().Trim() != "")
                    {
                        _Open.EXP_DATE.Text = BEN_EXP_DATE;
                    }
                }
                catch
                {

                }
                try
                {
                    if (BEN_ISSUE_PLACE.ToString().Trim() != "")
                    {
                        _Open.ISSUE_PLACE.Text = BEN_ISSUE_PLACE;
                    }
                }
                catch
                {

                }
                try
                {
                    // Nationality is set without the blank check. A value that cannot be converted
                    // to an integer throws, and the catch leaves the dialog's default in place.
                    _Open.NATIONALITY.SelectedValue = Convert.ToInt32(BEN_NATIONALITY);

                }
                catch
                {

                }
                // The dialog is modal, and nothing is written back unless it closes with OK.
                if (_Open.ShowDialog() == DialogResult.OK)
                {
                    // The ID number and issue place are trimmed, but the two date texts are stored
                    // as typed. If a conversion here throws, the outer catch ends the method, and
                    // the fields assigned before it keep their new values.
                    BEN_ID_TYPE = Convert.ToInt32(_Open.ID_TYPE.SelectedValue);
                    BEN_ID_NUMBER = _Open.ID_NUMBER.Text.Trim();
                    BEN_RECID_ISSUE_DATE = _Open.RECID_ISSUE_DATE.Text;
                    BEN_EXP_DATE = _Open.EXP_DATE.Text;
                    BEN_ISSUE_PLACE = _Open.ISSUE_PLACE.Text.Trim();
                    BEN_NATIONALITY = Convert.ToInt32(_Open.NATIONALITY.SelectedValue); ;
                }
            }
            catch
            {
            }
        }

        private void button_show_Data_SendCard_Click(object sender, EventArgs e)
        {
            try
            {
                Data_card_Type = "Sender";
                Form_Data_card _Open = new Form_Data_card();
                try
                {
                    if (SENDER_ID_TYPE.ToString().Trim() != "")
                    {
                        _Open.ID_TYPE.SelectedValue = Convert.ToInt32(SENDER_ID_TYPE);
                    }
                }
                catch
                {

                }
                try
                {
                    if (SENDER_ID_NUMBER.ToString().Trim() != "")
                    {
                        _Open.ID_NUMBER.Text = SENDER_ID_NUMBER;
                    }
                }
                catch
                {

                }
                try
                {
                    if (SENDER_RECID_ISSUE_DATE.ToString().Trim() != "")
                    {
                        _Open.RECID_ISSUE_DATE.Text = SENDER_RECID_ISSUE_DATE;
                    }
                }
                catch
                {

                }
                try
                {
                    if (SENDER_EXP_DATE.ToString().Trim() != "")
                    {
                        _Open.EXP_DATE.Text = SENDER_EXP_DATE;
                    }
                }
                catch
                {

                }
                try
                {
                    if (SENDER_ISSUE_PLACE.ToString().Trim() != "")
                    {
                        _Open.ISSUE_PLACE.Text = SENDER_ISSUE_PLACE;
                    }
                }
                catch
                {

                }
                try
                {
                    _Open.NATIONALITY.SelectedValue = Convert.ToInt32(SENDER_NATIONALITY);

                }
                catch
                {

                }
                if (_Open.ShowDialog() == DialogResult.OK)
                {
                    // Values are copied back in the same order as for the beneficiary. A failing
                    // conversion leaves the SENDER_ fields before it already updated.
                    SENDER_ID_TYPE = Convert.ToInt32(_Open.ID_TYPE.SelectedValue);
                    SENDER_ID_NUMBER = _Open.ID_NUMBER.Text.Trim();
                    SENDER_RECID_ISSUE_DATE = _Open.RECID_ISSUE_DATE.Text;
                    SENDER_EXP_DATE = _Open.EXP_DATE.Text;
                    SENDER_ISSUE_PLACE = _Open.ISSUE_PLACE.Text.Trim();
                    SENDER_NATIONALITY = Convert.ToInt32(_Open.NATIONALITY.SelectedValue); ;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets a label's caption. The cash and account toggles use it to relabel the sender-name
        /// and delegate fields.
        /// </summary>
        private void Change_NameLabel(Label sender, string LabelText)
        {
            sender.Text = LabelText;
        }

        /// <summary>
        /// Switches the sending side to cash: the account and delegate panels are hidden and the
        /// two labels get their cash captions. The handler does not read Checked, so it runs on
        /// every change of the radio's state, both when it becomes checked and when it is cleared.
        /// </summary>
        private void radioButton_cash_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                panel_FromAccount.Visible = false;
                panel_Mndop.Visible = false;
                    Change_NameLabel(label_nameSender, "* أسم المرسل:");
                    Change_NameLabel(label_NameDeliget, "* منـدوب المـرسـل:");

                // Account data is cleared only while Save is enabled; while Save is disabled, the
                // loaded values stay. Both the sender account state and the Ben_ beneficiary
                // account state are reset, and both balances are set to 0.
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
        /// Switches the sending side to an account by showing the account and delegate panels and
        /// relabelling the fields. Unlike the cash handler it clears nothing, so a previously
        /// picked account stays until view_SENDER_ACC_ID_Click replaces it.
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
        /// Toggles manual editing of the fee. Checking the box makes FEE_AMOUNT writable and sets
        /// FEE_CHANGED to 1 and FeeCncl to 0. FEE_CHANGED later goes into the Send_Remit payload.
        /// </summary>
        private void check_ُEdit_FEE_AMOUNT_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (check_Edit_FEE_AMOUNT.Checked == true)
                {
                    FEE_AMOUNT.ReadOnly = false;
                    FEE_AMOUNT.BackColor = System.Drawing.Color.White;
                    FEE_AMOUNT.Focus();
                    FEE_CHANGED = 1;
                    FeeCncl = 0;
                }
                else
                {
                    FEE_AMOUNT.ReadOnly = true;
                    FEE_AMOUNT.BackColor = System.Drawing.Color.Gainsboro;
                    FEE_AMOUNT.Focus();
                    // When the box is unchecked, the flags depend on the fee currency: code 886
                    // gives FEE_CHANGED 0 and FeeCncl 0, and any other code gives 3 and 3. A null
                    // SelectedValue throws here, the catch swallows it, and getFeeData is never
                    // reached.
                    if (FEE_CUR_CODE.SelectedValue.ToString() == "886")
                    {
                        FEE_CHANGED = 0;
                        FeeCncl = 0;
                    }
                    else
                    {
                        FEE_CHANGED = 3;
                        FeeCncl = 3;
                    }
                    // Once manual editing is turned off, the fee is reloaded through getFeeData.
                    getFeeData();
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Switches the receiving side to cash by hiding the beneficiary account panels. Only while
        /// Save is enabled, it also clears the beneficiary account number, client code, name and
        /// branch, and sets the balance to 0. Like the sending cash handler, it runs on both
        /// transitions of Checked.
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
        /// Shows the beneficiary account panels. No data is cleared, and unlike the other toggles
        /// there is no try around it.
        /// </summary>
        private void radioButton_pop_account_CheckedChanged(object sender, EventArgs e)
        {
            panel_ToAccount.Visible = true;
            panel_AccountBen.Visible = true;
        }
        /// <summary>
        /// Opens the remittance report dialog modally, with fromForm set to 1 before it is shown.
        /// </summary>
        private void button_Reports_Click(object sender, EventArgs e)
        {
            Form_Report_Remit_Transfer_User _Open = new Form_Report_Remit_Transfer_User();
            _Open.fromForm = 1;
            _Open.ShowDialog();
        }

        /// <summary>
        /// Lets the user pick the sender's account from Form_get_accounts, which gets the current
        /// origination currency in P_CURRENCY before it opens. A null currency selection throws at
        /// ToString, the outer catch swallows it, and no picker opens.
        /// </summary>
        private void view_SENDER_ACC_ID_Click(object sender, EventArgs e)
        {
            try
            {
                Form_get_accounts _Open = new Form_get_accounts();
                _Open.P_CURRENCY = ORIGINATION_CURRENCY.SelectedValue.ToString();
                if (_Open.ShowDialog() == DialogResult.OK)
                {
                    // The five values are copied in order, and the signature button is shown only
                    // when every copy succeeds. If one ToString throws, the button is hidden, but
                    // the values assigned before the failure remain.
                    try
                    {
                        s_CLIENT_ACCOUNT = _Open.s_CLIENT_ACCOUNT.ToString();
                        SENDER_ACCOUNT.Text = _Open.s_ACCOUNT.ToString();
                        SENDER_NAME.Text = _Open.s_ACCOUNT_NAME.ToString();
                        s_BRA_NAME = _Open.s_BRA_NAME.ToString();
                        s_CRNT_BAL = _Open.s_CRNT_BAL;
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
        /// Passes a payload and the name DeskBr_GET_Exch to cl.api_Process1, then stores the reply
        /// in the p_ fields, P_FEE and ORIGINALFEE. Control reads and field writes go through
        /// this.Invoke, so the method can be called from a worker thread, while the cl.api_Process1
        /// call itself runs on the calling thread.
        /// </summary>
        private void get_EXCH_Fee()
        {
            Random _Random;
            int _Number;

            _Random = new Random();
            _Number = _Random.Next(10000, 100000000);
            string _PayID = Program.AgntCode + Convert.ToString(_Number);
            object input = new object();
            string V_ToAgent = "";

            this.Invoke((MethodInvoker)delegate { V_ToAgent = ""; });

            // The anonymous payload is built on the UI thread because it reads combo boxes and
            // text boxes. P_TO_AGENT is always the empty V_ToAgent and P_MLCODE is 0. The amount
            // and fee go as trimmed text, not numbers, and the pc fields and TELL_ID come from
            // Program.
            this.Invoke((MethodInvoker)delegate
            {
                input = new
                {
                    UNIQ_CODE = Program.UniqCode,
                    BR_CODE = Program.Branches_ID,
                    CURR_CODE = Program.ID_User.ToString().Trim(),
                    P_MLCODE = 0,
                    P_FROM_COUNTRY = COUNTRY.SelectedValue,
                    P_TO_AGENT = V_ToAgent,
                    P_REMIT_GRAND_TOTAL = ORIGINATION_AMOUNT.Text.Trim(),
                    P_FEE_CUR_CODE = FEE_CUR_CODE.SelectedValue,
                    P_CUR_CODE = ORIGINATION_CURRENCY.SelectedValue,
                    P_FEE_AMOUNT = FEE_AMOUNT.Text.Trim(),
                    P_PAYOUT_CUR_CODE = DESTINATION_CURRENCY.SelectedValue,
                    P_CHARGES_PAYER = CHe_FEE_FROM_REMIT_AMOUNT.Checked,
                    P_REGION_ID = RegionId.SelectedValue,
                    pcname = Program.PCNAME,
                    pcmac = Program.MAC_Address,
                    pcename = Program.Computer_Name,
                    pcuser = Environment.UserName,
                    pcip = Program.IP_Address,
                    pcmb = Program.ID_MotherBoard,
                    pcmacadd = Program.ID_MAC,
                    TELL_ID = Program.TELL_ID
                };
            });
            string resultData = cl.api_Process1("DeskBr_GET_Exch", input);
            // A reply of exactly "[]" leaves the stored values as they were. Here the
            // deserialisation and the field copies have no try, so a reply that does not fit
            // Root_get_exch throws to the caller.
            if (resultData != "[]")
            {
                Root_get_exch Country = JsonConvert.DeserializeObject<Root_get_exch>(resultData);
                this.Invoke((MethodInvoker)delegate
                {
                    // Every value except ORIGINALFEE is stored as its ToString text. A null member
                    // throws here, inside the invoked delegate.
                    p_OUTCOM = Country.P_OUTCOM.ToString();
                    p_SUPER_HO = Country.p_SUPER_HO.ToString();
                    p_SUPER_BR = Country.p_SUPER_BR.ToString();
                    P_FEE = Country.P_FEE.ToString();
                    p_REC_AG = Country.p_REC_AG.ToString();
                    p_SEND_AG = Country.p_SEND_AG.ToString();
                    p_OUR_ACC = Country.p_OUR_ACC.ToString();
                    ORIGINALFEE = Country.ORIGINALFEE;
                });
            }
        }
        /// <summary>
        /// Picking another fee currency sets FEE_CHANGED and FeeCncl to 3 and reloads the fee
        /// through getFeeData. CHe_FEE_FROM_REMIT_AMOUNT is enabled only when the fee currency code
        /// equals the origination currency code. For example, codes 5 and 5 enable it, while 5 and
        /// 7 disable it.
        /// </summary>
        private void FEE_CUR_CODE_SelectedIndexChanged(object sender, EventArgs e)
        {
            FEE_CHANGED = 3;
            FeeCncl = 3;
            getFeeData();
            if (FEE_CUR_CODE.SelectedValue.ToString() == ORIGINATION_CURRENCY.SelectedValue.ToString())
            {
                CHe_FEE_FROM_REMIT_AMOUNT.Enabled = true;
            }
            else
            {
                CHe_FEE_FROM_REMIT_AMOUNT.Enabled = false;

            }
            // Unchecking the manual-fee box raises its CheckedChanged only if it was checked. If
            // that event is wired to check_ُEdit_FEE_AMOUNT_CheckedChanged, the flags are
            // rewritten (0/0 for currency 886, otherwise 3/3) and getFeeData runs a second time.
            check_Edit_FEE_AMOUNT.Checked = false;
        }

        /// <summary>
        /// Highlights the payout amount box on entry. This handler only sets the colour and does
        /// not restore it.
        /// </summary>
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
        /// Uses the same payload and reply handling as get_EXCH_Fee, with the name
        /// DeskBr_GET_EXCHANGE_RATE. Here the call and the copies sit in a try, so a failed call or
        /// a reply that cannot be deserialised is ignored and the previous values stay.
        /// </summary>
        private void get_EXCHANGE_RATE()
        {
            Random _Random;
            int _Number;

            _Random = new Random();
            _Number = _Random.Next(10000, 100000000);
            string _PayID = Program.AgntCode + Convert.ToString(_Number);
            object input = new object();
            string V_ToAgent = "";

            this.Invoke((MethodInvoker)delegate { V_ToAgent = ""; });

            this.Invoke((MethodInvoker)delegate
            {
                input = new
                {
                    UNIQ_CODE = Program.UniqCode,
                    BR_CODE = Program.Branches_ID,
                    CURR_CODE = Program.ID_User.ToString().Trim(),
                    P_MLCODE = 0,
                    P_FROM_COUNTRY = COUNTRY.SelectedValue,
                    P_TO_AGENT = V_ToAgent,
                    P_REMIT_GRAND_TOTAL = ORIGINATION_AMOUNT.Text.Trim(),
                    P_FEE_CUR_CODE = FEE_CUR_CODE.SelectedValue,
                    P_CUR_CODE = ORIGINATION_CURRENCY.SelectedValue,
                    P_FEE_AMOUNT = FEE_AMOUNT.Text.Trim(),
                    P_PAYOUT_CUR_CODE = DESTINATION_CURRENCY.SelectedValue,
                    P_CHARGES_PAYER = CHe_FEE_FROM_REMIT_AMOUNT.Checked,
                    P_REGION_ID = RegionId.SelectedValue,
                    pcname = Program.PCNAME,
                    pcmac = Program.MAC_Address,
                    pcename = Program.Computer_Name,
                    pcuser = Environment.UserName,
                    pcip = Program.IP_Address,
                    pcmb = Program.ID_MotherBoard,
                    pcmacadd = Program.ID_MAC,
                    TELL_ID = Program.TELL_ID
                };
            });
            try
            {
                string resultData = cl.api_Process1("DeskBr_GET_EXCHANGE_RATE", input);
                if (resultData != "[]")
                {
                    Root_get_exch Country = JsonConvert.DeserializeObject<Root_get_exch>(resultData);
                    this.Invoke((MethodInvoker)delegate
                    {
                        p_OUTCOM = Country.P_OUTCOM.ToString();
                        p_SUPER_HO = Country.p_SUPER_HO.ToString();
                        p_SUPER_BR = Country.p_SUPER_BR.ToString();
                        P_FEE = Country.P_FEE.ToString();
                        p_REC_AG = Country.p_REC_AG.ToString();
                        p_SEND_AG = Country.p_SEND_AG.ToString();
                        p_OUR_ACC = Country.p_OUR_ACC.ToString();
                        ORIGINALFEE = Country.ORIGINALFEE;
                    });
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Loads FeeAmount, FeeCurr, MinAmount and MaxAmount into the _R_EXCH fields for the chosen
        /// country, destination currency, region and fee currency. It passes a smaller payload,
        /// with no amounts and no pc fields, to cl.api_Process1 under getExchRateValues, and reads
        /// the reply as a DataTable.
        /// </summary>
        private void getExchRateValues()
        {
            Random _Random;
            int _Number;

            _Random = new Random();
            _Number = _Random.Next(10000, 100000000);
            string _PayID = Program.AgntCode + Convert.ToString(_Number);
            object input = new object();
            string V_ToAgent = "";

            this.Invoke((MethodInvoker)delegate { V_ToAgent = ""; });

            this.Invoke((MethodInvoker)delegate
            {
                input = new
                {
                    FromCountry = COUNTRY.SelectedValue,
                    InAgent = V_ToAgent,
                    CurrCode = DESTINATION_CURRENCY.SelectedValue,
                    Region = RegionId.SelectedValue,
                    ACCESS_FEE_TYPE = FEE_CUR_CODE.SelectedValue,
                };
            });
            try
            {
                string resultData = cl.api_Process1("getExchRateValues", input);
                if (resultData != "[]")
                {
                    DataTable SU = JsonConvert.DeserializeObject<DataTable>(resultData);
                    this.Invoke((MethodInvoker)delegate
                    {
                        // Only the first row is read, and each column sits in its own try. A
                        // missing column, a non-numeric value or an empty table leaves that field
                        // unchanged. After a successful edit Send_Remit resets all four fields to
                        // -1, so -1 is what remains when nothing is loaded.
                        try
                        {
                            FeeAmount_R_EXCH = Convert.ToDouble(SU.Rows[0]["FeeAmount"].ToString());
                        }
                        catch
                        {

                        }
                        try
                        {
                            FeeCurr_R_EXCH = Convert.ToInt32(SU.Rows[0]["FeeCurr"].ToString());
                        }
                        catch
                        {

                        }
                        try
                        {
                            MinAmount_R_EXCH = Convert.ToDouble(SU.Rows[0]["MinAmount"].ToString());
                        }
                        catch
                        {

                        }
                        try
                        {
                            MaxAmount_R_EXCH = Convert.ToDouble(SU.Rows[0]["MaxAmount"].ToString());
                        }
                        catch
                        {

                        }
                    });
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fetches the exchange rate for the chosen country, region, destination currency and
        /// receiving agent, writes it to EXChRate, and recalculates the totals. The cl.api_Process1
        /// call is outside the try, so its failures reach the caller; only the parsing and display
        /// are guarded.
        /// </summary>
        private void getExcPrice()
        {
            Random _Random;
            int _Number;

            _Random = new Random();
            _Number = _Random.Next(10000, 100000000);
            string _PayID = Program.AgntCode + Convert.ToString(_Number);
            object input = new object();
            string V_ToAgent = "";

            this.Invoke((MethodInvoker)delegate { V_ToAgent = ""; });

            this.Invoke((MethodInvoker)delegate
            {
                input = new
                {
                    COUNTRY = COUNTRY.SelectedValue,
                    RegionId = RegionId.SelectedValue,
                    DESTINATION_CURRENCY = DESTINATION_CURRENCY.SelectedValue,
                    TOAGENT = ToAgent.SelectedValue
                };
            });
            string resultData = cl.api_Process1("getExcPrice", input);
            try
            {
                if (resultData != "[]")
                {
                    this.Invoke((MethodInvoker)delegate ()
                    {
                        // The reply text goes through Str_Replace calls with the bracket, quote
                        // and dot characters, and Convert.ToDecimal then parses the result with
                        // the current culture. The culture's decimal separator therefore decides
                        // how a comma is read. Writing the parsed decimal back puts the box in
                        // that culture's number format.
                        EXChRate.Text = resultData.Str_Replace("[", "").Str_Replace("]", "").Str_Replace("\"", "").Str_Replace(".", ",").ToString();
                        EXChRate.Text = Convert.ToDecimal(EXChRate.Text).ToString();
                        // Totals are recomputed only after the new rate is in the box, inside the
                        // same invoked delegate.
                        Sum_Total_AMOUNT();
                    });
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Zeroes the fee and locks it. The manual-edit box is disabled and unchecked, this button
        /// disables itself, and the totals are then recomputed with a fee of 0.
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
                // The flags are written after the uncheck above, so FEE_CHANGED 2 and FeeCncl 1
                // stand even if the checkbox handler has just written its own values.
                FEE_CHANGED = 2;
                FeeCncl = 1;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Abandons the current entry. button_New_Click resets the form, and any failure there is
        /// ignored. The buttons are then forced to a fixed state with New, Reports, Exit and Update
        /// enabled, the Edit caption is restored, and the fields are relocked through
        /// Locked_text(true, false).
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
            button_Edit.Text = "تعديل";
            button_Reports.Enabled = true;
            button_Exit.Enabled = true;
            button_Update.Enabled = true;
            Locked_text(true, false);
            FEE_AMOUNT.ReadOnly = true;
        }

        /// <summary>
        /// Cancels the remittance shown in REMIT_CODE. It stops silently when no code is shown or
        /// when DeliverStatus is anything other than exactly "PENDING". It also stops without a
        /// call when the user declines the confirmation.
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
            if (CLS_MessagBox.Messag_Data_return_Check("save", "إلغاء الحوالة",
                         " هل تريد بالفعل إلغاء الحوالة رقـم/ " + REMIT_CODE.Text.Trim()) == false)
            {
                return;
            }
            // The payload goes to cl.api_Process, not api_Process1, under DeskBr_APPROV_REMIT with
            // APPROV 4 and IsRemove 1. The reply is kept in the resultData field.
            object input = new
            {
                BR_CODE = Program.Branches_ID,
                CURR_CODE = Program.ID_User.ToString().Trim(),
                REMIT_CODE = REMIT_CODE.Text.Trim(),
                APPROV = 4,
                IsRemove = 1,
                pcname = Program.PCNAME,
                pcmac = Program.MAC_Address,
                pcename = Program.Computer_Name,
                pcuser = Environment.UserName,
                pcip = Program.IP_Address,
                pcmb = Program.ID_MotherBoard,
                pcmacadd = Program.ID_MAC,
                TELL_ID = Program.TELL_ID
            };
            resultData = cl.api_Process("DeskBr_APPROV_REMIT", input);
            try
            {
                if (resultData != "[]")
                {
                    Rootobject_APPROVE APPROVE = JsonConvert.DeserializeObject<Rootobject_APPROVE>(resultData);
                    // A status of 1 disables every action button except New, Reports, Exit and
                    // Update. The new status texts are shown, the server message appears, and then
                    // button_Update_Click runs. Any other status only shows the message and leaves
                    // the buttons as they were.
                    if (APPROVE.status == 1)
                    {
                        button_Save.Enabled = false;
                        button_Print.Enabled = false;
                        button_RoolBack.Enabled = false;
                        button_ِApprov.Enabled = false;
                        button_Remove_Remit.Enabled = false;
                        button_New.Enabled = true;
                        button_Edit.Enabled = false;
                        button_Reports.Enabled = true;
                        button_Exit.Enabled = true;
                        button_Update.Enabled = true;
                        try
                        {
                            Status.Text = APPROVE.P_status.ToString();
                            DeliverStatus.Text = APPROVE.P_DELIVER_STATUS;
                        }
                        catch
                        {
                        }
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info", APPROVE.result.ToString());
                        button_Update_Click(sender, e);


                    }
                    else
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info", APPROVE.result.ToString());
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Restricts the shared Program.DataTable_Region to the chosen country by setting a
        /// RowFilter on its DefaultView. A table has a single DefaultView, so every control bound
        /// to that view sees the filtered rows. With country code 12, the filter is
        /// "CountryCode=12".
        /// </summary>
        private void COUNTRY_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable Country = Program.DataTable_Region;
                Country.DefaultView.RowFilter = "CountryCode=" + COUNTRY.SelectedValue.ToString();
                this.Refresh();
                try
                {
                    // The agent list is then rebuilt for whatever region is now selected. A
                    // failure there does not undo the filter.
                    RegionId_SelectedValueChanged(sender, e);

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
        /// Fills the receiving-agent combo for the selected region from the RegionsDtl rows,
        /// ordered by UniqCode. Convert.ToInt32 of a null selection gives 0, so with no region
        /// selected the query asks for Region_Id=0.
        /// </summary>
        private void RegionId_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable Country = DCL.SelectData("select Region_Id,UniqCode,AgentName from RegionsDtl where Region_Id=" + Convert.ToInt32(RegionId.SelectedValue) + " order by UniqCode");
                // The old DataSource is dropped first, so when no rows come back the combo is left
                // empty instead of showing the previous region's agents. panel10 is shown only
                // when agents exist, and FixingAgent is unchecked either way.
                ToAgent.DataSource = null;
                if (Country.Rows.Count != 0)
                {
                    ToAgent.DataSource = Country;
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
        /// Each change of the search date sets the picker to the custom dd/MM/yyyy format, so that
        /// format applies from the first change on.
        /// </summary>
        private void REMIT_DATE_Find_ValueChanged(object sender, EventArgs e)
        {
            REMIT_DATE_Find.Format = DateTimePickerFormat.Custom;
            REMIT_DATE_Find.CustomFormat = "dd/MM/yyyy";
        }

        /// <summary>
        /// When the tab flag is set, leaving the fee currency combo clears the flag and sends focus
        /// to SENDER_NAME; CHe_FEE_FROM_REMIT_AMOUNT_Leave applies the same rule. The flag is
        /// consumed once, so later leaves follow the normal tab order.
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
        /// The button caption holds the mode. With the default caption, a click enters edit mode
        /// and returns. With any other caption, a click submits the edit through Send_Remit(false),
        /// provided the user has REMITUPD rights.
        /// </summary>
        private void button_Edit_Click(object sender, EventArgs e)
        {
            if (button_Edit.Text == "تعديل")
            {
                button_Edit.Text = "حفظ التعديل";
                // The fields are unlocked, and only Edit and RoolBack stay usable, so the user can
                // either submit or abandon. The account radios and both group boxes open only when
                // Program.FTACCOUNT is 1.
                Locked_text(false, true);
                button_Save.Enabled = false;
                button_ِApprov.Enabled = false;
                button_Remove_Remit.Enabled = false;
                button_Edit.Enabled = true;
                button_Print.Enabled = false;
                button_Reports.Enabled = false;
                button_RoolBack.Enabled = true;
                button_New.Enabled = false;
                button_Exit.Enabled = false;
                button_Update.Enabled = false;
                if (Program.FTACCOUNT == 1)
                {
                    radioButton_account.Enabled = true;
                    radioButton_pop_account.Enabled = true;
                    groupBox1.Enabled = true;
                    groupBox2.Enabled = true;
                }
                return;
            }
            else
            {
                // A REMITUPD of 0 blocks the submit with a message. The caption is left as it is,
                // so the form stays in edit mode.
                if (Program.REMITUPD == 0)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لتعديل الحوالات");
                    return;
                }
            }
            Send_Remit(sender, e, false);
        }

        /// <summary>
        /// The submit of both the new send (button_Save_Click, isNew) and the edit: the checks, a
        /// confirmation, the DeskBr_SendeRemit_UP2 payload (new: this entry's REQUEST_CODE, IS_EDIT
        /// and APPROV 1, with PURPOSE_DESCRIPTION; edit: REMIT_CODE, IS_EDIT and APPROV 2) and the reply.
        /// </summary>
        private void Send_Remit(object sender, EventArgs e, bool isNew)
        {
            try
            {

                // Totals are recomputed first, with errors ignored, so the amount fields are
                // current before any check.
                Sum_Total_AMOUNT();

            }
            catch
            {

            }

            // Users with FTACCOUNT 0 may not send from or to an account. Either account radio
            // being checked stops the submit here with a message.
            if (Program.FTACCOUNT == 0 && (radioButton_account.Checked || radioButton_pop_account.Checked))
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لإرسال حوالات من إلى حساب");
                return;
            }
            string SENDER_MOBILE1 = SENDER_MOBILE.Text.Trim();

            if (!isNew)
            {
                button_Print.Enabled = false;
            }
            // A GlobalCode of just "-" or "_" is cleared, so it is sent empty.
            if (GlobalCode.Text.Trim() == "-" || GlobalCode.Text.Trim() == "_")
            {
                GlobalCode.Text = "";
            }

            // ORIGINATION_AMOUNT_Leave is run to fill the fee. If the fee is still empty
            // afterwards, it stops without a message.
            if (FEE_AMOUNT.Text.Trim() == string.Empty)
            {
                ORIGINATION_AMOUNT_Leave(sender, e);
                this.Refresh();
            }
            if (FEE_AMOUNT.Text.Trim() == "")
            {
                return;
            }
            // Sending from an account needs a delegate name once an account number is filled.
            if ((radioButton_account.Checked == true && SENDER_ACCOUNT.Text.Trim() != "" && SENDER_DELEGATE.Text.Trim() == ""))
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بكتابة إسم المرسل");
                SENDER_DELEGATE.Focus();
                return;
            }
            // The required fields are checked in order. The first empty one gets the message and
            // the focus, and a combo box also gets its list opened; nothing is sent.
            if (COUNTRY.Text.Trim() == string.Empty)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإختيار الدولة من القائمة ");
                COUNTRY.DroppedDown = true;
                COUNTRY.Focus();
                return;

            }
            else if (RegionId.Text.Trim() == string.Empty)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإختيار المنطقة من القائمة");
                RegionId.DroppedDown = true;
                RegionId.Focus();
                return;
            }
            else if (ORIGINATION_AMOUNT.Text.Trim() == string.Empty)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال مبلغ الحوالة");
                ORIGINATION_AMOUNT.Focus();
                return;
            }
            else if (ORIGINATION_CURRENCY.Text.Trim() == string.Empty)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإختيار عملة الحوالة");
                ORIGINATION_CURRENCY.DroppedDown = true;
                ORIGINATION_CURRENCY.Focus();
                return;
            }
            // On an edit, an empty fee currency runs ORIGINATION_AMOUNT_Leave again. There is no
            // second check, so the submit continues either way.
            if (!isNew && FEE_CUR_CODE.Text.Trim() == string.Empty)
            {
                ORIGINATION_AMOUNT_Leave(sender, e);
            }
            if (PURPOSE_ID.Text.Trim() == string.Empty)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإختيار الغرض من الحوالة");
                PURPOSE_ID.DroppedDown = true;
                PURPOSE_ID.Focus();
                return;
            }
            else if (SENDER_NAME.Text.Trim() == string.Empty)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال أسم المرسل");
                SENDER_NAME.Focus();
                return;
            }
            else if (BEN_NAME.Text.Trim() == string.Empty)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال أسم المستلم");
                BEN_NAME.Focus();
                return;
            }

            // The totals are recomputed right before the prompt, so the confirmed amounts and the
            // payload agree.
            Sum_Total_AMOUNT();

            // The prompt differs by mode. A new send names the amount, currency and beneficiary,
            // while an edit names the remittance code and amount. Declining ends the method with
            // nothing sent.
            if (CLS_MessagBox.Messag_Data_return_Check("save", isNew ? "إصدار حوالة" : "تعديل حوالة", isNew
                ? "تأكيد عملية إصدار حوالة بمبلغ وقدره/ " + ORIGINATION_AMOUNT.Text.Trim() + " " + ORIGINATION_CURRENCY.Text + " إلى/ " + BEN_NAME.Text.Trim()
                : "تأكيد عملية تعديل الحوالة رقـم  / " + REMIT_CODE.Text.Trim() + "  بمبلغ وقدره/ " + ORIGINATION_AMOUNT.Text.Trim() + " " + ORIGINATION_CURRENCY.Text) == false)
            {
                return;
            }

            // Without a receiving agent shown, AGENT_NAME is sent as 0.
            int ToAgent_SelectedValue = 0;
            if (ToAgent.Text.Trim() != "")
            {
                ToAgent_SelectedValue = Convert.ToInt32(ToAgent.SelectedValue);
            }
            // From_Type and To_Type are 1 for cash and 2 for account, and they stay 2 when neither
            // radio is checked.
            int From_Type = 2;
            if (radioButton_cash.Checked == true)
            {
                From_Type = 1;

            }
            else if (radioButton_account.Checked == true)
            {
                From_Type = 2;
            }
            int To_Type = 2;
            if (radioButton_pop_cash.Checked == true)
            {
                To_Type = 1;
            }
            else if (radioButton_pop_account.Checked == true)
            {
                To_Type = 2;
            }
            // Empty client codes become "0" so the Convert.ToInt32 calls in the payload succeed.
            // The form fields keep the "0" afterwards.
            if (s_CLIENT_ACCOUNT == "")
            {
                s_CLIENT_ACCOUNT = "0";
            }
            if (Ben_CLIENT_ACCOUNT == "")
            {
                Ben_CLIENT_ACCOUNT = "0";

            }
            string SENDER_ADDRESS1 = SENDER_ADDRESS.Text.Trim();
            // The numeric conversions here run outside any try, so a non-numeric amount, payout or
            // fee text throws out of the method before anything is sent. FEE_AMOUNT and
            // ORIGINALFEE both take the fee box. PaidOrgnAmnt takes the ORIGINALFEE field that
            // get_EXCH_Fee and get_EXCHANGE_RATE write. REGION_ID and TO_COUNTRY both carry the
            // selected region.
            object input = new
            {
                UNIQ_CODE = Program.UniqCode,
                BR_CODE = Program.Branches_ID,
                CURR_CODE = Program.ID_User.ToString().Trim(),
                P_REMIT_CODE = isNew ? REQUEST_CODE : REMIT_CODE.Text.Trim(),
                REGION_ID = RegionId.SelectedValue,
                AGENT_NAME = ToAgent_SelectedValue,
                SENDER_NAME = SENDER_NAME.Text.Trim(),
                BEN_NAME = BEN_NAME.Text.Trim(),
                FROM_COUNTRY = COUNTRY.SelectedValue,
                TO_COUNTRY = RegionId.SelectedValue,
                BEN_ADDRESS = BEN_ADDRESS.Text.Trim(),
                SENDER_MOBILE = SENDER_MOBILE1,
                BEN_MOBILE = BEN_MOBILE.Text.Trim(),
                PURPOSE_ID = PURPOSE_ID.SelectedValue,
                P_ORGN_CODE = Convert.ToInt32(ORIGINATION_CURRENCY.SelectedValue),
                P_ORGN_AMNT = Convert.ToDouble(ORIGINATION_AMOUNT.Text.Trim()),
                SEND_NOTE = SEND_NOTE.Text.Trim(),
                GlobalCode = GlobalCode.Text.Trim(),
                From_Type = From_Type,
                To_Type = To_Type,
                P_PAYOUT_AMNT = Convert.ToDouble(TRANSACTION_AMOUNT.Text),
                P_PAYOUT_CURR = Convert.ToInt32(DESTINATION_CURRENCY.SelectedValue),
                SENDER_ADDRESS = SENDER_ADDRESS1,
                CR_CLNT_CODE = Convert.ToInt32(Ben_CLIENT_ACCOUNT.ToString()),
                CR_ACCT_NAME = Ben_ACCOUNT_NAME.Text.Trim(),
                CR_ACCT_NO = BEN_ACCOUNT.Text.Trim(),
                DR_CLNT_CODE = Convert.ToInt32(s_CLIENT_ACCOUNT.ToString()),
                DR_ACCT_NO = SENDER_ACCOUNT.Text.Trim(),
                DR_ACCT_NAME = SENDER_DELEGATE.Text.Trim(),
                FEE_AMOUNT = Convert.ToDouble(FEE_AMOUNT.Text.Trim()),
                FEE_CUR_CODE = Convert.ToInt32(FEE_CUR_CODE.SelectedValue),
                ORIGINALFEE = Convert.ToDouble(FEE_AMOUNT.Text.Trim()),
                FEE_CHANGED = FEE_CHANGED,
                IS_EDIT = isNew ? 1 : 2,
                APPROV = isNew ? 1 : 2,
                IsRemove = 1,
                pcname = Program.PCNAME,
                pcmac = Program.MAC_Address,
                pcename = Program.Computer_Name,
                pcuser = Environment.UserName,
                pcip = Program.IP_Address,
                pcmb = Program.ID_MotherBoard,
                pcmacadd = Program.ID_MAC,
                TELL_ID = Program.TELL_ID,
                PaidOrgnAmnt = ORIGINALFEE,
                PaidCommision = PaidCommision,
                P_HO_COMM = HO_COMM,
                P_REC_COMM = REC_COMM,
                P_SEND_COMM = SEND_COMM,
                TotalPayout = SUMREMITAMOUNT,
                PaidCurrCode = PaidCurrCode,
                FEEEXCHANGERATE = FEEEXCHANGERATE,
                fixingAgents = fixingAgents
            };
            // The new send also carries the purpose description, as its last value.
            if (isNew)
            {
                // JObject.FromObject turns the anonymous object into a JSON object so that one
                // more property can be added, and the JObject then replaces input.
                JObject sent = JObject.FromObject(input);
                sent["PURPOSE_DESCRIPTION"] = PURPOSE_DESCRIPTION.Text.Trim();
                input = sent;
            }


            // The reply is kept in the resultData field, and a reply of "[]" leads to no action.
            resultData = cl.api_Process("DeskBr_SendeRemit_UP2", input);

            try
            {
                if (resultData != "[]")
                {
                    Rootobject1 Country = JsonConvert.DeserializeObject<Rootobject1>(resultData);
                    // A result of 1 or 2 counts as success, and the new send and the edit then
                    // take separate paths.
                    if (Country.result.ToString() == "1" || Country.result.ToString() == "2")
                    {
                        if (isNew)
                        {
                            // A new send clears the fee flags and shows the code, date, statuses
                            // and sequence numbers from the reply. It then locks the fields and
                            // both group boxes.
                            FEE_CHANGED = 0;
                            FeeCncl = 0;
                            REMIT_CODE.Text = Country.RequestCode;
                            REMIT_DATE.Text = Country.P_REMIT_DATE;
                            DeliverStatus.Text = Country.P_DELIVER_STATUS;
                            Status.Text = Country.P_DELIVER_STATUS_id;
                            REMIT_SEQ.Text = Country.P_REMIT_SEQ;
                            OUTCOM_SEQ.Text = Country.P_OUTCOM_SEQ;
                            Locked_text(true, false);
                            groupBox1.Enabled = false;
                            groupBox2.Enabled = false;
                            // As for a row picked in the list: a remittance waiting for تحقيق can be
                            // approved, edited or cancelled; one ready to pay only printed.
                            bool pending = DeliverStatus.Text == "PENDING" && Status.Text.Trim() == "0";
                            button_Save.Enabled = false;
                            button_RoolBack.Enabled = false;
                            button_ِApprov.Enabled = pending;
                            button_Remove_Remit.Enabled = pending;
                            button_Edit.Enabled = pending;
                            button_Edit.Text = "تعديل";
                            button_Print.Enabled = false;
                            button_New.Enabled = true;
                            dGV.Enabled = true;
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("info", Country.stMsg);
                            // A remittance that comes back PENDING with status 1 is passed to
                            // Print_Sanad("1"). The button_Update_Click refresh follows only for
                            // users with REMITCASH_Qry_Prv 1.
                            if (DeliverStatus.Text.Trim() == "PENDING" && Status.Text.Trim() == "1")
                            {
                                Print_Sanad("1");
                            }
                            if (Program.REMITCASH_Qry_Prv == 1)
                            {
                                button_Update_Click(sender, e);
                            }
                            return;
                        }
                        // After an edit, the cached fee and rate limits are reset to -1 and the
                        // fee flags to 0, so no values from before the edit remain cached.
                        FeeAmount_R = -1;
                        FeeCurr_R = -1;
                        MinAmount_R = -1;
                        MaxAmount_R = -1;
                        FeeAmount_R_EXCH = -1;
                        FeeCurr_R_EXCH = -1;
                        MinAmount_R_EXCH = -1;
                        MaxAmount_R_EXCH = -1;
                        FEE_CHANGED = 0;
                        FeeCncl = 0;
                        // Each reply field is copied in its own try, so a null member leaves only
                        // that box unchanged while the rest are filled.
                        try
                        {
                            REMIT_CODE.Text = Country.RequestCode.ToString();
                        }
                        catch
                        {

                        }
                        try
                        {
                            REMIT_DATE.Text = Country.P_REMIT_DATE.ToString();
                        }
                        catch
                        {

                        }
                        try
                        {
                            DeliverStatus.Text = Country.P_DELIVER_STATUS.ToString();
                        }
                        catch
                        {
                        }
                        try
                        {
                            Status.Text = Country.P_DELIVER_STATUS_id.ToString();
                        }
                        catch
                        {
                        }
                        try
                        {
                            REMIT_SEQ.Text = Country.P_REMIT_SEQ.ToString();
                        }
                        catch
                        {

                        }
                        try
                        {
                            OUTCOM_SEQ.Text = Country.P_OUTCOM_SEQ.ToString();
                        }
                        catch
                        {

                        }
                        // Whatever the result, RoolBack, Edit and both group boxes are turned off
                        // here.
                        button_RoolBack.Enabled = false;
                        groupBox1.Enabled = false;
                        groupBox2.Enabled = false;
                        button_Edit.Enabled = false;
                        // Result 2 offers approve and remove but not edit or print. The method
                        // then returns without showing a message.
                        if (Country.result.ToString() == "2")
                        {
                            button_Edit.Text = "تعديل";
                            button_Save.Enabled = false;
                            button_ِApprov.Enabled = true;
                            button_Remove_Remit.Enabled = true;
                            button_Print.Enabled = false;
                            button_Edit.Enabled = false;
                            button_Reports.Enabled = true;
                            button_RoolBack.Enabled = false;
                            button_New.Enabled = true;
                            button_Exit.Enabled = true;
                            button_Update.Enabled = true;
                            return;
                        }
                        try
                        {
                            // Result 1 shows the server message and offers only approve among the
                            // remittance actions, with remove off. Print_Sanad and the optional
                            // refresh run only when the remittance is PENDING with status 1.
                            if (Country.result.ToString() == "1")
                            {
                                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", Country.stMsg.ToString());
                                button_Edit.Text = "تعديل";
                                button_Save.Enabled = false;
                                button_ِApprov.Enabled = true;
                                button_Remove_Remit.Enabled = false;
                                button_Print.Enabled = false;
                                button_Edit.Enabled = false;
                                button_Reports.Enabled = true;
                                button_RoolBack.Enabled = false;
                                button_New.Enabled = true;
                                button_Exit.Enabled = true;
                                button_Update.Enabled = true;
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
                        // Any other result, whether 0 or not, shows the server message and turns
                        // Save and the grid back on so the user can correct the entry and resend.
                        if (Country.result == 0)
                        {
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", Country.stMsg.ToString());
                            {
                                button_Save.Enabled = true;
                                dGV.Enabled = true;
                                return;
                            }
                        }
                        else
                        {
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", Country.stMsg.ToString());
                            {
                                button_Save.Enabled = true;
                                dGV.Enabled = true;
                                return;
                            }
                        }

                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Shows the signature record for the sender's client account s_CLIENT_ACCOUNT. A new
        /// Class2 instance is created for the DeskBr_get_SIG_PIC call, and the returned rows are
        /// placed in Program.DT_SIG_PIC before Form_SIG_PIC opens.
        /// </summary>
        private void button_Show_SIG_PIC_Click(object sender, EventArgs e)
        {
            try
            {
                Random _Random;
                int _Number;

                _Random = new Random();
                _Number = _Random.Next(10000, 100000000);
                string _PayID = Program.AgntCode + Convert.ToString(_Number);

                // ****************************
                // GET SIG_PIC 
                // ****************************
                object input = new
                {
                    USER_CODE = Program.ID_User,
                    CLIENT_ACCOUNT = s_CLIENT_ACCOUNT,
                    pcname = Program.PCNAME,
                    pcmac = Program.MAC_Address,
                    pcename = Program.Computer_Name,
                    pcuser = Environment.UserName,
                    pcip = Program.IP_Address,
                    pcmb = Program.ID_MotherBoard,
                    pcmacadd = Program.ID_MAC,
                    TELL_ID = Program.TELL_ID
                };
                Class2 cl = new Class2();
                string SIG_PIC_input = cl.api_Process("DeskBr_get_SIG_PIC", input);
                try
                {
                    if (SIG_PIC_input != "[]")
                    {
                        DataTable SI = JsonConvert.DeserializeObject<DataTable>(SIG_PIC_input);
                        // signTrue becomes 1 when the dialog closes with OK and 0 otherwise. An
                        // empty reply or an empty table leaves it unchanged.
                        if (SI.Rows.Count != 0)
                        {
                            Form_SIG_PIC _Form_SIG_PIC = new Form_SIG_PIC();
                            Program.DT_SIG_PIC = new DataTable();
                            Program.DT_SIG_PIC = SI;
                            if (_Form_SIG_PIC.ShowDialog() == DialogResult.OK)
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

        /// <summary>
        /// Picks the beneficiary's account with the same picker and currency as the sender side,
        /// and copies the client code, account number, name, branch and balance into the Ben_
        /// fields. There is no inner try or signature button here, so a failing copy ends the
        /// handler and leaves the earlier values set.
        /// </summary>
        private void view_BEN_ACC_ID_Click(object sender, EventArgs e)
        {
            try
            {
                Form_get_accounts _Open = new Form_get_accounts();
                _Open.P_CURRENCY = ORIGINATION_CURRENCY.SelectedValue.ToString();
                if (_Open.ShowDialog() == DialogResult.OK)
                {
                    Ben_CLIENT_ACCOUNT = _Open.s_CLIENT_ACCOUNT.ToString();
                    BEN_ACCOUNT.Text = _Open.s_ACCOUNT.ToString();
                    Ben_ACCOUNT_NAME.Text = _Open.s_ACCOUNT_NAME.ToString();
                    Ben_BRA_NAME = _Open.s_BRA_NAME.ToString();
                    Ben_CRNT_BAL = _Open.s_CRNT_BAL;
                }
            }
            catch
            {
            }
        }
    }
}
