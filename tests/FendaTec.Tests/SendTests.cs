/*
 * Tests the send screen and its reports the way a teller uses them. Open logs in, makes a new host
 * window with a new Program.tbc and opens the screen through the main window's menu handler. Fill
 * types a cash remittance, Saved reads back what the server stored, and Receipt reads the last
 * report window. Each test begins with Open, which closes leftover report windows and disposes the
 * previous host. What carries across tests is the server's data: several tests save in one Open
 * and find the remittance again after reopening. Open sets Ui.Answer to accept every dialog, and
 * tests replace the hook when a dialog has to be worked.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FendaTec.Tests
{
    /// <summary>The send screen (menu "إصدار حوالة") and its report screen, against the stand-in server.</summary>
    public class SendTests
    {
        /// <summary>
        /// The window of the last Open, kept static so that the next Open can dispose it before
        /// making a new one.
        /// </summary>
        static Form host;

        /// <summary>The menu "إصدار حوالة" of the main window, opening the screen in a tab of a shown window.</summary>
        static Form_Send_Remitances Open()
        {
            LoginTests.LogIn();
            // Leftover report windows are closed so that Receipt, which takes the last open one,
            // reads only the current test's report.
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f is Form_Report_View).ToList()) f.Close();
            if (host != null) host.Dispose();
            host = new Form { Width = 1300, Height = 900 };
            // Program.tbc is replaced by a tab control inside the shown host. The menu handler
            // adds the screen as a tab of it, and the line after the invoke takes that tab's first
            // control.
            Program.tbc = new TabControl { Dock = DockStyle.Fill };
            host.Controls.Add(Program.tbc);
            host.Show();
            Ui.Invoke(new Form_Main(), "Menu_Send_Money_Click");
            var form = (Form_Send_Remitances)Program.tbc.SelectedTab.Controls[0];
            Ui.Pump();
            // Dialogs from logging in and opening the screen are cleared, so assertions on
            // Ui.Dialogs see only what the test itself causes.
            Ui.Dialogs.Clear();
            Ui.Answer = f => true;
            return form;
        }

        /// <summary>
        /// Short form of Ui.Get, reading a named member of the form.
        /// </summary>
        static T C<T>(object form, string name) where T : class { return Ui.Get<T>(form, name); }

        /// <summary>Types a cash remittance as the teller does: destination, amount (the fee follows on leaving it), parties.</summary>
        static void Fill(Form_Send_Remitances form, string region, string amount, string sender, string senderMobile, string ben, string benMobile)
        {
            var country = C<ComboBox>(form, "COUNTRY");
            var regionId = C<ComboBox>(form, "RegionId");
            // The country comes from the region's row in Program.DataTable_Region. For example,
            // region "1" selects the rows with Region_Id = 1 and uses the first row's CountryCode.
            // A region with no row makes the [0] index throw.
            country.SelectedValue = Convert.ToInt32(Program.DataTable_Region.Select("Region_Id = " + region)[0]["CountryCode"]);
            regionId.SelectedValue = Convert.ToInt32(region);
            // Every remittance these tests fill uses currency 886.
            C<ComboBox>(form, "ORIGINATION_CURRENCY").SelectedValue = 886;
            C<TextBox>(form, "ORIGINATION_AMOUNT").Text = amount;
            // The fee and total checks after Fill depend on this invoke. For example, 100000 gives
            // FEE_AMOUNT 1000 in the first test.
            Ui.Invoke(form, "ORIGINATION_AMOUNT_Leave");
            C<TextBox>(form, "SENDER_NAME").Text = sender;
            C<TextBox>(form, "SENDER_MOBILE").Text = senderMobile;
            C<TextBox>(form, "BEN_NAME").Text = ben;
            C<TextBox>(form, "BEN_MOBILE").Text = benMobile;
        }

        /// <summary>
        /// Looks up the code shown in REMIT_CODE, which the screen fills only after a save
        /// succeeds, as the first test checks.
        /// </summary>
        static JObject Saved(Form_Send_Remitances form) { return Ui.Server.FindRemit(C<TextBox>(form, "REMIT_CODE").Text); }

        /// <summary>The receipt window last opened (rendered as the viewer renders it when shown).</summary>
        static string Receipt()
        {
            var view = Application.OpenForms.OfType<Form_Report_View>().LastOrDefault();
            Assert.NotNull(view);
            // A viewer whose page text is still empty is refreshed once to render it; one that is
            // already rendered is read as it is.
            if (view.reportViewer1.PageText == "") view.reportViewer1.RefreshReport();
            return view.reportViewer1.PageText;
        }

        /// <summary>
        /// 100000 gives a fee of 1000 and a total of 101000. The first save is refused for the
        /// empty beneficiary name and leaves REMIT_CODE empty; the second save stores the
        /// remittance. The receipt prints the total 101000 as "101,000.00".
        /// </summary>
        [Fact]
        public void IssueCashRemittance_ShowsCodeAndStatus_AndPrintsTheReceipt()
        {
            var form = Open();
            Fill(form, "1", "100000", "صالح أحمد", "777000111", "", "733000111");
            Assert.Equal("1000", C<TextBox>(form, "FEE_AMOUNT").Text);
            Assert.Equal("101000", C<TextBox>(form, "Total_AMOUNT").Text);
            // The amount-in-words label must equal Program.CONV_CHAR for the same amount and
            // currency name.
            Assert.Equal(Program.CONV_CHAR("100000", "ريال يمني", "ريال يمني"), C<Label>(form, "label_ORIGINATION_AMOUNT").Text);

            Ui.Invoke(form, "button_Save_Click");
            Assert.Contains(Ui.Dialogs, d => d.Contains("قم بإدخال أسم المستلم"));
            Assert.Equal("", C<TextBox>(form, "REMIT_CODE").Text);

            C<TextBox>(form, "BEN_NAME").Text = "خالد محمد";
            Ui.Invoke(form, "button_Save_Click");
            var stored = Saved(form);
            Assert.NotNull(stored);
            Assert.Equal("خالد محمد", (string)stored["BEN_NAME"]);
            Assert.Equal("PENDING", C<Label>(form, "DeliverStatus").Text);
            Assert.Equal("1", C<Label>(form, "Status").Text);
            Assert.Equal((string)stored["REMIT_SEQ"], C<TextBox>(form, "REMIT_SEQ").Text);
            var receipt = Receipt();
            Assert.Contains("Report_Send_Remit1", receipt);
            Assert.Contains("REMIT_CODE: " + stored["REMIT_CODE"], receipt);
            Assert.Contains("ORIGINATION_AMOUNT: 101,000.00", receipt);
        }

        [Fact]
        public void SenderAndBeneficiary_FillByMobile_FromEarlierRemittances()
        {
            var form = Open();
            Fill(form, "1", "50000", "عبدالله ناصر", "777222333", "منى علي", "733222333");
            Ui.Invoke(form, "button_Save_Click");
            Assert.NotNull(Saved(form));

            // The beneficiary's box is left while the sender's look-up still waits: each fills its own party.
            form = Open();
            C<TextBox>(form, "SENDER_MOBILE").Text = "777222333";
            // The sender's leave handler is called with the mobile box as sender. The
            // beneficiary's handler is called before any waiting, so both look-ups are pending
            // together, and the single wait needs both names to arrive in their own boxes.
            Ui.Invoke(form, "SENDER_NAME_Leave", C<TextBox>(form, "SENDER_MOBILE"), EventArgs.Empty);
            C<TextBox>(form, "BEN_MOBILE").Text = "733222333";
            Ui.Invoke(form, "BEN_MOBILE_Leave");
            Assert.True(Ui.WaitFor(() => C<TextBox>(form, "SENDER_NAME").Text == "عبدالله ناصر" && C<TextBox>(form, "BEN_NAME").Text == "منى علي"));

            // Tab out of the address with no country chosen moves on.
            C<ComboBox>(form, "COUNTRY").SelectedIndex = -1;
            // There is no assertion after these two calls, so the test passes as long as neither
            // handler throws when no country is chosen.
            Ui.Invoke(form, "COUNTRY_PreviewKeyDown", C<TextBox>(form, "BEN_ADDRESS"), new PreviewKeyDownEventArgs(Keys.Tab));
            Ui.Invoke(form, "BEN_ADDRESS_Leave");
        }

        [Fact]
        public void AccountSender_PicksTheAccount_SeesBalanceAndSignature()
        {
            var form = Open();
            C<RadioButton>(form, "radioButton_account").Checked = true;
            // This hook works the two dialogs of the account flow. In Form_get_accounts it selects
            // the row with the wanted account number and presses OK; First throws if that account
            // is not listed. In Form_SIG_PIC it asserts that a picture is shown, then presses OK.
            Ui.Answer = f =>
            {
                var grid = Ui.All(f).OfType<DataGridView>().FirstOrDefault();
                if (f is Form_get_accounts)
                {
                    var row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["accountNumber"].Value.ToString() == "1-10001-886-2101-0");
                    grid.CurrentCell = row.Cells[0];
                    Ui.Invoke(f, "button_OK_Click");
                }
                else if (f is Form_SIG_PIC)
                {
                    Assert.Contains(Ui.All(f), c => c is PictureBox && ((PictureBox)c).Image != null);
                    Ui.Invoke(f, "button_OK_Click");
                }
                return true;
            };
            Ui.Invoke(form, "view_SENDER_ACC_ID_Click");
            Assert.Equal("1-10001-886-2101-0", C<TextBox>(form, "SENDER_ACCOUNT").Text);
            Assert.Equal("محمد علي الحداد - ريال يمني", C<TextBox>(form, "SENDER_NAME").Text);
            Assert.True(C<Button>(form, "button_Show_SIG_PIC").Visible);

            Ui.Invoke(form, "button_viewAmount_SENDER_ACC_Click");
            // s_CRNT_BAL is read by name from the form. It must match the server's balance for the
            // account and also appear in a shown dialog.
            var balance = (decimal)C<object>(form, "s_CRNT_BAL");
            Assert.Equal(Ui.Server.Balance("1-10001-886-2101-0"), balance);
            Assert.Contains(Ui.Dialogs, d => d.Contains(balance.ToString()));
            Ui.Invoke(form, "button_Show_SIG_PIC_Click");
            // signTrue reads 1 once the signature has been shown.
            Assert.Equal(1, (int)C<object>(form, "signTrue"));
        }

        [Fact]
        public void SentList_LoadsSearchesAndLoadsARow()
        {
            var form = Open();
            Fill(form, "1", "70000", "سمير حسن", "777333444", "هدى سالم", "733333444");
            Ui.Invoke(form, "button_Save_Click");
            string code = C<TextBox>(form, "REMIT_CODE").Text;

            form = Open();
            var grid = C<DataGridView>(form, "dGV");
            Ui.Invoke(form, "button_Update_Click");
            Assert.True(Ui.WaitFor(() => grid.Rows.Count > 0));
            // Typing in the search box filters the grid immediately. At least one row must remain,
            // and every remaining row must carry the searched beneficiary name.
            C<TextBox>(form, "textBox_Search").Text = "هدى سالم";
            Assert.True(grid.Rows.Count >= 1 && grid.Rows.Cast<DataGridViewRow>().All(r => r.Cells["BEN_FIRST_NAME"].Value.ToString() == "هدى سالم"));
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["REMIT_CODE"].Value.ToString() == code).Index;
            // A click is raised on the REMIT_CODE cell of the saved remittance's row, which loads
            // that remittance into the screen's boxes.
            Ui.Invoke(form, "dGV_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["REMIT_CODE"].Index, row));
            Assert.Equal(code, C<TextBox>(form, "REMIT_CODE").Text);
            Assert.Equal("سمير حسن", C<TextBox>(form, "SENDER_NAME").Text);
            Assert.Equal("70000", C<TextBox>(form, "ORIGINATION_AMOUNT").Text);
            Assert.True(C<Button>(form, "button_Print").Enabled);

            // Enter in the description of the shown remittance saves nothing.
            int sent = Ui.Server.Table("remittances").Count;
            Ui.Invoke(form, "PURPOSE_DESCRIPTION_KeyDown", C<TextBox>(form, "PURPOSE_DESCRIPTION"), new KeyEventArgs(Keys.Enter));
            Assert.Equal(sent, Ui.Server.Table("remittances").Count);
            Assert.Equal(code, C<TextBox>(form, "REMIT_CODE").Text);
        }

        /// <summary>
        /// The fee saved with a remittance must survive reloading it. Leaving the amount again does
        /// not change the fee, a save through Edit keeps it with FEE_CHANGED "0", and the approval
        /// receipt shows it as AgentCommission in #,##0.00 form (a fee of 1000 would print as
        /// "1,000.00").
        /// </summary>
        [Fact]
        public void RemittanceLoadedFromTheSentList_KeepsItsFee_OnLeavingTheAmount_InTheEditAndTheReceipt()
        {
            var form = Open();
            Fill(form, "4", "200000", "فهد علي", "777666777", "سلوى فهد", "733666777");
            Ui.Invoke(form, "button_Save_Click");
            var stored = Saved(form);
            string fee = C<TextBox>(form, "FEE_AMOUNT").Text;

            form = Open();
            var grid = C<DataGridView>(form, "dGV");
            Ui.Invoke(form, "button_Update_Click");
            Assert.True(Ui.WaitFor(() => grid.Rows.Count > 0));
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["REMIT_CODE"].Value.ToString() == (string)stored["REMIT_CODE"]).Index;
            Ui.Invoke(form, "dGV_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["REMIT_CODE"].Index, row));
            Ui.Invoke(form, "ORIGINATION_AMOUNT_Leave");
            Assert.Equal(fee, C<TextBox>(form, "FEE_AMOUNT").Text);

            // The first Edit click opens the remittance for editing and the second saves it, as
            // the next test shows by changing a name between the two clicks.
            Ui.Invoke(form, "button_Edit_Click");
            Ui.Invoke(form, "button_Edit_Click");
            Assert.Equal(fee, (string)stored["FEE_AMOUNT"]);
            Assert.Equal("0", (string)stored["FEE_CHANGED"]);
            // The handler name has a mark after the underscore, and Ui.Invoke must be given the
            // name exactly as written.
            Ui.Invoke(form, "button_ِApprov_Click");
            Assert.Contains("AgentCommission: " + Convert.ToDecimal(fee).ToString("#,##0.00"), Receipt());
        }

        [Fact]
        public void PendingRemittance_IsEdited_Approved_Printed_OrCancelled()
        {
            var form = Open();
            Fill(form, "4", "200000", "ماجد سعيد", "777444555", "وليد عمر", "733444555");
            Ui.Invoke(form, "button_Save_Click");
            var stored = Saved(form);
            // A fresh save is stored with STATUS "0" and can be approved; approval changes the
            // status to "1" on the server and on the screen.
            Assert.Equal("0", (string)stored["STATUS"]);
            Assert.True(C<Button>(form, "button_ِApprov").Enabled);

            Ui.Invoke(form, "button_Edit_Click");
            C<TextBox>(form, "BEN_NAME").Text = "وليد عمر الشامي";
            Ui.Invoke(form, "button_Edit_Click");
            Assert.Equal("وليد عمر الشامي", (string)stored["BEN_NAME"]);

            Ui.Invoke(form, "button_ِApprov_Click");
            Assert.Equal("1", (string)stored["STATUS"]);
            Assert.Equal("1", C<Label>(form, "Status").Text);
            Assert.Contains("ReceiverName: وليد عمر الشامي", Receipt());
            // Report windows are closed before the reprint so that Receipt reads the reprint,
            // which carries P_image_copy 2.
            foreach (var f in Application.OpenForms.OfType<Form_Report_View>().ToList()) f.Close();
            Ui.Invoke(form, "button_Print_Click");
            Assert.Contains("P_image_copy: 2", Receipt());

            // A second remittance is saved only to be cancelled. Cancelling sets DELIVER_STATUS to
            // CANCEL on the server and on the screen.
            form = Open();
            Fill(form, "4", "30000", "ماجد سعيد", "777444555", "ريم عمر", "733444666");
            Ui.Invoke(form, "button_Save_Click");
            stored = Saved(form);
            Ui.Invoke(form, "button_Remove_Remit_Click");
            Assert.Equal("CANCEL", (string)stored["DELIVER_STATUS"]);
            Assert.Equal("CANCEL", C<Label>(form, "DeliverStatus").Text);
        }

        [Fact]
        public void Reports_SentAndReceivedBetweenDates_AndVoucherReprint()
        {
            var form = Open();
            Fill(form, "1", "40000", "نبيل فؤاد", "777555666", "سعاد نبيل", "733555666");
            Ui.Invoke(form, "button_Save_Click");
            string code = C<TextBox>(form, "REMIT_CODE").Text;

            var report = new Form_Report_Remit_Transfer_User { fromForm = 1 };
            report.Show();
            // Details print first with the form's default dates and must include the code just
            // saved; the totals report follows.
            Ui.Invoke(report, "buttonPrintDetils_Click");
            Assert.Contains(code, Receipt());
            Ui.Invoke(report, "buttonPrintTotal_Click");
            Assert.Contains("Report_Remits_send_Totals", Receipt());
            // Switching to radioButton2 with both dates on the same past day must produce the
            // no-paid-remittances message. The dialogs are cleared first so that only this message
            // is checked.
            C<RadioButton>(report, "radioButton2").Checked = true;
            C<DateTimePicker>(report, "FromDate").Value = C<DateTimePicker>(report, "toDate").Value = new DateTime(2021, 1, 1);
            Ui.Dialogs.Clear();
            Ui.Invoke(report, "buttonPrintDetils_Click");
            Assert.Contains(Ui.Dialogs, d => d.Contains("لا توجد حوالات مصروفة"));
            C<TextBox>(report, "remitCode").Text = code;
            // Reprinting the voucher by code opens the same receipt report that a new send prints,
            // with the beneficiary's name.
            Ui.Invoke(report, "button_printVoucher_Click");
            var voucher = Receipt();
            Assert.Contains("Report_Send_Remit1", voucher);
            Assert.Contains("ReceiverName: سعاد نبيل", voucher);
            report.Close();
        }

        [Fact]
        public void HandEditedFee_OutsideMinMax_IsRefused()
        {
            var form = Open();
            Fill(form, "1", "100000", "صالح أحمد", "777000111", "خالد محمد", "733000111");
            C<CheckBox>(form, "check_Edit_FEE_AMOUNT").Checked = true;
            C<TextBox>(form, "FEE_AMOUNT").Text = "25000";
            // With hand editing on, 25000 exceeds the allowed maximum for 100000, so it is refused
            // and the computed 1000 is put back. 800 is then accepted, and the total becomes
            // 100000 + 800 = 100800.
            Ui.Invoke(form, "FEE_AMOUNT_Leave");
            Assert.Contains(Ui.Dialogs, d => d.Contains("مبلغ العمولة أكبر من الحد المسموح به"));
            Assert.Equal("1000", C<TextBox>(form, "FEE_AMOUNT").Text);
            C<TextBox>(form, "FEE_AMOUNT").Text = "800";
            Ui.Invoke(form, "FEE_AMOUNT_Leave");
            Assert.Equal("100800", C<TextBox>(form, "Total_AMOUNT").Text);
        }

        [Fact]
        public void FeeTakenFromTheAmount_PaysTheAmountLessTheFee()
        {
            var form = Open();
            Fill(form, "1", "100000", "صالح أحمد", "777000111", "خالد محمد", "733000111");
            // With the fee taken from the amount, 100000 pays out 100000 − 1000 = 99000. The
            // sender's total stays 100000, and the stored PAY_AMOUNT is 99000.
            C<CheckBox>(form, "CHe_FEE_FROM_REMIT_AMOUNT").Checked = true;
            Assert.Equal("99000", C<TextBox>(form, "TRANSACTION_AMOUNT").Text);
            Assert.Equal("100000", C<TextBox>(form, "Total_AMOUNT").Text);
            Ui.Invoke(form, "button_Save_Click");
            Assert.Equal(99000, (double)Saved(form)["PAY_AMOUNT"]);
        }
    }
}
