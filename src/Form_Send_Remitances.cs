/*
 * Runs the screen that issues remittances and shows the ones sent on a chosen day. Form load fills
 * the currency, purpose, region and country lists, either from the local database or from the
 * look-ups Program holds, and then starts a new remittance. Typing an amount updates
 * TRANSACTION_AMOUNT, the amount-in-words labels and Total_AMOUNT through Sum_Total_AMOUNT.
 * Leaving a mobile field while Save is enabled starts a background look-up that fills that party's
 * fields back through Invoke. set_dataSend fills dGV with the day's list. A click copies a row
 * into locked fields, and a double-click reopens that row's data as a new remittance. The tab
 * flag, set when Tab is pressed, lets each Leave handler send focus along a fixed order.
 */
using System;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System.Threading;

namespace FendaTec
{
    public partial class Form_Send_Remitances : Form
    {
        public Form_Send_Remitances()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes the remote calls (api_Process) for the day's list in set_dataSend.
        /// </summary>
        Class2 cl = new Class2();
        /// <summary>
        /// Runs the local SELECTs that fill the lists on load.
        /// </summary>
        DataAccessLayer DCL = new DataAccessLayer();
        /// <summary>
        /// Request for the day's list. set_dataSend assigns it inside Invoke on the UI thread, and
        /// the worker thread then reads it for the remote call.
        /// </summary>
        object input;
        string resultData;
        /// <summary>
        /// The table set_dataSend last bound to dGV, or null when the service returned none.
        /// textBox_Search_TextChanged binds the grid back to it when a filter matches nothing.
        /// </summary>
        DataTable dt_view;
        /// <summary>
        /// tab is set by COUNTRY_PreviewKeyDown on Tab, and most Leave handlers clear it after
        /// moving focus. CH_Spac is true right after a space is typed in either name box, so both
        /// KeyPress handlers share it.
        /// </summary>
        bool tab, CH_Spac, ch_reg;
        /// <summary>
        /// REQUEST_CODE gets a fresh AgntCode-plus-random value on double-click. Get_Name_h and
        /// PRMTYPE hold the search value and search type for the next party look-up;
        /// Thread_Get_Data_Ben_Sender copies both before it starts its thread.
        /// </summary>
        string REQUEST_CODE, Get_Name_h, PRMTYPE;
        /// <summary>
        /// Account and branch of the sender (s_) and of the beneficiary (Ben_). Clear_text empties
        /// them and sets both balances to zero.
        /// </summary>
        string s_CLIENT_ACCOUNT = "", s_BRA_NAME = "", Ben_CLIENT_ACCOUNT = "", Ben_BRA_NAME = "";
        decimal s_CRNT_BAL, Ben_CRNT_BAL;
        int BEN_ID_TYPE, BEN_NATIONALITY, SENDER_ID_TYPE, SENDER_NATIONALITY;
        /// <summary>
        /// FEE_CHANGED and FeeCncl are reset to 0 by Clear_text and by a change of origination
        /// currency. dGV_CellClick loads FEE_CHANGED from the clicked row.
        /// </summary>
        int FEE_CHANGED, FeeCncl, FeeCurr_R, FeeCurr_R_EXCH, PaidCurrCode, fixingAgents, signTrue;
        double FeeAmount_R, MinAmount_R, MaxAmount_R, FeeAmount_R_EXCH, MinAmount_R_EXCH, MaxAmount_R_EXCH, EXCHRAT;
        /// <summary>
        /// dGV_CellClick fills these fee and commission values from the clicked row's cells.
        /// Clear_text does not reset them, so a cell that fails to convert leaves the value of the
        /// row shown before.
        /// </summary>
        double ORIGINALFEE, PaidCommision, HO_COMM, REC_COMM, SEND_COMM, SUMREMITAMOUNT, FEEEXCHANGERATE, OrigExchRate, DestExchRate;
        string p_OUTCOM, p_SUPER_HO, p_SUPER_BR, P_FEE, p_REC_AG, p_SEND_AG, p_OUR_ACC;
        // The rate box of getExcPrice, which nothing calls; the screen has no such box.
        TextBox EXChRate = new TextBox();

        /// <summary>
        /// A look-up with its key column as whole numbers, so that a key set as a number (967, 886,
        /// Program.Region, service 1) finds its row; rows whose key is not a number are left out, and
        /// no look-up gives none. The local tables declare these keys INT; the look-ups the login
        /// takes from the service hold them as text.
        /// </summary>
        internal static DataTable Keyed(DataTable from, string key)
        {
            if (from == null) return null;
            // Clone copies only the columns, so the key column is still empty and its DataType can
            // be changed to int.
            DataTable t = from.Clone();
            t.Columns[key].DataType = typeof(int);
            int n;
            foreach (DataRow r in from.Rows)
                if (int.TryParse(r[key].ToString(), out n)) t.ImportRow(r);
            return t;
        }

        /// <summary>
        /// Fills the lists from the look-ups kept at login (the local database, else Program's tables),
        /// shows today's remittances date, then starts a new remittance.
        /// </summary>
        private void Form_Send_Remitances_Load(object sender, EventArgs e)
        {
            try
            {
                // The local Currency_s table comes first. Program.DataTable_Currency is used only
                // when that query returns no rows; if the query throws, the catch skips the whole
                // block and all three currency lists stay unbound.
                DataTable dt = DCL.SelectData("select CurrencyCode , CurrencyArDesc from Currency_s order by order_f");
                if (dt.Rows.Count == 0 && Program.DataTable_Currency != null) dt = Program.DataTable_Currency;
                // Each currency list gets its own Keyed copy, so each has its own binding position
                // and choosing a currency in one list does not move the others.
                DESTINATION_CURRENCY.DataSource = Keyed(dt, "CurrencyCode");
                DESTINATION_CURRENCY.DisplayMember = "CurrencyArDesc";
                DESTINATION_CURRENCY.ValueMember = "CurrencyCode";
                // The fee-currency handler is detached while the list is bound, because binding
                // selects the first row and would otherwise run the fee logic mid-load. It is
                // attached again right after.
                FEE_CUR_CODE.SelectedIndexChanged -= new EventHandler(FEE_CUR_CODE_SelectedIndexChanged);
                FEE_CUR_CODE.DataSource = Keyed(dt, "CurrencyCode");
                FEE_CUR_CODE.DisplayMember = "CurrencyArDesc";
                FEE_CUR_CODE.ValueMember = "CurrencyCode";
                FEE_CUR_CODE.SelectedIndexChanged += new EventHandler(FEE_CUR_CODE_SelectedIndexChanged);
                ORIGINATION_CURRENCY.DataSource = Keyed(dt, "CurrencyCode");
                ORIGINATION_CURRENCY.DisplayMember = "CurrencyArDesc";
                ORIGINATION_CURRENCY.ValueMember = "CurrencyCode";
            }
            catch { }
            try
            {
                DataTable dt = DCL.SelectData("select PurPose_id,PurPose_AR_name from Purposes order by PurPose_id");
                if (dt.Rows.Count == 0 && Program.DataTable_PURPOSE_ID != null) dt = Program.DataTable_PURPOSE_ID;
                PURPOSE_ID.DataSource = Keyed(dt, "PurPose_id");
                PURPOSE_ID.DisplayMember = "PurPose_AR_name";
                PURPOSE_ID.ValueMember = "PurPose_id";
            }
            catch { }
            try
            {
                // COUNTRY_SelectedValueChanged filters this shared table's view, so the list is bound to it.
                Program.DataTable_Region = Keyed(Program.DataTable_Region, "Region_Id");
                // Program.DataTable_Region is replaced by its keyed copy, so the shared table
                // itself now holds int keys. If it was null, Keyed returns null and the list is
                // left unbound.
                RegionId.DataSource = Program.DataTable_Region;
                RegionId.DisplayMember = "Region_Name";
                RegionId.ValueMember = "Region_Id";
            }
            catch { }
            try
            {
                // The country list uses the same fallback as the currencies:
                // Program.DataTable_CountryCode is used only when the local Country table has no
                // rows.
                DataTable dt = DCL.SelectData("select CountryID, CountryName from Country");
                if (dt.Rows.Count == 0 && Program.DataTable_CountryCode != null) dt = Program.DataTable_CountryCode;
                COUNTRY.DataSource = Keyed(dt, "CountryID");
                COUNTRY.DisplayMember = "CountryName";
                COUNTRY.ValueMember = "CountryID";
            }
            catch { }
            try
            {
                // Only the date part is kept, so the day's list is asked for by day rather than by
                // time.
                REMIT_DATE_Find.Value = DateTime.Now.Date;
            }
            catch { }
            // Each step above has its own try, so a list that fails to load does not stop the
            // others, and the new remittance is still started.
            button_New_Click(sender, e);
        }

        /// <summary>
        /// Issues the remittance through Send_Remit (Form_Send_Remitances.AmountsAndFees.cs), the submit it
        /// shares with button_Edit_Click, marked new.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            Send_Remit(sender, e, true);
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            // Closes the form first and then removes the tab page currently selected in
            // Program.tbc, which is assumed to be this screen's page; any error in either step is
            // ignored.
            try
            {
                Close();
                Program.tbc.Controls.Remove(Program.tbc.SelectedTab);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Total = payout + fee (the fee counts when it is in the remittance's currency). The payout is
        /// the amount, or with "مع العمولة" (CHe_FEE_FROM_REMIT_AMOUNT) the amount less the fee, so the
        /// fee is taken from the amount and the total is the amount itself.
        /// </summary>
        private void Sum_Total_AMOUNT()
        {
            try
            {
                if (ORIGINATION_AMOUNT.Text.Trim() == "")
                {
                    Total_AMOUNT.Text = "";
                    label_TRANSACTION_AMOUNT.Text = "";
                    return;
                }
                double amount = Convert.ToDouble(ORIGINATION_AMOUNT.Text.Trim());
                double fee = 0;
                // The fee is added only when the fee currency's code equals the remittance
                // currency's code. Example: amount 1000 and fee 20 in the same currency with the
                // option off gives payout 1000 and total 1020; with the option on, the payout is
                // 980 and the total is 1000.
                if (FEE_AMOUNT.Text.Trim() != "" && Convert.ToString(FEE_CUR_CODE.SelectedValue) == Convert.ToString(ORIGINATION_CURRENCY.SelectedValue))
                {
                    fee = Convert.ToDouble(FEE_AMOUNT.Text.Trim());
                }
                if (CHe_FEE_FROM_REMIT_AMOUNT.Checked)
                {
                    // Deducts from the typed amount, not from the current TRANSACTION_AMOUNT, so
                    // calling this again never takes the fee twice.
                    TRANSACTION_AMOUNT.Text = Math.Round(amount - fee, 4).ToString();
                }
                // An empty TRANSACTION_AMOUNT falls back to the typed amount.
                double payout = TRANSACTION_AMOUNT.Text.Trim() == "" ? amount : Convert.ToDouble(TRANSACTION_AMOUNT.Text.Trim());
                Total_AMOUNT.Text = Math.Round(payout + fee, 4).ToString();
                // The payout is written in words with the destination currency's displayed name,
                // not the origination one.
                label_TRANSACTION_AMOUNT.Text = Program.CONV_CHAR(payout.ToString(), DESTINATION_CURRENCY.Text.Trim(), DESTINATION_CURRENCY.Text.Trim());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Locks (read-only, lists and options off) or opens the remittance's entry fields. CLearFeeAmount
        /// is left as it is: disabled it means "fee cancelled" to getFeeData and FEE_AMOUNT_Leave.
        /// </summary>
        private void Locked_text(bool Read_Only, bool Enable)
        {
            // dGV_CellClick calls this with (true, false) to show a stored remittance, and
            // dGV_DoubleClick with (false, true) to edit again.
            foreach (TextBox t in new TextBox[] { ORIGINATION_AMOUNT, SENDER_NAME, SENDER_MOBILE, SENDER_ADDRESS, SENDER_DELEGATE, SENDER_ACCOUNT,
                BEN_NAME, BEN_MOBILE, BEN_ADDRESS, BEN_ACCOUNT, Ben_ACCOUNT_NAME, GlobalCode, PURPOSE_DESCRIPTION, SEND_NOTE })
            {
                t.ReadOnly = Read_Only;
            }
            foreach (Control c in new Control[] { COUNTRY, RegionId, ToAgent, FixingAgent, ORIGINATION_CURRENCY, CHe_FEE_FROM_REMIT_AMOUNT, FEE_CUR_CODE,
                check_Edit_FEE_AMOUNT, PURPOSE_ID, button_show_Data_SendCard, button_show_Data_BenCard, view_SENDER_ACC_ID, view_BEN_ACC_ID })
            {
                c.Enabled = Enable;
            }
        }

        /// <summary>Empties the remittance's fields and the values kept for it (accounts, ID cards, fee flags, a cancelled fee).</summary>
        private void Clear_text()
        {
            foreach (TextBox t in new TextBox[] { REMIT_CODE, REMIT_SEQ, OUTCOM_SEQ, ORIGINATION_AMOUNT, TRANSACTION_AMOUNT, FEE_AMOUNT, Total_AMOUNT,
                SENDER_NAME, SENDER_MOBILE, SENDER_ADDRESS, SENDER_DELEGATE, SENDER_ACCOUNT, BEN_NAME, BEN_MOBILE, BEN_ADDRESS, BEN_ACCOUNT,
                Ben_ACCOUNT_NAME, GlobalCode, PURPOSE_DESCRIPTION, SEND_NOTE })
            {
                t.Text = "";
            }
            foreach (Label l in new Label[] { label_ORIGINATION_AMOUNT, label_TRANSACTION_AMOUNT, labelTotalAmt, DeliverStatus, Status, EXCHANGE_RATE, TRANS_BASE_AMOUNT })
            {
                l.Text = "";
            }
            REMIT_DATE.Text = "";
            check_Edit_FEE_AMOUNT.Checked = false;
            CHe_FEE_FROM_REMIT_AMOUNT.Checked = false;
            FixingAgent.Checked = false;
            FEE_CHANGED = 0;
            FeeCncl = 0;
            // Turning CLearFeeAmount back on takes away the "fee cancelled" state that a disabled
            // button stands for.
            CLearFeeAmount.Enabled = true;
            s_CLIENT_ACCOUNT = "";
            s_BRA_NAME = "";
            s_CRNT_BAL = 0;
            Ben_CLIENT_ACCOUNT = "";
            Ben_BRA_NAME = "";
            Ben_CRNT_BAL = 0;
            signTrue = 0;
            BEN_ID_TYPE = 0;
            BEN_NATIONALITY = 0;
            SENDER_ID_TYPE = 0;
            SENDER_NATIONALITY = 0;
            BEN_ID_NUMBER = "";
            BEN_RECID_ISSUE_DATE = "";
            BEN_EXP_DATE = "";
            BEN_ISSUE_PLACE = "";
            SENDER_ID_NUMBER = "";
            SENDER_RECID_ISSUE_DATE = "";
            SENDER_EXP_DATE = "";
            SENDER_ISSUE_PLACE = "";
        }

        /// <summary>
        /// Loads the branch's sent remittances of the day in REMIT_DATE_Find into dGV (on the thread
        /// button_Update_Click starts; the controls are read and set through Invoke).
        /// </summary>
        private void set_dataSend()
        {
            try
            {
                this.Invoke((MethodInvoker)delegate
                {
                    // The request is built inside Invoke because check_All_User and
                    // REMIT_DATE_Find are controls and must be read on the UI thread.
                    input = new
                    {
                        P_ID_USER = Program.ID_User,
                        P_REMIT_STATUS = "1",
                        P_BRANCH = Program.ID_User,
                        P_BRANCHES_ID = Program.Branches_ID,
                        P_OPERTION = "0",
                        P_CATEGORY = "1",
                        P_GLOBAL_TRANSACTION_CODE = "2",
                        P_REMIT_S = Program.AgntCode + Convert.ToString(new Random().Next(10000, 100000000)),
                        P_REMIT_SEQ = "0",
                        P_CHK_ALL_USER = check_All_User.Checked ? "1" : "0",
                        P_DATE_T = REMIT_DATE_Find.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture),
                        P_PC_NAME = Program.PCNAME,
                        P_MAC_ADDC = Program.MAC_Address,
                        p_IP_PS = Program.Computer_Name,
                        p_IP_USR = Environment.UserName,
                        p_IP_ADDRESS = Program.IP_Address,
                        P_ID_MotherBoard = Program.ID_MotherBoard,
                        P_ID_MAC = Program.ID_MAC,
                        P_KFP = Program.TELL_ID
                    };
                });
                // The remote call runs on the worker thread, outside Invoke, so the window keeps
                // responding while the list loads.
                string result = cl.api_Process("DeskBr_Remit_Branch_Send", input);
                // A bare "[]" returns before touching dGV, so the list shown before stays in
                // place.
                if (result == "[]")
                {
                    return;
                }
                // Newtonsoft turns the JSON array of objects into a DataTable, with one column per
                // field of the first object.
                DataTable resultS = JsonConvert.DeserializeObject<DataTable>(result);
                this.Invoke((MethodInvoker)delegate
                {
                    dGV.DataSource = null;
                    // A first row with ResCode "0" is the service's "none on that day".
                    if (resultS.Rows.Count == 0 || (resultS.Columns.Contains("ResCode") && resultS.Rows[0]["ResCode"].ToString() == "0"))
                    {
                        dt_view = null;
                        label_RemitCount.Text = "0";
                        return;
                    }
                    // The designer's columns (Arabic headers, in their order) show these fields and take
                    // their names, as dGV_CellClick reads the row by field name; the other fields are hidden.
                    string[] shown = { "OUTCOM_SEQ", "REMIT_CODE", "REMIT_DATE", "ORIGINATION_AMOUNT", "ORIGINATION_CURRENCY", "SENDER_FIRST_NAME", "SENDER_MOBILE",
                        "BEN_FIRST_NAME", "BEN_MOBILE", "TO_COUNTRY", "BEN_ADDRESS", "DELIVER_STATUS", "STATUS_DESC", "REGION_ID", "Region_Name", "SEND_NOTE", "PURPOSE_ID", "FEE_CUR_CODE", "ResCode" };
                    for (int i = 0; i < shown.Length; i++)
                        dGV.Columns[i].Name = dGV.Columns[i].DataPropertyName = shown[i];
                    dt_view = resultS;
                    dGV.DataSource = dt_view;
                    // Columns after the named designer columns are the ones made for the remaining
                    // fields.
                    for (int i = shown.Length; i < dGV.Columns.Count; i++)
                        dGV.Columns[i].Visible = false;
                    // The count is that of the whole table, before any search filter.
                    label_RemitCount.Text = Convert.ToString(dt_view.Rows.Count);
                });
            }
            catch
            {
            }
        }

        private void ORIGINATION_AMOUNT_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Every edit resets TRANSACTION_AMOUNT to the full amount. Sum_Total_AMOUNT at the
                // end then takes the fee off again if CHe_FEE_FROM_REMIT_AMOUNT is checked.
                TRANSACTION_AMOUNT.Text = ORIGINATION_AMOUNT.Text.Trim();
                if (ORIGINATION_AMOUNT.Text.Trim() == "")
                {
                    label_ORIGINATION_AMOUNT.Text = "";
                }
                else
                {
                    // Text that is not a number makes double.Parse throw, and the label keeps its
                    // old words.
                    label_ORIGINATION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(ORIGINATION_AMOUNT.Text.Trim()).ToString(), ORIGINATION_CURRENCY.Text.Trim(), ORIGINATION_CURRENCY.Text.Trim());
                }
            }
            catch
            {
            }
            // Runs outside the try, so totals are refreshed even when the words label failed.
            Sum_Total_AMOUNT();
        }

        private void ORIGINATION_AMOUNT_KeyPress(object sender, KeyPressEventArgs e)
        {
            // E_SendKeys decides from the current text and the key pressed; when it returns true,
            // the key is swallowed.
            e.Handled = new E_Functhion().E_SendKeys(ORIGINATION_AMOUNT.Text.Trim(), e);
        }

        private void FEE_AMOUNT_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = new E_Functhion().E_SendKeys(FEE_AMOUNT.Text.Trim(), e);
        }

        private void Total_AMOUNT_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = new E_Functhion().E_SendKeys(Total_AMOUNT.Text.Trim(), e);
        }

        private void Total_AMOUNT_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The total is written in words with the origination currency's name, since the
                // total is in that currency.
                labelTotalAmt.Text = Total_AMOUNT.Text.Trim() == "" ? "" : Program.CONV_CHAR(double.Parse(Total_AMOUNT.Text.Trim()).ToString(), ORIGINATION_CURRENCY.Text.Trim(), ORIGINATION_CURRENCY.Text.Trim());
            }
            catch
            {
            }
        }

        private void CHe_FEE_FROM_REMIT_AMOUNT_CheckedChanged(object sender, EventArgs e)
        {
            // Resetting to the full amount first means unchecking restores the payout.
            // Sum_Total_AMOUNT then deducts the fee only when the option is checked.
            TRANSACTION_AMOUNT.Text = ORIGINATION_AMOUNT.Text.Trim();
            Sum_Total_AMOUNT();
        }



        private void BEN_NAME_Enter(object sender, EventArgs e)
        {
            BEN_NAME.BackColor = Color.YellowGreen;
        }

        private void BEN_NAME_Leave(object sender, EventArgs e)
        {
            BEN_NAME.BackColor = Color.White;
            // With the account panel shown, focus goes to Ben_ACCOUNT_NAME and tab is not cleared
            // in that branch. Otherwise it goes to BEN_ADDRESS and tab is cleared.
            if (tab)
            {
                if (panel_AccountBen.Visible == true)
                {
                    Ben_ACCOUNT_NAME.Focus();


                }
                else
                {
                    BEN_ADDRESS.Focus();
                    tab = false;
                }

            }
        }

        private void BEN_MOBILE_Enter(object sender, EventArgs e)
        {
            BEN_MOBILE.BackColor = Color.YellowGreen;
        }
        /// <summary>
        /// Runs on a background thread. It asks DeskBr_GetDataSendOrBen for a party by value and
        /// search type, then copies the first returned row into the sender fields or the
        /// beneficiary fields, chosen by PRMTYPE.
        /// </summary>
        public void Get_Name_BenORSender(string Get_Name_h, string PRMTYPE)
        {
            object input = null;
            try
            {
                // The request object is built inside Invoke, so it is assigned on the UI thread
                // before the remote call below runs on this worker thread. Get_Name_h and PRMTYPE
                // are this look-up's own, copied when the thread was started, so a later Leave
                // cannot change what it asks for or which party it fills.
                this.Invoke((MethodInvoker)(() =>
               {
                   input = new
                   {
                       p_CALLER_USER_ID = Program.ID_User,
                       p_CALLER_BRANCH_ID = Program.Branches_ID,
                       p_SEARCH_VALUE = Get_Name_h,
                       p_SEARCH_PRM = PRMTYPE,
                       p_PC_NAME = Program.PCNAME,
                       p_PC_MAC = Program.MAC_Address,
                       p_PC_HOST_NAME = Program.Computer_Name,
                       p_PC_USER_NAME = Environment.UserName,
                       p_PC_IP = Program.IP_Address,
                       p_PC_MB_ID = Program.ID_MotherBoard,
                       p_PC_MAC_ID = Program.ID_MAC,
                       p_PC_HD_ID = Program.TELL_ID



                   };


               }));
                Class2 _LibraryClass = new Class2();
                string result2 = _LibraryClass.api_Process("DeskBr_GetDataSendOrBen",
                   input);
                // "[]" means no match; the fields the user typed are left untouched.
                if (result2 != "[]")
                {
                    MethodInvoker methodAddLog_ = null;
                    MethodInvoker methodAddLog_BEN = null; ;
                    DataTable resultS = JsonConvert.DeserializeObject<DataTable>(result2);
                    if (resultS.Rows.Count > 0)
                    {
                        try
                        {
                            // The search type picks which party is filled. A type outside these
                            // six lists fills nothing.
                            if (PRMTYPE == "SENDER_MOBILE" || PRMTYPE == "SENDER_FIRST_NAME" || PRMTYPE == "SENDER_ID_NUMBER")
                            {
                                if (methodAddLog_ == null) methodAddLog_ = () =>
                                {



                                    // These overwrite whatever the user already typed for the
                                    // sender with the stored values.
                                    SENDER_MOBILE.Text = resultS.Rows[0]["SENDER_MOBILE"].ToString();
                                    SENDER_NAME.Text = resultS.Rows[0]["SENDER_FIRST_NAME"].ToString();
                                    SENDER_ADDRESS.Text = resultS.Rows[0]["SENDER_ADDRESS"].ToString();
                                    SENDER_DELEGATE.Text = resultS.Rows[0]["SENDER_DELEGATE"].ToString();
                                    SENDER_ACCOUNT.Text = resultS.Rows[0]["SENDER_ACCOUNT"].ToString();

                                    // Purpose and card fields each have their own try, so a column
                                    // the reply lacks skips only that field and the others are
                                    // still set.
                                    try
                                    {
                                        PURPOSE_ID.Text = resultS.Rows[0]["PURPOSE_ID"].ToString();
                                    }
                                    catch { }
                                    try
                                    {
                                        PURPOSE_DESCRIPTION.Text = resultS.Rows[0]["PURPOSE_DESCRIPTION"].ToString();
                                    }
                                    catch { }
                                    try
                                    {
                                        GlobalCode.Text = resultS.Rows[0]["Global_CardNumber"].ToString();
                                    }
                                    catch { }


                                };
                                // Invoke blocks this worker until the UI thread has set the
                                // fields.
                                this.Invoke(methodAddLog_);
                            }

                            else if (PRMTYPE == "BEN_MOBILE" || PRMTYPE == "BEN_FIRST_NAME" || PRMTYPE == "BEN_ID_NUMBER")
                            {
                                if (methodAddLog_BEN == null) methodAddLog_BEN = () =>
                                {

                                    BEN_NAME.Text = resultS.Rows[0]["BEN_FIRST_NAME"].ToString();
                                    BEN_MOBILE.Text = resultS.Rows[0]["BEN_MOBILE"].ToString();
                                    BEN_ADDRESS.Text = resultS.Rows[0]["BEN_ADDRESS"].ToString();
                                    BEN_ACCOUNT.Text = resultS.Rows[0]["BEN_ACCOUNT"].ToString();





                                };
                                this.Invoke(methodAddLog_BEN);
                            }

                        }
                        catch { }

                    }


                }
            }
            catch { }
        }
        private void Thread_Get_Data_Ben_Sender()
        {
            try
            {
                // Copying the fields into locals ties the thread to this search, even if another
                // Leave changes Get_Name_h and PRMTYPE before it runs.
                string name = Get_Name_h, type = PRMTYPE;
                Thread thread_Get_Data_BEN = new Thread(() => Get_Name_BenORSender(name, type));
                // As a background thread it does not keep the process alive if the form closes
                // while the call is pending.
                thread_Get_Data_BEN.IsBackground = true;
                thread_Get_Data_BEN.Start();
            }
            catch { }
        }

        private void BEN_MOBILE_Leave(object sender, EventArgs e)
        {
            BEN_MOBILE.BackColor = Color.White;
            // Save is enabled only while a new remittance is being entered; dGV_CellClick turns it
            // off, so viewing a stored row never starts a look-up. Each Leave starts a new thread,
            // even with an empty box.
            if (button_Save.Enabled)
            {

                Get_Name_h = BEN_MOBILE.Text.Trim();
                PRMTYPE = "BEN_MOBILE";
                Thread_Get_Data_Ben_Sender();

            }
            if (tab)
            {
                BEN_NAME.Focus();
                tab = false;

            }

        }

        private void BEN_ADDRESS_Enter(object sender, EventArgs e)
        {
            BEN_ADDRESS.BackColor = Color.YellowGreen;
        }

        private void BEN_ADDRESS_Leave(object sender, EventArgs e)
        {
            BEN_ADDRESS.BackColor = Color.White;
            if (tab)
            {
                // Country "967" sends Tab from the address to GlobalCode; any other country sends
                // it to the beneficiary card button.
                if (Convert.ToString(COUNTRY.SelectedValue) != "967")
                {
                    button_show_Data_BenCard.Focus();
                }
                else
                {
                    GlobalCode.Focus();
                }
                tab = false;
            }
        }

        private void SENDER_NAME_Enter_1(object sender, EventArgs e)
        {
            // One Enter handler serves five sender-side boxes and highlights whichever raised it.
            if (sender == SENDER_NAME)
            {
                SENDER_NAME.BackColor = Color.YellowGreen;
            }

            else if (sender == SENDER_MOBILE)
            {
                SENDER_MOBILE.BackColor = Color.YellowGreen;
            }
            else if (sender == SENDER_DELEGATE)
            {
                SENDER_DELEGATE.BackColor = Color.YellowGreen;

            }
            else if (sender == SENDER_ADDRESS)
            {
                SENDER_ADDRESS.BackColor = Color.YellowGreen;

            }
            else if (sender == GlobalCode)
            {
                GlobalCode.BackColor = Color.YellowGreen;

            }
        }

        private void SENDER_NAME_Leave(object sender, EventArgs e)
        {


            try
            {
                // One Leave handler serves the sender boxes, GlobalCode and the sender card
                // button. Each branch restores the colour where it applies, moves focus only when
                // tab is set, and then clears tab.
                if (sender == SENDER_NAME)
                {
                    SENDER_NAME.BackColor = Color.White;


                    if (tab)
                    {
                        // The delegate box is next only while panel_Mndop is visible; otherwise
                        // the address follows the name.
                        if (panel_Mndop.Visible)
                        {
                            SENDER_DELEGATE.Focus();
                        }
                        else
                        {
                            SENDER_ADDRESS.Focus();
                        }
                        tab = false;
                    }

                }
                else if (sender == SENDER_MOBILE)
                {
                    SENDER_MOBILE.BackColor = Color.White;
                    // Same rule as BEN_MOBILE_Leave: the sender look-up runs only while a new
                    // remittance can be saved.
                    if (button_Save.Enabled)
                    {

                        Get_Name_h = SENDER_MOBILE.Text.Trim();
                        PRMTYPE = "SENDER_MOBILE";
                        Thread_Get_Data_Ben_Sender();

                    }
                    if (tab)
                    {
                        SENDER_NAME.Focus();
                        tab = false;
                    }

                }
                else if (sender == SENDER_ADDRESS)
                {
                    SENDER_ADDRESS.BackColor = Color.White;

                    if (tab)
                    {
                        // Same country split as the beneficiary address: "967" goes on to
                        // BEN_MOBILE, and other countries to the sender card button.
                        if (Convert.ToString(COUNTRY.SelectedValue) != "967")
                        {
                            button_show_Data_SendCard.Focus();
                        }
                        else
                        {
                            BEN_MOBILE.Focus();
                        }
                        tab = false;
                    }
                }

                else if (sender == SENDER_DELEGATE)
                {
                    SENDER_DELEGATE.BackColor = Color.White;

                    if (tab)
                    {
                        SENDER_ADDRESS.Focus();
                        tab = false;
                    }
                }
                else if (sender == GlobalCode)
                {
                    GlobalCode.BackColor = Color.White;

                    if (tab)
                    {
                        PURPOSE_ID.Focus();
                        tab = false;
                    }
                }
                else if (sender == button_show_Data_SendCard)
                {
                    if (tab)
                    {
                        PURPOSE_ID.Focus();
                        tab = false;
                    }
                }
            }
            catch { }

        }



        private void ORIGINATION_AMOUNT_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab opens the currency list so a currency can be picked right after the
            // amount.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                ORIGINATION_CURRENCY.DroppedDown = true;
                ORIGINATION_CURRENCY.Focus();
            }
            else
            {
                // KeyDown fires before the key's character is added, so this branch works on the
                // text as it was before the keystroke; TextChanged then brings it up to date.
                try
                {
                    if (ORIGINATION_AMOUNT.Text.Trim() != "")
                    {
                        TRANSACTION_AMOUNT.Text = ORIGINATION_AMOUNT.Text.Trim();
                    }
                    if (ORIGINATION_AMOUNT.Text.Trim() == "")
                    {
                        label_ORIGINATION_AMOUNT.Text = "";

                    }
                    else
                    {
                        label_ORIGINATION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(ORIGINATION_AMOUNT.Text.Trim()).ToString(), ORIGINATION_CURRENCY.Text.Trim(), ORIGINATION_CURRENCY.Text.Trim());
                    }
                }
                catch { }
            }
        }

        private void BEN_NAME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                // Handled stays false, so the key also gets its normal processing after focus
                // moves.
                e.Handled = false;
                BEN_ADDRESS.Focus();
            }
        }

        private void BEN_MOBILE_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter moves on here, not Tab. The Enter order is BEN_MOBILE, BEN_NAME,
            // BEN_ADDRESS, then on to SENDER_MOBILE.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter) { BEN_NAME.Focus(); }
        }

        private void BEN_ADDRESS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                SENDER_MOBILE.Focus();
            }
        }

        private void SENDER_NAME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                SENDER_ADDRESS.Focus();
            }
        }

        /// <summary>
        /// The sender's Enter order is SENDER_MOBILE, SENDER_NAME, SENDER_ADDRESS, then PURPOSE_ID
        /// with its list opened.
        /// </summary>
        private void SENDER_MOBILE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                SENDER_NAME.Focus();
            }
        }

        private void SENDER_ADDRESS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {

                PURPOSE_ID.DroppedDown = true;
                PURPOSE_ID.Focus();
            }
        }

        private void PURPOSE_ID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                PURPOSE_DESCRIPTION.Focus();
            }
        }

        /// <summary>
        /// Set by the first Activated event so that later activations do not start a new
        /// remittance.
        /// </summary>
        private bool firstActivationDone = false;

        private void Form_Send_Remitances_Activated(object sender, EventArgs e)
        {
            try
            {
                // Activation also follows a return from another window, so button_New_Click is
                // called only on the first activation of the form.
                if (firstActivationDone)
                {
                    return;
                }
                firstActivationDone = true;
                // Focus goes to the amount before the new remittance is started.
                ORIGINATION_AMOUNT.Focus();
                button_New_Click(sender, e);
            }
            catch { }
        }

        private void BEN_NAME_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A space right after a space is blocked, and any other character clears the flag.
                // Typing "a  b" keeps one space. Because CH_Spac is shared, a space typed last in
                // one name box also blocks a leading space in the other.
                if (e.KeyChar.ToString() == " " && CH_Spac == true)
                { e.Handled = true; return; }

                if (e.KeyChar.ToString() == " " && CH_Spac == false)
                {
                    CH_Spac = true;
                    e.Handled = false;
                    return;
                }

                CH_Spac = false;


                e.Handled = false;



            }
            catch { }
        }

        private void SENDER_NAME_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar.ToString() == " " && CH_Spac == true)
                { e.Handled = true; return; }

                if (e.KeyChar.ToString() == " " && CH_Spac == false)
                {
                    CH_Spac = true;
                    e.Handled = false;
                    return;
                }

                CH_Spac = false;


                e.Handled = false;
            }
            catch { }
        }

        /// <summary>
        /// Shows the clicked stored remittance read-only and enables only the buttons its status
        /// allows. Each cell is copied in its own try, so a missing column or a null value skips
        /// that field alone.
        /// </summary>
        private void dGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {

                // Row -1 is the header row; clicking it does nothing.
                if (e.RowIndex == -1)
                {
                    return;
                }
                // Clicking a blank cell does nothing, even on a valid row.
                if (dGV.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString().Trim() == "")
                {

                    return;
                }
                try
                {
                    Clear_text();
                    Locked_text(true, false);

                }
                catch { }
                button_Save.Enabled = false;
                button_RoolBack.Enabled = false;
                groupBox1.Enabled = false;
                groupBox2.Enabled = false;
                // Any REMIT_TYPE other than "1" is shown as an account remittance; DELIVER_VIA
                // below follows the same rule.
                if (dGV.Rows[e.RowIndex].Cells["REMIT_TYPE"].Value.ToString().Trim() == "1" /* نقدي */) // نقدي
                {
                    radioButton_cash.Checked = true;
                    radioButton_account.Checked = false;

                }
                else
                {
                    radioButton_cash.Checked = false;
                    radioButton_account.Checked = true;
                }
                if (dGV.Rows[e.RowIndex].Cells["DELIVER_VIA"].Value.ToString().Trim() == "1" /* نقدي */) // نقدي
                {
                    radioButton_pop_cash.Checked = true;
                    radioButton_pop_account.Checked = false;

                }
                else
                {
                    radioButton_pop_cash.Checked = false;
                    radioButton_pop_account.Checked = true;
                }

                try
                {
                    DeliverStatus.Text = dGV.Rows[e.RowIndex].Cells["DELIVER_STATUS"].Value.ToString();

                }
                catch { }
                try
                {
                    Status.Text = dGV.Rows[e.RowIndex].Cells["DELIVER_STATUS_id"].Value.ToString();

                }
                catch { }
                try
                {
                    // Resets the caption, which the edit flow may have changed.
                    button_Edit.Text = "تعديل";

                    // Only a PENDING remittance with status "0" can be approved, removed or
                    // edited. Every other remittance can only be printed or reported, and even
                    // printing is decided again further down.
                    if (DeliverStatus.Text == "PENDING" && Status.Text.Trim() == "0") // اذا كانت الحوالة معلقة
                    {
                        button_Save.Enabled = false;
                        button_ِApprov.Enabled = true;
                        button_Remove_Remit.Enabled = true;
                        button_Edit.Enabled = true;
                        button_Print.Enabled = false;
                        button_Reports.Enabled = true;
                        button_RoolBack.Enabled = false;
                        button_New.Enabled = true;
                        button_Exit.Enabled = true;
                        button_Update.Enabled = true;

                    }
                    else
                    {
                        button_Save.Enabled = false;
                        button_ِApprov.Enabled = false;
                        button_Remove_Remit.Enabled = false;
                        button_Edit.Enabled = false;
                        button_Print.Enabled = true;
                        button_Reports.Enabled = true;
                        button_RoolBack.Enabled = false;
                        button_New.Enabled = true;
                        button_Exit.Enabled = true;
                        button_Update.Enabled = true;

                    }

                }
                catch { }

                try
                {
                    REMIT_CODE.Text = Convert.ToString(dGV.Rows[e.RowIndex].Cells["REMIT_CODE"].Value);


                }
                catch { }

                try
                {

                    REMIT_DATE.Text = Convert.ToString(dGV.Rows[e.RowIndex].Cells["REMIT_DATE"].Value);



                }
                catch { }
                try
                {
                    OUTCOM_SEQ.Text = Convert.ToString(dGV.Rows[e.RowIndex].Cells["OUTCOM_SEQ"].Value);


                }
                catch { }
                try
                {
                    REMIT_SEQ.Text = Convert.ToString(dGV.Rows[e.RowIndex].Cells["REMIT_SEQ"].Value);



                }
                catch { }
                try
                {

                    ORIGINATION_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["ORIGINATION_AMOUNT"].Value.ToString();



                }
                catch { }
                try
                {

                    ORIGINATION_CURRENCY.Text = dGV.Rows[e.RowIndex].Cells["ORIGINATION_CURRENCY"].Value.ToString();



                }
                catch { }
                try
                {
                    TRANSACTION_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["TRANSACTION_AMOUNT"].Value.ToString();



                }
                catch { }
                try
                {
                    DESTINATION_CURRENCY.Text = dGV.Rows[e.RowIndex].Cells["DESTINATION_CURRENCY"].Value.ToString();



                }
                catch { }
                try
                {
                    TRANS_BASE_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["TRANS_BASE_AMOUNT"].Value.ToString();



                }
                catch { }
                try
                {

                    EXCHANGE_RATE.Text = dGV.Rows[e.RowIndex].Cells["EXCHANGE_RATE"].Value.ToString();



                }
                catch { }

                try
                {
                    SENDER_NAME.Text = dGV.Rows[e.RowIndex].Cells["SENDER_FIRST_NAME"].Value.ToString();

                }
                catch { }
                try
                {
                    SENDER_MOBILE.Text = dGV.Rows[e.RowIndex].Cells["SENDER_MOBILE"].Value.ToString();
                }
                catch { }
                try
                {
                    BEN_NAME.Text = dGV.Rows[e.RowIndex].Cells["BEN_FIRST_NAME"].Value.ToString();
                }
                catch { }
                try
                {
                    BEN_MOBILE.Text = dGV.Rows[e.RowIndex].Cells["BEN_MOBILE"].Value.ToString();

                }
                catch { }
                try
                {
                    // Setting Text on a combo box selects the item whose displayed text matches,
                    // which is why the country and region are set by name rather than by ID.
                    COUNTRY.Text = dGV.Rows[e.RowIndex].Cells["TO_COUNTRY"].Value.ToString();

                }
                catch { }

                try
                {
                    RegionId.Text = dGV.Rows[e.RowIndex].Cells["Region_Name"].Value.ToString();

                }
                catch { }

                try
                {
                    PURPOSE_ID.Text = dGV.Rows[e.RowIndex].Cells["PURPOSE_ID"].Value.ToString();

                }
                catch { }
                try
                {
                    PURPOSE_DESCRIPTION.Text = dGV.Rows[e.RowIndex].Cells["PURPOSE_DESC"].Value.ToString();
                }
                catch { }
                try
                {
                    SEND_NOTE.Text = dGV.Rows[e.RowIndex].Cells["SEND_NOTE"].Value.ToString();
                }
                catch { }
                try
                {
                    GlobalCode.Text = dGV.Rows[e.RowIndex].Cells["GlobalCode"].Value.ToString();
                }
                catch { }
                try
                {
                    SENDER_ACCOUNT.Text = dGV.Rows[e.RowIndex].Cells["SENDER_ACCOUNT"].Value.ToString();
                }
                catch { }
                try
                {
                    SENDER_DELEGATE.Text = dGV.Rows[e.RowIndex].Cells["SENDER_DELEGATE"].Value.ToString();

                }
                catch { }

                try
                {
                    BEN_ACCOUNT.Text = dGV.Rows[e.RowIndex].Cells["BEN_ACCOUNT"].Value.ToString();
                }
                catch { }
                try
                {
                    Ben_ACCOUNT_NAME.Text = dGV.Rows[e.RowIndex].Cells["BEN_ACC_NAME"].Value.ToString();
                }
                catch { }
                try
                {
                    ORIGINALFEE = Convert.ToDouble(dGV.Rows[e.RowIndex].Cells["ORIGINAL_FEE"].Value.ToString());

                }
                catch { }
                try
                {
                    PaidCommision = Convert.ToDouble(dGV.Rows[e.RowIndex].Cells["PAID_COMMISION"].Value.ToString());

                }
                catch { }
                try
                {
                    HO_COMM = Convert.ToDouble(dGV.Rows[e.RowIndex].Cells["HO_COMM_AMOUNT"].Value.ToString());
                }
                catch { }


                try
                {
                    REC_COMM = Convert.ToDouble(dGV.Rows[e.RowIndex].Cells["RECEIV_COMM_AMOUNT"].Value.ToString());
                }
                catch { }


                try
                {
                    SEND_COMM = Convert.ToDouble(dGV.Rows[e.RowIndex].Cells["SENDER_COMM_AMOUNT"].Value.ToString());
                }
                catch { }


                try
                {
                    SUMREMITAMOUNT = Convert.ToDouble(dGV.Rows[e.RowIndex].Cells["SUM_REMIT_AMOUNT"].Value.ToString());
                }
                catch { }


                try
                {
                    FEEEXCHANGERATE = Convert.ToDouble(dGV.Rows[e.RowIndex].Cells["FEE_EXCHANGE_RATE"].Value.ToString());

                }
                catch { }
                try
                {
                    // The placeholders "_", "-" and "0" are shown as an empty field.
                    if (SENDER_ACCOUNT.Text.Trim() == "_" || SENDER_ACCOUNT.Text.Trim() == "-" || SENDER_ACCOUNT.Text.Trim() == "0")
                    { SENDER_ACCOUNT.Text = ""; }

                }
                catch { }
                try
                {

                    if (SENDER_DELEGATE.Text.Trim() == "_" || SENDER_DELEGATE.Text.Trim() == "-" || SENDER_DELEGATE.Text.Trim() == "0")
                    { SENDER_DELEGATE.Text = ""; }
                }
                catch { }


                try
                {
                    if (BEN_ACCOUNT.Text.Trim() == "_" || BEN_ACCOUNT.Text.Trim() == "-" || BEN_ACCOUNT.Text.Trim() == "0")
                    { BEN_ACCOUNT.Text = ""; }

                }
                catch { }

                try
                {

                    if (Ben_ACCOUNT_NAME.Text.Trim() == "_" || Ben_ACCOUNT_NAME.Text.Trim() == "-" || Ben_ACCOUNT_NAME.Text.Trim() == "0")
                    { Ben_ACCOUNT_NAME.Text = ""; }
                }
                catch { }


                try
                {
                    // This decision replaces the one above: printing needs status "1" and a
                    // delivery status of PENDING, paid or CANCEL.
                    if ((DeliverStatus.Text == "PENDING" || DeliverStatus.Text.Trim() == "paid" || DeliverStatus.Text.Trim() == "CANCEL") && Status.Text.Trim() == "1")
                    {
                        button_Print.Enabled = true;

                    }
                    else
                    {
                        button_Print.Enabled = false;
                    }
                }
                catch { }
                try
                {
                    // Calling the TextChanged handler copies the amount into TRANSACTION_AMOUNT
                    // and fills its words. At this point FEE_AMOUNT is still empty from
                    // Clear_text.
                    ORIGINATION_AMOUNT_TextChanged(sender, e);

                }
                catch { }
                try
                {
                    FEE_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["Fee_Amount"].Value.ToString();
                }
                catch { }

                try
                {

                    // Detached so that selecting the stored fee currency does not run the
                    // fee-currency logic over the stored fee.
                    FEE_CUR_CODE.SelectedIndexChanged -= new EventHandler(FEE_CUR_CODE_SelectedIndexChanged);

                }
                catch { }

                try
                {
                    FEE_CUR_CODE.Text = dGV.Rows[e.RowIndex].Cells["FEE_CUR_CODE"].Value.ToString();
                }
                catch { }




                try
                {
                    FEE_CUR_CODE.SelectedIndexChanged += new EventHandler(FEE_CUR_CODE_SelectedIndexChanged);

                }
                catch { }

                try
                {
                    TRANS_BASE_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["TRANS_BASE_AMOUNT"].Value.ToString();
                }
                catch { }

                try
                {
                    EXCHANGE_RATE.Text = dGV.Rows[e.RowIndex].Cells["EXCHANGE_RATE"].Value.ToString();
                }
                catch { }

                try
                {
                    // Totals with the stored fee now in place.
                    Sum_Total_AMOUNT();

                }
                catch { }


                try
                {

                    // Detached so that putting the stored amounts back does not overwrite
                    // TRANSACTION_AMOUNT with the full amount.
                    ORIGINATION_AMOUNT.TextChanged -= new EventHandler(ORIGINATION_AMOUNT_TextChanged);

                }
                catch { }

                try
                {
                    ORIGINATION_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["ORIGINATION_AMOUNT"].Value.ToString();
                }
                catch { }
                try
                {
                    TRANSACTION_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["TRANSACTION_AMOUNT"].Value.ToString();

                }
                catch { }
                try
                {
                    label_ORIGINATION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(ORIGINATION_AMOUNT.Text.Trim()).ToString(), ORIGINATION_CURRENCY.Text.Trim(), ORIGINATION_CURRENCY.Text.Trim());
                }
                catch { }
                try
                {
                    // Clear_text unchecked CHe_FEE_FROM_REMIT_AMOUNT, so this adds the fee to the
                    // stored payout. For example, stored payout 980 plus a fee of 20 in the same
                    // currency shows a total of 1000.
                    Sum_Total_AMOUNT();

                }
                catch { }

                try
                {

                    ORIGINATION_AMOUNT.TextChanged += new EventHandler(ORIGINATION_AMOUNT_TextChanged);

                }
                catch { }

                try
                {
                    // Detached so that ticking the box from the row's data does not run its
                    // handler.
                    check_Edit_FEE_AMOUNT.CheckedChanged -= new EventHandler(check_ُEdit_FEE_AMOUNT_CheckedChanged);

                }
                catch { }


                try
                {
                    // "1" ticks the box. Any other number is kept in FEE_CHANGED, while a value
                    // that is null or not a number leaves the 0 that Clear_text set.
                    if (dGV.Rows[e.RowIndex].Cells["FEE_CHANGED"].Value.ToString() == "1")
                    {
                        check_Edit_FEE_AMOUNT.Checked = true;
                        FEE_CHANGED = 1;
                    }
                    else
                    {
                        check_Edit_FEE_AMOUNT.Checked = false;
                        FEE_CHANGED = Convert.ToInt16(dGV.Rows[e.RowIndex].Cells["FEE_CHANGED"].Value.ToString());

                    }


                }
                catch { }

                try
                {
                    // Attached again outside the try above, so the handler comes back even when
                    // the row's value was unreadable.
                    check_Edit_FEE_AMOUNT.CheckedChanged += new EventHandler(check_ُEdit_FEE_AMOUNT_CheckedChanged);

                }
                catch { }
                this.Refresh();
                dGV.Focus();
            }
            catch { }
        }

        private void textBox_Search_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Doubling single quotes keeps a typed quote from ending the filter's string
                // literal.
                string searchText = textBox_Search.Text.Trim().Replace("'", "''");
                (dGV.DataSource as DataTable).DefaultView.RowFilter
                         = @"  SEND_NOTE + REMIT_CODE + REMIT_DATE + ORIGINATION_AMOUNT + TRANSACTION_AMOUNT + DESTINATION_CURRENCY" +
                            @" + SENDER_FIRST_NAME + SENDER_MOBILE + BEN_FIRST_NAME + BEN_MOBILE " +

                            @" + GlobalCode + TO_COUNTRY + Region_Name + DELIVER_STATUS + SEND_NOTE + BRANCH_A_NAME_Send + user_id + SERVICE_A_NAME " +

                            @" like '%" + searchText + @"%' " +

                            @" or " +
                            @" PC_NAME like '%" + searchText + @"%' " +
                            @" or " +
                            @"  PC_USER_NAME  like '%" + searchText + @"%' " +
                            @" or " +
                            @"  REMIT_SEQ  like   '%" + searchText + @"%' " +
                            @"  ";
                dGV.Refresh();
                // When nothing matches a non-empty search, the grid is bound again to dt_view, the
                // table set_dataSend last loaded.
                if (dGV.RowCount <= 0 && textBox_Search.Text.Trim() != string.Empty)
                {
                    dGV.DataSource = dt_view; ;

                }
            }
            catch { }
        }
        private void REMIT_DATE_Find_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                // Enter in the date picker reloads the list for the chosen day.
                button_Update_Click(sender, e);
            }
        }

        private void M_Save_Click(object sender, EventArgs e)
        {
            // The menu item follows the button, so it cannot save while Save is disabled.
            if (button_Save.Enabled)
            {
                button_Save_Click(sender, e);
            }
        }

        private void REMIT_CODE_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Spaces cannot be typed into the remittance code.
            if (e.KeyChar.ToString() == " ") { e.Handled = true; }
        }

        private void dGV_DoubleClick(object sender, EventArgs e)
        {

            try
            {
                // The new request code is AgntCode followed by a number from 10000 to 99999999; a
                // serial of 123456 gives AgntCode then "123456".
                Random Random = new Random();
                int SerialNumber = Random.Next(10000, 100000000);
                REQUEST_CODE = Program.AgntCode + Convert.ToString(SerialNumber);
                // Unlocks the fields while keeping the parties, amounts and fee loaded by the last
                // click. Only the code, date, sequence, status and purpose description are
                // cleared, so the data is sent again as a new remittance.
                Locked_text(false, true);
                button_Save.Enabled = true;
                button_Print.Enabled = false;
                button_RoolBack.Enabled = false;
                button_ِApprov.Enabled = false;
                button_Remove_Remit.Enabled = false;
                button_New.Enabled = true;
                REMIT_CODE.Text = "";
                REMIT_DATE.Text = "";
                REMIT_SEQ.Text = "";
                DeliverStatus.Text = "";
                PURPOSE_DESCRIPTION.Text = "";


                groupBox1.Enabled = true;
                groupBox2.Enabled = true;
            }
            catch { }
        }

        private void button_Save_Enter(object sender, EventArgs e)
        {
            // Only an empty fee or exactly "0" triggers this; "0.00" does not.
            // ORIGINATION_AMOUNT_Leave then runs before focus settles on Save.
            if (FEE_AMOUNT.Text.Trim() == string.Empty || FEE_AMOUNT.Text == "0")
            {
                ORIGINATION_AMOUNT_Leave(sender, e);
                this.Refresh();
            }
        }

        private void AgentCommission_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                GlobalCode.Focus();
            }
        }

        private void GlobalCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
            {
                BEN_MOBILE.Focus();

            }
        }

        private void PURPOSE_DESCRIPTION_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter) && button_Save.Enabled)
            {
                // Enter in the last field submits the transfer directly, while it can be saved.
                button_Save_Click(sender, e);
            }
        }

        private void COUNTRY_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the region list only once it has a data source.
            if (e.KeyCode == Keys.Return && RegionId.DataSource != null)
            {
                RegionId.Focus();
            }
        }

        private void RegionId_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter skips the agent list when it is unbound and goes straight to the amount.
            if (e.KeyCode == Keys.Return && ToAgent.DataSource != null)
            {
                ToAgent.Focus();
            }
            else if (e.KeyCode == Keys.Return && ToAgent.DataSource == null)
            {
                ORIGINATION_AMOUNT.Focus();
            }
        }

        private void ToAgent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ORIGINATION_AMOUNT.Focus();
            }

        }

        private void ToAgent_Leave(object sender, EventArgs e)
        {
            // A different receiving agent can change the fee, so the fee is fetched again before
            // the total is recomputed.
            getFeeData();
            Sum_Total_AMOUNT();

            if (tab)
            {
                ORIGINATION_AMOUNT.Focus();
                tab = false;
            }

        }

        private void COUNTRY_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // PreviewKeyDown sees Tab before focus moves, which KeyDown does not, so this is where
            // the tab flag is set.
            if (e.KeyCode == Keys.Tab)
            {
                tab = true;
            }
        }

        private void ORIGINATION_CURRENCY_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The fee flags are cleared before getFeeData, so a fee edited or cancelled for
                // the old currency does not carry over to the new one.
                FEE_CHANGED = 0;
                FeeCncl = 0;
                getExchangeRate();
                getFeeData();
                if (ORIGINATION_AMOUNT.Text.Trim() == "")
                {
                    label_ORIGINATION_AMOUNT.Text = "";

                }
                else
                {
                    label_ORIGINATION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(ORIGINATION_AMOUNT.Text.Trim()).ToString(), ORIGINATION_CURRENCY.Text.Trim(), ORIGINATION_CURRENCY.Text.Trim());
                }
                Sum_Total_AMOUNT();
                // The destination currency is set to the same displayed name as the origination
                // currency, after the totals above were computed.
                DESTINATION_CURRENCY.Text = ORIGINATION_CURRENCY.Text.Trim();
            }
            catch { }
        }
    }

}
