/*
 * Runs the main window of a desktop client. On load it builds a right-to-left tab control inside
 * panel2, writes bundled helper files next to the process when they are absent, runs the login
 * dialog, fills the status-bar labels, and hides each menu item whose permission flag on Program
 * is 0. Menu handlers check those flags again and open each feature form as an embedded tab;
 * tab_show reuses a tab with the same caption, and AddNewTab creates one only when none matches.
 * Lookup loaders read a table from the local database through DataAccessLayer. When that table is
 * empty, they fetch the rows from the web service through Select_DataInWebServeice, copy them into
 * the local table, and publish the result in a shared Program DataTable. Background threads and
 * workers run some loaders, keep the clock and scrolling ticker moving, and poll for pending
 * mobile requests to raise a tray balloon.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using FendaTec.SAD;
using Newtonsoft.Json;

namespace FendaTec
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// Gate for timer_Tick. While true, a tick may start backgroundWorker_Notify. A tick that
        /// finds the worker still busy sets it to false, so later ticks do nothing until
        /// RunWorkerCompleted or a failing tick sets it back to true.
        /// </summary>
        public bool ReExecute = true;
        public Form_Main()
        {
            InitializeComponent();
        }
        #region كود اضافة صفحة جديدة إلى مستطيل من الصفحات
        /// <summary>
        /// Embeds a form as a child of a new TabPage in Program.tbc, captioned with the form's
        /// Text, and selects that page. Program.tbc must already exist, so Form_Main_Load has to
        /// run first. Any exception is swallowed, so a failure simply leaves no tab and shows no
        /// message.
        /// </summary>
        private void AddNewTab(Form frm)
        {
            try
            {
                TabPage tb = new TabPage(frm.Text);
                tb.BackColor = Color.White;



                tb.AutoScroll = true;
                // The form must stop being top-level before it can be parented; WinForms refuses
                // to add a top-level form to another control's collection.
                frm.TopLevel = false;
                frm.Parent = tb;
                frm.Visible = true;
                Program.tbc.TabPages.Add(tb);
                // Docking to Top stretches the form to the tab's width and lets the layout engine
                // place it along the top edge.
                frm.Dock = DockStyle.Top;
                // Centre offset from the tab and form sizes. For example, an 800x600 tab and a
                // 600x400 form give (100, 100).
                frm.Location = new Point((tb.Width - frm.Width) / 2, (tb.Height - frm.Height) / 2);
                // Bringing the page to the front shows the newly opened form at once.
                Program.tbc.SelectedTab = tb;
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// Local database access used by the lookup loaders. The loaders started in Form_Main_Load
        /// share this one instance from separate threads.
        /// </summary>
        DataAccessLayer DCL = new DataAccessLayer();
        /// <summary>
        /// Web-service client used by Select_DataInWebServeice. format_batch_Agent and getReqCount
        /// build their own Class2 instances instead of using this one.
        /// </summary>
        Class2 cl = new Class2();
        public bool Start_Sync_Threed = false;
        private bool get_TheNumber = false;
        private int TheNumber = 0;

        /// <summary>
        /// Turns any value into text and doubles every single quote, so the result can sit inside a
        /// single-quoted SQL literal. For example, O'Neil becomes O''Neil. Convert.ToString returns
        /// an empty string for null and for DBNull, so missing column values are inserted as ''.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Start-up sequence: create the tab host, restore bundled files, log in, and only then
        /// populate labels, start the loaders and hide menus. Every tab-opening handler depends on
        /// Program.tbc, which is created first here.
        /// </summary>
        private void Form_Main_Load(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.White;
            #region الكود الخاص بانشاء جزء اضافة الصفحات الجديدة
            // Create a TabControl and add it to the form
            Program.tbc = new TabControl();
            // Set the Dock to fill all the space in the Form.
            Program.tbc.Dock = DockStyle.Fill;
            // RightToLeftLayout mirrors the tab strip only when RightToLeft is Yes, so both
            // settings are needed to lay the tabs out from the right.
            Program.tbc.RightToLeft = RightToLeft.Yes;
            Program.tbc.RightToLeftLayout = true;
            Program.tbc.BackColor = Color.White;

            // panel2 is the only place feature forms appear. AddNewTab, tab_show, rem and the
            // double-click handler all work on this same Program.tbc instance.
            panel2.Controls.Add(Program.tbc);
            #endregion
            #region  تركيب الملفات الناقصة عند نشخ النسخة الجديدة والتي يعجز النظام عن تنفيذها لوحدها
            try
            {

                // Each missing file is written from an embedded resource into
                // Environment.CurrentDirectory, which is the process working directory and need
                // not be the executable folder. Each file has its own try block, so a failure on
                // one file does not stop the others.
                if (!File.Exists(Environment.CurrentDirectory + "\\UpdateSys.exe"))
                {
                    // Invoke runs the write synchronously on the UI thread. Load already runs
                    // there, so the write completes before the next check.
                    this.Invoke((MethodInvoker)(() =>
                    {
                        File.WriteAllBytes(Environment.CurrentDirectory + "\\UpdateSys.exe", FendaTec.Properties.Resources.UpdateSys);
                    }));
                }
            }
            catch
            {

            }
            try
            {

                if (!File.Exists(Environment.CurrentDirectory + "\\Interop.WIA.dll"))
                {

                    this.Invoke((MethodInvoker)(() =>
                    {
                        File.WriteAllBytes(Environment.CurrentDirectory + "\\Interop.WIA.dll", FendaTec.Properties.Resources.Interop_WIA);
                    }));
                }
            }
            catch
            {

            }
            try
            {

                if (!File.Exists(Environment.CurrentDirectory + "\\System.Net.Http.dll"))
                {

                    this.Invoke((MethodInvoker)(() =>
                    {
                        File.WriteAllBytes(Environment.CurrentDirectory + "\\System.Net.Http.dll", FendaTec.Properties.Resources.System_Net_Http);
                    }));
                }
            }
            catch
            {

            }
            try
            {

                // This file is only checked, not restored. When it is missing, a
                // missing-system-files message is shown and loading carries on.
                if (!File.Exists(Environment.CurrentDirectory + "\\sysrc.dll"))
                {

                    MessageBox.Show("ملفات النظام ناقصة");
                }
            }
            catch
            {

            }
            #endregion

            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = FendaTec.Properties.Resources.BackGround;
            try
            {
            }
            catch
            {

            }
            this.Text = "شركة الأفق للصرافة والتحويلات ";
            // Modal login. Check_log_user reports success. On failure the message loop is told to
            // end.
            Form_Login From_login = new Form_Login();
            From_login.ShowDialog();
            if (!From_login.Check_log_user)
            {
                Application.ExitThread();
                Application.Exit();
            }
            // Disposing right after ShowDialog is needed, because a form shown modally is not
            // disposed when it closes.
            From_login.Dispose();

            // When state_log is "yes", everything below is skipped: the status labels, the forced
            // password change, the background loaders and all menu hiding. Menu_LogOff_Click sets
            // this value to "yes".
            if (Program.state_log == "yes")
            {

            }
            else
            {
                // A forced password change is followed by a second login with the new password.
                // The result of that second login is not checked before the code continues.
                if (Program.change_pass == "yes")
                {
                    Form_Chang_pass Form_pass = new Form_Chang_pass();
                    Form_pass.ShowDialog();
                    Form_pass.Dispose();
                    Form_Login From_login11 = new Form_Login();
                    From_login11.ShowDialog();
                    if (From_login11.Check_log_user)
                    {
                    }
                    From_login11.Dispose();
                }


                // These values are filled in by the login form. They are shown in the status strip
                // at the bottom of the window.
                Strip_Branches_Name.Text =  Program.Branches_Name;
                Strip_UserName.Text =  Program.name_User;
                Strip_date.Visible = true;
                strip_version.Text = Program.AppVer;
                Strip_date.Text = Program.sysDate;
                // An empty session key only produces a short message box. Start-up continues
                // afterwards.
                if(Program.sessionKey==string.Empty)
                {
                    MessageBox.Show("non");
                }
                
                //========================================================
                try
                {
                    // Each loader runs on its own background thread, so the window appears without
                    // waiting for database or web calls. IsBackground lets the process exit
                    // without joining these threads. The loaders run in no fixed order. Code that
                    // reads the Program tables they fill may see null until each loader finishes.
                    new Thread((ThreadStart)(() =>
                    {
                        SENDER_NATIONALITY();
                    }))
                    { IsBackground = true }.Start();
                }
                catch
                {

                }
                try
                {
                    new Thread((ThreadStart)(() =>
                    {
                        BEN_NATIONALITY();
                    }))
                    { IsBackground = true }.Start();
                }
                catch
                {

                }
                try
                {

                    new Thread((ThreadStart)(() =>
                    {
                        format_batch_Agent();
                    }))
                    { IsBackground = true }.Start();

                }
                catch
                {

                }
                try
                {

                    new Thread((ThreadStart)(() =>
                    {
                        get_Curr_Me();
                    }))
                    { IsBackground = true }.Start();
                }
                catch
                {

                }
                try
                {

                    new Thread((ThreadStart)(() =>
                    {
                        RegionsDtl();
                    }))
                    { IsBackground = true }.Start();
                }
                catch
                {

                }

                #region اخفاء قوائم الحوالات
                // Remittance menus are hidden one flag at a time: a flag of 0 hides the matching
                // item and any other value leaves it visible.
                if (Program.REMITCASH == 0)
                {
                    this.Menu_Send_Money.Visible = false;
                }
                if (Program.REMITRECIV == 0)
                {
                    this.Menu_Transfer_money.Visible = false;
                }
                if (Program.REMITUPD == 0)
                {
                    this.Menu_Transferring_update.Visible = false;
                }
                if (Program.REMITCNCL == 0)
                {
                  this.Menu_Form_Transfer_money_Remove.Visible = false;
                }
                if (Program.REMITREQST == 0)
                {
                  this.Menu_Transfer_requests.Visible = false;
                }
                #endregion
                // Paired flags hide the menu only when both are 0. The Click handlers below use
                // the matching test, opening the form when either flag is 1.
                if (Program.interBranch_Kabth == 0 && Program.SANAD_KABTH == 0)
                { Menu_cashIn.Visible = false; }

                if (Program.SANAD_SARF == 0 && Program.interBranch_Sarf == 0)
                { Menu_cashOut.Visible = false; }

                if (Program.FundsInventory == 0)
                { Menu_fundInventory.Visible = false; }

                if (Program.FUND_TO_TREASURY == 0 && Program.TREASURY_TO_FUND == 0 && Program.FUND_TREASURY_APPROVAL == 0)
                { Menu_fundsTreasuries.Visible = false; }

                if (Program.TransferFromToAccount == 0)
                { Menu_transferFromToAcc.Visible = false; }


                if (Program.REMITREQST == 0)
                {
                    this.Menu_Transfer_requests.Visible = false;
                }
                if (Program.REMITREQST == 0)
                {
                    this.Menu_Transfer_requests.Visible = false;
                }
                if (Program.REMITREQST == 0)
                {
                    this.Menu_Transfer_requests.Visible = false;
                }
                if (Program.REMITREQST == 0)
                {
                    this.Menu_Transfer_requests.Visible = false;
                }


                #region اخفاء قائمة البحث والقيود
                // QuryMontring only affects visibility. Menu_SearchAndQure_Click does not check it
                // again.
                if (Program.QuryMontring == 0)
                {
                    this.Menu_SearchAndQure.Visible = false;
                }
                #endregion
                #region اخفاء قائمة بيع وشراء العملات
                if (Program.SELLB_CURR == 0 && Program.SELLB_CURRACC == 0)
                {
                    this.Menu_Buy_CURR.Visible = false;
                }
                #endregion
                #region اخفاء مصادقة الحسابات
                // The endorsements menu is hidden only when both the inter-branch and the ordinary
                // authentication flags are 0. Its Click handler checks neither flag.
                if (Program.AccountsAuthentication_interBranch == 0 && Program.AccountsAuthentication == 0)
                {
                    this.Menu_Endendorsements.Visible = false;
                }
                #endregion
                #region اخفاء استعلام الوكلاء
                // AGENTQUERY controls visibility only. Menu_Find_Agent_Click opens its form
                // without checking it again.
                if (Program.AGENTQUERY == 0)
                {
                    this.Menu_Find_Agent.Visible = false;
                }
                #endregion
                #region اخفاء سداد الخدمات
                // PAIDSRV controls only this menu's visibility. The SadadServices_Click handler
                // opens TpoUp_New without checking it.
                if (Program.PAIDSRV == 0)
                {
                    this.Menu_SadadServices.Visible = false;
                }
                #endregion
                #region اخفاء مستخدمي الموبايل
                if (Program.mobileReq == 0)
                {
                    this.Menu_MobileRequest.Visible = false;
                }
                #endregion
                #region  اخفاء ملفات السداد
                // The top-up files menu stays visible if either topUpFiles or topUpFilesBoxes is
                // 1, matching the test in Menu_topUpFiles_Click.
                if (Program.topUpFiles == 0 && Program.topUpFilesBoxes == 0)
                {
                    this.Menu_topUpFiles.Visible = false;
                }
                #endregion
                #region اخفاء كشف الحساب
                if (Program.accStatment == 0)
                {
                    this.Menu_AccountStatement.Visible = false;
                }
                #endregion
                #region اختبار طلبات الموبايل
                // Users allowed to handle mobile requests see the note label.
                // backgroundWorker_Notify_DoWork writes its alert text there, and clicking it
                // opens the requests tab.
                if (Program.mobileReq == 1)
                {
                    toolStripStatusLabel_note.Visible = true;
                }
                #endregion
            }
        }
        /// <summary>
        /// Cache-or-fetch loader for countries. It reads the local Country table and publishes it
        /// when it has rows. Otherwise it fetches from the service and inserts each row locally, so
        /// the next start reads the local copy. If the service returns nothing,
        /// Program.DataTable_CountryCode becomes null, the inner loop throws on Rows and that
        /// exception is swallowed.
        /// </summary>
        public void CountryCode()
        {
            try
            {
                DataTable dta = DCL.SelectData("select CountryID, CountryName from Country  ");
                if (dta.Rows.Count != 0)
                {
                    Program.DataTable_CountryCode = dta;  // استرجاع البيانات من قواعد البيانات المحلية
                }
                else
                {
                    // Every service call here sends the user id, MAC address and PC name so the
                    // service can identify the caller. Some requests add extra fields.
                    var input = new
                    {
                        userId = Program.ID_User,
                        MACAdd = Program.MAC_Address,
                        PCName = Program.PCNAME
                    };
                    Program.DataTable_CountryCode = Select_DataInWebServeice("getCountries", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_CountryCode.Rows.Count; i++)
                        {
                            // Each row becomes one insert with both values quoted through SqlText.
                            // The bool result is ignored, so a failed insert leaves a partial
                            // local cache that is still non-empty on the next start.
                            bool bo = DCL.InsertAndUpdate_Data("insert into Country (CountryID,CountryName) values ('" + SqlText(Program.DataTable_CountryCode.Rows[i]["CountryID"]) + "','" + SqlText(Program.DataTable_CountryCode.Rows[i]["CountryName"]) + "')");
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {

            }
        }
        // =====================================
        public void SENDER_NATIONALITY()
        {
            try
            {
            }
            catch
            {

            }
        }
        // =====================================
        public void BEN_NATIONALITY()
        {

        }
        // =====================================
        public void getPurposes()
        {
            // Same cache-or-fetch pattern for transfer purposes. Local rows are ordered by
            // PurPose_id, while fetched rows keep the order the service returned.
            try
            {
                DataTable dta = DCL.SelectData("select PurPose_id,PurPose_AR_name from Purposes order by PurPose_id");
                if (dta.Rows.Count != 0)
                {
                    Program.DataTable_PURPOSE_ID = dta;  // استرجاع البيانات من قواعد البيانات المحلية
                }
                else
                {
                    var input = new
                    {
                        userId = Program.ID_User,
                        MACAdd = Program.MAC_Address,
                        PCName = Program.PCNAME
                    };
                    // When the local Purposes table is empty, the list comes from the getPurposes
                    // endpoint and then fills that table for later starts.
                    Program.DataTable_PURPOSE_ID = Select_DataInWebServeice("getPurposes", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_PURPOSE_ID.Rows.Count; i++)
                        {
                            bool bo = DCL.InsertAndUpdate_Data("insert into Purposes (PurPose_id ,PurPose_AR_name) values ('" + SqlText(Program.DataTable_PURPOSE_ID.Rows[i]["PurPose_id"]) + "','" + SqlText(Program.DataTable_PURPOSE_ID.Rows[i]["PurPose_AR_name"]) + "')");
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {

            }
        }
        // =====================================
        public void getSrvc()
        {
            // Same cache-or-fetch pattern for the Srvc table, carrying five columns per row: CODE,
            // DESC_ARAB, LENGTH, toLength and showImage.
            try
            {
                DataTable dta = DCL.SelectData("select CODE,DESC_ARAB,LENGTH,toLength,showImage from Srvc order by CODE");
                if (dta.Rows.Count != 0)
                {
                    Program.DataTable_Srvc = dta;  // استرجاع البيانات من قواعد البيانات المحلية
                }
                else
                {
                    var input = new
                    {
                        userId = Program.ID_User,
                        MACAdd = Program.MAC_Address,
                        PCName = Program.PCNAME
                    };
                    Program.DataTable_Srvc = Select_DataInWebServeice("getSrvc", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_Srvc.Rows.Count; i++)
                        {
                            // The fetched row is read with "ShowImage" while the local select uses
                            // "showImage". DataRow name lookup falls back to a case-insensitive
                            // match when the exact case is absent, so either spelling finds the
                            // column.
                            bool bo = DCL.InsertAndUpdate_Data("insert into Srvc (CODE,DESC_ARAB,LENGTH,toLength,showImage) values ('" + SqlText(Program.DataTable_Srvc.Rows[i]["CODE"]) + "','" + SqlText(Program.DataTable_Srvc.Rows[i]["DESC_ARAB"]) + "','" + SqlText(Program.DataTable_Srvc.Rows[i]["LENGTH"]) + "','" + SqlText(Program.DataTable_Srvc.Rows[i]["toLength"]) + "','" + SqlText(Program.DataTable_Srvc.Rows[i]["ShowImage"]) + "')");
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {

            }
        }
        // =====================================
        public void getSrvc_Wa()
        {
            // Same cache-or-fetch pattern for Srvc_wa. It has the same five columns as Srvc but is
            // filled from a different endpoint.
            try
            {
                DataTable dta = DCL.SelectData("select CODE,DESC_ARAB,LENGTH,toLength,showImage from Srvc_wa order by CODE");
                if (dta.Rows.Count != 0)
                {
                    Program.DataTable_Srvc_wa = dta;  // استرجاع البيانات من قواعد البيانات المحلية
                }
                else
                {
                    var input = new
                    {
                        userId = Program.ID_User,
                        MACAdd = Program.MAC_Address,
                        PCName = Program.PCNAME
                    };
                    // Srvc_wa is filled from the getSrvc1 endpoint, not from getSrvc.
                    Program.DataTable_Srvc_wa = Select_DataInWebServeice("getSrvc1", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_Srvc_wa.Rows.Count; i++)
                        {
                            bool bo = DCL.InsertAndUpdate_Data("insert into Srvc_wa (CODE,DESC_ARAB,LENGTH,toLength,ShowImage) values ('" + SqlText(Program.DataTable_Srvc_wa.Rows[i]["CODE"]) + "','" + SqlText(Program.DataTable_Srvc_wa.Rows[i]["DESC_ARAB"]) + "','" + SqlText(Program.DataTable_Srvc_wa.Rows[i]["LENGTH"]) + "','" + SqlText(Program.DataTable_Srvc_wa.Rows[i]["toLength"]) + "','" + SqlText(Program.DataTable_Srvc_wa.Rows[i]["ShowImage"]) + "')");
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {

            }
        }

        // =====================================
        public void agentsList()
        {
            // Same cache-or-fetch pattern for the agent list, keyed by AgentCode. The local select
            // has no ORDER BY, so row order follows the database.
            try
            {
                DataTable dta = DCL.SelectData("select AgentCode ,AgentAName from agents ");
                if (dta.Rows.Count != 0)
                {
                    Program.DataTable_AgentAName = dta;  // استرجاع البيانات من قواعد البيانات المحلية
                }
                else
                {
                    var input = new
                    {
                        userId = Program.ID_User,
                        MACAdd = Program.MAC_Address,
                        PCName = Program.PCNAME
                    };
                    // Agents come from the agentsList1 endpoint when the local agents table is
                    // empty.
                    Program.DataTable_AgentAName = Select_DataInWebServeice("agentsList1", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_AgentAName.Rows.Count; i++)
                        {
                            bool bo = DCL.InsertAndUpdate_Data("insert into agents (AgentCode,AgentAName) values ('" + SqlText(Program.DataTable_AgentAName.Rows[i]["AgentCode"]) + "','" + SqlText(Program.DataTable_AgentAName.Rows[i]["AgentAName"]) + "')");
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {

            }
        }
        // =====================================
        public void SubAccSeq()
        {
            // Cache-or-fetch for sub-account aliases. The request goes to the generic agentRequest
            // endpoint with requestType 8 and adds the agent code to the usual caller fields.
            try
            {
                DataTable dta = DCL.SelectData("select SubAcc,Alias from SubAccSeq ");
                if (dta.Rows.Count != 0)
                {
                    Program.DataTable_SubAccSeq = dta;  // استرجاع البيانات من قواعد البيانات المحلية
                }
                else
                {
                    Random x = new Random();
                    int r = x.Next(10000, 100000000);
                    string SubAc = Program.AgntCode + Convert.ToString(r);
                    var input = new
                    {
                        userId = Program.ID_User,
                        agentCode = Program.AgntCode,
                        requestType = 8,
                        MACAdd = Program.MAC_Address,
                        PCName = Program.PCNAME
                    };
                    Program.DataTable_SubAccSeq = Select_DataInWebServeice("agentRequest", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_SubAccSeq.Rows.Count; i++)
                        {
                            bool bo = DCL.InsertAndUpdate_Data("insert into SubAccSeq (SubAcc ,Alias) values ('" + SqlText(Program.DataTable_SubAccSeq.Rows[i]["SubAcc"]) + "','" + SqlText(Program.DataTable_SubAccSeq.Rows[i]["Alias"]) + "')");
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {

            }
        }
        // =====================================
        public void format_batch_Agent()
        {
            // Fetches the agent's batch-file format on every call. Nothing is cached locally. A
            // "[]" reply leaves the Program format fields unchanged, and any failure is swallowed.
            try
            {
                Random x = new Random();
                int r = x.Next(10000, 100000000);
                string SubAc = Program.AgntCode + Convert.ToString(r);

                // requestType 9 on agentRequest selects the format record. locationID is always 0
                // here.
                var input = new
                {
                    userId = Program.ID_User,
                    agentCode = Program.AgntCode,
                    locationID = 0,
                    requestType = 9,
                    MACAdd = Program.MAC_Address,
                    PCName = Program.PCNAME
                };
                Class2 cl = new Class2();

                string Data = cl.api_Process("agentRequest", input);
                if (Data != "[]")
                {
                    // The reply is a single JSON object mapped onto resultS. Its fields are copied
                    // one by one into Program, where code elsewhere reads them as the current
                    // format settings.
                    resultS res = JsonConvert.DeserializeObject<resultS>(Data);
                    Program.FormatCode = res.FormatCode;
                    Program.FirstLineNo = res.FirstLineNo;
                    Program.DelimiterType = res.DelimiterType;
                    Program.FormatType = res.FormatType;
                    Program.FormatColumns = res.FormatColumns;
                    Program.WithHeader = res.WithHeader;
                    Program.CurrFormat = res.CurrFormat;
                }
                else
                {
                }
            }
            catch
            {

            }
        }
        // =====================================
        public void get_Curr_Me()
        {
            // Cache-or-fetch for currency code mappings in Currency_s_Me. Each row pairs an
            // ExpType and ExpCode with a SysCode and SysDesc.
            try
            {
                DataTable dta = DCL.SelectData("select ExpType,SysCode,ExpCode,SysDesc from Currency_s_Me order by ExpType");
                if (dta.Rows.Count != 0)
                {
                    Program.DataTable_Curr_Me = dta;  // استرجاع البيانات من قواعد البيانات المحلية
                }
                else
                {
                    // requestType 11 on agentRequest returns the currency mapping rows, identified
                    // by the agent code plus the usual caller fields.
                    var input = new
                    {
                        userId = Program.ID_User,
                        agentCode = Program.AgntCode,
                        requestType = 11,
                        MACAdd = Program.MAC_Address,
                        PCName = Program.PCNAME
                    };
                    Program.DataTable_Curr_Me = Select_DataInWebServeice("agentRequest", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_Curr_Me.Rows.Count; i++)
                        {
                            bool bo = DCL.InsertAndUpdate_Data("insert into Currency_s_Me (ExpType,SysCode,ExpCode,SysDesc) values ('" + SqlText(Program.DataTable_Curr_Me.Rows[i]["ExpType"]) + "','" + SqlText(Program.DataTable_Curr_Me.Rows[i]["SysCode"]) + "','" + SqlText(Program.DataTable_Curr_Me.Rows[i]["ExpCode"]) + "','" + SqlText(Program.DataTable_Curr_Me.Rows[i]["SysDesc"]) + "')");
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {

            }
        }
        // =====================================
        // =====================================
        private void RegionsDtl()
        {
            // Cache-or-fetch for region details: Region_Id, UniqCode and AgentName. Local rows are
            // ordered by UniqCode.
            try
            {
                DataTable dta = DCL.SelectData("select Region_Id,UniqCode,AgentName from RegionsDtl order by UniqCode");
                if (dta.Rows.Count != 0)
                {
                    Program.DataTable_RegionsDtl = dta;  // استرجاع البيانات من قواعد البيانات المحلية
                }
                else
                {
                    var input = new
                    {
                        userId = Program.ID_User,
                        MACAdd = Program.MAC_Address,
                        PCName = Program.PCNAME
                    };
                    Program.DataTable_RegionsDtl = Select_DataInWebServeice("RegionsDtl", input);
                    try
                    {
                        for (int i = 0; i < Program.DataTable_RegionsDtl.Rows.Count; i++)
                        {
                            bool bo = DCL.InsertAndUpdate_Data("insert into RegionsDtl (Region_Id,UniqCode,AgentName) values ('" + SqlText(Program.DataTable_RegionsDtl.Rows[i]["Region_Id"]) + "','" + SqlText(Program.DataTable_RegionsDtl.Rows[i]["UniqCode"]) + "','" + SqlText(Program.DataTable_RegionsDtl.Rows[i]["AgentName"]) + "')");
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {

            }
        }
        // =====================================
        public DataTable Select_DataInWebServeice(string TableName, object input)
        {
            try
            {
                string Data = cl.api_Process(TableName, input);
                if (Data != "[]")
                {
                    DataTable dataTable = JsonConvert.DeserializeObject<DataTable>(Data);
                    return dataTable;
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }
        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
        }
        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void Menu_Send_Money_Click(object sender, EventArgs e)
        {
            try
            {
                // The send is refused only when both REMITCASH and FTACCOUNT are 0. In
                // Form_Main_Load the menu item is hidden when REMITCASH alone is 0.
                if (Program.REMITCASH == 0 && Program.FTACCOUNT == 0)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لإرسال حوالات");
                    return;
                }
                // A new form instance is built on every click only to learn its caption. When
                // tab_show finds a tab with that caption, the existing tab is selected and this
                // instance is never shown.
                Form_Send_Remitances Data = new Form_Send_Remitances();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }
            catch
            {
            }


        }
        /// <summary>
        /// Looks for a tab whose caption exactly equals frm_txt, comparing case-sensitively, and
        /// selects the first match. It returns true when a match is found and false when there is
        /// none or when any exception occurs, for example if Program.tbc is still null.
        /// </summary>
        public bool tab_show(string frm_txt)
        {
            try
            {
                for (int i = 0; i < Program.tbc.TabCount; i++)
                {
                    if (Program.tbc.TabPages[i].Text.ToString() == frm_txt)
                    {
                        TabPage tb = new TabPage(frm_txt);
                        Program.tbc.SelectedTab = Program.tbc.TabPages[i];


                        return true;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        private void Menu_Transfer_money_Click(object sender, EventArgs e)
        {
            try
            {
                // REMITRECIV is the flag Form_Main_Load uses to hide this menu item, so the click
                // repeats that permission test before opening the form.
                if (Program.REMITRECIV == 0)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لصرف الحوالات");
                    return;
                }
                Form_Transfer_money Data = new Form_Transfer_money();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }
            catch
            {
            }
        }

        private void Menu_Transferring_update_Click(object sender, EventArgs e)
        {
            try
            {
                // REMITUPD guards both this handler and the menu's visibility.
                // Form_Transfer_updateNew is opened through the same tab-reuse check.
                if (Program.REMITUPD == 0)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لتعديل الحوالات");
                    return;
                }
                Form_Transfer_updateNew Data = new Form_Transfer_updateNew();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }
            catch
            {
            }

        }

        private void Menu_Form_Transfer_money_Remove_Click(object sender, EventArgs e)
        {
            try
            {
                // REMITCNCL gates the cancellation form. Without it, the user sees a no-permission
                // message instead.
                if (Program.REMITCNCL == 0)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لإلغاء الحوالات");
                    return;
                }
                Form_Transfer_money_Remove Data = new Form_Transfer_money_Remove();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }
            catch
            {
            }
        }

        private void Menu_Transfer_requests_Click(object sender, EventArgs e)
        {
            try
            {
                // REMITREQST gates the transfer-requests form, matching the visibility rule
                // applied at load.
                if (Program.REMITREQST == 0)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لطلبات الحوالات");
                    return;
                }
                Form_Transfer_requests Data = new Form_Transfer_requests();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }
            catch
            {
            }
        }

        private void Menu_Transfer_imports_Click(object sender, EventArgs e)
        {

        }

        private void Menu_Remittance_inquiries_Click(object sender, EventArgs e)
        {
            try
            {
                // REMITQUERY is checked only here. Form_Main_Load never hides this menu item, so
                // users without the right see it and get the message instead.
                if (Program.REMITQUERY == 0)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية الاستعلام عن الحوالات");
                    return;
                }
                Form_Remittance_inquiries Data = new Form_Remittance_inquiries();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }
            catch
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing first creates or truncates an empty MicrosoftM.dll in the startup folder,
        /// because StreamWriter creates the file. Then, if Program.CHeck_Exit_app is already true,
        /// the application exits without asking. Otherwise the user must confirm, and declining
        /// sets e.Cancel to keep the window open.
        /// </summary>
        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                try
                {
                    StreamWriter FileWriter = new StreamWriter(Application.StartupPath + "\\MicrosoftM.dll");
                    FileWriter.Close();
                }
                catch
                {
                }
                if (Program.CHeck_Exit_app == true)
                {
                    try
                    {
                        Program.CHeck_Exit_app = true;
                        Application.ExitThread();
                        Application.Exit();
                    }
                    catch
                    {
                    }
                }
                else
                {
                    if (CLS_MessagBox.Messag_Data_return_Check("Empty_Filed", "تنبيه", "تأكيد عملية الخروج من النظام"))
                    {
                        Application.ExitThread();
                        Application.Exit();
                        // The loop walks backwards because Close removes a form from OpenForms,
                        // which would shift the indices of a forward loop. The main form is
                        // skipped because it is already closing.
                        for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                        {
                            if (Application.OpenForms[i].Name != "Form_Main")
                                Application.OpenForms[i].Close();
                        }
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch
            {
            }

        }

        private void Menu_requests_covering_Click(object sender, EventArgs e)
        {

        }

        private void tool_closs_Click(object sender, EventArgs e)
        {
            Form_Login  Data = new Form_Login();
        }

        /// <summary>
        /// Opens TpoUp_New through the usual tab-reuse check, without any permission test.
        /// </summary>
        private void SadadServices_Click(object sender, EventArgs e)
        {
            try
            {
                TpoUp_New Data = new TpoUp_New();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }
            catch
            {
            }
        }

        private void Menu_Curr_Ebda_Click(object sender, EventArgs e)
        {

        }

        private void Menu_Sync_H_Click(object sender, EventArgs e)
        {
        }
        
        private void Send_Sync()
        {
        }

        /// <summary>
        /// Counts rows whose status is "1" into Program.Count_remittances_send_Sync_ME and all
        /// other rows into the _err counter. The index i moves in step with the foreach. Each
        /// successful row also shows the total row count through Invoke.
        /// </summary>
        private void count_Sync(DataTable dt)
        {
            try
            {
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    if (dt.Rows[i]["status"].ToString() == "1")
                    {
                        Program.Count_remittances_send_Sync_ME = Convert.ToInt32(Program.Count_remittances_send_Sync_ME) + 1;
                        this.Invoke((MethodInvoker)delegate
                        {
                            MessageBox.Show(dt.Rows.Count.ToString());
                        });
                    }
                    else
                    {
                        Program.Count_remittances_send_Sync_ME_err = Program.Count_remittances_send_Sync_ME_err + 1;

                    }
                    i++;
                }


            }
            catch
            {
            }
        }

        private void menu_FormUpdate_System_Click(object sender, EventArgs e)
        {

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
        }
        private void tabControl1_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {

            }
        }
        /// <summary>
        /// Removes whichever tab is currently selected in Program.tbc. Other code can call this
        /// public method to close the active feature form.
        /// </summary>
        public void rem()
        {
            Program.tbc.TabPages.Remove(Program.tbc.SelectedTab);
        }

        /// <summary>
        /// Double-clicking the tab control closes the selected tab. Any exception, for example when
        /// no tab is selected, is ignored.
        /// </summary>
        private void tabControl1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Program.tbc.TabPages.Remove(Program.tbc.SelectedTab);

            }
            catch
            {
            }
        }

        private void Menu_Report_Remit_Transfer_Click(object sender, EventArgs e)
        {

        }

        private void Menu_Report_Remitins_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Exit asks for confirmation and ends the message loop only when the user agrees.
        /// </summary>
        private void Menu_Exit_Click(object sender, EventArgs e)
        {
            if (CLS_MessagBox.Messag_Data_return_Check("Empty_Filed", "تنبيه", "تأكيد عملية الخروج من النظام"))
            {
                Application.ExitThread();
                Application.Exit();

            }
            else
            {

            }
        }

        /// <summary>
        /// Logging off sets state_log to "yes" and runs the login dialog again. Only the branch and
        /// user labels are refreshed afterwards; menu visibility set at load is not re-applied for
        /// the new user.
        /// </summary>
        private void Menu_LogOff_Click(object sender, EventArgs e)
        {
            Program.state_log = "yes";
            Form_Login From_login = new Form_Login();
            From_login.ShowDialog();
            From_login.Dispose();
            Strip_Branches_Name.Text = Program.Branches_Name;
            Strip_UserName.Text = Program.name_User;
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
            try
            {
                // backgroundWorker1's DoWork never returns, so the first tick starts it and every
                // later tick finds it busy and does nothing.
                if (!backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch
            {
            }

        }
        private void hhhhhToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void Menu_Chang_pass_Click(object sender, EventArgs e)
        {
            Form_Chang_pass Form_pass = new Form_Chang_pass();
            Form_pass.Show();
        }


        private void Menu_ِAgents_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Endless UI refresh loop on the worker thread. Every control change is marshalled to the
        /// UI thread through Invoke, then the loop sleeps 20 ms, so the ticker moves about 50
        /// pixels per second, less the time Invoke takes.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (true)
                {
                    this.Invoke((MethodInvoker)(() =>
                    {
                        Strip_time.Text = DateTime.Now.ToShortTimeString();
                    }));
                    this.Invoke((MethodInvoker)(() =>
                    {
                        // The time label is filled and then hidden on every pass. The visible
                        // clock is the date label updated just below.
                        Strip_time.Visible = false;
                    }));
                    this.Invoke((MethodInvoker)(() =>
                    {
                        // hh is the 12-hour hour, so for example 14:05:09 appears as 02:05:09
                        // after the system date.
                        Strip_date.Text = Program.sysDate + " " + DateTime.Now.ToString("hh:mm:ss");
                    }));

                    this.Invoke((MethodInvoker)(() =>
                    {
                        try
                        {
                            // The ticker moves one pixel right per pass. Once its Left reaches
                            // exactly the panel width, it jumps to minus its own width and
                            // re-enters from the left. For example, with a 500-pixel panel and a
                            // 120-pixel label, Left goes 499, 500, then -120. The exact equality
                            // test works because the step is always 1.
                            label_shop.Left += 1;

                            if (label_shop.Left == panel_Label.Width)
                            {
                                label_shop.Left = -label_shop.Width;
                            }
                        }
                        catch { }
                    }));
                    this.Invoke((MethodInvoker)(() =>
                    {
                        // The ticker text is re-read from Program.Mov_Txt on every pass, so
                        // changes to that field show up within one loop.
                        label_shop.Text = Program.Mov_Txt;
                    }));
                    Thread.Sleep(20);
                }
            }
            catch
            {

            }
        }

        private void Menu_Confirm_exchange_Click(object sender, EventArgs e)
        {

        }

        private void Menu_Buying_currencies_Click(object sender, EventArgs e)
        {
            try
            {

               
                // Opens the currency form when either the cash or the account currency-trading
                // flag is 1, the converse of the hiding rule at load.
                if (Program.SELLB_CURR == 1 || Program.SELLB_CURRACC == 1)
                {
                    Form_Buying_currencies Data = new Form_Buying_currencies();
                    if (tab_show(Data.Text) == false)
                    { AddNewTab(Data); }
                }
                else
                {
                    MessageBox.Show("لا توجد لديك صلاحية");
                }
            }
            catch
            {
            }
        }

        private void Menu_Mobile_requests_Click(object sender, EventArgs e)
        {

            try
            {
            }
            catch
            {
            }
        }

        private void Menu_Blocked_movements_Click(object sender, EventArgs e)
        {
            try
            {
                
                // Blocked movements uses the same currency-trading flags as
                // Menu_Buying_currencies_Click, not a flag of its own.
                if (Program.SELLB_CURR == 1|| Program.SELLB_CURRACC==1)
                {
                    Form_Blocked_movements Data = new Form_Blocked_movements();
                    if (tab_show(Data.Text) == false)
                    { AddNewTab(Data); }
                }
                else
                {
                    MessageBox.Show("لا توجد لديك صلاحية");
                }


               
            }
            catch
            {
            }

        }

        private void Menu_SearchAndQure_Click(object sender, EventArgs e)
        {
            try
            {
                Form_SearchRemitances Data = new Form_SearchRemitances();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }
            catch
            {
            }
        }

        private void Men_Strip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void Menu_branch_request_Click(object sender, EventArgs e)
        {
            try
            {
                Form_Note_Agent1 Data = new Form_Note_Agent1();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }
            catch
            {
            }

        }

        private void Menu_Find_Agent_Click(object sender, EventArgs e)
        {
            try
            {
                Form_find_agents Data = new Form_find_agents();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }
            catch
            {
            }
        }

        private void Menu_Endendorsements_Click(object sender, EventArgs e)
        {
            try
            {
                Form_accountsAuthentication Data = new Form_accountsAuthentication();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }
            catch
            {
            }
        }

        private void Menu_Transfer_money_ِAcc_Click(object sender, EventArgs e)
        {
            try
            {

                // PAIDFRACC gates paying remittances into an account. Form_Main_Load never hides
                // this menu item.
                if (Program.PAIDFRACC == 0)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لصرف الحوالات إلى حسـاب");
                    return;
                }
                Form_Transfer_moneyAccount Data = new Form_Transfer_moneyAccount();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }
            catch
            {
            }
        }

        private void Menu_Blocked_movements_Cash_Click(object sender, EventArgs e)
        {
            try
            {
                // cashServices must be exactly 1 here. This menu item is not hidden at load.
                if (Program.cashServices == 1)
                {
                    Form_Blocked_movements_Cash Data = new Form_Blocked_movements_Cash();
                    if (tab_show(Data.Text) == false)
                    { AddNewTab(Data); }
                }
                else
                {
                    MessageBox.Show("لا توجد لديك صلاحية");
                }
            }
            catch
            {
            }

        }
        #region الايداع النقدي
        private void Menu_cashIn_Click(object sender, EventArgs e)
        {

            if (Program.interBranch_Kabth == 1 || Program.SANAD_KABTH == 1)
            {
                // Cash-in and cash-out both open Form_CashInOut. Because tab_show matches by
                // caption, the two menus share one tab once it is open.
                Form_CashInOut Data = new Form_CashInOut();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }

            else
            {
                MessageBox.Show("ليس لديك صلاحية");
            }


        }
        #endregion
        #region السحب النقدي
        private void Menu_cashOut_Click(object sender, EventArgs e)
        {

            // The cash-out test mirrors the load-time rule: the form opens when either the
            // withdrawal flag or the inter-branch withdrawal flag is 1.
            if (Program.SANAD_SARF == 1 || Program.interBranch_Sarf == 1)
            {
                Form_CashInOut Data = new Form_CashInOut();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }

            else
            {
                MessageBox.Show("ليس لديك صلاحية");
            }

        }
        #endregion
        #region مطابقة الصناديق
        private void Menu_fundInventory_Click(object sender, EventArgs e)
        {

            if (Program.FundsInventory == 1)
            {
                Form_FundsInventoryReports Data = new Form_FundsInventoryReports();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }

            else
            {
                MessageBox.Show("ليس لديك صلاحية");
            }

        }
        #endregion
        #region تسويات الصناديق والخزائن
        private void Menu_fundsTreasuries_Click(object sender, EventArgs e)
        {
            // Opens the settlements form when any one of the three fund and treasury flags is 1,
            // the converse of the hiding rule at load.
            if (Program.FUND_TO_TREASURY == 1 || Program.TREASURY_TO_FUND == 1 || Program.FUND_TREASURY_APPROVAL==1)
                {
                    Form_FundsTreasuriesReports Data = new Form_FundsTreasuriesReports();
                    if (tab_show(Data.Text) == false)
                    { AddNewTab(Data); }
                }
                else
                {
                    MessageBox.Show("ليس لديك صلاحية");
                }
        }
        #endregion
        #region التحويل من الى حساب
        private void Menu_transferFromToAcc_Click(object sender, EventArgs e)
        {
            if (Program.TransferFromToAccount == 1)
                {
                    Form_TransferFromToAccReport Data = new Form_TransferFromToAccReport();
                    if (tab_show(Data.Text) == false)
                    { AddNewTab(Data); }
                }

                else
                {
                    MessageBox.Show("ليس لديك صلاحية");
                }
        }
        #endregion

        private void Menu_MobileRequest_Click(object sender, EventArgs e)
        {
            // mobileReq also controls the note label. The same form opens from the tray icon and
            // the note label without this check.
            if (Program.mobileReq  == 1)
            {
                Form_MobileRequests Data = new Form_MobileRequests();
                if (tab_show(Data.Text) == false)
                {
                    AddNewTab(Data); 
                }
            }

            else
            {
                MessageBox.Show("ليس لديك صلاحية");
            }

        }

        /// <summary>
        /// System.Timers handler, so it runs on a thread-pool thread. It starts
        /// backgroundWorker_Notify only while ReExecute is true and the worker is idle. Finding it
        /// busy clears ReExecute until RunWorkerCompleted sets it again. An exception sets
        /// ReExecute back to true so the next tick can try again.
        /// </summary>
        private void timer_Tick(object source, System.Timers.ElapsedEventArgs e)
        {

            try
            {
                if (ReExecute)
                {
                    if (backgroundWorker_Notify.IsBusy != true)
                    {
                        // Start the asynchronous operation.
                        ReExecute = true;
                        backgroundWorker_Notify.RunWorkerAsync();
                    }
                    else
                        ReExecute = false;
                }
            }
            catch
            {
                ReExecute = true;
            }
        }

        /// <summary>
        /// Runs on the worker thread. The tray balloon and the note label are shown only when the
        /// service reports pending requests and their TRANS_DATE is later than the previous poll's
        /// date, so the same batch does not alert twice. An exception here, for example a date that
        /// cannot be parsed, ends DoWork, and RunWorkerCompleted still resets ReExecute.
        /// </summary>
        private void backgroundWorker_Notify_DoWork(object sender, DoWorkEventArgs e)
        {

            // Check mobile requests
            if (getReqCount())
            { 
            // Both dates are parsed with the invariant culture so the comparison does not depend
            // on the machine's regional settings.
            if (DateTime.Parse (Program.mobileRequestDate, System.Globalization.CultureInfo.InvariantCulture) > DateTime.Parse(Program.mobileRequestDate_old , System.Globalization.CultureInfo.InvariantCulture))
            { 
            if (Program.mobileRequestCount > 0)
                {
                    // Each UI change is marshalled separately through Invoke because DoWork runs
                    // off the UI thread. The balloon stays up for 3000 ms.
                    this.Invoke((MethodInvoker)(() =>
                    {
                        this.ShowInTaskbar = true;
                    }));

                    this.Invoke((MethodInvoker)(() =>
                    {
                        notifyIcon1.Visible = true;
                    }));
                    this.Invoke((MethodInvoker)(() =>
                    {
                        notifyIcon1.BalloonTipText = "هناك طلبات جديدة في انتظار الموافقة";
                    }));
                    this.Invoke((MethodInvoker)(() =>
                    {
                        notifyIcon1.BalloonTipTitle = "طلبات الموبايل - نظام الواحة";
                    }));
                    this.Invoke((MethodInvoker)(() =>
                    {
                        notifyIcon1.Text = "نظام الواحة للصرافة والتحويلات المالية";
                    }));
                    this.Invoke((MethodInvoker)(() =>
                    {
                        notifyIcon1.ShowBalloonTip(3000);
                    }));
                    this.Invoke((MethodInvoker)(() =>
                    {
                        toolStripStatusLabel_note.Text = "هناك طلبات جديدة في انتظار الموافقة";
                    }));
                }
            }
            }
        }
        /// <summary>
        /// Polls getMobileRequestCount with an empty input and reads reqCount and TRANS_DATE from
        /// the first row. A count of "0" stores 0 and returns false. Any other count first moves
        /// the current count and date into the _old fields, then stores the new ones and returns
        /// true. For example, polls at D1 then D2 leave old D1 and new D2. A "[]" reply, an empty
        /// table or a count above Int16's range all end in false.
        /// </summary>
        private bool getReqCount()
            {
                try
                {
                    Class2 cl = new Class2();
                    string res = cl.api_Process("getMobileRequestCount", "");
                    if (res != "[]")
                    {
                        DataTable dataTable = JsonConvert.DeserializeObject<DataTable>(res);
                        if (dataTable.Rows[0]["reqCount"].ToString() == "0")
                        {
                        Program.mobileRequestCount = Convert.ToInt16(dataTable.Rows[0]["reqCount"].ToString());
                        return false;
                        }
                    else
                    {
                        Program.mobileRequestCount_old = Program.mobileRequestCount;
                        Program.mobileRequestDate_old = Program.mobileRequestDate;
                        Program.mobileRequestCount = Convert.ToInt16(dataTable.Rows[0]["reqCount"].ToString());
                        Program.mobileRequestDate = dataTable.Rows[0]["TRANS_DATE"].ToString();
                        return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }
        /// <summary>
        /// Runs after DoWork finishes or throws. It reopens the gate so the next timer tick may
        /// poll again.
        /// </summary>
        private void backgroundWorker_Notify_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ReExecute = true;
        }

        /// <summary>
        /// Double-clicking the tray icon hides it and opens the mobile requests tab, reusing an
        /// existing tab if one is open.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            notifyIcon1.Visible = false;

            Form_MobileRequests Data = new Form_MobileRequests();
            if (tab_show(Data.Text) == false)
            { AddNewTab(Data); }
        }
        /// <summary>
        /// Public so code outside this form can clear the alert. It empties the note label and
        /// repaints Strip so the change shows at once.
        /// </summary>
        public void clearNote()
        {
            toolStripStatusLabel_note.Text = "";
            Strip.Refresh();
        }
        /// <summary>
        /// Clicking the note label clears the alert text and opens the mobile requests tab. No
        /// permission check is made here.
        /// </summary>
        private void toolStripStatusLabel_note_Click(object sender, EventArgs e)
        {

            toolStripStatusLabel_note.Text = "";
            
            Form_MobileRequests Data = new Form_MobileRequests();
            if (tab_show(Data.Text) == false)
            { AddNewTab(Data); }
        }

        private void Menu_AccountStatement_Click(object sender, EventArgs e)
        {
            // accStatment must be exactly 1 to open the statement form. The load-time rule hides
            // the menu only when it is 0.
            if (Program.accStatment == 1)
            {
                Form_AccountStatement Data = new Form_AccountStatement();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }

            else
            {
                MessageBox.Show("ليس لديك صلاحية");
            }
           
        }

        private void Menu_topUpFiles_Click(object sender, EventArgs e)
        {
            // Either top-up permission opens the files form. The same pair of flags decides the
            // menu's visibility at load.
            if (Program.topUpFiles == 1 || Program.topUpFilesBoxes==1)
            {
                Form_TopUpFiles Data = new Form_TopUpFiles();
                if (tab_show(Data.Text) == false)
                { AddNewTab(Data); }
            }

            else
            {
                MessageBox.Show("ليس لديك صلاحية");
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
