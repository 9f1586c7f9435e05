/*
 * Shows a filterable list of fund transfer requests and prints it as a report. On load, the
 * selectors get their "all" defaults and each currency list gets its own copy of the Currency_s
 * table. Search calls getMyFundsData, which turns the control states into filter codes and sends
 * them, with the machine identity values from Program, to api_Process("getMyFunds"). The JSON
 * reply becomes a DataTable that is bound to the grid and kept in reportDT. The rows are then
 * coloured by APPROVE_FLAG and the headers are arranged. Print reads reportDT, so it reflects the
 * most recent search that returned rows.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Management;
using Newtonsoft.Json;

namespace FendaTec
{
    public partial class Form_FundsTreasuriesReports : Form
    {
        /// <summary>
        /// Holds the request object from the latest getMyFundsData call. It is replaced on every
        /// call.
        /// </summary>
        private object input;
        /// <summary>
        /// Set only when the service returns rows. An empty result leaves the previous table here,
        /// but the grid is cleared first, so the row-count guard in button_Print_Click stops
        /// printing.
        /// </summary>
        public DataTable reportDT = null;
        /// <summary>
        /// Bound to the grid before each search. While it is null, this unbinds the grid and
        /// removes the earlier rows.
        /// </summary>
        public DataTable emptyRows = null;
        /// <summary>
        /// Runs the SQL queries that fill the two currency lists on load.
        /// </summary>
        DataAccessLayer DCL = new DataAccessLayer();
        Class2 cl = new Class2();
        /// <summary>
        /// Request status code sent as REQ_STATUS: "-1" means all, "1" approved, "0" pending and
        /// "2" rejected, following the ApproveType mapping in getMyFundsData. It is public so a
        /// caller can preset it before calling getMyFundsData with thisForm 0.
        /// </summary>
        public string status_selected = "-1";
        /// <summary>
        /// These default to today. A custom "/" in a .NET date format is the culture's date
        /// separator, so the output can contain "-"; getMyFundsData replaces it with "/".
        /// </summary>
        public string fDate = DateTime.Now.ToString("yyyy/MM/dd");
        public string tDate = DateTime.Now.ToString("yyyy/MM/dd");

        public Form_FundsTreasuriesReports()
        {
            InitializeComponent();
        }


        private void Form_FundsTreasuriesReports_Load(object sender, EventArgs e)
        {
            // Sets the row height before any data is bound. The same height is applied again after
            // each search.
            this.ShowGridView.RowTemplate.Height = 35;
            // Index 0 in each of these three lists is the "all" entry, which getMyFundsData maps
            // to "-1".
            fromSubActList.SelectedIndex = 0;
            toSubActList.SelectedIndex = 0;
            ApproveType.SelectedIndex = 0;
            // While these boxes are checked, the currency filters are sent as "-1" and the
            // dropdown selections are ignored.
            allCurr.Checked = true;
            allCurr2.Checked = true;
            // Each list gets its own query result. If both lists were bound to the same DataTable,
            // they would share one currency manager, and choosing a currency in one list would
            // move the other.
            DataTable curr = DCL.SelectData("select " +
                                         "CUR_CODE , " +
                                         "CurrencyArDesc " +
                                         "from Currency_s " +
                                         "order by order_f");
            try
            {
                this.fromCurrencyList.DataSource = curr;
                this.fromCurrencyList.DisplayMember = "CurrencyArDesc";
                this.fromCurrencyList.ValueMember = "CUR_CODE";
                // Preselects CUR_CODE 1 when it exists. Any binding error is swallowed, which can
                // leave the list empty or without a selection.
                this.fromCurrencyList.SelectedValue = 1;
            }
            catch { }

            // Second copy of the currency table, used only by toCurrencyList.
            DataTable curr2 = DCL.SelectData("select " +
                                       "CUR_CODE , " +
                                       "CurrencyArDesc " +
                                       "from Currency_s " +
                                       "order by order_f");
            try
            {
                this.toCurrencyList.DataSource = curr2;
                this.toCurrencyList.DisplayMember = "CurrencyArDesc";
                this.toCurrencyList.ValueMember = "CUR_CODE";
                this.toCurrencyList.SelectedValue = 1;
            }
            catch { }
        }

        /// <summary>
        /// Clears the grid, reloads it from the service using the on-screen filters, and formats it
        /// only when rows came back. Any exception, for example from a currency list with no
        /// selection, is shown as a message box.
        /// </summary>
        private void button_search_Click(object sender, EventArgs e)
        {
            try
            {
                this.ShowGridView.DataSource = emptyRows;
                // thisForm 1 makes getMyFundsData read every filter from the controls.
                getMyFundsData(this.ShowGridView, 1);
                if (ShowGridView.Rows.Count > 0)
                {
                    this.ShowGridView.RowTemplate.Height = 35;
                    // Colouring must run after binding, because it reads the APPROVE_FLAG cell of
                    // each bound row.
                    ColorSpecificRows();
                    setGridViewName();
                }
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(ee.Message);
            }
        }
        /// <summary>
        /// Looks up every column by name, so a rename in the designer makes the indexer throw. The
        /// ID and code columns are hidden, and the rest get a fixed left-to-right order through
        /// DisplayIndex.
        /// </summary>
        private void setGridViewName()
        {
            ShowGridView.Columns["TRA_ID"].HeaderText = "رقم العملية";
            ShowGridView.Columns["TRA_TIME"].HeaderText = "وقت العملية";
            ShowGridView.Columns["TRA_DATE"].HeaderText = "تاريخ العملية";
            ShowGridView.Columns["FROM_ACCOUNT"].HeaderText = "من حساب";
            ShowGridView.Columns["TO_ACCOUNT"].HeaderText = "الى حساب";
            ShowGridView.Columns["TRA_AMT"].HeaderText = "المبلغ";
            ShowGridView.Columns["EQU_TRA_AMT"].HeaderText = "المبلغ بالمعادل";
            ShowGridView.Columns["EXCHANGE_PRICE"].HeaderText = "سعر الصرف";
            ShowGridView.Columns["APPROVE_DATE"].HeaderText = "تاريخ الموافقة";
            ShowGridView.Columns["APPROVE_FLAG_NAME"].HeaderText = "حالة الموافقة";
            ShowGridView.Columns["APPROVE_FLAG"].HeaderText = "الحالة";
            ShowGridView.Columns["USER_NAME"].HeaderText = "المستخدم المنفذ";
            ShowGridView.Columns["APP_USER_NAME"].HeaderText = "المستخدم الموافق";
            ShowGridView.Columns["FROM_ACC_NO"].HeaderText = "حساب الطرف الأول";
            ShowGridView.Columns["TO_ACC_NO"].HeaderText = "حساب الطرف الثاني";
            ShowGridView.Columns["TRA_TRA_ID"].HeaderText = "رقم الحركة";
            ShowGridView.Columns["REQ_ID"].HeaderText = "رقم الطلب";
            ShowGridView.Columns["NOTES"].HeaderText = "ملاحظة";
            ShowGridView.Columns["CUR_CODE"].HeaderText = "العملة";
            ShowGridView.Columns["CLASSDTL"].HeaderText = "الفئات";
            ShowGridView.Columns["B_TRA_ID"].HeaderText = "B_TRA_ID";
            ShowGridView.Columns["BOX_TRA_ID"].HeaderText = "BOX_TRA_ID";
            ShowGridView.Columns["RReason"].HeaderText = "RReason";
            this.ShowGridView.Columns["BOX_TRA_ID"].Visible = false;
            this.ShowGridView.Columns["B_TRA_ID"].Visible = false;
            this.ShowGridView.Columns["FROM_ACC_NO"].Visible = false;
            this.ShowGridView.Columns["TO_ACC_NO"].Visible = false;
            this.ShowGridView.Columns["APPROVE_FLAG"].Visible = false;
            this.ShowGridView.Columns["TRA_TRA_ID"].Visible = false;
            this.ShowGridView.Columns["CUR_CODE"].Visible = false;
            this.ShowGridView.Columns["OPER_NAME"].Visible = false;
            this.ShowGridView.Columns["RReason"].Visible = false;

            // DisplayIndex values run from 0 to 13 across the visible columns. Reassigning one
            // shifts the others, so these lines stay in ascending order.
            this.ShowGridView.Columns["REQ_ID"].DisplayIndex = 0;
            this.ShowGridView.Columns["TRA_ID"].DisplayIndex = 1;
            this.ShowGridView.Columns["TRA_TIME"].DisplayIndex = 2;
            this.ShowGridView.Columns["TRA_DATE"].DisplayIndex = 3;
            this.ShowGridView.Columns["FROM_ACCOUNT"].DisplayIndex = 4;
            this.ShowGridView.Columns["TO_ACCOUNT"].DisplayIndex = 5;
            this.ShowGridView.Columns["FROM_ACCOUNT"].Width = 350;
            this.ShowGridView.Columns["TO_ACCOUNT"].Width = 350;
            this.ShowGridView.Columns["TRA_AMT"].DisplayIndex = 6;
            this.ShowGridView.Columns["EQU_TRA_AMT"].DisplayIndex = 7;
            this.ShowGridView.Columns["EXCHANGE_PRICE"].DisplayIndex = 8;            
            this.ShowGridView.Columns["NOTES"].DisplayIndex = 9;
            this.ShowGridView.Columns["NOTES"].Width = 250;
            this.ShowGridView.Columns["USER_NAME"].DisplayIndex = 10;
            this.ShowGridView.Columns["USER_NAME"].Width = 150;
            this.ShowGridView.Columns["APPROVE_FLAG_NAME"].DisplayIndex = 11;
            this.ShowGridView.Columns["APPROVE_DATE"].DisplayIndex = 12;
            this.ShowGridView.Columns["APPROVE_DATE"].Width = 150;
            this.ShowGridView.Columns["APP_USER_NAME"].DisplayIndex = 13;
            this.ShowGridView.Columns["APP_USER_NAME"].Width = 150;
        }
        /// <summary>
        /// With thisForm 1, every filter comes from the form's controls. With any other value, only
        /// status_selected, fDate and tDate are used as already set, and the currency and branch
        /// filters stay "-1". Binding into dataView happens only when the reply is not "[]".
        /// </summary>
        public void getMyFundsData(DataGridView dataView, int thisForm)
        {
            string currentFrom = "-1";
            string currentTo = "-1";
            string fromMianFlag = "-1";
            string toMianFlag = "-1";
            // A preset status is swapped between "0" and "1", and "2" is kept. For example, a
            // caller's "0" is sent as "1". The swap is done in place, so a second call without
            // resetting status_selected swaps the value back.
            if (thisForm == 0)
            {
                if (status_selected != "-1")
                {
                    if (status_selected == "0")
                    {
                        status_selected = "1";
                    }
                    else if (status_selected == "1")
                    {
                        status_selected = "0";
                    }
                    else if (status_selected == "2")
                    {
                        status_selected = "2";
                    }
                }
            }
            if (thisForm == 1)
            {
                // ApproveType indexes 1, 2 and 3 map to "1", "0" and "2", and index 0 maps to
                // "-1". For example, selecting the third item, "قيد الموافقة", sends "0".
                if (ApproveType.SelectedIndex == 0)
                {
                    status_selected = "-1";
                }
                else
                {
                    if (ApproveType.SelectedIndex == 1)
                    {
                        status_selected = "1";
                    }
                    if (ApproveType.SelectedIndex == 2)
                    {
                        status_selected = "0";
                    }
                    if (ApproveType.SelectedIndex == 3)
                    {
                        status_selected = "2";
                    }
                }
                if (allCurr.Checked)
                {
                    currentFrom = "-1";
                }
                else
                {
                    // Throws when the list has no selected value. The exception reaches the Search
                    // handler's message box.
                    currentFrom = fromCurrencyList.SelectedValue.ToString();
                }
                if (allCurr2.Checked)
                {
                    currentTo = "-1";
                }
                else
                {
                    currentTo = toCurrencyList.SelectedValue.ToString();
                }

                // Branch selector mapping: index 0 sends "-1", index 1 sends "0", and index 2
                // sends "1".
                if (fromSubActList.SelectedIndex == 0)
                {
                    fromMianFlag = "-1";
                }
                else
                {
                    if (fromSubActList.SelectedIndex == 1)
                        fromMianFlag = "0";
                    else
                        fromMianFlag = "1";
                }
                if (toSubActList.SelectedIndex == 0)
                {
                    toMianFlag = "-1";
                }
                else
                {
                    if (toSubActList.SelectedIndex == 1)
                        toMianFlag = "0";
                    else
                        toMianFlag = "1";
                }
                // Dates come from the pickers only in this mode. The other mode keeps whatever
                // fDate and tDate already hold.
                fDate = fromDate.Value.ToString("yyyy/MM/dd");
                tDate = toDate.Value.ToString("yyyy/MM/dd");
            }
            fDate = fDate.Replace("-", "/");
            tDate = tDate.Replace("-", "/");
            // Empty text boxes are sent as "-1". Filled boxes are sent as raw text, which is
            // limited only by the KeyPress handlers below.
            input = new
            {
                TELLER_ID = Program.TELL_ID,
                BRANCH_ID = Program.Branches_ID,
                REQ_STATUS = status_selected,
                fromDate = fDate,
                toDate = tDate,
                fromCurrency = currentFrom,
                toCurrency = currentTo,
                fromMianFlag = fromMianFlag,
                toMianFlag = toMianFlag,
                fromAmount = fromAmount.Text == "" ? "-1" : fromAmount.Text,
                toAmount = toAmount.Text == "" ? "-1" : toAmount.Text,
                REQ_ID = ReqId.Text == "" ? "-1" : ReqId.Text,
                Computer_name = Program.Computer_Name,
                Local_User = Environment.UserName,
                MAC_Address = Program.MAC_Address,
                IP_Address = Program.IP_Address,
                ID_MotherBoard = Program.ID_MotherBoard,
                ID_MAC = Program.ID_MAC
            };

            Class2 cc = new Class2();
            // The reply is a JSON array string. The exact text "[]" means no matching rows; the
            // grid keeps whatever it had, which is empty when called from Search.
            string result = cc.api_Process("getMyFunds", input);
            if (result != "[]")
            {
                // Newtonsoft.Json builds the table's columns from the first object's properties
                // and infers their types from the first row's values.
                DataTable data = JsonConvert.DeserializeObject<DataTable>(result);
                // Result columns whose names match the designer columns' DataPropertyName values
                // fill those columns.
                dataView.DataSource = data;
                this.reportDT = data;
            }
        }

        /// <summary>
        /// E_SendKeys decides from the current trimmed text and the pressed key. A true result
        /// suppresses the key. If it throws, Handled keeps its default and the key is accepted.
        /// </summary>
        private void fromAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                E_Functhion FF1 = new E_Functhion();
                e.Handled = FF1.E_SendKeys(this.fromAmount.Text.Trim(), e);
            }
            catch { }
        }
        private void toAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                E_Functhion FF1 = new E_Functhion();
                e.Handled = FF1.E_SendKeys(this.toAmount.Text.Trim(), e);
            }
            catch { }
        }
        private void ReqId_KeyPress(object sender, KeyPressEventArgs e)
        {

            try
            {
                E_Functhion FF1 = new E_Functhion();
                e.Handled = FF1.E_SendKeys(this.ReqId.Text.Trim(), e);
            }
            catch { }
        }

        private void ShowGridView_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {

        }

        private void ShowGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        /// <summary>
        /// Maps APPROVE_FLAG to a row colour: "1" is light green and "2" is red. Anything else,
        /// including a DBNull that reads as empty text, is yellow.
        /// </summary>
        private void ColorRow(DataGridViewRow row)
        {
            if (row.Cells["APPROVE_FLAG"].Value.ToString() == "1")
            {
                row.DefaultCellStyle.BackColor = Color.LightGreen;
            }
            else
            {
                if (row.Cells["APPROVE_FLAG"].Value.ToString() == "2")
                {
                    row.DefaultCellStyle.BackColor = Color.IndianRed;
                }
                else
                {
                    row.DefaultCellStyle.BackColor = Color.Yellow;
                }
            }
        }

        private void ShowGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Skips the new-row placeholder, because it has no bound APPROVE_FLAG value to read.
        /// </summary>
        private void ColorSpecificRows()
        {
            foreach (DataGridViewRow row in ShowGridView.Rows)
            {
                if (!row.IsNewRow)
                {
                    ColorRow(row);
                }
            }
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            this.Close();

        }
        /// <summary>
        /// Requires at least one grid row and uses reportDT from the latest search that returned
        /// rows. Checking withOutHeader switches to the second report layout, which takes no
        /// parameters. All exceptions are swallowed, so a failed print shows nothing.
        /// </summary>
        private void button_Print_Click(object sender, EventArgs e)
        {
            try
            {
                if (ShowGridView.Rows.Count > 0)
                {
                    if (withOutHeader.Checked)
                    {
                        printXSL();
                        return;
                    }
                    Form_Report_View FF1 = new Form_Report_View();
                    FF1.reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
                    FF1.reportViewer1.LocalReport.Refresh();
                    // Reset clears any earlier report definition before the embedded resource name
                    // is assigned.
                    FF1.reportViewer1.Reset();
                    FF1.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.FundsTreasuriesReports.rdlc";
                    System.Data.DataSet DS = new System.Data.DataSet();
                    System.Data.DataTable dt = new DataTable();
                    // A DataTable can belong to only one DataSet, so a copy is added instead of
                    // reportDT itself.
                    dt = reportDT.Copy();
                    DS.Tables.Add(dt);
                    if (DS.Tables[0].Rows.Count > 0)
                    {
                        // "DataSet1" must match the dataset name declared inside the RDLC, or the
                        // report gets no rows.
                        Microsoft.Reporting.WinForms.ReportDataSource datasource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", DS.Tables[0]);

                        FF1.reportViewer1.LocalReport.DataSources.Clear();
                        FF1.reportViewer1.LocalReport.DataSources.Add(datasource);
                        // The six parameter names must match the parameters declared in the
                        // report.
                        Microsoft.Reporting.WinForms.ReportParameter[] par = new Microsoft.Reporting.WinForms.ReportParameter[6];
                        par[0] = new Microsoft.Reporting.WinForms.ReportParameter("AgentName", GET_Detl.TEL_NUM);
                        par[1] = new Microsoft.Reporting.WinForms.ReportParameter("BranchName", Program.Branches_Name);
                        // The header dates come from the pickers. After a thisForm 0 load, they
                        // can differ from the fDate and tDate values actually queried.
                        par[2] = new Microsoft.Reporting.WinForms.ReportParameter("fromDate", fromDate.Value.ToString("yyyy/MM/dd"));
                        par[3] = new Microsoft.Reporting.WinForms.ReportParameter("toDate", toDate.Value.ToString("yyyy/MM/dd"));
                        par[4] = new Microsoft.Reporting.WinForms.ReportParameter("UserName", Program.name_User);
                        par[5] = new Microsoft.Reporting.WinForms.ReportParameter("BranchAddress", GET_Detl.ARABIC_BRA_ADDR);

                        FF1.reportViewer1.LocalReport.SetParameters(par);
                        FF1.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
                        FF1.reportViewer1.ZoomPercent = 100;
                        FF1.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);

                        FF1.reportViewer1.LocalReport.Refresh();
                        FF1.reportViewer1.RefreshReport();
                        this.Show();
                    }

                    // Shows the viewer modally. The DataSet is cleared only after the viewer is
                    // closed.
                    FF1.ShowDialog();
                    DS.Clear();

                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Uses the same data handover as the headed report but passes no parameters and no zoom
        /// settings. Its only caller is button_Print_Click, after that method has checked that the
        /// grid has rows.
        /// </summary>
        private void printXSL()
        {
            Form_Report_View FF1 = new Form_Report_View();
            FF1.reportViewer1.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            FF1.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.FundsTreasuriesReportsXSL.rdlc";
            System.Data.DataSet DS = new System.Data.DataSet();
            System.Data.DataTable dt = new DataTable();
            dt = reportDT.Copy();
            DS.Tables.Add(dt);
            if (DS.Tables[0].Rows.Count > 0)
            {
                Microsoft.Reporting.WinForms.ReportDataSource datasource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", DS.Tables[0]);

                FF1.reportViewer1.LocalReport.DataSources.Clear();
                FF1.reportViewer1.LocalReport.DataSources.Add(datasource);


                FF1.reportViewer1.LocalReport.Refresh();
                FF1.reportViewer1.RefreshReport();
            }
            FF1.ShowDialog();
            DS.Clear();
        }

    }
}
