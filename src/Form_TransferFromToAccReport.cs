/*
 * Builds a screen that reports transfers from one account to another. The user picks a date range,
 * a source and target currency, a source and target sub-account filter and an operation status. A
 * search sends these values to the API as one request object, binds the JSON rows it gets back to
 * the grid, colours each row by its FLAG value and sets the column labels. The same rows are kept
 * in reportDT, and printing copies them into a DataSet for one of two embedded RDLC reports shown
 * in a modal viewer. Search must run before print, since print reads reportDT and does nothing
 * while the grid has no rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;

namespace FendaTec
{
    /// <summary>
    /// Borderless right-to-left window. A filter group sits at the top, the grid fills the rest,
    /// and thin navy panels draw the edges.
    /// </summary>
    public class Form_TransferFromToAccReport : Form
    {
        /// <summary>
        /// Request object built afresh by each getCashInOutData call and passed to api_Process.
        /// </summary>
        object input = null;
        Panel panel5;
        Panel panel4;
        Panel panel3;
        DataGridView ShowGridView;
        GroupBox groupBox2;
        CheckBox withOutHeader;
        CheckBox allCurr2;
        CheckBox allCurr;
        protected Button button_search;
        protected Button button_Print;
        ComboBox toSubActList;
        ComboBox fromSubActList;
        ComboBox toCurrencyList;
        ComboBox fromCurrencyList;
        Label label7;
        ComboBox operationStatus;
        Label label4;
        protected Button button_Exit;
        Label label8;
        Label label6;
        Label label1;
        DateTimePicker toDate;
        Label label11;
        DateTimePicker fromDate;
        Label label5;
        Panel panel2;
        Label label2;

        // report data
        public DataTable reportDT = null;

        /// <summary>
        /// Bound to the grid before each search. While it holds null, this empties the grid, so an
        /// empty or failed search shows no rows from the last one.
        /// </summary>
        public DataTable emptyRows = null;

        DataAccessLayer DCL = new DataAccessLayer();
        Class2 cl = new Class2();

        /// <summary>
        /// Read only when getCashInOutData runs with thisForm 0. "-1" means no status filter, and
        /// "0", "1", "2" become the API values "1", "0", "2". These are the same values that
        /// operationStatus indexes 1, 2 and 3 produce.
        /// </summary>
        public string status_selected = "-1";
                
        /// <summary>
        /// Sent unchanged for thisForm 0. A thisForm 1 call overwrites both from the date pickers.
        /// Both start as today's date in the current culture's date separator.
        /// </summary>
        public string fDate = System.DateTime.Now.ToString("yyyy/MM/dd");
        public string tDate = System.DateTime.Now.ToString("yyyy/MM/dd");

        /// <summary>
        /// Columns created in the designer. Each binds through DataPropertyName to the returned
        /// table column of the same name, and setGridViewName and ColorRow find them by these
        /// names.
        /// </summary>
        private DataGridViewTextBoxColumn TRA_ID;
        private DataGridViewTextBoxColumn FROM_ACC_NO;
        private DataGridViewTextBoxColumn TO_ACC_NO;
        private DataGridViewTextBoxColumn CASH_NOTES;
        private DataGridViewTextBoxColumn TRA_TYPE_ID;
        private DataGridViewTextBoxColumn TRA_TIME;
        private DataGridViewTextBoxColumn TRA_DATE;
        private DataGridViewTextBoxColumn OPER_NAME;
        private DataGridViewTextBoxColumn FROM_ACCOUNT;
        private DataGridViewTextBoxColumn SUM_TRA_ACCOUNT;
        private DataGridViewTextBoxColumn FROM_CURRENCY;
        private DataGridViewTextBoxColumn EQU_SUM_TRA_ACCOUNT;
        private DataGridViewTextBoxColumn EXCHANGE_PRICE;
        private DataGridViewTextBoxColumn TO_ACCOUNT;
        private DataGridViewTextBoxColumn OTHER_SUM_TRA_ACCOUNT;
        private DataGridViewTextBoxColumn TO_CURRENCY;
        private DataGridViewTextBoxColumn OTHER_EQU_SUM_TRA_ACCOUNT;
        private DataGridViewTextBoxColumn OTHER_EXCHANGE_PRICE;
        private DataGridViewTextBoxColumn USER_NAME;
        private DataGridViewTextBoxColumn TRA_ID1;
        private DataGridViewTextBoxColumn TRA_TRA_ID;
        private DataGridViewTextBoxColumn CYCLE_NO;
        private DataGridViewTextBoxColumn FLAG;

        private System.ComponentModel.IContainer components = null;

        public Form_TransferFromToAccReport()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Resets every filter to its first entry, checks both all-currency boxes and fills the two
        /// currency lists. RowTemplate height 35 replaces the designer's 26 before any rows exist.
        /// </summary>
        private void Form_TransferFromToAccReport_Load(object sender, EventArgs e)
        {
            fromSubActList.SelectedIndex = 0;
            toSubActList.SelectedIndex = 0;
            operationStatus.SelectedIndex = 0;
            allCurr.Checked = true;
            allCurr2.Checked = true;
            ShowGridView.RowTemplate.Height = 35;

            // Each currency list gets its own DataTable. Two combo boxes bound to one source on
            // the same form share a CurrencyManager, and then picking a currency in one would move
            // the other.
            DataTable currencyList = DCL.SelectData("select CUR_CODE , CurrencyArDesc from Currency_s order by order_f");
            try
            {
                fromCurrencyList.DataSource = currencyList;
                fromCurrencyList.DisplayMember = "CurrencyArDesc";
                fromCurrencyList.ValueMember = "CUR_CODE";
                // Preselects the currency whose CUR_CODE is 1. While allCurr is checked, this
                // value is never sent. A binding error here is swallowed and leaves the list as it
                // was.
                fromCurrencyList.SelectedValue = 1;
            }
            catch { }

            DataTable currencyList2 = DCL.SelectData("select CUR_CODE , CurrencyArDesc from Currency_s order by order_f");
            try
            {
                toCurrencyList.DataSource = currencyList2;
                toCurrencyList.DisplayMember = "CurrencyArDesc";
                toCurrencyList.ValueMember = "CUR_CODE";
                toCurrencyList.SelectedValue = 1;
            }
            catch { }

        }

        /// <summary>
        /// Turns the filters into strings, with "-1" meaning no filter, posts them to
        /// getTransFromAccToAccData and binds the rows to dataView. With thisForm 0 only
        /// status_selected, fDate and tDate are used, and currencies and sub-account filters stay
        /// at "-1". With thisForm 1 every value comes from this form's controls. Any other thisForm
        /// value sends all filters as "-1" with the stored dates.
        /// </summary>
        public void getCashInOutData(DataGridView dataView, int thisForm)
        {
            string from_curr = "-1";
            string to_curr = "-1";
            string from_flag_str = "-1";
            string to_flag_str = "-1";
            string operation_state = "-1";
            if (thisForm == 0)
            {
                if (status_selected != "-1")
                {
                    if (status_selected == "0")
                    {
                        operation_state = "1";
                    }
                    if (status_selected == "1")
                    {
                        operation_state = "0";
                    }
                    if (status_selected == "2")
                    {
                        operation_state = "2";
                    }
                }

            }
            if (thisForm == 1)
            {
                if (allCurr.Checked)
                {
                    from_curr = "-1";
                }
                else {
                    from_curr = fromCurrencyList.SelectedValue.ToString();
                }
                if (allCurr2.Checked)
                {
                    to_curr = "-1";
                }
                else {
                    to_curr = toCurrencyList.SelectedValue.ToString();
                }
                
                // Index 0 sends "-1", index 1 sends "0", and index 2 or higher sends "1", so the
                // order of the combo items fixes these codes.
                if (fromSubActList.SelectedIndex == 0)
                {
                    from_flag_str = "-1";
                }
                else {
                    if (fromSubActList.SelectedIndex == 1)
                        from_flag_str = "0";
                    else
                        from_flag_str = "1";
                }
                if (toSubActList.SelectedIndex == 0)
                {
                    to_flag_str = "-1";
                }
                else {
                    if (toSubActList.SelectedIndex == 1)
                        to_flag_str = "0";
                    else
                        to_flag_str = "1";
                }

                // Index 0 sends "-1", 1 sends "1", 2 sends "0", and 3 or higher sends "2". For
                // example, the third item (index 2) sends "0".
                if (operationStatus.SelectedIndex == 0)
                {
                    operation_state = "-1";
                }
                else if (operationStatus.SelectedIndex == 1)
                {
                    operation_state = "1";
                }
                else if (operationStatus.SelectedIndex == 2)
                {
                    operation_state = "0";
                }
                else {
                    operation_state = "2";
                }
                fDate = fromDate.Value.ToString("yyyy/MM/dd");
                tDate = toDate.Value.ToString("yyyy/MM/dd");

            }
            // In a custom format string, "/" is replaced by the culture's date separator. Under a
            // culture that uses "-", the text comes out as yyyy-MM-dd, and this swap turns it back
            // into yyyy/MM/dd before it is sent.
            fDate = fDate.Replace("-", "/");
            tDate = tDate.Replace("-", "/");

            // op_id is always 0. The machine and network identifiers from Program and the
            // operating-system user name go with every request.
            input = new
            {
                TEL_ID = Program.TELL_ID,
                BRA_ID = Program.Branches_ID,
                op_id = 0,
                dat1 = fDate,
                dat2 = tDate,
                val1b = from_curr,
                val2b = to_curr,
                intfC = from_flag_str,
                intdb = to_flag_str,
                intdc = operation_state,
                varstrC = Program.Computer_Name,
                varstrD = System.Environment.UserName,
                varstrE = Program.MAC_Address,
                varstrF = Program.IP_Address,
                varstrG = Program.ID_MotherBoard,
                varstrH = Program.ID_MAC
            };

            Class2 cl = new Class2();
            string JsonText = cl.api_Process("getTransFromAccToAccData", input);

            DataTable returnedData;
            // Only the exact text "[]" is treated as empty. In that case the grid stays cleared,
            // and reportDT keeps the rows from the previous search. Print still does nothing then,
            // because it checks the grid's row count.
            if (JsonText != "[]")
            {
                returnedData = JsonConvert.DeserializeObject<DataTable>(JsonText);
                dataView.DataSource = returnedData;
                reportDT = returnedData;
            }
        }

        /// <summary>
        /// Runs the search with thisForm 1. Colouring and labelling happen only when rows came
        /// back. Any exception, including one from the API call or from deserialization, is shown
        /// in a message box.
        /// </summary>
        private void button_search_Click(object sender, EventArgs e)
        {
            try {


                ShowGridView.DataSource = emptyRows;

                this.getCashInOutData(this.ShowGridView, 1);

                if (ShowGridView.Rows.Count > 0)
                {
                    this.ColorSpecificRows();
                    this.ShowGridView.RowTemplate.Height = 35;
                    this.setGridViewName();
                }

            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// FLAG "1" gives light green, "2" gives indian red, and any other text gives yellow. A
        /// DBNull value converts to an empty string and so becomes yellow.
        /// </summary>
        void ColorRow(DataGridViewRow row)
        {
            if(row.Cells["FLAG"].Value.ToString() == "1"){
                row.DefaultCellStyle.BackColor = Color.LightGreen;
            }
            else if (row.Cells["FLAG"].Value.ToString() == "2")
            {
                row.DefaultCellStyle.BackColor = Color.IndianRed;
            }
            else {
                row.DefaultCellStyle.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// The IsNewRow check skips the editing placeholder row. With AllowUserToAddRows false, the
        /// grid has none, but the guard keeps ColorRow off an empty row if that setting changes.
        /// </summary>
        void ColorSpecificRows()
        {
            foreach (DataGridViewRow row in ShowGridView.Rows)
            {
                if (row.IsNewRow) { continue; }
                ColorRow(row);
                
            }
        }

        /// <summary>
        /// Replaces the designer header text with the final labels, so TRA_DATE and USER_NAME end
        /// up with different captions from InitializeComponent. The account columns are widened to
        /// 350 and the helper columns are hidden. Each name lookup needs that column to exist in
        /// the grid.
        /// </summary>
        private void setGridViewName()
        {

            ShowGridView.Columns["TRA_ID"].HeaderText = "رقم العملية";
            ShowGridView.Columns["TRA_TIME"].HeaderText = "وقت العملية";
            ShowGridView.Columns["TRA_DATE"].HeaderText = "تاريخ العملية";
            ShowGridView.Columns["OPER_NAME"].HeaderText = "نوع العملية";
            ShowGridView.Columns["FROM_ACCOUNT"].HeaderText = "من حساب";
            ShowGridView.Columns["SUM_TRA_ACCOUNT"].HeaderText = "المبلغ";
            ShowGridView.Columns["FROM_CURRENCY"].HeaderText = "العملة";
            ShowGridView.Columns["EQU_SUM_TRA_ACCOUNT"].HeaderText = "المبلغ بالمعادل";
            ShowGridView.Columns["EXCHANGE_PRICE"].HeaderText = "سعر الصرف";
            ShowGridView.Columns["TO_ACCOUNT"].HeaderText = "الى حساب";
            ShowGridView.Columns["OTHER_SUM_TRA_ACCOUNT"].HeaderText = "المبلغ";
            ShowGridView.Columns["TO_CURRENCY"].HeaderText = "العملة";
            ShowGridView.Columns["OTHER_EQU_SUM_TRA_ACCOUNT"].HeaderText = "المبلغ بالمعادل";
            ShowGridView.Columns["OTHER_EXCHANGE_PRICE"].HeaderText = "سعر الصرف";
            ShowGridView.Columns["USER_NAME"].HeaderText = "المستخدم المنفذ";

            ShowGridView.Columns["FROM_ACC_NO"].Visible = false;
            ShowGridView.Columns["TO_ACC_NO"].Visible = false;
            ShowGridView.Columns["CASH_NOTES"].Visible = false;
            ShowGridView.Columns["TRA_TYPE_ID"].Visible = false;
            ShowGridView.Columns["FROM_ACCOUNT"].Width = 350;
            ShowGridView.Columns["TO_ACCOUNT"].Width = 350;

            ShowGridView.Columns["TRA_ID1"].HeaderText = "TRA_ID1";
            ShowGridView.Columns["TRA_TRA_ID"].HeaderText = "TRA_TRA_ID";
            ShowGridView.Columns["CYCLE_NO"].HeaderText = "CYCLE_NO";
            ShowGridView.Columns["FLAG"].HeaderText = "FLAG";
            
            ShowGridView.Columns["TRA_ID1"].Visible = false;
            ShowGridView.Columns["TRA_TRA_ID"].Visible = false;
            ShowGridView.Columns["CYCLE_NO"].Visible = false;
            ShowGridView.Columns["FLAG"].Visible = false;
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Prints only when the grid has rows. With withOutHeader checked, it hands off to the XSL
        /// variant and returns. Any exception ends the print without a message.
        /// </summary>
        private void button_Print_Click(object sender, EventArgs e)
        {
            try
            {

                if (ShowGridView.Rows.Count > 0)
                {

                    if (withOutHeader.Checked)
                    {
                        this.button_PrintXsl_Click(sender, e);
                        return;
                    }

                    Form_Report_View reportView = new Form_Report_View();
                    reportView.reportViewer1.ProcessingMode = ProcessingMode.Local;
                    reportView.reportViewer1.LocalReport.Refresh();

                    // Reset the viewer before loading the report
                    reportView.reportViewer1.Reset();

                    // The report source is set after Reset, because Reset clears the LocalReport,
                    // including its embedded resource and data sources.
                    reportView.reportViewer1.LocalReport.ReportEmbeddedResource =
                   "FendaTec.Reports.showFromToAccReport.rdlc";

                    DataSet dataSet1 = new DataSet();
                    DataTable workTable1 = new DataTable();

                    // A copy is used because a DataTable can belong to only one DataSet. Adding
                    // reportDT itself would attach the grid's table, and a second print would fail
                    // when adding it again. Clearing dataSet1 afterwards empties only this copy.
                    workTable1 = reportDT.Copy();

                    dataSet1.Tables.Add(workTable1);

                    if (dataSet1.Tables[0].Rows.Count > 0)
                    {

                        // The name "DataSet1" must match the dataset name declared inside the
                        // RDLC, or the report finds no data.
                        ReportDataSource reportDataSource1 =
                        new ReportDataSource("DataSet1", (DataTable)dataSet1.Tables[0]);

                        reportView.reportViewer1.LocalReport.DataSources.Clear();
                        reportView.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);

                        // Six parameters, whose names must match the report's. The dates come from
                        // the pickers, not from fDate and tDate, so a report printed after a
                        // thisForm 0 search shows the picker dates.
                        ReportParameter[] parm = new ReportParameter[6];
                        parm[0] = new ReportParameter("AgentName", GET_Detl.TEL_NUM);
                        parm[1] = new ReportParameter("BranchName", Program.Branches_Name);
                        parm[2] = new ReportParameter("fromDate", fromDate.Value.ToString("yyyy/MM/dd"));       // dat1
                        parm[3] = new ReportParameter("toDate", toDate.Value.ToString("yyyy/MM/dd"));           // dat2
                        parm[4] = new ReportParameter("UserName", Program.name_User);
                        parm[5] = new ReportParameter("BranchAddress", GET_Detl.ARABIC_BRA_ADDR);

                        reportView.reportViewer1.LocalReport.SetParameters(parm);

                        reportView.reportViewer1.ZoomMode = ZoomMode.Percent;
                        reportView.reportViewer1.ZoomPercent = 100;
                        reportView.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                        reportView.reportViewer1.LocalReport.Refresh();
                        reportView.reportViewer1.RefreshReport();
                        this.Show();

                    }
                    // The viewer opens even when the copied table has no rows. It then shows the
                    // report without data or parameters.
                    reportView.ShowDialog();
                    dataSet1.Clear();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Header-less variant, reached from button_Print_Click. It uses the XSL layout, sets no
        /// parameters and does not call Reset before choosing the resource.
        /// </summary>
        private void button_PrintXsl_Click(object sender, EventArgs e)
        {
            Form_Report_View reportView = new Form_Report_View();
            reportView.reportViewer1.ProcessingMode = ProcessingMode.Local;

            reportView.reportViewer1.LocalReport.ReportEmbeddedResource =
           "FendaTec.Reports.showFromToAccXSLReport.rdlc";

            DataSet dataSet1 = new DataSet();
            DataTable workTable1 = new DataTable();
            workTable1 = reportDT.Copy();
            dataSet1.Tables.Add(workTable1);

            if (dataSet1.Tables[0].Rows.Count > 0)
            {
                ReportDataSource reportDataSource1 =
                new ReportDataSource("DataSet1", (DataTable)dataSet1.Tables[0]);
                reportView.reportViewer1.LocalReport.DataSources.Clear();
                reportView.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);

                reportView.reportViewer1.LocalReport.Refresh();
                reportView.reportViewer1.RefreshReport();

            }
            // ShowDialog blocks until the viewer closes, so the Clear on the next line runs once
            // viewing is done.
            reportView.ShowDialog();
            dataSet1.Clear();
        }

        /// <summary>
        /// Disposes the designer component container, when one exists, along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The item order in fromSubActList, toSubActList and operationStatus sets
        /// the index-to-code mapping in getCashInOutData, so reordering items changes the filter
        /// values sent. The date pickers use the Custom format.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.panel5 = new Panel();
            this.panel4 = new Panel();
            this.panel3 = new Panel();
            this.ShowGridView = new DataGridView();
            this.TRA_ID = new DataGridViewTextBoxColumn();
            this.FROM_ACC_NO = new DataGridViewTextBoxColumn();
            this.TO_ACC_NO = new DataGridViewTextBoxColumn();
            this.CASH_NOTES = new DataGridViewTextBoxColumn();
            this.TRA_TYPE_ID = new DataGridViewTextBoxColumn();
            this.TRA_TIME = new DataGridViewTextBoxColumn();
            this.TRA_DATE = new DataGridViewTextBoxColumn();
            this.OPER_NAME = new DataGridViewTextBoxColumn();
            this.FROM_ACCOUNT = new DataGridViewTextBoxColumn();
            this.SUM_TRA_ACCOUNT = new DataGridViewTextBoxColumn();
            this.FROM_CURRENCY = new DataGridViewTextBoxColumn();
            this.EQU_SUM_TRA_ACCOUNT = new DataGridViewTextBoxColumn();
            this.EXCHANGE_PRICE = new DataGridViewTextBoxColumn();
            this.TO_ACCOUNT = new DataGridViewTextBoxColumn();
            this.OTHER_SUM_TRA_ACCOUNT = new DataGridViewTextBoxColumn();
            this.TO_CURRENCY = new DataGridViewTextBoxColumn();
            this.OTHER_EQU_SUM_TRA_ACCOUNT = new DataGridViewTextBoxColumn();
            this.OTHER_EXCHANGE_PRICE = new DataGridViewTextBoxColumn();
            this.USER_NAME = new DataGridViewTextBoxColumn();
            this.TRA_ID1 = new DataGridViewTextBoxColumn();
            this.TRA_TRA_ID = new DataGridViewTextBoxColumn();
            this.CYCLE_NO = new DataGridViewTextBoxColumn();
            this.FLAG = new DataGridViewTextBoxColumn();
            this.groupBox2 = new GroupBox();
            this.withOutHeader = new CheckBox();
            this.allCurr2 = new CheckBox();
            this.allCurr = new CheckBox();
            this.button_search = new Button();
            this.button_Print = new Button();
            this.toSubActList = new ComboBox();
            this.fromSubActList = new ComboBox();
            this.toCurrencyList = new ComboBox();
            this.fromCurrencyList = new ComboBox();
            this.label7 = new Label();
            this.operationStatus = new ComboBox();
            this.label4 = new Label();
            this.button_Exit = new Button();
            this.label8 = new Label();
            this.label6 = new Label();
            this.label1 = new Label();
            this.toDate = new DateTimePicker();
            this.label11 = new Label();
            this.fromDate = new DateTimePicker();
            this.label5 = new Label();
            this.panel2 = new Panel();
            this.label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.Navy;
            this.panel5.Dock = DockStyle.Bottom;
            this.panel5.Location = new Point(6, 659);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(1275, 5);
            this.panel5.TabIndex = 471;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Navy;
            this.panel4.Dock = DockStyle.Right;
            this.panel4.Location = new Point(1281, 322);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(6, 342);
            this.panel4.TabIndex = 470;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Navy;
            this.panel3.Dock = DockStyle.Left;
            this.panel3.Location = new Point(0, 322);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(6, 342);
            this.panel3.TabIndex = 469;
            // 
            // ShowGridView
            // 
            this.ShowGridView.AllowUserToAddRows = false;
            this.ShowGridView.AllowUserToDeleteRows = false;
            this.ShowGridView.BackgroundColor = SystemColors.ControlLightLight;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("Tahoma", 8F);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.ShowGridView.ColumnHeadersDefaultCellStyle = headerStyle;
            this.ShowGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ShowGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.TRA_ID,
            this.FROM_ACC_NO,
            this.TO_ACC_NO,
            this.CASH_NOTES,
            this.TRA_TYPE_ID,
            this.TRA_TIME,
            this.TRA_DATE,
            this.OPER_NAME,
            this.FROM_ACCOUNT,
            this.SUM_TRA_ACCOUNT,
            this.FROM_CURRENCY,
            this.EQU_SUM_TRA_ACCOUNT,
            this.EXCHANGE_PRICE,
            this.TO_ACCOUNT,
            this.OTHER_SUM_TRA_ACCOUNT,
            this.TO_CURRENCY,
            this.OTHER_EQU_SUM_TRA_ACCOUNT,
            this.OTHER_EXCHANGE_PRICE,
            this.USER_NAME,
            this.TRA_ID1,
            this.TRA_TRA_ID,
            this.CYCLE_NO,
            this.FLAG});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("Tahoma", 8F);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.ShowGridView.DefaultCellStyle = cellStyle;
            this.ShowGridView.Dock = DockStyle.Fill;
            this.ShowGridView.Location = new Point(0, 322);
            this.ShowGridView.Name = "ShowGridView";
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Tahoma", 8F);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.ShowGridView.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.ShowGridView.RowTemplate.Height = 26;
            this.ShowGridView.Size = new Size(1287, 342);
            this.ShowGridView.TabIndex = 473;
            // 
            // TRA_ID
            // 
            this.TRA_ID.DataPropertyName = "TRA_ID";
            this.TRA_ID.HeaderText = "رقم العملية";
            this.TRA_ID.Name = "TRA_ID";
            this.TRA_ID.ReadOnly = true;
            // 
            // FROM_ACC_NO
            // 
            this.FROM_ACC_NO.DataPropertyName = "FROM_ACC_NO";
            this.FROM_ACC_NO.HeaderText = "FROM_ACC_NO";
            this.FROM_ACC_NO.Name = "FROM_ACC_NO";
            this.FROM_ACC_NO.ReadOnly = true;
            this.FROM_ACC_NO.Visible = false;
            // 
            // TO_ACC_NO
            // 
            this.TO_ACC_NO.DataPropertyName = "TO_ACC_NO";
            this.TO_ACC_NO.HeaderText = "TO_ACC_NO";
            this.TO_ACC_NO.Name = "TO_ACC_NO";
            this.TO_ACC_NO.ReadOnly = true;
            this.TO_ACC_NO.Visible = false;
            // 
            // CASH_NOTES
            // 
            this.CASH_NOTES.DataPropertyName = "CASH_NOTES";
            this.CASH_NOTES.HeaderText = "CASH_NOTES";
            this.CASH_NOTES.Name = "CASH_NOTES";
            this.CASH_NOTES.ReadOnly = true;
            this.CASH_NOTES.Visible = false;
            // 
            // TRA_TYPE_ID
            // 
            this.TRA_TYPE_ID.DataPropertyName = "TRA_TYPE_ID";
            this.TRA_TYPE_ID.HeaderText = "TRA_TYPE_ID";
            this.TRA_TYPE_ID.Name = "TRA_TYPE_ID";
            this.TRA_TYPE_ID.ReadOnly = true;
            this.TRA_TYPE_ID.Visible = false;
            // 
            // TRA_TIME
            // 
            this.TRA_TIME.DataPropertyName = "TRA_TIME";
            this.TRA_TIME.HeaderText = "وقت العملية";
            this.TRA_TIME.Name = "TRA_TIME";
            this.TRA_TIME.ReadOnly = true;
            // 
            // TRA_DATE
            // 
            this.TRA_DATE.DataPropertyName = "TRA_DATE";
            this.TRA_DATE.HeaderText = "التاريخ";
            this.TRA_DATE.Name = "TRA_DATE";
            this.TRA_DATE.ReadOnly = true;
            // 
            // OPER_NAME
            // 
            this.OPER_NAME.DataPropertyName = "OPER_NAME";
            this.OPER_NAME.HeaderText = "نوع العملية";
            this.OPER_NAME.Name = "OPER_NAME";
            this.OPER_NAME.ReadOnly = true;
            this.OPER_NAME.Width = 130;
            // 
            // FROM_ACCOUNT
            // 
            this.FROM_ACCOUNT.DataPropertyName = "FROM_ACCOUNT";
            this.FROM_ACCOUNT.HeaderText = "من حساب";
            this.FROM_ACCOUNT.Name = "FROM_ACCOUNT";
            this.FROM_ACCOUNT.ReadOnly = true;
            this.FROM_ACCOUNT.Width = 350;
            // 
            // SUM_TRA_ACCOUNT
            // 
            this.SUM_TRA_ACCOUNT.DataPropertyName = "SUM_TRA_ACCOUNT";
            this.SUM_TRA_ACCOUNT.HeaderText = "المبلغ";
            this.SUM_TRA_ACCOUNT.Name = "SUM_TRA_ACCOUNT";
            this.SUM_TRA_ACCOUNT.ReadOnly = true;
            // 
            // FROM_CURRENCY
            // 
            this.FROM_CURRENCY.DataPropertyName = "FROM_CURRENCY";
            this.FROM_CURRENCY.HeaderText = "العملة";
            this.FROM_CURRENCY.Name = "FROM_CURRENCY";
            this.FROM_CURRENCY.ReadOnly = true;
            // 
            // EQU_SUM_TRA_ACCOUNT
            // 
            this.EQU_SUM_TRA_ACCOUNT.DataPropertyName = "EQU_SUM_TRA_ACCOUNT";
            this.EQU_SUM_TRA_ACCOUNT.HeaderText = "المبلغ بالمعادل";
            this.EQU_SUM_TRA_ACCOUNT.Name = "EQU_SUM_TRA_ACCOUNT";
            this.EQU_SUM_TRA_ACCOUNT.ReadOnly = true;
            // 
            // EXCHANGE_PRICE
            // 
            this.EXCHANGE_PRICE.DataPropertyName = "EXCHANGE_PRICE";
            this.EXCHANGE_PRICE.HeaderText = "سعر الصرف";
            this.EXCHANGE_PRICE.Name = "EXCHANGE_PRICE";
            this.EXCHANGE_PRICE.ReadOnly = true;
            // 
            // TO_ACCOUNT
            // 
            this.TO_ACCOUNT.DataPropertyName = "TO_ACCOUNT";
            this.TO_ACCOUNT.HeaderText = "الى حساب";
            this.TO_ACCOUNT.Name = "TO_ACCOUNT";
            this.TO_ACCOUNT.ReadOnly = true;
            this.TO_ACCOUNT.Width = 350;
            // 
            // OTHER_SUM_TRA_ACCOUNT
            // 
            this.OTHER_SUM_TRA_ACCOUNT.DataPropertyName = "OTHER_SUM_TRA_ACCOUNT";
            this.OTHER_SUM_TRA_ACCOUNT.HeaderText = "المبلغ";
            this.OTHER_SUM_TRA_ACCOUNT.Name = "OTHER_SUM_TRA_ACCOUNT";
            this.OTHER_SUM_TRA_ACCOUNT.ReadOnly = true;
            // 
            // TO_CURRENCY
            // 
            this.TO_CURRENCY.DataPropertyName = "TO_CURRENCY";
            this.TO_CURRENCY.HeaderText = "العملة";
            this.TO_CURRENCY.Name = "TO_CURRENCY";
            this.TO_CURRENCY.ReadOnly = true;
            // 
            // OTHER_EQU_SUM_TRA_ACCOUNT
            // 
            this.OTHER_EQU_SUM_TRA_ACCOUNT.DataPropertyName = "OTHER_EQU_SUM_TRA_ACCOUNT";
            this.OTHER_EQU_SUM_TRA_ACCOUNT.HeaderText = "المبلغ  بالمعادل";
            this.OTHER_EQU_SUM_TRA_ACCOUNT.Name = "OTHER_EQU_SUM_TRA_ACCOUNT";
            this.OTHER_EQU_SUM_TRA_ACCOUNT.ReadOnly = true;
            // 
            // OTHER_EXCHANGE_PRICE
            // 
            this.OTHER_EXCHANGE_PRICE.DataPropertyName = "OTHER_EXCHANGE_PRICE";
            this.OTHER_EXCHANGE_PRICE.HeaderText = "سعر الصرف";
            this.OTHER_EXCHANGE_PRICE.Name = "OTHER_EXCHANGE_PRICE";
            this.OTHER_EXCHANGE_PRICE.ReadOnly = true;
            // 
            // USER_NAME
            // 
            this.USER_NAME.DataPropertyName = "USER_NAME";
            this.USER_NAME.HeaderText = "المستخدم";
            this.USER_NAME.Name = "USER_NAME";
            this.USER_NAME.ReadOnly = true;
            // 
            // TRA_ID1
            // 
            this.TRA_ID1.DataPropertyName = "TRA_ID1";
            this.TRA_ID1.HeaderText = "TRA_ID1";
            this.TRA_ID1.Name = "TRA_ID1";
            this.TRA_ID1.ReadOnly = true;
            this.TRA_ID1.Visible = false;
            // 
            // TRA_TRA_ID
            // 
            this.TRA_TRA_ID.DataPropertyName = "TRA_TRA_ID";
            this.TRA_TRA_ID.HeaderText = "TRA_TRA_ID";
            this.TRA_TRA_ID.Name = "TRA_TRA_ID";
            this.TRA_TRA_ID.ReadOnly = true;
            this.TRA_TRA_ID.Visible = false;
            // 
            // CYCLE_NO
            // 
            this.CYCLE_NO.DataPropertyName = "CYCLE_NO";
            this.CYCLE_NO.HeaderText = "CYCLE_NO";
            this.CYCLE_NO.Name = "CYCLE_NO";
            this.CYCLE_NO.ReadOnly = true;
            this.CYCLE_NO.Visible = false;
            // 
            // FLAG
            // 
            this.FLAG.DataPropertyName = "FLAG";
            this.FLAG.HeaderText = "FLAG";
            this.FLAG.Name = "FLAG";
            this.FLAG.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.withOutHeader);
            this.groupBox2.Controls.Add(this.allCurr2);
            this.groupBox2.Controls.Add(this.allCurr);
            this.groupBox2.Controls.Add(this.button_search);
            this.groupBox2.Controls.Add(this.button_Print);
            this.groupBox2.Controls.Add(this.toSubActList);
            this.groupBox2.Controls.Add(this.fromSubActList);
            this.groupBox2.Controls.Add(this.toCurrencyList);
            this.groupBox2.Controls.Add(this.fromCurrencyList);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.operationStatus);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.button_Exit);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.toDate);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.fromDate);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Dock = DockStyle.Top;
            this.groupBox2.Location = new Point(0, 30);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(1287, 292);
            this.groupBox2.TabIndex = 472;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "خيارات البحث :";
            // 
            // withOutHeader
            // 
            this.withOutHeader.AutoSize = true;
            this.withOutHeader.ForeColor = Color.Red;
            this.withOutHeader.Location = new Point(358, 181);
            this.withOutHeader.Name = "withOutHeader";
            this.withOutHeader.Size = new Size(124, 21);
            this.withOutHeader.TabIndex = 484;
            this.withOutHeader.Text = "طباعة بدون الترويسة";
            this.withOutHeader.UseVisualStyleBackColor = true;
            // 
            // allCurr2
            // 
            this.allCurr2.AutoSize = true;
            this.allCurr2.ForeColor = Color.Red;
            this.allCurr2.Location = new Point(194, 85);
            this.allCurr2.Name = "allCurr2";
            this.allCurr2.Size = new Size(49, 21);
            this.allCurr2.TabIndex = 482;
            this.allCurr2.Text = "الكل";
            this.allCurr2.UseVisualStyleBackColor = true;
            // 
            // allCurr
            // 
            this.allCurr.AutoSize = true;
            this.allCurr.ForeColor = Color.Red;
            this.allCurr.Location = new Point(717, 85);
            this.allCurr.Name = "allCurr";
            this.allCurr.Size = new Size(49, 21);
            this.allCurr.TabIndex = 482;
            this.allCurr.Text = "الكل";
            this.allCurr.UseVisualStyleBackColor = true;
            // 
            // button_search
            // 
            this.button_search.BackColor = Color.White;
            this.button_search.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_search.FlatStyle = FlatStyle.Flat;
            this.button_search.Font = new Font("Arial", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button_search.Image = FendaTec.Properties.Resources.searchIcon;
            this.button_search.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_search.Location = new Point(283, 223);
            this.button_search.Margin = new Padding(5, 4, 5, 4);
            this.button_search.Name = "button_search";
            this.button_search.Size = new Size(123, 49);
            this.button_search.TabIndex = 481;
            this.button_search.Text = "بحث";
            this.button_search.TextAlign = ContentAlignment.MiddleRight;
            this.button_search.UseVisualStyleBackColor = false;
            this.button_search.Click += new EventHandler(this.button_search_Click);
            // 
            // button_Print
            // 
            this.button_Print.BackColor = Color.White;
            this.button_Print.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_Print.FlatStyle = FlatStyle.Flat;
            this.button_Print.Image = FendaTec.Properties.Resources.printIcon;
            this.button_Print.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_Print.Location = new Point(150, 223);
            this.button_Print.Margin = new Padding(6, 5, 6, 5);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new Size(123, 49);
            this.button_Print.TabIndex = 480;
            this.button_Print.Text = "طباعة";
            this.button_Print.TextAlign = ContentAlignment.MiddleRight;
            this.button_Print.UseVisualStyleBackColor = false;
            this.button_Print.Click += new EventHandler(this.button_Print_Click);
            // 
            // toSubActList
            // 
            this.toSubActList.BackColor = Color.White;
            this.toSubActList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toSubActList.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.toSubActList.FormattingEnabled = true;
            this.toSubActList.Items.AddRange(new object[] {
            "جميع التفرعات",
            "تفرع شمال",
            "تفرع جنوب"});
            this.toSubActList.Location = new Point(358, 126);
            this.toSubActList.Margin = new Padding(5, 4, 5, 4);
            this.toSubActList.Name = "toSubActList";
            this.toSubActList.Size = new Size(167, 32);
            this.toSubActList.TabIndex = 419;
            // 
            // fromSubActList
            // 
            this.fromSubActList.BackColor = Color.White;
            this.fromSubActList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fromSubActList.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.fromSubActList.FormattingEnabled = true;
            this.fromSubActList.Items.AddRange(new object[] {
            "جميع التفرعات",
            "تفرع شمال",
            "تفرع جنوب"});
            this.fromSubActList.Location = new Point(880, 126);
            this.fromSubActList.Margin = new Padding(5, 4, 5, 4);
            this.fromSubActList.Name = "fromSubActList";
            this.fromSubActList.Size = new Size(167, 32);
            this.fromSubActList.TabIndex = 419;
            // 
            // toCurrencyList
            // 
            this.toCurrencyList.BackColor = Color.White;
            this.toCurrencyList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toCurrencyList.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.toCurrencyList.FormattingEnabled = true;
            this.toCurrencyList.Location = new Point(264, 81);
            this.toCurrencyList.Margin = new Padding(5, 4, 5, 4);
            this.toCurrencyList.Name = "toCurrencyList";
            this.toCurrencyList.Size = new Size(261, 32);
            this.toCurrencyList.TabIndex = 418;
            // 
            // fromCurrencyList
            // 
            this.fromCurrencyList.BackColor = Color.White;
            this.fromCurrencyList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fromCurrencyList.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.fromCurrencyList.FormattingEnabled = true;
            this.fromCurrencyList.Location = new Point(786, 81);
            this.fromCurrencyList.Margin = new Padding(5, 4, 5, 4);
            this.fromCurrencyList.Name = "fromCurrencyList";
            this.fromCurrencyList.Size = new Size(261, 32);
            this.fromCurrencyList.TabIndex = 418;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label7.Location = new Point(545, 133);
            this.label7.Name = "label7";
            this.label7.Size = new Size(118, 18);
            this.label7.TabIndex = 404;
            this.label7.Text = "الى تفــــــــــرع :";
            // 
            // operationStatus
            // 
            this.operationStatus.BackColor = Color.White;
            this.operationStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.operationStatus.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.operationStatus.FormattingEnabled = true;
            this.operationStatus.Items.AddRange(new object[] {
            "جميع الحالات",
            "معتمـــــــــــدة",
            "مفتــــــوحــــــة",
            "مرفــــوضــــــة"});
            this.operationStatus.Location = new Point(819, 176);
            this.operationStatus.Margin = new Padding(5, 4, 5, 4);
            this.operationStatus.Name = "operationStatus";
            this.operationStatus.Size = new Size(228, 32);
            this.operationStatus.TabIndex = 417;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label4.Location = new Point(1067, 133);
            this.label4.Name = "label4";
            this.label4.Size = new Size(115, 18);
            this.label4.TabIndex = 404;
            this.label4.Text = "من تفــــــــــرع :";
            // 
            // button_Exit
            // 
            this.button_Exit.BackColor = Color.White;
            this.button_Exit.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_Exit.FlatStyle = FlatStyle.Flat;
            this.button_Exit.ForeColor = Color.Red;
            this.button_Exit.Image = FendaTec.Properties.Resources.exitIcon;
            this.button_Exit.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_Exit.Location = new Point(16, 224);
            this.button_Exit.Margin = new Padding(7, 4, 7, 4);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new Size(123, 49);
            this.button_Exit.TabIndex = 462;
            this.button_Exit.Text = "خروج";
            this.button_Exit.TextAlign = ContentAlignment.MiddleRight;
            this.button_Exit.UseVisualStyleBackColor = false;
            this.button_Exit.Click += new EventHandler(this.button_Exit_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label8.Location = new Point(1071, 180);
            this.label8.Name = "label8";
            this.label8.Size = new Size(114, 18);
            this.label8.TabIndex = 403;
            this.label8.Text = "حالة العمليـــة :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label6.Location = new Point(545, 88);
            this.label6.Name = "label6";
            this.label6.Size = new Size(118, 18);
            this.label6.TabIndex = 402;
            this.label6.Text = "الى عملـــــــــة :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label1.Location = new Point(1067, 88);
            this.label1.Name = "label1";
            this.label1.Size = new Size(115, 18);
            this.label1.TabIndex = 402;
            this.label1.Text = "من عملـــــــــة :";
            // 
            // toDate
            // 
            this.toDate.Font = new Font("Tahoma", 12F);
            this.toDate.Format = DateTimePickerFormat.Custom;
            this.toDate.Location = new Point(344, 33);
            this.toDate.Name = "toDate";
            this.toDate.Size = new Size(181, 32);
            this.toDate.TabIndex = 401;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label11.Location = new Point(545, 40);
            this.label11.Name = "label11";
            this.label11.Size = new Size(116, 18);
            this.label11.TabIndex = 400;
            this.label11.Text = "الى تـاريــــــــخ :\r\n";
            // 
            // fromDate
            // 
            this.fromDate.Font = new Font("Tahoma", 12F);
            this.fromDate.Format = DateTimePickerFormat.Custom;
            this.fromDate.Location = new Point(855, 33);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new Size(193, 32);
            this.fromDate.TabIndex = 399;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label5.Location = new Point(1067, 40);
            this.label5.Name = "label5";
            this.label5.Size = new Size(113, 18);
            this.label5.TabIndex = 1;
            this.label5.Text = "من تـاريــــــــخ :";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(47, 49, 146);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(5, 4, 5, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1287, 30);
            this.panel2.TabIndex = 468;
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Arial", 11.8F, FontStyle.Bold);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(0, 0);
            this.label2.Margin = new Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(1287, 30);
            this.label2.TabIndex = 2;
            this.label2.Text = "تقارير التحويل من حساب الى حساب";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form_TransferFromToAccReport
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1287, 664);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.ShowGridView);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form_TransferFromToAccReport";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form_TransferFromToAccReport";
            this.Load += new EventHandler(this.Form_TransferFromToAccReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }

}
