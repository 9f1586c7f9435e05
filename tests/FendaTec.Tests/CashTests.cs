/*
 * Tests the cash deposit and withdrawal form, the account statement, and the fund and transfer
 * report screens against the server's cashOps and movements tables and its balances. Open logs in,
 * answers dialogs yes, clears the recorded messages and shows a new form. Fill plays the form's
 * steps in order: new, operation type, till and customer through the pickers, amount with its
 * Leave handler, name and note. Pick returns a Ui.Answer callback that works whichever picker
 * opens, and Print swaps in one that captures the report viewer's page text. Approval, not save,
 * moves balances.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FendaTec.Tests
{
    /// <summary>Cash in and out, the account statement, and the funds and transfer reports against the stand-in server.</summary>
    public class CashTests
    {
        /// <summary>
        /// Keys have five dash-separated parts. Till and UsdTill differ only in the third, the
        /// currency, as do Mohammed and MohammedUsd. Fatima and Mohammed differ in the second, the
        /// customer number that custNo shows.
        /// </summary>
        const string Till = "1-101-886-1101-0", UsdTill = "1-101-884-1101-0";
        const string Fatima = "1-10002-886-2101-0", Mohammed = "1-10001-886-2101-0", MohammedUsd = "1-10001-884-2101-0";

        static T Open<T>() where T : Form, new()
        {
            LoginTests.LogIn();
            Ui.Answer = f => true;
            // Cleared so that message assertions see only this test's messages.
            Ui.Dialogs.Clear();
            var form = new T();
            form.Show();
            Ui.Pump(100);
            return form;
        }

        static T C<T>(Form f, string name) where T : class { return Ui.Get<T>(f, name); }
        static string Text(Form f, string name) { return C<Control>(f, name).Text; }

        /// <summary>
        /// Takes the first row whose column matches and makes its first visible cell current.
        /// WinForms refuses an invisible cell as CurrentCell, and the row then serves as
        /// CurrentRow.
        /// </summary>
        static void Select(DataGridView g, string column, string value)
        {
            var row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value);
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>Answers the pickers as a user would: search, take the row that holds the value, confirm; other dialogs get yes.</summary>
        static Func<Form, bool> Pick(string value)
        {
            // The account picker is searched, its matching row is selected, and the choice is
            // confirmed. Ledger rows are matched on LED_CODE and customer rows on CUST_ID, then
            // chosen by double click. Every dialog, picker or not, is answered true.
            return f =>
            {
                if (f is Form_search_accounts)
                {
                    Ui.Invoke(f, "button_search_Click");
                    Select(C<DataGridView>(f, "ShowGridView"), "accountNumber", value);
                    Ui.Invoke(f, "button_ok_Click");
                }
                else if (f is Form_serach_ledgers || f is Form_search_customers)
                {
                    var g = C<DataGridView>(f, "ShowGridView");
                    int row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[f is Form_serach_ledgers ? "LED_CODE" : "CUST_ID"].Value.ToString() == value).Index;
                    Ui.Invoke(f, "ShowGridView_CellDoubleClick", g, new DataGridViewCellEventArgs(0, row));
                }
                return true;
            };
        }

        /// <summary>Runs a print handler and gives the page the report viewer showed.</summary>
        static string Print(Form f, string handler)
        {
            // page stays null if no report viewer opens during the handler. Ui.Answer is left set
            // to this capture afterwards.
            string page = null;
            Ui.Answer = d => { if (d is Form_Report_View) page = ((Form_Report_View)d).reportViewer1.PageText; return true; };
            Ui.Invoke(f, handler);
            return page;
        }

        /// <summary>New, till and customer account through the pickers, amount, name and note (does not save).</summary>
        static void Fill(Form_CashInOut f, int type, string till, string customer, string amount)
        {
            // Type index 0 is the deposit and 1 the withdrawal. They are stored as TypeId 4 and 3.
            Ui.Invoke(f, "button_new_Click");
            C<ComboBox>(f, "OperationType").SelectedIndex = type;
            // A fresh Pick is set before each search click, because both clicks open the account
            // picker and each needs its own value.
            Ui.Answer = Pick(till);
            Ui.Invoke(f, "searchFromAccount_Click");
            Ui.Answer = Pick(customer);
            Ui.Invoke(f, "searchToAccount_Click");
            Ui.Answer = d => true;
            C<TextBox>(f, "amount").Text = amount;
            Ui.Invoke(f, "amount_Leave");
            C<TextBox>(f, "cashInName").Text = "علي صالح";
            C<RichTextBox>(f, "CashInNote").Text = "ايداع نقدي في الحساب";
        }

        /// <summary>
        /// The first cashOps row with that TRA_ID, or null.
        /// </summary>
        static JObject Op(string id) { return Ui.Server.Table("cashOps").OfType<JObject>().FirstOrDefault(o => (string)o["TRA_ID"] == id); }

        /// <summary>A deposit saved and approved; its number.</summary>
        static string Deposit(Form_CashInOut f, string customer, string amount)
        {
            // Saves and approves, so the deposit is already in the movements that the statement
            // reads.
            Fill(f, 0, Till, customer, amount);
            Ui.Invoke(f, "button_Save_Click");
            Ui.Invoke(f, "button_approve_Click");
            return Text(f, "opr_no");
        }

        [Fact]
        public void Deposit_EquivalentAndWords_SaveApprovePrint_MovesTillAndCustomer()
        {
            using (var f = Open<Form_CashInOut>())
            {
                decimal till0 = Ui.Server.Balance(UsdTill), cust0 = Ui.Server.Balance(MohammedUsd);
                Fill(f, 0, UsdTill, MohammedUsd, "100");
                // The dollar till brings in rate 532.5, so 100 × 532.5 = 53250 in EquAmount, shown
                // without separators. Both word fields read the same.
                Assert.Equal("532.5", Text(f, "exchRate"));
                Assert.Equal("53250", Text(f, "EquAmount"));
                Assert.Contains("دولار امريكي", Text(f, "amountWord"));
                Assert.Equal(Text(f, "amountWord"), Text(f, "amount2Word"));

                Ui.Invoke(f, "button_Save_Click");
                var op = Op(Text(f, "opr_no"));
                // A saved deposit has Flag 0 and TypeId 4, and the till balance has not moved yet.
                Assert.Equal("0", (string)op["Flag"]);
                Assert.Equal("4", (string)op["TypeId"]);
                Assert.Equal(till0, Ui.Server.Balance(UsdTill));

                // Approval sets status 1. The till rises by 100 and the customer account falls by
                // 100.
                Ui.Invoke(f, "button_approve_Click");
                Assert.Equal("1", Text(f, "status"));
                Assert.Equal(till0 + 100, Ui.Server.Balance(UsdTill));
                Assert.Equal(cust0 - 100, Ui.Server.Balance(MohammedUsd));

                // The voucher names its report and the customer account as part2Account. showSign
                // is NO for a deposit.
                string page = Print(f, "button_Print_Click_1");
                Assert.Contains("CashinOutReport", page);
                Assert.Contains("part2Account: " + MohammedUsd, page);
                Assert.Contains("showSign: NO", page);
            }
        }

        [Fact]
        public void Deposit_WithoutOrWithAnUnknownCustomerAccount_IsRefused()
        {
            using (var f = Open<Form_CashInOut>())
            {
                int ops = Ui.Server.Table("cashOps").Count;
                Fill(f, 0, Till, Fatima, "1000");
                // The picked account is first cleared, which trips the mandatory-field check. It
                // is then replaced by an unknown key, which trips the second-party check. Neither
                // save stores a row or gives a number.
                C<TextBox>(f, "toAcc").Text = "";
                Ui.Invoke(f, "button_Save_Click");
                Assert.Contains(Ui.Dialogs, d => d.Contains("لابد من ادخال جميع الحقول الاجبارية"));

                C<TextBox>(f, "toAcc").Text = "1-99999-886-2101-0";
                Ui.Invoke(f, "button_Save_Click");
                Assert.Contains(Ui.Dialogs, d => d.Contains("حساب الطرف الثاني غير موجود"));
                Assert.Equal(ops, Ui.Server.Table("cashOps").Count);
                Assert.Equal("", Text(f, "opr_no"));
            }
        }

        [Fact]
        public void Withdrawal_NeedsTheSignatureMatch_ThenDebitsTheCustomer()
        {
            using (var f = Open<Form_CashInOut>())
            {
                decimal cust0 = Ui.Server.Balance(Mohammed);
                Fill(f, 1, Till, Mohammed, "2000");
                Assert.True(C<ComboBox>(f, "OperationType").Enabled);
                // A withdrawal saved before the signature match is refused with a message, and no
                // number is given.
                Ui.Invoke(f, "button_Save_Click");
                Assert.Contains(Ui.Dialogs, d => d.Contains("لابد من مطابقة التوقيع أولاً"));
                Assert.Equal("", Text(f, "opr_no"));

                bool shown = false;
                Ui.Answer = d =>
                {
                    var s = d as Form_SignatureMatching;
                    if (s != null)
                    {
                        // shown is true only if the signature picture loaded and custNo reads
                        // 10001, the customer part of the account. The match box is then ticked
                        // and confirmed.
                        shown = C<PictureBox>(s, "sigPic").Image != null && s.custNo.Text == "10001";
                        s.equalSignCKB.Checked = true;
                        Ui.Invoke(s, "button_Ok_Click");
                    }
                    return true;
                };
                Ui.Invoke(f, "SignMatching_Click");
                Assert.True(shown);
                Ui.Invoke(f, "button_Save_Click");
                Ui.Invoke(f, "button_approve_Click");
                var op = Op(Text(f, "opr_no"));
                Assert.Equal("3", (string)op["TypeId"]);
                Assert.Equal("1", (string)op["Flag"]);
                // The approved withdrawal, TypeId 3 with Flag 1, raises the customer balance by
                // 2000, the opposite sign to a deposit. Its voucher, selected in the list, prints
                // showSign YES.
                Assert.Equal(cust0 + 2000, Ui.Server.Balance(Mohammed));
                Select(C<DataGridView>(f, "ShowGridView"), "TRA_ID", (string)op["TRA_ID"]);
                Assert.Contains("showSign: YES", Print(f, "button_Print_Click_1"));
            }

            // A user who may only pay out is offered the withdrawal alone, and it still needs the signature.
            LoginTests.LogIn();
            // After a fresh login, zeroing these two Program values leaves OperationType with the
            // withdrawal item alone, and SignMatching stays visible.
            Program.SANAD_KABTH = Program.interBranch_Kabth = 0;
            using (var f = new Form_CashInOut())
            {
                f.Show();
                Assert.Equal(new[] { "سحب نقدي" }, C<ComboBox>(f, "OperationType").Items.Cast<string>());
                Assert.True(C<Control>(f, "SignMatching").Visible);
            }
        }

        [Fact]
        public void List_OpenOne_UpdateItThenCancelIt()
        {
            using (var f = Open<Form_CashInOut>())
            {
                Fill(f, 0, Till, Fatima, "1000");
                Ui.Invoke(f, "button_Save_Click");
                string id = Text(f, "opr_no");

                Ui.Invoke(f, "button_Update_Click");
                var grid = C<DataGridView>(f, "ShowGridView");
                Select(grid, "TRA_ID", id);
                // Double-clicking the selected row loads the stored operation back into the form.
                // The amount then reads 1,000.00 and custNo reads 10002.
                Ui.Invoke(f, "ShowGridView_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, grid.CurrentRow.Index));
                Assert.Equal(Fatima, Text(f, "toAcc"));
                Assert.Equal("10002", Text(f, "custNo"));
                Assert.Equal("1,000.00", Text(f, "amount"));

                // The handler runs before and after the amount changes. After the second run both
                // stored amounts, Amount1 and Amount2, are 1500.
                Ui.Invoke(f, "button_resave_Click");
                C<TextBox>(f, "amount").Text = "1500";
                Ui.Invoke(f, "amount_Leave");
                Ui.Invoke(f, "button_resave_Click");
                Assert.Equal(1500m, (decimal)Op(id)["Amount1"]);
                Assert.Equal(1500m, (decimal)Op(id)["Amount2"]);

                // Cancelling sets Flag 2 in the stored row and 2 in the status box. The list's
                // FLAG cell shows 2 after the row is selected again.
                Ui.Invoke(f, "button_cancle_Click");
                Assert.Equal("2", (string)Op(id)["Flag"]);
                Assert.Equal("2", Text(f, "status"));
                Select(grid, "TRA_ID", id);
                Assert.Equal("2", grid.CurrentRow.Cells["FLAG"].Value.ToString());
            }
        }

        [Fact]
        public void Statement_OfOneAccount_ShowsTheCashMovementsAndTotals_Print()
        {
            string dep;
            using (var f = Open<Form_CashInOut>()) dep = Deposit(f, Fatima, "3000");
            using (var s = Open<Form_AccountStatement>())
            {
                C<ComboBox>(s, "BranchesList").SelectedValue = "1";
                C<ComboBox>(s, "currenciesList").SelectedIndex = 0;
                Ui.Answer = Pick(Fatima);
                Ui.Invoke(s, "searchFromAccount_Click");
                Assert.Equal(Fatima, Text(s, "fromAcc"));
                Ui.Answer = d => true;
                Ui.Invoke(s, "button_search1_Click");

                var grid = C<DataGridView>(s, "ShowGridView1");
                // The statement row whose FLD_CHAR3 holds the deposit number carries the 3000 in
                // FLD_NUM5.
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["FLD_CHAR3"].Value.ToString() == dep);
                Assert.Equal(3000m, decimal.Parse(row.Cells["FLD_NUM5"].Value.ToString()));
                // The expected credit total is the sum of Credit over this account's movements
                // whose TRA_DATE is today in yyyy/MM/dd form. It is formatted as the form shows
                // it, and curBal is the server balance formatted the same way.
                var today = Ui.Server.Table("movements").OfType<JObject>().Where(m => (string)m["AccNo"] == Fatima && (string)m["TRA_DATE"] == DateTime.Now.ToString("yyyy/MM/dd"));
                Assert.Equal(today.Sum(m => (decimal)m["Credit"]).ToString("#,##0.00"), Text(s, "credTotal"));
                Assert.Equal(Ui.Server.Balance(Fatima).ToString("#,##0.00"), Text(s, "curBal"));

                string page = Print(s, "button_print1_Click");
                Assert.Contains("AccountStatementSingleTotal", page);
                // The page names the statement report and ledger 2101, the fourth part of the key,
                // and holds the deposit number.
                Assert.Contains("LedgerName: 2101", page);
                Assert.Contains(dep, page);
            }
        }

        [Fact]
        public void Statement_AccountKeyOfFewerThanFiveParts_IsAnError()
        {
            using (var s = Open<Form_AccountStatement>())
            {
                C<ComboBox>(s, "BranchesList").SelectedValue = "1";
                C<ComboBox>(s, "currenciesList").SelectedIndex = 0;
                // A key of three parts ends in an unexpected-error message and an empty grid.
                C<TextBox>(s, "fromAcc").Text = "1-10002-886";
                Ui.Invoke(s, "button_search1_Click");
                Assert.Contains(Ui.Dialogs, d => d.Contains("خطأ غير متوقع"));
                Assert.Equal(0, C<DataGridView>(s, "ShowGridView1").Rows.Count);
            }
        }

        /// <summary>Several accounts by ledger and customer: the current balance counts today's movements, the previous day's does not.</summary>
        [Fact]
        public void Statement_OfSeveralAccounts_ByLedgerAndCustomer_CurrentAndPreviousDayBalance()
        {
            using (var f = Open<Form_CashInOut>()) Deposit(f, Fatima, "4000");
            using (var s = Open<Form_AccountStatement>())
            {
                // Tab 1 selects by ledger and customer. Ledger 2101 with customer 10002 must yield
                // the Fatima account as the only row.
                C<TabControl>(s, "tabControl1").SelectedIndex = 1;
                Ui.Answer = Pick("2101");
                Ui.Invoke(s, "searchFromLed_Click");
                Ui.Answer = Pick("10002");
                Ui.Invoke(s, "searchFromCust_Click");
                Assert.Equal("2101", Text(s, "fromLedCode"));
                Assert.Equal("10002", Text(s, "fromCust"));
                Ui.Answer = d => true;

                // Runs the search and requires exactly one row, for Fatima. It returns FLD_NUM1 -
                // FLD_NUM5, which must equal the server balance for the chosen day.
                Func<decimal> balance = () =>
                {
                    Ui.Invoke(s, "button_search_Click");
                    var row = (System.Data.DataRowView)C<DataGridView>(s, "ShowGridView").Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
                    Assert.Equal(Fatima, row["FLD_CHAR9"]);
                    return decimal.Parse((string)row["FLD_NUM1"]) - decimal.Parse((string)row["FLD_NUM5"]);
                };
                C<RadioButton>(s, "currentBal").Checked = true;
                Assert.Equal(Ui.Server.Balance(Fatima), balance());
                C<RadioButton>(s, "preDay").Checked = true;
                Assert.Equal(Ui.Server.Balance(Fatima, DateTime.Today.AddDays(-1)), balance());
                // The two balances differ because the 4000 deposit approved at the start of this
                // test counts today, so the check proves that the radio buttons change the sum.
                Assert.NotEqual(Ui.Server.Balance(Fatima), Ui.Server.Balance(Fatima, DateTime.Today.AddDays(-1)));
            }
        }

        static void Dates(Form f, string from, string to)
        {
            // Sets both ends of the range that the report searches use.
            C<DateTimePicker>(f, "fromDate").Value = DateTime.Parse(from);
            C<DateTimePicker>(f, "toDate").Value = DateTime.Parse(to);
        }

        [Fact]
        public void FundMatching_SearchByDatesAndStatus_Print()
        {
            using (var f = Open<Form_FundsInventoryReports>())
            {
                Dates(f, "2024-03-01", "2024-03-31");
                Ui.Invoke(f, "button_search_Click");
                var grid = C<DataGridView>(f, "ShowGridView");
                // The range gives 2 rows. ApproveType index 2 narrows them to the single row 302,
                // whose printed page holds its note.
                Assert.Equal(2, grid.Rows.Count);
                C<ComboBox>(f, "ApproveType").SelectedIndex = 2;
                Ui.Invoke(f, "button_search_Click");
                Assert.Equal("302", grid.Rows.Cast<DataGridViewRow>().Single().Cells["B_TRA_ID"].Value.ToString());
                string page = Print(f, "button_Print_Click");
                Assert.Contains("FundsInventoryReports", page);
                Assert.Contains("عجز عشرة دولارات", page);
            }
        }

        [Fact]
        public void FundSettlements_SearchAndPrint_AndTheApprovalList()
        {
            using (var f = Open<Form_FundsTreasuriesReports>())
            {
                Dates(f, "2024-03-01", "2024-03-31");
                Ui.Invoke(f, "button_search_Click");
                // The settlements range gives 2 rows. The approval list, with app_flag 0 and the
                // start date set, holds only 502, and its Ok handler sets result true.
                Assert.Equal(2, C<DataGridView>(f, "ShowGridView").Rows.Count);
                Assert.Contains("FundsTreasuriesReports", Print(f, "button_Print_Click"));
            }
            using (var a = Open<Form_FUND_TREASURY_APPROVAL>())
            {
                a.app_flag = 0;
                C<DateTimePicker>(a, "fromDate").Value = new DateTime(2024, 3, 11);
                Ui.Invoke(a, "button_search_Click");
                Assert.Equal("502", C<DataGridView>(a, "ShowGridView").Rows.Cast<DataGridViewRow>().Single().Cells["TRA_ID"].Value.ToString());
                Ui.Invoke(a, "button_Ok_Click");
                Assert.True(a.result);
            }
        }

        [Fact]
        public void TransfersBetweenAccounts_SearchAndPrint()
        {
            using (var f = Open<Form_TransferFromToAccReport>())
            {
                Dates(f, "2024-03-12", "2024-03-12");
                Ui.Invoke(f, "button_search_Click");
                // The single-day range yields the one transfer 601. Its page names the report and
                // holds its note.
                Assert.Equal("601", C<DataGridView>(f, "ShowGridView").Rows.Cast<DataGridViewRow>().Single().Cells["TRA_ID"].Value.ToString());
                string page = Print(f, "button_Print_Click");
                Assert.Contains("showFromToAccReport", page);
                Assert.Contains("سداد دين", page);
            }
        }
    }
}
