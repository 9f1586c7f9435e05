/*
 * Searches buy/sell currency operations and prints them. The date range, status, payment type,
 * operation type and branch scope are packed with the machine identifiers into an anonymous object
 * and sent as "getMySellBuyData" through Class2.api_Process. The returned JSON array becomes one
 * DataTable that both the grid and reportDT point to. The search button reads the controls
 * (thisForm 1), then colours rows by STATUS and renames or hides columns, while print hands a copy
 * of reportDT and six parameters to an embedded local report. The filter fields are public, so a
 * caller can preset them and call getMySellBuyData with thisForm 0.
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
    /// Report screen for the buy/sell operations. Filters go to the "getMySellBuyData" service call,
    /// results fill the grid and reportDT, and rows are coloured by their STATUS value.
    /// Form_Buying_currencies also calls getMySellBuyData(grid, 0) to fill its own list.
    /// </summary>
    public class Form_Buying_currenciesReports : Form
    {
        /// <summary>
        /// Rebuilt on every getMySellBuyData call, and left holding the last request sent.
        /// </summary>
        object input = null;
        Panel panel2;
        Label label2;
        GroupBox groupBox2;
        Label label5;
        DateTimePicker fromDate;
        Label label11;
        DateTimePicker toDate;
        Label label8;
        ComboBox operationStatus;
        Label label1;
        ComboBox paidTypeList;
        Label label6;
        ComboBox transTypeList;
        CheckBox allBranch;
        protected Button button_search;
        protected Button button_Print;
        protected Button button_Exit;
        DataGridView ShowGridView;

        // report data
        public DataTable reportDT = null;

        /// <summary>
        /// Bound to the grid before each search. getMySellBuyData leaves the grid alone when the
        /// service answers "[]", so without this the rows of the previous search would stay on
        /// screen.
        /// </summary>
        public DataTable emptyRows = null;

        /// <summary>
        /// The index of Form_Buying_currencies.OperationStatus: 0 open, 1 approved, 2 cancelled,
        /// 3 returned; "-2" means every status.
        /// </summary>
        public string status_selected = "-2";

        /// <summary>Payment type: "-1" all, "1" cash, "2" account.</summary>
        public string typeTypeId = "-1";

        /// <summary>Operation type: "-1" all, "1" sell, "2" buy.</summary>
        public string typeId = "-1";

        /// <summary>True: every operation of the branch; false: only the user's own.</summary>
        public bool allTransnBranch = false;

        /// <summary>
        /// Both default to today, so a thisForm 0 call without presets asks for a range of just the
        /// current day.
        /// </summary>
        public string fDate = System.DateTime.Now.ToString("yyyy/MM/dd");
        public string tDate = System.DateTime.Now.ToString("yyyy/MM/dd");

        private System.ComponentModel.IContainer components = null;

        public Form_Buying_currenciesReports()
        {
            InitializeComponent();
        }

        private void Form_Buying_currenciesReports_Load(object sender, EventArgs e)
        {
            // Index 0 of each list is its "all" entry, so the first search sends -2, -1 and -1
            // unless the user picks otherwise.
            operationStatus.SelectedIndex = 0;
            paidTypeList.SelectedIndex = 0;
            transTypeList.SelectedIndex = 0;
            // Only a user who may approve sees the whole branch.
            allBranch.Visible = Program.APPSELLB_CURR == 1;
            ShowGridView.RowTemplate.Height = 35;
        }

        /// <summary>
        /// Fills dataView. With thisForm 0 the preset fields are sent (the caller's filters); with
        /// thisForm 1 every filter is read from this form's controls.
        /// </summary>
        public void getMySellBuyData(DataGridView dataView, int thisForm)
        {
            if (thisForm == 1)
            {
                // Index 0 is "all"; the others follow the caller's OperationStatus order.
                status_selected = operationStatus.SelectedIndex == 0 ? "-2" : (operationStatus.SelectedIndex - 1).ToString();
                // The payment and operation lists are in code order, so the index is the code
                // itself: index 2 gives "2".
                typeTypeId = paidTypeList.SelectedIndex == 0 ? "-1" : paidTypeList.SelectedIndex.ToString();
                typeId = transTypeList.SelectedIndex == 0 ? "-1" : transTypeList.SelectedIndex.ToString();
                // Visible is tested too, so when APPSELLB_CURR is not 1 the box is hidden and
                // ALL_BRANCH goes out as 0 even if the box is checked.
                allTransnBranch = allBranch.Visible && allBranch.Checked;
                fDate = fromDate.Value.ToString("yyyy/MM/dd");
                tDate = toDate.Value.ToString("yyyy/MM/dd");
            }

            // The list index 2 is the cancelled status, stored as -1.
            string operation_state = status_selected;
            if (status_selected == "2")
            {
                operation_state = "-1";
            }

            // In a .NET custom format string "/" is the current culture's date separator, so fDate
            // and tDate may come out with "-". The replace turns them, or a caller's yyyy-MM-dd
            // preset, into yyyy/MM/dd.
            fDate = fDate.Replace("-", "/");
            tDate = tDate.Replace("-", "/");

            // STATUS carries operation_state, not status_selected, and ALL_BRANCH is sent as 1 or
            // 0. UserName_PC is read from the environment at call time rather than from Program.
            input = new
            {
                USER_ID = Program.ID_User,
                BRANCH_ID = Program.Branches_ID,
                ALL_BRANCH = allTransnBranch ? 1 : 0,
                FROM_DATE = fDate,
                TO_DATE = tDate,
                STATUS = operation_state,
                PAID_TYPE = typeTypeId,
                TRANS_TYPE = typeId,
                Computer_Name = Program.Computer_Name,
                UserName_PC = System.Environment.UserName,
                MAC_Address = Program.MAC_Address,
                IP_Address = Program.IP_Address,
                ID_MotherBoard = Program.ID_MotherBoard,
                ID_MAC = Program.ID_MAC
            };

            Class2 cl = new Class2();
            string JsonText = cl.api_Process("getMySellBuyData", input);

            // On "[]" neither the grid nor reportDT changes. Any other text is parsed as a table,
            // and text that is not a JSON array of objects throws, which the search handler shows
            // in a message box.
            if (JsonText != "[]")
            {
                DataTable returnedData = JsonConvert.DeserializeObject<DataTable>(JsonText);
                dataView.DataSource = returnedData;
                reportDT = returnedData;
            }
        }

        private void button_search_Click(object sender, EventArgs e)
        {
            try
            {
                ShowGridView.DataSource = emptyRows;

                this.getMySellBuyData(this.ShowGridView, 1);

                // With no rows the helpers are skipped. When nothing came back, the grid may have
                // no columns at all for them to find by name.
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
                if (row.IsNewRow) { continue; }
                // The same colours as the operations list: 1 green, -1 red, 0 yellow, else blue.
                string status = row.Cells["STATUS"].Value.ToString();
                // A DBNull cell gives "" and, like "2" or "3", falls through to blue.
                row.DefaultCellStyle.BackColor = status == "1" ? Color.LightGreen : status == "-1" ? Color.IndianRed : status == "0" ? Color.Yellow : Color.LightBlue;
            }
        }

        private void setGridViewName()
        {
            // These fifteen columns must be in the returned table. The name indexer gives null for
            // a missing column, and the assignment then throws, ending the search in its message
            // box after the colours are already set.
            ShowGridView.Columns["TR_CODE"].HeaderText = "رقم الحركة";
            ShowGridView.Columns["TRANS_DATE"].HeaderText = "تاريخ الحركة";
            ShowGridView.Columns["TRANS_TYPE"].HeaderText = "نوع الحركة";
            ShowGridView.Columns["PAID_TYPE"].HeaderText = "طريقة الدفع";
            ShowGridView.Columns["from_CUR_NAME"].HeaderText = "من عملة";
            ShowGridView.Columns["CASHE_AMOUNT"].HeaderText = "مبلغ القبض";
            ShowGridView.Columns["EXCH_RATE"].HeaderText = "سعر الصرف";
            ShowGridView.Columns["to_CUR_NAME"].HeaderText = "الى عملة";
            ShowGridView.Columns["cross_AMOUNT"].HeaderText = "مبلغ الدفع";
            ShowGridView.Columns["CLIENT_NAME"].HeaderText = "اسم العميل";
            ShowGridView.Columns["MOBILE"].HeaderText = "رقم الموبايل";
            ShowGridView.Columns["ST_DESC"].HeaderText = "الحالة";
            ShowGridView.Columns["NOTE"].HeaderText = "ملاحظة";
            ShowGridView.Columns["USER_NAME"].HeaderText = "المستخدم المنفذ";
            ShowGridView.Columns["ARABIC_BRA_NAME"].HeaderText = "الفرع";

            // Codes, base amounts, ID and account data are kept for printing but not shown.
            foreach (string name in new[] { "PAY_TYPE", "CROSS_BASE_AMT", "TRANS_BASE_AMT", "STATUS", "TO_CURR_CODE", "FROM_CURR_CODE", "NATIONALITY", "ID_TYPE", "ID_NUMBER", "ISSUE_PLACE", "EXP_DATE", "RECID_ISSUE_DATE", "FROMACCNO", "TOACCNO", "FROM_ACC_NAME", "TO_ACC_NAME", "CREATE_USER" })
            {
                // Here a missing column is tolerated, so the service may leave any of these out.
                if (ShowGridView.Columns[name] != null)
                {
                    ShowGridView.Columns[name].Visible = false;
                }
            }
            ShowGridView.Columns["CLIENT_NAME"].Width = 250;
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_Print_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs rows on screen. The table printed is reportDT, set by the same
                // getMySellBuyData call that bound those rows.
                if (ShowGridView.Rows.Count > 0)
                {
                    Form_Report_View reportView = new Form_Report_View();
                    reportView.reportViewer1.ProcessingMode = ProcessingMode.Local;
                    reportView.reportViewer1.LocalReport.Refresh();
                    reportView.reportViewer1.Reset();
                    // The name must match the embedded .rdlc resource's full manifest name. It is
                    // set after Reset, which returns the viewer to its default settings.
                    reportView.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Buying_currenciesReports.rdlc";

                    // "DataSet1" must match the dataset name in the report definition. Copy gives
                    // the report its own table, separate from the one bound to the grid.
                    ReportDataSource reportDataSource1 = new ReportDataSource("DataSet1", reportDT.Copy());
                    reportView.reportViewer1.LocalReport.DataSources.Clear();
                    reportView.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);

                    // Each of the six names must be declared in the report. fromDate and toDate
                    // get the strings sent in the last search, already in yyyy/MM/dd form.
                    ReportParameter[] parm = new ReportParameter[6];
                    parm[0] = new ReportParameter("AgentName", GET_Detl.TEL_NUM);
                    parm[1] = new ReportParameter("BranchName", Program.Branches_Name);
                    parm[2] = new ReportParameter("fromDate", fDate);
                    parm[3] = new ReportParameter("toDate", tDate);
                    parm[4] = new ReportParameter("UserName", Program.name_User);
                    parm[5] = new ReportParameter("BranchAddress", GET_Detl.ARABIC_BRA_ADDR);
                    reportView.reportViewer1.LocalReport.SetParameters(parm);

                    reportView.reportViewer1.ZoomMode = ZoomMode.Percent;
                    reportView.reportViewer1.ZoomPercent = 100;
                    reportView.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                    reportView.reportViewer1.RefreshReport();
                    reportView.ShowDialog();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// getMySellBuyData turns the item order of operationStatus, paidTypeList and transTypeList
        /// into codes, so reordering or inserting items changes the filters sent to the service.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.groupBox2 = new GroupBox();
            this.label5 = new Label();
            this.fromDate = new DateTimePicker();
            this.label11 = new Label();
            this.toDate = new DateTimePicker();
            this.label8 = new Label();
            this.operationStatus = new ComboBox();
            this.label1 = new Label();
            this.paidTypeList = new ComboBox();
            this.label6 = new Label();
            this.transTypeList = new ComboBox();
            this.allBranch = new CheckBox();
            this.button_search = new Button();
            this.button_Print = new Button();
            this.button_Exit = new Button();
            this.ShowGridView = new DataGridView();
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
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1100, 30);
            this.panel2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Arial", 11.8F, FontStyle.Bold);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(1100, 30);
            this.label2.TabIndex = 0;
            this.label2.Text = "تقارير بيع وشراء العملات";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.fromDate);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.toDate);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.operationStatus);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.paidTypeList);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.transTypeList);
            this.groupBox2.Controls.Add(this.allBranch);
            this.groupBox2.Controls.Add(this.button_search);
            this.groupBox2.Controls.Add(this.button_Print);
            this.groupBox2.Controls.Add(this.button_Exit);
            this.groupBox2.Dock = DockStyle.Top;
            this.groupBox2.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.groupBox2.Location = new Point(0, 30);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(1100, 150);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "خيارات البحث :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(990, 32);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "من تاريخ :";
            // 
            // fromDate
            // 
            this.fromDate.CustomFormat = "yyyy/MM/dd";
            this.fromDate.Format = DateTimePickerFormat.Custom;
            this.fromDate.Location = new Point(820, 28);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new Size(160, 28);
            this.fromDate.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(690, 32);
            this.label11.Name = "label11";
            this.label11.TabIndex = 2;
            this.label11.Text = "الى تاريخ :";
            // 
            // toDate
            // 
            this.toDate.CustomFormat = "yyyy/MM/dd";
            this.toDate.Format = DateTimePickerFormat.Custom;
            this.toDate.Location = new Point(520, 28);
            this.toDate.Name = "toDate";
            this.toDate.Size = new Size(160, 28);
            this.toDate.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(990, 72);
            this.label8.Name = "label8";
            this.label8.TabIndex = 4;
            this.label8.Text = "الحالة :";
            // 
            // operationStatus
            // 
            this.operationStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.operationStatus.Items.AddRange(new object[] {
            "جميع الحالات",
            "مفتوحة",
            "معتمدة",
            "ملغاة",
            "مرتجعة"});
            this.operationStatus.Location = new Point(820, 68);
            this.operationStatus.Name = "operationStatus";
            this.operationStatus.Size = new Size(160, 28);
            this.operationStatus.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(690, 72);
            this.label1.Name = "label1";
            this.label1.TabIndex = 6;
            this.label1.Text = "طريقة الدفع :";
            // 
            // paidTypeList
            // 
            this.paidTypeList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.paidTypeList.Items.AddRange(new object[] {
            "الكل",
            "نقد",
            "حساب"});
            this.paidTypeList.Location = new Point(520, 68);
            this.paidTypeList.Name = "paidTypeList";
            this.paidTypeList.Size = new Size(160, 28);
            this.paidTypeList.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(990, 112);
            this.label6.Name = "label6";
            this.label6.TabIndex = 8;
            this.label6.Text = "نوع العملية :";
            // 
            // transTypeList
            // 
            this.transTypeList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.transTypeList.Items.AddRange(new object[] {
            "الكل",
            "بيع",
            "شراء"});
            this.transTypeList.Location = new Point(820, 108);
            this.transTypeList.Name = "transTypeList";
            this.transTypeList.Size = new Size(160, 28);
            this.transTypeList.TabIndex = 9;
            // 
            // allBranch
            // 
            this.allBranch.AutoSize = true;
            this.allBranch.ForeColor = Color.Red;
            this.allBranch.Location = new Point(560, 110);
            this.allBranch.Name = "allBranch";
            this.allBranch.TabIndex = 10;
            this.allBranch.Text = "جميع عمليات الفرع";
            this.allBranch.UseVisualStyleBackColor = true;
            // 
            // button_search
            // 
            this.button_search.BackColor = Color.White;
            this.button_search.FlatStyle = FlatStyle.Flat;
            this.button_search.Image = FendaTec.Properties.Resources.searchIcon;
            this.button_search.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_search.Location = new Point(280, 90);
            this.button_search.Name = "button_search";
            this.button_search.Size = new Size(115, 45);
            this.button_search.TabIndex = 11;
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
            this.button_Print.Location = new Point(150, 90);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new Size(115, 45);
            this.button_Print.TabIndex = 12;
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
            this.button_Exit.Location = new Point(20, 90);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new Size(115, 45);
            this.button_Exit.TabIndex = 13;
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
            this.ShowGridView.Location = new Point(0, 180);
            this.ShowGridView.Name = "ShowGridView";
            this.ShowGridView.ReadOnly = true;
            this.ShowGridView.Size = new Size(1100, 420);
            this.ShowGridView.TabIndex = 2;
            // 
            // Form_Buying_currenciesReports
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1100, 600);
            this.Controls.Add(this.ShowGridView);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form_Buying_currenciesReports";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تقارير بيع وشراء العملات";
            this.Load += new EventHandler(this.Form_Buying_currenciesReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
