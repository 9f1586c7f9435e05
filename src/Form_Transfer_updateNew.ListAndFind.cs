/*
 * Loads a list of remittance rows into the dGV grid and handles the lookup, approval and edit
 * actions for a single remittance code. backgroundWorker1_DoWork_1 builds a request from the
 * form's controls on the UI thread and posts it through Class2.api_Process. It parses the JSON
 * reply into a DataTable and, through a chain of Invoke calls, rebinds dGV to dt_view and sets
 * column visibility, captions and order. textBox_Search_TextChanged filters whatever table dGV is
 * bound to, and the approve and save handlers send their own requests keyed by REMIT_CODE and copy
 * reply fields back into the form. The country and region handlers cascade into the agent list and
 * get_FEE_AMOUNT, while the resultData field is written both by the background load and by the
 * approve handler.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Security.Policy;
using System.Net.NetworkInformation;

namespace FendaTec
{
    public partial class Form_Transfer_updateNew : Form
    {

        /// <summary>
        /// Runs on the BackgroundWorker thread, so every use of a control below is wrapped in
        /// Invoke. Each Invoke blocks this thread until the UI thread finishes the delegate, which
        /// keeps the steps in the written order. An exception that escapes the inner try blocks
        /// reaches the outer catch, and the grid then keeps whatever it showed before.
        /// </summary>
        private void backgroundWorker1_DoWork_1(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The picker is read here off the UI thread; if the read throws, the empty catch
                // leaves d with its previous value and the load still goes on.
                d = REMIT_DATE_Find.Value;
            }
            catch
            {
            }
            try
            {
                // The request is built inside Invoke because it reads check_All_User and
                // REMIT_DATE_Find, which belong to the UI thread. Invoke is synchronous, so the
                // input field is fully assigned before api_Process reads it below.
                this.Invoke((MethodInvoker)delegate
                {
                    // The flag is "1" when the all-users box is ticked and "0" otherwise, and it
                    // is sent as P_CHK_ALL_USER.
                    string P_CHK_ALL_USR = "0";
                    if (check_All_User.Checked == true)
                    {
                        P_CHK_ALL_USR = "1";
                    }
                    else
                    {
                        P_CHK_ALL_USR = "0";
                    }

                    Random rndd = new Random();

                    // The upper bound of Next is exclusive, so uu falls between 10000 and 99999999
                    // (five to eight digits). For example, an AgntCode of "A1" and a uu of 123456
                    // give h_Last_SEQ "A1123456", which is sent as P_REMIT_S.
                    int uu = rndd.Next(10000, 100000000);
                    String h_Last_SEQ = Program.AgntCode + Convert.ToString(uu);
                    // The invariant culture keeps the "/" separator and the Gregorian calendar,
                    // so the date is always sent as dd/MM/yyyy.
                    input = new
                    {
                        P_ID_USER = Program.ID_User,

                        P_REMIT_STATUS = "1",

                        P_BRANCH = Program.ID_User,
                        P_BRANCHES_ID = Program.Branches_ID,

                        P_OPERTION = "0",
                        P_CATEGORY = "1",

                        P_GLOBAL_TRANSACTION_CODE = "2",
                        P_REMIT_S = h_Last_SEQ,
                        P_REMIT_SEQ = "0",
                        P_CHK_ALL_USER = P_CHK_ALL_USR,
                        P_DATE_T = REMIT_DATE_Find.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                        P_PC_NAME = Program.PCNAME,
                        P_MAC_ADDC = Program.MAC_Address,
                        p_IP_PS = Program.Computer_Name,
                        p_IP_USR = Environment.UserName,
                        p_IP_ADDRESS = Program.IP_Address,
                        P_ID_MotherBoard = Program.ID_MotherBoard,
                        P_ID_MAC = Program.ID_MAC,
                        P_KFP = Program.TELL_ID
                    };

                });

                Class2 api = new Class2();

                // api_Process takes the endpoint name and the anonymous request object and returns
                // the reply as a string. The reply is stored in the resultData field, which
                // button_ِApplay_Click also overwrites.
                resultData = api.api_Process("DeskBr_Remit_Branch_Send", input);

                // A reply that is exactly "[]" skips all grid work, so the rows from the previous
                // load stay on screen and label_RemitCount is not reset.
                if (resultData != "[]")
                {
                    MethodInvoker W = null;
                    MethodInvoker m = null;
                    MethodInvoker mm = null;

                    // The parsed table and this form are handed to F_View_DT. Its ShowNoData, BindList and ReleaseSelection
                    // delegates then run on the UI thread through Invoke.
                    OnEvent F_View_DT = new OnEvent();

                    F_View_DT.form = this;

                    // A reply that cannot be read as a table throws here, and the outer catch ends
                    // the load with the grid unchanged.
                    F_View_DT.resultS = JsonConvert.DeserializeObject<DataTable>(resultData);

                    try
                    {
                        // A first row whose ResCode is "0" marks an empty result: the count is set
                        // to "0", the grid is cleared, ShowNoData runs, and the method returns before any
                        // rebinding. If the reply has no ResCode column or no rows, the exception
                        // is ignored and processing falls through to the row-count check.
                        if (F_View_DT.resultS.Rows[0]["ResCode"].ToString() == "0")
                        {
                            // W55 resets the count label and removes both the binding and all
                            // columns, so no stale rows or headers remain behind the no-data
                            // display. A failure inside the delegate is swallowed there, so Invoke
                            // returns normally and ShowNoData still runs.
                            MethodInvoker W55 = new MethodInvoker(() =>
                            {
                                try
                                {
                                    label_RemitCount.Text = "0";
                                    dGV.DataSource = null;
                                    dGV.Columns.Clear();
                                }
                                catch
                                {
                                }

                            });
                            
                            this.Invoke(W55);

                                 W = new MethodInvoker(F_View_DT.ShowNoData);
                               
                            this.Invoke(W);
                            return;
                        }
                    }
                    catch
                    {
                    }


                    // A table with no rows skips everything below and leaves the grid exactly as
                    // it was. A ResCode of "0" never reaches this point, because that branch
                    // returns.
                    if (F_View_DT.resultS.Rows.Count > 0)
                    {

                        try
                        {
                               // BindList runs on the UI thread. If it throws, Invoke rethrows the
                               // exception here, and the catch lets the load continue to
                               // ReleaseSelection and the rebind, which then shows whatever
                               // dt_view currently holds.
                               m = new MethodInvoker(F_View_DT.BindList);

                            this.Invoke(m);
                        }
                        catch
                        {
                        }

                        try
                        {
                               // ReleaseSelection shares one try with the two unbinding steps
                               // below. If it throws, those steps are skipped and W2 binds dt_view
                               // over the columns already in the grid.
                               mm = new MethodInvoker(F_View_DT.ReleaseSelection);
                            this.Invoke(mm);


                            // After BindList and ReleaseSelection run, the grid is unbound and all its columns are
                            // removed before it is rebound to dt_view. This regenerates the bound
                            // columns, and the action button column added at the end appears only
                            // once per load instead of piling up on each refresh.
                            MethodInvoker W22233 = new MethodInvoker(() =>
                            {
                                try
                                {
                                    dGV.DataSource = null;
                                }
                                catch
                                {
                                }

                            });
                            this.Invoke(W22233);


                            // Clearing the columns runs in its own Invoke and try, so it still
                            // happens if dropping the DataSource failed. Clearing after unbinding
                            // removes the columns generated by the old binding together with the
                            // earlier button column.
                            MethodInvoker W2223 = new MethodInvoker(() =>
                            {
                                try
                                {
                                    dGV.Columns.Clear();
                                }
                                catch
                                {
                                }

                            });
                            this.Invoke(W2223);

                        }
                        catch
                        {
                        }

                        
                        // W2 does the whole rebind and layout in a single pass on the UI thread.
                        // Each column statement has its own try, because a column name the reply
                        // lacks makes that statement throw, and the catch lets the remaining
                        // statements run.
                        MethodInvoker W2 = new MethodInvoker(() =>
                        {
                            this.Refresh();
                            // Assigning dt_view makes the grid generate a column for each table
                            // column while AutoGenerateColumns is on, and the lookups by name
                            // below depend on those columns. dGV_ColumnAdded fires for each
                            // generated column.
                            dGV.DataSource = dt_view;
                            try
                            {
                                // Hiding only sets Visible. The column stays in dGV.Columns and in
                                // dt_view, so its cells can still be read in code, and it still
                                // receives the caption and display index set further down.
                                dGV.Columns["Status"].Visible = false;
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["PURPOSE_DESC"].Visible = false;
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["STATUS_DESC"].Visible = false;
                            }
                            catch
                            {
                            }


                            try
                            {
                                dGV.Columns["TRANS_BASE_AMOUNT"].Visible = false;
                            }
                            catch
                            {
                            }


                            try
                            {
                                dGV.Columns["Status"].Visible = false;
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["Status"].Visible = false;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["REMIT_TYPE"].Visible = false;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["DELIVER_VIA"].Visible = false;
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["remit_type_dsc"].HeaderText = "طريقـة التحويل";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["DELIVER_VIA_dsc"].HeaderText = "طريقة الدفـع";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["SENDER_ACC_ID"].Visible = false;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["SENDER_ACCOUNT"].Visible = false;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["SENDER_DELEGATE"].Visible = false;
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["BEN_ACC_ID"].Visible = false;
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["BEN_ACCOUNT"].Visible = false;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["BEN_ACC_NAME"].Visible = false;
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["ORIG_BASE_AMOUNT"].Visible = false;
                            }
                            catch
                            {
                            }

                            // Set the column header names.
                            # region Columns Names

                            try
                            {
                                // Captions are assigned by the reply's column names. A name the
                                // reply lacks is skipped by its own catch, and the columns around
                                // it are unaffected.
                                dGV.Columns["OUTCOM_SEQ"].HeaderText = "رقم الصادر";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["REMIT_CODE"].HeaderText = "رقم الحوالة";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["REMIT_DATE"].HeaderText = "تاريخ الحوالة";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["ORIGINATION_AMOUNT"].HeaderText = "المبلغ المقبوض";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["ORIGINATION_CURRENCY"].HeaderText = "عملة المبلغ";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["TRANSACTION_AMOUNT"].HeaderText = "مبلغ الحوالة";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["DESTINATION_CURRENCY"].HeaderText = "عملة الحوالة";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["SENDER_FIRST_NAME"].HeaderText = "أسم المرسل";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["SENDER_MOBILE"].HeaderText = "موبايل المرسل";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["BEN_FIRST_NAME"].HeaderText = "أسم المستلم";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["BEN_MOBILE"].HeaderText = "موبايل المستلم";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["Region_Name"].HeaderText = "جهة الحوالة";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["DELIVER_STATUS_id"].HeaderText = "الحالة";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["DELIVER_STATUS"].HeaderText = "حالة الحوالة";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["STATUS_DESC"].HeaderText = "وصف حالة الحوالة";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["REMIT_SEQ"].HeaderText = "رقـم السند";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["Fee_Amount"].HeaderText = "عمولة الحوالة";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["FEE_CUR_CODE"].HeaderText = "عملة العمولة";
                            }
                            catch { }

                            try
                            {
                                dGV.Columns["EXCHANGE_RATE"].HeaderText = "سعـر الصـرف";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["TRANS_BASE_AMOUNT"].HeaderText = "الحوالة بالمعادل";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["GlobalCode"].HeaderText = "رقـم المرجع";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["PURPOSE_ID"].HeaderText = "الغرض من الحوالة";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["PURPOSE_DESC"].HeaderText = "وصـف الغـرض";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["SEND_NOTE"].HeaderText = "ملاحظـة الإصـدار";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["BRANCH_A_NAME_Send"].HeaderText = "الوكيل المصدر";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["USER_ID"].HeaderText = "المستخـدم المصـدر";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["PC_NAME"].HeaderText = "أسـم الجهـاز";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["PC_USER_NAME"].HeaderText = "مستخـدم الجهـاز";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["REMIT_TYPE"].HeaderText = "رقـم طريقة التحويل";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["DELIVER_VIA"].HeaderText = "رقـم طريقة الدفـع";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["remit_type_dsc"].HeaderText = "طريقـة التحويل";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["DELIVER_VIA_dsc"].HeaderText = "طريقة الدفـع";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["SENDER_ACC_ID"].HeaderText = "رقـم العميل المرسل";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["SENDER_ACCOUNT"].HeaderText = "رقـم حسـاب العميل المرسـل ";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["SENDER_DELEGATE"].HeaderText = "مندوب المرســل";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["BEN_ACC_ID"].HeaderText = "رقـم المستفيد";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["BEN_ACCOUNT"].HeaderText = "رقـم حسـاب المستفيد";
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["BEN_ACC_NAME"].HeaderText = "أسـم حسـاب المستفيد";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["ORIG_BASE_AMOUNT"].HeaderText = "المقبوض بالمعادل";
                            }
                            catch
                            {
                            }

                            try
                            {
                                // SERVICE_A_NAME gets a caption but no display index below, so it
                                // keeps whatever slot is left once the listed columns have moved.
                                dGV.Columns["SERVICE_A_NAME"].HeaderText = "الخدمة";
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["TO_COUNTRY"].HeaderText = "إلى دولة";
                            }
                            catch { }

                            try
                            {
                                // Display indexes are assigned in ascending order from 0. Moving a
                                // column to slot k shifts only the columns now at k or later, so
                                // the columns already placed in lower slots stay put. An index at
                                // or beyond the column count throws and the column stays where it
                                // is. For example, with 30 columns in the reply, the assignments
                                // for 30 through 39 all throw.
                                dGV.Columns["OUTCOM_SEQ"].DisplayIndex = 0;
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["REMIT_CODE"].DisplayIndex = 1;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["REMIT_DATE"].DisplayIndex = 2;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["ORIGINATION_AMOUNT"].DisplayIndex = 3;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["ORIGINATION_CURRENCY"].DisplayIndex = 4;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["TRANSACTION_AMOUNT"].DisplayIndex = 5;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["DESTINATION_CURRENCY"].DisplayIndex = 6;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["SENDER_FIRST_NAME"].DisplayIndex = 7;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["SENDER_MOBILE"].DisplayIndex = 8;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["BEN_FIRST_NAME"].DisplayIndex = 9;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["BEN_MOBILE"].DisplayIndex = 10;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["Region_Name"].DisplayIndex = 11;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["DELIVER_STATUS_id"].DisplayIndex = 12;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["DELIVER_STATUS"].DisplayIndex = 13;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["REMIT_SEQ"].DisplayIndex = 14;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["Fee_Amount"].DisplayIndex = 15;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["FEE_CUR_CODE"].DisplayIndex = 16;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["EXCHANGE_RATE"].DisplayIndex = 17;
                            }
                            catch
                            {
                            }
                            try
                            {
                                // TRANS_BASE_AMOUNT is hidden above but still takes slot 18.
                                // Hidden columns hold their slot without showing, so the visible
                                // columns after it keep their relative order.
                                dGV.Columns["TRANS_BASE_AMOUNT"].DisplayIndex = 18;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["GlobalCode"].DisplayIndex = 19;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["PURPOSE_ID"].DisplayIndex = 20;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["PURPOSE_DESC"].DisplayIndex = 21;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["SEND_NOTE"].DisplayIndex = 22;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["BRANCH_A_NAME_Send"].DisplayIndex = 23;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["USER_ID"].DisplayIndex = 24;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["PC_NAME"].DisplayIndex = 25;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["PC_USER_NAME"].DisplayIndex = 26;
                            }
                            catch
                            {
                            }

                            try
                            {
                                dGV.Columns["REMIT_TYPE"].DisplayIndex = 27;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["DELIVER_VIA"].DisplayIndex = 28;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["remit_type_dsc"].DisplayIndex = 29;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["DELIVER_VIA_dsc"].DisplayIndex = 30;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["SENDER_ACC_ID"].DisplayIndex = 31;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["SENDER_ACCOUNT"].DisplayIndex = 32;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["SENDER_DELEGATE"].DisplayIndex = 33;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["BEN_ACC_ID"].DisplayIndex = 34;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["BEN_ACCOUNT"].DisplayIndex = 35;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["BEN_ACC_NAME"].DisplayIndex = 36;
                            }
                            catch
                            {
                            }
                            try
                            {
                                dGV.Columns["ORIG_BASE_AMOUNT"].DisplayIndex = 37;
                            }
                            catch
                            {
                            }


                            try
                            {
                                dGV.Columns["STATUS_DESC"].DisplayIndex = 38;
                            }
                            catch
                            {
                            }


                            try
                            {
                                // TO_COUNTRY takes the last listed slot, 39, which exists only if
                                // the reply has at least 40 columns.
                                dGV.Columns["TO_COUNTRY"].DisplayIndex = 39;
                            }
                            catch
                            {
                            }

                            #endregion


                            // The button column is unbound, so its cells hold no value and each
                            // one shows the DefaultCellStyle.NullValue text as its caption. It is
                            // added after the display indexes are set, so it lands after every
                            // other column. Adding it also fires dGV_ColumnAdded.
                            DataGridViewButtonColumn viewDetailsColumn = new DataGridViewButtonColumn();
                            viewDetailsColumn.HeaderText = "إجراء";
                            viewDetailsColumn.DefaultCellStyle.NullValue = "إرسال من سجل";
                            dGV.Columns.Add(viewDetailsColumn);
                            dGV.ReadOnly = true;

                            dGV.Refresh();
                            this.Refresh();
                        });
                        // The statements in W2 that are not wrapped in a try, such as the
                        // DataSource assignment and adding the button column, propagate any
                        // failure through Invoke to the outer catch. In that case the final
                        // repaint below is skipped.
                        this.Invoke(W2);

                        try
                        {
                            // A final repaint of the form and the grid after the layout changes
                            // above.
                            MethodInvoker W32 = new MethodInvoker(() =>
                            {
                                this.Refresh();
                                dGV.Refresh();
                            });
                            this.Invoke(W32);
                        }
                        catch
                        {
                        }


                    }


                }
            }
            catch
            {
            }


        }

        /// <summary>
        /// Pressing Enter in the code box runs the same find as the find button. The KeyEventArgs
        /// is passed on as the EventArgs.
        /// </summary>
        private void REMIT_CODE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button_Find_Remiting_Click(sender, e);
            }
        }
        private void textBox_Search_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke rebuilds RowFilter on the DefaultView of the bound table, which the
            // grid displays, so the rows narrow as the user types. The 14 columns are chained with
            // +, which concatenates string operands, and the result is tested with LIKE '%text%'.
            // Single quotes are doubled so they stay inside the literal: typing x'y gives LIKE
            // '%x''y%'. If the DataSource is not a DataTable or a named column is missing, the
            // exception is swallowed and the grid keeps its current view.
            try
            {
                (dGV.DataSource as DataTable).DefaultView.RowFilter = "  REMIT_CODE + REMIT_DATE + ORIGINATION_AMOUNT + TRANSACTION_AMOUNT + DESTINATION_CURRENCY  + SENDER_FIRST_NAME + SENDER_MOBILE + BEN_FIRST_NAME + BEN_MOBILE  + Region_Name + DELIVER_STATUS + BRANCH_A_NAME_Send + user_id + SERVICE_A_NAME  like '%" + textBox_Search.Text.Trim().Replace("'", "''") + "%'  ";
                dGV.Refresh();

                // RowCount is read after the filter is applied, so it counts the filtered rows.
                // Only a non-blank search that leaves no rows rebinds the grid to dt_view.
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
            if (checkBox_CLearFeeAmount.Checked == true)
            {
            }
            else
            {
            }
        }

        /// <summary>
        /// Setting Handled keeps a typed space from reaching REMIT_CODE. Text assigned in code does
        /// not pass through this handler.
        /// </summary>
        private void REMIT_CODE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == " ")
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Pressing Enter in the date picker runs the same handler as the update button.
        /// </summary>
        private void REMIT_DATE_Find_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button_Update_Click(sender, e);
            }
        }

        /// <summary>
        /// Handled is set for every character, so typing never changes the text of BEN_NATIONALITY.
        /// </summary>
        private void BEN_NATIONALITY_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// A remittance code is required. Srvc is set to service 5 before the lookup runs.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {


            try
            {
                // Trim makes a code of only spaces count as empty. The message is shown, focus
                // returns to REMIT_CODE, and no lookup runs.
                if (REMIT_CODE.Text.Trim() == string.Empty)
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال رقم الحوالة");
                    REMIT_CODE.Focus();

                    return;
                }
                Srvc.SelectedValue = 5;
                button_Find_Remiting_Click(sender, e);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Handled is set for every key, so typed characters never reach BEN_ID_TYPE, just as with
        /// BEN_NATIONALITY.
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
            catch
            {
            }
        }

        private void Srvc_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        private void button_New_Click(object sender, EventArgs e)
        {
            // Clear_text runs before the code box is emptied. Srvc then goes back to 1, the same
            // value the name search sets before its find.
            Clear_text();
            REMIT_CODE.Text = "";
            Srvc.SelectedValue = 1;

        }



        /// <summary>
        /// Runs for every column added, whether it is generated by binding dt_view or is the button
        /// column, so the grid is read-only again after each rebuild.
        /// </summary>
        private void dGV_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            dGV.ReadOnly = true;
        }

        private void BEN_ISSUE_PLACE_KeyDown(object sender, KeyEventArgs e)
        {


        }

        private void BEN_ID_TYPE_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // A Tab press on BEN_ID_TYPE sets the form's tab field; this handler only ever
                // sets it to true.
                if (e.KeyCode == Keys.Tab)
                {
                    tab = true;
                }
            }
            catch
            {
            }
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
            // The report form is shown modally, so this handler does not return until the form
            // closes, and nothing is read back from it.
            Form_Report_Remit_Transfer_User frm = new Form_Report_Remit_Transfer_User();


            frm.ShowDialog();
        }

        private void button_search_Name_Click(object sender, EventArgs e)
        {
            try
            {
                Form_Search_Transfer_Money fTM = new Form_Search_Transfer_Money();
                // Only an OK result copies R_REMIT_CODE (trimmed) and Ben_NAM from the search
                // dialog and runs the find; any other result leaves the form untouched. Srvc is
                // set to 1 first, so the lookup runs with that value selected.
                if (fTM.ShowDialog() == DialogResult.OK)
                {

                    Srvc.SelectedValue = 1;
                    REMIT_CODE.Text = fTM.R_REMIT_CODE.Trim();
                    REC_NAME.Text = fTM.Ben_NAM;

                    button_Find_Remiting_Click(sender, e);
                }
            }
            catch
            {
            }
        }

        private void button_ِApplay_Click(object sender, EventArgs e)
        {
            // A blank code returns silently, with no message, unlike button5_Click.
            if (REMIT_CODE.Text.Trim() == "")
            {
                return;
            }

            // This local input hides the input field, so the request the background load built is
            // left intact. Status and StatusAction are fixed values sent with the code, the
            // branch, the user and the same workstation fields as the other requests.
            object input = new
            {

                p_Agntid = Program.Branches_ID,
                P_ID_USER = Program.ID_User.ToString().Trim(),

                R_REMIT_CODE = REMIT_CODE.Text.Trim(),

                Status = 2,
                StatusAction = 1,

                P_PC_NAME = Program.PCNAME,
                P_MAC_ADDC = Program.MAC_Address,
                p_IP_PS = Program.Computer_Name,
                p_IP_USR = Environment.UserName,
                p_IP_ADDRESS = Program.IP_Address,
                P_ID_MotherBoard = Program.ID_MotherBoard,
                P_ID_MAC = Program.ID_MAC,
                P_KFP = Program.TELL_ID
            };

            Class2 Cl = new Class2();

            resultData = Cl.api_Process("DeskBr_APPROV_REMIT", input);

            try
            {
                // A reply of "[]" changes nothing on the form.
                if (resultData != "[]")
                {
                    Rootobject_APPROVE result = JsonConvert.DeserializeObject<Rootobject_APPROVE>(resultData);

                    // Only status 1 copies P_DELIVER_DATE, P_STATUS_DESC and P_DELIVER_STATUS into
                    // DELIVER_DATE, Label_Status and DeliverStatus and shows result as an info
                    // message; any other status shows nothing. If result is null, ToString throws
                    // after the labels are already updated, and the catch hides it.
                    if (result.status == 1)
                    {

                        DELIVER_DATE.Text = result.P_DELIVER_DATE;
                        Label_Status.Text = result.P_STATUS_DESC;
                        DeliverStatus.Text = result.P_DELIVER_STATUS;

                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info", result.result.ToString());


                    }


                }
            }
            catch
            {
            }
        }

        private void Get_EXCH_AMOUNT()
        {
            Random rndd = new Random();

            int uu = rndd.Next(10000, 100000000);
            String h_Last_SEQ = Program.AgntCode + Convert.ToString(uu);

            Object input = new Object();

            string exchResult = "";

        }



        private void COUNTRY_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // dt_Reg is the same DataTable object as Program.DataTable_Region, so setting
                // RowFilter changes the shared DefaultView for everything bound to it. For
                // example, a SelectedValue of 20 gives "CountryCode=20". A null SelectedValue
                // throws on ToString, and the outer catch then skips both the region refresh and
                // the fee.
                DataTable dt_Reg = Program.DataTable_Region;
                dt_Reg.DefaultView.RowFilter = "CountryCode=" + COUNTRY.SelectedValue.ToString();

                // Called directly so the agent list is rebuilt for the region selected after
                // filtering. That handler ends with its own get_FEE_AMOUNT call, so on this path
                // the fee lookup runs there and once more just below.
                RegionId_SelectedIndexChanged(sender, e);
                try
                {
                    get_FEE_AMOUNT();
                }
                catch
                {
                }
            }
            catch
            {
            }
        }


        private void RegionId_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 turns the selected value into an int before it goes into the
                // query text. A null value converts to 0, and a non-numeric one throws, which the
                // catch handles before ToAgent is touched. For example, a value of 7 gives "...
                // where Region_Id=7 order by UniqCode", so the agents are listed in UniqCode
                // order.
                DataTable dt_ToAgent = DCL.SelectData("select Region_Id,UniqCode,AgentName from RegionsDtl where Region_Id=" + Convert.ToInt32(RegionId.SelectedValue) + " order by UniqCode");

                // Unbinding first drops the previous region's agents even when the new query
                // returns no rows.
                ToAgent.DataSource = null;
                // panel_TO_DEST is shown only while the selected region has at least one agent,
                // and it is hidden otherwise.
                if (dt_ToAgent.Rows.Count != 0)
                {
                    ToAgent.DataSource = dt_ToAgent;
                    ToAgent.DisplayMember = "AgentName";
                    ToAgent.ValueMember = "UniqCode";

                    panel_TO_DEST.Visible = true;
                }
                else
                {
                    panel_TO_DEST.Visible = false;
                }
            }
            catch
            {
            }

            // get_FEE_AMOUNT sits outside the try, so its exceptions propagate to whatever raised
            // this handler. When called from COUNTRY_SelectedIndexChanged, they land in that
            // method's outer catch.
            get_FEE_AMOUNT();
        }




        private void button_Save11_Click(object sender, EventArgs e)
        {

            try
            {
                // A blank code ends the save silently, before any check, confirmation or request.
                if (REMIT_CODE.Text.Trim() == string.Empty)
                {
                    return;
                }

                // With radioButton1 checked, the edit is refused only when the new sender name,
                // the new sender mobile and the send note are all blank and DeliverStatus reads
                // "PENDING". The single & evaluates all four tests. With any other status text,
                // blank fields pass on to the confirmation.
                if (radioButton1.Checked == true)
                {
                    if (NEW_SENDER_NAME.Text.Trim() == string.Empty & NEW_SENDER_MOBILE.Text.Trim() == string.Empty & NOTE_SEND.Text.Trim() == string.Empty & DeliverStatus.Text.Trim() == "PENDING")
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال أسم المرسل أو رقم الموبايل أو ملاحظات الارسال لإكمال عملية التعديل");

                        NEW_SENDER_NAME.Focus();
                        return;
                    }
                }


                // The same rule applies to the beneficiary side: it blocks only when the new name,
                // the new mobile and the delivery note are all blank and the status is "PENDING".
                if (radioButton2.Checked == true)
                {

                    if (NEW_BEN_NAME.Text.Trim() == string.Empty & NEW_BEN_MOBILE.Text.Trim() == string.Empty & NOTE_TRANS.Text.Trim() == string.Empty & DeliverStatus.Text.Trim() == "PENDING")
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال أسم المستلم أو رقم الموبايل أو ملاحظات التسليم لإكمال عملية التعديل ");

                        NEW_BEN_NAME.Focus();
                        return;
                    }
                }




                // Declining the confirmation ends the save before any request is sent.
                if (CLS_MessagBox.Messag_Data_return_Check("Empty_Filed", "تعديل حوالة", "تأكيد عملية التعديل") == false)
                {
                    return;
                }

                dGV.Enabled = true;
                Random rndd = new Random();

                int uu = rndd.Next(10000, 100000000);
                String h_Last_SEQ = Program.AgntCode + Convert.ToString(uu);

                int intType;
                string h_NAME_S, h_MOB_S, h_NOTE_S;

                // radioButton1 selects category 1 with the sender fields; otherwise category 2 is
                // used with the beneficiary fields, including when neither radio button is
                // checked. Either side travels in the same P_SenderName, P_SenderMobile and
                // P_Notes keys, and P_Category tells them apart.
                if (radioButton1.Checked == true)
                {
                    intType = 1;
                    h_NAME_S = NEW_SENDER_NAME.Text.Trim();

                    h_MOB_S = NEW_SENDER_MOBILE.Text.Trim();

                    h_NOTE_S = NOTE_SEND.Text.Trim();
                }
                else
                {
                    intType = 2;
                    h_NAME_S = NEW_BEN_NAME.Text.Trim();

                    h_MOB_S = NEW_BEN_MOBILE.Text.Trim();

                    h_NOTE_S = NOTE_TRANS.Text.Trim();
                }

                object input = new
                {

                    P_ID_USER = Program.ID_User.ToString(),
                    P_Agntcode = Program.AgntCode,
                    P_RemitCode = REMIT_CODE.Text.Trim(),
                    P_SernCode = "",

                    P_Category = intType,
                    P_SenderName = h_NAME_S,
                    P_SenderMobile = h_MOB_S,
                    P_Notes = h_NOTE_S,


                    P_PC_NAME = Program.PCNAME,
                    P_MAC_ADDC = Program.MAC_Address,
                    p_IP_PS = Program.Computer_Name,
                    p_IP_USR = Environment.UserName,
                    p_IP_ADDRESS = Program.IP_Address,
                    P_ID_MotherBoard = Program.ID_MotherBoard,
                    P_ID_MAC = Program.ID_MAC,
                    P_KFP = Program.TELL_ID,
                    p_Agntid = Program.Branches_ID
                };

                Class2 api = new Class2();

                // The reply goes into the local updateResult, so the shared resultData field is
                // left alone.
                string updateResult = api.api_Process("DeskBr_updRemit", input);

                if (updateResult != "[]")
                {
                    resultS api_res = JsonConvert.DeserializeObject<resultS>(updateResult);
                    // result is compared with "1" through ToString. A null result, or a null stMsg
                    // in either branch, throws, and the outer catch swallows it.
                    if (api_res.result.ToString() == "1")
                    {


                        // On success, each displayed value is overwritten only when its new field
                        // is non-blank. For example, an edit that gives only a new mobile keeps
                        // the old name on screen.
                        if (radioButton1.Checked == true)
                        {
                            if (NEW_SENDER_NAME.Text.Trim() != "")
                            {
                                SENDER_NAME.Text = NEW_SENDER_NAME.Text.Trim();
                            }
                            if (NEW_SENDER_MOBILE.Text.Trim() != "")
                            {
                                SENDER_MOBILE.Text = NEW_SENDER_MOBILE.Text.Trim();
                            }
                        }
                        else
                        {
                            if (NEW_BEN_NAME.Text.Trim() != "")
                            {
                                BEN_NAME.Text = NEW_BEN_NAME.Text.Trim();
                            }
                            if (NEW_BEN_MOBILE.Text.Trim() != "")
                            {
                                BEN_MOBILE.Text = NEW_BEN_MOBILE.Text.Trim();
                            }
                        }

                        // The server's stMsg is shown before Clear_text resets the form.
                        // Clear_text has its own try, so a failure there still lets P_image_copy
                        // be set to "1".
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info", api_res.stMsg.ToString());


                        if (DeliverStatus.Text.Trim() == "PENDING")
                        {
                        }

                        try
                        {
                            Clear_text();
                        }
                        catch
                        {
                        }

                        P_image_copy = "1";
                    }
                    else
                    {
                        // On failure, the server's stMsg is shown as a warning, and nothing
                        // displayed is changed.
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", api_res.stMsg.ToString());
                        dGV.Enabled = true;
                    }
                }

            }
            catch
            {
            }

        }



    }

}
