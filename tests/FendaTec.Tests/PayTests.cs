/*
 * Drives the cash and account payout screens end to end. Each test sends a remittance directly on
 * the test server and opens the screen through the main window's menu handler. It then looks the
 * code up and may fill the beneficiary's ID and save. Finally it checks the server record, the
 * screen's controls, the receipt window and the dialog texts that Ui recorded. Handlers run by
 * reflection through Ui.Invoke, and Ui.Answer answers dialogs; some tests swap in handlers that
 * work the dialog. The server, Program.tbc, the logged-in user and the day counter are static and
 * shared, so the tests run one after another.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FendaTec.Tests
{
    /// <summary>Paying a remittance out in cash or into an account (Form_Transfer_money, Form_Transfer_moneyAccount).</summary>
    public class PayTests
    {
        /// <summary>
        /// Account credited by account-bound remittances. The BEN_ACCOUNT checks and the movement
        /// sums compare against it.
        /// </summary>
        const string Account = "1-10001-886-2101-0";

        /// <summary>Sends and approves a remittance of 100000 YER through the stand-in's own methods; gives its code.</summary>
        static string Sent(bool toAccount = false)
        {
            // Ui.Start makes sure the server is running and the dialog-answering timer is ticking
            // before anything is sent.
            Ui.Start();
            // A fresh REQUEST_CODE and a random tail on BEN_NAME make every call a new remittance.
            // With toAccount, To_Type becomes 2 and the credit account fields are filled, which
            // the account payout screen insists on.
            var reply = JObject.Parse(Ui.Server.Call("DeskBr_SendeRemit_UP2", new JObject
            {
                ["UNIQ_CODE"] = "1001", ["BR_CODE"] = "1", ["CURR_CODE"] = "admin", ["REQUEST_CODE"] = Guid.NewGuid().ToString("N"),
                ["REGION_ID"] = "1", ["AGENT_NAME"] = "0", ["SENDER_NAME"] = "سالم أحمد", ["SENDER_MOBILE"] = "777111222",
                ["BEN_NAME"] = "خالد محمد " + Guid.NewGuid().ToString("N").Substring(0, 6), ["BEN_MOBILE"] = "777333444", ["BEN_ADDRESS"] = "صنعاء - التحرير",
                ["P_ORGN_CODE"] = "886", ["P_ORGN_AMNT"] = "100000", ["FEE_AMOUNT"] = "1000", ["FEE_CUR_CODE"] = "886", ["FEE_CHANGED"] = "0",
                ["From_Type"] = "1", ["To_Type"] = toAccount ? "2" : "1", ["CR_ACCT_NO"] = toAccount ? Account : "", ["CR_ACCT_NAME"] = toAccount ? "محمد علي الحداد" : ""
            }.ToString()));
            string code = (string)reply["RequestCode"];
            // The approval call is made only when the reply's result is 2. Either way, the
            // assertion below requires STATUS 1 before any screen sees the remittance.
            if ((int)reply["result"] == 2)
                Ui.Server.Call("DeskBr_APPROV_REMIT", new JObject { ["BRANCH_ID"] = "1", ["ID_USER"] = "admin", ["REMIT_CODE"] = code, ["REMIT_STEP"] = 1 }.ToString());
            Assert.Equal("1", (string)Remit(code)["STATUS"]);
            return code;
        }

        /// <summary>The screen as its menu in the main window opens it, in a tab of a shown window.</summary>
        static T Open<T>(string user = "admin") where T : Form
        {
            // Logging in first means the handlers see that user's rights. Answer is reset to
            // always-yes so that a dialog handler left by an earlier test cannot act on this
            // screen.
            LoginTests.LogIn(user);
            Ui.Answer = f => true;
            var host = new Form { Width = 1300, Height = 900 };
            Program.tbc = new TabControl { Dock = DockStyle.Fill };
            host.Controls.Add(Program.tbc);
            host.Show();
            // Any T other than Form_Transfer_money is opened through the account payout menu item.
            Ui.Invoke(new Form_Main(), typeof(T) == typeof(Form_Transfer_money) ? "Menu_Transfer_money_Click" : "Menu_Transfer_money_ِAcc_Click");
            // The opened screen is the first control of the selected tab. Disposing it, which the
            // tests' using blocks do, also closes the host window.
            var form = (T)Program.tbc.SelectedTab.Controls[0];
            form.Disposed += (s, e) => host.Close();
            // Pumps messages so that work the screen starts while loading can finish before the
            // test acts.
            Ui.Pump(100);
            return form;
        }

        /// <summary>
        /// Reads a private field by name and casts it with as. A wrong type gives null, while a
        /// wrong name throws MissingFieldException.
        /// </summary>
        static T C<T>(Form f, string name) where T : class { return Ui.Get<T>(f, name); }

        static string Text(Form f, string name) { return C<Control>(f, name).Text; }

        static JObject Remit(string code) { return Ui.Server.FindRemit(code); }

        /// <summary>
        /// Types the code into REMIT_CODE and runs the lookup handler as the Find button would.
        /// </summary>
        static void Find(Form f, string code)
        {
            C<TextBox>(f, "REMIT_CODE").Text = code;
            Ui.Invoke(f, "button_Find_Remiting_Click");
        }

        /// <summary>
        /// Every date setter increments this counter, so successive fills within one run never
        /// repeat the same issue or expiry date.
        /// </summary>
        static int day;

        /// <summary>The beneficiary's ID data a cash payout needs, each with the message its absence gives.</summary>
        static readonly Tuple<Action<Form>, string>[] IdData =
        {
            Tuple.Create<Action<Form>, string>(f => C<ComboBox>(f, "BEN_ID_TYPE").SelectedIndex = 0, "قم بإختيار هوية المستلم"),
            Tuple.Create<Action<Form>, string>(f => C<TextBox>(f, "BEN_ID_NUMBER").Text = "01010" + new Random().Next(100000, 999999), "قم بإدخال رقم هوية المستلم"),
            Tuple.Create<Action<Form>, string>(f => C<TextBox>(f, "BEN_ISSUE_PLACE").Text = "صنعاء", "قم بإدخال مكان إصدار هوية المستلم"),
            Tuple.Create<Action<Form>, string>(f => C<DateTimePicker>(f, "RECID_ISSUE_DATE").Value = new DateTime(2020, 1, 1).AddDays(++day), "قم بإدخال تاريخ إصدار الهوية"),
            Tuple.Create<Action<Form>, string>(f => C<DateTimePicker>(f, "BEN_EXP_DATE").Value = new DateTime(2030, 1, 1).AddDays(++day), "قم بإدخال تاريخ إنتهاء الهوية"),
            Tuple.Create<Action<Form>, string>(f => C<ComboBox>(f, "BEN_NATIONALITY").SelectedIndex = 0, "قم بإختيار جنسية المستلم"),
        };

        /// <summary>
        /// Applies every setter in IdData, giving the complete ID a cash payout needs.
        /// </summary>
        static void FillId(Form f) { foreach (var a in IdData) a.Item1(f); }

        /// <summary>
        /// Returns the text of the newest open report window, or an empty string when none is open,
        /// so Contains checks fail instead of throwing.
        /// </summary>
        static string Receipt()
        {
            var view = Application.OpenForms.OfType<Form_Report_View>().LastOrDefault();
            return view == null ? "" : view.reportViewer1.PageText;
        }

        /// <summary>
        /// Receipts are closed explicitly. Otherwise a later test's Receipt could read a window
        /// left over from this one.
        /// </summary>
        static void CloseReceipts()
        {
            foreach (var v in Application.OpenForms.OfType<Form_Report_View>().ToList()) v.Close();
        }

        [Fact]
        public void Find_ShowsTheSentRemittance_AndAnUnknownCodeShowsTheServersMessage()
        {
            string code = Sent();
            using (var f = Open<Form_Transfer_money>())
            {
                Find(f, code);
                var r = Remit(code);
                Assert.Equal((string)r["SENDER_NAME"], Text(f, "SENDER_NAME"));
                Assert.Equal((string)r["BEN_NAME"], Text(f, "BEN_NAME"));
                Assert.Equal("100000", Text(f, "TRANSACTION_AMOUNT"));
                // The amount label must match the words Program.CONV_CHAR builds for the amount
                // and currency name, so the wording is checked against the converter rather than a
                // fixed string.
                Assert.Equal(Program.CONV_CHAR("100000", "ريال يمني", ""), Text(f, "label_ORIGINATION_AMOUNT"));
                Assert.True(C<Button>(f, "button_Save").Enabled);

                // For a code the server doesn't know, the server's message must name the code, the
                // fields must be cleared and Save must be disabled.
                Find(f, "999999999");
                Assert.Contains("999999999 غير صحيح", Ui.Dialogs.Last());
                Assert.Equal("", Text(f, "BEN_NAME"));
                Assert.False(C<Button>(f, "button_Save").Enabled);
            }
        }

        [Fact]
        public void PayInCash_MarksItPaid_AndOpensTheReceipt()
        {
            string code = Sent();
            using (var f = Open<Form_Transfer_money>())
            {
                Find(f, code);
                FillId(f);
                Ui.Invoke(f, "button_Save_Click");

                var r = Remit(code);
                Assert.Equal("paid", (string)r["DELIVER_STATUS"]);
                Assert.Equal(Text(f, "BEN_ID_NUMBER"), (string)r["BEN_ID_NUMBER"]);
                // The server stores the issue date as day/month/year text, so the picker's value
                // is formatted the same way before comparing.
                Assert.Equal(C<DateTimePicker>(f, "RECID_ISSUE_DATE").Value.ToString("dd/MM/yyyy"), (string)r["BEN_ISSUE_DATE"]);
                Assert.Equal("paid", Text(f, "DeliverStatus"));
                // The receipt is recognised by its report name and by "field: value" lines in its
                // page text.
                Assert.Contains("Report_resv_Remit1", Receipt());
                Assert.Contains("REMIT_CODE: " + code, Receipt());
                Assert.Contains("BEN_ID_NUMBER: " + Text(f, "BEN_ID_NUMBER"), Receipt());
                CloseReceipts();
            }
        }

        [Fact]
        public void PayInCash_RefusesEachMissingIdValue_WithAMessage()
        {
            string code = Sent();
            using (var f = Open<Form_Transfer_money>())
            {
                foreach (var missing in IdData)
                {
                    // A fresh lookup must clear the ID values set in the previous round; otherwise
                    // the value left out here would still be there.
                    Find(f, code);
                    foreach (var d in IdData) if (d != missing) d.Item1(f);
                    Ui.Invoke(f, "button_Save_Click");
                    Assert.Contains(missing.Item2, Ui.Dialogs.Last());
                    // A refused save must leave the remittance PENDING with no PAY_USER.
                    Assert.Equal("PENDING", (string)Remit(code)["DELIVER_STATUS"]);
                    Assert.Null(Remit(code)["PAY_USER"]);
                }
            }
        }

        [Fact]
        public void PayingAPaidRemittance_IsRefusedByTheServer()
        {
            string code = Sent();
            using (var f = Open<Form_Transfer_money>())
            {
                Find(f, code);
                FillId(f);
                Ui.Invoke(f, "button_Save_Click");
                // PAY_TIME from the first payout is kept to show that the second save leaves the
                // record unchanged.
                string paidAt = (string)Remit(code)["PAY_TIME"];

                // The second save on the same screen is refused with a message containing مصروفة,
                // while Save stays enabled. The form doesn't block the repeat; the refusal comes
                // back from the server.
                Ui.Invoke(f, "button_Save_Click");
                Assert.Contains("مصروفة", Ui.Dialogs.Last());
                Assert.True(C<Button>(f, "button_Save").Enabled);
                Assert.Equal(paidAt, (string)Remit(code)["PAY_TIME"]);

                Find(f, code);
                Assert.Contains("مصروفة", Ui.Dialogs.Last());
                CloseReceipts();
            }
        }

        [Fact]
        public void PayoutAwaitingApproval_RollsBack_ThenIsApproved()
        {
            // The teller may pay into an account only with approval.
            string code = Sent(toAccount: true);
            // Saving as teller moves the remittance to STATUS 9 instead of paying it, and enables
            // the roll-back button.
            using (var f = Open<Form_Transfer_money>("teller"))
            {
                Find(f, code);
                Ui.Invoke(f, "button_Save_Click");
                Assert.Equal("9", (string)Remit(code)["STATUS"]);
                Assert.True(C<Button>(f, "button_RoolBack").Enabled);

                // Rolling back returns STATUS to 1 and clears PAY_USER, so the remittance can be
                // paid again.
                Ui.Invoke(f, "button_RoolBack_Click");
                Assert.Equal("1", (string)Remit(code)["STATUS"]);
                Assert.Null(Remit(code)["PAY_USER"]);

                Find(f, code);
                Ui.Invoke(f, "button_Save_Click");
                // After the teller resubmits, admin looks the code up. That enables
                // button_ِApplay, whose handler completes the payout and reports it by code.
                LoginTests.LogIn("admin");
                Find(f, code);
                Assert.True(C<Button>(f, "button_ِApplay").Enabled);
                Ui.Invoke(f, "button_ِApplay_Click");
                Assert.Equal("paid", (string)Remit(code)["DELIVER_STATUS"]);
                Assert.Contains("تم تحقيق صرف الحوالة رقم " + code, Ui.Dialogs.Last());
                CloseReceipts();
            }
        }

        [Fact]
        public void IdImages_FromAFileAndTheScanner_AreSavedUnderImageCard_AndPrintedOnTheReceipt()
        {
            // Writes two small JPEGs of different colours to a temporary folder. The red one is
            // picked through the file dialog, and the blue one is set as WIA.CommonDialog.ScanFile
            // for the scan step.
            string dir = Path.Combine(Path.GetTempPath(), "pay-img-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string front = Path.Combine(dir, "front.jpg"), back = Path.Combine(dir, "back.jpg");
            using (var b = new Bitmap(60, 40)) { using (var g = Graphics.FromImage(b)) g.Clear(Color.Red); b.Save(front, ImageFormat.Jpeg); }
            using (var b = new Bitmap(60, 40)) { using (var g = Graphics.FromImage(b)) g.Clear(Color.Blue); b.Save(back, ImageFormat.Jpeg); }
            WIA.CommonDialog.ScanFile = back;

            string code = Sent();
            using (var f = Open<Form_Transfer_money>())
            {
                Find(f, code);
                Ui.Answer = d =>
                {
                    // Only controls whose exact type is ComboBox are counted, so subclasses are
                    // skipped. The front path is typed into the second one before Open is clicked.
                    var names = Ui.All(d).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ToList();
                    var open = Ui.All(d).OfType<Button>().FirstOrDefault(x => x.Text == "Open");
                    // The file view makes thumbnails of the folder it shows first; clicking Open before they are
                    // done locks Mono's dialog.
                    if (open != null) { Ui.Pump(1000); names[1].Text = front; open.PerformClick(); }
                    // On Form_Scan_imag the handler runs Scan and then OK; any other dialog is
                    // simply accepted.
                    if (d is Form_Scan_imag) { Ui.Invoke(d, "button_Scan_Click"); Ui.Invoke(d, "button_OK_Click"); }
                    return true;
                };
                Ui.Invoke(f, "button_OPEN_img1_Click");
                Ui.Invoke(f, "button_Scan_img2_Click");
                // Answer goes back to always-yes before saving, so later dialogs aren't treated as
                // file or scan dialogs.
                Ui.Answer = d => true;
                Assert.NotNull(C<PictureBox>(f, "pictureBox1").Image);
                Assert.NotNull(C<PictureBox>(f, "pictureBox2").Image);

                FillId(f);
                string id = Text(f, "BEN_ID_NUMBER");
                Ui.Invoke(f, "button_Save_Click");

                // Save writes the images under IMAGE_CARD in the working folder, named by ID
                // number, with _1 for the front and _2 for the back.
                Assert.True(File.Exists(Environment.CurrentDirectory + "\\IMAGE_CARD\\" + id + "_1.jpg"));
                Assert.True(File.Exists(Environment.CurrentDirectory + "\\IMAGE_CARD\\" + id + "_2.jpg"));
                string page = Receipt();
                Assert.Contains("[DataSet1]", page);
                // The receipt page lists both images as byte counts separated by a bar, which
                // shows that each image reached the report data.
                Assert.Matches(@"\(\d+ bytes\) \| \(\d+ bytes\)", page);
                CloseReceipts();
            }
        }

        [Fact]
        public void BranchPaidList_ShowsTodaysPayouts_AndFilters()
        {
            string code = Sent();
            using (var f = Open<Form_Transfer_money>())
            {
                Find(f, code);
                FillId(f);
                Ui.Invoke(f, "button_Save_Click");
                CloseReceipts();
                var grid = C<DataGridView>(f, "dGV");
                // Clearing the grid first means the wait below can only succeed once Update has
                // refilled it.
                grid.DataSource = null;

                C<CheckBox>(f, "check_All_User").Checked = true;
                Ui.Invoke(f, "button_Update_Click");
                // With all users checked, Update loads the branch's payouts. The grid may fill
                // after the handler returns, hence WaitFor, and label_RemitCount must equal its
                // row count.
                Assert.True(Ui.WaitFor(() => grid.Rows.Count > 0 && Text(f, "label_RemitCount") == grid.Rows.Count.ToString()));

                // Typing in the search box filters the grid immediately, with no further Update,
                // down to the single row with this code.
                C<TextBox>(f, "textBox_Search").Text = code;
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(code, grid.Rows[0].Cells["PublicNumber"].Value.ToString());

                // Clicking that row's PublicNumber cell loads the remittance back into the form
                // and enables Print.
                Ui.Invoke(f, "dGV_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["PublicNumber"].Index, 0));
                Assert.Equal(code, Text(f, "REMIT_CODE"));
                Assert.Equal((string)Remit(code)["BEN_ID_NUMBER"], Text(f, "BEN_ID_NUMBER"));
                Assert.True(C<Button>(f, "button_Print").Enabled);
            }
        }

        [Fact]
        public void PayIntoAccount_AwaitingApproval_IsApproved_AndPrinted()
        {
            string code = Sent(toAccount: true);
            // Sums the credits to Account in the server's movements table before and after, so
            // approval must add exactly the 100000 sent.
            double before = Ui.Server.Table("movements").OfType<JObject>().Where(m => (string)m["AccNo"] == Account).Sum(m => (double)m["Credit"]);
            using (var f = Open<Form_Transfer_moneyAccount>("teller"))
            {
                Find(f, code);
                // The lookup fills BEN_ACCOUNT from the CR_ACCT_NO given when the remittance was
                // sent.
                Assert.Equal(Account, Text(f, "BEN_ACCOUNT"));
                Ui.Invoke(f, "button_Save_Click");
                Assert.Equal("9", (string)Remit(code)["STATUS"]);

                // Approval happens on the same open screen right after admin logs in, without a
                // second lookup.
                LoginTests.LogIn("admin");
                Ui.Invoke(f, "button_ِApplay_Click");
                Assert.Equal("paid", (string)Remit(code)["DELIVER_STATUS"]);
                double after = Ui.Server.Table("movements").OfType<JObject>().Where(m => (string)m["AccNo"] == Account).Sum(m => (double)m["Credit"]);
                Assert.Equal(100000, after - before);
                Assert.Contains("Report_resv_Remit2", Receipt());
                Assert.Contains("BEN_ACCOUNT: " + Account, Receipt());
                CloseReceipts();

                var grid = C<DataGridView>(f, "dGV");
                C<CheckBox>(f, "check_All_User").Checked = true;
                Ui.Invoke(f, "button_Update_Click");
                Assert.True(Ui.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(x => x.Cells["PublicNumber"].Value.ToString() == code)));
                // Every row in the account screen's list must be a DEPOSIT, and the count label
                // must agree with the number of rows.
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), x => Assert.Equal("DEPOSIT", x.Cells["DELIVER_VIA"].Value.ToString()));
                Assert.Equal(grid.Rows.Count.ToString(), Text(f, "label_RemitCount"));
            }
        }

        [Fact]
        public void AccountPayoutScreen_RefusesACashRemittance_ThatStaysPayableOnThePayoutScreen()
        {
            string code = Sent();
            using (var f = Open<Form_Transfer_moneyAccount>())
            {
                Find(f, code);
                // The account screen refuses a cash remittance, clears its fields and disables
                // Save. The cash screen can still pay the same remittance afterwards.
                Assert.Contains("ليست للصرف إلى حساب", Ui.Dialogs.Last());
                Assert.Equal("", Text(f, "BEN_NAME"));
                Assert.False(C<Button>(f, "button_Save").Enabled);
            }
            using (var f = Open<Form_Transfer_money>())
            {
                Find(f, code);
                Assert.True(C<Button>(f, "button_Save").Enabled);
            }
        }

        [Fact]
        public void ChangeDeliveryToAnAccount_FromThePayoutScreen()
        {
            string code = Sent();
            using (var f = Open<Form_Transfer_money>())
            {
                Find(f, code);
                Assert.True(C<Button>(f, "button_Edit").Enabled);
                // The handler picks the account on Form_get_accounts and saves
                // Form_update_deliver. The flag makes that Save run only once, even if the dialog
                // is offered to the handler again.
                bool saving = false;
                Ui.Answer = d =>
                {
                    if (d is Form_get_accounts) { Ui.Invoke(d, "button_OK_Click"); }
                    if (d is Form_update_deliver && !saving) { saving = true; Ui.Invoke(d, "button_Save_Click"); }
                    return true;
                };
                Ui.Invoke(f, "button_Edit_Click");
                Ui.Answer = d => true;

                var r = Remit(code);
                // After the change, the screen shows DEPOSIT while the server stores DELIVER_VIA
                // as 2. Both sides hold the same chosen account.
                Assert.Equal("DEPOSIT", Text(f, "DELIVER_VIA_id"));
                Assert.Equal("2", (string)r["DELIVER_VIA"]);
                Assert.NotEqual("", Text(f, "BEN_ACCOUNT"));
                Assert.Equal((string)r["BEN_ACCOUNT"], Text(f, "BEN_ACCOUNT"));
            }
        }
    }
}
