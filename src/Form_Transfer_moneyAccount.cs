/*
 * Lets a branch user find a remittance by its code and pay it into the beneficiary's account, and
 * lists the branch's account payouts for a chosen date. The list is loaded on backgroundWorker1
 * from the DeskBr_Remit_Branch_PAID service into dt_view, which the search box filters and
 * Thread_Reset_Label counts. A search first runs Clear_text, which empties and locks the form;
 * getBranchRemitNew then fills the fields, and only a PENDING remittance with status 1 unlocks the
 * ID fields and the save button. Saving posts to DeskBr_paidRemit and, when allowed, reloads the
 * list through the same worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Data;



namespace FendaTec
{
    public partial class Form_Transfer_moneyAccount : Form
    {
        /// <summary>
        /// Holds the remittance code. The search reads it and then overwrites it with the code the
        /// server returns, and the save sends it as PublicNumber.
        /// </summary>
        private TextBox REMIT_CODE;

        /// <summary>
        /// Runs on the worker thread, so every read or write of a control goes through this.Invoke.
        /// Each Invoke blocks until the UI thread has run the delegate, so the steps below happen
        /// in the order written. Any exception not caught by an inner block ends the worker
        /// silently through the outer catch.
        /// </summary>
        private void backgroundWorker1_DoWork_1(object sender, DoWorkEventArgs e)
        {
            DateTime D = REMIT_DATE_Find.Value;


            try
            {
                // The request is built inside Invoke because it reads UI controls (Srvc,
                // check_All_User, REMIT_DATE_Find). Invoke is synchronous, so input is assigned
                // before the api_Process call below reads it.
                this.Invoke(new MethodInvoker(delegate
                {
                   
                    Random r = new Random();
                    // The message number is the agent code followed by a random number. Next's
                    // upper bound is exclusive, so the number ranges from 10000 to 99999999; with
                    // the draw 12345 the agent code gets "12345" appended.
                    int MSGNO = r.Next(10000, 100000000); string MSGNO_ID = Program.AgntCode + Convert.ToString(MSGNO);

                    // The service receives the all-users choice as the text "1" (box ticked) or
                    // "0".
                    string CJ = "0";
                    if (check_All_User.Checked)
                        CJ = "1";
                    else
                        CJ = "0";


                    // The pick-up/deliver flags and ServiceCode are fixed for this screen, and
                    // only the service and date come from the user. The date uses the invariant
                    // culture and the yyyy/MM/dd pattern, so the text does not change with the
                    // PC's regional settings. The trailing fields identify the user's machine.
                    input = new
                    {
                        ID_User = Program.ID_User,
                        ID_User_create = Program.ID_User,
                        Branches_ID = Program.Branches_ID,
                        Value_Pick_Up = "1",
                        Value_Deliver = "0",
                        PROCESS_TYPE_ID = Srvc.SelectedValue,
                        ServiceCode = "3_1",
                        msgno = MSGNO_ID,
                        RemitDate = REMIT_DATE_Find.Value.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) ,
                        Check_All_User = CJ,

                        PcName = Program.PCNAME,
                        MAC_Address = Program.MAC_Address,
                        Computer_Name = Program.Computer_Name,
                        WinUser = Environment.UserName,
                        IPAcc = Program.IP_Address,

                        ID_MotherBoard = Program.ID_MotherBoard,
                        ID_MAC = Program.ID_MAC,
                        TELL_ID = Program.TELL_ID,
                    };
                }));


                Class2 API = new Class2();

                // api_Process returns the reply as JSON text. An empty JSON array "[]" skips the
                // whole update, which leaves the grid and the count as they were.
                string result = API.api_Process("DeskBr_Remit_Branch_PAID", input);

                if (result != "[]")
                {


                    // Only the first row's ResCode is checked. "0" means nothing to list: the grid
                    // is emptied, the count is set to 0, a toast is shown, and the worker returns
                    // before any rebinding.
                    var resultObj = JsonConvert.DeserializeObject<DataTable>(result);

                    if (resultObj.Rows[0]["ResCode"].ToString() == "0")
                    {
                        try
                        {
                            // Each UI step has its own try/catch, so a failing grid call does not
                            // stop the later count reset and toast.
                            this.Invoke(new MethodInvoker(delegate { try { Refresh(); dGV.Rows.Clear(); } catch { } }));
                        }
                        catch { }
                        this.Invoke(new MethodInvoker(delegate { Refresh(); label_RemitCount.Text = "0"; }));
                        this.Invoke(new MethodInvoker(() =>
                        { 
                            PopUp.ToastPop.ShowMessageAudio("Message, لا يتوافر بيانات حالياً", null, null, null, false, null, null);
                        }));

                        return;
                    }



                    // The reply becomes the form's dt_view table, filtered below, and the grid
                    // is rebound to it.
                    if (resultObj.Rows.Count > 0)
                    {

                        try
                        {
                            // The data source is detached first, because a DataGridView bound to a
                            // data source refuses Rows.Clear. Columns are cleared so that binding
                            // the new table regenerates them from its own columns.
                            this.Invoke(new MethodInvoker(() => { try { dGV.DataSource = null; } catch { } }));
                            this.Invoke(new MethodInvoker(() => { try { dGV.Rows.Clear(); } catch { } }));
                            this.Invoke(new MethodInvoker(() => { try { dGV.Columns.Clear(); } catch { } }));
                        }
                        catch { }

                        this.Invoke(new MethodInvoker(() =>
                        {
                            // dt_view is shared form state. The search filter and
                            // Thread_Reset_Label read it after this assignment.
                            dt_view = resultObj;
                            try
                            {
                                 // Drops every row whose DELIVER_VIA is PICKUP. After a removal
                                 // the next row shifts into index A, so A is stepped back to test
                                 // that index again. For rows PICKUP, PICKUP, DEPOSIT, both PICKUP
                                 // rows are removed at index 0 and the DEPOSIT row stays.
                                 for (int A = 0; A < dt_view.Rows.Count; A++)
                                {
                                    if (dt_view.Rows[A]["DELIVER_VIA"].ToString() == "PICKUP".ToString())
                                    {
                                        dt_view.Rows.Remove(dt_view.Rows[A]);
                                        A -= 1;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                Refresh();
                                // Binding auto-generates one grid column per table column, named
                                // after it. Each tweak below has its own try/catch, so a column
                                // the reply lacks only skips that one line.
                                dGV.DataSource = dt_view;

                                // Hides internal and commission columns. The header pass further
                                // down can also rename these columns, but it does not make them
                                // visible again.
                                try { dGV.Columns["RECEIPT_CURR_ID"].Visible = false; } catch { }
                                try { dGV.Columns["RECEIPT_EXCH_RATE"].Visible = false; } catch { }
                                try { dGV.Columns["RECEIPT_AMOUNT"].Visible = false; } catch { }

                                // Headers are Arabic captions keyed by column name. When a name is
                                // assigned more than once, the last assignment wins; for
                                // DELIVER_AGENT the last one runs after this block.
                                try { dGV.Columns["RemittancePurpose"].HeaderText = "الغرض من الحوالة".ToString(); } catch { }
                                try { dGV.Columns["AgentCommission"].Visible = false; } catch { }
                                try { dGV.Columns["CenterCommission"].Visible = false; } catch { }
                                try { dGV.Columns["CommissionCurrency"].Visible = false; } catch { }
                                try { dGV.Columns["DELIVER_AGENT"].HeaderText = "الوكيل المصدر".ToString(); } catch { }
                                try { dGV.Columns["USERID"].HeaderText = "المستخدم".ToString(); } catch { }
                                try { dGV.Columns["ResCode"].Visible = false; } catch { }
                                try { dGV.Columns["ResMsg"].Visible = false; } catch { }
                                try { dGV.Columns["TransKey"].Visible = false; } catch { }

                                try { dGV.Columns["PcName"].HeaderText = "أسم الجهاز".ToString(); } catch { }
                                try { dGV.Columns["WinUser"].HeaderText = "أسم المستخدم".ToString(); } catch { }

                                try { dGV.Columns["ID_TYPE"].Visible = false; } catch { }
                                try { dGV.Columns["IdNumber"].Visible = false; } catch { }
                                try { dGV.Columns["EXP_DATE"].Visible = false; } catch { }
                                try { dGV.Columns["ISSUE_DATE"].Visible = false; } catch { }
                                try { dGV.Columns["RECIPIENT_ADDRESS_1"].Visible = false; } catch { }
                                try { dGV.Columns["RECID_ISSUING_AUTHORITY"].Visible = false; } catch { }
                                try { dGV.Columns["NOTE"].HeaderText = "ملاحظات الإصدار".ToString(); ; } catch { }
                                try { dGV.Columns["PAID_COMMISION"].HeaderText = "عمولة التسليم".ToString(); ; } catch { }
                                try { dGV.Columns["PAID_CURR_COMM"].HeaderText = "عملة العمولة".ToString(); ; } catch { }
                                try { dGV.Columns["GlobalCode"].HeaderText = "رقم المرجع".ToString(); ; } catch { }
                                try { dGV.Columns["TheTarget"].HeaderText = "منطقة التسليم".ToString(); ; } catch { }
                                try { dGV.Columns["SENDER_ACCOUNT"].Visible = false; } catch { }
                                try { dGV.Columns["BEN_ACCOUNT"].Visible = false; } catch { }

                                try { dGV.Columns["SERVICE_CODE"].Visible = false; } catch { }
                                try { dGV.Columns["REMIT_TYPE"].Visible = false; } catch { }
                                try { dGV.Columns["DELIVER_VIA"].Visible = false; } catch { }
                                try { dGV.Columns["status_id"].Visible = false; } catch { }
                                try { dGV.Columns["REMIT_SEQ"].HeaderText = "رقـم السند".ToString(); } catch { }

                                try { dGV.Columns["PublicNumber"].HeaderText = "رقـم الحوالة".ToString(); } catch { }
                                try { dGV.Columns["TRANSACTION_DATE"].HeaderText = "تاريخ الإرسـال".ToString(); } catch { }
                                try { dGV.Columns["DELIVER_DATE"].HeaderText = "تاريخ الـصرف".ToString(); } catch { }
                                try { dGV.Columns["RemittanceAmount"].HeaderText = "مبلغ الحوالة".ToString(); } catch { }
                                try { dGV.Columns["RemittanceCurrencyName"].HeaderText = "عملة الحوالة".ToString(); } catch { }
                                try { dGV.Columns["SenderName"].HeaderText = "أسم المرسل".ToString(); } catch { }
                                try { dGV.Columns["SenderPhone"].HeaderText = "موبايل المرسل".ToString(); } catch { }
                                try { dGV.Columns["ReceiverName"].HeaderText = "أسم المستلم".ToString(); } catch { }
                                try { dGV.Columns["ReceiverPhone"].HeaderText = "موبايل المستلم".ToString(); } catch { }
                                try { dGV.Columns["TheNumber"].HeaderText = "رقم الوارد".ToString(); } catch { }
                                try { dGV.Columns["DeliverStatus"].HeaderText = "حالة الحوالة".ToString(); } catch { }
                                try { dGV.Columns["Notes"].HeaderText = " ملاحظات التسليم".ToString(); } catch { }
                                try { dGV.Columns["SOURCE_DESC"].HeaderText = "الوكيل المصدر".ToString(); } catch { }
                                try { dGV.Columns["DELIVER_AGENT"].HeaderText = "الوكيل المسلم".ToString(); } catch { }

                                try { dGV.Columns["RegionId"].HeaderText = "رقم المنطقة".ToString(); } catch { }
                                try { dGV.Columns["RegionName"].HeaderText = "أسم المنطقة".ToString(); } catch { }

                                // The header pass repeats names that were already set above, so
                                // the later caption is the one shown.
                                try { dGV.Columns["RECEIPT_CURR_ID"].HeaderText = "رقم عملة الصرف".ToString(); } catch { }
                                try { dGV.Columns["RECEIPT_CURR_ID_Name"].HeaderText = "عملة الصرف".ToString(); } catch { }
                                try { dGV.Columns["RECEIPT_EXCH_RATE"].HeaderText = "سعر الصرف".ToString(); } catch { }
                                try { dGV.Columns["RECEIPT_AMOUNT"].HeaderText = "المبلغ المسلم".ToString(); } catch { }

                                try { dGV.Columns["RemittancePurpose"].HeaderText = "الغرض من الحوالة".ToString(); } catch { }
                                try { dGV.Columns["AgentCommission"].HeaderText = "عمولة الوكيل".ToString(); } catch { }
                                try { dGV.Columns["CenterCommission"].HeaderText = "عمولة المركز".ToString(); } catch { }
                                try { dGV.Columns["CommissionCurrency"].HeaderText = "عملة العموله".ToString(); } catch { }
                                try { dGV.Columns["ID_TYPE"].HeaderText = "نوع بطاقة الهوية".ToString(); } catch { }

                                try { dGV.Columns["DELIVER_AGENT"].HeaderText = "الوكيل المصدر".ToString(); } catch { }
                                try { dGV.Columns["USERID"].HeaderText = "المستخدم".ToString(); } catch { }
                                try { dGV.Columns["ResCode"].HeaderText = "حالة العملية".ToString(); } catch { }
                                try { dGV.Columns["ResMsg"].HeaderText = "وصف العملية".ToString(); } catch { }
                                try { dGV.Columns["TransKey"].HeaderText = "TransKey".ToString(); } catch { }

                                try { dGV.Columns["PcName"].HeaderText = "أسم الجهاز".ToString(); } catch { }
                                try { dGV.Columns["WinUser"].HeaderText = "أسم المستخدم".ToString(); } catch { }

                                try { dGV.Columns["ID_TYPE"].HeaderText = "نوع الهوية".ToString(); } catch { }
                                try { dGV.Columns["IdNumber"].HeaderText = "رقم الهوية".ToString(); } catch { }
                                try { dGV.Columns["EXP_DATE"].HeaderText = "تاريخ الانتهاء".ToString(); } catch { }
                                try { dGV.Columns["ISSUE_DATE"].HeaderText = "تاريخ الاصدار".ToString(); } catch { }
                                try { dGV.Columns["NOTE"].HeaderText = "ملاحظات الإصدار".ToString(); ; } catch { }
                                try { dGV.Columns["PAID_COMMISION"].HeaderText = "عمولة التسليم".ToString(); ; } catch { }
                                try { dGV.Columns["PAID_CURR_COMM"].HeaderText = "عملة التسليم".ToString(); ; } catch { }
                                try { dGV.Columns["GlobalCode"].HeaderText = "رقم المرجع".ToString(); ; } catch { }
                                try { dGV.Columns["TheTarget"].HeaderText = "منطقة التسليم".ToString(); ; } catch { }
                                try { dGV.Columns["RECIPIENT_ADDRESS_1"].HeaderText = "عنوان المستفيد".ToString(); } catch { }
                                try { dGV.Columns["RECID_ISSUING_AUTHORITY"].HeaderText = "مكـان الإصـدار".ToString(); } catch { }


                                try { dGV.Columns["REMIT_TYPE_"].HeaderText = "طـريقة الإصـدار".ToString(); } catch { }
                                try { dGV.Columns["DELIVER_VIA_"].HeaderText = "طـريقة الدفـع".ToString(); } catch { }
                                try { dGV.Columns["SENDER_ACCOUNT"].HeaderText = "حسـاب المرسل".ToString(); } catch { }
                                try { dGV.Columns["BEN_ACCOUNT"].HeaderText = "حسـاب المستفيد".ToString(); } catch { }
                                try { dGV.Columns["SERVICE_CODE"].HeaderText = "رقـم الخدمة".ToString(); } catch { }
                                try { dGV.Columns["SERVICE_A_NAME"].HeaderText = "أسم الخدمة".ToString(); } catch { }
                                
                                // These four columns keep their raw names as captions.
                                try { dGV.Columns["REMIT_TYPE"].HeaderText = "REMIT_TYPE".ToString(); } catch { }
                                try { dGV.Columns["DELIVER_VIA"].HeaderText = "DELIVER_VIA".ToString(); } catch { }
                                try { dGV.Columns["SENDER_ACCOUNT_NAME"].HeaderText = "SENDER_ACCOUNT_NAME".ToString(); } catch { }
                                try { dGV.Columns["BEN_ACC_NAME"].HeaderText = "BEN_ACC_NAME".ToString(); } catch { }


                                // Fixes the on-screen order, starting with the public number and
                                // payout date, without changing the table. Setting a DisplayIndex
                                // shifts the other columns, so these lines are order-sensitive;
                                // index 20 is never assigned.
                                try { dGV.Columns["PublicNumber"].DisplayIndex = 0; } catch { }
                                try { dGV.Columns["DELIVER_DATE"].DisplayIndex = 1; } catch { }
                                try { dGV.Columns["RemittanceAmount"].DisplayIndex = 2; } catch { }
                                try { dGV.Columns["RemittanceCurrencyName"].DisplayIndex = 3; } catch { }
                                try { dGV.Columns["SenderName"].DisplayIndex = 4; } catch { }
                                try { dGV.Columns["SenderPhone"].DisplayIndex = 5; } catch { }
                                try { dGV.Columns["ReceiverName"].DisplayIndex = 6; } catch { }
                                try { dGV.Columns["ReceiverPhone"].DisplayIndex = 7; } catch { }
                                try { dGV.Columns["TheNumber"].DisplayIndex = 8; } catch { }
                                try { dGV.Columns["DeliverStatus"].DisplayIndex = 9; } catch { }
                                try { dGV.Columns["Notes"].DisplayIndex = 10; } catch { }
                                try { dGV.Columns["SoucrceName"].DisplayIndex = 11; } catch { }

                                try { dGV.Columns["RegionId"].DisplayIndex = 12; } catch { }
                                try { dGV.Columns["RegionName"].DisplayIndex = 13; } catch { }

                                try { dGV.Columns["ExchangerAccountAmount"].DisplayIndex = 14; } catch { }
                                try { dGV.Columns["ExchangerAccountCurrencyName"].DisplayIndex = 15; } catch { }


                                try { dGV.Columns["RemittancePurpose"].DisplayIndex = 16; } catch { }
                                try { dGV.Columns["AgentCommission"].DisplayIndex = 17; } catch { }
                                try { dGV.Columns["CenterCommission"].DisplayIndex = 18; } catch { }
                                try { dGV.Columns["CommissionCurrency"].DisplayIndex = 19; } catch { }

                                try { dGV.Columns["DELIVER_AGENT"].DisplayIndex = 21; } catch { }
                                try { dGV.Columns["USERID"].DisplayIndex = 22; } catch { }
                                try { dGV.Columns["ResCode"].DisplayIndex = 23; } catch { }
                                try { dGV.Columns["ResMsg"].DisplayIndex = 24; } catch { }
                                try { dGV.Columns["TransKey"].DisplayIndex = 25; } catch { }

                                try { dGV.Columns["PcName"].DisplayIndex = 26; } catch { }
                                try { dGV.Columns["WinUser"].DisplayIndex = 27; } catch { }

                                try { dGV.Columns["ID_TYPE"].DisplayIndex = 28; } catch { }
                                try { dGV.Columns["IdNumber"].DisplayIndex = 29; } catch { }
                                try { dGV.Columns["EXP_DATE"].DisplayIndex = 30; } catch { }
                                try { dGV.Columns["ISSUE_DATE"].DisplayIndex = 31; } catch { }
                                try { dGV.Columns["NOTE"].DisplayIndex = 32; } catch { }
                                try { dGV.Columns["PAID_COMMISION"].DisplayIndex = 33; } catch { }
                                try { dGV.Columns["PAID_CURR_COMM"].DisplayIndex = 34; } catch { }

                                try { dGV.Columns["REMIT_TYPE_"].DisplayIndex = 35; } catch { }
                                try { dGV.Columns["DELIVER_VIA_"].DisplayIndex = 36; } catch { }
                                try { dGV.Columns["REMIT_TYPE"].DisplayIndex = 37; } catch { }
                                try { dGV.Columns["DELIVER_VIA"].DisplayIndex = 38; } catch { }
                                try { dGV.Columns["BEN_ACC_NAME"].DisplayIndex = 39; } catch { }
                                try { dGV.Columns["SENDER_ACCOUNT_NAME"].DisplayIndex = 40; } catch { }


                                // A final visibility pass after reordering. It hides the
                                // exchanger, commission, region, source and account-name columns
                                // whatever the earlier lines did.
                                try { dGV.Columns["ExchangerAccountAmount"].Visible = false; } catch { }
                                try { dGV.Columns["ExchangerAccountCurrencyName"].Visible = false; } catch { }

                                try { dGV.Columns["AgentCommission"].Visible = false; } catch { }
                                try { dGV.Columns["CenterCommission"].Visible = false; } catch { }
                                try { dGV.Columns["CommissionCurrency"].Visible = false; } catch { }
                                try { dGV.Columns["TransKey"].Visible = false; } catch { }
                                // This Invoke is called from code that is already on the UI
                                // thread, so the delegate runs directly in place.
                                this.Invoke(new MethodInvoker(() => { try { dGV.Columns["Status"].Visible = false; } catch { } }));
                                try { dGV.Columns["RegionId"].Visible = false; } catch { }
                                try { dGV.Columns["SoucrceName"].Visible = false; } catch { }
                                try { dGV.Columns["ExchangerAccountAmount"].Visible = false; } catch { }
                                try { dGV.Columns["ExchangerAccountCurrencyName"].Visible = false; } catch { }
                                try { dGV.Columns["BEN_ACC_NAME"].Visible = false; } catch { }
                                try { dGV.Columns["SENDER_ACCOUNT_NAME"].Visible = false; } catch { }
                                try
                                {
                                }
                                catch { }
                            }
                            catch { }
                        }));
                        // Runs after the big block, so this caption for DELIVER_AGENT overrides
                        // the earlier ones.
                        this.Invoke(new MethodInvoker(() => { try { dGV.Columns["DELIVER_AGENT"].HeaderText = "الوكيل المسلم".ToString();  } catch { } }));

                        // Shows the row count left after the PICKUP rows were removed.
                        try {   this.Invoke(new MethodInvoker(() => { Thread_Reset_Label(); })); }
                        catch { }
                        this.Invoke(new MethodInvoker(() => {
                            try {  
                                    foreach (DataGridViewColumn column in dGV.Columns)
                                {
                                }
                            }
                            catch { }
                        }));

                        // Repaints the form and the grid once binding and column setup are
                        // finished.
                        try {   this.Invoke(new MethodInvoker(() => {
                                        Refresh();
                                        dGV.Refresh();
                                    }));
                        }catch { }



                        try { this.Invoke(new MethodInvoker(() => { this.Refresh();   })); } catch { }
                    }


                }}
            catch { }
        } 
        /// <summary>
        /// Pressing Enter in the code box runs the same search as the find button.
        /// </summary>
        private void REMIT_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button_Find_Remiting_Click(sender, e);
            }
        }
        /// <summary>
        /// Filters the bound table's DefaultView. The listed columns are joined into one string and
        /// matched with LIKE '%text%', so the text can appear in any of them, or across the join of
        /// two neighbouring fields. Single quotes are doubled, so typing O'Neil becomes 'O''Neil'
        /// inside the expression literal. If DataSource is not a DataTable the access throws and
        /// the catch ignores it.
        /// </summary>
        private void textBox_Search_TextChanged(object sender, EventArgs e)
        {
            try
            {

                (dGV.DataSource   as DataTable).DefaultView.RowFilter=" PublicNumber  +  RemittanceAmount  +  RemittanceCurrencyName + SenderName  + SenderPhone + ReceiverName  +  ReceiverPhone  + DELIVER_AGENT + RegionName  +  DeliverStatus  like '%" + textBox_Search.Text.Trim().Replace("'", "''") + "%' ";

                dGV.Refresh();

                // When a non-empty search leaves no visible rows, the grid is bound to dt_view
                // again.
                if (dGV.RowCount <= 0)
                {
                    if (textBox_Search.Text.Trim() != string.Empty)
                    {
                        this.dGV.DataSource = dt_view;
                    }

                }
            }
            catch
            { }
        }

      

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBox1.Checked)
            {
            }
        }

        /// <summary>
        /// A typed space is discarded, so the code box never receives spaces from the keyboard.
        /// </summary>
        private void REMIT_CODE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == " ")
            {
                e.Handled = true;
            }
        }
        
       
        /// <summary>
        /// Enter on the date picker reloads the payout list for that date.
        /// </summary>
        private void REMIT_DATE_Find_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button_Update_Click(sender, e);
            }
        }
 

        /// <summary>
        /// Every typed character is discarded, so the nationality can only be picked from the list.
        /// </summary>
        private void BEN_NATIONALITY_KeyPress(object sender, KeyPressEventArgs e)
        {

            e.Handled = true;
        }

        /// <summary>
        /// Same as the nationality box: typed characters are discarded, so the ID type comes only
        /// from the list.
        /// </summary>
        private void BEN_ID_TYPE_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }


        
        private void Srvc_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }
        
        
        private void RECEIPT_CURR_ID_TextChanged(object sender, EventArgs e)
        {

        }

        private void Srvc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
            }
            catch { }
        }

        private void Srvc_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch { }
        }
        /// <summary>
        /// Clears the form and the code, then puts the service back to value 1, the same default
        /// the Load handler sets.
        /// </summary>
        private void button_New_Click(object sender, EventArgs e)
        {
            Clear_text();
            REMIT_CODE.Text = "";
            Srvc.SelectedValue =int.Parse("1") ;
     
        }


        /// <summary>
        /// Enter moves along the beneficiary ID fields, one field per key press.
        /// </summary>
        private void BEN_ID_TYPE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            
                BEN_ID_NUMBER.Focus();
            }
        }

        /// <summary>
        /// Get_Name_h and PRMTYPE are set before Thread_Get_Data_Ben_Sender is called. This is the
        /// same pair BEN_ID_TYPE_Leave sets for the ID number, and focus then moves on to the issue
        /// date.
        /// </summary>
        private void BEN_ID_NUMBER_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Get_Name_h = BEN_ID_NUMBER.Text.Trim();
                PRMTYPE = "BEN_ID_NUMBER";
                Thread_Get_Data_Ben_Sender();





                RECID_ISSUE_DATE.Focus();

            }
        }

        private void RECID_ISSUE_DATE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BEN_ISSUE_PLACE.Focus();

            }
        }

        private void BEN_ISSUE_PLACE_KeyDown(object sender, KeyEventArgs e)
        {

        }
      
        /// <summary>
        /// Splits the text on '/' and treats the second part as the month, so month 13 is rejected
        /// with a message and focus returns to the box. The text is then parsed with the current
        /// culture and rewritten as dd/MM/yyyy. Text without a '/' or that cannot be parsed throws;
        /// the catch leaves the text as typed.
        /// </summary>
        private void BEN_EXP_DATE_Leave(object sender, EventArgs e)
        {
            try
            {
                string Getd = BEN_EXP_DATE.Text;
                string[] D = Getd.Split('/');

                if (Convert.ToDouble(D[1]) > 12)
                {
                    MessageBox.Show("يرجى التأكد من صحة التاريخ الشهر غير صحيح");
                    BEN_EXP_DATE.Focus();
                    return;
                }

                DateTime DD = Convert.ToDateTime(BEN_EXP_DATE.Text.ToString());
                BEN_EXP_DATE.Text = DD.ToString("dd/MM/yyyy");

                DateTime Date_Does_Not_Expire = Convert.ToDateTime(BEN_EXP_DATE.Text.ToString());
                var Get_Day_D = Date_Does_Not_Expire.Date;

                if (Convert.ToInt32(Get_Day_D.Month) > 12)
                {
                    MessageBox.Show("يرجى التأكد من الشهر ");
                    BEN_EXP_DATE.Focus();
                }
            }
            catch { }
        }

        /// <summary>
        /// Same check and reformatting as the expiry date. A month above 12 shows the message and
        /// keeps focus; a parse failure is ignored and the text stays as typed.
        /// </summary>
        private void RECID_ISSUE_DATE_Leave(object sender, EventArgs e)
        {
            try
            {
                string Getd = RECID_ISSUE_DATE.Text;
                string[] D = Getd.Split('/');

                if (Convert.ToDouble(D[1]) > 12)
                {
                    MessageBox.Show("يرجى التأكد من صحة التاريخ الشهر غير صحيح");
                    RECID_ISSUE_DATE.Focus();
                    return;
                }


                DateTime DD = Convert.ToDateTime(RECID_ISSUE_DATE.Text.ToString());
                RECID_ISSUE_DATE.Text = DD.ToString("dd/MM/yyyy");
            }
            catch { }
        }

        /// <summary>
        /// PreviewKeyDown sees Tab before focus moves. Recording it in tab lets the Leave handler
        /// tell a Tab exit from a mouse or Enter exit.
        /// </summary>
        private void BEN_ID_TYPE_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Tab)
                {
                    tab = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// sender is compared against several controls, so this serves as the Leave handler for
        /// each of them. Leaving the ID number or the second mobile box starts a lookup with that
        /// value. After a Tab, focus is forced along a fixed chain: ID type, ID number, issue date,
        /// expiry date, issue place, address, mobile, purpose, then the save button. tab is reset
        /// each time, so a later exit without Tab does not move focus.
        /// </summary>
        private void BEN_ID_TYPE_Leave(object sender, EventArgs e)
        {
            try
            {
                if (sender == BEN_ID_NUMBER)
                {
                    Get_Name_h = BEN_ID_NUMBER.Text.Trim();
                    PRMTYPE = "BEN_ID_NUMBER";
                    Thread_Get_Data_Ben_Sender();
                }
                // The mobile lookup sends PRMTYPE BEN_MOBILE with the trimmed number.
                if (sender == BEN_MOBILE2)
                {
                    Get_Name_h = BEN_MOBILE2.Text.Trim();
                    PRMTYPE = "BEN_MOBILE";
                    Thread_Get_Data_Ben_Sender();
                }
                if (tab == true && sender == BEN_ID_TYPE)
                {
                    BEN_ID_NUMBER.Focus();
                    tab = false;
                    return;
                }
                if (tab == true && sender == BEN_ID_NUMBER)
                {
                    RECID_ISSUE_DATE.Focus();
                    tab = false;
                    return;
                }
                if (tab == true && sender == RECID_ISSUE_DATE)
                {
                    BEN_EXP_DATE.Focus();
                    tab = false;
                    return;
                }
                if (tab == true && sender == BEN_EXP_DATE)
                {
                    BEN_ISSUE_PLACE.Focus();
                    tab = false;
                    return;
                }
                if (tab == true && sender == BEN_ISSUE_PLACE)
                {
                    BEN_ADDRESS.Focus();
                    tab = false;
                    return;
                }
                if (tab == true && sender == BEN_ADDRESS)
                {
                    BEN_MOBILE2.Focus();
                    tab = false;
                    return;
                }
                if (tab == true && sender == BEN_MOBILE2)
                {
                    PURPOSE_DESCRIPTION.Focus();
                    tab = false;
                    return;
                }
                if (tab == true && sender == PURPOSE_DESCRIPTION)
                {
                    button_Save.Focus();
                    tab = false;
                    return;
                }


            }
            catch { }
        }


        private void button_show_Click(object sender, EventArgs e)
        {
        }

        private void label22_Click(object sender, EventArgs e)
        {

        }

        private void check_All_User_CheckedChanged(object sender, EventArgs e)
        {

        }
       

        /// <summary>
        /// Opens the payout report as a modal dialog, so this form waits until it closes.
        /// </summary>
        private void button_Reports_Click(object sender, EventArgs e)
        {
            Form_Report_Remit_Transfer_User R = new Form_Report_Remit_Transfer_User();
            R.ShowDialog();
        }

     
        /// <summary>
        /// The search dialog is modal. Only an OK result copies its code and beneficiary name into
        /// the form, sets the service back to 1 and runs the same search as the find button.
        /// </summary>
        private void button_search_Name_Click(object sender, EventArgs e)
        {
            try
            {
                Form_Search_Transfer_Money FSTM = new Form_Search_Transfer_Money();

                if(FSTM.ShowDialog()== DialogResult.OK) { 
                    Srvc.SelectedValue =int.Parse("1") ;
                    REMIT_CODE.Text = FSTM.R_REMIT_CODE.Trim();
                    REC_NAME.Text = FSTM.Ben_NAM;
                    button_Find_Remiting_Click(sender, e);
                }
            }
            catch { }
        }
        /// <summary>
        /// Get_Name_h and PRMTYPE carry the lookup value and its kind; resultData keeps the last
        /// save reply.
        /// </summary>
        string Get_Name_h = "", PRMTYPE = "", resultData = "", SENDER_ADDRESS = "";
        /// <summary>
        /// input is written on the UI thread inside the worker's Invoke and read on the worker
        /// thread right after that Invoke returns.
        /// </summary>
        object input;
        bool tab = false;
        /// <summary>
        /// dt_view stays null until the first successful list load; data_Ben is replaced with an
        /// empty table on every Clear_text.
        /// </summary>
        DataTable dt_view, data_Ben = new DataTable();

        public Form_Transfer_moneyAccount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the service, ID type, nationality and currency combos from tables held in Program,
        /// each with its value and display column. Nationality falls back to the country-code table
        /// when its own table is null.
        /// </summary>
        private void Form_Transfer_moneyAccount_Load(object sender, EventArgs e)
        {
            Form_Transfer_money.Fill(Srvc, Program.DataTable_Srvc, "CODE", "DESC_ARAB");
            Form_Transfer_money.Fill(BEN_ID_TYPE, Program.DataTable_ListIDS_DESC_ARAB1, "CODE", "DESC_ARAB");
            Form_Transfer_money.Fill(BEN_NATIONALITY, Program.DataTable_BEN_NATIONALITY ?? Program.DataTable_CountryCode, "CountryID", "CountryName");
            Form_Transfer_money.Fill(RECEIPT_CURR_ID, Program.DataTable_Currency, "CurrencyCode", "CurrencyArDesc");
            Srvc.SelectedValue = 1;
        }

        /// <summary>
        /// Empties the remittance and ID fields and locks the actions before a search; the code
        /// and the service stay as they are.
        /// </summary>
        private void Clear_text()
        {
            // Data bindings are removed from these inputs first, so the texts emptied below are no
            // longer tied to any earlier data source.
            foreach (Control c in new Control[] { BEN_MOBILE2, BEN_ID_TYPE, BEN_ID_NUMBER, RECID_ISSUE_DATE, BEN_EXP_DATE, BEN_ISSUE_PLACE, BEN_NATIONALITY, BEN_ADDRESS })
                c.DataBindings.Clear();
            foreach (Control c in new Control[] { SENDER_NAME, SENDER_MOBILE, REMIT_DATE, REMIT_SEQ, BEN_NAME, BEN_MOBILE, REC_NAME, INCOM_SEQ, TRANSACTION_AMOUNT, DESTINATION_CURRENCY, RECEIPT_AMOUNT, BEN_ACCOUNT, BEN_ACC_NAME, PURPOSE_ID, DELIVER_DATE1, Status, DELIVER_VIA_id, GLOBAL_CODE, BEN_ID_NUMBER, RECID_ISSUE_DATE, BEN_EXP_DATE, BEN_ISSUE_PLACE, BEN_MOBILE2, BEN_ADDRESS, PURPOSE_DESCRIPTION, label_ORIGINATION_AMOUNT, DeliverStatus, Label_Status })
                c.Text = "";
            foreach (ComboBox c in new[] { BEN_ID_TYPE, BEN_NATIONALITY, RECEIPT_CURR_ID })
            {
                // Setting SelectedIndex to -1 removes the selection, and Text is cleared as well
                // so no typed text stays in the box.
                c.SelectedIndex = -1;
                c.Text = "";
            }
            SENDER_ADDRESS = "";
            // Drops the list sources and starts data_Ben over as an empty table.
            comboBox1.DataSource = null; dataGridView1.DataSource = null; data_Ben = new DataTable();
            checkBox1.Visible = false; checkBox1.Text = "";
            // The chained assignment sets every listed box to read-only. Only a successful search
            // of a PENDING status-1 remittance clears them again.
            BEN_ID_NUMBER.ReadOnly = RECID_ISSUE_DATE.ReadOnly = BEN_EXP_DATE.ReadOnly = BEN_ISSUE_PLACE.ReadOnly = BEN_MOBILE2.ReadOnly = BEN_ADDRESS.ReadOnly = PURPOSE_DESCRIPTION.ReadOnly = true;
            BEN_ID_TYPE.Enabled = BEN_NATIONALITY.Enabled = false;
            button_Save.Enabled = button_ِApplay.Enabled = button_RoolBack.Enabled = button_Print.Enabled = false;
        }

        /// <summary>Shows how many account payouts the list holds.</summary>
        private void Thread_Reset_Label()
        {
            // Must run on the UI thread after dt_view is set; while dt_view is still null this
            // line throws.
            label_RemitCount.Text = dt_view.Rows.Count.ToString();
        }

        /// <summary>Loads the branch's account payouts of the chosen date into the list (on the worker).</summary>
        private void button_Update_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is already running, so a click during a load is
            // ignored.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Returns "" instead of throwing when the reply lacks a column, and trims the value
        /// otherwise. A DBNull value also becomes "", so the checks below compare plain strings.
        /// </summary>
        static string Col(DataRow row, string name)
        {
            return row.Table.Columns.Contains(name) ? row[name].ToString().Trim() : "";
        }

        /// <summary>
        /// Finds a remittance by its code, as the payout screen does, and shows it when it is to be
        /// paid into an account (one to be paid in cash is refused with a message; it is paid on صرف حوالة);
        /// only a PENDING one with status 1 can be paid, status 9 awaits approval.
        /// </summary>
        private void button_Find_Remiting_Click(object sender, EventArgs e)
        {
            // The form is cleared and locked before anything else, so an empty code, an empty
            // reply or an error leaves a blank, locked form.
            Clear_text();
            if (REMIT_CODE.Text.Trim() == string.Empty)
            {
                Classes.CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال رقم الحوالة");
                REMIT_CODE.Focus();
                return;
            }
            try
            {
                // The extra request code follows the same agent-code-plus-random-number scheme as
                // the list request.
                Random ran = new Random();
                var DD = new
                {
                    In_User_ID = Program.ID_User,
                    In_Remit_Code = REMIT_CODE.Text.Trim(),
                    In_Branch_DEST_Id = Convert.ToInt32(Srvc.SelectedValue),
                    In_Order_By = "1",
                    In_Ex_REMIT_CODE = Program.AgntCode + Convert.ToString(ran.Next(10000, 100000000)),
                    In_Find_By_Code = 1,
                    In_Serch_TYPE = "0",
                    In_User_Authenticate = 1,
                    In_ComputerName = Program.PCNAME,
                    In_Mac_Address = Program.MAC_Address,
                    In_Computer_Name = Program.Computer_Name,
                    In_User_Name = Environment.UserName,
                    In_IP_Address = Program.IP_Address,
                    In_IDBoard = Program.ID_MotherBoard,
                    In_MAC_ID = Program.ID_MAC,
                    In_IdComputer = Program.TELL_ID
                };
                // An empty JSON array "[]" ends the search silently with the form still cleared.
                string SData = new Class2().api_Process("getBranchRemitNew", DD);
                if (SData == "[]")
                    return;
                // Only the first row of the reply is used.
                DataRow row = JsonConvert.DeserializeObject<DataTable>(SData).Rows[0];
                if (Col(row, "ResCode") == "0")
                {
                    Classes.CLS_MessagBox.Messag_Data_Resualt_iformatin("info", Col(row, "ResMsg"));
                    return;
                }
                // The delivery method is checked before the ResCode 2 warning, so a remittance
                // that is not DEPOSIT is refused before any warning is shown.
                if (Col(row, "DELIVER_VIA_id") != "DEPOSIT")
                {
                    Classes.CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "الحوالة رقم " + REMIT_CODE.Text.Trim() + " ليست للصرف إلى حساب، قم بصرفها من شاشة صرف حوالة");
                    return;
                }
                // ResCode 2 carries a warning the user must accept to go on. Its text is also kept
                // in checkBox1, which the save handler shows again before paying.
                if (Col(row, "ResCode") == "2")
                {
                    if (!Classes.CLS_MessagBox.Messag_Data_return_Check("stop", "إشعار", Col(row, "ResMsg")))
                        return;
                    checkBox1.Text = Col(row, "ResMsg");
                    checkBox1.Visible = true;
                    checkBox1.Checked = true;
                }
                // The fields are filled from the reply. The code is replaced by the server's
                // RemitCode, and the mobile number goes both to the display box and to the
                // editable second mobile box.
                REMIT_CODE.Text = Col(row, "RemitCode");
                REMIT_DATE.Text = Col(row, "RemitDate");
                INCOM_SEQ.Text = Col(row, "TheNumber");
                REMIT_SEQ.Text = Col(row, "REMIT_SEQ");
                SENDER_NAME.Text = Col(row, "SenderName");
                SENDER_MOBILE.Text = Col(row, "SenderMobile");
                BEN_NAME.Text = Col(row, "BenName");
                BEN_MOBILE.Text = Col(row, "BenMobile");
                BEN_MOBILE2.Text = Col(row, "BenMobile");
                BEN_ADDRESS.Text = Col(row, "BEN_ADDRESS");
                DESTINATION_CURRENCY.Text = Col(row, "RemittanceCurrencyName");
                RECEIPT_CURR_ID.Text = Col(row, "RemittanceCurrencyName");
                DELIVER_VIA_id.Text = Col(row, "DELIVER_VIA_id");
                BEN_ACCOUNT.Text = Col(row, "BEN_ACCOUNT");
                BEN_ACC_NAME.Text = Col(row, "BEN_ACC_NAME");
                GLOBAL_CODE.Text = Col(row, "GLOBAL_CODE");
                PURPOSE_ID.Text = Col(row, "PurposeDescription");
                DeliverStatus.Text = Col(row, "DeliverStatus");
                Status.Text = Col(row, "Status");
                Label_Status.Text = Col(row, "Status");
                // The amount is parsed with the current culture and written back, so "100.50"
                // shows as "100.5". A missing or non-numeric amount throws here, and the catch
                // leaves the remaining fields empty and the actions locked.
                TRANSACTION_AMOUNT.Text = double.Parse(Col(row, "TransactionAmount")).ToString();
                RECEIPT_AMOUNT.Text = TRANSACTION_AMOUNT.Text;
                // The label shows Program.CONV_CHAR's result for the amount and the currency name.
                label_ORIGINATION_AMOUNT.Text = Program.CONV_CHAR(TRANSACTION_AMOUNT.Text, DESTINATION_CURRENCY.Text, "");
                // Status 9 enables the approve and rollback buttons, but not the save button.
                if (Status.Text == "9")
                {
                    button_ِApplay.Enabled = true;
                    button_RoolBack.Enabled = true;
                }
                // Only this state makes the remittance payable: it unlocks the ID fields and
                // enables the save button.
                if (DeliverStatus.Text == "PENDING" && Status.Text == "1")
                {
                    button_Save.Enabled = true;
                    BEN_ID_NUMBER.ReadOnly = RECID_ISSUE_DATE.ReadOnly = BEN_EXP_DATE.ReadOnly = BEN_ISSUE_PLACE.ReadOnly = BEN_MOBILE2.ReadOnly = BEN_ADDRESS.ReadOnly = PURPOSE_DESCRIPTION.ReadOnly = false;
                    BEN_ID_TYPE.Enabled = BEN_NATIONALITY.Enabled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Pays the remittance into the beneficiary's account through DeskBr_paidRemit, as the payout
        /// screen pays a DEPOSIT remittance: result 0 refused, 2 awaiting approval, 1 paid (the
        /// receipt prints and the list reloads).
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            // Users whose PAIDFRACC is 0 are refused before any prompt.
            if (Program.PAIDFRACC == 0)
            {
                Classes.CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لصرف الحوالة إلى حسـاب");
                return;
            }
            if (REMIT_CODE.Text.Trim() == string.Empty)
                return;
            // Asks again about the ResCode 2 warning that the search kept in checkBox1.
            if (checkBox1.Visible && checkBox1.Text != "" && !Classes.CLS_MessagBox.Messag_Data_return_Check("stop", "تحذير ", checkBox1.Text))
                return;
            // The confirmation shows the account name and number with the amount and currency, and
            // declining ends the save.
            if (!Classes.CLS_MessagBox.Messag_Data_return_Check("info", "صرف حوالة إلى حساب", "تأكيد عملية صرف حوالة إلى حساب / " + BEN_ACC_NAME.Text.Trim() + " " + BEN_ACCOUNT.Text.Trim() + "  بمبلغ وقدره/ " + TRANSACTION_AMOUNT.Text.Trim() + " " + DESTINATION_CURRENCY.Text))
                return;
            // The button is disabled during the call so the payment cannot be sent twice. It is
            // enabled again only for an empty reply or a refusal; after a paid or pending result,
            // or an exception, it stays disabled.
            button_Save.Enabled = false;
            try
            {
                // The dates are sent only when their text is longer than 8 characters, so a
                // 10-character dd/MM/yyyy value passes while shorter text is sent as "".
                // ReceiverIDType is the combo's SelectedValue, which is null when nothing is
                // selected.
                object L = new { P_USR_ID = Program.ID_User.ToString().Trim(), PublicNumber = REMIT_CODE.Text.Trim(), P_PERNO = "1", Notes = PURPOSE_DESCRIPTION.Text.Trim(), senderPhone = BEN_MOBILE2.Text.Trim(), SERVICE_CODE = Convert.ToInt32(Srvc.SelectedValue), ReceiverIDType = BEN_ID_TYPE.SelectedValue, ReceiverID = BEN_ID_NUMBER.Text.Trim(), RECID_ISSUE_DATE = RECID_ISSUE_DATE.Text.Trim().Length > 8 ? RECID_ISSUE_DATE.Text.Trim() : "", EXP_DATE = BEN_EXP_DATE.Text.Trim().Length > 8 ? BEN_EXP_DATE.Text.Trim() : "", RECID_ISSUING_AUTHORITY = BEN_ISSUE_PLACE.Text.Trim(), P_SEARCH_TYPE = 0, P_GEN_PASS_WUSER = 0, PC_NAME = Program.PCNAME, MAC_Address = Program.MAC_Address, ComputerName = Program.Computer_Name, ComputerUserName = Environment.UserName, ComputerIP = Program.IP_Address, ID_MotherBoard = Program.ID_MotherBoard, ID_MAC = Program.ID_MAC, TELL_ID = Program.TELL_ID, Branches_ID = Program.Branches_ID };
                resultData = new Class2().api_Process("DeskBr_paidRemit", L);
                if (resultData == "[]")
                {
                    button_Save.Enabled = true;
                    return;
                }
                // The reply is read into Rootobject_Select_RemitToPid. result decides the outcome,
                // and stMsg is the text shown to the user.
                Rootobject_Select_RemitToPid jo = JsonConvert.DeserializeObject<Rootobject_Select_RemitToPid>(resultData);
                if (jo.result == 0)
                {
                    button_Save.Enabled = true;
                    Classes.CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", jo.stMsg);
                    return;
                }
                Classes.CLS_MessagBox.Messag_Data_Resualt_iformatin("info", jo.stMsg);
                // Result 2 leaves the payment waiting and enables the approve and rollback
                // buttons.
                if (jo.result == 2)
                {
                    button_ِApplay.Enabled = true;
                    button_RoolBack.Enabled = true;
                }
                // Result 1 copies the new status, sequence number and system date into the form.
                // The receipt prints only when the status is paid with code 1, and the list
                // reloads only when REMITRECIVAPRV_Qry_Prv is 1.
                if (jo.result == 1)
                {
                    DeliverStatus.Text = jo.DeliverStatus;
                    Status.Text = jo.De_Status;
                    DELIVER_DATE1.Text = Program.sysDate;
                    INCOM_SEQ.Text = jo.P_INCOM_SEQ;
                    if (DeliverStatus.Text.Trim() == "paid" && Status.Text.Trim() == "1")
                        Print_Sanad("1");
                    if (Program.REMITRECIVAPRV_Qry_Prv == 1)
                        button_Update_Click(sender, e);
                }
            }
            catch { }
        }
    }
}
