/*
 * Looks up a remittance by code through a remote API and fills the edit controls from the reply.
 * It also shows transfer rows in a grid with Arabic captions and a fixed column order, and pushes
 * transfers to an external network provider through AddIncomingTransfers. Sending happens either
 * for the first parsed record in Send_Sync, or for each selected grid row in Send_Sync_LAT, which
 * button_Sync_Click runs on a background thread. UI reads, UI writes and message boxes in those
 * paths go through Invoke. The shared counters sys_send and sys_M are reset before each bulk run
 * and reported when it finishes. Almost every step sits in an empty catch, so a failure silently
 * skips the rest of its enclosing block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Sql;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using IBSLinkService;

namespace FendaTec
{
    public partial class Form_Transfer_updateNew : Form
    {
        /// <summary>
        /// Binds dt_view to the grid and formats it, while resultData is parsed only to fill
        /// REMIT_SEQ and DELIVER_DATE from its first SyncData entry. Grid work goes through Invoke
        /// so this can be called from a worker thread. If resultData fails to parse, the outer
        /// catch ends the method before the grid is rebound.
        /// </summary>
        private void set_dataInDgv()
        {
            try
            {
                // A null or malformed resultData throws here and falls to the outer catch, leaving
                // the grid with its previous binding.
                Rootobject_Select_RemitToPid resultS = JsonConvert.DeserializeObject<Rootobject_Select_RemitToPid>(resultData);
                this.Invoke((MethodInvoker)(() => {
                }));
                this.Invoke((MethodInvoker)(() =>
                {
                    dGV.Enabled = true;
                }));
                // Each read has its own guard, so an empty SyncData array only leaves these texts
                // unchanged instead of aborting the grid refresh below.
                try { REMIT_SEQ.Text = resultS.SyncData[0].TheNumber.ToString(); } catch { }
                try { DELIVER_DATE.Text = resultS.SyncData[0].TheDate.ToString(); } catch { }

                this.Invoke((MethodInvoker)(() => {
                }));
                this.Invoke((MethodInvoker)(() =>
                {
                    // Clearing columns and the data source first drops columns from any earlier
                    // binding, so the grid's generated columns are rebuilt from dt_view's schema.
                    try { dGV.Columns.Clear(); dGV.DataSource = null; dGV.ReadOnly = true; } catch { }
                }));
                this.Invoke((MethodInvoker)(() =>
                {
                    try
                    {
                        // Binding generates one column per dt_view column, and every name lookup
                        // below depends on dt_view supplying exactly those column names.
                        dGV.DataSource = dt_view;
                        dGV.ReadOnly = true;
                        // Clear_text resets the edit fields; its failure is ignored so grid
                        // formatting still goes ahead.
                        try { Clear_text(); } catch { }
                        // Hiding sits in its own try, so a missing column name ends only the
                        // remaining hides, not the captions and ordering that follow.
                        try
                        {

                            dGV.Columns["ExchangerAccountAmount"].Visible = false;
                            dGV.Columns["ExchangerAccountCurrencyName"].Visible = false;
                            dGV.Columns["AgentCommission"].Visible = false;
                            dGV.Columns["CenterCommission"].Visible = false;
                            dGV.Columns["CommissionCurrency"].Visible = false;
                            dGV.Columns["TransKey"].Visible = false;
                            dGV.Columns["Status"].Visible = false;
                            dGV.Columns["RegionId"].Visible = false;
                            dGV.Columns["ExchangerAccountAmount"].Visible = false;
                            dGV.Columns["ExchangerAccountCurrencyName"].Visible = false;
                        }
                        catch { }
                        // Captions are set without per-line guards, except for TheNumber. A column
                        // missing from dt_view therefore abandons every later caption, display
                        // index and alignment through the enclosing catch.
                        dGV.Columns["PublicNumber"].HeaderText = "رقم الحوالة";
                        dGV.Columns["TheDate"].HeaderText = "تاريخ الحوالة";

                        dGV.Columns["RemittanceAmount"].HeaderText = "مبلغ الحوالة";
                        dGV.Columns["RemittanceCurrencyName"].HeaderText = "عملة الحوالة";

                        dGV.Columns["SenderName"].HeaderText = "أسم المرسل";
                        dGV.Columns["SenderPhone"].HeaderText = "موبايل المرسل";

                        dGV.Columns["ReceiverName"].HeaderText = "أسم المستلم";
                        dGV.Columns["ReceiverPhone"].HeaderText = "موبايل المستلم";

                        // TheNumber alone is guarded, so a table without that column still gets
                        // the remaining captions.
                        try
                        {
                            dGV.Columns["TheNumber"].HeaderText = "رقم الوارد";
                        }
                        catch { }

                        dGV.Columns["DeliverStatus"].HeaderText = "حالة الحوالة";

                        dGV.Columns["Notes"].HeaderText = " ملاحظات التسليم";

                        dGV.Columns["SoucrceName"].HeaderText = "الوكيل المصدر";
                        dGV.Columns["RegionId"].HeaderText = "رقم المنطقة";
                        dGV.Columns["RegionName"].HeaderText = "المنطقة";

                        dGV.Columns["ExchangerAccountAmount"].HeaderText = "ExchangerAccountAmount";
                        dGV.Columns["ExchangerAccountCurrencyName"].HeaderText = "ExchangerAccountCurrencyName";


                        dGV.Columns["RemittancePurpose"].HeaderText = "الغرض من الحوالة";
                        dGV.Columns["AgentCommission"].HeaderText = "عمولة الوكيل";
                        dGV.Columns["CenterCommission"].HeaderText = "عمولة المركز";
                        dGV.Columns["CommissionCurrency"].HeaderText = "عملة العموله";

                        dGV.Columns["DELIVER_AGENT"].HeaderText = "DELIVER_AGENT";
                        dGV.Columns["USERID"].HeaderText = "المستخدم";

                        dGV.Columns["ResCode"].HeaderText = "حالة العملية";
                        dGV.Columns["ResMsg"].HeaderText = "وصف العملية";

                        dGV.Columns["TransKey"].HeaderText = "TransKey";
                        dGV.Columns["PcName"].HeaderText = "أسم الجهاز";
                        dGV.Columns["WinUser"].HeaderText = "أسم المستخدم";
                        dGV.Columns["ID_TYPE"].HeaderText = "نوع الهوية";

                        dGV.Columns["IdNumber"].HeaderText = "رقم الهوية";
                        dGV.Columns["EXP_DATE"].HeaderText = "تاريخ الانتهاء";
                        dGV.Columns["ISSUE_DATE"].HeaderText = "تاريخ الاصدار";
                        dGV.Columns["NOTE"].HeaderText = "ملاحظات الإصدار";
                        dGV.Columns["feeAmount"].HeaderText = "عمولة التسليم";
                        dGV.Columns["FeeCurr"].HeaderText = "عملة التسليم";
                        dGV.Columns["GlobalCode"].HeaderText = "رقم المرجع";
                        dGV.Columns["TheTarget"].HeaderText = "منطقة التسليم";

                        // DisplayIndex changes only the on-screen order, not the Index used for
                        // lookups. Assigning ascending values from 0 puts PublicNumber first and
                        // TheDate second, and so on. Position 20 is not assigned here, so the
                        // grid's own reshuffling decides which column lands there.
                        dGV.Columns["PublicNumber"].DisplayIndex = 0;
                        dGV.Columns["TheDate"].DisplayIndex = 1;
                        dGV.Columns["RemittanceAmount"].DisplayIndex = 2;
                        dGV.Columns["RemittanceCurrencyName"].DisplayIndex = 3;
                        dGV.Columns["SenderName"].DisplayIndex = 4;
                        dGV.Columns["SenderPhone"].DisplayIndex = 5;
                        dGV.Columns["ReceiverName"].DisplayIndex = 6;
                        dGV.Columns["ReceiverPhone"].DisplayIndex = 7;
                        try
                        {
                            dGV.Columns["TheNumber"].DisplayIndex = 8;
                        }
                        catch { }
                        dGV.Columns["DeliverStatus"].DisplayIndex = 9;
                        dGV.Columns["Notes"].DisplayIndex = 10;

                        dGV.Columns["SoucrceName"].DisplayIndex = 11;
                        dGV.Columns["RegionId"].DisplayIndex = 12;
                        dGV.Columns["RegionName"].DisplayIndex = 13;
                        dGV.Columns["ExchangerAccountAmount"].DisplayIndex = 14;
                        dGV.Columns["ExchangerAccountCurrencyName"].DisplayIndex = 15;
                        dGV.Columns["RemittancePurpose"].DisplayIndex = 16;
                        dGV.Columns["AgentCommission"].DisplayIndex = 17;
                        dGV.Columns["CenterCommission"].DisplayIndex = 18;
                        dGV.Columns["CommissionCurrency"].DisplayIndex = 19;
                        dGV.Columns["DELIVER_AGENT"].DisplayIndex = 21;
                        dGV.Columns["USERID"].DisplayIndex = 22;
                        dGV.Columns["ResCode"].DisplayIndex = 23;
                        dGV.Columns["ResMsg"].DisplayIndex = 24;

                        dGV.Columns["TransKey"].DisplayIndex = 25;
                        dGV.Columns["PcName"].DisplayIndex = 26;
                        dGV.Columns["WinUser"].DisplayIndex = 27;
                        dGV.Columns["ID_TYPE"].DisplayIndex = 28;
                        dGV.Columns["IdNumber"].DisplayIndex = 29;
                        dGV.Columns["EXP_DATE"].DisplayIndex = 30;
                        dGV.Columns["ISSUE_DATE"].DisplayIndex = 31;
                        dGV.Columns["NOTE"].DisplayIndex = 32;
                        dGV.Columns["feeAmount"].DisplayIndex = 33;
                        dGV.Columns["FeeCurr"].DisplayIndex = 34;
                        try
                        {
                            // Centers the content of every column, including hidden ones and
                            // GlobalCode and TheTarget, which have captions but no explicit
                            // display index.
                            foreach (DataGridViewColumn column in dGV.Columns)
                            {
                                dGV.Columns[column.Index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            }
                        }
                        catch { }
                    }
                    catch { }


                }));
            }
            catch { }
        }

        private void REMIT_CODE_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch { }
        }
        /// <summary>
        /// Marking the key press handled discards typed characters, so PURPOSE_ID shows only what
        /// code assigns, such as PurposeDescription from the lookup.
        /// </summary>
        private void PURPOSE_ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Handling KeyDown as well, together with the KeyPress handler, keeps user keystrokes from
        /// editing the purpose field.
        /// </summary>
        private void PURPOSE_ID_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// SOURCE_AGENT is filled from SoucrceName by the lookup; handling KeyDown keeps the user
        /// from changing it by keyboard.
        /// </summary>
        private void SOURCE_AGENT_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Toggles the Selected flag of every grid row. Send_Sync_LAT sends only rows whose
        /// Selected flag is true, so this checkbox decides whether a bulk sync covers all rows or
        /// only rows picked by hand.
        /// </summary>
        private void check_SelectAll_Sync_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (check_SelectAll_Sync.Checked)
                {
                    foreach (DataGridViewRow row in dGV.Rows)
                    {
                        dGV.Rows[row.Index].Selected = true;
                    }
                }
                else
                {
                    foreach (DataGridViewRow row in dGV.Rows)
                    {
                        dGV.Rows[row.Index].Selected = false;
                    }

                }
            }
            catch { }
        }

        /// <summary>
        /// Enter in the date box acts like pressing the update button, passing on the same sender
        /// and event arguments.
        /// </summary>
        private void transDate_KeyDown(object sender, KeyEventArgs e)
        {
            //invoke if ENTER key is pressed
            if (e.KeyCode == Keys.Return)
            {
                button_Update_Click(sender, e);
            }
        }
        /// <summary>
        /// Sends only the first SyncData record of resultData to the provider. When resultS.result
        /// is not 1, the method shows stMsg and stops before any network call. When the provider
        /// returns a non-null Result with State true, a row with the number, code, date, result and
        /// message is inserted into Remit_Sync_Transfer.
        /// </summary>
        private void Send_Sync()
        {
            try
            {
                SyncData SyncData = JsonConvert.DeserializeObject<SyncData>(resultData);
                resultS resultS = JsonConvert.DeserializeObject<resultS>(resultData);
                // For example, a result of 0 shows stMsg and returns: nothing is sent and nothing
                // is logged.
                if (resultS.result != 1)
                {
                    MessageBox.Show(resultS.stMsg.ToString());
                    return;
                }
                IBSLinkService.IBSoftNetworkProvider MyLink = new IBSLinkService.IBSoftNetworkProvider();
                List<IBSLinkService.Transfers> AllTransfer = new List<IBSLinkService.Transfers>();
                IBSLinkService.Transfers Transfer = new IBSLinkService.Transfers();
                // Invoke blocks until the copy has run, so Transfer is fully filled before
                // AddIncomingTransfers is called below.
                this.Invoke((MethodInvoker)(() =>
                {
                    Transfer.TheNumber = resultS.SyncData[0].TheNumber;
                    Transfer.PublicNumber = resultS.SyncData[0].PublicNumber;
                    Transfer.TheDate = resultS.SyncData[0].TheDate;
                    Transfer.RemittanceAmount = resultS.SyncData[0].RemittanceAmount;
                    Transfer.RemittanceCurrencyName = resultS.SyncData[0].RemittanceCurrencyName;
                    Transfer.SenderName = resultS.SyncData[0].SenderName;
                    Transfer.SenderPhone = resultS.SyncData[0].SenderPhone;
                    Transfer.ReceiverName = resultS.SyncData[0].ReceiverName;
                    Transfer.ReceiverPhone = resultS.SyncData[0].ReceiverPhone;
                    Transfer.TheTarget = resultS.SyncData[0].TheTarget;
                }));

                try
                {

                    // The auto-delivery flag is read at send time, so a change to
                    // Program.sarf_AutoDelivery takes effect on the next sync.
                    bool AutoDelivery = Program.sarf_AutoDelivery;
                    AllTransfer.Add(Transfer);
                    // The provider takes an array, so the single transfer is wrapped in a
                    // one-element list before the call.
                    IBS.Services.MethodResult MyResult = MyLink.AddIncomingTransfers(AllTransfer.ToArray(), AutoDelivery);
                    string Msg = "";
                    // A null Result skips both the message and the local log row, whatever State
                    // holds.
                    if (MyResult.Result != null)
                    {
                        try
                        {

                            MessageBox.Show(" المزامنة إلى نظام الصراف " + MyResult.State + "  /  " + MyResult.Result + "  /  " + MyResult.Description + "  /  " + MyResult.ExtraInfo);

                        }
                        catch { }
                        if (MyResult.State)
                        {

                            DataAccessLayer ds_sync1 = new DataAccessLayer();
                            try
                            {
                                // Single quotes in text values are doubled so they fit inside SQL
                                // string literals. TheNumber goes through Convert.ToInt64, so a
                                // non-numeric number throws here and the log row is silently
                                // skipped. MyResult_State receives resultS.result, which is 1 at
                                // this point because other values returned earlier.
                                bool Success1 = ds_sync1.InsertAndUpdate_Data("insert into Remit_Sync_Transfer (TheNumber,REMIT_CODE,REMIT_DATE,MyResult_State,MyResult_Description,FromSnd) values ('" + Convert.ToInt64(resultS.SyncData[0].TheNumber.ToString().Trim()) + "','" + resultS.SyncData[0].PublicNumber.ToString().Trim().Replace("'", "''") + "','" + resultS.SyncData[0].TheDate.ToString().Trim().Replace("'", "''") + "','" + resultS.result.ToString() + "','" + resultS.stMsg.ToString().Replace("'", "''") + "','Calretra'  )");

                            }
                            catch { }

                        }
                    }
                }
                catch { }

            }
            catch { }

        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The menu item reuses the sync button handler, so both start the same bulk sync.
            button_Sync_Click(sender, e);
        }
        /// <summary>
        /// Resets the shared counters before starting the worker, so the summary counts only this
        /// run. IsBackground means the thread does not keep the process alive once the form's
        /// application closes.
        /// </summary>
        private void button_Sync_Click(object sender, EventArgs e)
        {
            try
            {
                sys_send = 0;
                sys_M = 0;
                this.Invoke((MethodInvoker)(() =>
                {
                    Thread Sync_Thread = new Thread(Send_Sync_LAT);
                    Sync_Thread.IsBackground = true;
                    Sync_Thread.Start();
                }));

            }
            catch { }


        }
        /// <summary>
        /// Walks the grid rows and sends each qualifying one to the provider with its own call. A
        /// row qualifies when it has a non-empty TheNumber, is selected and has a non-empty
        /// PublicNumber. Accepted rows increase sys_send and refused rows increase sys_M. At the
        /// end it shows both counts and starts backgroundWorker1 if it is idle.
        /// </summary>
        private void Send_Sync_LAT()
        {
            try
            {
                IBSLinkService.IBSoftNetworkProvider MyLink;
                List<IBSLinkService.Transfers> AllTransfer;
                IBSLinkService.Transfers Transfer;
                bool AutoDelivery;
                IBS.Services.MethodResult MyResult;
                string Msg;
                // Rows are sent in grid order. An exception outside the inner try, such as a null
                // PublicNumber value, ends the whole loop and skips the summary message.
                for (int i = 0; i < dGV.Rows.Count; i++)
                {
                    // Rows whose TheNumber shows as empty text are skipped before any other
                    // checks.
                    if (dGV.Rows[i].Cells["TheNumber"].FormattedValue.ToString() != "")
                    {
                        if (dGV.Rows[i].Selected == true)
                        {
                            if (dGV.Rows[i].Cells["PublicNumber"].Value.ToString() != string.Empty)
                            {
                                MyLink = new IBSLinkService.IBSoftNetworkProvider();
                                AllTransfer = new List<IBSLinkService.Transfers>();
                                Transfer = new IBSLinkService.Transfers();

                                // Invoke runs synchronously, so the lambda reads the current i and
                                // finishes filling Transfer before the send.
                                this.Invoke((MethodInvoker)(() =>
                                {
                                    DataGridViewRow row = dGV.Rows[i];
                                    Transfer.TheNumber = Convert.ToString(row.Cells["TheNumber"].Value);
                                    Transfer.PublicNumber = Convert.ToString(row.Cells["PublicNumber"].Value);
                                    // Cells are read by names such as REMIT_DATE,
                                    // TRANSACTION_AMOUNT and BEN_FIRST_NAME, which the bound table
                                    // must supply. A missing name throws and ends the loop.
                                    Transfer.TheDate = Convert.ToString(row.Cells["REMIT_DATE"].Value);
                                    Transfer.RemittanceAmount = Convert.ToString(row.Cells["TRANSACTION_AMOUNT"].Value);
                                    Transfer.RemittanceCurrencyName = Convert.ToString(row.Cells["DESTINATION_CURRENCY"].Value);
                                    Transfer.SenderName = Convert.ToString(row.Cells["SENDER_FIRST_NAME"].Value);
                                    Transfer.SenderPhone = Convert.ToString(row.Cells["SENDER_MOBILE"].Value);
                                    Transfer.ReceiverName = Convert.ToString(row.Cells["BEN_FIRST_NAME"].Value);
                                    Transfer.ReceiverPhone = Convert.ToString(row.Cells["BEN_MOBILE"].Value);
                                    Transfer.TheTarget = Convert.ToString(row.Cells["Region_Name"].Value);
                                }));
                                AutoDelivery = Program.sarf_AutoDelivery;
                                AllTransfer.Add(Transfer);
                                MyResult = MyLink.AddIncomingTransfers(AllTransfer.ToArray(), AutoDelivery);
                                // bool.ToString gives "True" or "False". Any refused send
                                // increases sys_M and moves on, and the summary reports these as
                                // transfers already present.
                                if (MyResult.State.ToString() != "True")
                                {
                                    sys_M++;
                                    continue;
                                }
                                Msg = "";
                                try
                                {
                                    // A send with State true but a null Result increases neither
                                    // counter, so it appears in neither summary number.
                                    if (MyResult.Result != null)
                                    {
                                        if (MyResult.State == true)
                                        {
                                            this.Invoke((MethodInvoker)(() =>
                                            {
                                            }));
                                            sys_send++;
                                            this.Invoke((MethodInvoker)(() =>
                                            {
                                            }));
                                        }
                                        else
                                        {
                                            sys_M++;
                                            this.Invoke((MethodInvoker)(() =>
                                            {
                                            }));
                                        }

                                    }
                                }
                                catch { }
                            }
                        }
                    }

                }
                // The summary is shown on the UI thread. For example, 5 selected rows with 3
                // accepted and 2 refused show 3 and 2. The return below leaves only this lambda
                // when the worker is busy.
                this.Invoke((MethodInvoker)(() =>
                {
                    MessageBox.Show(" عدد الحوالات التي تم مزامنتها  " + sys_send + "\n عدد الحوالات الموجودة مسبقاً " + sys_M);
                    try
                    {
                        if (backgroundWorker1.IsBusy)
                        {
                            return;
                        }
                        // The IsBusy check is needed because RunWorkerAsync throws
                        // InvalidOperationException when the worker is already running.
                        backgroundWorker1.RunWorkerAsync();
                    }
                    catch { }
                }));

            }
            catch { }


        }

        /// <summary>
        /// Fetches one remittance by code and fills the form. The steps run in order: privilege
        /// check, clearing, code and service checks, the API request, status gating, then field
        /// filling. Each failed check shows a message and returns before any request is made.
        /// </summary>
        private void button_Find_Remiting_Click(object sender, EventArgs e)
        {
            P_Titel = "";
            // With no update privilege, the message is shown and the currently selected tab is
            // removed from Program.tbc, which closes this screen.
            if(Program.REMITUPD_Ins_Prv == 0)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لتعديل الحوالات");
                Program.tbc.Controls.Remove(Program.tbc.SelectedTab);
                return;
            }
            // TYPE_EDIT and P_Titel are reset, so no earlier edit mode carries into the new
            // lookup.
            TYPE_EDIT = "";
            try
            {
                Clear_text();
            }
            catch { }
            try
            {
                if (REMIT_CODE.Text.Trim() == string.Empty)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال رقم الحوالة");
                    REMIT_CODE.Focus();
                    return;
                }
            }
            catch { }
            try
            {
                if (Srvc.Text.Trim() == string.Empty)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإختيار خدمة الصرف");
                    REMIT_CODE.Focus();
                    return;
                }
            }
            catch { }

            // The search-type checkbox is sent as the string "1" when checked and "0" otherwise.
            string Chek_Chek_Serch_Type; if (Chek_Serch_Type.Checked == true) { Chek_Chek_Serch_Type = "1"; } else { Chek_Chek_Serch_Type = "0"; }
            try
            {
                // TranId is the agent code followed by a random number from 10000 up to but not
                // including 100000000. For example, agent code 77 and a draw of 123456 give
                // 77123456. The number part has 5 to 8 digits, and nothing here checks that it is
                // unique.
                System.Random rnd = new System.Random();
                int rand_num = rnd.Next(10000, 100000000);
                string newTranId = Program.AgntCode + Convert.ToString(rand_num);
                // Anonymous-type members written as member access take that member's name, so
                // ID_User, PCNAME, UserName and the other Program values keep those names as
                // property names.
                var Data = new
                {
                    Program.ID_User,
                    REMIT_CODE = REMIT_CODE.Text.Trim(),
                    Srvc = Convert.ToInt32(Srvc.SelectedValue),
                    Type = "3",
                    TranId = newTranId,
                    Count = 1,
                    Serch_Type = Chek_Chek_Serch_Type,
                    Page = 1,
                    Program.PCNAME,
                    Program.MAC_Address,
                    Program.Computer_Name,
                    System.Environment.UserName,
                    Program.IP_Address,
                    Program.ID_MotherBoard,
                    Program.ID_MAC,
                    Program.TELL_ID
                };
                Class2 c2 = new Class2();
                // The reply is a string. "[]" is treated as no match, and everything below is
                // skipped without a message.
                string Pass = c2.api_Process("getBranchRemitNew", Data);
                try
                {
                    if (Pass != "[]")
                    {
                        // Only the first row of the returned table is read anywhere below.
                        System.Data.DataTable dt = JsonConvert.DeserializeObject<System.Data.DataTable>(Pass);
                        // A ResCode of "0" means the server refused; its ResMsg is shown and
                        // nothing is filled.
                        if (Convert.ToString(dt.Rows[0]["ResCode"].ToString()).ToString() == "0")
                        {
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("info", dt.Rows[0]["ResMsg"].ToString());
                            return;
                        }
                        try
                        {
                            DeliverStatus.Text = dt.Rows[0]["DeliverStatus"].ToString().Trim();

                        }
                        catch { }
                        // Status checks are case-sensitive after trimming. "paid" blocks editing,
                        // and "PENDING" enables the panels, save buttons and new-value fields
                        // while disabling the approve buttons. Any other status leaves those
                        // controls as they were.
                        if (DeliverStatus.Text.Trim() == "paid")
                        {
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("info", "الحوالة مصروفة لا يمكنك التعديل");
                            return;
                        }
                        if (DeliverStatus.Text.Trim() == "PENDING")
                        {
                            panel_Tab1.Enabled = true;
                            panel_Tab2.Enabled = true;
                            panel_Tab3.Enabled = true;

                            button_Save1.Enabled = true;
                            button_Save2.Enabled = true;
                            button_Save3.Enabled = true;

                             button_Approv1.Enabled = false;
                             button_Approv2.Enabled = false;
                             button_Approv3.Enabled = false;
                            Add_FEE_AMOUNT.Enabled = true;
                            checkBox_CLearFeeAmount.Enabled = true;
                            NEW_BEN_NAME.Enabled = true;
                            NEW_BEN_MOBILE.Enabled = true;
                            NEW_SENDER_MOBILE.Enabled = true;
                            NEW_SENDER_NAME.Enabled = true;
                            NOTE_TRANS.Enabled = true;
                            NOTE_SEND.Enabled = true;
                        }
                    
                        try
                        {
                            REMIT_CODE.Text = dt.Rows[0]["RemitCode"].ToString();
                        }
                        catch { }
                        try
                        {
                            REMIT_DATE.Text = dt.Rows[0]["RemitDate"].ToString().ToString();
                        }
                        catch { }
                        try
                        {
                            REMIT_SEQ.Text = dt.Rows[0]["TheNumber"].ToString();
                        }
                        catch { }
                        try
                        {
                            // Parsing and reformatting normalizes the amount, so "100.50" becomes
                            // "100.5". Parsing follows the current culture, and a non-numeric
                            // value leaves the text unchanged.
                            TRANSACTION_AMOUNT.Text = double.Parse(dt.Rows[0]["TransactionAmount"].ToString()).ToString();
                        }
                        catch { }
                        try
                        {
                            DESTINATION_CURRENCY.Text = dt.Rows[0]["RemittanceCurrencyName"].ToString();

                        }
                        catch { }
                        try
                        {
                            SENDER_NAME.Text = dt.Rows[0]["SenderName"].ToString();
                        }
                        catch { }
                        try
                        {
                            SENDER_ADDRESS = "";
                        }
                        catch { }
                        try
                        {
                            SENDER_MOBILE.Text = dt.Rows[0]["SenderMobile"].ToString();
                        }
                        catch { }
                        try
                        {
                            BEN_NAME.Text = dt.Rows[0]["BenName"].ToString();
                        }
                        catch { }
                        try
                        {
                            PaidCurrName.Text = dt.Rows[0]["PaidCurrName"].ToString();
                        }
                        catch { }
                        // The flag stays 0 only when PaidCurrName parses as an integer. Such a
                        // value is treated as a currency code and replaced by
                        // Program.S_Curr_Name's result, while text like "USD" is kept as it is.
                        int CHK_PAIDCURNAME = 0;
                        try
                        {
                            int SS = int.Parse(PaidCurrName.Text.Trim());
                        }
                        catch { CHK_PAIDCURNAME = 1; }
                        if (CHK_PAIDCURNAME == 0)
                        {
                            PaidCurrName.Text = Program.S_Curr_Name(dt.Rows[0]["PaidCurrName"].ToString());
                        }
                        try
                        {
                            BEN_MOBILE.Text = dt.Rows[0]["BenMobile"].ToString();
                        }
                        catch { }
                        try
                        {
                                REMIT_TYPE.Text = dt.Rows[0]["REMIT_TYPE"].ToString().Trim();
                        }
                        catch { }
                        try
                        {
                            // A non-empty sender account is appended after a slash, so a type X
                            // with account 123 shows as X/123.
                            if (dt.Rows[0]["SENDER_ACCOUNT"].ToString().Trim() != "")
                            {
                                REMIT_TYPE.Text = REMIT_TYPE.Text + "/" + dt.Rows[0]["SENDER_ACCOUNT"].ToString().Trim();
                            }
                        }
                        catch { }

                        try
                        {
                            DELIVER_VIA.Text = dt.Rows[0]["DELIVER_VIA"].ToString().Trim();
                            
                        }
                        catch { }
                        try
                        {
                           
                            // The delivery method gets the beneficiary account appended the same
                            // way, after a slash, when one is present.
                            if (dt.Rows[0]["BEN_ACCOUNT"].ToString().Trim() != "")
                            {
                                DELIVER_VIA.Text = DELIVER_VIA.Text + "/" + dt.Rows[0]["BEN_ACCOUNT"].ToString().Trim();
                            }
                        }
                        catch { }
                       
                        try
                        {
                            Label_Status.Text = dt.Rows[0]["Status"].ToString();
                        }
                        catch { }
                        try
                        {
                            RegionIdMe.Text = dt.Rows[0]["RegionId"].ToString();
                        }
                        catch { }
                        try
                        {
                            PURPOSE_ID.Text = dt.Rows[0]["PurposeDescription"].ToString();
                        }
                        catch { }
                        try
                        {
                            // A blank AgentCommission is set to "0" only in this local table.
                            if (dt.Rows[0]["AgentCommission"].ToString() == "")
                            {
                                dt.Rows[0]["AgentCommission"] = "0";
                            }
                        }
                        catch { }
                        try
                        {
                            PaidComm.Text = double.Parse(dt.Rows[0]["PaidComm"].ToString()).ToString();
                        }
                        catch { }
                        try
                        {
                            ExtraComm = dt.Rows[0]["ExtraComm"].ToString();
                        }
                        catch { }
                        try
                        {
                            SoucrceName.Text = dt.Rows[0]["SoucrceName"].ToString();
                        }
                        catch { }
                        try
                        {
                            SOURCE_AGENT.Text = dt.Rows[0]["SoucrceName"].ToString(); 
                        }
                        catch { }
                        try
                        {
                            USERID = dt.Rows[0]["USERID"].ToString();
                        }
                        catch { }
                        try
                        {
                            // Program.CONV_CHAR is given the parsed amount and the currency name,
                            // and its result becomes the amount label text.
                            label_ORIGINATION_AMOUNT.Text =Program.CONV_CHAR(double.Parse(dt.Rows[0]["TransactionAmount"].ToString().Trim()).ToString(), dt.Rows[0]["RemittanceCurrencyName"].ToString().Trim(), "");
                        }
                        catch { }
                        // DataTable column names are case-insensitive when unambiguous, so
                        // "status" matches the Status column. A PENDING delivery status or a
                        // status of "1" unchecks Chek_Serch_Type, so the next lookup sends a
                        // search type of "0".
                        if (Convert.ToString(dt.Rows[0]["DeliverStatus"].ToString()).ToString().Trim() == "PENDING" || Convert.ToString(dt.Rows[0]["status"].ToString()).ToString().Trim() == "1")
                        {
                            Chek_Serch_Type.Checked = false;
                        }
                    }

                }
                catch { }
            }
            catch { }
        }






    }
}
