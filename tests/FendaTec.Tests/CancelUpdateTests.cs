/*
 * Exercises the screens that cancel a sent remittance and amend its beneficiary, destination, fee
 * and delivery. Each screen is opened through the main window's menu handler into a tab, as a user
 * would open it. Every test sends a fresh remittance through the server's own send method, works
 * the screen's handlers, and reads the stored remittance back with FindRemit. Changes wait for an
 * approval step, and whether it is allowed depends on the logged-in user, so tests switch from the
 * clerk to the admin login partway through. Printed collects and closes report viewers, so a later
 * check reads only viewers opened after it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FendaTec.Tests
{
    /// <summary>Cancelling and amending a sent remittance (Form_Transfer_money_Remove, Form_Transfer_updateNew).</summary>
    public class CancelUpdateTests
    {
        /// <summary>
        /// The account key given on the delivery tab when the remittance is switched to pay into an
        /// account.
        /// </summary>
        const string Account = "1-10001-886-2101-0";

        /// <summary>Sends (and, as admin, approves at once) a remittance of 100000 YER through the stand-in's own methods.</summary>
        static string Sent()
        {
            // A new Guid in REQUEST_CODE makes each call a distinct request. The reply's result
            // must be 1, and its RequestCode is the code that every later search uses.
            Ui.Start();
            var reply = JObject.Parse(Ui.Server.Call("DeskBr_SendeRemit_UP2", new JObject
            {
                ["UNIQ_CODE"] = "1001", ["BR_CODE"] = "1", ["CURR_CODE"] = "admin", ["REQUEST_CODE"] = Guid.NewGuid().ToString("N"),
                ["REGION_ID"] = "1", ["AGENT_NAME"] = "0", ["SENDER_NAME"] = "سالم أحمد", ["SENDER_MOBILE"] = "777111222",
                ["BEN_NAME"] = "خالد محمد", ["BEN_MOBILE"] = "777333444", ["P_ORGN_CODE"] = "886", ["P_ORGN_AMNT"] = "100000",
                ["FEE_AMOUNT"] = "1000", ["FEE_CUR_CODE"] = "886", ["FEE_CHANGED"] = "0", ["From_Type"] = "1", ["To_Type"] = "1"
            }.ToString()));
            Assert.Equal(1, (int)reply["result"]);
            return (string)reply["RequestCode"];
        }

        /// <summary>Pays a remittance out in cash through the stand-in's own method; gives the reply.</summary>
        static JObject PayOut(string code)
        {
            // The reply's result is 1 when the payout succeeds. A cancelled remittance gives 0 and
            // a message in stMsg.
            return JObject.Parse(Ui.Server.Call("DeskBr_paidRemit", new JObject
            {
                ["P_USR_ID"] = "admin", ["PublicNumber"] = code, ["P_PERNO"] = "1", ["Notes"] = "", ["senderPhone"] = "777333444", ["SERVICE_CODE"] = 1,
                ["ReceiverIDType"] = "1", ["ReceiverID"] = "01010123456", ["Branches_ID"] = "1"
            }.ToString()));
        }

        /// <summary>The screen as its menu in the main window opens it, in a tab of a shown window.</summary>
        static T Open<T>(string user, string menu) where T : Form
        {
            // The menu handlers put screens into Program.tbc, so it is replaced with a tab control
            // hosted in a shown window before the handler runs. The screen is then the first
            // control of the tab the handler selects.
            LoginTests.LogIn(user);
            Ui.Answer = f => true;
            var host = new Form { Width = 1400, Height = 900 };
            Program.tbc = new TabControl { Dock = DockStyle.Fill };
            host.Controls.Add(Program.tbc);
            host.Show();
            Ui.Invoke(new Form_Main(), menu);
            var form = (T)Program.tbc.SelectedTab.Controls[0];
            // The host window closes when the screen is disposed, so it does not outlive the
            // test's using block.
            form.Disposed += (s, e) => host.Close();
            Ui.Pump(100);
            return form;
        }

        static Form_Transfer_money_Remove OpenCancel(string user) { return Open<Form_Transfer_money_Remove>(user, "Menu_Form_Transfer_money_Remove_Click"); }

        static Form_Transfer_updateNew OpenUpdate(string user) { return Open<Form_Transfer_updateNew>(user, "Menu_Transferring_update_Click"); }

        static T C<T>(Form f, string name) where T : class { return Ui.Get<T>(f, name); }

        static string Text(Form f, string name) { return C<Control>(f, name).Text; }

        /// <summary>
        /// Reads the remittance as stored now, so each assertion sees the effect of the handler
        /// just run.
        /// </summary>
        static JObject Remit(string code) { return Ui.Server.FindRemit(code); }

        /// <summary>
        /// Fills REMIT_CODE and runs the search handler. For a paid remittance the handler refuses,
        /// and a message appears in Ui.Dialogs.
        /// </summary>
        static void Find(Form f, string code)
        {
            C<TextBox>(f, "REMIT_CODE").Text = code;
            Ui.Invoke(f, "button_Find_Remiting_Click");
        }

        /// <summary>The text of the newest report viewer; every viewer is closed.</summary>
        static string Printed()
        {
            // Last gives the newest viewer, or an empty string when none opened. All viewers are
            // closed so the next call sees only new ones.
            var views = Application.OpenForms.OfType<Form_Report_View>().ToList();
            string text = views.Count == 0 ? "" : views.Last().reportViewer1.PageText;
            foreach (var v in views) v.Close();
            return text;
        }

        [Fact]
        public void Cancel_AskedWithAReason_ApprovedByTheAdmin_PrintsTheVoucher_AndTheRemittanceCanNoLongerBePaid()
        {
            string code = Sent();
            using (var f = OpenCancel("clerk"))
            {
                Find(f, code);
                Assert.Equal("خالد محمد", Text(f, "BEN_NAME"));
                // Saving without a reason is refused with a message asking for the cancel reason,
                // and CANCEL_NOTE stays null.
                Ui.Invoke(f, "button_Save_Click");
                Assert.Contains("قم بإدخال سبب الإلغـاء", Ui.Dialogs.Last());
                Assert.Null(Remit(code)["CANCEL_NOTE"]);

                C<TextBox>(f, "NOTE").Text = "طلب المرسل";
                Ui.Invoke(f, "button_Save_Click");
                // The clerk's request with a reason only sets STATUS 2 and stores the note. The
                // remittance is not cancelled yet.
                Assert.Equal("2", (string)Remit(code)["STATUS"]);
                Assert.Equal("طلب المرسل", (string)Remit(code)["CANCEL_NOTE"]);

                // Under the admin login the same screen searches again, which enables the approve
                // button. Approval sets DELIVER_STATUS to CANCEL and prints the cancel voucher
                // with the code.
                LoginTests.LogIn("admin");
                Find(f, code);
                Assert.True(C<Button>(f, "button_ِApplay").Enabled);
                Ui.Invoke(f, "button_ِApplay_Click");
                Assert.Equal("CANCEL", (string)Remit(code)["DELIVER_STATUS"]);
                string voucher = Printed();
                Assert.Contains("Report_Cancel_Remit1", voucher);
                Assert.Contains("REMIT_CODE: " + code, voucher);
                // Waits until the form's background worker is idle before the using block disposes
                // the form.
                Ui.WaitFor(() => !C<System.ComponentModel.BackgroundWorker>(f, "backgroundWorker1").IsBusy);
            }
            // Paying out the cancelled remittance is refused: result 0 and a message saying it is
            // cancelled.
            var pay = PayOut(code);
            Assert.Equal(0, (int)pay["result"]);
            Assert.Contains("ملغاة", (string)pay["stMsg"]);
        }

        [Fact]
        public void Update_BeneficiaryNameAndMobile_SavedThenApproved_ShowsOnTheNextSearch_AndPrintsTheNotice()
        {
            string code = Sent();
            using (var f = OpenUpdate("admin"))
            {
                Find(f, code);
                Assert.True(C<Button>(f, "button_Save1").Enabled);
                C<TextBox>(f, "NEW_BEN_NAME").Text = "خالد محمد الصنعاني";
                C<TextBox>(f, "NEW_BEN_MOBILE").Text = "771234567";
                // Save1 stores the request only. BEN_NAME keeps its sent value, and the approve
                // button becomes enabled.
                Ui.Invoke(f, "button_Save1_Click");
                Assert.Equal("خالد محمد", (string)Remit(code)["BEN_NAME"]);
                Assert.True(C<Button>(f, "button_Approv1").Enabled);

                // Approval writes the new name and mobile and prints the update notice holding
                // both. A new search then shows them on the screen.
                Ui.Invoke(f, "button_Approv1_Click");
                Assert.Equal("خالد محمد الصنعاني", (string)Remit(code)["BEN_NAME"]);
                Assert.Equal("771234567", (string)Remit(code)["BEN_MOBILE"]);
                string notice = Printed();
                Assert.Contains("Report_Update_Remit1", notice);
                Assert.Contains("ReceiverName: خالد محمد الصنعاني", notice);
                Assert.Contains("ReceiverPhone: 771234567", notice);

                Find(f, code);
                Assert.Equal("خالد محمد الصنعاني", Text(f, "BEN_NAME"));
                Assert.Equal("771234567", Text(f, "BEN_MOBILE"));
            }
        }

        [Fact]
        public void Update_SavedByTheClerk_IsRefusedToHisApproval_AndWaitsForTheAdmin()
        {
            string code = Sent();
            using (var f = OpenUpdate("clerk"))
            {
                Find(f, code);
                C<TextBox>(f, "NEW_BEN_NAME").Text = "خالد محمد الصنعاني";
                Ui.Invoke(f, "button_Save1_Click");
                // The clerk's own approval is refused with a permission message, and the name is
                // unchanged. After the admin login the same button applies the saved change
                // without another save.
                Ui.Invoke(f, "button_Approv1_Click");
                Assert.Contains("ليس لديك صلاحية لتحقيق تعديل الحوالة", Ui.Dialogs.Last());
                Assert.Equal("خالد محمد", (string)Remit(code)["BEN_NAME"]);

                LoginTests.LogIn("admin");
                Ui.Invoke(f, "button_Approv1_Click");
                Assert.Equal("خالد محمد الصنعاني", (string)Remit(code)["BEN_NAME"]);
                // Called only to close the notice viewer.
                Printed();
            }
        }

        [Fact]
        public void Update_RegionAndAgent_FetchesTheFeeAgain_ThenPaysIntoAnAccount()
        {
            string code = Sent();
            using (var f = OpenUpdate("admin"))
            {
                Find(f, code);
                // Tab 1 holds the destination. Choosing country 967 and region 2 shows
                // panel_TO_DEST and selects agent 1002.
                C<TabControl>(f, "tabControl1").SelectedIndex = 1;
                C<ComboBox>(f, "COUNTRY").SelectedValue = "967";
                C<ComboBox>(f, "RegionId").SelectedValue = "2";
                Assert.True(C<Panel>(f, "panel_TO_DEST").Visible);
                Assert.Equal("1002", C<ComboBox>(f, "ToAgent").SelectedValue.ToString());
                // The fee shown in PaidComm must equal what SendComm returns when called directly
                // with the same destination values, TO_DEST 2 and TO_STATE 1002.
                var fee = JObject.Parse(Ui.Server.Call("SendComm", JsonConvert.SerializeObject(new { USER_ID = "admin", REQUEST_CODE = "x", TRX_ACTIVITY = "1", REMIT_ORDER_ID = 2, SRVC = 0, P_FROM_CURR = 2, TO_DEST = "2", TO_STATE = "1002" })));
                Assert.Equal((string)fee["FeeAmount"], Text(f, "PaidComm"));
                // The 1500 typed here is what ends up in PAID_COMM after Save2 and Approv2.
                C<TextBox>(f, "Add_FEE_AMOUNT").Text = "1500";

                Ui.Invoke(f, "button_Save2_Click");
                Ui.Invoke(f, "button_Approv2_Click");
                Assert.Equal("2", (string)Remit(code)["REGION_ID"]);
                Assert.Equal("1002", (string)Remit(code)["AGENT_ID"]);
                Assert.Equal(1500m, (decimal)Remit(code)["PAID_COMM"]);
                Assert.Contains("Report_Update_Remit1", Printed());

                // Tab 2 switches delivery to the account. Approval stores DELIVER_VIA 2 and
                // BEN_ACCOUNT, and the notice states delivery to that account.
                C<TabControl>(f, "tabControl1").SelectedIndex = 2;
                C<TextBox>(f, "BEN_ACCOUNT").Text = Account;
                Ui.Invoke(f, "button_Save3_Click");
                Ui.Invoke(f, "button_Approv3_Click");
                Assert.Equal("2", (string)Remit(code)["DELIVER_VIA"]);
                Assert.Equal(Account, (string)Remit(code)["BEN_ACCOUNT"]);
                Assert.Contains("DELIVER_VIA: إلى حساب " + Account, Printed());

                Find(f, code);
                // A fresh search shows the delivery text ending in "/" plus the account, and shows
                // the region name for region 2.
                Assert.EndsWith("/" + Account, Text(f, "DELIVER_VIA"));
                Assert.Equal("عدن", Text(f, "RegionIdMe"));
            }
        }

        [Fact]
        public void UpdateScreen_ListsTheBranchsSentRemittances_AndSendsTheSelectedRowsToIbs()
        {
            string code = Sent();
            using (var f = OpenUpdate("admin"))
            {
                var grid = C<DataGridView>(f, "dGV");
                // The list may fill after the handler returns, so WaitFor polls until the new
                // remittance appears. The count label must then equal the row count.
                Ui.Invoke(f, "button_Update_Click");
                Assert.True(Ui.WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["REMIT_CODE"].Value) == code)));
                Assert.Equal(grid.Rows.Count.ToString(), Text(f, "label_RemitCount"));

                // Selecting all and syncing hands each row to the IBS provider, whose Received
                // list records it. TheNumber must equal OUTCOM_SEQ, and the amount arrives as the
                // text 100000.
                C<CheckBox>(f, "check_SelectAll_Sync").Checked = true;
                Ui.Invoke(f, "button_Sync_Click");
                Assert.True(Ui.WaitFor(() => IBSLinkService.IBSoftNetworkProvider.Received.Any(t => t.PublicNumber == code)));
                var sent = IBSLinkService.IBSoftNetworkProvider.Received.Single(t => t.PublicNumber == code);
                Assert.Equal((string)Remit(code)["OUTCOM_SEQ"], sent.TheNumber);
                Assert.Equal("خالد محمد", sent.ReceiverName);
                Assert.Equal("100000", sent.RemittanceAmount);
                // The sync ends with a message reporting how many remittances were synchronised.
                Assert.True(Ui.WaitFor(() => Ui.Dialogs.Any(d => d.Contains("عدد الحوالات التي تم مزامنتها"))));
            }
        }

        [Fact]
        public void APaidRemittance_IsRefused_ByTheUpdateAndTheCancelScreens()
        {
            string code = Sent();
            // The remittance is paid out first, and that must succeed.
            Assert.Equal(1, (int)PayOut(code)["result"]);
            using (var f = OpenUpdate("admin"))
            {
                // Both screens refuse a paid remittance with a message. The update screen disables
                // its panel and save button and shows no beneficiary, and DELIVER_STATUS stays
                // paid.
                Find(f, code);
                Assert.Contains("مصروفة", Ui.Dialogs.Last());
                Assert.False(C<Panel>(f, "panel_Tab1").Enabled);
                Assert.False(C<Button>(f, "button_Save1").Enabled);
                Assert.Equal("", Text(f, "BEN_NAME"));
            }
            using (var f = OpenCancel("admin"))
            {
                Find(f, code);
                Assert.Contains("مصروفة", Ui.Dialogs.Last());
                Assert.False(C<Button>(f, "button_Save").Enabled);
            }
            Assert.Equal("paid", (string)Remit(code)["DELIVER_STATUS"]);
        }
    }
}
