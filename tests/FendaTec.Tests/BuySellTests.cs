/*
 * Drives the currency buy-and-sell form through its own event handlers and checks what it shows,
 * what it stores in the server's sellBuy table, and how account balances move. Each test opens a
 * fresh form with Open, which logs in as admin and answers every dialog yes. The helpers Pair,
 * Type and SaveCash then play the user's steps in the order the form needs: new operation,
 * currency pair, amount with its Leave handler, client fields, save. Ui.Answer is one shared slot
 * that every dialog consults. Tests that pick accounts point it at a picker callback before each
 * search click and put it back to plain yes afterwards.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FendaTec.Tests
{
    /// <summary>Buy and sell currency (Form_Buying_currencies) against the stand-in server.</summary>
    public class BuySellTests
    {
        /// <summary>
        /// The login comes before the form is built. Ui.Pump(100) follows Show so the rate board,
        /// which the first test reads at once, is already filled.
        /// </summary>
        static Form_Buying_currencies Open()
        {
            Ui.Start();
            LoginTests.LogIn("admin");
            Ui.Answer = f => true;
            var form = new Form_Buying_currencies();
            form.Show();
            Ui.Pump(100);
            return form;
        }

        /// <summary>
        /// Looks up a control of the form by its field name, typed as T.
        /// </summary>
        static T C<T>(Form f, string name) where T : class { return Ui.Get<T>(f, name); }

        static string Text(Form f, string name) { return C<Control>(f, name).Text; }

        /// <summary>
        /// Setting Text raises no Leave event, so the handler named by leave is invoked directly.
        /// That handler is where the form recomputes values such as the counter amount and the
        /// amount in words.
        /// </summary>
        static void Type(Form f, string box, string text, string leave)
        {
            C<TextBox>(f, box).Text = text;
            Ui.Invoke(f, leave);
        }

        /// <summary>The user picks the two currencies (the lists hold their codes as numbers).</summary>
        static void Pair(Form f, string from, string to)
        {
            C<ComboBox>(f, "fromCurrList").SelectedValue = int.Parse(from);
            C<ComboBox>(f, "toCurrList").SelectedValue = int.Parse(to);
        }

        /// <summary>
        /// Returns the first sellBuy row whose TR_CODE equals code, or null when nothing was stored
        /// under it. Tests read STATUS, PAID_TYPE, CLIENT_NAME and cross_AMOUNT from it.
        /// </summary>
        static JObject Op(string code)
        {
            return Ui.Server.Table("sellBuy").OfType<JObject>().FirstOrDefault(r => (string)r["TR_CODE"] == code);
        }

        /// <summary>New, 100 of the default pair at the rate that fills in, a client, save: the code given.</summary>
        static string SaveCash(Form_Buying_currencies f, string amount = "100")
        {
            // Starts from button_new_Click, so it can be called twice on one form, as the list
            // test does. The pair 884 to 886 with the default 100 gives 53,500 at the sell rate
            // 535. The returned opr_no is empty if the save was refused.
            Ui.Invoke(f, "button_new_Click");
            Pair(f, "884", "886");
            Type(f, "tra_amount", amount, "tra_amount_Leave");
            C<TextBox>(f, "clientName").Text = "علي صالح";
            C<TextBox>(f, "clientMobile").Text = "777000111";
            Ui.Invoke(f, "button_Save_Click");
            return Text(f, "opr_no");
        }

        [Fact]
        public void RateBoard_ShowsBuyAndSellRates()
        {
            using (var f = Open())
            {
                var board = C<DataGridView>(f, "dataGridView_Curnce");
                // The row is found by the currency name held in CURRENCY_CODE. Single fails the
                // test unless exactly one row has that name.
                var usd = board.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["CURRENCY_CODE"].Value == "دولار امريكي");
                Assert.Equal("530", usd.Cells["BRATE"].Value.ToString());
                Assert.Equal("535", usd.Cells["SRATE"].Value.ToString());
                // The board holds one row fewer than the currencies table.
                Assert.Equal(Ui.Server.Table("currencies").Count - 1, board.Rows.Count);
            }
        }

        [Fact]
        public void SellForCash_RateFillsIn_CounterAmountAndWords_SaveGivesCode()
        {
            using (var f = Open())
            {
                // No buy or sell choice is touched here, yet picking the pair fills 535, the
                // board's SRATE, not the BRATE 530. So the form starts on the sell side.
                Ui.Invoke(f, "button_new_Click");
                Pair(f, "884", "886");
                Assert.Equal("535", Text(f, "exchRate"));
                Type(f, "tra_amount", "100", "tra_amount_Leave");
                // 100 × 535 = 53,500, shown with a thousands separator and two decimals. The
                // amount words name the source currency and the counter words the target.
                Assert.Equal("53,500.00", Text(f, "crossAmount"));
                Assert.Contains("دولار امريكي", Text(f, "amountWord"));
                Assert.Contains("ريال يمني", Text(f, "crossAmountWord"));
                C<TextBox>(f, "clientName").Text = "علي صالح";
                C<TextBox>(f, "clientMobile").Text = "777000111";
                Ui.Invoke(f, "button_Save_Click");

                var op = Op(Text(f, "opr_no"));
                Assert.NotNull(op);
                // A fresh save has STATUS 0. PAID_TYPE is cash because no account choice was made,
                // and cross_AMOUNT holds the same 53,500.
                Assert.Equal("0", (string)op["STATUS"]);
                Assert.Equal("نقد", (string)op["PAID_TYPE"]);
                Assert.Equal(53500.0, (double)op["cross_AMOUNT"]);
            }
        }

        [Fact]
        public void BuyByAccount_PicksAccounts_SaveMovesBalances()
        {
            // The two keys differ only in the third dash-separated part, the currency code 884 or
            // 886, matching the pair.
            const string usdAcc = "1-10001-884-2101-0", yerAcc = "1-10001-886-2101-0";
            using (var f = Open())
            {
                Ui.Invoke(f, "button_new_Click");
                Pair(f, "884", "886");
                C<RadioButton>(f, "AccChoice").Checked = true;
                C<RadioButton>(f, "BuyChoice").Checked = true;
                // Each search click opens the account picker as a dialog, so the callback is set
                // to the wanted account just before each click.
                Ui.Answer = d => { Pick(d as Form_search_accounts, usdAcc); return true; };
                Ui.Invoke(f, "searchFromAccount_Click");
                Ui.Answer = d => { Pick(d as Form_search_accounts, yerAcc); return true; };
                Ui.Invoke(f, "searchToAccount_Click");
                Ui.Answer = d => true;
                Assert.Equal(usdAcc, Text(f, "fromAcc"));
                // After the second pick, fromAcc holds the first key and toCurrList stays at 886,
                // the currency part of the second key.
                Assert.Equal("886", C<ComboBox>(f, "toCurrList").SelectedValue.ToString());

                decimal usdBefore = Ui.Server.Balance(usdAcc), yerBefore = Ui.Server.Balance(yerAcc);
                Type(f, "tra_amount", "100", "tra_amount_Leave");
                // Buying uses the buy rate: 100 × 530 = 53,000.
                Assert.Equal("53,000.00", Text(f, "crossAmount"));
                C<TextBox>(f, "clientMobile").Text = "777123456";
                C<TextBox>(f, "transNotes").Text = "شراء دولار من حساب العميل";
                Ui.Invoke(f, "button_Save_Click");

                Assert.NotNull(Op(Text(f, "opr_no")));
                // The purchase adds the 100 bought to the dollar account and takes 53,000 from the
                // rial account.
                Assert.Equal(usdBefore + 100, Ui.Server.Balance(usdAcc));
                Assert.Equal(yerBefore - 53000, Ui.Server.Balance(yerAcc));
            }
        }

        [Fact]
        public void SellByAccount_PostsOppositeToAPurchase_AndTheCancelTakesItBack()
        {
            const string usdAcc = "1-10001-884-2101-0", yerAcc = "1-10001-886-2101-0";
            using (var f = Open())
            {
                Ui.Invoke(f, "button_new_Click");
                Pair(f, "884", "886");
                C<RadioButton>(f, "AccChoice").Checked = true;
                C<RadioButton>(f, "sellChoice").Checked = true;
                Ui.Answer = d => { Pick(d as Form_search_accounts, usdAcc); return true; };
                Ui.Invoke(f, "searchFromAccount_Click");
                Ui.Answer = d => { Pick(d as Form_search_accounts, yerAcc); return true; };
                Ui.Invoke(f, "searchToAccount_Click");
                Ui.Answer = d => true;

                decimal usdBefore = Ui.Server.Balance(usdAcc), yerBefore = Ui.Server.Balance(yerAcc);
                Type(f, "tra_amount", "20", "tra_amount_Leave");
                // Selling uses the sell rate: 20 × 535 = 10,700.
                Assert.Equal("10,700.00", Text(f, "crossAmount"));
                C<TextBox>(f, "clientMobile").Text = "777123456";
                C<TextBox>(f, "transNotes").Text = "بيع دولار لحساب العميل";
                Ui.Invoke(f, "button_Save_Click");
                // A sale posts the reverse of a purchase: the dollar account drops by 20 and the
                // rial account rises by 10,700.
                Assert.Equal(usdBefore - 20, Ui.Server.Balance(usdAcc));
                Assert.Equal(yerBefore + 10700, Ui.Server.Balance(yerAcc));

                // Cancelling the saved sale brings both balances back to their values before it.
                Ui.Invoke(f, "button_cancle_Click");
                Assert.Equal(usdBefore, Ui.Server.Balance(usdAcc));
                Assert.Equal(yerBefore, Ui.Server.Balance(yerAcc));
            }
        }

        /// <summary>What the user does in the account picker: search, take the row of that account.</summary>
        static void Pick(Form_search_accounts s, string account)
        {
            // Ui.Answer runs for every dialog. Any dialog other than the account picker becomes
            // null in the cast and is left alone.
            if (s == null) return;
            Ui.Invoke(s, "button_search_Click");
            var grid = C<DataGridView>(s, "ShowGridView");
            // First fails the test if the search shows no row for the account. CurrentCell marks
            // the row that button_ok_Click hands back.
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["accountNumber"].Value == account);
            grid.CurrentCell = row.Cells["accountNumber"];
            Ui.Invoke(s, "button_ok_Click");
        }

        [Fact]
        public void List_Open_Update_Return_Resend_Approve_AndCancel()
        {
            using (var f = Open())
            {
                // Walks one operation through the statuses the tests expect: saved 0, returned 3,
                // resent 0, approved 1, and a second one cancelled at -1.
                string code = SaveCash(f);
                Ui.Invoke(f, "button_Update_Click");
                var grid = C<DataGridView>(f, "ShowGridView");
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["TR_CODE"].Value.ToString() == code);
                grid.CurrentCell = row.Cells["TR_CODE"];
                // The double click loads the chosen row back into the form. Its event args carry
                // column 0 and the row's index.
                Ui.Invoke(f, "ShowGridView_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, row.Index));
                Assert.Equal(code, Text(f, "opr_no"));
                Assert.Equal("علي صالح", Text(f, "clientName"));

                // The handler runs once before the name changes and once after. Only the name
                // stored after the second run is checked.
                Ui.Invoke(f, "button_resave_Click");
                C<TextBox>(f, "clientName").Text = "علي صالح احمد";
                Ui.Invoke(f, "button_resave_Click");
                Assert.Equal("علي صالح احمد", (string)Op(code)["CLIENT_NAME"]);

                Ui.Invoke(f, "button_return_Click");
                Assert.Equal("3", (string)Op(code)["STATUS"]);
                Ui.Invoke(f, "button_resend_Click");
                Assert.Equal("0", (string)Op(code)["STATUS"]);
                Ui.Invoke(f, "button_approve_Click");
                Assert.Equal("1", (string)Op(code)["STATUS"]);

                // A second operation is saved so the cancel acts on it, leaving the first one
                // approved.
                string other = SaveCash(f);
                Ui.Invoke(f, "button_cancle_Click");
                Assert.Equal("-1", (string)Op(other)["STATUS"]);
            }
        }

        [Fact]
        public void PrintVoucher_AndReportsDialog()
        {
            using (var f = Open())
            {
                string code = SaveCash(f);
                Ui.Invoke(f, "button_approve_Click");
                // The print follows approval. The newest Form_Report_View is taken, and its page
                // text must name the voucher report and hold the code.
                Ui.Invoke(f, "button_Print_Click");
                var view = Application.OpenForms.OfType<Form_Report_View>().Last();
                Assert.Contains("Buying_currenciesVoucher", view.reportViewer1.PageText);
                Assert.Contains(code, view.reportViewer1.PageText);
                view.Close();

                // rows stays -1 unless the reports dialog ran its search, so the final assertion
                // fails if that dialog never opened.
                int rows = -1;
                Ui.Answer = d =>
                {
                    if (d is Form_Buying_currenciesReports)
                    {
                        Ui.Invoke(d, "button_search_Click");
                        rows = C<DataGridView>(d, "ShowGridView").Rows.Count;
                    }
                    return true;
                };
                Ui.Invoke(f, "button_Reports_Click");
                // Answer goes back to plain yes so later dialogs do not rerun the search.
                Ui.Answer = d => true;
                Assert.True(rows > 0);
            }
        }

        [Fact]
        public void Rate_OutsideTheBand_TurnsRed_AndIsRefused()
        {
            using (var f = Open())
            {
                Ui.Invoke(f, "button_new_Click");
                Pair(f, "884", "886");
                Type(f, "tra_amount", "100", "tra_amount_Leave");
                // A rate of 545 keeps the box white. 546 turns it red, and notes2 then shows 520
                // and 545, so 545 lies inside the accepted band.
                Type(f, "exchRate", "545", "exchRate_Leave");
                Assert.Equal(Color.White, C<TextBox>(f, "exchRate").BackColor);

                Type(f, "exchRate", "546", "exchRate_Leave");
                Assert.Equal(Color.Red, C<TextBox>(f, "exchRate").BackColor);
                Assert.Contains("520", Text(f, "notes2"));
                Assert.Contains("545", Text(f, "notes2"));

                int before = Ui.Server.Table("sellBuy").Count;
                C<TextBox>(f, "clientName").Text = "علي صالح";
                C<TextBox>(f, "clientMobile").Text = "777000111";
                // The save with the red rate adds no sellBuy row and leaves opr_no empty.
                Ui.Invoke(f, "button_Save_Click");
                Assert.Equal(before, Ui.Server.Table("sellBuy").Count);
                Assert.Equal("", Text(f, "opr_no"));
            }
        }

        [Fact]
        public void CounterAmount_MultipliesWhenTheSourceIsDearer_DividesOtherwise()
        {
            using (var f = Open())
            {
                Ui.Invoke(f, "button_new_Click");
                Pair(f, "884", "886");
                Type(f, "tra_amount", "100", "tra_amount_Leave");
                // Dollar to rial multiplies: 100 × 535 = 53,500.
                Assert.Equal("53,500.00", Text(f, "crossAmount"));

                // Saudi riyal to dollar: the dollar is dearer, so the rate is dollars in riyals and divides.
                Pair(f, "682", "884");
                // Math.Round(535.0 / 141, 4) gives 3.7943, which the form must show as the rate.
                // 1000 / 3.7943 ≈ 263.5532, formatted as 263.55, must then match the counter
                // amount.
                double rate = Math.Round(535.0 / 141, 4);
                Assert.Equal(rate.ToString(), Text(f, "exchRate"));
                Type(f, "tra_amount", "1000", "tra_amount_Leave");
                Assert.Equal((1000 / rate).ToString("#,##0.00"), Text(f, "crossAmount"));
            }
        }
    }
}
