/*
 * Drives an account-statement screen with two tabs. One tab fetches a single account's movements
 * and running totals. The other fetches summary or detailed rows across ledger and customer
 * ranges, and both tabs share the branch, currency, date and balance-type filters above them. Each
 * search validates through chk_Rep_parameters, packs the filters into an anonymous request, sends
 * it with Class2.api_Process, and reads the JSON reply: totals from its first row and grid rows
 * from that row's DTL string via toDataTable. CheckedChanged and SelectedIndexChanged handlers
 * keep the "all" boxes, combos and picked ledgers, customers or account consistent. The print
 * handlers feed a copy of the bound table to an embedded RDLC report.
 */
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace FendaTec
{
    public partial class Form_AccountStatement : Form
    {
        DataAccessLayer DCL = new DataAccessLayer();
        /// <summary>
        /// A table with no columns and no rows. It is assigned as DataSource to blank a grid before
        /// a search, after an empty reply and on a tab switch. The same instance is shared by all
        /// three grids and is only ever bound, never filled.
        /// </summary>
        DataTable emptyTab = new DataTable();
        DataTable emptyTab2 = new DataTable();

        public Form_AccountStatement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the lookup combos first, then puts the controls into the same state that switching
        /// back to the single-account tab produces in tabControl1_SelectedIndexChanged.
        /// </summary>
        private void Form_AccountStatement_Load(object sender, EventArgs e)
        {
           

            getBranches();
            // The designer leaves inPeriod with no selection, so moving to index 0 fires
            // inPeriod_SelectedIndexChanged. That handler's default branch sets both date pickers
            // to the current moment.
            inPeriod.SelectedIndex = 0;
            getCurr();
            getLedGroups();
            getCustGroups();
            // Index 0 is the first designer item of subAcctCode. button_search_Click maps it to
            // custSrc -1 and subActcode -1.
            subAcctCode.SelectedIndex = 0;
            // RowTemplate height 40 replaces the designer's 26. A template only shapes rows
            // created after it is set, so this has to run before any search binds data.
            ShowGridView.RowTemplate.Height = 40;
            ShowGridView1.RowTemplate.Height = 40;
            ShowGridView2.RowTemplate.Height = 40;
            ShowGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.LightBlue;
            ShowGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightBlue;
            ShowGridView2.AlternatingRowsDefaultCellStyle.BackColor = Color.LightBlue;
            // The single-account tab needs one concrete branch and one currency, because the
            // account picker is scoped to them. The "all" boxes start unchecked and disabled, and
            // BalanceType stays disabled since only button_search_Click reads it.
            AllBr.Enabled = false;
            AllBr.Checked = false;
            BalanceType.Enabled = false;
            allCurr.Enabled = false;
            allCurr.Checked = false;
            currentBal.Checked = true;
            // The pickers are enabled after currentBal is set. If that assignment had fired
            // currentBal_CheckedChanged, which disables them, the dates would still end up
            // editable on this tab.
            toDate.Enabled = true;
            fromDate.Enabled = true;
        }

        /// <summary>
        /// Requests the branch list with operation getBranchList. The request carries report type
        /// "1", the value -1 for branch and user, and the machine identity fields held in Program.
        /// This loader has no try/catch, unlike getCurr and the group loaders, so a failing call or
        /// malformed JSON propagates out of Form_AccountStatement_Load.
        /// </summary>
        public void getBranches()
        {
            object req = new
            {
                P_REP_TYPE = "1",
                P_BRA_ID = "-1",
                P_USR_ID = "-1",
                PTERM = Program.Computer_Name,
                PUSER = System.Environment.UserName,
                MAC_ADD = Program.MAC_Address,
                IP_ADD = Program.IP_Address,
                P_MB = Program.ID_MotherBoard,
                P_MAC = Program.ID_MAC
            };

            Class2 _Login = new Class2();
            string branches = _Login.api_Process("getBranchList", req);
            // The reply string is deserialized directly into a DataTable. Its columns must include
            // BRANCH_CODE and BRANCH_A_NAME for the bindings below.
            DataTable BRA_TAB = JsonConvert.DeserializeObject<DataTable>(branches);
            // BRANCH_CODE becomes SelectedValue. The search handlers later pass it to
            // Convert.ToInt16, so a code outside -32768..32767 or a non-integer code throws into
            // their catch blocks.
            BranchesList.DataSource = BRA_TAB;
            BranchesList.ValueMember = "BRANCH_CODE";
            BranchesList.DisplayMember = "BRANCH_A_NAME";

        }

        /// <summary>
        /// Loads currencies with an empty request string. Any failure is swallowed and
        /// currenciesList stays empty, so every later check sees SelectedIndex -1 and asks the user
        /// to choose a currency.
        /// </summary>
        public void getCurr()
        {
            try
            {
                Class2 classObj = new Class2();
                string json1 = classObj.api_Process("getCurrencies", "");

                DataTable dt1 = JsonConvert.DeserializeObject<DataTable>(json1);
                currenciesList.DataSource = dt1;
                currenciesList.DisplayMember = "CurrencyArDesc";
                currenciesList.ValueMember = "CurrencyCode";
                // Selects the row whose CurrencyCode equals this number. Currency codes later go
                // through Convert.ToInt16 as well, so they must fit in a 16-bit integer.
                currenciesList.SelectedValue = 886;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Same pattern as getCurr, for ledger groups. DTL_TXT_ID is later read with int.Parse, so
        /// it must be integral.
        /// </summary>
        public void getLedGroups()
        {
            try
            {
                Class2 classObj = new Class2();
                string json1 = classObj.api_Process("getLedGroups", "");

                DataTable dt1 = JsonConvert.DeserializeObject<DataTable>(json1);

                ledGroups.DataSource = dt1;
                ledGroups.DisplayMember = "DTL_TXT_NAME";
                ledGroups.ValueMember = "DTL_TXT_ID";
                // Index -1 leaves no group chosen after binding. ledGroups_SelectedIndexChanged
                // ignores -1 because of its "> -1" guard, and the multi tab re-checks AllLedgers
                // whenever it opens.
                ledGroups.SelectedIndex = -1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads customer groups the same way, showing VALUE_CHAR1 and keeping DTL_TXT_ID as the
        /// value that button_search_Click and searchFromCust_Click parse with int.Parse.
        /// SelectedIndex -1 again leaves no group chosen.
        /// </summary>
        public void getCustGroups()
        {
            try
            {
                Class2 classObj = new Class2();
                string json1 = classObj.api_Process("getCustGroups", "");

                DataTable dt1 = JsonConvert.DeserializeObject<DataTable>(json1);

                custGroups.DataSource = dt1;
                custGroups.DisplayMember = "VALUE_CHAR1";
                custGroups.ValueMember = "DTL_TXT_ID";
                custGroups.SelectedIndex = -1;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Closes the form and then removes whichever tab is selected in Program.tbc. It therefore
        /// relies on this screen's tab being the active one when the button is pressed. Exceptions
        /// from either step are ignored.
        /// </summary>
        private void button_Exit_Click(object sender, EventArgs e)
        {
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
        /// Opens the account picker limited to the chosen branch and currency. Both are required
        /// first because their values are handed to the picker as text.
        /// </summary>
        private void searchFromAccount_Click(object sender, EventArgs e)
        {
            try
            {

                if (BranchesList.SelectedIndex == -1)
                {
                    MessageBox.Show("لابد من اختيار الفرع أولاً");
                    return;
                }


                if (currenciesList.SelectedIndex == -1)
                {
                    MessageBox.Show("لابد من اختيار العملة أولاً");
                    return;
                }


                // The picker's branch field is filled in but hidden and disabled, so the user
                // cannot widen the search to another branch from inside the dialog.
                Form_search_accounts frm = new Form_search_accounts();

                frm.showBalancePriv = false;
                frm.curr.Text = currenciesList.SelectedValue.ToString();
                frm.IsBox.Text = "0";
                frm.IsMyAcc.Text = "0";
                frm.operationType.Text = "AccStatement";
                frm.showBalancePriv = false;
                frm.braId.Enabled = false;
                frm.braId.Visible = false;
                frm.label1.Visible = false;

                frm.braId.Text = BranchesList.SelectedValue.ToString();


                // ShowDialog blocks until the picker closes. Only a true result copies the account
                // number, name and currency code back, so cancelling keeps the previously chosen
                // account.
                frm.ShowDialog();
                if (frm.result == true)
                {
                    // fromAcc receives the dash-separated account number. button_search1_Click and
                    // button_print1_Click split this text, so its format is a precondition for
                    // both.
                    fromAcc.Text = frm.accountNumber.Text;
                    accName.Text = frm.accountName.Text;
                    currCode.Text = frm.currCode.Text;
                }

            }
            catch
            {
            }
        }


        /// <summary>
        /// Runs the single-account statement, report type 10041. It validates, converts the filters
        /// to request fields and calls execAccStatBr. It then shows the reply's totals in the
        /// summary labels and its DTL rows in ShowGridView1. Any exception, such as a malformed
        /// account number or reply, lands in the outer catch and shows an unexpected-error message.
        /// </summary>
        private void button_search1_Click(object sender, EventArgs e)
        {
            try
            {
                string chkField = chk_Rep_parameters(int.Parse("10041"));
                if (!string.IsNullOrEmpty(chkField))
                {
                    MessageBox.Show(chkField, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The grid is blanked before the remaining checks and the call. An early return or
                // failure below therefore leaves an empty grid instead of the previous account's
                // rows. The summary labels are only reset on an empty reply.
                ShowGridView1.DataSource = emptyTab;

                // showAuthchk decides IS_CRNT_BAL_CALC: 1 when checked, 0 otherwise.
                int isCR = 0;
                if (showAuthchk.Checked)
                {
                    isCR = 1;
                }


                // fDate and tDate stay 0 and go out as P_F_AMT and P_T_AMT. The date range travels
                // as dd/MM/yyyy text in P_F_DT and P_T_DT.
                int fDate = 0;
                int tDate = 0;
                int subActCode = 0;
                // totalRepchk gives P_IS_CREDIT: 1 for the total form and 0 for the detailed form.
                // It also picks the wording of the log text below.
                if (totalRepchk.Checked)
                {
                    subActCode = 1;
                }
                else
                {
                    subActCode = 0;
                }

                int s_currCode = 0;
                // Load and the tab switch force allCurr off on this tab, so normally the else path
                // runs. A value of 0 would mean every currency.
                if (allCurr.Checked)
                {
                    s_currCode = 0;
                }

                else
                {

                    if (currenciesList.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار العملة", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Convert.ToInt16 narrows the bound currency code. A code above 32767 raises
                    // OverflowException, which the outer catch reports.
                    s_currCode = Convert.ToInt16(currenciesList.SelectedValue);
                }


                int branId = 0;
                if (AllBr.Checked)
                {
                    branId = 0;
                }
                else
                {
                    if (BranchesList.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار الفرع", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The branch code is narrowed with Convert.ToInt16 the same way, with the same
                    // overflow rule.
                    branId = Convert.ToInt16(BranchesList.SelectedValue);
                }

                // fromAcc must split on '-' into at least five parts, indexes 0 to 4. For example
                // "10-300-20-4512-1" gives ledNo "300", custID "4512" and subActIndex 1. Fewer
                // parts throw IndexOutOfRangeException, and a non-integer fifth part throws
                // FormatException; both reach the outer catch.
                string[] acctIdPart = fromAcc.Text.Split('-');
                string custID = acctIdPart[3].ToString();
                string custId = acctIdPart[3].ToString();
                string ledNo = acctIdPart[1].ToString();
                string led_No = acctIdPart[1].ToString();
                int subActIndex = int.Parse(acctIdPart[4].ToString());
                string fDt = fromDate.Value.ToString("dd/MM/yyyy");
                string tDt = toDate.Value.ToString("dd/MM/yyyy");

                string rep_params = "";

                // rep_params is the human-readable log line sent as REP_LOG_DTL. It names the
                // account number and name and states whether the total or detailed form was
                // requested.
                if (totalRepchk.Checked)
                {
                    rep_params = "طباعة كشف حساب -النوع : منفرد اجمالي - رقم الحساب : " + fromAcc.Text + " - اسم الحساب : " + accName.Text;
                }
                else
                {
                    rep_params = "طباعة كشف حساب -النوع : منفرد تفصيلي - رقم الحساب : " + fromAcc.Text + " - اسم الحساب : " + accName.Text;
                }

                // P_LED_NO comes from account part 1, P_DTL_ID from part 3 and P_CUS_ID from part
                // 4. P_BRANCH_ID and P_CUR_CODE come from the filters. P_BRA_ID, P_TELLER_ID and
                // PSESS_ID come from session values in Program. The -1 and 0 members are constants
                // on every call.
                object req = new
                {
                    P_REP_TYPE = int.Parse("10041"),
                    P_USR_ID = Program.ID_User,
                    IS_CRNT_BAL_CALC = isCR,
                    P_BRA_ID = Program.Branches_ID,
                    P_TELLER_ID = Program.TELL_ID,
                    P_BRANCH_ID = branId,
                    P_CUR_CODE = s_currCode,
                    P_F_SRL = 0,
                    P_F_AMT = fDate,
                    P_T_SRL = 0,
                    P_T_AMT = tDate,
                    P_LED_NO = ledNo,
                    P_MASTR_DT_CUR_BAL = -1,
                    P_CUS_ID = subActIndex,
                    P_SEQ = -1,
                    P_IS_CREDIT = subActCode,
                    PSESS_ID = Program.sysDate,
                    P_F_DT = fromDate.Value.ToString("dd/MM/yyyy"),
                    P_T_DT = toDate.Value.ToString("dd/MM/yyyy"),
                    P_DTL_ID = custID,
                    P_DESC = "",
                    PTERM = Program.Computer_Name,
                    PUSER = System.Environment.UserName,
                    MAC_ADD = Program.MAC_Address,
                    IP_ADD = Program.IP_Address,
                    P_MB = Program.ID_MotherBoard,
                    P_MAC = Program.ID_MAC,
                    REP_LOG_DTL = rep_params
                };
                Class2 _Login = new Class2();



                // The service answers with JSON text. The exact string "[]" is treated as no
                // result. Anything else must deserialize to a table whose first row holds status,
                // the OUT_SUM_* totals and a DTL string.
                string result = _Login.api_Process("execAccStatBr", req);

                if (result != "[]")
                {
                    DataTable listTab = new DataTable();
                    listTab = JsonConvert.DeserializeObject<DataTable>(result);

                    // A first-row status of "faild", compared exactly as written, shows the raw
                    // reply and stops. The summary labels keep the previous search's values in
                    // that case.
                    if (listTab.Rows[0]["status"].ToString() == "faild")
                    {
                        MessageBox.Show(result);
                        return;
                    }

                    // Each total is first shown as received and then reformatted with "#,##0.00".
                    // Under a culture using '.' for decimals, "1234.5" becomes "1,234.50". If the
                    // text is not a decimal, for example empty, the catch keeps the raw text.
                    curBal.Text = listTab.Rows[0]["OUT_SUM_CRNT_BAL"].ToString();
                    try
                    {
                        curBal.Text = Convert.ToDecimal(curBal.Text).ToString("#,##0.00");
                    }
                    catch
                    {

                    }


                    depTotal.Text = listTab.Rows[0]["OUT_SUM_DEB_AMT"].ToString();
                    try
                    {
                        depTotal.Text = Convert.ToDecimal(depTotal.Text).ToString("#,##0.00");
                    }
                    catch
                    {

                    }

                    credTotal.Text = listTab.Rows[0]["OUT_SUM_CRE_AMT"].ToString();

                    try
                    {
                        credTotal.Text = Convert.ToDecimal(credTotal.Text).ToString("#,##0.00");
                    }
                    catch
                    {

                    }

                    // The two movement counts are shown exactly as received, without numeric
                    // formatting.
                    credCount.Text = listTab.Rows[0]["OUT_SUM_CRE_TRA"].ToString();
                    detCount.Text = listTab.Rows[0]["OUT_SUM_DEB_TRA"].ToString();

                    // DTL is itself a JSON array serialized as a string inside the first row.
                    // toDataTable turns it into a table of string columns.
                    String json = listTab.Rows[0]["DTL"].ToString();


                    System.Data.DataTable dtbl = toDataTable(json);
                    ShowGridView1.DataSource = dtbl;
                    // Column headers, widths and order are applied only after binding, and
                    // setGridViewName2 does nothing when no rows came back.
                    setGridViewName2();

                }
                else
                {
                    // An empty reply clears the grid and all five summary labels before showing a
                    // generic error.
                    ShowGridView1.DataSource = emptyTab;

                    curBal.Text = "";
                    depTotal.Text = "";
                    credTotal.Text = "";
                    credCount.Text = "";
                    detCount.Text = "";

                    MessageBox.Show("Error");
                    return;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("خطأ غير متوقع : " + ex.Message);
            }

        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
           


        }

        /// <summary>
        /// Resets the shared filters when the user switches tabs. The two tabs need opposite
        /// defaults for branch, currency, balance type and dates.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (tabControl1.SelectedTab == tabControl1.TabPages["singleAccount"])
            {
                // Single tab: the "all" boxes are unchecked and disabled and currentBal is forced
                // on. The dates are enabled last because setting currentBal can run
                // currentBal_CheckedChanged, which disables them.
                AllBr.Enabled = false;
                AllBr.Checked = false;
                BalanceType.Enabled = false;
                allCurr.Enabled = false;
                allCurr.Checked = false;
                currentBal.Checked = true;
                toDate.Enabled = true;
                fromDate.Enabled = true;
                ShowGridView1.DataSource = emptyTab;
            }
            else
            {
                // Multi tab: checking AllBr and allCurr runs their handlers, which clear the
                // branch and currency selection and every ledger and customer range field. The
                // dates start disabled until ByPeriod is chosen.
                AllBr.Enabled = true;
                AllBr.Checked = true;
                fromDate.Enabled = false;
                toDate.Enabled = false;
                allCurr.Enabled = true;
                allCurr.Checked = true;
                BalanceType.Enabled = true;
                // Re-checking allCust and AllLedgers clears both group combos and ranges through
                // their handlers. The tab therefore opens with no group filter, and
                // chk_Rep_parameters then requires a from-ledger or from-customer.
                allCust.Checked = true;
                AllLedgers.Checked = true;
                ShowGridView2.DataSource = emptyTab;
                ShowGridView.DataSource = emptyTab;
            }
        }

        private void inPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 only moves toDate to the current moment; fromDate keeps whatever it held.
            if (inPeriod.SelectedIndex == 1)
            {
                toDate.Value = System.DateTime.Now;
            }
            else if (inPeriod.SelectedIndex == 2)
            {
                // Sets fromDate to midnight on the first of the current month. On the 17th,
                // Now.Date.AddDays(-17 + 1) steps back 16 days to the 1st. toDate becomes now,
                // including the time of day.
                fromDate.Value = System.DateTime.Now.Date.AddDays(-System.DateTime.Now.Day + 1);
                toDate.Value = System.DateTime.Now;
            }
            else if (inPeriod.SelectedIndex == 3)
            {
                // Uses the year already in fromDate, not the current year, to build 1 January. A
                // fromDate left in an earlier year yields that year's first day.
                fromDate.Value = new System.DateTime(fromDate.Value.Year, 1, 1);
                toDate.Value = System.DateTime.Now;
            }
            else
            {
                // The default case also covers index 0. fromDate is set before toDate, so both
                // take successive readings of the clock and fromDate is never later than toDate.
                fromDate.Value = System.DateTime.Now;
                toDate.Value = System.DateTime.Now;
            }
        }

        /// <summary>
        /// Allows the detailed-report and moved-only options and the date range, which only matter
        /// for a by-period balance. Like the two handlers below, it assigns state without reading
        /// Checked, so it also runs when its radio button is cleared.
        /// </summary>
        private void ByPeriod_CheckedChanged(object sender, EventArgs e)
        {
            repType.Enabled = true;
            moved.Enabled = true;
            fromDate.Enabled = true;
            toDate.Enabled = true;
        }

        /// <summary>
        /// preDay and currentBal both lock the dates and the repType and moved options. Disabling
        /// does not uncheck repType, so a previously checked repType still selects the detailed
        /// grid and report in the search and print handlers.
        /// </summary>
        private void preDay_CheckedChanged(object sender, EventArgs e)
        {
            repType.Enabled = false;
            moved.Enabled = false;
            fromDate.Enabled = false;
            toDate.Enabled = false;
        }

        private void currentBal_CheckedChanged(object sender, EventArgs e)
        {
            repType.Enabled = false;
            moved.Enabled = false;
            fromDate.Enabled = false;
            toDate.Enabled = false;
        }

        /// <summary>
        /// Opens the ledger picker with lower bound "-1". The search is narrowed by ledger group,
        /// where 0 means all, and by branch, where 0 means all. If an "all" box is off and its
        /// combo has no selection, a message is shown and the dialog is not opened.
        /// </summary>
        private void searchFromLed_Click(object sender, EventArgs e)
        {
            try
            {

                Form_serach_ledgers frm = new Form_serach_ledgers();
                frm.f_led_code = "-1";

                if (!AllLedgers.Checked)
                {
                    if (ledGroups.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار مجموعة الاساتيذ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // int.Parse of the bound DTL_TXT_ID. A non-integer value throws into the
                    // catch, which swallows it, so nothing opens.
                    frm.ledGrp = int.Parse(ledGroups.SelectedValue.ToString());
                }
                else
                {
                    frm.ledGrp = 0;
                }


                if (!AllBr.Checked)
                {
                    if (BranchesList.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار الفرع", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    frm.braId = int.Parse(BranchesList.SelectedValue.ToString());
                }
                else
                {
                    frm.braId = 0;
                }
                // Only a true result copies the ledger number and name back. Cancelling keeps the
                // previous from-ledger.
                frm.ShowDialog();

                if (frm.result == true)
                {
                    fromLedCode.Text = frm.ledgerNo.Text;
                    fromLedCodeName.Text = frm.ledgerName.Text;
                }

            }
            catch
            {
            }
        }
        /// <summary>
        /// Same as searchFromLed_Click, except that the chosen from-ledger number, when present, is
        /// passed to the picker as f_led_code instead of "-1". The result fills the to-ledger
        /// fields.
        /// </summary>
        private void searchToLed_Click(object sender, EventArgs e)
        {
            try
            {

                Form_serach_ledgers frm = new Form_serach_ledgers();

                if (!string.IsNullOrEmpty(fromLedCode.Text))
                {
                    frm.f_led_code = fromLedCode.Text;
                }
                else
                {
                    frm.f_led_code = "-1";
                }
                if (!AllLedgers.Checked)
                {
                    if (ledGroups.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار مجموعة الاساتيذ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    frm.ledGrp = int.Parse(ledGroups.SelectedValue.ToString());
                }
                else
                {
                    frm.ledGrp = 0;
                }


                if (!AllBr.Checked)
                {
                    if (BranchesList.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار الفرع", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    frm.braId = int.Parse(BranchesList.SelectedValue.ToString());
                }
                else
                {
                    frm.braId = 0;
                }
                frm.ShowDialog();

                if (frm.result == true)
                {
                    toLedCode.Text = frm.ledgerNo.Text;
                    toLedCodeName.Text = frm.ledgerName.Text;
                }

            }
            catch
            {
            }
        }


        /// <summary>
        /// Same closing sequence as button_Exit_Click, for the single-account tab's exit button.
        /// </summary>
        private void button_exit1_Click(object sender, EventArgs e)
        {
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
        /// Sets display order, header text, width and "#,0.###" format for the summary grid's
        /// columns, looking each up by name. Every column has its own try, so a name missing from
        /// Columns (the lookup returns null and the access throws) skips only that column. The
        /// whole method does nothing when the grid has no rows.
        /// </summary>
        void setGridViewName()
        {
            if (ShowGridView.Rows.Count > 0)
            {
                try
                {
                    ShowGridView.Columns["TRA_SEQ"].DisplayIndex = 0;
                    ShowGridView.Columns["TRA_SEQ"].HeaderText = "م";
                }
                catch
                {
                }
                try
                {
                    ShowGridView.Columns["FLD_CHAR1"].DisplayIndex = 1;
                    ShowGridView.Columns["FLD_CHAR1"].Width = 150;
                    ShowGridView.Columns["FLD_CHAR1"].HeaderText = "الفرع";
                }
                catch
                {
                }

                try
                {
                    ShowGridView.Columns["FLD_CHAR4"].DisplayIndex = 2;
                    ShowGridView.Columns["FLD_CHAR4"].Width = 200;
                    ShowGridView.Columns["FLD_CHAR4"].HeaderText = "اسم العميل";
                }
                catch
                {
                }

                try
                {
                    ShowGridView.Columns["FLD_CHAR3"].DisplayIndex = 3;
                    ShowGridView.Columns["FLD_CHAR3"].HeaderText = "العملة";
                }
                catch
                {
                }

                try
                {
                    ShowGridView.Columns["FLD_CHAR2"].DisplayIndex = 4;
                    ShowGridView.Columns["FLD_CHAR2"].HeaderText = "اسم الاستاذ";
                    ShowGridView.Columns["FLD_CHAR2"].Width = 150;
                }
                catch
                {
                }

                try
                {
                    ShowGridView.Columns["FLD_CHAR5"].DisplayIndex = 5;
                    ShowGridView.Columns["FLD_CHAR5"].HeaderText = "التفرع";
                }
                catch
                {
                }

                try
                {
                    ShowGridView.Columns["FLD_NUM1"].DisplayIndex = 6;
                    ShowGridView.Columns["FLD_NUM1"].HeaderText = "مدين";
                    ShowGridView.Columns["FLD_NUM1"].DefaultCellStyle.Format = "#,0.###";
                }
                catch
                {
                }

                try
                {
                    ShowGridView.Columns["FLD_NUM5"].DisplayIndex = 7;
                    ShowGridView.Columns["FLD_NUM5"].HeaderText = "دائــــن";
                    ShowGridView.Columns["FLD_NUM5"].DefaultCellStyle.Format = "#,0.###";
                }
                catch
                {
                }

                try
                {
                    ShowGridView.Columns["FLD_CHAR9"].DisplayIndex = 8;
                    ShowGridView.Columns["FLD_CHAR9"].HeaderText = "ر.القيد للحساب";
                    ShowGridView.Columns["FLD_CHAR9"].Width = 150;
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Does the same for the detailed multi-account grid, whose headers each carry two labels
        /// separated by '/'. MASTR_DTL_FLAG and ACCT_ID are hidden, but they stay in the bound
        /// table, so the print copy still carries them.
        /// </summary>
        void setGridViewName1()
        {
            if (ShowGridView2.Rows.Count > 0)
            {
                try
                {
                    ShowGridView2.Columns["TRA_SEQ"].DisplayIndex = 0;
                    ShowGridView2.Columns["TRA_SEQ"].HeaderText = "م";
                }
                catch
                {
                }
                try
                {
                    ShowGridView2.Columns["FLD_CHAR1"].DisplayIndex = 1;
                    ShowGridView2.Columns["FLD_CHAR1"].Width = 150;
                    ShowGridView2.Columns["FLD_CHAR1"].HeaderText = "الفـــرع / رقم الحركة";
                }
                catch
                {
                }

                try
                {
                    ShowGridView2.Columns["FLD_CHAR4"].DisplayIndex = 2;
                    ShowGridView2.Columns["FLD_CHAR4"].Width = 300;
                    ShowGridView2.Columns["FLD_CHAR4"].HeaderText = "اسم العميــــل / البيان";
                }
                catch
                {
                }

                try
                {
                    ShowGridView2.Columns["FLD_CHAR3"].DisplayIndex = 3;
                    ShowGridView2.Columns["FLD_CHAR3"].HeaderText = "العملة";
                }
                catch
                {
                }

                try
                {
                    ShowGridView2.Columns["FLD_CHAR2"].DisplayIndex = 4;
                    ShowGridView2.Columns["FLD_CHAR2"].HeaderText = "اسم الاستــــاذ / وصف الحركة";
                    ShowGridView2.Columns["FLD_CHAR2"].Width = 200;
                }
                catch
                {
                }

                try
                {
                    ShowGridView2.Columns["FLD_CHAR5"].DisplayIndex = 5;
                    ShowGridView2.Columns["FLD_CHAR5"].HeaderText = "التفـــــرع / رقم المرجع";
                    ShowGridView2.Columns["FLD_CHAR5"].Width = 150;
                }
                catch
                {
                }

                try
                {
                    ShowGridView2.Columns["FLD_NUM2"].DisplayIndex = 6;
                    ShowGridView2.Columns["FLD_NUM2"].HeaderText = "رصيد مدور";
                    ShowGridView2.Columns["FLD_NUM2"].Width = 150;
                    ShowGridView2.Columns["FLD_NUM2"].DefaultCellStyle.Format = "#,0.###";
                }
                catch
                {
                }

                try
                {
                    ShowGridView2.Columns["FLD_NUM3"].DisplayIndex = 7;
                    ShowGridView2.Columns["FLD_NUM3"].HeaderText = "الحركات المدينة / مبلغ";
                    ShowGridView2.Columns["FLD_NUM3"].Width = 150;
                    ShowGridView2.Columns["FLD_NUM3"].DefaultCellStyle.Format = "#,0.###";
                }
                catch
                {
                }

                try
                {
                    ShowGridView2.Columns["FLD_CHAR6"].DisplayIndex = 8;
                    ShowGridView2.Columns["FLD_CHAR6"].HeaderText = "الحركات المدينة / عدد";
                    ShowGridView2.Columns["FLD_CHAR6"].Width = 150;
                }
                catch
                {
                }

                try
                {
                    ShowGridView2.Columns["FLD_NUM4"].DisplayIndex = 9;
                    ShowGridView2.Columns["FLD_NUM4"].HeaderText = "الحركات الدائنة / مبلغ";
                    ShowGridView2.Columns["FLD_NUM4"].Width = 150;
                    ShowGridView2.Columns["FLD_NUM4"].DefaultCellStyle.Format = "#,0.###";
                }
                catch
                {
                }

                try
                {
                    ShowGridView2.Columns["FLD_CHAR7"].DisplayIndex = 10;
                    ShowGridView2.Columns["FLD_CHAR7"].HeaderText = "الحركات الدائنة / عدد";
                    ShowGridView2.Columns["FLD_CHAR7"].Width = 150;
                }
                catch
                {
                }

                try
                {
                    ShowGridView2.Columns["FLD_NUM1"].DisplayIndex = 11;
                    ShowGridView2.Columns["FLD_NUM1"].HeaderText = "الرصيد";
                    ShowGridView2.Columns["FLD_NUM1"].Width = 150;
                    ShowGridView2.Columns["FLD_NUM1"].DefaultCellStyle.Format = "#,0.###";
                }
                catch
                {
                }

                try
                {
                    ShowGridView2.Columns["TODAY_DATE"].DisplayIndex = 12;
                    ShowGridView2.Columns["TODAY_DATE"].HeaderText = "تاريخ آخر حركة / الحركة";
                    ShowGridView2.Columns["TODAY_DATE"].Width = 150;
                }
                catch
                {
                }

                try
                {
                    ShowGridView2.Columns["FLD_CHAR9"].DisplayIndex = 13;
                    ShowGridView2.Columns["FLD_CHAR9"].HeaderText = "ر.القيد للحساب";
                    ShowGridView2.Columns["FLD_CHAR9"].Width = 150;
                }
                catch
                {
                }

                try
                {
                    // Both hidden columns are given display index 14. Whichever is set last takes
                    // that slot, and the other shifts.
                    ShowGridView2.Columns["MASTR_DTL_FLAG"].DisplayIndex = 14;
                    ShowGridView2.Columns["MASTR_DTL_FLAG"].HeaderText = "MASTR_DTL_FLAG";
                    ShowGridView2.Columns["MASTR_DTL_FLAG"].Width = 150;
                    ShowGridView2.Columns["MASTR_DTL_FLAG"].Visible = false;
                }
                catch
                {
                }

                try
                {
                    ShowGridView2.Columns["ACCT_ID"].DisplayIndex = 14;
                    ShowGridView2.Columns["ACCT_ID"].HeaderText = "ACCT_ID";
                    ShowGridView2.Columns["ACCT_ID"].Width = 150;
                    ShowGridView2.Columns["ACCT_ID"].Visible = false;
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Does the same for the single-account grid: sequence, movement number, date, debit,
        /// credit, balance, movement type, reference and description, in that order.
        /// </summary>
        void setGridViewName2()
        {
            if (ShowGridView1.Rows.Count > 0)
            {
                try
                {
                    ShowGridView1.Columns["TRA_SEQ"].DisplayIndex = 0;
                    ShowGridView1.Columns["TRA_SEQ"].HeaderText = "م";
                }
                catch
                {
                }
                try
                {
                    ShowGridView1.Columns["FLD_CHAR1"].DisplayIndex = 1;
                    ShowGridView1.Columns["FLD_CHAR1"].Width = 150;
                    ShowGridView1.Columns["FLD_CHAR1"].HeaderText = "ر.الحركة";
                }
                catch
                {
                }

                try
                {
                    ShowGridView1.Columns["TODAY_DATE"].DisplayIndex = 2;
                    ShowGridView1.Columns["TODAY_DATE"].Width = 200;
                    ShowGridView1.Columns["TODAY_DATE"].HeaderText = "ت.الحركة";
                }
                catch
                {
                }

                try
                {
                    ShowGridView1.Columns["FLD_NUM4"].DisplayIndex = 3;
                    ShowGridView1.Columns["FLD_NUM4"].Width = 150;
                    ShowGridView1.Columns["FLD_NUM4"].HeaderText = "مديـــن";
                    ShowGridView1.Columns["FLD_NUM4"].DefaultCellStyle.Format = "#,0.###";
                }
                catch
                {
                }

                try
                {
                    ShowGridView1.Columns["FLD_NUM5"].DisplayIndex = 4;
                    ShowGridView1.Columns["FLD_NUM5"].Width = 150;
                    ShowGridView1.Columns["FLD_NUM5"].HeaderText = "دائــــن";
                    ShowGridView1.Columns["FLD_NUM5"].DefaultCellStyle.Format = "#,0.###";
                }
                catch
                {
                }

                try
                {
                    ShowGridView1.Columns["FLD_NUM6"].DisplayIndex = 5;
                    ShowGridView1.Columns["FLD_NUM6"].Width = 150;
                    ShowGridView1.Columns["FLD_NUM6"].HeaderText = "الرصيــــد";
                    ShowGridView1.Columns["FLD_NUM6"].DefaultCellStyle.Format = "#,0.###";
                }
                catch
                {
                }



                try
                {
                    ShowGridView1.Columns["FLD_CHAR2"].DisplayIndex = 6;
                    ShowGridView1.Columns["FLD_CHAR2"].HeaderText = "نوع الحركة";
                    ShowGridView1.Columns["FLD_CHAR2"].Width = 220;
                }
                catch
                {
                }

                try
                {
                    ShowGridView1.Columns["FLD_CHAR3"].DisplayIndex = 7;
                    ShowGridView1.Columns["FLD_CHAR3"].Width = 100;
                    ShowGridView1.Columns["FLD_CHAR3"].HeaderText = "رقم المرجع";
                }
                catch
                {
                }

                try
                {
                    ShowGridView1.Columns["FLD_CHAR5"].DisplayIndex = 8;
                    ShowGridView1.Columns["FLD_CHAR5"].Width = 500;
                    ShowGridView1.Columns["FLD_CHAR5"].HeaderText = "البيـان";
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Runs the multi-account statement, report type 10042. It validates, maps every filter
        /// control to a request field, calls execAccStatBr2, and binds the DTL rows to the summary
        /// or detailed grid according to repType. Exceptions end in the catch with an
        /// unexpected-error message.
        /// </summary>
        private void button_search_Click(object sender, EventArgs e)
        {
            try
            {

                string chkField = chk_Rep_parameters(int.Parse("10042"));
                if (!string.IsNullOrEmpty(chkField))
                {
                    MessageBox.Show(chkField, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Both grids are blanked because repType decides later which one gets the new
                // rows.
                ShowGridView.DataSource = emptyTab;
                ShowGridView2.DataSource = emptyTab;


                // Unlike the single tab, no control sets isCR, so IS_CRNT_BAL_CALC is always sent
                // as 0 here.
                int isCR = 0;




                int fDate = 0;
                int tDate = 0;
                int subActCode = 0;

                int balType = 0;

                int isMoved = 0;

                // Balance type goes out as P_MVS_FLAG: currentBal 1, preDay 2, and ByPeriod 0
                // through the else branch.
                if (currentBal.Checked)
                {
                    balType = 1;
                }
                else if (preDay.Checked)
                {
                    balType = 2;
                }
                else
                {
                    balType = 0;
                }




                int branId = 0;
                if (AllBr.Checked)
                {
                    branId = 0;
                }
                else
                {
                    if (BranchesList.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار الفرع", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The branch and currency codes are narrowed with Convert.ToInt16, as on the
                    // single tab. Out-of-range codes throw into the catch.
                    branId = Convert.ToInt16(BranchesList.SelectedValue);
                }


                int s_currCode = 0;
                if (allCurr.Checked)
                {
                    s_currCode = 0;
                }

                else
                {

                    if (currenciesList.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار العملة", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    s_currCode = Convert.ToInt16(currenciesList.SelectedValue);
                }

                // The ledger group becomes P_SRC_LED_GRP_CODE and the customer group
                // P_SRC_CUST_GRP_CODE. In both cases 0 means all, and a chosen group's ID is
                // parsed with int.Parse.
                int srcLedGrp = 0;
                if (AllLedgers.Checked)
                {
                    srcLedGrp = 0;
                }

                else
                {

                    if (ledGroups.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار مجموعة الاساتيذ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    srcLedGrp = int.Parse(ledGroups.SelectedValue.ToString());
                }

                int s_custGrp = 0;
                if (allCust.Checked)
                {
                    s_custGrp = 0;
                }

                else
                {

                    if (custGroups.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار مجموعة العملاء", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    s_custGrp = int.Parse(custGroups.SelectedValue.ToString());
                }



                // repType is sent as P_IS_CREDIT, 1 for detailed. It also selects the target grid
                // below and the report in button_Print_Click.
                if (repType.Checked)
                {
                    subActCode = 1;
                }
                else
                {
                    subActCode = 0;
                }

                // Balance nature goes out as P_BRANCH: allBal 3, DepBal 1, credBal 2, haveBal 0
                // (the designer default), and zeroBal through the final else as 4.
                int balNature = 0;

                if (allBal.Checked)
                {
                    balNature = 3;
                }
                else if (DepBal.Checked)
                {
                    balNature = 1;
                }
                else if (credBal.Checked)
                {
                    balNature = 2;
                }
                else if (haveBal.Checked)
                {
                    balNature = 0;
                }
                else
                {
                    balNature = 4;
                }


                int s_cust_f_id = 0;

                if (string.IsNullOrEmpty(fromCust.Text))
                {
                    s_cust_f_id = -1;
                }
                else
                {
                    s_cust_f_id = int.Parse(fromCust.Text);
                }

                int s_cust_t_id = 0;
                if (string.IsNullOrEmpty(toCust.Text))
                {
                    s_cust_t_id = -1;
                }
                else
                {
                    s_cust_t_id = int.Parse(toCust.Text);
                }


                // subAcctCode index 0 sends custSrc -1 and subActcode -1. Index 1 sends -2 and 0,
                // and index 2 sends -2 and 1. custSrc becomes P_F_CUS and subActcode the
                // subActCode member.
                int custSrc = 0;
                int subActcode = 0;
                if (subAcctCode.SelectedIndex == 0)
                {
                    custSrc = -1;
                    subActcode = -1;
                }
                else
                {
                    custSrc = -2;
                    if (subAcctCode.SelectedIndex == 1)
                    {
                        subActcode = 0;
                    }
                    else
                    {
                        subActcode = 1;
                    }

                }


                // The moved-only box goes out as P_F_LED: 1 when checked, 0 otherwise.
                if (moved.Checked)
                {
                    isMoved = 1;
                }
                else
                {
                    isMoved = 0;
                }


                string s_led_f = fromLedCode.Text;
                string s_led_t = toLedCode.Text;
                string s_cust_f = fromCust.Text;
                string s_cust_t = toCust.Text;
                int isCR_bal = 0;
                string fDt = fromDate.Value.ToString("dd/MM/yyyy");
                string tDt = toDate.Value.ToString("dd/MM/yyyy");

                // Builds the REP_LOG_DTL text in a fixed order: report kind, from-customer,
                // to-customer, from-ledger, to-ledger, branch, currency. Range parts appear only
                // when filled. For example, with only a from-customer chosen and both "all" boxes
                // checked, the text holds the kind, the customer code and name, then the
                // all-branches and all-currencies phrases.
                string rep_params = "";

                if (repType.Checked)
                {
                    rep_params = "طباعة كشف حساب -النوع : متعدد تفصيلي  ";
                }
                else
                {
                    rep_params = "طباعة كشف حساب -النوع : متعدد اجمالي  : ";
                }

                if (!string.IsNullOrEmpty(fromCust.Text))
                {
                    rep_params += "  - من عميل : " + fromCust.Text + " | " + fromCustName.Text;
                }
                if (!string.IsNullOrEmpty(toCust.Text))
                {
                    rep_params += " - الى عميل : " + toCust.Text + " | " + toCustName.Text;
                }
                if (!string.IsNullOrEmpty(fromLedCode.Text))
                {
                    rep_params += " من استاذ : " + fromLedCode.Text + " | " + fromLedCodeName.Text;
                }
                if (!string.IsNullOrEmpty(toLedCode.Text))
                {
                    rep_params += " الى استاذ : " + toLedCode.Text + " | " + toLedCodeName.Text;
                }

                if (AllBr.Checked)
                {
                    rep_params += " - الفرع :  كل الفروع";
                }
                else
                {
                    rep_params += " - الفرع : " + BranchesList.SelectedValue + " | " + BranchesList.Text;
                }

                if (allCurr.Checked)
                {
                    rep_params += " - العملة :  كل العملات";
                }
                else
                {
                    rep_params += " - العملة : " + currenciesList.SelectedValue + " | " + currenciesList.Text;
                }





                // P_LED_NO carries the from-customer text and P_DTL_ID the from-ledger text.
                // P_CUS_ID is the fixed 0 held in isCR_bal. Session fields come from Program, as
                // in the single-account request.
                object req = new
                {
                    P_REP_TYPE = int.Parse("10042"),
                    P_USR_ID = Program.ID_User,
                    IS_CRNT_BAL_CALC = isCR,
                    P_BRA_ID = Program.Branches_ID,
                    P_TELLER_ID = Program.TELL_ID,
                    P_BRANCH_ID = branId,
                    P_CUR_CODE = s_currCode,
                    P_F_SRL = 0,
                    P_F_AMT = fDate,
                    P_T_SRL = 0,
                    P_T_AMT = tDate,
                    P_LED_NO = s_cust_f,
                    P_MASTR_DT_CUR_BAL = -1,
                    P_CUS_ID = isCR_bal,
                    P_SEQ = -1,
                    P_IS_CREDIT = subActCode,
                    PSESS_ID = Program.sysDate,
                    P_F_DT = fromDate.Value.ToString("dd/MM/yyyy"),
                    P_T_DT = toDate.Value.ToString("dd/MM/yyyy"),
                    P_DTL_ID = s_led_f,
                    P_DESC = "",
                    P_MVS_FLAG = balType,
                    P_BRANCH = balNature,
                    P_F_LED = isMoved,
                    P_F_CUS = custSrc,
                    subActCode = subActcode,
                    P_SRC_LED_GRP_CODE = srcLedGrp,
                    P_SRC_CUST_GRP_CODE = s_custGrp,
                    PTERM = Program.Computer_Name,
                    PUSER = System.Environment.UserName,
                    MAC_ADD = Program.MAC_Address,
                    IP_ADD = Program.IP_Address,
                    P_MB = Program.ID_MotherBoard,
                    P_MAC = Program.ID_MAC,
                    REP_LOG_DTL = rep_params
                };
                Class2 _Login = new Class2();



                // The reply has the same shape as execAccStatBr: a status, five OUT_SUM_* totals
                // and a DTL JSON string in the first row.
                string result = _Login.api_Process("execAccStatBr2", req);

                if (result != "[]")
                {
                    DataTable listTab = new DataTable();
                    listTab = JsonConvert.DeserializeObject<DataTable>(result);

                    if (listTab.Rows[0]["status"].ToString() == "faild")
                    {
                        MessageBox.Show(result);
                        return;
                    }

                    // Unlike button_search1_Click, the totals here are shown as received, without
                    // "#,##0.00" formatting.
                    curBal.Text = listTab.Rows[0]["OUT_SUM_CRNT_BAL"].ToString();
                    depTotal.Text = listTab.Rows[0]["OUT_SUM_DEB_AMT"].ToString();
                    credTotal.Text = listTab.Rows[0]["OUT_SUM_CRE_AMT"].ToString();
                    credCount.Text = listTab.Rows[0]["OUT_SUM_CRE_TRA"].ToString();
                    detCount.Text = listTab.Rows[0]["OUT_SUM_DEB_TRA"].ToString();

                    String json = listTab.Rows[0]["DTL"].ToString();


                    System.Data.DataTable dtbl = toDataTable(json);
                    // The grid is chosen from repType at search time. repType_CheckedChanged has
                    // already made the matching grid the visible one.
                    if (repType.Checked)
                    {
                        ShowGridView2.DataSource = dtbl;
                        setGridViewName1();
                    }
                    else
                    {
                        ShowGridView.DataSource = dtbl;
                        setGridViewName();
                    }



                }
                else
                {
                    // On an empty reply only the summary grid is reset to emptyTab; the labels are
                    // cleared and a generic error is shown.
                    ShowGridView.DataSource = emptyTab;

                    curBal.Text = "";
                    depTotal.Text = "";
                    credTotal.Text = "";
                    credCount.Text = "";
                    detCount.Text = "";

                    MessageBox.Show("Error");
                    return;
                }

            }
            catch (Exception chk)
            {
                MessageBox.Show("خطأ غير متوقع : " + chk.Message);
            }

        }

        /// <summary>
        /// Clears only the from-ledger. With both "all" boxes checked, chk_Rep_parameters then
        /// needs a from-customer instead.
        /// </summary>
        private void clearLedgers_Click(object sender, EventArgs e)
        {
            fromLedCode.Text = "";
            fromLedCodeName.Text = "";
        }

        /// <summary>
        /// Clears only the from-customer. With both "all" boxes checked, a from-ledger must then be
        /// chosen.
        /// </summary>
        private void clearCust_Click(object sender, EventArgs e)
        {
            fromCust.Text = "";
            fromCustName.Text = "";
        }

        /// <summary>
        /// Clears the to-ledger, which only bounds later picker searches and the log text.
        /// </summary>
        private void clearLedgers2_Click(object sender, EventArgs e)
        {
            toLedCode.Text = "";
            toLedCodeName.Text = "";
        }

        /// <summary>
        /// Clears the to-customer code and name.
        /// </summary>
        private void clearCust2_Click(object sender, EventArgs e)
        {
            toCust.Text = "";
            toCustName.Text = "";
        }

        /// <summary>
        /// Prints the single-account statement through the embedded AccountStatementSingleTotal
        /// report. It does nothing unless ShowGridView1 has rows. Any failure, including a
        /// malformed account number, is swallowed, so the viewer simply does not open.
        /// </summary>
        private void button_print1_Click(object sender, EventArgs e)
        {
            try
            {
                if (ShowGridView1.Rows.Count > 0)
                {
                    Form_Report_View frm = new Form_Report_View();
                    frm.reportViewer1.ProcessingMode = ProcessingMode.Local;
                    frm.reportViewer1.LocalReport.Refresh();
                    // Reset clears the viewer's state, which is why the processing mode is set and
                    // the embedded report named afterwards again for a fresh report.
                    frm.reportViewer1.Reset();
                    frm.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.AccountStatementSingleTotal.rdlc";

                    DataSet ds1 = new DataSet();
                    DataTable dt = new DataTable();
                    // The grid's bound table is cast back to DataTable and copied into a new
                    // DataSet. ds1.Clear at the end then empties only the copy, and the grid keeps
                    // its rows.
                    dt = (DataTable)ShowGridView1.DataSource;
                    ds1.Tables.Add(dt.Copy());
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        string ACCT_ID = "";
                        string ACCT_SEQ = "";
                        string CUST_NAME = "";
                        string LED_NAME = "";
                        string SUBCODE = "";
                        string SUBCODE_NAME = "";

                        // Uses the same five-part dash format as button_search1_Click: part 1
                        // fills ACCT_SEQ, part 3 LED_NAME and part 4 SUBCODE.
                        string[] acctIdPart = fromAcc.Text.Split('-');


                        ACCT_SEQ = acctIdPart[1].ToString();
                        LED_NAME = acctIdPart[3].ToString();
                        SUBCODE = acctIdPart[4].ToString();

                        // A sub-code of "0" gets the first label; any other value, not only "1",
                        // gets the second.
                        if (SUBCODE == "0")
                        {
                            SUBCODE_NAME = "تفرع شمال";
                        }
                        else
                        {
                            SUBCODE_NAME = "تفرع جنوب";
                        }


                        ReportDataSource rds = new ReportDataSource("DataSet1", ds1.Tables[0]);
                        // Seventeen parameters whose names must match those declared in the
                        // embedded .rdlc. The first four come from session data in Program and
                        // GET_Detl, and the dates print as yyyy/MM/dd.
                        ReportParameter[] reportParameters = new ReportParameter[17];
                        reportParameters[0] = new ReportParameter("AgentName", GET_Detl.TEL_NUM);
                        reportParameters[1] = new ReportParameter("BranchName", Program.Branches_Name);
                        reportParameters[2] = new ReportParameter("UserName", Program.name_User);
                        reportParameters[3] = new ReportParameter("BranchAddress", GET_Detl.ARABIC_BRA_ADDR);
                        reportParameters[4] = new ReportParameter("fromDate", fromDate.Value.ToString("yyyy/MM/dd"));
                        reportParameters[5] = new ReportParameter("toDate", toDate.Value.ToString("yyyy/MM/dd"));
                        // repType "1" marks the total form and "2" the detailed form, following
                        // totalRepchk at print time rather than at search time.
                        if (totalRepchk.Checked)
                        {
                            reportParameters[6] = new ReportParameter("repType", "1");
                        }
                        else
                        {
                            reportParameters[6] = new ReportParameter("repType", "2");
                        }
                        reportParameters[7] = new ReportParameter("customerName", fromAcc.Text + " | " + accName.Text);
                        reportParameters[8] = new ReportParameter("LedgerName", LED_NAME);
                        reportParameters[9] = new ReportParameter("currencyName", currenciesList.Text.ToString());
                        reportParameters[10] = new ReportParameter("SubActCode", SUBCODE  + " | " + SUBCODE_NAME);
                        reportParameters[11] = new ReportParameter("BrName", BranchesList.Text.ToString());
                        // The labels were already formatted by the search, so "1,234.50" parses
                        // back to 1234.5 and prints unchanged under a culture using ',' for
                        // grouping. Text that does not parse, such as empty, is passed through as
                        // is.
                        string currBal = "";
                        try
                        {
                            currBal = Convert.ToDecimal(curBal.Text).ToString("#,##0.00");
                        }
                        catch
                        {
                            currBal = curBal.Text;
                        }

                        reportParameters[12] = new ReportParameter("CurrentBal", currBal);
                        string depTot = "";
                        try
                        {
                            depTot = Convert.ToDecimal(depTotal.Text).ToString("#,##0.00");
                        }
                        catch
                        {
                            depTot = depTotal.Text;
                        }
                        string creTot = "";
                        try
                        {
                            creTot = Convert.ToDecimal(credTotal.Text).ToString("#,##0.00");
                        }
                        catch
                        {
                            creTot = credTotal.Text;
                        }
                        reportParameters[13] = new ReportParameter("DepTotal", depTot);
                        reportParameters[14] = new ReportParameter("CreTotal", creTot);
                        reportParameters[15] = new ReportParameter("DepCount", detCount.Text);
                        reportParameters[16] = new ReportParameter("CreCount", credCount.Text);
                        frm.reportViewer1.LocalReport.SetParameters(reportParameters);
                        frm.reportViewer1.LocalReport.DataSources.Clear();
                        frm.reportViewer1.LocalReport.DataSources.Add(rds);
                        frm.reportViewer1.ZoomMode = ZoomMode.Percent;
                        frm.reportViewer1.ZoomPercent = 100;
                        frm.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                        frm.reportViewer1.LocalReport.Refresh();
                        frm.reportViewer1.RefreshReport();
                        Show();
                    }
                    // The dialog opens even when the copied table has no rows. In that case no
                    // parameters or data source were set on the viewer.
                    frm.ShowDialog();
                    ds1.Clear();
                }


            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the customer picker for the from-customer. An empty P_BRA_ID or P_CUR_CODE means
        /// all branches or currencies, and custGrp 0 means every group. A missing branch, currency
        /// or group while its "all" box is off stops with a message.
        /// </summary>
        private void searchFromCust_Click(object sender, EventArgs e)
        {
            try
            {
                Form_search_customers frm = new Form_search_customers();
                frm.fromAccStatement = true;
                if (AllBr.Checked)
                {
                    frm.P_BRA_ID = "";
                }
                else
                {
                    if (BranchesList.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار الفرع", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    frm.P_BRA_ID = BranchesList.SelectedValue.ToString();
                }

                if (allCurr.Checked)
                {
                    frm.P_CUR_CODE = "";
                }
                else
                {
                    if (currenciesList.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار العملة", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    frm.P_CUR_CODE = currenciesList.SelectedValue.ToString();
                }

                if (allCust.Checked)
                {
                    frm.custGrp = 0;
                }
                else
                {
                    if (custGroups.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار مجموعة العملاء", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    frm.custGrp = int.Parse(custGroups.SelectedValue.ToString());
                }


                // custID is 0 when no from-customer is chosen, otherwise int.Parse of the current
                // code. A non-numeric code throws into the empty catch and the dialog never opens.
                if (string.IsNullOrEmpty(fromCust.Text))
                {
                    frm.custID = 0;
                }
                else
                {
                    frm.custID = int.Parse(fromCust.Text);
                }


                // The current ledger range texts, possibly empty, are handed to the picker, and
                // its branch field is hidden.
                frm.P_F_LED_CODE = fromLedCode.Text;
                frm.P_T_LED_CODE = toLedCode.Text;
                frm.braId.Visible = false;
                frm.label1.Visible = false;
                frm.ShowDialog();
                if (frm.result)
                {
                    fromCust.Text = frm.customerNumber.Text;
                    fromCustName.Text = frm.customerName.Text;

                }
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the customer picker for the to-customer with the same branch, currency and
        /// ledger-range fields as searchFromCust_Click, but without assigning custGrp or custID.
        /// </summary>
        private void searchToCust_Click(object sender, EventArgs e)
        {
            try
            {
                Form_search_customers frm = new Form_search_customers();
                frm.fromAccStatement = true;
                if (AllBr.Checked)
                {
                    frm.P_BRA_ID = "";
                }
                else
                {
                    if (BranchesList.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار الفرع", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    frm.P_BRA_ID = BranchesList.SelectedValue.ToString();
                }

                if (allCurr.Checked)
                {
                    frm.P_CUR_CODE = "";
                }
                else
                {
                    if (currenciesList.SelectedIndex == -1)
                    {
                        MessageBox.Show("لابد من اختيار العملة", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    frm.P_CUR_CODE = currenciesList.SelectedValue.ToString();
                }

                frm.P_F_LED_CODE = fromLedCode.Text;
                frm.P_T_LED_CODE = toLedCode.Text;
                frm.braId.Visible = false;
                frm.label1.Visible = false;
                frm.ShowDialog();
                if (frm.result)
                {
                    toCust.Text = frm.customerNumber.Text;
                    toCustName.Text = frm.customerName.Text;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Prints the multi-account statement. It requires rows in either grid, then uses repType
        /// at print time to pick both the report and the source grid. If that grid holds emptyTab,
        /// the copy has no rows and the viewer opens without data. Errors are swallowed.
        /// </summary>
        private void button_Print_Click(object sender, EventArgs e)
        {
            try
            {
                if (ShowGridView.Rows.Count > 0 || ShowGridView2.Rows.Count > 0)
                {
                    Form_Report_View frm = new Form_Report_View();
                    frm.reportViewer1.ProcessingMode = ProcessingMode.Local;
                    frm.reportViewer1.LocalReport.Refresh();
                    frm.reportViewer1.Reset();
                    if (repType.Checked)
                    {
                        frm.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.AccountStatementMultiDtl.rdlc";
                    }
                    else
                    {
                        frm.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.AccountStatementMultiTotal.rdlc";
                    }


                    DataSet ds1 = new DataSet();
                    DataTable dt = new DataTable();
                    if (repType.Checked)
                    {
                        dt = (DataTable)ShowGridView2.DataSource;
                    }
                    else
                    {
                        dt = (DataTable)ShowGridView.DataSource;
                    }

                    ds1.Tables.Add(dt.Copy());
                    if (ds1.Tables[0].Rows.Count > 0)
                    {
                        ReportDataSource rds = new ReportDataSource("DataSet1", ds1.Tables[0]);
                        // Only the six header parameters are set; the multi-account reports take
                        // everything else from DataSet1.
                        ReportParameter[] reportParameters = new ReportParameter[6];
                        reportParameters[0] = new ReportParameter("AgentName", GET_Detl.TEL_NUM);
                        reportParameters[1] = new ReportParameter("BranchName", Program.Branches_Name);
                        reportParameters[2] = new ReportParameter("UserName", Program.name_User);
                        reportParameters[3] = new ReportParameter("BranchAddress", GET_Detl.ARABIC_BRA_ADDR);
                        reportParameters[4] = new ReportParameter("fromDate", fromDate.Value.ToString("yyyy/MM/dd"));
                        reportParameters[5] = new ReportParameter("toDate", toDate.Value.ToString("yyyy/MM/dd"));
                        frm.reportViewer1.LocalReport.SetParameters(reportParameters);
                        frm.reportViewer1.LocalReport.DataSources.Clear();
                        frm.reportViewer1.LocalReport.DataSources.Add(rds);
                        frm.reportViewer1.ZoomMode = ZoomMode.Percent;
                        frm.reportViewer1.ZoomPercent = 100;
                        frm.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                        frm.reportViewer1.LocalReport.Refresh();
                        frm.reportViewer1.RefreshReport();
                        Show();
                    }
                    frm.ShowDialog();
                    ds1.Clear();
                }


            }
            catch
            {
            }
        }

        /// <summary>
        /// Both grids are docked to fill panel1, so toggling Visible decides which one the user
        /// sees.
        /// </summary>
        private void repType_CheckedChanged(object sender, EventArgs e)
        {
            if (repType.Checked)
            {
                ShowGridView2.Visible = true;
                ShowGridView.Visible = false;
            }
            else
            {
                ShowGridView2.Visible = false;
                ShowGridView.Visible = true;
            }
        }

        /// <summary>
        /// Returns the first failed rule's message, or "" when every rule passes; callers treat any
        /// non-empty result as a blocking error. repType 10041 applies the single-account rules,
        /// and any other value applies the multi-account rules.
        /// </summary>
        string chk_Rep_parameters(int repType)
        {
            string recMessage = "";
            if (repType == 10041)
            {
                if (fromDate.Text == null || toDate.Text == null)
                {
                    recMessage = "يجب تحديد فترة الاستعلام ... !";
                    return recMessage;
                }

                // Compares full DateTime values, time included. The same calendar day with
                // fromDate at 15:00 and toDate at 09:00 fails this check.
                if (fromDate.Value > toDate.Value)
                {
                    recMessage = "يجب أن يكون تاريخ بداية الفترة أصغر من أو يساوي تاريخ نهايتها ...!";
                    return recMessage;
                }

                if (BranchesList.SelectedIndex == -1)
                {
                    recMessage = "يجب تحديد الفرع ... !";
                    return recMessage;
                }

                if (currenciesList.SelectedIndex == -1)
                {
                    recMessage = "يجب تحديد العملة  ... !";
                    return recMessage;
                }

                // An empty fromAcc is rejected here, before button_search1_Click splits it into
                // parts.
                if (string.IsNullOrEmpty(fromAcc.Text))
                {
                    recMessage = "يجب تحديد الحساب  ... !";
                    return recMessage;
                }

            }
            else
            {
                if (fromDate.Text == null || toDate.Text == null)
                {
                    recMessage = "يجب تحديد فترة الاستعلام ... !";
                    return recMessage;
                }

                if (fromDate.Value > toDate.Value)
                {
                    recMessage = "يجب أن يكون تاريخ بداية الفترة أصغر من أو يساوي تاريخ نهايتها ...!";
                    return recMessage;
                }

                // When neither group filter is in use, the query must be anchored by a from-ledger
                // or a from-customer. Otherwise each unchecked "all" box must have a group
                // selected; for example, AllLedgers off with ledGroups at -1 returns the
                // ledger-group message.
                if (AllLedgers.Checked && allCust.Checked)
                {
                    if (string.IsNullOrEmpty(fromLedCode.Text) && string.IsNullOrEmpty(fromCust.Text))
                    {
                        recMessage = "يجب تحديد الحساب أو العميل";
                        return recMessage;
                    }
                }
                else
                {
                    if (!AllLedgers.Checked && ledGroups.SelectedIndex == -1)
                    {
                        recMessage = "يجب تحديد مجموعة الاساتيذ";
                        return recMessage;
                    }
                    if (!allCust.Checked && custGroups.SelectedIndex == -1)
                    {
                        recMessage = "يجب تحديد مجموعة العملاء";
                        return recMessage;
                    }
                }


            }

            return "";


        }

        /// <summary>
        /// Checking "all ledgers" drops the group and both ledger range ends, since those ledgers
        /// were picked under the old group. Setting index -1 re-enters
        /// ledGroups_SelectedIndexChanged, whose "&gt; -1" guard keeps it from unchecking
        /// AllLedgers again.
        /// </summary>
        private void AllLedgers_CheckedChanged(object sender, EventArgs e)
        {
            if (AllLedgers.Checked)
            {
                ledGroups.SelectedIndex = -1;
                fromLedCode.Text = "";
                fromLedCodeName.Text = "";
                toLedCode.Text = "";
                toLedCodeName.Text = "";
            }
        }

        /// <summary>
        /// Checking "all customers" clears the customer group and both customer range ends.
        /// custGroups_SelectedIndexChanged ignores the -1 for the same reason.
        /// </summary>
        private void allCust_CheckedChanged(object sender, EventArgs e)
        {
            if (allCust.Checked)
            {
                custGroups.SelectedIndex = -1;
                fromCust.Text = "";
                fromCustName.Text = "";
                toCust.Text = "";
                toCustName.Text = "";
            }
        }

        /// <summary>
        /// Checking "all branches" clears the branch selection and every ledger and customer range
        /// field, because those were chosen under a single branch. The -1 does not re-trigger
        /// BranchesList_SelectedIndexChanged's body because of its guard.
        /// </summary>
        private void AllBr_CheckedChanged(object sender, EventArgs e)
        {
            if (AllBr.Checked)
            {
                BranchesList.SelectedIndex = -1;
                fromLedCode.Text = "";
                fromLedCodeName.Text = "";
                toLedCode.Text = "";
                toLedCodeName.Text = "";
                fromCust.Text = "";
                fromCustName.Text = "";
                toCust.Text = "";
                toCustName.Text = "";
            }
        }

        /// <summary>
        /// Checking "all currencies" clears the currency selection and all range fields in the same
        /// way.
        /// </summary>
        private void allCurr_CheckedChanged(object sender, EventArgs e)
        {
            if (allCurr.Checked)
            {
                currenciesList.SelectedIndex = -1;
                fromLedCode.Text = "";
                fromLedCodeName.Text = "";
                toLedCode.Text = "";
                toLedCodeName.Text = "";
                fromCust.Text = "";
                fromCustName.Text = "";
                toCust.Text = "";
                toCustName.Text = "";
            }
        }

        /// <summary>
        /// Choosing a group unchecks AllLedgers, whose handler does nothing on uncheck, and clears
        /// the ledger range picked under the previous scope.
        /// </summary>
        private void ledGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ledGroups.SelectedIndex > -1)
            {
                AllLedgers.Checked = false;
                fromLedCode.Text = "";
                fromLedCodeName.Text = "";
                toLedCode.Text = "";
                toLedCodeName.Text = "";
            }
        }

        /// <summary>
        /// On the single tab, a new branch invalidates the chosen account, which the picker scoped
        /// to the old branch. On the multi tab it unchecks AllBr and clears all range fields. The
        /// "&gt; -1" guard skips the -1 that AllBr_CheckedChanged sets, which keeps the two
        /// handlers from undoing each other.
        /// </summary>
        private void BranchesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BranchesList.SelectedIndex > -1)
            {
                if (tabControl1.SelectedTab == tabControl1.TabPages["singleAccount"])
                {
                    fromAcc.Text = "";
                    accName.Text = "";
                }
                else
                {
                    AllBr.Checked = false;
                    fromLedCode.Text = "";
                    fromLedCodeName.Text = "";
                    toLedCode.Text = "";
                    toLedCodeName.Text = "";
                    fromCust.Text = "";
                    fromCustName.Text = "";
                    toCust.Text = "";
                    toCustName.Text = "";
                }
            }
        }

        /// <summary>
        /// Mirrors BranchesList_SelectedIndexChanged for the currency: it clears the account on the
        /// single tab, or unchecks allCurr and the ranges on the multi tab.
        /// </summary>
        private void currenciesList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (currenciesList.SelectedIndex > -1)
            {
                if (tabControl1.SelectedTab == tabControl1.TabPages["singleAccount"])
                {
                    fromAcc.Text = "";
                    accName.Text = "";
                }
                else
                {
                    allCurr.Checked = false;
                    fromLedCode.Text = "";
                    fromLedCodeName.Text = "";
                    toLedCode.Text = "";
                    toLedCodeName.Text = "";
                    fromCust.Text = "";
                    fromCustName.Text = "";
                    toCust.Text = "";
                    toCustName.Text = "";
                }
            }
        }

        /// <summary>
        /// Choosing a customer group unchecks allCust and clears the customer range.
        /// </summary>
        private void custGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (custGroups.SelectedIndex > -1)
            {
                allCust.Checked = false;
                fromCust.Text = "";
                fromCustName.Text = "";
                toCust.Text = "";
                toCustName.Text = "";
            }
        }

        /// <summary>
        /// Converts a JSON array of objects into a table of string columns in two passes. The first
        /// pass collects the union of property names, so objects with different keys still fit. The
        /// second pass fills one row per element and leaves absent keys as DBNull. For example,
        /// [{"A":1},{"B":"x"}] gives columns A and B, with rows ("1", null) and (null, "x").
        /// </summary>
        private static System.Data.DataTable toDataTable(string json)
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();  //Deserialized DataTable
            // JArray.Parse throws when the text is not a JSON array. The exception reaches the
            // calling search handler's catch. An input of "[]" yields a table with no columns and
            // no rows.
            Newtonsoft.Json.Linq.JArray dt = Newtonsoft.Json.Linq.JArray.Parse(json);
            foreach (Newtonsoft.Json.Linq.JToken item in dt)
            {
                foreach (Newtonsoft.Json.Linq.JToken token in item)
                {
                    Newtonsoft.Json.Linq.JProperty property = token as Newtonsoft.Json.Linq.JProperty;
                    if (property == null)
                        continue;
                    if (!dataTable.Columns.Contains(property.Name))
                        dataTable.Columns.Add(property.Name, typeof(string));
                }
            }
            foreach (Newtonsoft.Json.Linq.JToken item in dt)
            {
                // A row is added for every element. An element with no properties, such as {},
                // still produces a row whose cells are all DBNull.
                System.Data.DataRow row = dataTable.NewRow();
                foreach (Newtonsoft.Json.Linq.JToken token in item)
                {
                    Newtonsoft.Json.Linq.JProperty property = token as Newtonsoft.Json.Linq.JProperty;
                    if (property == null)
                        continue;
                    // Values are stored through ToString, so numbers arrive as text such as "1".
                    // Numeric column formats set on the grids apply to these string cells as to
                    // any other text.
                    row[property.Name] = property.Value.ToString();
                }
                dataTable.Rows.Add(row);
            }

            return dataTable;
        }

    }
}
