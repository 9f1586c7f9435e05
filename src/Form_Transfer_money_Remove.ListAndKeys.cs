/*
 * Lets a user fetch and browse remittance records, filter them as they type, and fill in the
 * beneficiary ID fields from the keyboard. The background worker reads the form's controls on the
 * UI thread into the shared `input` object, calls the remote service on its own thread, and turns
 * the JSON reply into a DataTable. It keeps that table in `dt_view`, binds it to `dGV`, then
 * renames, orders and hides columns. The search box filters whatever table is bound, and falls
 * back to `dt_view` when nothing matches. Several lookup buttons set `Srvc.SelectedValue` before
 * calling `button_Find_Remiting_Click`, and a shared `tab` flag links PreviewKeyDown to Leave so
 * that Tab walks focus along a fixed chain of fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
namespace FendaTec
{
    public partial class Form_Transfer_money_Remove : Form
    {

        /// <summary>
        /// Enter in the code box runs the same search as the find button. Other keys pass through
        /// untouched.
        /// </summary>
        private void REMIT_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button_Find_Remiting_Click(sender, e);

            }
        }
        /// <summary>
        /// Runs on every change of the search text and refilters the bound table's default view in
        /// place. No new query is sent to the service.
        /// </summary>
        private void textBox_Search_TextChanged(object sender, EventArgs e)
        {


            // The filter joins ten columns into one expression and matches the trimmed text
            // anywhere in it. Typing 777, for example, keeps rows where any of those columns holds
            // 777. Single quotes are doubled, so O'Neil becomes O''Neil inside the literal and
            // does not end it early. If the grid is not bound to a DataTable, the cast gives null
            // and the empty catch ends the handler.
            try
            {
                (dGV.DataSource as DataTable).DefaultView.RowFilter = " PublicNumber   +  RemittanceAmount  +  RemittanceCurrencyName + SenderName  + SenderPhone + ReceiverName  +  ReceiverPhone  + DELIVER_AGENT + RegionName  +  DeliverStatus  like '%" + textBox_Search.Text.Trim().Replace("'", "''") + "%' ";
                dGV.Refresh();
                // When the filter leaves no visible rows and the box is not blank, the grid is
                // rebound to `dt_view`, the table kept by the last successful fetch. Clearing the
                // box takes the other path and leaves the binding as it is.
                if (dGV.RowCount <= 0)
                {
                    if (textBox_Search.Text.Trim() != string.Empty)
                    {
                        dGV.DataSource = dt_view;
                    }
                }

            }
            catch { }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void backgroundWorker1_DoWork_1(object sender, DoWorkEventArgs e)
        {
            DateTime Date_End_Serach = REMIT_DATE_Find.Value;
            // Any exception in this block, such as a failed call, a reply that is not JSON, or a
            // row without ResCode, ends the work with no message, through the outer empty catch.
            try
            {
                // Reading the check box, the service combo and the date picker happens inside
                // Invoke, so those control reads run on the UI thread. Invoke blocks until the
                // delegate returns, so `input` is fully built before the service call below.
                this.Invoke((MethodInvoker)delegate
                {

                    Random r = new Random();
                    // TransKey is the agent code followed by a random number from 10000 up to, but
                    // not including, 100000000, which is 5 to 8 digits. An agent code A1 with
                    // 123456 gives A1123456.
                    int myRandomNo = r.Next(10000, 100000000);
                    string REMIT_COD_AND_NO = Program.AgntCode + Convert.ToString(myRandomNo);
                    // Show is sent as the string "1" when check_All_User is ticked and "0"
                    // otherwise.
                    string Show = "0";
                    if (check_All_User.Checked)
                    {
                        Show = "1";
                    }
                    else
                    {
                        Show = "0";
                    }

                    // The date is formatted in the invariant culture, so it is always sent as
                    // yyyy/MM/dd.
                    input = new
                    { USERID = Program.ID_User, TempID = Program.ID_User, BranchSys = Program.Branches_ID, SendOrPaid = "1", BranchId = "0", ServiceCode = Srvc.SelectedValue, GlobalCode = "3_2", TransKey = REMIT_COD_AND_NO, RowAffect = 0, TransactionDate = REMIT_DATE_Find.Value.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture), Show = Show, PcName = Program.PCNAME, MAC_Address = Program.MAC_Address, Computer_Name = Program.Computer_Name, WinUser = System.Environment.UserName, IP_Address = Program.IP_Address, ID_MotherBoard = Program.ID_MotherBoard, ID_MAC = Program.ID_MAC, TELL_ID = Program.TELL_ID };

                });
                // The service call runs on the worker thread, outside any Invoke, so the form
                // stays responsive while it waits. It passes a procedure name and the `input`
                // object built above.
                Class2 cs = new Class2();
                string result = cs.api_Process("DeskBr_Remit_Branch_PAID", input);
                // The literal "[]" means the service returned no rows: the grid is emptied and
                // the count is 0. Any other text is deserialized as a table.
                if (result != "[]")  // الحصول علي بيانات الحوالة الواردة 
                {
                    MethodInvoker method = null;
                    MethodInvoker method1 = null;

                    // Newtonsoft builds the table's columns from the property names in the JSON
                    // objects. So the set of grid columns depends on what this reply contains.
                    DataTable resultS = JsonConvert.DeserializeObject<DataTable>(result);

                    // ResCode "0" in the first row means no data. The grid is cleared, the count
                    // label set to 0, and ResMsg is shown. The return comes before `dt_view` is
                    // replaced, so the search fallback still points at the previous successful
                    // result.
                    if (resultS.Rows[0]["ResCode"].ToString() == "0")
                    {
                        try { this.Invoke((MethodInvoker)delegate { try { this.Refresh(); dGV.Rows.Clear(); } catch { } }); } catch { }
                        this.Invoke((MethodInvoker)delegate { this.Refresh(); label_RemitCount.Text = "0"; });
                        this.Invoke(method = () => { try { CLS_MessagBox.Messag_Data_Resualt_iformatin("لا يوجد بيانات", resultS.Rows[0]["ResMsg"].ToString()); } catch { } });
                        return;
                    }

                    if (resultS.Rows.Count > 0)
                    {
                        // Storing the reply here lets the search box return to this full result
                        // after a filter that matches nothing.
                        dt_view = resultS;
                        try
                        {
                            this.Invoke(method1 = () => { DeSelectAll(); });
                            // The data source is set to null first, because a bound DataGridView
                            // refuses to clear its rows and columns. Each step has its own try, so
                            // one failure does not skip the next.
                            this.Invoke((MethodInvoker)delegate
                            {
                                try { dGV.DataSource = null; } catch { }

                                try { dGV.Rows.Clear(); } catch { }
                                try { dGV.Columns.Clear(); } catch { }
                            });
                        }
                        catch { }

                        this.Invoke((MethodInvoker)delegate
                        {
                            try
                            {
                                // Binding regenerates one column per DataTable column. The column
                                // indexer returns null for a name this reply lacks, so each tweak
                                // sits in its own try, and only that single line is skipped.
                                MethodInvoker method3 = null;
                                this.Refresh();
                                // The grid shows dt_view, the rows of this reply.
                                dGV.DataSource = dt_view;
                                #region Edit_Names_Column
                                // Later assignments to the same column override earlier ones.
                                // DELIVER_AGENT gets a header at three places and ends with the
                                // last one. NOTE and ID_TYPE likewise keep their final header.
                                // Setting a header does not change visibility, so the RECEIPT_*
                                // columns hidden here stay hidden.
                                try { dGV.Columns["RECEIPT_CURR_ID"].Visible = false; } catch { }
                                try { dGV.Columns["RECEIPT_EXCH_RATE"].Visible = false; } catch { }
                                try { dGV.Columns["RECEIPT_AMOUNT"].Visible = false; } catch { }
                                try { dGV.Columns["RemittancePurpose"].HeaderText = "الغرض من الحوالة"; } catch { }
                                try { dGV.Columns["AgentCommission"].Visible = false; } catch { }
                                try { dGV.Columns["CenterCommission"].Visible = false; } catch { }
                                try { dGV.Columns["CommissionCurrency"].Visible = false; } catch { }
                                try { dGV.Columns["DELIVER_AGENT"].HeaderText = "الوكيل المصدر"; } catch { }
                                try { dGV.Columns["USERID"].HeaderText = "المستخدم"; } catch { }
                                try { dGV.Columns["ResCode"].Visible = false; } catch { }
                                try { dGV.Columns["ResMsg"].Visible = false; } catch { }
                                try { dGV.Columns["TransKey"].Visible = false; } catch { }
                                try { dGV.Columns["PcName"].HeaderText = "أسم الجهاز"; } catch { }
                                try { dGV.Columns["WinUser"].HeaderText = "أسم المستخدم"; } catch { }

                                try { dGV.Columns["ID_TYPE"].Visible = false; } catch { }
                                try { dGV.Columns["IdNumber"].Visible = false; } catch { }
                                try { dGV.Columns["EXP_DATE"].Visible = false; } catch { }
                                try { dGV.Columns["ISSUE_DATE"].Visible = false; } catch { }
                                try { dGV.Columns["RECIPIENT_ADDRESS_1"].Visible = false; } catch { }
                                try { dGV.Columns["RECID_ISSUING_AUTHORITY"].Visible = false; } catch { }

                                try { dGV.Columns["NOTE"].HeaderText = "ملاحظات الإلغا"; } catch { }
                                try { dGV.Columns["PAID_COMMISION"].HeaderText = "عمولة التسليم"; } catch { }
                                try { dGV.Columns["PAID_CURR_COMM"].HeaderText = "عملة العمولة"; } catch { }
                                try { dGV.Columns["GlobalCode"].HeaderText = "رقم المرجع"; } catch { }
                                try { dGV.Columns["TheTarget"].HeaderText = "منطقة التسليم"; } catch { }

                                try { dGV.Columns["SENDER_ACCOUNT"].Visible = false; } catch { }
                                try { dGV.Columns["BEN_ACCOUNT"].Visible = false; } catch { }
                                try { dGV.Columns["SERVICE_CODE"].Visible = false; } catch { }
                                try { dGV.Columns["REMIT_TYPE"].Visible = false; } catch { }
                                try { dGV.Columns["DELIVER_VIA"].Visible = false; } catch { }
                                try { dGV.Columns["status_id"].Visible = false; } catch { }



                                try { dGV.Columns["REMIT_SEQ"].HeaderText = "رقـم السند"; } catch { }
                                try { dGV.Columns["PublicNumber"].HeaderText = "رقـم الحوالة"; } catch { }
                                try { dGV.Columns["TRANSACTION_DATE"].HeaderText = "تاريخ الإرسـال"; } catch { }
                                try { dGV.Columns["DELIVER_DATE"].HeaderText = "تاريخ الإلغاء"; } catch { }
                                try { dGV.Columns["RemittanceAmount"].HeaderText = "مبلغ الحوالة"; } catch { }
                                try { dGV.Columns["RemittanceCurrencyName"].HeaderText = "عملة الحوالة"; } catch { }
                                try { dGV.Columns["SenderName"].HeaderText = "أسم المرسل"; } catch { }
                                try { dGV.Columns["SenderPhone"].HeaderText = "موبايل المرسل"; } catch { }
                                try { dGV.Columns["ReceiverName"].HeaderText = "أسم المستلم"; } catch { }
                                try { dGV.Columns["ReceiverPhone"].HeaderText = "موبايل المستلم"; } catch { }
                                try { dGV.Columns["TheNumber"].HeaderText = "رقم الوارد"; } catch { }
                                try { dGV.Columns["DeliverStatus"].HeaderText = "حالة الحوالة"; } catch { }
                                try { dGV.Columns["Notes"].HeaderText = " ملاحظات التسليم"; } catch { }
                                try { dGV.Columns["SOURCE_DESC"].HeaderText = "الوكيل المصدر"; } catch { }
                                try { dGV.Columns["DELIVER_AGENT"].HeaderText = "الوكيل المسلم"; } catch { }

                                try { dGV.Columns["RegionId"].HeaderText = "رقم المنطقة"; } catch { }
                                try { dGV.Columns["RegionName"].HeaderText = "أسم المنطقة"; } catch { }

                                try { dGV.Columns["ExchangerAccountAmount"].HeaderText = "ExchangerAccountAmount"; } catch { }
                                try { dGV.Columns["ExchangerAccountCurrencyName"].HeaderText = "ExchangerAccountCurrencyName"; } catch { }

                                try { dGV.Columns["RECEIPT_CURR_ID"].HeaderText = "رقم عملة الصرف"; } catch { }
                                try { dGV.Columns["RECEIPT_CURR_ID_Name"].HeaderText = "عملة الصرف"; } catch { }
                                try { dGV.Columns["RECEIPT_EXCH_RATE"].HeaderText = "سعر الصرف"; } catch { }
                                try { dGV.Columns["RECEIPT_AMOUNT"].HeaderText = "المبلغ المسلم"; } catch { }

                                try { dGV.Columns["RemittancePurpose"].HeaderText = "الغرض من الحوالة"; } catch { }

                                try { dGV.Columns["AgentCommission"].HeaderText = "عمولة الوكيل"; } catch { }
                                try { dGV.Columns["CenterCommission"].HeaderText = "عمولة المركز"; } catch { }
                                try { dGV.Columns["CommissionCurrency"].HeaderText = "عملة العموله"; } catch { }

                                try { dGV.Columns["ID_TYPE"].HeaderText = "نوع بطاقة الهوية"; } catch { }
                                try { dGV.Columns["DELIVER_AGENT"].HeaderText = "الوكيل المصدر"; } catch { }
                                try { dGV.Columns["USERID"].HeaderText = "المستخدم"; } catch { }
                                try { dGV.Columns["ResCode"].HeaderText = "حالة العملية"; } catch { }
                                try { dGV.Columns["ResMsg"].HeaderText = "وصف العملية"; } catch { }
                                try { dGV.Columns["TransKey"].HeaderText = "TransKey"; } catch { }
                                try { dGV.Columns["PcName"].HeaderText = "أسم الجهاز"; } catch { }
                                try { dGV.Columns["WinUser"].HeaderText = "أسم المستخدم"; } catch { }

                                try { dGV.Columns["ID_TYPE"].HeaderText = "نوع الهوية"; } catch { }
                                try { dGV.Columns["IdNumber"].HeaderText = "رقم الهوية"; } catch { }
                                try { dGV.Columns["EXP_DATE"].HeaderText = "تاريخ الانتهاء"; } catch { }
                                try { dGV.Columns["ISSUE_DATE"].HeaderText = "تاريخ الاصدار"; } catch { }
                                try { dGV.Columns["NOTE"].HeaderText = "ملاحظات الإصدار"; } catch { }
                                try { dGV.Columns["PAID_COMMISION"].HeaderText = "عمولة التسليم"; } catch { }
                                try { dGV.Columns["PAID_CURR_COMM"].HeaderText = "عملة العمولة"; } catch { }
                                try { dGV.Columns["GlobalCode"].HeaderText = "رقم المرجع"; } catch { }
                                try { dGV.Columns["TheTarget"].HeaderText = "منطقة التسليم"; } catch { }

                                try { dGV.Columns["RECIPIENT_ADDRESS_1"].HeaderText = "عنوان المستفيد"; } catch { }
                                try { dGV.Columns["RECID_ISSUING_AUTHORITY"].HeaderText = "مكـان الإصـدار"; } catch { }
                                try { dGV.Columns["REMIT_TYPE_"].HeaderText = "طـريقة الإصـدار"; } catch { }
                                try { dGV.Columns["DELIVER_VIA_"].HeaderText = "طـريقة الدفـع"; } catch { }

                                try { dGV.Columns["SENDER_ACCOUNT"].HeaderText = "حسـاب المرسل"; } catch { }
                                try { dGV.Columns["BEN_ACCOUNT"].HeaderText = "حسـاب المستفيد"; } catch { }
                                try { dGV.Columns["SERVICE_CODE"].HeaderText = "رقـم الخدمة"; } catch { }
                                try { dGV.Columns["SERVICE_A_NAME"].HeaderText = "أسم الخدمة"; } catch { }
                                try { dGV.Columns["REMIT_TYPE"].HeaderText = "REMIT_TYPE"; } catch { }
                                try { dGV.Columns["DELIVER_VIA"].HeaderText = "DELIVER_VIA"; } catch { }

                                // Setting one column's DisplayIndex shifts the others, so the
                                // final order depends on this sequence. An index at or beyond the
                                // column count throws ArgumentOutOfRangeException, which is
                                // caught, and that column keeps its place.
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


                                #endregion


                                #region Hide_Column
                                // This region runs after the header and order settings, so these
                                // columns end hidden whatever was set for them above.
                                try { dGV.Columns["ExchangerAccountAmount"].Visible = false; } catch { }
                                try { dGV.Columns["ExchangerAccountCurrencyName"].Visible = false; } catch { }
                                try { dGV.Columns["AgentCommission"].Visible = false; } catch { }
                                try { dGV.Columns["CenterCommission"].Visible = false; } catch { }
                                try { dGV.Columns["CommissionCurrency"].Visible = false; } catch { }
                                try { dGV.Columns["TransKey"].Visible = false; } catch { }
                                // This Invoke is already on the UI thread. Control.Invoke runs the
                                // delegate at once in that case, so it behaves like the plain
                                // lines around it.
                                this.Invoke(method3 = () => { try { dGV.Columns["Status"].Visible = false; } catch { } });
                                try { dGV.Columns["RegionId"].Visible = false; } catch { }
                                try { dGV.Columns["SoucrceName"].Visible = false; } catch { }
                                try { dGV.Columns["ExchangerAccountAmount"].Visible = false; } catch { }
                                try { dGV.Columns["ExchangerAccountCurrencyName"].Visible = false; } catch { }

                                #endregion
                            }
                            catch
                            {

                            }
                        }
                        );

                        MethodInvoker method4 = null;
                        // The service's ResMsg from the first row is shown after the grid is
                        // filled, so the data is on screen behind the message.
                        try { this.Invoke(method4 = () => { CLS_MessagBox.Messag_Data_Resualt_iformatin("عرض بيانات الحوالة", resultS.Rows[0]["ResMsg"].ToString()); }); } catch { }

                        MethodInvoker method5 = null;
                        this.Invoke(method5 = () => { try { foreach (DataGridViewColumn column in dGV.Columns) { } } catch { } });

                        try { this.Invoke((MethodInvoker)delegate { try { this.Refresh(); dGV.Refresh(); } catch { } }); } catch { }
                        try { this.Invoke((MethodInvoker)delegate { try { this.Refresh(); } catch { } }); } catch { }
                    }

                }
                else
                {
                    // The literal "[]" unbinds the grid and zeroes the count. `dt_view` keeps the
                    // previous result.
                    this.Invoke((MethodInvoker)delegate { dGV.DataSource = null; label_RemitCount.Text = "0"; });
                }
            }
            catch { }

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
        /// New resets the fields through Clear_text, empties the code box and selects service 1.
        /// That is the same service the name search uses.
        /// </summary>
        private void button_New_Click(object sender, EventArgs e)
        {
            Clear_text();
            REMIT_CODE.Text = "";
            Srvc.SelectedValue = 1;

        }

        /// <summary>
        /// Runs for each column the binding generates, so the grid is forced read-only again on
        /// every rebind.
        /// </summary>
        private void dGV_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {

            dGV.ReadOnly = true;



        }


        /// <summary>
        /// Marking the event handled drops a typed space, so remittance codes are entered without
        /// spaces. Other characters pass through.
        /// </summary>
        private void REMIT_CODE_KeyPress(object sender, KeyPressEventArgs e)
        {


            if (e.KeyChar.ToString() == " ")

            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Enter in the date picker runs button_Update_Click rather than the find handler.
        /// </summary>
        private void REMIT_DATE_Find_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button_Update_Click(sender, e);


            }
        }


        /// <summary>
        /// Every typed character is discarded, so the box cannot be typed into. KeyDown events
        /// still fire.
        /// </summary>
        private void BEN_NATIONALITY_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                if (REMIT_CODE.Text.Trim() == string.Empty)
                {
                    // An empty code stops here, with a message and focus back in the box, before
                    // the service is changed.
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال رقم الحوالة");
                    REMIT_CODE.Focus();
                    return;
                }
                // A code lookup forces service 5 before searching, while the name search and New
                // use 1. SelectedValue selects an item by Equals on its value, so both are given
                // as whole numbers, the type of the bound codes.
                Srvc.SelectedValue = 5;
                button_Find_Remiting_Click(sender, e);
            }
            catch { }
        }


        /// <summary>
        /// All typed characters are dropped. The Enter handler below still moves focus on.
        /// </summary>
        private void BEN_ID_TYPE_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Enter moves on to the ID number box, the next step of the same chain the Tab handling
        /// uses.
        /// </summary>
        private void BEN_ID_TYPE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BEN_ID_NUMBER.Focus();
            }
        }

        /// <summary>
        /// The shared fields Get_Name_h and PRMTYPE are assigned before Thread_Get_Data_Ben_Sender
        /// is called. Focus then moves to the issue date box.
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


        private void BEN_EXP_DATE_Leave(object sender, EventArgs e)
        {
            try
            {
                string strr = BEN_EXP_DATE.Text;
                string[] arr = strr.Split('/');
                if (Convert.ToDouble(arr[1]) > 12)
                {
                    MessageBox.Show("يرجى التأكد من صحة التاريخ الشهر غير صحيح");
                    BEN_EXP_DATE.Focus();
                    return;
                }

                // Convert.ToDateTime parses in the current culture's date order. The result is
                // then rewritten as dd/MM/yyyy, so 5/3/2024 becomes 05/03/2024 under a day-first
                // culture.
                DateTime dt_BEN_EXP_DATE = Convert.ToDateTime(BEN_EXP_DATE.Text.ToString());
                BEN_EXP_DATE.Text = dt_BEN_EXP_DATE.ToString("dd/MM/yyyy");
            }
            catch { }
        }

        /// <summary>
        /// Applies the same month check and reformatting to the issue date box.
        /// </summary>
        private void RECID_ISSUE_DATE_Leave(object sender, EventArgs e)
        {
            try
            {
                string strr = RECID_ISSUE_DATE.Text;
                string[] arr = strr.Split('/');
                if (Convert.ToDouble(arr[1]) > 12)
                {
                    MessageBox.Show("يرجى التأكد من صحة التاريخ الشهر غير صحيح");
                    RECID_ISSUE_DATE.Focus();
                    return;
                }

                DateTime dt_RECID_ISSUE_DATE = Convert.ToDateTime(RECID_ISSUE_DATE.Text.ToString());
                RECID_ISSUE_DATE.Text = dt_RECID_ISSUE_DATE.ToString("dd/MM/yyyy");

            }
            catch { }

        }

        /// <summary>
        /// PreviewKeyDown fires before Leave. Setting `tab` here tells the Leave handler that focus
        /// left because of Tab.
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
        /// Shared Leave handler that tells its boxes apart by comparing `sender`. Leaving the ID
        /// number or the second mobile box always starts a lookup, with PRMTYPE naming the field.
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
                if (sender == BEN_MOBILE2)
                {
                    Get_Name_h = BEN_MOBILE2.Text.Trim();
                    PRMTYPE = "BEN_MOBILE";
                    Thread_Get_Data_Ben_Sender();
                }
                // When the flag is set, focus moves along a fixed chain: ID type, ID number, issue
                // date, expiry date, issue place, address, mobile, note, then Save. Each branch
                // clears `tab`, so only one move happens per Leave. Tab out of BEN_ADDRESS, for
                // example, lands on BEN_MOBILE2 with the flag reset.
                if (tab == true && sender == BEN_ID_TYPE)
                {
                    BEN_ID_NUMBER.Focus();
                    tab = false;
                }
                if (tab == true && sender == BEN_ID_NUMBER)
                {
                    RECID_ISSUE_DATE.Focus();
                    tab = false;
                }
                if (tab == true && sender == RECID_ISSUE_DATE)
                {
                    BEN_EXP_DATE.Focus();
                    tab = false;
                }
                if (tab == true && sender == BEN_EXP_DATE)
                {
                    BEN_ISSUE_PLACE.Focus();
                    tab = false;
                }
                if (tab == true && sender == BEN_ISSUE_PLACE)
                {
                    BEN_ADDRESS.Focus();

                    tab = false;
                }
                if (tab == true && sender == BEN_ADDRESS)
                {

                    BEN_MOBILE2.Focus();
                    tab = false;
                }
                if (tab == true && sender == BEN_MOBILE2)
                {
                    NOTE.Focus();
                    tab = false;
                }

                if (tab == true && sender == NOTE)
                {
                    button_Save.Focus();
                    tab = false;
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

        private void button_Reports_Click(object sender, EventArgs e)
        {

            // Opens the report form modally, so this form waits until it closes.
            Form_Report_Remit_Transfer_User DF = new Form_Report_Remit_Transfer_User();
            DF.ShowDialog();
            return;


        }

        private void button_search_Name_Click(object sender, EventArgs e)
        {
            try
            {
                Form_Search_Transfer_Money searchForm = new Form_Search_Transfer_Money();
                // Only an OK result continues. It selects service 1, copies the chosen code
                // (trimmed) and beneficiary name, and runs the search. A cancelled dialog changes
                // nothing, and any exception is dropped.
                if (searchForm.ShowDialog() == DialogResult.OK)
                {
                    Srvc.SelectedValue = 1;
                    REMIT_CODE.Text = searchForm.R_REMIT_CODE.Trim();
                    REC_NAME.Text = searchForm.Ben_NAM;

                    button_Find_Remiting_Click(sender, e);
                }
            }
            catch { }
        }


    }

}
