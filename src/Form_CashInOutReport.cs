/*
 * Loads cash deposit and withdrawal operations for the current teller and branch through one JSON
 * API call, shows them in a grid with row colours and column captions, and prints them as a local
 * RDLC report. getCashInOutData is the single loader. The search button calls it in mode 1, which
 * reads the filter controls. Another caller can preset the public filter fields and call it in
 * mode 0 with its own grid. The loaded table is kept in reportDT, which printing later copies, so
 * a printout shows the rows from the last search that returned data.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;

namespace FendaTec
{
    /// <summary>
    /// Report screen for cash deposits and withdrawals, built as Form_TransferFromToAccReport. Form_CashInOut
    /// also uses its loader (thisForm 0) to fill its own list of the day's operations.
    /// </summary>
    public class Form_CashInOutReport : Form
    {
        /// <summary>
        /// Request object built by getCashInOutData; it is replaced on every call.
        /// </summary>
        object input = null;
        Panel panel2;
        Label label2;
        GroupBox groupBox2;
        DataGridView ShowGridView;
        CheckBox withOutHeader;
        protected Button button_search;
        protected Button button_Print;
        protected Button button_Exit;
        ComboBox operationType;
        ComboBox operationStatus;
        DateTimePicker fromDate;
        DateTimePicker toDate;
        Label label5;
        Label label11;
        Label label4;
        Label label8;

        /// <summary>
        /// Set only when the API returns rows, so it stays null until the first search that returns
        /// data.
        /// </summary>
        public DataTable reportDT = null;
        /// <summary>
        /// Never assigned here, so binding it while it is null clears the grid.
        /// </summary>
        public DataTable emptyRows = null;

        /// <summary>"-1" means every status; "0", "1" and "2" as in Form_TransferFromToAccReport.</summary>
        public string status_selected = "-1";
        /// <summary>"-1" all operations, "0" deposits, "1" withdrawals (the order of Form_CashInOut's OperationType1).</summary>
        public string oper_selected = "-1";
        /// <summary>
        /// These default to today at construction; "/" in the format is the culture's date
        /// separator, which the loader normalises.
        /// </summary>
        public string fDate = System.DateTime.Now.ToString("yyyy/MM/dd");
        public string tDate = System.DateTime.Now.ToString("yyyy/MM/dd");

        private System.ComponentModel.IContainer components = null;

        public Form_CashInOutReport()
        {
            InitializeComponent();
        }

        private void Form_CashInOutReport_Load(object sender, EventArgs e)
        {
            // Index 0 in both combos is the "all" entry, which the loader maps to "-1".
            operationType.SelectedIndex = 0;
            operationStatus.SelectedIndex = 0;
            // The template height applies to rows created afterwards, so it covers every later
            // bind.
            ShowGridView.RowTemplate.Height = 35;
        }

        /// <summary>
        /// Fills dataView. With thisForm 0 the preset fDate, tDate, oper_selected and status_selected are
        /// sent; with thisForm 1 they are read from this form's controls.
        /// </summary>
        public void getCashInOutData(DataGridView dataView, int thisForm)
        {
            string operation_state = "-1";
            // Mode 0 maps the preset status to the API code, swapping "0" and "1"; any other
            // value, including the default "-1", stays "-1".
            if (thisForm == 0)
            {
                if (status_selected == "0") { operation_state = "1"; }
                if (status_selected == "1") { operation_state = "0"; }
                if (status_selected == "2") { operation_state = "2"; }
            }
            if (thisForm == 1)
            {
                // The index minus one gives 0 → "-1", 1 → "0" (deposit) and 2 → "1" (withdrawal).
                // The field stays updated for later mode-0 calls, but status_selected is not
                // written back.
                oper_selected = (operationType.SelectedIndex - 1).ToString();
                // Index 1 maps to "1", index 2 to "0" and index 3 to "2", the same codes mode 0
                // produces.
                if (operationStatus.SelectedIndex == 0) { operation_state = "-1"; }
                else if (operationStatus.SelectedIndex == 1) { operation_state = "1"; }
                else if (operationStatus.SelectedIndex == 2) { operation_state = "0"; }
                else { operation_state = "2"; }
                fDate = fromDate.Value.ToString("yyyy/MM/dd");
                tDate = toDate.Value.ToString("yyyy/MM/dd");
            }
            // Turns a "-" culture separator into "/", so the API gets slash-separated dates; other
            // separators pass through unchanged.
            fDate = fDate.Replace("-", "/");
            tDate = tDate.Replace("-", "/");

            // op_id carries the operation type code: 4 deposit, 3 withdrawal, -1 all.
            string op_id = "-1";
            if (oper_selected == "0") { op_id = "4"; }
            if (oper_selected == "1") { op_id = "3"; }

            // Besides the filters, the request carries the teller, branch and machine identifiers
            // from Program; the unused slots are sent as "-1".
            input = new
            {
                TEL_ID = Program.TELL_ID,
                BRA_ID = Program.Branches_ID,
                op_id = op_id,
                dat1 = fDate,
                dat2 = tDate,
                val1b = "-1",
                val2b = "-1",
                intfC = "-1",
                intdb = "-1",
                intdc = operation_state,
                varstrC = Program.Computer_Name,
                varstrD = System.Environment.UserName,
                varstrE = Program.MAC_Address,
                varstrF = Program.IP_Address,
                varstrG = Program.ID_MotherBoard,
                varstrH = Program.ID_MAC
            };

            Class2 cl = new Class2();
            string JsonText = cl.api_Process("getCashInOutData", input);
            // An empty JSON array means no rows. In that case neither dataView nor reportDT is
            // touched.
            if (JsonText != "[]")
            {
                DataTable returnedData = JsonConvert.DeserializeObject<DataTable>(JsonText);
                dataView.DataSource = returnedData;
                // The grid and reportDT hold the same table instance.
                reportDT = returnedData;
            }
        }

        private void button_search_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the grid first, so an empty result does not leave the previous rows on
                // screen.
                ShowGridView.DataSource = emptyRows;
                this.getCashInOutData(this.ShowGridView, 1);
                // The column lookups below return null for an absent name, and the resulting
                // exception is shown by the catch.
                if (ShowGridView.Rows.Count > 0)
                {
                    this.ColorSpecificRows();
                    this.setGridViewName();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        void ColorSpecificRows()
        {
            foreach (DataGridViewRow row in ShowGridView.Rows)
            {
                // FLAG "1" gives green, "2" red, and anything else yellow.
                if (row.Cells["FLAG"].Value.ToString() == "1") { row.DefaultCellStyle.BackColor = Color.LightGreen; }
                else if (row.Cells["FLAG"].Value.ToString() == "2") { row.DefaultCellStyle.BackColor = Color.IndianRed; }
                else { row.DefaultCellStyle.BackColor = Color.Yellow; }
            }
        }

        private void setGridViewName()
        {
            // Names must match the fields in the API result exactly.
            ShowGridView.Columns["TRA_ID"].HeaderText = "رقم العملية";
            ShowGridView.Columns["TRA_TIME"].HeaderText = "وقت العملية";
            ShowGridView.Columns["TRA_DATE"].HeaderText = "تاريخ العملية";
            ShowGridView.Columns["OPER_NAME"].HeaderText = "نوع العملية";
            ShowGridView.Columns["FROM_ACCOUNT"].HeaderText = "الطرف الأول";
            ShowGridView.Columns["FROM_ACCOUNT"].Width = 350;
            ShowGridView.Columns["SUM_TRA_ACCOUNT"].HeaderText = "المبلغ";
            ShowGridView.Columns["FROM_CURRENCY"].HeaderText = "العملة";
            ShowGridView.Columns["TO_ACCOUNT"].HeaderText = "الطرف الثاني";
            ShowGridView.Columns["TO_ACCOUNT"].Width = 350;
            ShowGridView.Columns["CUST_NAME"].HeaderText = "اسم العميل";
            ShowGridView.Columns["USER_NAME"].HeaderText = "المستخدم المنفذ";
            // These columns stay in the table and in the printed data; they are only hidden in the
            // grid, and FLAG still drives the colouring.
            foreach (string hidden in new[] { "FROM_ACC_NO", "TO_ACC_NO", "TRA_TYPE_ID", "TRA_ID1", "TRA_TRA_ID", "CYCLE_NO", "FLAG" })
            {
                ShowGridView.Columns[hidden].Visible = false;
            }
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>Prints reportDT; "without header" picks the layout that takes no parameters.</summary>
        private void button_Print_Click(object sender, EventArgs e)
        {
            // Any failure while building or showing the report is swallowed with no message.
            try
            {
                // The check is on the grid, but the data printed is reportDT.
                if (ShowGridView.Rows.Count > 0)
                {
                    Form_Report_View reportView = new Form_Report_View();
                    reportView.reportViewer1.ProcessingMode = ProcessingMode.Local;
                    // Reset drops any earlier report definition before the embedded layout is
                    // chosen.
                    reportView.reportViewer1.Reset();
                    reportView.reportViewer1.LocalReport.ReportEmbeddedResource = withOutHeader.Checked ?
                        "FendaTec.Reports.CashInOutXSLReport.rdlc" : "FendaTec.Reports.CashInOutReports.rdlc";

                    DataSet dataSet1 = new DataSet();
                    // A copy is used because dataSet1.Clear() below would otherwise empty the
                    // table bound to the grid, and a table can belong to only one DataSet.
                    dataSet1.Tables.Add(reportDT.Copy());

                    if (dataSet1.Tables[0].Rows.Count > 0)
                    {
                        reportView.reportViewer1.LocalReport.DataSources.Clear();
                        // "DataSet1" must match the dataset name defined in both RDLC layouts.
                        reportView.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dataSet1.Tables[0]));
                        if (!withOutHeader.Checked)
                        {
                            // These names must match the parameters of the header layout. The
                            // dates come from the pickers, not from fDate and tDate.
                            ReportParameter[] parm = new ReportParameter[6];
                            parm[0] = new ReportParameter("AgentName", GET_Detl.TEL_NUM);
                            parm[1] = new ReportParameter("BranchName", Program.Branches_Name);
                            parm[2] = new ReportParameter("fromDate", fromDate.Value.ToString("yyyy/MM/dd"));
                            parm[3] = new ReportParameter("toDate", toDate.Value.ToString("yyyy/MM/dd"));
                            parm[4] = new ReportParameter("UserName", Program.name_User);
                            parm[5] = new ReportParameter("BranchAddress", GET_Detl.ARABIC_BRA_ADDR);
                            reportView.reportViewer1.LocalReport.SetParameters(parm);
                        }
                        reportView.reportViewer1.ZoomMode = ZoomMode.Percent;
                        reportView.reportViewer1.ZoomPercent = 100;
                        reportView.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                        reportView.reportViewer1.LocalReport.Refresh();
                        reportView.reportViewer1.RefreshReport();
                    }
                    // ShowDialog blocks until the viewer closes, so the copy is cleared only
                    // afterwards.
                    reportView.ShowDialog();
                    dataSet1.Clear();
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the child controls go with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added first with Fill docking, so it takes the space left after panel2 and
        /// groupBox2 dock to the top. RightToLeftLayout mirrors the control positions set below.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.groupBox2 = new GroupBox();
            this.ShowGridView = new DataGridView();
            this.withOutHeader = new CheckBox();
            this.button_search = new Button();
            this.button_Print = new Button();
            this.button_Exit = new Button();
            this.operationType = new ComboBox();
            this.operationStatus = new ComboBox();
            this.fromDate = new DateTimePicker();
            this.toDate = new DateTimePicker();
            this.label5 = new Label();
            this.label11 = new Label();
            this.label4 = new Label();
            this.label8 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(47, 49, 146);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1287, 30);
            this.panel2.TabIndex = 468;
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Arial", 11.8F, FontStyle.Bold);
            this.label2.ForeColor = Color.White;
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "تقارير الايداع والسحب النقدي";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.withOutHeader);
            this.groupBox2.Controls.Add(this.button_search);
            this.groupBox2.Controls.Add(this.button_Print);
            this.groupBox2.Controls.Add(this.button_Exit);
            this.groupBox2.Controls.Add(this.operationType);
            this.groupBox2.Controls.Add(this.operationStatus);
            this.groupBox2.Controls.Add(this.fromDate);
            this.groupBox2.Controls.Add(this.toDate);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Dock = DockStyle.Top;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(1287, 190);
            this.groupBox2.TabIndex = 472;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "خيارات البحث :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label5.Location = new Point(1067, 40);
            this.label5.Name = "label5";
            this.label5.Text = "من تـاريــــــــخ :";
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
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label11.Location = new Point(545, 40);
            this.label11.Name = "label11";
            this.label11.Text = "الى تـاريــــــــخ :";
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label4.Location = new Point(1067, 88);
            this.label4.Name = "label4";
            this.label4.Text = "نوع العمليـــة :";
            // 
            // operationType
            // 
            this.operationType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.operationType.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.operationType.Items.AddRange(new object[] {
            "جميع العمليات",
            "ايداع نقدي",
            "سحب نقدي"});
            this.operationType.Location = new Point(819, 81);
            this.operationType.Name = "operationType";
            this.operationType.Size = new Size(228, 32);
            this.operationType.TabIndex = 416;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label8.Location = new Point(545, 88);
            this.label8.Name = "label8";
            this.label8.Text = "حالة العمليـــة :";
            // 
            // operationStatus
            // 
            this.operationStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.operationStatus.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.operationStatus.Items.AddRange(new object[] {
            "جميع الحالات",
            "معتمـــــــــــدة",
            "مفتــــــوحــــــة",
            "مرفــــوضــــــة"});
            this.operationStatus.Location = new Point(297, 81);
            this.operationStatus.Name = "operationStatus";
            this.operationStatus.Size = new Size(228, 32);
            this.operationStatus.TabIndex = 417;
            // 
            // withOutHeader
            // 
            this.withOutHeader.AutoSize = true;
            this.withOutHeader.ForeColor = Color.Red;
            this.withOutHeader.Location = new Point(819, 135);
            this.withOutHeader.Name = "withOutHeader";
            this.withOutHeader.Text = "طباعة بدون الترويسة";
            this.withOutHeader.UseVisualStyleBackColor = true;
            // 
            // button_search
            // 
            this.button_search.BackColor = Color.White;
            this.button_search.FlatStyle = FlatStyle.Flat;
            this.button_search.Font = new Font("Arial", 10.2F, FontStyle.Bold);
            this.button_search.Image = FendaTec.Properties.Resources.searchIcon;
            this.button_search.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_search.Location = new Point(283, 130);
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
            this.button_Print.FlatStyle = FlatStyle.Flat;
            this.button_Print.Image = FendaTec.Properties.Resources.printIcon;
            this.button_Print.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_Print.Location = new Point(150, 130);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new Size(123, 49);
            this.button_Print.TabIndex = 480;
            this.button_Print.Text = "طباعة";
            this.button_Print.TextAlign = ContentAlignment.MiddleRight;
            this.button_Print.UseVisualStyleBackColor = false;
            this.button_Print.Click += new EventHandler(this.button_Print_Click);
            // 
            // button_Exit
            // 
            this.button_Exit.BackColor = Color.White;
            this.button_Exit.FlatStyle = FlatStyle.Flat;
            this.button_Exit.ForeColor = Color.Red;
            this.button_Exit.Image = FendaTec.Properties.Resources.exitIcon;
            this.button_Exit.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_Exit.Location = new Point(16, 130);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new Size(123, 49);
            this.button_Exit.TabIndex = 462;
            this.button_Exit.Text = "خروج";
            this.button_Exit.TextAlign = ContentAlignment.MiddleRight;
            this.button_Exit.UseVisualStyleBackColor = false;
            this.button_Exit.Click += new EventHandler(this.button_Exit_Click);
            // 
            // ShowGridView
            // 
            this.ShowGridView.AllowUserToAddRows = false;
            this.ShowGridView.AllowUserToDeleteRows = false;
            this.ShowGridView.BackgroundColor = SystemColors.ControlLightLight;
            this.ShowGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ShowGridView.Dock = DockStyle.Fill;
            this.ShowGridView.Name = "ShowGridView";
            this.ShowGridView.ReadOnly = true;
            this.ShowGridView.TabIndex = 473;
            // 
            // Form_CashInOutReport
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1287, 664);
            this.Controls.Add(this.ShowGridView);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form_CashInOutReport";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Form_CashInOutReport";
            this.Load += new EventHandler(this.Form_CashInOutReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
