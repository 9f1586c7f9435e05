/*
 * Tests logging in by driving Form_Login as a user would: they fill its boxes and call its private
 * handlers through Ui, then check what the login leaves in Program's static fields and in the
 * local look-up tables. LogIn is the entry point other test files share. It starts Ui, zeroes the
 * privilege fields, nulls eight look-up tables, logs in through Fill and waits until all eight
 * tables are set again. Program's fields are static, so tests depend on this reset rather than on
 * test order.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FendaTec.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Logs in through the real Form_Login as a user does (user name, the first branch of its list, password,
        /// the login button) and waits until the look-ups the login loads are in Program. Starts from a fresh
        /// program's privileges (the login only ever sets them), so a user's own rights are what the test sees.
        /// The form's handle is made without showing it, so its Load (which quits when another test host is
        /// running) stays out of the way.
        /// </summary>
#pragma warning disable xUnit1013 // a helper other test files call, not a test
        public static void LogIn(string user = "admin")
        {
            Ui.Start();
            ClearPrivileges();
            // Nulling the tables first gives the wait below its meaning. A table left from an
            // earlier login would otherwise pass the check before this login had loaded anything.
            Program.DataTable_CountryCode = Program.DataTable_PURPOSE_ID = Program.DataTable_Srvc = Program.DataTable_Srvc_wa = null;
            Program.DataTable_AgentAName = Program.DataTable_SubAccSeq = Program.DataTable_RegionsDtl = Program.DataTable_getAcc = null;
            var login = new Form_Login();
            // The value is not used; creating the handle is the point.
            var handle = login.Handle;
            // The password is read from the server's user record, so LogIn keeps working after a
            // test has changed a user's password on the server.
            Fill(login, user, (string)Ui.Server.User(user)["Password"]);
            // A refused login fails here with every dialog shown so far joined by " | ", so the
            // server's message appears in the failure.
            Assert.True(login.Check_log_user, "login of " + user + " refused: " + string.Join(" | ", Ui.Dialogs));
            Assert.True(Ui.WaitFor(() => Program.DataTable_CountryCode != null && Program.DataTable_PURPOSE_ID != null && Program.DataTable_Srvc != null
                && Program.DataTable_Srvc_wa != null && Program.DataTable_AgentAName != null && Program.DataTable_SubAccSeq != null
                && Program.DataTable_RegionsDtl != null && Program.DataTable_getAcc != null), "look-ups not loaded");
            login.Dispose();
        }
#pragma warning restore xUnit1013

        /// <summary>Types the user name (leaving the box loads the branches), takes the first branch, types the password and logs in.</summary>
        static void Fill(Form_Login login, string user, string pass)
        {
            var branches = Ui.Get<ComboBox>(login, "Branches");
            Ui.Get<TextBox>(login, "txtusername").Text = user;
            // The branches load only when the user box is left. Without this invoke the wait below
            // finds an empty combo and fails.
            Ui.Invoke(login, "txtusername_Leave");
            Assert.True(Ui.WaitFor(() => branches.DataSource != null && branches.Items.Count > 0), "no branches for " + user);
            Ui.Get<TextBox>(login, "txtPass").Text = pass;
            // The count taken before the click lets the wait end on either outcome: success sets
            // Check_log_user and refusal adds a dialog. The wait's result is not asserted, so
            // callers check the outcome themselves.
            int dialogs = Ui.Dialogs.Count;
            Ui.Invoke(login, "button_Login_Click");
            Ui.WaitFor(() => login.Check_log_user || Ui.Dialogs.Count > dialogs);
        }

        /// <summary>
        /// Zeroes the public static int fields of Program that act as rights. These are PAIDSRV,
        /// each name ending in Prv, and each name that prefixes such a field followed by "_". For
        /// example, REMITCASH is cleared because REMITCASH_Ins_Prv exists, and REMITCASH_Ins_Prv is
        /// cleared because it ends in Prv. Other int fields keep their values.
        /// </summary>
        static void ClearPrivileges()
        {
            var ints = typeof(Program).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)).ToList();
            foreach (var f in ints.Where(f => f.Name == "PAIDSRV" || f.Name.EndsWith("Prv") || ints.Any(g => g.Name.StartsWith(f.Name + "_") && g.Name.EndsWith("Prv"))))
                f.SetValue(null, 0);
        }

        /// <summary>
        /// Checks what the admin login sets, then checks that the look-ups are also copied into the
        /// local tables DataAccessLayer reads, with row counts equal to the server's tables.
        /// </summary>
        [Fact]
        public void Login_SetsUserBranchAndPrivileges_AndCachesTheLookupsLocally()
        {
            LogIn("admin");
            Assert.Equal("admin", Program.ID_User);
            Assert.Equal("مدير النظام", Program.name_User);
            Assert.Equal("1", Program.Branches_ID);
            Assert.Equal(1, Program.REMITCASH);
            Assert.Equal(1, Program.REMITCASH_Ins_Prv);
            Assert.NotEqual("", Program.sessionKey);
            Assert.Equal(Ui.Server.Table("currencies").Count, Program.DataTable_Currency.Rows.Count);

            var dcl = new DataAccessLayer();
            // The Country count is polled until it matches the server's. Currency_s and Region are
            // then read only once.
            Assert.True(Ui.WaitFor(() => dcl.SelectData("select * from Country").Rows.Count == Ui.Server.Table("countries").Count));
            Assert.Equal(Ui.Server.Table("currencies").Count, dcl.SelectData("select * from Currency_s").Rows.Count);
            Assert.Equal(Ui.Server.Table("regions").Count, dcl.SelectData("select * from Region").Rows.Count);

            // The next call is served from the local table, not the back end.
            dcl.InsertAndUpdate_Data("insert into Country (CountryID,CountryName) values ('999','بلد محلي')");
            // Row 999 exists only in the local table, so finding it in
            // Program.DataTable_CountryCode after CountryCode runs shows where that call read
            // from.
            new Form_Login().CountryCode();
            Assert.Contains(Program.DataTable_CountryCode.Rows.Cast<System.Data.DataRow>(), r => r["CountryName"].ToString() == "بلد محلي");
        }

        /// <summary>
        /// Unlike LogIn, this test neither clears privileges nor asserts success, because a refusal
        /// is the expected result. The form must stay undisposed with the server's message among
        /// the dialogs.
        /// </summary>
        [Fact]
        public void WrongPassword_ShowsTheServersMessage_AndStaysOnTheLogin()
        {
            Ui.Start();
            var login = new Form_Login();
            var handle = login.Handle;
            Fill(login, "teller", "wrong");
            Assert.False(login.Check_log_user);
            Assert.False(login.IsDisposed);
            Assert.Contains(Ui.Dialogs, d => d.Contains("كلمة المرور غير صحيحة"));
            login.Dispose();
        }

        /// <summary>
        /// The new user's first login with the starting password sets Program.change_pass to "yes"
        /// and already fills ID_User. The test then changes the password through Form_Chang_pass.
        /// </summary>
        [Fact]
        public void ForcedPasswordChange_SavesTheNewPassword_WhichThenLogsIn()
        {
            Ui.Start();
            var login = new Form_Login();
            var handle = login.Handle;
            Fill(login, "newuser", "start123");
            Assert.Equal("yes", Program.change_pass);
            Assert.Equal("newuser", Program.ID_User);
            login.Dispose();

            var change = new Form_Chang_pass();
            change.Show();
            Ui.Get<TextBox>(change, "txtOldPass").Text = "start123";
            Ui.Get<TextBox>(change, "txtNewPass").Text = "new456";
            // The confirmation differs from the new password by one character, so the save must be
            // refused: the form stays open and the server still holds the starting password.
            Ui.Get<TextBox>(change, "txtConfirmPass").Text = "new457";
            Ui.Invoke(change, "button_Save_Click");
            Assert.False(change.IsDisposed);
            Assert.Equal("start123", (string)Ui.Server.User("newuser")["Password"]);

            Ui.Get<TextBox>(change, "txtConfirmPass").Text = "new456";
            Ui.Invoke(change, "button_Save_Click");
            Assert.True(change.IsDisposed);
            // Program.change_pass is static, so it is set back to "no" here rather than carried
            // into the next login.
            Program.change_pass = "no";

            LogIn("newuser");
            Assert.Equal("new456", Program.pass);
            Assert.Equal("موظف جديد", Program.name_User);
            // Once the change is saved, a login with the old password must be refused.
            var again = new Form_Login();
            handle = again.Handle;
            Fill(again, "newuser", "start123");
            Assert.False(again.Check_log_user);
            again.Dispose();
        }

        [Fact]
        public void MainWindow_HidesTheSendMenu_FromAUserWithoutREMITCASH()
        {
            Ui.Start();
            ClearPrivileges();
            var answer = Ui.Answer;
            // Showing Form_Main brings up a login, which this hook fills as the teller. Any other
            // form passed to the hook is simply accepted. The previous hook is kept in answer and
            // put back in finally.
            Ui.Answer = f =>
            {
                var login = f as Form_Login;
                if (login != null) Fill(login, "teller", (string)Ui.Server.User("teller")["Password"]);
                return true;
            };
            var main = new Form_Main();
            try
            {
                main.Show();
                Assert.Equal("teller", Program.ID_User);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "Menu_Send_Money").Available);
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "Menu_Transfer_money").Available);
                Assert.Equal("أحمد الصراف", Ui.Get<ToolStripStatusLabel>(main, "Strip_UserName").Text);

                // The cancel menu refuses a user without REMITCNCL, as its siblings refuse theirs.
                int tabs = Program.tbc.TabCount;
                Ui.Dialogs.Clear();
                Ui.Invoke(main, "Menu_Form_Transfer_money_Remove_Click");
                Assert.Contains(Ui.Dialogs, d => d.Contains("ليس لديك صلاحية لإلغاء الحوالات"));
                Assert.Equal(tabs, Program.tbc.TabCount);

                // Logging off and in as another user shows that user.
                Ui.Answer = f =>
                {
                    var login = f as Form_Login;
                    if (login != null) Fill(login, "admin", (string)Ui.Server.User("admin")["Password"]);
                    return true;
                };
                // Logging off goes back through the hook, which now fills the login as admin, so
                // the status bar must then show admin's name.
                Ui.Invoke(main, "Menu_LogOff_Click");
                Assert.Equal("مدير النظام", Ui.Get<ToolStripStatusLabel>(main, "Strip_UserName").Text);
            }
            finally
            {
                // Program.state_log, the hook and the window are restored even when an assertion
                // fails, so later tests start without this test's login state or answers.
                Program.state_log = "no";
                Ui.Answer = answer;
                main.Dispose();
            }
        }
    }
}
