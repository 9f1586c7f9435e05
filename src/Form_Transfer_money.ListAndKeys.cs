/*
 * Runs the search for paid remittances and handles this form's key and field events. The
 * background worker's DoWork builds a request from the form's controls on the UI thread. It sends
 * the request to the DeskBr_Remit_Branch_PAID service through Class2.api_Process off the UI thread
 * and parses the JSON reply into a DataTable. A chain of Invoke calls then binds dt_view to dGV
 * and sets the column headers, order and visibility. The form fields input and dt_view carry data
 * between these steps, textBox_Search_TextChanged filters the bound table in place, and the other
 * handlers route Enter to search or update, block typing, toggle service controls and blank date
 * pickers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.OleDb;
using Microsoft.VisualBasic;

using VB = Microsoft.VisualBasic;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using System.Diagnostics.Eventing.Reader;



namespace FendaTec
{
    public partial class Form_Transfer_money : Form
    {
        /// <summary>
        /// Runs on the worker thread, so every read or write of a control below goes through
        /// this.Invoke. Invoke blocks until the UI thread has run the delegate, so the steps happen
        /// in the order written. Every exception from the service call, the JSON parse or a missing
        /// column ends in the outer catch. A failed search therefore shows no message and simply
        /// stops at the step that failed.
        /// </summary>
        private void backgroundWorker1_DoWork_1(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DateTime d = REMIT_DATE_Find.Value;

            try
            {
                this.Invoke((MethodInvoker)delegate {
                    // A new Random is made for each search. Next(10000, 100000000) excludes its
                    // upper bound, so x has five to eight digits with no padding. Rnumber is the
                    // agent code followed by those digits: with agent code AB and x = 4021337 it
                    // is AB4021337. It is sent as ChekSumKey.
                    Random r = new Random();
                    int x = r.Next(10000, 100000000);
                    string Rnumber = Program.AgntCode + Convert.ToString(x);
                    // Starts at "0" and is reassigned by both branches below, so only the checkbox
                    // state decides the value.
                    string check_All = "0";
                    if (check_All_User.Checked)
                    {
                        check_All = "1";
                    }
                    else
                    {
                        check_All = "0";
                    }

                    // Built inside Invoke because it reads controls. Invoke waits for the
                    // delegate, so input is set before the service call below. AllUsers is "1"
                    // when check_All_User is ticked, otherwise "0". The date is formatted in the
                    // invariant culture, so it is always sent as yyyy/MM/dd.
                    input = new
                    {
                        TrxUser = Program.ID_User,
                        UserCode = Program.ID_User,
                        BranchCode = Program.Branches_ID,

                        DateTrx = "1",

                        FilterType = "0",

                        ServiceCode = Srvc.SelectedValue,

                        ServiceName = "3_1",
                        ChekSumKey = Rnumber,
                        FromDate = REMIT_DATE_Find.Value.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture),
                        AllUsers = check_All,

                        PcName = Program.PCNAME,
                        IP_Mac = Program.MAC_Address,
                        Computer_Name = Program.Computer_Name,
                        Win_User = Environment.UserName,
                        IP_Address = Program.IP_Address,
                        ID_MotherBoard = Program.ID_MotherBoard,
                        ID_WinMac = Program.ID_MAC,
                        ID_Activation = Program.TELL_ID


                    };

                });
                // Runs on the worker thread after the first Invoke has returned. The request
                // therefore carries the values just read from the controls, and the form stays
                // responsive while the service call waits. From here on, result is treated as JSON
                // text.
                Class2 serv = new Class2();
                string result = serv.api_Process("DeskBr_Remit_Branch_PAID", input);
                // Only the exact text "[]" counts as empty. Then the grid is emptied and the count
                // is 0, so no earlier search's rows are shown as this one's.
                if (result != "[]")
                {

                    // rr carries this form and the parsed table into HandToForm and ShowCount,
                    // which run later on the UI thread. DeserializeObject<DataTable> needs a JSON
                    // array of objects, so any other reply throws into the outer catch.
                    ListReply rr = new ListReply();
                    rr.form = this;
                    rr.resultS = JsonConvert.DeserializeObject<DataTable>(result);

                    // Rows[0] is read before any row count is checked. An empty parsed table, or a
                    // reply with no ResCode column, therefore throws into the outer catch. When
                    // the first row's ResCode is the text "0", the grid is cleared, the count
                    // shows 0, and the method returns without binding anything.
                    if (rr.resultS.Rows[0]["ResCode"].ToString() == "0")
                    {
                        try
                        {
                            // Refresh and the row clearing share one inner try. A failure here
                            // does not stop the count reset in the next Invoke.
                            this.Invoke((MethodInvoker)delegate {
                                try
                                {

                                    this.Refresh();
                                    dGV.Rows.Clear();
                                }
                                catch { }
                            });


                        }
                        catch { }

                        // Kept in its own Invoke, apart from the clearing above, so the count
                        // label shows 0 even if clearing the rows failed.
                        this.Invoke((MethodInvoker)delegate {
                            

                            this.Refresh();
                            label_RemitCount.Text = "0";
                        });


                        return;
                    }

                    // Rows[0] has already been read above, so this test is true whenever control
                    // reaches it.
                    if (rr.resultS.Rows.Count > 0)
                    {
                        try
                        {

                            // rr.HandToForm is run on the UI thread and completes before the grid is
                            // unbound.
                            this.Invoke(new MethodInvoker(rr.HandToForm));
                            // The grid is unbound first, then its rows are cleared, then its
                            // columns. Each step has its own Invoke and try, so one failing step
                            // does not skip the rest. Clearing the columns means the binding below
                            // starts from an empty column set, so the previous search's headers
                            // and order don't carry over.
                            this.Invoke((MethodInvoker)delegate {
                                try
                                {
                                    dGV.DataSource = null;

                                }
                                catch { }
                            });
                            this.Invoke((MethodInvoker)delegate {
                                try
                                {
                                    dGV.Rows.Clear();

                                }
                                catch { }
                            });
                            this.Invoke((MethodInvoker)delegate {
                                try
                                {
                                    dGV.Columns.Clear();

                                }
                                catch { }
                            });
                        }
                        catch { }


                        // The whole column setup runs in one UI-thread delegate. Each column step
                        // has its own try, so a column missing from this reply skips only that
                        // step and the rest still apply. Settings on the same column add up and
                        // the last write wins. Header text doesn't change visibility, so a column
                        // hidden once stays hidden unless it is made visible again.
                        this.Invoke((MethodInvoker)delegate {
                            
                            try
                            {

                                this.Refresh();
                                try
                                {
                                    // Adds USERID to dt_view before binding, so the grid has a
                                    // column of that name to label, order and hide. On a later
                                    // search the column already exists, so Add throws and the
                                    // catch lets the existing column be reused. Rows that don't
                                    // set a value hold DBNull.
                                    dt_view.Columns.Add("USERID");
                                }
                                catch { }
                                // Every lookup below is by column name, so it finds only the
                                // columns that exist in the grid after this binding.
                                dGV.DataSource = dt_view;
                                try
                                {
                                    // Hidden here. The header texts given later to
                                    // RECEIPT_CURR_ID, RECEIPT_EXCH_RATE and RECEIPT_AMOUNT don't
                                    // make these columns visible again.
                                    dGV.Columns["RECEIPT_CURR_ID"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RECEIPT_EXCH_RATE"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RECEIPT_AMOUNT"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    // The same header is assigned again later with the same text,
                                    // so either assignment alone gives this result.
                                    dGV.Columns["RemittancePurpose"].HeaderText = "الغرض من الحوالة";
                                }
                                catch { }
                                try
                                {
                                    // AgentCommission, CenterCommission and CommissionCurrency are
                                    // hidden here and again in the hidden-columns group below. The
                                    // headers set for them in between matter only if they are
                                    // shown again.
                                    dGV.Columns["AgentCommission"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["CenterCommission"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["CommissionCurrency"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    // DELIVER_AGENT's header is written four times in this method.
                                    // A later write inside this delegate gives it a different
                                    // text. The separate Invoke after the delegate then sets it
                                    // back to this text, so this is the text that shows.
                                    dGV.Columns["DELIVER_AGENT"].HeaderText = "الوكيل المسلم";
                                }
                                catch { }
                                try
                                {
                                    // USERID gets a header here and is hidden a few steps later,
                                    // so this header shows only if the column is made visible
                                    // again.
                                    dGV.Columns["USERID"].HeaderText = "المستخدم";
                                }
                                catch { }
                                try
                                {
                                    // ResCode, ResMsg and TransKey are hidden here. The headers
                                    // they get later don't change that, and TransKey is hidden a
                                    // second time in the group below.
                                    dGV.Columns["ResCode"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ResMsg"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["TransKey"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["PcName"].HeaderText = "أسم الجهاز";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["WinUser"].HeaderText = "أسم المستخدم";
                                }
                                catch { }
                                try
                                {
                                    // ID_TYPE is hidden here. It later receives two header texts
                                    // in turn, the second replacing the first, and also a display
                                    // position.
                                    dGV.Columns["ID_TYPE"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["IdNumber"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["EXP_DATE"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ISSUE_DATE"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RECIPIENT_ADDRESS_1"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RECID_ISSUING_AUTHORITY"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    // Hides the column labelled just above. USERID still takes
                                    // display position 22 below, which places it among the hidden
                                    // columns without showing it.
                                    dGV.Columns["USERID"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["NOTE"].HeaderText = "ملاحظات الإصدار";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["PAID_COMMISION"].HeaderText = "عمولة التسليم";
                                }
                                catch { }
                                try
                                {
                                    // A later step gives PAID_CURR_COMM a different header text,
                                    // which replaces this one.
                                    dGV.Columns["PAID_CURR_COMM"].HeaderText = "عملة العمولة";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["GlobalCode"].HeaderText = "رقم المرجع";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["TheTarget"].HeaderText = "منطقة التسليم";
                                }
                                catch { }
                                try
                                {
                                    // SENDER_ACCOUNT, BEN_ACCOUNT, SERVICE_CODE, REMIT_TYPE,
                                    // DELIVER_VIA and status_id are hidden here. The header texts
                                    // set later for some of them stay unseen while the columns are
                                    // hidden.
                                    dGV.Columns["SENDER_ACCOUNT"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["BEN_ACCOUNT"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["SERVICE_CODE"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["REMIT_TYPE"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["DELIVER_VIA"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["status_id"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    // This run of header steps labels the main remittance columns.
                                    // Several of them, such as DELIVER_AGENT, RemittancePurpose
                                    // and PcName, are labelled here for a second time.
                                    dGV.Columns["REMIT_SEQ"].HeaderText = "رقـم السند";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["PublicNumber"].HeaderText = "رقـم الحوالة";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["TRANSACTION_DATE"].HeaderText = "تاريخ الإرسـال";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["DELIVER_DATE"].HeaderText = "تاريخ الـصرف";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RemittanceAmount"].HeaderText = "مبلغ الحوالة";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RemittanceCurrencyName"].HeaderText = "عملة الحوالة";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["SenderName"].HeaderText = "أسم المرسل";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["SenderPhone"].HeaderText = "موبايل المرسل";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ReceiverName"].HeaderText = "أسم المستلم";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ReceiverPhone"].HeaderText = "موبايل المستلم";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["TheNumber"].HeaderText = "رقم الوارد";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["DeliverStatus"].HeaderText = "حالة الحوالة";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["Notes"].HeaderText = " ملاحظات التسليم";
                                }
                                catch { }
                                try
                                {
                                    // SOURCE_DESC gets a header but is neither positioned nor
                                    // hidden below, so it keeps whatever place the positioned
                                    // columns leave it.
                                    dGV.Columns["SOURCE_DESC"].HeaderText = "الوكيل المصدر";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["DELIVER_AGENT"].HeaderText = "الوكيل المسلم";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RegionId"].HeaderText = "رقم المنطقة";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RegionName"].HeaderText = "أسم المنطقة";
                                }
                                catch { }
                                try
                                {
                                    // RECEIPT_CURR_ID stays hidden. RECEIPT_CURR_ID_Name, labelled
                                    // next, is a separate column that is never hidden here.
                                    dGV.Columns["RECEIPT_CURR_ID"].HeaderText = "رقم عملة الصرف";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RECEIPT_CURR_ID_Name"].HeaderText = "عملة الصرف";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RECEIPT_EXCH_RATE"].HeaderText = "سعر الصرف";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RECEIPT_AMOUNT"].HeaderText = "المبلغ المسلم";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RemittancePurpose"].HeaderText = "الغرض من الحوالة";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["AgentCommission"].HeaderText = "عمولة الوكيل";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["CenterCommission"].HeaderText = "عمولة المركز";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["CommissionCurrency"].HeaderText = "عملة العموله";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ID_TYPE"].HeaderText = "نوع بطاقة الهوية";
                                }
                                catch { }
                                try
                                {
                                    // Gives DELIVER_AGENT a different header from the earlier
                                    // writes. The separate Invoke after this delegate overwrites
                                    // it again.
                                    dGV.Columns["DELIVER_AGENT"].HeaderText = "الوكيل المصدر";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["USERID"].HeaderText = "المستخدم";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ResCode"].HeaderText = "حالة العملية";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ResMsg"].HeaderText = "وصف العملية";
                                }
                                catch { }
                                try
                                {
                                    // TransKey's header is its own name, and the column stays
                                    // hidden.
                                    dGV.Columns["TransKey"].HeaderText = "TransKey";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["PcName"].HeaderText = "أسم الجهاز";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["WinUser"].HeaderText = "أسم المستخدم";
                                }
                                catch { }
                                try
                                {
                                    // Replaces the ID_TYPE header set a few steps earlier with a
                                    // new text. The column itself stays hidden.
                                    dGV.Columns["ID_TYPE"].HeaderText = "نوع الهوية";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["IdNumber"].HeaderText = "رقم الهوية";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["EXP_DATE"].HeaderText = "تاريخ الانتهاء";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ISSUE_DATE"].HeaderText = "تاريخ الاصدار";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["NOTE"].HeaderText = "ملاحظات الإصدار";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["PAID_COMMISION"].HeaderText = "عمولة التسليم";
                                }
                                catch { }
                                try
                                {
                                    // Replaces the header PAID_CURR_COMM got earlier with a
                                    // different text, and this later text is the one kept.
                                    dGV.Columns["PAID_CURR_COMM"].HeaderText = "عملة التسليم";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["GlobalCode"].HeaderText = "رقم المرجع";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["TheTarget"].HeaderText = "منطقة التسليم";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RECIPIENT_ADDRESS_1"].HeaderText = "عنوان المستفيد";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RECID_ISSUING_AUTHORITY"].HeaderText = "مكـان الإصـدار";
                                }
                                catch { }
                                try
                                {
                                    // REMIT_TYPE_ and DELIVER_VIA_, with trailing underscores, are
                                    // separate columns from REMIT_TYPE and DELIVER_VIA, which stay
                                    // hidden. Only the underscored pair is labelled for display.
                                    dGV.Columns["REMIT_TYPE_"].HeaderText = "طـريقة الإصـدار";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["DELIVER_VIA_"].HeaderText = "طـريقة الدفـع";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["SENDER_ACCOUNT"].HeaderText = "حسـاب المرسل";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["BEN_ACCOUNT"].HeaderText = "حسـاب المستفيد";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["SERVICE_CODE"].HeaderText = "رقـم الخدمة";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["SERVICE_A_NAME"].HeaderText = "أسم الخدمة";
                                }
                                catch { }
                                try
                                {
                                    // REMIT_TYPE, DELIVER_VIA, BEN_ACC_NAME and
                                    // SENDER_ACCOUNT_NAME get their own names as headers. The
                                    // first two were hidden above, and the last two are hidden in
                                    // the group below.
                                    dGV.Columns["REMIT_TYPE"].HeaderText = "REMIT_TYPE";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["DELIVER_VIA"].HeaderText = "DELIVER_VIA";
                                }
                                catch { }


                                try
                                {
                                    dGV.Columns["BEN_ACC_NAME"].HeaderText = "BEN_ACC_NAME";
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["SENDER_ACCOUNT_NAME"].HeaderText = "SENDER_ACCOUNT_NAME";
                                }
                                catch { }

                                //Re Order
                                try
                                {
                                    // Each DisplayIndex must be less than the grid's column count,
                                    // otherwise the set throws and the catch skips it. For
                                    // example, with 30 columns, positions 30 to 40 are not
                                    // applied. Setting one column's DisplayIndex shifts the others
                                    // to make room, so the positions are set in rising order from
                                    // 0.
                                    dGV.Columns["PublicNumber"].DisplayIndex = 0;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["DELIVER_DATE"].DisplayIndex = 1;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RemittanceAmount"].DisplayIndex = 2;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RemittanceCurrencyName"].DisplayIndex = 3;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["SenderName"].DisplayIndex = 4;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["SenderPhone"].DisplayIndex = 5;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ReceiverName"].DisplayIndex = 6;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ReceiverPhone"].DisplayIndex = 7;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["TheNumber"].DisplayIndex = 8;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["DeliverStatus"].DisplayIndex = 9;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["Notes"].DisplayIndex = 10;
                                }
                                catch { }
                                try
                                {
                                    // The lookup uses the name SoucrceName exactly, so a column
                                    // spelled any other way is not found and this step is skipped.
                                    // The column is positioned here and hidden in the group below.
                                    dGV.Columns["SoucrceName"].DisplayIndex = 11;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RegionId"].DisplayIndex = 12;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RegionName"].DisplayIndex = 13;
                                }
                                catch { }
                                try
                                {
                                    // ExchangerAccountAmount and ExchangerAccountCurrencyName get
                                    // positions here and are then hidden twice in the group below.
                                    dGV.Columns["ExchangerAccountAmount"].DisplayIndex = 14;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ExchangerAccountCurrencyName"].DisplayIndex = 15;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["RemittancePurpose"].DisplayIndex = 16;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["AgentCommission"].DisplayIndex = 17;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["CenterCommission"].DisplayIndex = 18;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["CommissionCurrency"].DisplayIndex = 19;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["DELIVER_AGENT"].DisplayIndex = 21;
                                }
                                catch { }
                                try
                                {
                                    // USERID, ResCode, ResMsg, TransKey, ID_TYPE and the other
                                    // hidden columns still take positions. A hidden column keeps
                                    // its DisplayIndex, and the visible columns are drawn in the
                                    // order that remains.
                                    dGV.Columns["USERID"].DisplayIndex = 22;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ResCode"].DisplayIndex = 23;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ResMsg"].DisplayIndex = 24;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["TransKey"].DisplayIndex = 25;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["PcName"].DisplayIndex = 26;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["WinUser"].DisplayIndex = 27;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ID_TYPE"].DisplayIndex = 28;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["IdNumber"].DisplayIndex = 29;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["EXP_DATE"].DisplayIndex = 30;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ISSUE_DATE"].DisplayIndex = 31;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["NOTE"].DisplayIndex = 32;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["PAID_COMMISION"].DisplayIndex = 33;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["PAID_CURR_COMM"].DisplayIndex = 34;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["REMIT_TYPE_"].DisplayIndex = 35;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["DELIVER_VIA_"].DisplayIndex = 36;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["REMIT_TYPE"].DisplayIndex = 37;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["DELIVER_VIA"].DisplayIndex = 38;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["BEN_ACC_NAME"].DisplayIndex = 39;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["SENDER_ACCOUNT_NAME"].DisplayIndex = 40;
                                }
                                catch { }
                                //Hidden Coloumns
                                try
                                {
                                    // Hides columns that were given headers or positions above.
                                    // Some of them were already hidden earlier, and hiding them
                                    // again has no further effect.
                                    dGV.Columns["ExchangerAccountAmount"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ExchangerAccountCurrencyName"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["AgentCommission"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["CenterCommission"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["CommissionCurrency"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["TransKey"].Visible = false;
                                }
                                catch { }



                                // This delegate already runs on the UI thread, and Control.Invoke
                                // called from the owning thread runs its delegate at once. Status
                                // is therefore hidden in sequence with the steps around it.
                                this.Invoke((MethodInvoker)delegate {
                                    try
                                    {
                                        dGV.Columns["Status"].Visible = false;
                                    }
                                    catch { }
                                });
                                try
                                {
                                    dGV.Columns["RegionId"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["SoucrceName"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ExchangerAccountAmount"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["ExchangerAccountCurrencyName"].Visible = false;
                                }
                                catch { }
                                // BEN_ACC_NAME and SENDER_ACCOUNT_NAME are hidden after being
                                // labelled and given positions 39 and 40 above.
                                try
                                {
                                    dGV.Columns["BEN_ACC_NAME"].Visible = false;
                                }
                                catch { }
                                try
                                {
                                    dGV.Columns["SENDER_ACCOUNT_NAME"].Visible = false;
                                }
                                catch { }


                            }
                            catch { }
                        });

                        // Runs after the setup delegate has returned, so this is the last write to
                        // DELIVER_AGENT's header. It overrides the different text set inside that
                        // delegate.
                        this.Invoke((MethodInvoker)delegate {
                            
                            try
                            {
                                dGV.Columns["DELIVER_AGENT"].HeaderText = "الوكيل المسلم";

                            }
                            catch { }
                        });
                        try
                        {
                            // rr.ShowCount runs only after the headers, order and visibility above are
                            // in place.
                            this.Invoke(new MethodInvoker(rr.ShowCount));

                        }
                        catch { }


                        // Two repaint Invokes close the search. Each has its own try, so a failure
                        // in one doesn't stop the other.
                        try
                        {
                            this.Invoke((MethodInvoker)delegate {

                                this.Refresh();
                                dGV.Refresh();
                            });
                        }
                        catch { }
                        try
                        {

                            this.Invoke((MethodInvoker)delegate {

                                this.Refresh();
                            });
                        }
                        catch { }

                    }

                }
                else
                {
                    // An empty reply unbinds the grid and shows a count of 0. dt_view is not
                    // touched here, so the next successful search binds it again.
                    this.Invoke((MethodInvoker)delegate { dGV.DataSource = null; label_RemitCount.Text = "0"; });
                }
            }
            catch { }
        }

        /// <summary>
        /// Enter in the remittance code box runs the same handler as the find button and passes the
        /// key event as its event arguments.
        /// </summary>
        private void REMIT_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button_Find_Remiting_Click(sender, e);


            }
        }

        /// <summary>
        /// Filters the bound table's DefaultView as the user types. Every failure goes to the empty
        /// catch and leaves the previous filter in place. If dGV.DataSource is not a DataTable, the
        /// as cast gives null and the DefaultView access throws. If any of the fifteen columns
        /// named in the filter is missing from the table, setting RowFilter throws.
        /// </summary>
        private void textBox_Search_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Apostrophes are doubled so the text stays one quoted literal in the filter
                // expression. For example, O'Neil becomes SenderName like '%O''Neil%', and the %
                // on both sides makes each test a contains match.
                string searchText = textBox_Search.Text.Trim().Replace("'", "''");
                (dGV.DataSource as DataTable).DefaultView.RowFilter = " PublicNumber like '%" + searchText + "%' or  RemittanceAmount like '%" + searchText + "%'  or  RemittanceCurrencyName like '%" + searchText + "%'  or SenderName  like '%" + searchText + "%' or SenderPhone like '%" + searchText + "%'  or ReceiverName  like '%" + searchText + "%'  or  ReceiverPhone  like '%" + searchText + "%'  or  DELIVER_AGENT like '%" + searchText + "%' or RegionName  like '%" + searchText + "%' or  DeliverStatus  like '%" + searchText + "%' or  USERID like '%" + searchText + "%'  or   Notes like '%" + searchText + "%'    or   IdNumber  like '%" + searchText + "%'  or  WinUser like '%" + searchText + "%'    or  PcName   like '%" + searchText + "%'  ";
                dGV.Refresh();

                // When the filter leaves no rows and the box isn't blank, dt_view is bound again.
                // The text is trimmed before the check, so a box holding only spaces counts as
                // blank.
                if (dGV.RowCount <= 0 && textBox_Search.Text.Trim() != string.Empty)
                {
                    dGV.DataSource = dt_view;
                }
            }
            catch
            {


            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {

            }
            else
            {

            }
        }

        /// <summary>
        /// Marks a typed space as handled so it never reaches the remittance code box. Every other
        /// character passes through.
        /// </summary>
        private void REMIT_CODE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == " ")
            {
                e.Handled = true; //ignore blank space
            }
        }

        /// <summary>
        /// Enter in this date picker runs the update button's handler, not the find handler.
        /// </summary>
        private void REMIT_DATE_Find_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            { // and enter key

                button_Update_Click(sender, e);
            }

        }

        /// <summary>
        /// Marks every key press as handled, so no character can be typed into the nationality
        /// control. Arrow keys and other non-character keys raise KeyDown rather than KeyPress, so
        /// they still work.
        /// </summary>
        private void BEN_NATIONALITY_KeyPress(object sender, KeyPressEventArgs e)
        {

            e.Handled = true;


        }

        /// <summary>
        /// Requires a non-blank remittance code. Otherwise it shows a message, returns focus to the
        /// code box and stops. It then selects service value 5 and runs the find handler. Setting
        /// SelectedValue in code doesn't raise SelectionChangeCommitted, so the birth-date and
        /// agent-note controls keep their current visibility.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                if (REMIT_CODE.Text.Trim() == string.Empty)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال رقم الحوالة");
                    REMIT_CODE.Focus();
                    return;
                }
                Srvc.SelectedValue = 5;
                button_Find_Remiting_Click(sender, e);
            }
            catch { }
        }

        /// <summary>
        /// Blocks typed characters in the ID type control in the same way as in the nationality
        /// control.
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

        /// <summary>
        /// Raised only when the user changes the selection. Value "11" shows the birth-date pair
        /// and value "10" shows the agent-note pair. The two checks are separate, so any other
        /// value hides both pairs. If SelectedValue is null, ToString throws and the catch leaves
        /// visibility unchanged.
        /// </summary>
        private void Srvc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (Srvc.SelectedValue.ToString() == "11")
                {

                    label_birthDate.Visible = true;
                    birthDate.Visible = true;

                }
                else
                {

                    label_birthDate.Visible = false;
                    birthDate.Visible = false;

                }
                if (Srvc.SelectedValue.ToString() == "10")
                {

                    agentNoteLable.Visible = true;
                    agentNote.Visible = true;

                }
                else
                {

                    agentNoteLable.Visible = false;
                    agentNote.Visible = false;

                }
            }
            catch { }
        }

        private void Srvc_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets the form through Clear_text, empties the code box and selects service value 1.
        /// Because the selection is set in code, SelectionChangeCommitted is not raised, so the
        /// birth-date and agent-note controls are not re-toggled.
        /// </summary>
        private void button_New_Click(object sender, EventArgs e)
        {
            Clear_text();
            REMIT_CODE.Text = "";
            Srvc.SelectedValue = 1;
        }

        /// <summary>
        /// Enter moves focus from the ID type to the ID number.
        /// </summary>
        private void BEN_ID_TYPE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BEN_ID_NUMBER.Focus();

            }

        }

        /// <summary>
        /// Get_Name_h and PRMTYPE are set before Thread_Get_Data_Ben_Sender is called, so they hold
        /// this ID number and this parameter name when it runs. Focus then moves to the issue date.
        /// </summary>
        private void BEN_ID_NUMBER_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { // and enter key
                Get_Name_h = BEN_ID_NUMBER.Text.Trim();
                PRMTYPE = "BEN_ID_NUMBER";

                Thread_Get_Data_Ben_Sender();

                RECID_ISSUE_DATE.Focus();
            }

        }

        /// <summary>
        /// Enter moves focus to the issue place. Backspace blanks the picker's display by switching
        /// to a custom format of a single space. Value still holds a date, and only its text is
        /// hidden. Any other key restores the dd/MM/yyyy custom format.
        /// </summary>
        private void RECID_ISSUE_DATE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { // and enter key

                BEN_ISSUE_PLACE.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // The ValueChanged handler is detached while the format changes and attached again
                // afterwards, so these changes don't run it.
                RECID_ISSUE_DATE.ValueChanged -= RECID_ISSUE_DATE_ValueChanged;
                RECID_ISSUE_DATE.Format = DateTimePickerFormat.Custom;
                RECID_ISSUE_DATE.CustomFormat = " ";
                RECID_ISSUE_DATE.ValueChanged += RECID_ISSUE_DATE_ValueChanged;
                RECID_ISSUE_DATE.Focus();

            }
            else
                RECID_ISSUE_DATE.CustomFormat = "dd/MM/yyyy";


        }

        /// <summary>
        /// Uses the same blanking pattern as the issue date. Enter here focuses BEN_EXP_DATE
        /// itself, so focus stays on the expiry date.
        /// </summary>
        private void BEN_EXP_DATE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            { // and enter key

                BEN_EXP_DATE.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {

                BEN_EXP_DATE.ValueChanged -= BEN_EXP_DATE_ValueChanged;
                BEN_EXP_DATE.Format = DateTimePickerFormat.Custom;
                BEN_EXP_DATE.CustomFormat = " ";
                BEN_EXP_DATE.ValueChanged += BEN_EXP_DATE_ValueChanged;
            }
            else
                BEN_EXP_DATE.CustomFormat = "dd/MM/yyyy";


        }

        private void BEN_ISSUE_PLACE_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void BEN_EXP_DATE_Leave(object sender, EventArgs e)
        {



        }

        /// <summary>
        /// Checks the issue date text when the picker loses focus. The text is split on '/' and the
        /// second part is taken as the month. For example, 25/13/2020 gives 13, which is over 12,
        /// so a message is shown and focus returns. For 05/03/2020 the check passes. A text with no
        /// '/' makes Days[1] throw, and the catch skips the check without a message.
        /// </summary>
        private void RECID_ISSUE_DATE_Leave(object sender, EventArgs e)
        {
            try
            {

                string Day = RECID_ISSUE_DATE.Text;
                string[] Days = Day.Split('/');

                if (Convert.ToDouble(Days[1]) > 12)
                {

                    MessageBox.Show("يرجى التأكد من صحة التاريخ الشهر غير صحيح");
                    RECID_ISSUE_DATE.Focus();
                    return;
                }

                // Convert.ToDateTime parses with the current culture. The result is written back
                // in the fixed dd/MM/yyyy layout, which resets the picker from that text.
                DateTime Remid = Convert.ToDateTime(RECID_ISSUE_DATE.Text.ToString());

                RECID_ISSUE_DATE.Text = Remid.ToString("dd/MM/yyyy");


            }
            catch { }
        }

        /// <summary>
        /// Tab reaches PreviewKeyDown before focus moves, so this handler sees it. It sets the form
        /// field tab to true, and nothing here sets it back.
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
    }

}
