namespace FendaTec
{
    partial class Form_AccountStatement
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label9 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.singleAccount = new System.Windows.Forms.TabPage();
            this.button_search1 = new System.Windows.Forms.Button();
            this.button_print1 = new System.Windows.Forms.Button();
            this.button_exit1 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.credCount = new System.Windows.Forms.Label();
            this.detCount = new System.Windows.Forms.Label();
            this.credTotal = new System.Windows.Forms.Label();
            this.depTotal = new System.Windows.Forms.Label();
            this.curBal = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.ShowGridView1 = new System.Windows.Forms.DataGridView();
            this.TRA_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TODAY_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_NUM4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_NUM5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_NUM6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accName = new System.Windows.Forms.TextBox();
            this.showAuthchk = new System.Windows.Forms.CheckBox();
            this.totalRepchk = new System.Windows.Forms.CheckBox();
            this.searchFromAccount = new System.Windows.Forms.Button();
            this.fromAcc = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.MultiAccount = new System.Windows.Forms.TabPage();
            this.clearCust2 = new System.Windows.Forms.Button();
            this.clearLedgers2 = new System.Windows.Forms.Button();
            this.clearCust = new System.Windows.Forms.Button();
            this.clearLedgers = new System.Windows.Forms.Button();
            this.allCust = new System.Windows.Forms.CheckBox();
            this.AllLedgers = new System.Windows.Forms.CheckBox();
            this.button_search = new System.Windows.Forms.Button();
            this.button_Print = new System.Windows.Forms.Button();
            this.button_Exit = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ShowGridView2 = new System.Windows.Forms.DataGridView();
            this.ShowGridView = new System.Windows.Forms.DataGridView();
            this.TRA_SEQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR1_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR3_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR2_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR5_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_NUM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_NUM5_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.moved = new System.Windows.Forms.CheckBox();
            this.repType = new System.Windows.Forms.CheckBox();
            this.balNature = new System.Windows.Forms.GroupBox();
            this.zeroBal = new System.Windows.Forms.RadioButton();
            this.credBal = new System.Windows.Forms.RadioButton();
            this.haveBal = new System.Windows.Forms.RadioButton();
            this.allBal = new System.Windows.Forms.RadioButton();
            this.DepBal = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.searchToCust = new System.Windows.Forms.Button();
            this.toCust = new System.Windows.Forms.TextBox();
            this.toCustName = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.searchFromCust = new System.Windows.Forms.Button();
            this.fromCust = new System.Windows.Forms.TextBox();
            this.fromCustName = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.searchToLed = new System.Windows.Forms.Button();
            this.toLedCode = new System.Windows.Forms.TextBox();
            this.toLedCodeName = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.subAcctCode = new System.Windows.Forms.ComboBox();
            this.custGroups = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.ledGroups = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.searchFromLed = new System.Windows.Forms.Button();
            this.fromLedCode = new System.Windows.Forms.TextBox();
            this.fromLedCodeName = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.searchOptions = new System.Windows.Forms.GroupBox();
            this.AllBr = new System.Windows.Forms.CheckBox();
            this.allCurr = new System.Windows.Forms.CheckBox();
            this.BalanceType = new System.Windows.Forms.GroupBox();
            this.ByPeriod = new System.Windows.Forms.RadioButton();
            this.currentBal = new System.Windows.Forms.RadioButton();
            this.preDay = new System.Windows.Forms.RadioButton();
            this.toDate = new System.Windows.Forms.DateTimePicker();
            this.fromDate = new System.Windows.Forms.DateTimePicker();
            this.currenciesList = new System.Windows.Forms.ComboBox();
            this.inPeriod = new System.Windows.Forms.ComboBox();
            this.BranchesList = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.currCode = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TRA_SEQ1_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR1_11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR4_11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR3_11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR2_11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR5_11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_NUM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_NUM3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_NUM4_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_NUM1_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TODAY_DATE_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLD_CHAR9_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MASTR_DTL_FLAG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACCT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.singleAccount.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView1)).BeginInit();
            this.MultiAccount.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).BeginInit();
            this.balNature.SuspendLayout();
            this.searchOptions.SuspendLayout();
            this.BalanceType.SuspendLayout();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1281, 29);
            this.label9.TabIndex = 397;
            this.label9.Text = "كشف الحساب";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.singleAccount);
            this.tabControl1.Controls.Add(this.MultiAccount);
            this.tabControl1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.tabControl1.Location = new System.Drawing.Point(-2, 151);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1281, 444);
            this.tabControl1.TabIndex = 399;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // singleAccount
            // 
            this.singleAccount.Controls.Add(this.button_search1);
            this.singleAccount.Controls.Add(this.button_print1);
            this.singleAccount.Controls.Add(this.button_exit1);
            this.singleAccount.Controls.Add(this.panel2);
            this.singleAccount.Controls.Add(this.accName);
            this.singleAccount.Controls.Add(this.showAuthchk);
            this.singleAccount.Controls.Add(this.totalRepchk);
            this.singleAccount.Controls.Add(this.searchFromAccount);
            this.singleAccount.Controls.Add(this.fromAcc);
            this.singleAccount.Controls.Add(this.label14);
            this.singleAccount.Controls.Add(this.label15);
            this.singleAccount.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.singleAccount.Location = new System.Drawing.Point(4, 28);
            this.singleAccount.Margin = new System.Windows.Forms.Padding(2);
            this.singleAccount.Name = "singleAccount";
            this.singleAccount.Padding = new System.Windows.Forms.Padding(2);
            this.singleAccount.Size = new System.Drawing.Size(1273, 412);
            this.singleAccount.TabIndex = 0;
            this.singleAccount.Text = "حســــاب منفــــرد";
            this.singleAccount.UseVisualStyleBackColor = true;
            // 
            // button_search1
            // 
            this.button_search1.BackColor = System.Drawing.Color.White;
            this.button_search1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_search1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_search1.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_search1.Image = global::FendaTec.Properties.Resources.searchIcon;
            this.button_search1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_search1.Location = new System.Drawing.Point(220, 62);
            this.button_search1.Margin = new System.Windows.Forms.Padding(4);
            this.button_search1.Name = "button_search1";
            this.button_search1.Size = new System.Drawing.Size(100, 40);
            this.button_search1.TabIndex = 536;
            this.button_search1.Text = "بحث";
            this.button_search1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_search1.UseVisualStyleBackColor = false;
            this.button_search1.Click += new System.EventHandler(this.button_search1_Click);
            // 
            // button_print1
            // 
            this.button_print1.BackColor = System.Drawing.Color.White;
            this.button_print1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_print1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_print1.Image = global::FendaTec.Properties.Resources.printIcon;
            this.button_print1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_print1.Location = new System.Drawing.Point(117, 62);
            this.button_print1.Margin = new System.Windows.Forms.Padding(5);
            this.button_print1.Name = "button_print1";
            this.button_print1.Size = new System.Drawing.Size(100, 40);
            this.button_print1.TabIndex = 535;
            this.button_print1.Text = "طباعة";
            this.button_print1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_print1.UseVisualStyleBackColor = false;
            this.button_print1.Click += new System.EventHandler(this.button_print1_Click);
            // 
            // button_exit1
            // 
            this.button_exit1.BackColor = System.Drawing.Color.White;
            this.button_exit1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_exit1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_exit1.ForeColor = System.Drawing.Color.Red;
            this.button_exit1.Image = global::FendaTec.Properties.Resources.exitIcon;
            this.button_exit1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_exit1.Location = new System.Drawing.Point(13, 62);
            this.button_exit1.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.button_exit1.Name = "button_exit1";
            this.button_exit1.Size = new System.Drawing.Size(100, 40);
            this.button_exit1.TabIndex = 534;
            this.button_exit1.Text = "خروج";
            this.button_exit1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_exit1.UseVisualStyleBackColor = false;
            this.button_exit1.Click += new System.EventHandler(this.button_exit1_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.ShowGridView1);
            this.panel2.Location = new System.Drawing.Point(2, 110);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1270, 302);
            this.panel2.TabIndex = 533;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel3.Controls.Add(this.credCount);
            this.panel3.Controls.Add(this.detCount);
            this.panel3.Controls.Add(this.credTotal);
            this.panel3.Controls.Add(this.depTotal);
            this.panel3.Controls.Add(this.curBal);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1268, 30);
            this.panel3.TabIndex = 506;
            // 
            // credCount
            // 
            this.credCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.credCount.Location = new System.Drawing.Point(285, 3);
            this.credCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.credCount.Name = "credCount";
            this.credCount.Size = new System.Drawing.Size(53, 24);
            this.credCount.TabIndex = 511;
            // 
            // detCount
            // 
            this.detCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.detCount.Location = new System.Drawing.Point(673, 2);
            this.detCount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.detCount.Name = "detCount";
            this.detCount.Size = new System.Drawing.Size(53, 24);
            this.detCount.TabIndex = 510;
            // 
            // credTotal
            // 
            this.credTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.credTotal.Location = new System.Drawing.Point(432, 2);
            this.credTotal.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.credTotal.Name = "credTotal";
            this.credTotal.Size = new System.Drawing.Size(140, 24);
            this.credTotal.TabIndex = 509;
            // 
            // depTotal
            // 
            this.depTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.depTotal.Location = new System.Drawing.Point(792, 3);
            this.depTotal.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.depTotal.Name = "depTotal";
            this.depTotal.Size = new System.Drawing.Size(130, 24);
            this.depTotal.TabIndex = 508;
            // 
            // curBal
            // 
            this.curBal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.curBal.Location = new System.Drawing.Point(1023, 3);
            this.curBal.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.curBal.Name = "curBal";
            this.curBal.Size = new System.Drawing.Size(140, 24);
            this.curBal.TabIndex = 507;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label28.Location = new System.Drawing.Point(728, 4);
            this.label28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(46, 19);
            this.label28.TabIndex = 506;
            this.label28.Text = "العدد :";
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label27.Location = new System.Drawing.Point(341, 4);
            this.label27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(46, 19);
            this.label27.TabIndex = 506;
            this.label27.Text = "العدد :";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label26.Location = new System.Drawing.Point(569, 4);
            this.label26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(82, 19);
            this.label26.TabIndex = 505;
            this.label26.Text = "اجمالي دائن:";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label25.Location = new System.Drawing.Point(921, 4);
            this.label25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(90, 19);
            this.label25.TabIndex = 504;
            this.label25.Text = "اجمالي مدين :";
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label24.Location = new System.Drawing.Point(1162, 4);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(99, 19);
            this.label24.TabIndex = 503;
            this.label24.Text = "الرصيد الحالي :";
            // 
            // ShowGridView1
            // 
            this.ShowGridView1.AllowUserToAddRows = false;
            this.ShowGridView1.AllowUserToDeleteRows = false;
            this.ShowGridView1.AllowUserToOrderColumns = true;
            this.ShowGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.ShowGridView1.ColumnHeadersHeight = 50;
            this.ShowGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TRA_SEQ,
            this.FLD_CHAR1,
            this.TODAY_DATE,
            this.FLD_NUM4,
            this.FLD_NUM5,
            this.FLD_NUM6,
            this.FLD_CHAR2,
            this.FLD_CHAR3,
            this.FLD_CHAR5});
            this.ShowGridView1.Location = new System.Drawing.Point(0, 30);
            this.ShowGridView1.Margin = new System.Windows.Forms.Padding(2);
            this.ShowGridView1.Name = "ShowGridView1";
            this.ShowGridView1.ReadOnly = true;
            this.ShowGridView1.RowTemplate.Height = 26;
            this.ShowGridView1.Size = new System.Drawing.Size(1268, 270);
            this.ShowGridView1.TabIndex = 505;
            // 
            // TRA_SEQ
            // 
            this.TRA_SEQ.DataPropertyName = "TRA_SEQ";
            this.TRA_SEQ.HeaderText = "م";
            this.TRA_SEQ.Name = "TRA_SEQ";
            this.TRA_SEQ.ReadOnly = true;
            this.TRA_SEQ.Width = 50;
            // 
            // FLD_CHAR1
            // 
            this.FLD_CHAR1.DataPropertyName = "FLD_CHAR1";
            this.FLD_CHAR1.HeaderText = "ر.الحركة";
            this.FLD_CHAR1.Name = "FLD_CHAR1";
            this.FLD_CHAR1.ReadOnly = true;
            // 
            // TODAY_DATE
            // 
            this.TODAY_DATE.DataPropertyName = "TODAY_DATE";
            this.TODAY_DATE.HeaderText = "ت.الحركة";
            this.TODAY_DATE.Name = "TODAY_DATE";
            this.TODAY_DATE.ReadOnly = true;
            this.TODAY_DATE.Width = 150;
            // 
            // FLD_NUM4
            // 
            this.FLD_NUM4.DataPropertyName = "FLD_NUM4";
            this.FLD_NUM4.HeaderText = "مديــــن";
            this.FLD_NUM4.Name = "FLD_NUM4";
            this.FLD_NUM4.ReadOnly = true;
            // 
            // FLD_NUM5
            // 
            this.FLD_NUM5.DataPropertyName = "FLD_NUM5";
            this.FLD_NUM5.HeaderText = "دائـــن";
            this.FLD_NUM5.Name = "FLD_NUM5";
            this.FLD_NUM5.ReadOnly = true;
            // 
            // FLD_NUM6
            // 
            this.FLD_NUM6.DataPropertyName = "FLD_NUM6";
            this.FLD_NUM6.HeaderText = "الرصيـــد";
            this.FLD_NUM6.Name = "FLD_NUM6";
            this.FLD_NUM6.ReadOnly = true;
            this.FLD_NUM6.Width = 200;
            // 
            // FLD_CHAR2
            // 
            this.FLD_CHAR2.DataPropertyName = "FLD_CHAR2";
            this.FLD_CHAR2.HeaderText = "نوع الحركــــة";
            this.FLD_CHAR2.Name = "FLD_CHAR2";
            this.FLD_CHAR2.ReadOnly = true;
            this.FLD_CHAR2.Width = 220;
            // 
            // FLD_CHAR3
            // 
            this.FLD_CHAR3.DataPropertyName = "FLD_CHAR3";
            this.FLD_CHAR3.HeaderText = "رقم المرجع";
            this.FLD_CHAR3.Name = "FLD_CHAR3";
            this.FLD_CHAR3.ReadOnly = true;
            // 
            // FLD_CHAR5
            // 
            this.FLD_CHAR5.DataPropertyName = "FLD_CHAR5";
            this.FLD_CHAR5.HeaderText = "البيــــان";
            this.FLD_CHAR5.Name = "FLD_CHAR5";
            this.FLD_CHAR5.ReadOnly = true;
            this.FLD_CHAR5.Width = 500;
            // 
            // accName
            // 
            this.accName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.accName.BackColor = System.Drawing.Color.White;
            this.accName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.accName.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.accName.Location = new System.Drawing.Point(45, 16);
            this.accName.Margin = new System.Windows.Forms.Padding(4);
            this.accName.Name = "accName";
            this.accName.ReadOnly = true;
            this.accName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.accName.Size = new System.Drawing.Size(884, 27);
            this.accName.TabIndex = 507;
            this.accName.TabStop = false;
            this.accName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // showAuthchk
            // 
            this.showAuthchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showAuthchk.AutoSize = true;
            this.showAuthchk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.showAuthchk.Location = new System.Drawing.Point(950, 56);
            this.showAuthchk.Name = "showAuthchk";
            this.showAuthchk.Size = new System.Drawing.Size(126, 23);
            this.showAuthchk.TabIndex = 506;
            this.showAuthchk.Text = "إظهار المصادقات";
            this.showAuthchk.UseVisualStyleBackColor = true;
            // 
            // totalRepchk
            // 
            this.totalRepchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.totalRepchk.AutoSize = true;
            this.totalRepchk.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.totalRepchk.Location = new System.Drawing.Point(1093, 57);
            this.totalRepchk.Name = "totalRepchk";
            this.totalRepchk.Size = new System.Drawing.Size(74, 23);
            this.totalRepchk.TabIndex = 505;
            this.totalRepchk.Text = "إجمالي ";
            this.totalRepchk.UseVisualStyleBackColor = true;
            // 
            // searchFromAccount
            // 
            this.searchFromAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchFromAccount.BackColor = System.Drawing.Color.White;
            this.searchFromAccount.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.searchFromAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchFromAccount.Font = new System.Drawing.Font("Arial", 10F);
            this.searchFromAccount.Image = global::FendaTec.Properties.Resources.magnifier;
            this.searchFromAccount.Location = new System.Drawing.Point(12, 16);
            this.searchFromAccount.Margin = new System.Windows.Forms.Padding(5);
            this.searchFromAccount.Name = "searchFromAccount";
            this.searchFromAccount.Size = new System.Drawing.Size(34, 27);
            this.searchFromAccount.TabIndex = 502;
            this.searchFromAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.searchFromAccount.UseVisualStyleBackColor = false;
            this.searchFromAccount.Click += new System.EventHandler(this.searchFromAccount_Click);
            // 
            // fromAcc
            // 
            this.fromAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fromAcc.BackColor = System.Drawing.Color.White;
            this.fromAcc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fromAcc.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.fromAcc.Location = new System.Drawing.Point(928, 16);
            this.fromAcc.Margin = new System.Windows.Forms.Padding(4);
            this.fromAcc.Name = "fromAcc";
            this.fromAcc.ReadOnly = true;
            this.fromAcc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromAcc.Size = new System.Drawing.Size(236, 27);
            this.fromAcc.TabIndex = 503;
            this.fromAcc.TabStop = false;
            this.fromAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(1246, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(16, 17);
            this.label14.TabIndex = 501;
            this.label14.Text = "*";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(1170, 22);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 19);
            this.label15.TabIndex = 500;
            this.label15.Text = "الحســـاب :";
            // 
            // MultiAccount
            // 
            this.MultiAccount.Controls.Add(this.clearCust2);
            this.MultiAccount.Controls.Add(this.clearLedgers2);
            this.MultiAccount.Controls.Add(this.clearCust);
            this.MultiAccount.Controls.Add(this.clearLedgers);
            this.MultiAccount.Controls.Add(this.allCust);
            this.MultiAccount.Controls.Add(this.AllLedgers);
            this.MultiAccount.Controls.Add(this.button_search);
            this.MultiAccount.Controls.Add(this.button_Print);
            this.MultiAccount.Controls.Add(this.button_Exit);
            this.MultiAccount.Controls.Add(this.panel1);
            this.MultiAccount.Controls.Add(this.moved);
            this.MultiAccount.Controls.Add(this.repType);
            this.MultiAccount.Controls.Add(this.balNature);
            this.MultiAccount.Controls.Add(this.label23);
            this.MultiAccount.Controls.Add(this.label22);
            this.MultiAccount.Controls.Add(this.searchToCust);
            this.MultiAccount.Controls.Add(this.toCust);
            this.MultiAccount.Controls.Add(this.toCustName);
            this.MultiAccount.Controls.Add(this.label20);
            this.MultiAccount.Controls.Add(this.searchFromCust);
            this.MultiAccount.Controls.Add(this.fromCust);
            this.MultiAccount.Controls.Add(this.fromCustName);
            this.MultiAccount.Controls.Add(this.label21);
            this.MultiAccount.Controls.Add(this.searchToLed);
            this.MultiAccount.Controls.Add(this.toLedCode);
            this.MultiAccount.Controls.Add(this.toLedCodeName);
            this.MultiAccount.Controls.Add(this.label16);
            this.MultiAccount.Controls.Add(this.subAcctCode);
            this.MultiAccount.Controls.Add(this.custGroups);
            this.MultiAccount.Controls.Add(this.label18);
            this.MultiAccount.Controls.Add(this.ledGroups);
            this.MultiAccount.Controls.Add(this.label19);
            this.MultiAccount.Controls.Add(this.searchFromLed);
            this.MultiAccount.Controls.Add(this.fromLedCode);
            this.MultiAccount.Controls.Add(this.fromLedCodeName);
            this.MultiAccount.Controls.Add(this.label17);
            this.MultiAccount.Location = new System.Drawing.Point(4, 28);
            this.MultiAccount.Margin = new System.Windows.Forms.Padding(2);
            this.MultiAccount.Name = "MultiAccount";
            this.MultiAccount.Padding = new System.Windows.Forms.Padding(2);
            this.MultiAccount.Size = new System.Drawing.Size(1273, 412);
            this.MultiAccount.TabIndex = 1;
            this.MultiAccount.Text = "حســـــابات متعـــددة";
            this.MultiAccount.UseVisualStyleBackColor = true;
            // 
            // clearCust2
            // 
            this.clearCust2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clearCust2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.clearCust2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.clearCust2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.clearCust2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clearCust2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.clearCust2.Location = new System.Drawing.Point(519, 106);
            this.clearCust2.Margin = new System.Windows.Forms.Padding(5);
            this.clearCust2.Name = "clearCust2";
            this.clearCust2.Size = new System.Drawing.Size(25, 27);
            this.clearCust2.TabIndex = 536;
            this.clearCust2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clearCust2.UseVisualStyleBackColor = false;
            this.clearCust2.Click += new System.EventHandler(this.clearCust2_Click);
            // 
            // clearLedgers2
            // 
            this.clearLedgers2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clearLedgers2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.clearLedgers2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.clearLedgers2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.clearLedgers2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clearLedgers2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.clearLedgers2.Location = new System.Drawing.Point(519, 62);
            this.clearLedgers2.Margin = new System.Windows.Forms.Padding(5);
            this.clearLedgers2.Name = "clearLedgers2";
            this.clearLedgers2.Size = new System.Drawing.Size(25, 27);
            this.clearLedgers2.TabIndex = 535;
            this.clearLedgers2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clearLedgers2.UseVisualStyleBackColor = false;
            this.clearLedgers2.Click += new System.EventHandler(this.clearLedgers2_Click);
            // 
            // clearCust
            // 
            this.clearCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clearCust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.clearCust.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.clearCust.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.clearCust.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clearCust.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.clearCust.Location = new System.Drawing.Point(1129, 106);
            this.clearCust.Margin = new System.Windows.Forms.Padding(5);
            this.clearCust.Name = "clearCust";
            this.clearCust.Size = new System.Drawing.Size(25, 27);
            this.clearCust.TabIndex = 534;
            this.clearCust.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clearCust.UseVisualStyleBackColor = false;
            this.clearCust.Click += new System.EventHandler(this.clearCust_Click);
            // 
            // clearLedgers
            // 
            this.clearLedgers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clearLedgers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.clearLedgers.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.clearLedgers.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.clearLedgers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clearLedgers.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.clearLedgers.Location = new System.Drawing.Point(1129, 60);
            this.clearLedgers.Margin = new System.Windows.Forms.Padding(5);
            this.clearLedgers.Name = "clearLedgers";
            this.clearLedgers.Size = new System.Drawing.Size(25, 27);
            this.clearLedgers.TabIndex = 533;
            this.clearLedgers.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clearLedgers.UseVisualStyleBackColor = false;
            this.clearLedgers.Click += new System.EventHandler(this.clearLedgers_Click);
            // 
            // allCust
            // 
            this.allCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.allCust.AutoSize = true;
            this.allCust.Checked = true;
            this.allCust.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allCust.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.allCust.ForeColor = System.Drawing.Color.Red;
            this.allCust.Location = new System.Drawing.Point(493, 24);
            this.allCust.Name = "allCust";
            this.allCust.Size = new System.Drawing.Size(54, 18);
            this.allCust.TabIndex = 516;
            this.allCust.Text = "الكل";
            this.allCust.UseVisualStyleBackColor = true;
            this.allCust.CheckedChanged += new System.EventHandler(this.allCust_CheckedChanged);
            // 
            // AllLedgers
            // 
            this.AllLedgers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AllLedgers.AutoSize = true;
            this.AllLedgers.Checked = true;
            this.AllLedgers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AllLedgers.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.AllLedgers.ForeColor = System.Drawing.Color.Red;
            this.AllLedgers.Location = new System.Drawing.Point(891, 26);
            this.AllLedgers.Name = "AllLedgers";
            this.AllLedgers.Size = new System.Drawing.Size(54, 18);
            this.AllLedgers.TabIndex = 516;
            this.AllLedgers.Text = "الكل";
            this.AllLedgers.UseVisualStyleBackColor = true;
            this.AllLedgers.CheckedChanged += new System.EventHandler(this.AllLedgers_CheckedChanged);
            // 
            // button_search
            // 
            this.button_search.BackColor = System.Drawing.Color.White;
            this.button_search.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_search.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_search.Image = global::FendaTec.Properties.Resources.searchIcon;
            this.button_search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_search.Location = new System.Drawing.Point(219, 146);
            this.button_search.Margin = new System.Windows.Forms.Padding(4);
            this.button_search.Name = "button_search";
            this.button_search.Size = new System.Drawing.Size(100, 40);
            this.button_search.TabIndex = 532;
            this.button_search.Text = "بحث";
            this.button_search.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_search.UseVisualStyleBackColor = false;
            this.button_search.Click += new System.EventHandler(this.button_search_Click);
            // 
            // button_Print
            // 
            this.button_Print.BackColor = System.Drawing.Color.White;
            this.button_Print.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Print.Image = global::FendaTec.Properties.Resources.printIcon;
            this.button_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Print.Location = new System.Drawing.Point(116, 146);
            this.button_Print.Margin = new System.Windows.Forms.Padding(5);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(100, 40);
            this.button_Print.TabIndex = 531;
            this.button_Print.Text = "طباعة";
            this.button_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Print.UseVisualStyleBackColor = false;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // button_Exit
            // 
            this.button_Exit.BackColor = System.Drawing.Color.White;
            this.button_Exit.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Exit.ForeColor = System.Drawing.Color.Red;
            this.button_Exit.Image = global::FendaTec.Properties.Resources.exitIcon;
            this.button_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Exit.Location = new System.Drawing.Point(12, 146);
            this.button_Exit.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(100, 40);
            this.button_Exit.TabIndex = 530;
            this.button_Exit.Text = "خروج";
            this.button_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Exit.UseVisualStyleBackColor = false;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ShowGridView2);
            this.panel1.Controls.Add(this.ShowGridView);
            this.panel1.Location = new System.Drawing.Point(3, 199);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1270, 213);
            this.panel1.TabIndex = 529;
            // 
            // ShowGridView2
            // 
            this.ShowGridView2.AllowUserToAddRows = false;
            this.ShowGridView2.AllowUserToDeleteRows = false;
            this.ShowGridView2.AllowUserToOrderColumns = true;
            this.ShowGridView2.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.ShowGridView2.ColumnHeadersHeight = 50;
            this.ShowGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TRA_SEQ1_1,
            this.FLD_CHAR1_11,
            this.FLD_CHAR4_11,
            this.FLD_CHAR3_11,
            this.FLD_CHAR2_11,
            this.FLD_CHAR5_11,
            this.FLD_NUM2,
            this.FLD_NUM3,
            this.FLD_CHAR6,
            this.FLD_NUM4_1,
            this.FLD_CHAR7,
            this.FLD_NUM1_1,
            this.TODAY_DATE_1,
            this.FLD_CHAR9_1,
            this.MASTR_DTL_FLAG,
            this.ACCT_ID});
            this.ShowGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShowGridView2.Location = new System.Drawing.Point(0, 0);
            this.ShowGridView2.Margin = new System.Windows.Forms.Padding(2);
            this.ShowGridView2.Name = "ShowGridView2";
            this.ShowGridView2.ReadOnly = true;
            this.ShowGridView2.RowTemplate.Height = 26;
            this.ShowGridView2.Size = new System.Drawing.Size(1268, 211);
            this.ShowGridView2.TabIndex = 506;
            this.ShowGridView2.Visible = false;
            // 
            // ShowGridView
            // 
            this.ShowGridView.AllowUserToAddRows = false;
            this.ShowGridView.AllowUserToDeleteRows = false;
            this.ShowGridView.AllowUserToOrderColumns = true;
            this.ShowGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.ShowGridView.ColumnHeadersHeight = 45;
            this.ShowGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TRA_SEQ1,
            this.FLD_CHAR1_1,
            this.FLD_CHAR4,
            this.FLD_CHAR3_1,
            this.FLD_CHAR2_1,
            this.FLD_CHAR5_1,
            this.FLD_NUM1,
            this.FLD_NUM5_1,
            this.FLD_CHAR9});
            this.ShowGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShowGridView.Location = new System.Drawing.Point(0, 0);
            this.ShowGridView.Margin = new System.Windows.Forms.Padding(2);
            this.ShowGridView.Name = "ShowGridView";
            this.ShowGridView.ReadOnly = true;
            this.ShowGridView.RowTemplate.Height = 26;
            this.ShowGridView.Size = new System.Drawing.Size(1268, 211);
            this.ShowGridView.TabIndex = 505;
            // 
            // TRA_SEQ1
            // 
            this.TRA_SEQ1.DataPropertyName = "TRA_SEQ";
            this.TRA_SEQ1.HeaderText = "م";
            this.TRA_SEQ1.Name = "TRA_SEQ1";
            this.TRA_SEQ1.ReadOnly = true;
            // 
            // FLD_CHAR1_1
            // 
            this.FLD_CHAR1_1.DataPropertyName = "FLD_CHAR1";
            this.FLD_CHAR1_1.HeaderText = "الفـــرع";
            this.FLD_CHAR1_1.Name = "FLD_CHAR1_1";
            this.FLD_CHAR1_1.ReadOnly = true;
            this.FLD_CHAR1_1.Width = 150;
            // 
            // FLD_CHAR4
            // 
            this.FLD_CHAR4.DataPropertyName = "FLD_CHAR4";
            this.FLD_CHAR4.HeaderText = "اسم العميــــل";
            this.FLD_CHAR4.Name = "FLD_CHAR4";
            this.FLD_CHAR4.ReadOnly = true;
            this.FLD_CHAR4.Width = 200;
            // 
            // FLD_CHAR3_1
            // 
            this.FLD_CHAR3_1.DataPropertyName = "FLD_CHAR3";
            this.FLD_CHAR3_1.HeaderText = "العملــة";
            this.FLD_CHAR3_1.Name = "FLD_CHAR3_1";
            this.FLD_CHAR3_1.ReadOnly = true;
            // 
            // FLD_CHAR2_1
            // 
            this.FLD_CHAR2_1.DataPropertyName = "FLD_CHAR2";
            this.FLD_CHAR2_1.HeaderText = "اسم الاستــــاذ";
            this.FLD_CHAR2_1.Name = "FLD_CHAR2_1";
            this.FLD_CHAR2_1.ReadOnly = true;
            this.FLD_CHAR2_1.Width = 150;
            // 
            // FLD_CHAR5_1
            // 
            this.FLD_CHAR5_1.DataPropertyName = "FLD_CHAR5";
            this.FLD_CHAR5_1.HeaderText = "التفـــــرع";
            this.FLD_CHAR5_1.Name = "FLD_CHAR5_1";
            this.FLD_CHAR5_1.ReadOnly = true;
            // 
            // FLD_NUM1
            // 
            this.FLD_NUM1.DataPropertyName = "FLD_NUM1";
            this.FLD_NUM1.HeaderText = "مديـــن";
            this.FLD_NUM1.Name = "FLD_NUM1";
            this.FLD_NUM1.ReadOnly = true;
            // 
            // FLD_NUM5_1
            // 
            this.FLD_NUM5_1.DataPropertyName = "FLD_NUM5";
            this.FLD_NUM5_1.HeaderText = "دائــــن";
            this.FLD_NUM5_1.Name = "FLD_NUM5_1";
            this.FLD_NUM5_1.ReadOnly = true;
            // 
            // FLD_CHAR9
            // 
            this.FLD_CHAR9.DataPropertyName = "FLD_CHAR9";
            this.FLD_CHAR9.HeaderText = "ر.القديـــم للحســاب";
            this.FLD_CHAR9.Name = "FLD_CHAR9";
            this.FLD_CHAR9.ReadOnly = true;
            this.FLD_CHAR9.Width = 150;
            // 
            // moved
            // 
            this.moved.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.moved.AutoSize = true;
            this.moved.Enabled = false;
            this.moved.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.moved.Location = new System.Drawing.Point(12, 24);
            this.moved.Name = "moved";
            this.moved.Size = new System.Drawing.Size(122, 23);
            this.moved.TabIndex = 528;
            this.moved.Text = "التي تحركت فقط";
            this.moved.UseVisualStyleBackColor = true;
            // 
            // repType
            // 
            this.repType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.repType.AutoSize = true;
            this.repType.Enabled = false;
            this.repType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.repType.Location = new System.Drawing.Point(152, 26);
            this.repType.Name = "repType";
            this.repType.Size = new System.Drawing.Size(74, 23);
            this.repType.TabIndex = 527;
            this.repType.Text = "تفصيلي";
            this.repType.UseVisualStyleBackColor = true;
            this.repType.CheckedChanged += new System.EventHandler(this.repType_CheckedChanged);
            // 
            // balNature
            // 
            this.balNature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.balNature.Controls.Add(this.zeroBal);
            this.balNature.Controls.Add(this.credBal);
            this.balNature.Controls.Add(this.haveBal);
            this.balNature.Controls.Add(this.allBal);
            this.balNature.Controls.Add(this.DepBal);
            this.balNature.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.balNature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.balNature.Location = new System.Drawing.Point(734, 141);
            this.balNature.Margin = new System.Windows.Forms.Padding(2);
            this.balNature.Name = "balNature";
            this.balNature.Padding = new System.Windows.Forms.Padding(2);
            this.balNature.Size = new System.Drawing.Size(420, 47);
            this.balNature.TabIndex = 526;
            this.balNature.TabStop = false;
            // 
            // zeroBal
            // 
            this.zeroBal.AutoSize = true;
            this.zeroBal.Location = new System.Drawing.Point(10, 16);
            this.zeroBal.Margin = new System.Windows.Forms.Padding(2);
            this.zeroBal.Name = "zeroBal";
            this.zeroBal.Size = new System.Drawing.Size(68, 23);
            this.zeroBal.TabIndex = 2;
            this.zeroBal.Text = "صفرية";
            this.zeroBal.UseVisualStyleBackColor = true;
            // 
            // credBal
            // 
            this.credBal.AutoSize = true;
            this.credBal.Location = new System.Drawing.Point(199, 16);
            this.credBal.Margin = new System.Windows.Forms.Padding(2);
            this.credBal.Name = "credBal";
            this.credBal.Size = new System.Drawing.Size(54, 23);
            this.credBal.TabIndex = 2;
            this.credBal.Text = "دائن";
            this.credBal.UseVisualStyleBackColor = true;
            // 
            // haveBal
            // 
            this.haveBal.AutoSize = true;
            this.haveBal.Checked = true;
            this.haveBal.Location = new System.Drawing.Point(95, 16);
            this.haveBal.Margin = new System.Windows.Forms.Padding(2);
            this.haveBal.Name = "haveBal";
            this.haveBal.Size = new System.Drawing.Size(82, 23);
            this.haveBal.TabIndex = 1;
            this.haveBal.TabStop = true;
            this.haveBal.Text = "لها رصيد";
            this.haveBal.UseVisualStyleBackColor = true;
            // 
            // allBal
            // 
            this.allBal.AutoSize = true;
            this.allBal.Location = new System.Drawing.Point(357, 16);
            this.allBal.Margin = new System.Windows.Forms.Padding(2);
            this.allBal.Name = "allBal";
            this.allBal.Size = new System.Drawing.Size(52, 23);
            this.allBal.TabIndex = 0;
            this.allBal.Text = "الكل";
            this.allBal.UseVisualStyleBackColor = true;
            // 
            // DepBal
            // 
            this.DepBal.AutoSize = true;
            this.DepBal.Location = new System.Drawing.Point(275, 16);
            this.DepBal.Margin = new System.Windows.Forms.Padding(2);
            this.DepBal.Name = "DepBal";
            this.DepBal.Size = new System.Drawing.Size(57, 23);
            this.DepBal.TabIndex = 0;
            this.DepBal.Text = "مدين";
            this.DepBal.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(1158, 157);
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(96, 19);
            this.label23.TabIndex = 525;
            this.label23.Text = "طبيعة الرصيد :";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(396, 26);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 19);
            this.label22.TabIndex = 524;
            this.label22.Text = "التفرعات :";
            // 
            // searchToCust
            // 
            this.searchToCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchToCust.BackColor = System.Drawing.Color.White;
            this.searchToCust.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.searchToCust.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchToCust.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.searchToCust.Image = global::FendaTec.Properties.Resources.magnifier;
            this.searchToCust.Location = new System.Drawing.Point(12, 106);
            this.searchToCust.Margin = new System.Windows.Forms.Padding(5);
            this.searchToCust.Name = "searchToCust";
            this.searchToCust.Size = new System.Drawing.Size(34, 27);
            this.searchToCust.TabIndex = 521;
            this.searchToCust.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.searchToCust.UseVisualStyleBackColor = false;
            this.searchToCust.Click += new System.EventHandler(this.searchToCust_Click);
            // 
            // toCust
            // 
            this.toCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toCust.BackColor = System.Drawing.Color.White;
            this.toCust.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toCust.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toCust.Location = new System.Drawing.Point(464, 106);
            this.toCust.Margin = new System.Windows.Forms.Padding(4);
            this.toCust.Name = "toCust";
            this.toCust.ReadOnly = true;
            this.toCust.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toCust.Size = new System.Drawing.Size(55, 27);
            this.toCust.TabIndex = 522;
            this.toCust.TabStop = false;
            this.toCust.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toCustName
            // 
            this.toCustName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toCustName.BackColor = System.Drawing.Color.White;
            this.toCustName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toCustName.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toCustName.Location = new System.Drawing.Point(46, 106);
            this.toCustName.Margin = new System.Windows.Forms.Padding(4);
            this.toCustName.Name = "toCustName";
            this.toCustName.ReadOnly = true;
            this.toCustName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toCustName.Size = new System.Drawing.Size(419, 27);
            this.toCustName.TabIndex = 523;
            this.toCustName.TabStop = false;
            this.toCustName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(545, 111);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 19);
            this.label20.TabIndex = 520;
            this.label20.Text = "الى عميل :";
            // 
            // searchFromCust
            // 
            this.searchFromCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchFromCust.BackColor = System.Drawing.Color.White;
            this.searchFromCust.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.searchFromCust.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchFromCust.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.searchFromCust.Image = global::FendaTec.Properties.Resources.magnifier;
            this.searchFromCust.Location = new System.Drawing.Point(637, 106);
            this.searchFromCust.Margin = new System.Windows.Forms.Padding(5);
            this.searchFromCust.Name = "searchFromCust";
            this.searchFromCust.Size = new System.Drawing.Size(34, 27);
            this.searchFromCust.TabIndex = 517;
            this.searchFromCust.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.searchFromCust.UseVisualStyleBackColor = false;
            this.searchFromCust.Click += new System.EventHandler(this.searchFromCust_Click);
            // 
            // fromCust
            // 
            this.fromCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fromCust.BackColor = System.Drawing.Color.White;
            this.fromCust.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fromCust.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.fromCust.Location = new System.Drawing.Point(1078, 106);
            this.fromCust.Margin = new System.Windows.Forms.Padding(4);
            this.fromCust.Name = "fromCust";
            this.fromCust.ReadOnly = true;
            this.fromCust.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromCust.Size = new System.Drawing.Size(51, 27);
            this.fromCust.TabIndex = 518;
            this.fromCust.TabStop = false;
            this.fromCust.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fromCustName
            // 
            this.fromCustName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fromCustName.BackColor = System.Drawing.Color.White;
            this.fromCustName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fromCustName.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.fromCustName.Location = new System.Drawing.Point(669, 106);
            this.fromCustName.Margin = new System.Windows.Forms.Padding(4);
            this.fromCustName.Name = "fromCustName";
            this.fromCustName.ReadOnly = true;
            this.fromCustName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromCustName.Size = new System.Drawing.Size(410, 27);
            this.fromCustName.TabIndex = 519;
            this.fromCustName.TabStop = false;
            this.fromCustName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(1158, 111);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 19);
            this.label21.TabIndex = 516;
            this.label21.Text = "من عميل :";
            // 
            // searchToLed
            // 
            this.searchToLed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchToLed.BackColor = System.Drawing.Color.White;
            this.searchToLed.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.searchToLed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchToLed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.searchToLed.Image = global::FendaTec.Properties.Resources.magnifier;
            this.searchToLed.Location = new System.Drawing.Point(12, 62);
            this.searchToLed.Margin = new System.Windows.Forms.Padding(5);
            this.searchToLed.Name = "searchToLed";
            this.searchToLed.Size = new System.Drawing.Size(34, 27);
            this.searchToLed.TabIndex = 513;
            this.searchToLed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.searchToLed.UseVisualStyleBackColor = false;
            this.searchToLed.Click += new System.EventHandler(this.searchToLed_Click);
            // 
            // toLedCode
            // 
            this.toLedCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toLedCode.BackColor = System.Drawing.Color.White;
            this.toLedCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toLedCode.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toLedCode.Location = new System.Drawing.Point(391, 62);
            this.toLedCode.Margin = new System.Windows.Forms.Padding(4);
            this.toLedCode.Name = "toLedCode";
            this.toLedCode.ReadOnly = true;
            this.toLedCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toLedCode.Size = new System.Drawing.Size(128, 27);
            this.toLedCode.TabIndex = 514;
            this.toLedCode.TabStop = false;
            this.toLedCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toLedCodeName
            // 
            this.toLedCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toLedCodeName.BackColor = System.Drawing.Color.White;
            this.toLedCodeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toLedCodeName.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toLedCodeName.Location = new System.Drawing.Point(46, 62);
            this.toLedCodeName.Margin = new System.Windows.Forms.Padding(4);
            this.toLedCodeName.Name = "toLedCodeName";
            this.toLedCodeName.ReadOnly = true;
            this.toLedCodeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toLedCodeName.Size = new System.Drawing.Size(345, 27);
            this.toLedCodeName.TabIndex = 515;
            this.toLedCodeName.TabStop = false;
            this.toLedCodeName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(545, 67);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 19);
            this.label16.TabIndex = 512;
            this.label16.Text = "الى استاذ :";
            // 
            // subAcctCode
            // 
            this.subAcctCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.subAcctCode.BackColor = System.Drawing.Color.White;
            this.subAcctCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.subAcctCode.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.subAcctCode.Items.AddRange(new object[] {
            "الكل",
            "حركات الشمال",
            "حركات الجنوب"});
            this.subAcctCode.Location = new System.Drawing.Point(278, 22);
            this.subAcctCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.subAcctCode.Name = "subAcctCode";
            this.subAcctCode.Size = new System.Drawing.Size(116, 27);
            this.subAcctCode.TabIndex = 511;
            // 
            // custGroups
            // 
            this.custGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.custGroups.BackColor = System.Drawing.Color.White;
            this.custGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.custGroups.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.custGroups.Location = new System.Drawing.Point(551, 20);
            this.custGroups.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.custGroups.Name = "custGroups";
            this.custGroups.Size = new System.Drawing.Size(201, 27);
            this.custGroups.TabIndex = 511;
            this.custGroups.SelectedIndexChanged += new System.EventHandler(this.custGroups_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(753, 24);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 19);
            this.label18.TabIndex = 510;
            this.label18.Text = "مجموعة العملاء :";
            // 
            // ledGroups
            // 
            this.ledGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ledGroups.BackColor = System.Drawing.Color.White;
            this.ledGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ledGroups.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.ledGroups.Location = new System.Drawing.Point(949, 22);
            this.ledGroups.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ledGroups.Name = "ledGroups";
            this.ledGroups.Size = new System.Drawing.Size(201, 27);
            this.ledGroups.TabIndex = 509;
            this.ledGroups.SelectedIndexChanged += new System.EventHandler(this.ledGroups_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(1154, 25);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(114, 19);
            this.label19.TabIndex = 508;
            this.label19.Text = "مجموعة الاساتيذ :";
            // 
            // searchFromLed
            // 
            this.searchFromLed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchFromLed.BackColor = System.Drawing.Color.White;
            this.searchFromLed.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.searchFromLed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchFromLed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.searchFromLed.Image = global::FendaTec.Properties.Resources.magnifier;
            this.searchFromLed.Location = new System.Drawing.Point(637, 60);
            this.searchFromLed.Margin = new System.Windows.Forms.Padding(5);
            this.searchFromLed.Name = "searchFromLed";
            this.searchFromLed.Size = new System.Drawing.Size(34, 27);
            this.searchFromLed.TabIndex = 506;
            this.searchFromLed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.searchFromLed.UseVisualStyleBackColor = false;
            this.searchFromLed.Click += new System.EventHandler(this.searchFromLed_Click);
            // 
            // fromLedCode
            // 
            this.fromLedCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fromLedCode.BackColor = System.Drawing.Color.White;
            this.fromLedCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fromLedCode.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.fromLedCode.Location = new System.Drawing.Point(1032, 60);
            this.fromLedCode.Margin = new System.Windows.Forms.Padding(4);
            this.fromLedCode.Name = "fromLedCode";
            this.fromLedCode.ReadOnly = true;
            this.fromLedCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromLedCode.Size = new System.Drawing.Size(97, 27);
            this.fromLedCode.TabIndex = 507;
            this.fromLedCode.TabStop = false;
            this.fromLedCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fromLedCodeName
            // 
            this.fromLedCodeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fromLedCodeName.BackColor = System.Drawing.Color.White;
            this.fromLedCodeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fromLedCodeName.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.fromLedCodeName.Location = new System.Drawing.Point(669, 60);
            this.fromLedCodeName.Margin = new System.Windows.Forms.Padding(4);
            this.fromLedCodeName.Name = "fromLedCodeName";
            this.fromLedCodeName.ReadOnly = true;
            this.fromLedCodeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromLedCodeName.Size = new System.Drawing.Size(363, 27);
            this.fromLedCodeName.TabIndex = 507;
            this.fromLedCodeName.TabStop = false;
            this.fromLedCodeName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(1157, 65);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 19);
            this.label17.TabIndex = 504;
            this.label17.Text = "من استاذ :";
            // 
            // searchOptions
            // 
            this.searchOptions.Controls.Add(this.AllBr);
            this.searchOptions.Controls.Add(this.allCurr);
            this.searchOptions.Controls.Add(this.BalanceType);
            this.searchOptions.Controls.Add(this.toDate);
            this.searchOptions.Controls.Add(this.fromDate);
            this.searchOptions.Controls.Add(this.currenciesList);
            this.searchOptions.Controls.Add(this.inPeriod);
            this.searchOptions.Controls.Add(this.BranchesList);
            this.searchOptions.Controls.Add(this.label12);
            this.searchOptions.Controls.Add(this.label13);
            this.searchOptions.Controls.Add(this.label10);
            this.searchOptions.Controls.Add(this.currCode);
            this.searchOptions.Controls.Add(this.label11);
            this.searchOptions.Controls.Add(this.label6);
            this.searchOptions.Controls.Add(this.label7);
            this.searchOptions.Controls.Add(this.label4);
            this.searchOptions.Controls.Add(this.label5);
            this.searchOptions.Controls.Add(this.label2);
            this.searchOptions.Controls.Add(this.label3);
            this.searchOptions.Controls.Add(this.label8);
            this.searchOptions.Controls.Add(this.label1);
            this.searchOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchOptions.Location = new System.Drawing.Point(0, 29);
            this.searchOptions.Margin = new System.Windows.Forms.Padding(2);
            this.searchOptions.Name = "searchOptions";
            this.searchOptions.Padding = new System.Windows.Forms.Padding(2);
            this.searchOptions.Size = new System.Drawing.Size(1281, 116);
            this.searchOptions.TabIndex = 400;
            this.searchOptions.TabStop = false;
            this.searchOptions.Text = "خيارات البحث";
            // 
            // AllBr
            // 
            this.AllBr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AllBr.AutoSize = true;
            this.AllBr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.AllBr.ForeColor = System.Drawing.Color.Red;
            this.AllBr.Location = new System.Drawing.Point(972, 36);
            this.AllBr.Name = "AllBr";
            this.AllBr.Size = new System.Drawing.Size(58, 21);
            this.AllBr.TabIndex = 516;
            this.AllBr.Text = "الكل";
            this.AllBr.UseVisualStyleBackColor = true;
            this.AllBr.CheckedChanged += new System.EventHandler(this.AllBr_CheckedChanged);
            // 
            // allCurr
            // 
            this.allCurr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.allCurr.AutoSize = true;
            this.allCurr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.allCurr.ForeColor = System.Drawing.Color.Red;
            this.allCurr.Location = new System.Drawing.Point(620, 35);
            this.allCurr.Name = "allCurr";
            this.allCurr.Size = new System.Drawing.Size(58, 21);
            this.allCurr.TabIndex = 515;
            this.allCurr.Text = "الكل";
            this.allCurr.UseVisualStyleBackColor = true;
            this.allCurr.CheckedChanged += new System.EventHandler(this.allCurr_CheckedChanged);
            // 
            // BalanceType
            // 
            this.BalanceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BalanceType.Controls.Add(this.ByPeriod);
            this.BalanceType.Controls.Add(this.currentBal);
            this.BalanceType.Controls.Add(this.preDay);
            this.BalanceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BalanceType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.BalanceType.Location = new System.Drawing.Point(78, 18);
            this.BalanceType.Margin = new System.Windows.Forms.Padding(2);
            this.BalanceType.Name = "BalanceType";
            this.BalanceType.Padding = new System.Windows.Forms.Padding(2);
            this.BalanceType.Size = new System.Drawing.Size(353, 47);
            this.BalanceType.TabIndex = 514;
            this.BalanceType.TabStop = false;
            // 
            // ByPeriod
            // 
            this.ByPeriod.AutoSize = true;
            this.ByPeriod.Location = new System.Drawing.Point(18, 16);
            this.ByPeriod.Margin = new System.Windows.Forms.Padding(2);
            this.ByPeriod.Name = "ByPeriod";
            this.ByPeriod.Size = new System.Drawing.Size(97, 23);
            this.ByPeriod.TabIndex = 2;
            this.ByPeriod.Text = "حسب الفترة";
            this.ByPeriod.UseVisualStyleBackColor = true;
            this.ByPeriod.CheckedChanged += new System.EventHandler(this.ByPeriod_CheckedChanged);
            // 
            // currentBal
            // 
            this.currentBal.AutoSize = true;
            this.currentBal.Checked = true;
            this.currentBal.Location = new System.Drawing.Point(266, 16);
            this.currentBal.Margin = new System.Windows.Forms.Padding(2);
            this.currentBal.Name = "currentBal";
            this.currentBal.Size = new System.Drawing.Size(72, 23);
            this.currentBal.TabIndex = 1;
            this.currentBal.TabStop = true;
            this.currentBal.Text = "اللحظية";
            this.currentBal.UseVisualStyleBackColor = true;
            this.currentBal.CheckedChanged += new System.EventHandler(this.currentBal_CheckedChanged);
            // 
            // preDay
            // 
            this.preDay.AutoSize = true;
            this.preDay.Location = new System.Drawing.Point(138, 17);
            this.preDay.Margin = new System.Windows.Forms.Padding(2);
            this.preDay.Name = "preDay";
            this.preDay.Size = new System.Drawing.Size(99, 23);
            this.preDay.TabIndex = 0;
            this.preDay.Text = "اليوم السايق";
            this.preDay.UseVisualStyleBackColor = true;
            this.preDay.CheckedChanged += new System.EventHandler(this.preDay_CheckedChanged);
            // 
            // toDate
            // 
            this.toDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toDate.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.toDate.Location = new System.Drawing.Point(252, 71);
            this.toDate.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(181, 27);
            this.toDate.TabIndex = 513;
            // 
            // fromDate
            // 
            this.fromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fromDate.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.fromDate.Location = new System.Drawing.Point(683, 71);
            this.fromDate.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(162, 27);
            this.fromDate.TabIndex = 512;
            // 
            // currenciesList
            // 
            this.currenciesList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.currenciesList.BackColor = System.Drawing.Color.White;
            this.currenciesList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.currenciesList.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.currenciesList.Location = new System.Drawing.Point(685, 33);
            this.currenciesList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.currenciesList.Name = "currenciesList";
            this.currenciesList.Size = new System.Drawing.Size(161, 27);
            this.currenciesList.TabIndex = 511;
            this.currenciesList.SelectedIndexChanged += new System.EventHandler(this.currenciesList_SelectedIndexChanged);
            // 
            // inPeriod
            // 
            this.inPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.inPeriod.BackColor = System.Drawing.Color.White;
            this.inPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.inPeriod.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.inPeriod.Items.AddRange(new object[] {
            "خلال اليوم",
            "خلال الاسبوع",
            "خلال الشهر",
            "خلال العام"});
            this.inPeriod.Location = new System.Drawing.Point(1069, 71);
            this.inPeriod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.inPeriod.Name = "inPeriod";
            this.inPeriod.Size = new System.Drawing.Size(130, 27);
            this.inPeriod.TabIndex = 510;
            this.inPeriod.SelectedIndexChanged += new System.EventHandler(this.inPeriod_SelectedIndexChanged);
            // 
            // BranchesList
            // 
            this.BranchesList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BranchesList.BackColor = System.Drawing.Color.White;
            this.BranchesList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BranchesList.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.BranchesList.Location = new System.Drawing.Point(1037, 33);
            this.BranchesList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BranchesList.Name = "BranchesList";
            this.BranchesList.Size = new System.Drawing.Size(162, 27);
            this.BranchesList.TabIndex = 15;
            this.BranchesList.SelectedIndexChanged += new System.EventHandler(this.BranchesList_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(547, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(16, 17);
            this.label12.TabIndex = 509;
            this.label12.Text = "*";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(446, 37);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 19);
            this.label13.TabIndex = 508;
            this.label13.Text = "مؤشر الرصيد :";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(525, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 17);
            this.label10.TabIndex = 507;
            this.label10.Text = "*";
            // 
            // currCode
            // 
            this.currCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.currCode.AutoSize = true;
            this.currCode.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.currCode.Location = new System.Drawing.Point(70, 22);
            this.currCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.currCode.Name = "currCode";
            this.currCode.Size = new System.Drawing.Size(50, 12);
            this.currCode.TabIndex = 506;
            this.currCode.Text = "currCode";
            this.currCode.Visible = false;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(446, 75);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 19);
            this.label11.TabIndex = 506;
            this.label11.Text = "الى تاريخ :";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(928, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 17);
            this.label6.TabIndex = 505;
            this.label6.Text = "*";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(853, 74);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 19);
            this.label7.TabIndex = 504;
            this.label7.Text = "من تاريخ :";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(1258, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 17);
            this.label4.TabIndex = 503;
            this.label4.Text = "*";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1205, 75);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 19);
            this.label5.TabIndex = 502;
            this.label5.Text = "الفترة :";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(927, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 17);
            this.label2.TabIndex = 501;
            this.label2.Text = "*";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(854, 37);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 19);
            this.label3.TabIndex = 500;
            this.label3.Text = "الـعمــلـــة :";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(1257, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 17);
            this.label8.TabIndex = 499;
            this.label8.Text = "*";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1205, 36);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "الفرع :";
            // 
            // TRA_SEQ1_1
            // 
            this.TRA_SEQ1_1.DataPropertyName = "TRA_SEQ";
            this.TRA_SEQ1_1.HeaderText = "م";
            this.TRA_SEQ1_1.Name = "TRA_SEQ1_1";
            this.TRA_SEQ1_1.ReadOnly = true;
            // 
            // FLD_CHAR1_11
            // 
            this.FLD_CHAR1_11.DataPropertyName = "FLD_CHAR1";
            this.FLD_CHAR1_11.HeaderText = "الفـــرع / رقم الحركة";
            this.FLD_CHAR1_11.Name = "FLD_CHAR1_11";
            this.FLD_CHAR1_11.ReadOnly = true;
            this.FLD_CHAR1_11.Width = 150;
            // 
            // FLD_CHAR4_11
            // 
            this.FLD_CHAR4_11.DataPropertyName = "FLD_CHAR4";
            this.FLD_CHAR4_11.HeaderText = "اسم العميــــل / البيان";
            this.FLD_CHAR4_11.Name = "FLD_CHAR4_11";
            this.FLD_CHAR4_11.ReadOnly = true;
            this.FLD_CHAR4_11.Width = 300;
            // 
            // FLD_CHAR3_11
            // 
            this.FLD_CHAR3_11.DataPropertyName = "FLD_CHAR3";
            this.FLD_CHAR3_11.HeaderText = "العملــة";
            this.FLD_CHAR3_11.Name = "FLD_CHAR3_11";
            this.FLD_CHAR3_11.ReadOnly = true;
            // 
            // FLD_CHAR2_11
            // 
            this.FLD_CHAR2_11.DataPropertyName = "FLD_CHAR2";
            this.FLD_CHAR2_11.HeaderText = "اسم الاستــــاذ / وصف الحركة";
            this.FLD_CHAR2_11.Name = "FLD_CHAR2_11";
            this.FLD_CHAR2_11.ReadOnly = true;
            this.FLD_CHAR2_11.Width = 200;
            // 
            // FLD_CHAR5_11
            // 
            this.FLD_CHAR5_11.DataPropertyName = "FLD_CHAR5";
            this.FLD_CHAR5_11.HeaderText = "التفـــــرع / رقم المرجع";
            this.FLD_CHAR5_11.Name = "FLD_CHAR5_11";
            this.FLD_CHAR5_11.ReadOnly = true;
            this.FLD_CHAR5_11.Width = 150;
            // 
            // FLD_NUM2
            // 
            this.FLD_NUM2.DataPropertyName = "FLD_NUM2";
            this.FLD_NUM2.HeaderText = "رصيد مدور";
            this.FLD_NUM2.Name = "FLD_NUM2";
            this.FLD_NUM2.ReadOnly = true;
            this.FLD_NUM2.Width = 150;
            // 
            // FLD_NUM3
            // 
            this.FLD_NUM3.DataPropertyName = "FLD_NUM3";
            this.FLD_NUM3.HeaderText = "الحركات المدينة / مبلغ";
            this.FLD_NUM3.Name = "FLD_NUM3";
            this.FLD_NUM3.ReadOnly = true;
            this.FLD_NUM3.Width = 150;
            // 
            // FLD_CHAR6
            // 
            this.FLD_CHAR6.DataPropertyName = "FLD_CHAR6";
            this.FLD_CHAR6.HeaderText = "الحركات المدينة / عدد";
            this.FLD_CHAR6.Name = "FLD_CHAR6";
            this.FLD_CHAR6.ReadOnly = true;
            this.FLD_CHAR6.Width = 150;
            // 
            // FLD_NUM4_1
            // 
            this.FLD_NUM4_1.DataPropertyName = "FLD_NUM4";
            this.FLD_NUM4_1.HeaderText = "الحركات الدائنة / مبلغ";
            this.FLD_NUM4_1.Name = "FLD_NUM4_1";
            this.FLD_NUM4_1.ReadOnly = true;
            this.FLD_NUM4_1.Width = 150;
            // 
            // FLD_CHAR7
            // 
            this.FLD_CHAR7.DataPropertyName = "FLD_CHAR7";
            this.FLD_CHAR7.HeaderText = "الحركات الدائنة / عدد";
            this.FLD_CHAR7.Name = "FLD_CHAR7";
            this.FLD_CHAR7.ReadOnly = true;
            this.FLD_CHAR7.Width = 150;
            // 
            // FLD_NUM1_1
            // 
            this.FLD_NUM1_1.DataPropertyName = "FLD_NUM1";
            this.FLD_NUM1_1.HeaderText = "الرصيد";
            this.FLD_NUM1_1.Name = "FLD_NUM1_1";
            this.FLD_NUM1_1.ReadOnly = true;
            this.FLD_NUM1_1.Width = 150;
            // 
            // TODAY_DATE_1
            // 
            this.TODAY_DATE_1.DataPropertyName = "TODAY_DATE";
            this.TODAY_DATE_1.HeaderText = "تاريخ آخر حركة / الحركة";
            this.TODAY_DATE_1.Name = "TODAY_DATE_1";
            this.TODAY_DATE_1.ReadOnly = true;
            this.TODAY_DATE_1.Width = 200;
            // 
            // FLD_CHAR9_1
            // 
            this.FLD_CHAR9_1.DataPropertyName = "FLD_CHAR9";
            this.FLD_CHAR9_1.HeaderText = "ر.القديم للحساب";
            this.FLD_CHAR9_1.Name = "FLD_CHAR9_1";
            this.FLD_CHAR9_1.ReadOnly = true;
            this.FLD_CHAR9_1.Width = 150;
            // 
            // MASTR_DTL_FLAG
            // 
            this.MASTR_DTL_FLAG.DataPropertyName = "MASTR_DTL_FLAG";
            this.MASTR_DTL_FLAG.HeaderText = "MASTR_DTL_FLAG";
            this.MASTR_DTL_FLAG.Name = "MASTR_DTL_FLAG";
            this.MASTR_DTL_FLAG.ReadOnly = true;
            this.MASTR_DTL_FLAG.Visible = false;
            // 
            // ACCT_ID
            // 
            this.ACCT_ID.DataPropertyName = "ACCT_ID";
            this.ACCT_ID.HeaderText = "ACCT_ID";
            this.ACCT_ID.Name = "ACCT_ID";
            this.ACCT_ID.ReadOnly = true;
            this.ACCT_ID.Visible = false;
            // 
            // Form_AccountStatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1281, 591);
            this.Controls.Add(this.searchOptions);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label9);
            this.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Form_AccountStatement";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "كشف الحســـــــاب";
            this.Load += new System.EventHandler(this.Form_AccountStatement_Load);
            this.tabControl1.ResumeLayout(false);
            this.singleAccount.ResumeLayout(false);
            this.singleAccount.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView1)).EndInit();
            this.MultiAccount.ResumeLayout(false);
            this.MultiAccount.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).EndInit();
            this.balNature.ResumeLayout(false);
            this.balNature.PerformLayout();
            this.searchOptions.ResumeLayout(false);
            this.searchOptions.PerformLayout();
            this.BalanceType.ResumeLayout(false);
            this.BalanceType.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage MultiAccount;
        private System.Windows.Forms.TabPage singleAccount;
        private System.Windows.Forms.GroupBox searchOptions;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox currenciesList;
        private System.Windows.Forms.ComboBox inPeriod;
        private System.Windows.Forms.ComboBox BranchesList;
        private System.Windows.Forms.DateTimePicker toDate;
        private System.Windows.Forms.DateTimePicker fromDate;
        private System.Windows.Forms.GroupBox BalanceType;
        private System.Windows.Forms.RadioButton ByPeriod;
        private System.Windows.Forms.RadioButton currentBal;
        private System.Windows.Forms.RadioButton preDay;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        protected System.Windows.Forms.Button searchFromAccount;
        private System.Windows.Forms.TextBox fromAcc;
        private System.Windows.Forms.TextBox accName;
        private System.Windows.Forms.CheckBox showAuthchk;
        private System.Windows.Forms.CheckBox totalRepchk;
        private System.Windows.Forms.ComboBox ledGroups;
        private System.Windows.Forms.Label label19;
        protected System.Windows.Forms.Button searchFromLed;
        private System.Windows.Forms.TextBox fromLedCodeName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox custGroups;
        private System.Windows.Forms.Label label18;
        protected System.Windows.Forms.Button searchToLed;
        private System.Windows.Forms.TextBox toLedCode;
        private System.Windows.Forms.TextBox toLedCodeName;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox fromLedCode;
        protected System.Windows.Forms.Button searchToCust;
        private System.Windows.Forms.TextBox toCust;
        private System.Windows.Forms.TextBox toCustName;
        private System.Windows.Forms.Label label20;
        protected System.Windows.Forms.Button searchFromCust;
        private System.Windows.Forms.TextBox fromCust;
        private System.Windows.Forms.TextBox fromCustName;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox moved;
        private System.Windows.Forms.CheckBox repType;
        private System.Windows.Forms.GroupBox balNature;
        private System.Windows.Forms.RadioButton zeroBal;
        private System.Windows.Forms.RadioButton credBal;
        private System.Windows.Forms.RadioButton haveBal;
        private System.Windows.Forms.RadioButton allBal;
        private System.Windows.Forms.RadioButton DepBal;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox subAcctCode;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.DataGridView ShowGridView;
        protected System.Windows.Forms.Button button_search;
        protected System.Windows.Forms.Button button_Print;
        protected System.Windows.Forms.Button button_Exit;
        protected System.Windows.Forms.Button button_search1;
        protected System.Windows.Forms.Button button_print1;
        protected System.Windows.Forms.Button button_exit1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.DataGridView ShowGridView1;
        private System.Windows.Forms.Label currCode;
        private System.Windows.Forms.CheckBox allCurr;
        private System.Windows.Forms.CheckBox AllBr;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label credCount;
        private System.Windows.Forms.Label detCount;
        private System.Windows.Forms.Label credTotal;
        private System.Windows.Forms.Label depTotal;
        private System.Windows.Forms.Label curBal;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TODAY_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_NUM4;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_NUM5;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_NUM6;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR3;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR5;
        private System.Windows.Forms.CheckBox allCust;
        private System.Windows.Forms.CheckBox AllLedgers;
        protected System.Windows.Forms.Button clearCust2;
        protected System.Windows.Forms.Button clearLedgers2;
        protected System.Windows.Forms.Button clearCust;
        protected System.Windows.Forms.Button clearLedgers;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_SEQ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR1_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR4;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR3_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR2_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR5_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_NUM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_NUM5_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR9;
        public System.Windows.Forms.DataGridView ShowGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_SEQ1_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR1_11;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR4_11;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR3_11;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR2_11;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR5_11;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_NUM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_NUM3;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR6;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_NUM4_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR7;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_NUM1_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TODAY_DATE_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLD_CHAR9_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MASTR_DTL_FLAG;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACCT_ID;
    }
}
