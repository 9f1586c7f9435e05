namespace FendaTec
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    partial class Form_Buying_currencies
    {

        /// <summary>The layout: the operation tab (rate board, side and payment, amounts, client, ID or accounts) and the list tab.</summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.panel3 = new Panel();
            this.tabControl1 = new TabControl();
            this.tabPage2 = new TabPage();
            this.TransType = new GroupBox();
            this.BuyChoice = new RadioButton();
            this.sellChoice = new RadioButton();
            this.tabPage1 = new TabPage();
            this.label3 = new Label();
            this.purposeList = new ComboBox();
            this.label13 = new Label();
            this.transNotes = new TextBox();
            this.label11 = new Label();
            this.paidType = new GroupBox();
            this.AccChoice = new RadioButton();
            this.cashChoice = new RadioButton();
            this.panel4 = new Panel();
            this.dataGridView_Curnce = new DataGridView();
            this.panel5 = new Panel();
            this.panel_FromAccount = new Panel();
            this.panel6 = new Panel();
            this.panel7 = new Panel();
            this.label21 = new Label();
            this.panel9 = new Panel();
            this.panel_ToAccount = new Panel();
            this.panel1 = new Panel();
            this.label14 = new Label();
            this.label19 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.label22 = new Label();
            this.label12 = new Label();
            this.label17 = new Label();
            this.IdNumber = new TextBox();
            this.issuePlace = new TextBox();
            this.IdType = new ComboBox();
            this.panel10 = new Panel();
            this.label25 = new Label();
            this.label20 = new Label();
            this.label24 = new Label();
            this.label18 = new Label();
            this.fromCurrList = new ComboBox();
            this.tra_amount = new TextBox();
            this.label10 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.panel8 = new Panel();
            this.tra_amount2 = new TextBox();
            this.crossAmount2 = new TextBox();
            this.exchRate2 = new TextBox();
            this.tCurr = new Label();
            this.fCurr = new Label();
            this.label23 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.expDate = new DateTimePicker();
            this.issueDate = new DateTimePicker();
            this.searchFromAccount = new Button();
            this.fromAcc = new TextBox();
            this.label35 = new Label();
            this.toCurrList = new ComboBox();
            this.label36 = new Label();
            this.label6 = new Label();
            this.crossAmountWord = new Label();
            this.label39 = new Label();
            this.label40 = new Label();
            this.clientMobile = new TextBox();
            this.label41 = new Label();
            this.clientName = new TextBox();
            this.label42 = new Label();
            this.label38 = new Label();
            this.crossAmount = new TextBox();
            this.exchRate = new TextBox();
            this.label5 = new Label();
            this.label1 = new Label();
            this.label34 = new Label();
            this.label9 = new Label();
            this.label37 = new Label();
            this.searchToAccount = new Button();
            this.toAccount = new Label();
            this.toAcc = new TextBox();
            this.NationalityList = new ComboBox();
            this.label32 = new Label();
            this.ShowGridView = new DataGridView();
            this.button_resave = new Button();
            this.button_cancle = new Button();
            this.button_approve = new Button();
            this.button_Reports = new Button();
            this.button_RoolBack = new Button();
            this.button_Exit = new Button();
            this.button_Save = new Button();
            this.button_Print = new Button();
            this.button_Update = new Button();
            this.button_new = new Button();
            this.notes2 = new Label();
            this.amountWord = new Label();
            this.clientId = new Label();
            this.opr_no = new Label();
            this.label4 = new Label();
            this.operationDate = new DateTimePicker();
            this.OperationStatus = new ComboBox();
            this.label30 = new Label();
            this.All_Status = new CheckBox();
            this.label31 = new Label();
            this.RowCount = new Label();
            this.label43 = new Label();
            this.typeList = new ComboBox();
            this.label44 = new Label();
            this.TransTypeList = new ComboBox();
            this.label45 = new Label();
            this.transDateLB = new Label();
            this.fromCurrName = new Label();
            this.toCurrNameLB = new Label();
            this.stCode = new Label();
            this.statusDesc = new Label();
            this.userBranch = new Label();
            this.execUser = new Label();
            this.button_return = new Button();
            this.button_resend = new Button();
            this.fromCustId = new Label();
            this.noteStar = new Label();
            this.error_notes = new Label();
            this.clearData = new Button();
            this.TR_CODE = new DataGridViewTextBoxColumn();
            this.CREATE_USER = new DataGridViewTextBoxColumn();
            this.TRANS_DATE = new DataGridViewTextBoxColumn();
            this.TRANS_TYPE = new DataGridViewTextBoxColumn();
            this.from_CUR_NAME = new DataGridViewTextBoxColumn();
            this.CASHE_AMOUNT = new DataGridViewTextBoxColumn();
            this.PAY_TYPE = new DataGridViewTextBoxColumn();
            this.PAID_TYPE = new DataGridViewTextBoxColumn();
            this.to_CUR_NAME = new DataGridViewTextBoxColumn();
            this.cross_AMOUNT = new DataGridViewTextBoxColumn();
            this.EXCH_RATE = new DataGridViewTextBoxColumn();
            this.CLIENT_NAME = new DataGridViewTextBoxColumn();
            this.MOBILE = new DataGridViewTextBoxColumn();
            this.ST_DESC = new DataGridViewTextBoxColumn();
            this.FROMACCNO = new DataGridViewTextBoxColumn();
            this.TOACCNO = new DataGridViewTextBoxColumn();
            this.FROM_ACC_NAME = new DataGridViewTextBoxColumn();
            this.TO_ACC_NAME = new DataGridViewTextBoxColumn();
            this.NOTE = new DataGridViewTextBoxColumn();
            this.USER_NAME = new DataGridViewTextBoxColumn();
            this.ARABIC_BRA_NAME = new DataGridViewTextBoxColumn();
            this.TRANS_BASE_AMT = new DataGridViewTextBoxColumn();
            this.TO_CURR_CODE = new DataGridViewTextBoxColumn();
            this.CROSS_BASE_AMT = new DataGridViewTextBoxColumn();
            this.STATUS = new DataGridViewTextBoxColumn();
            this.FROM_CURR_CODE = new DataGridViewTextBoxColumn();
            this.NATIONALITY = new DataGridViewTextBoxColumn();
            this.ID_TYPE = new DataGridViewTextBoxColumn();
            this.ID_NUMBER = new DataGridViewTextBoxColumn();
            this.ISSUE_PLACE = new DataGridViewTextBoxColumn();
            this.EXP_DATE = new DataGridViewTextBoxColumn();
            this.RECID_ISSUE_DATE = new DataGridViewTextBoxColumn();
            this.userId = new Label();
            this.CURRENCY_CODE = new DataGridViewTextBoxColumn();
            this.DESTINATION_CURRENCY = new DataGridViewTextBoxColumn();
            this.BRATE = new DataGridViewTextBoxColumn();
            this.SRATE = new DataGridViewTextBoxColumn();
            this.accName2 = new TextBox();
            this.accName = new TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Curnce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.TransType.SuspendLayout();
            this.paidType.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel_FromAccount.SuspendLayout();
            this.panel_ToAccount.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            headerStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle1.BackColor = SystemColors.Control;
            headerStyle1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            headerStyle1.ForeColor = SystemColors.WindowText;
            headerStyle1.WrapMode = DataGridViewTriState.True;
            cellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle1.BackColor = SystemColors.Window;
            cellStyle1.Font = new Font("Tahoma", 9F);
            cellStyle1.ForeColor = SystemColors.ControlText;
            cellStyle1.SelectionBackColor = SystemColors.Highlight;
            cellStyle1.SelectionForeColor = SystemColors.HighlightText;
            headerStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle2.BackColor = SystemColors.Control;
            headerStyle2.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            headerStyle2.ForeColor = SystemColors.WindowText;
            headerStyle2.WrapMode = DataGridViewTriState.True;
            cellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle2.BackColor = SystemColors.Window;
            cellStyle2.Font = new Font("Tahoma", 9F);
            cellStyle2.ForeColor = SystemColors.ControlText;
            cellStyle2.SelectionBackColor = SystemColors.Highlight;
            cellStyle2.SelectionForeColor = SystemColors.HighlightText;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(47, 49, 146);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1287, 30);
            this.panel2.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Arial", 11.8F, FontStyle.Bold);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(1287, 30);
            this.label2.TabIndex = 1;
            this.label2.Text = "بيع وشراء العملات";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.WhiteSmoke;
            this.panel3.Controls.Add(this.button_new);
            this.panel3.Controls.Add(this.button_Save);
            this.panel3.Controls.Add(this.button_RoolBack);
            this.panel3.Controls.Add(this.button_resave);
            this.panel3.Controls.Add(this.button_approve);
            this.panel3.Controls.Add(this.button_return);
            this.panel3.Controls.Add(this.button_resend);
            this.panel3.Controls.Add(this.button_cancle);
            this.panel3.Controls.Add(this.button_Print);
            this.panel3.Controls.Add(this.button_Reports);
            this.panel3.Controls.Add(this.button_Exit);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 680);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1287, 60);
            this.panel3.TabIndex = 15;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.tabControl1.Location = new Point(0, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1287, 650);
            this.tabControl1.TabIndex = 129;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ShowGridView);
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Location = new Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(1279, 619);
            this.tabPage2.TabIndex = 128;
            this.tabPage2.Text = "العمليات";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // TransType
            // 
            this.TransType.Controls.Add(this.sellChoice);
            this.TransType.Controls.Add(this.BuyChoice);
            this.TransType.Enabled = false;
            this.TransType.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.TransType.Location = new Point(1070, 5);
            this.TransType.Name = "TransType";
            this.TransType.Size = new Size(200, 60);
            this.TransType.TabIndex = 20;
            this.TransType.TabStop = false;
            this.TransType.Text = "نوع العملية";
            // 
            // BuyChoice
            // 
            this.BuyChoice.AutoSize = true;
            this.BuyChoice.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.BuyChoice.Location = new Point(20, 25);
            this.BuyChoice.Name = "BuyChoice";
            this.BuyChoice.TabIndex = 19;
            this.BuyChoice.Text = "شراء";
            this.BuyChoice.UseVisualStyleBackColor = true;
            this.BuyChoice.CheckedChanged += new EventHandler(this.BuyChoice_CheckedChanged);
            // 
            // sellChoice
            // 
            this.sellChoice.AutoSize = true;
            this.sellChoice.Checked = true;
            this.sellChoice.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.sellChoice.Location = new Point(110, 25);
            this.sellChoice.Name = "sellChoice";
            this.sellChoice.TabIndex = 18;
            this.sellChoice.TabStop = true;
            this.sellChoice.Text = "بيع";
            this.sellChoice.UseVisualStyleBackColor = true;
            this.sellChoice.CheckedChanged += new EventHandler(this.sellChoice_CheckedChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.TransType);
            this.tabPage1.Controls.Add(this.paidType);
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.Controls.Add(this.panel8);
            this.tabPage1.Controls.Add(this.panel9);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.panel_FromAccount);
            this.tabPage1.Controls.Add(this.panel_ToAccount);
            this.tabPage1.Controls.Add(this.error_notes);
            this.tabPage1.Controls.Add(this.panel6);
            this.tabPage1.Location = new Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(1279, 619);
            this.tabPage1.TabIndex = 127;
            this.tabPage1.Text = "عملية بيع وشراء";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label3.Location = new Point(395, 106);
            this.label3.Name = "label3";
            this.label3.TabIndex = 60;
            this.label3.Text = "الغرض :";
            // 
            // purposeList
            // 
            this.purposeList.BackColor = Color.White;
            this.purposeList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.purposeList.Enabled = false;
            this.purposeList.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.purposeList.FormattingEnabled = true;
            this.purposeList.Location = new Point(60, 102);
            this.purposeList.Name = "purposeList";
            this.purposeList.Size = new Size(330, 30);
            this.purposeList.TabIndex = 61;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label13.Location = new Point(395, 141);
            this.label13.Name = "label13";
            this.label13.TabIndex = 62;
            this.label13.Text = "ملاحظات :";
            // 
            // transNotes
            // 
            this.transNotes.BackColor = Color.White;
            this.transNotes.Font = new Font("Tahoma", 11F);
            this.transNotes.Location = new Point(60, 137);
            this.transNotes.Multiline = true;
            this.transNotes.Name = "transNotes";
            this.transNotes.ReadOnly = true;
            this.transNotes.Size = new Size(330, 40);
            this.transNotes.TabIndex = 63;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label11.Location = new Point(364, 42);
            this.label11.Name = "label11";
            this.label11.TabIndex = 107;
            this.label11.Text = "الى عملة :";
            // 
            // paidType
            // 
            this.paidType.Controls.Add(this.cashChoice);
            this.paidType.Controls.Add(this.AccChoice);
            this.paidType.Enabled = false;
            this.paidType.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.paidType.Location = new Point(860, 5);
            this.paidType.Name = "paidType";
            this.paidType.Size = new Size(200, 60);
            this.paidType.TabIndex = 23;
            this.paidType.TabStop = false;
            this.paidType.Text = "طريقة الدفع";
            // 
            // AccChoice
            // 
            this.AccChoice.AutoSize = true;
            this.AccChoice.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.AccChoice.Location = new Point(20, 25);
            this.AccChoice.Name = "AccChoice";
            this.AccChoice.TabIndex = 22;
            this.AccChoice.Text = "حساب";
            this.AccChoice.UseVisualStyleBackColor = true;
            this.AccChoice.CheckedChanged += new EventHandler(this.AccChoice_CheckedChanged);
            // 
            // cashChoice
            // 
            this.cashChoice.AutoSize = true;
            this.cashChoice.Checked = true;
            this.cashChoice.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.cashChoice.Location = new Point(110, 25);
            this.cashChoice.Name = "cashChoice";
            this.cashChoice.TabIndex = 21;
            this.cashChoice.TabStop = true;
            this.cashChoice.Text = "نقد";
            this.cashChoice.UseVisualStyleBackColor = true;
            this.cashChoice.CheckedChanged += new EventHandler(this.cashChoice_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dataGridView_Curnce);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Dock = DockStyle.Left;
            this.panel4.Location = new Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(330, 586);
            this.panel4.TabIndex = 17;
            this.panel4.Paint += new PaintEventHandler(this.panel4_Paint);
            // 
            // dataGridView_Curnce
            // 
            this.dataGridView_Curnce.AllowUserToAddRows = false;
            this.dataGridView_Curnce.AllowUserToDeleteRows = false;
            this.dataGridView_Curnce.BackgroundColor = SystemColors.ControlLightLight;
            this.dataGridView_Curnce.ColumnHeadersDefaultCellStyle = headerStyle1;
            this.dataGridView_Curnce.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Curnce.Columns.AddRange(new DataGridViewColumn[] {
            this.CURRENCY_CODE,
            this.DESTINATION_CURRENCY,
            this.BRATE,
            this.SRATE});
            this.dataGridView_Curnce.DefaultCellStyle = cellStyle1;
            this.dataGridView_Curnce.Dock = DockStyle.Fill;
            this.dataGridView_Curnce.Location = new Point(0, 0);
            this.dataGridView_Curnce.Name = "dataGridView_Curnce";
            this.dataGridView_Curnce.ReadOnly = true;
            this.dataGridView_Curnce.RowHeadersWidth = 30;
            this.dataGridView_Curnce.RowTemplate.Height = 26;
            this.dataGridView_Curnce.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Curnce.Size = new Size(100, 100);
            this.dataGridView_Curnce.TabIndex = 125;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.operationDate);
            this.panel5.Controls.Add(this.label30);
            this.panel5.Controls.Add(this.OperationStatus);
            this.panel5.Controls.Add(this.All_Status);
            this.panel5.Controls.Add(this.label43);
            this.panel5.Controls.Add(this.typeList);
            this.panel5.Controls.Add(this.label44);
            this.panel5.Controls.Add(this.TransTypeList);
            this.panel5.Controls.Add(this.button_Update);
            this.panel5.Controls.Add(this.label31);
            this.panel5.Controls.Add(this.RowCount);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(1279, 85);
            this.panel5.TabIndex = 124;
            // 
            // panel_FromAccount
            // 
            this.panel_FromAccount.BorderStyle = BorderStyle.FixedSingle;
            this.panel_FromAccount.Controls.Add(this.label35);
            this.panel_FromAccount.Controls.Add(this.fromAcc);
            this.panel_FromAccount.Controls.Add(this.searchFromAccount);
            this.panel_FromAccount.Controls.Add(this.accName);
            this.panel_FromAccount.Controls.Add(this.fromCustId);
            this.panel_FromAccount.Location = new Point(340, 195);
            this.panel_FromAccount.Name = "panel_FromAccount";
            this.panel_FromAccount.Size = new Size(510, 90);
            this.panel_FromAccount.TabIndex = 88;
            this.panel_FromAccount.Visible = false;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.label45);
            this.panel6.Controls.Add(this.opr_no);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.statusDesc);
            this.panel6.Controls.Add(this.stCode);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.transDateLB);
            this.panel6.Controls.Add(this.label34);
            this.panel6.Controls.Add(this.execUser);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.userBranch);
            this.panel6.Controls.Add(this.label37);
            this.panel6.Controls.Add(this.fromCurrName);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.toCurrNameLB);
            this.panel6.Controls.Add(this.userId);
            this.panel6.Location = new Point(340, 420);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(930, 75);
            this.panel6.TabIndex = 111;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label10);
            this.panel7.Controls.Add(this.fromCurrList);
            this.panel7.Controls.Add(this.label36);
            this.panel7.Controls.Add(this.toCurrList);
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this.tra_amount);
            this.panel7.Controls.Add(this.label20);
            this.panel7.Controls.Add(this.fCurr);
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this.exchRate);
            this.panel7.Controls.Add(this.label38);
            this.panel7.Controls.Add(this.crossAmount);
            this.panel7.Controls.Add(this.tCurr);
            this.panel7.Controls.Add(this.notes2);
            this.panel7.Controls.Add(this.label39);
            this.panel7.Controls.Add(this.amountWord);
            this.panel7.Controls.Add(this.label40);
            this.panel7.Controls.Add(this.crossAmountWord);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Location = new Point(860, 70);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(410, 282);
            this.panel7.TabIndex = 43;
            // 
            // label21
            // 
            this.label21.BackColor = Color.FromArgb(47, 49, 146);
            this.label21.Dock = DockStyle.Top;
            this.label21.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.label21.ForeColor = Color.White;
            this.label21.Location = new Point(0, 0);
            this.label21.Name = "label21";
            this.label21.TabIndex = 16;
            this.label21.Text = "أسعار البيع والشراء";
            this.label21.TextAlign = ContentAlignment.MiddleCenter;
            this.label21.Size = new Size(330, 24);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.label42);
            this.panel9.Controls.Add(this.clientName);
            this.panel9.Controls.Add(this.label24);
            this.panel9.Controls.Add(this.label41);
            this.panel9.Controls.Add(this.clientMobile);
            this.panel9.Controls.Add(this.label18);
            this.panel9.Controls.Add(this.label3);
            this.panel9.Controls.Add(this.purposeList);
            this.panel9.Controls.Add(this.label13);
            this.panel9.Controls.Add(this.transNotes);
            this.panel9.Controls.Add(this.noteStar);
            this.panel9.Controls.Add(this.clientId);
            this.panel9.Controls.Add(this.label17);
            this.panel9.Location = new Point(340, 5);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(510, 185);
            this.panel9.TabIndex = 66;
            // 
            // panel_ToAccount
            // 
            this.panel_ToAccount.BorderStyle = BorderStyle.FixedSingle;
            this.panel_ToAccount.Controls.Add(this.toAccount);
            this.panel_ToAccount.Controls.Add(this.toAcc);
            this.panel_ToAccount.Controls.Add(this.searchToAccount);
            this.panel_ToAccount.Controls.Add(this.accName2);
            this.panel_ToAccount.Location = new Point(340, 290);
            this.panel_ToAccount.Name = "panel_ToAccount";
            this.panel_ToAccount.Size = new Size(510, 90);
            this.panel_ToAccount.TabIndex = 93;
            this.panel_ToAccount.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.IdType);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.IdNumber);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.issuePlace);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.issueDate);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.expDate);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.NationalityList);
            this.panel1.Controls.Add(this.clearData);
            this.panel1.Controls.Add(this.panel10);
            this.panel1.Location = new Point(340, 195);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(510, 212);
            this.panel1.TabIndex = 82;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label14.Location = new Point(395, 36);
            this.label14.Name = "label14";
            this.label14.TabIndex = 69;
            this.label14.Text = "نوع الهوية :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label19.Location = new Point(395, 71);
            this.label19.Name = "label19";
            this.label19.TabIndex = 71;
            this.label19.Text = "رقم الهوية :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label16.Location = new Point(395, 106);
            this.label16.Name = "label16";
            this.label16.TabIndex = 73;
            this.label16.Text = "مكان الاصدار :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label15.Location = new Point(395, 141);
            this.label15.Name = "label15";
            this.label15.TabIndex = 75;
            this.label15.Text = "تاريخ الاصدار :";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label22.Location = new Point(145, 141);
            this.label22.Name = "label22";
            this.label22.TabIndex = 77;
            this.label22.Text = "تاريخ الانتهاء :";
            // 
            // label12
            // 
            this.label12.Cursor = Cursors.Hand;
            this.label12.Dock = DockStyle.Left;
            this.label12.Font = new Font("Arial", 12F, FontStyle.Bold);
            this.label12.ForeColor = Color.White;
            this.label12.Location = new Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(30, 30);
            this.label12.TabIndex = 2;
            this.label12.Text = "×";
            this.label12.TextAlign = ContentAlignment.MiddleCenter;
            this.label12.Click += new EventHandler(this.button_Exit_Click_1);
            // 
            // label17
            // 
            this.label17.BackColor = Color.FromArgb(47, 49, 146);
            this.label17.Dock = DockStyle.Top;
            this.label17.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.label17.ForeColor = Color.White;
            this.label17.Location = new Point(0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(100, 24);
            this.label17.TabIndex = 53;
            this.label17.Text = "بيانات العميل";
            this.label17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // IdNumber
            // 
            this.IdNumber.BackColor = Color.White;
            this.IdNumber.Font = new Font("Tahoma", 11F);
            this.IdNumber.Location = new Point(190, 67);
            this.IdNumber.Name = "IdNumber";
            this.IdNumber.ReadOnly = true;
            this.IdNumber.Size = new Size(200, 30);
            this.IdNumber.TabIndex = 72;
            // 
            // issuePlace
            // 
            this.issuePlace.BackColor = Color.White;
            this.issuePlace.Font = new Font("Tahoma", 11F);
            this.issuePlace.Location = new Point(190, 102);
            this.issuePlace.Name = "issuePlace";
            this.issuePlace.ReadOnly = true;
            this.issuePlace.Size = new Size(200, 30);
            this.issuePlace.TabIndex = 74;
            // 
            // IdType
            // 
            this.IdType.BackColor = Color.White;
            this.IdType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.IdType.Enabled = false;
            this.IdType.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.IdType.FormattingEnabled = true;
            this.IdType.Location = new Point(190, 32);
            this.IdType.Name = "IdType";
            this.IdType.Size = new Size(200, 30);
            this.IdType.TabIndex = 70;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label25);
            this.panel10.Dock = DockStyle.Top;
            this.panel10.Location = new Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(508, 24);
            this.panel10.TabIndex = 68;
            // 
            // label25
            // 
            this.label25.BackColor = Color.FromArgb(47, 49, 146);
            this.label25.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.label25.ForeColor = Color.White;
            this.label25.Location = new Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(100, 24);
            this.label25.TabIndex = 67;
            this.label25.Text = "بيانات هوية العميل";
            this.label25.TextAlign = ContentAlignment.MiddleCenter;
            this.label25.Dock = DockStyle.Fill;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label20.ForeColor = Color.Red;
            this.label20.Location = new Point(296, 104);
            this.label20.Name = "label20";
            this.label20.TabIndex = 31;
            this.label20.Text = "*";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label24.ForeColor = Color.Red;
            this.label24.Location = new Point(390, 34);
            this.label24.Name = "label24";
            this.label24.TabIndex = 56;
            this.label24.Text = "*";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label18.ForeColor = Color.Red;
            this.label18.Location = new Point(390, 69);
            this.label18.Name = "label18";
            this.label18.TabIndex = 59;
            this.label18.Text = "*";
            // 
            // fromCurrList
            // 
            this.fromCurrList.BackColor = Color.White;
            this.fromCurrList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fromCurrList.Enabled = false;
            this.fromCurrList.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.fromCurrList.FormattingEnabled = true;
            this.fromCurrList.Location = new Point(80, 32);
            this.fromCurrList.Name = "fromCurrList";
            this.fromCurrList.Size = new Size(215, 30);
            this.fromCurrList.TabIndex = 26;
            this.fromCurrList.SelectedIndexChanged += new EventHandler(this.fromCurrList_SelectedIndexChanged);
            // 
            // tra_amount
            // 
            this.tra_amount.BackColor = Color.White;
            this.tra_amount.Font = new Font("Tahoma", 11F);
            this.tra_amount.Location = new Point(130, 102);
            this.tra_amount.Name = "tra_amount";
            this.tra_amount.ReadOnly = true;
            this.tra_amount.Size = new Size(165, 30);
            this.tra_amount.TabIndex = 30;
            this.tra_amount.TextChanged += new EventHandler(this.tra_amount_TextChanged);
            this.tra_amount.KeyPress += new KeyPressEventHandler(this.tra_amount_KeyPress);
            this.tra_amount.Leave += new EventHandler(this.tra_amount_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label10.Location = new Point(300, 36);
            this.label10.Name = "label10";
            this.label10.TabIndex = 25;
            this.label10.Text = "من عملة :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label8.Location = new Point(300, 106);
            this.label8.Name = "label8";
            this.label8.TabIndex = 29;
            this.label8.Text = "المبلغ :";
            // 
            // label7
            // 
            this.label7.BackColor = Color.FromArgb(47, 49, 146);
            this.label7.Dock = DockStyle.Top;
            this.label7.Font = new Font("Arial", 10F, FontStyle.Bold);
            this.label7.ForeColor = Color.White;
            this.label7.Location = new Point(0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(100, 24);
            this.label7.TabIndex = 24;
            this.label7.Text = "المبلغ وسعر الصرف";
            this.label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label23);
            this.panel8.Controls.Add(this.tra_amount2);
            this.panel8.Controls.Add(this.label29);
            this.panel8.Controls.Add(this.label26);
            this.panel8.Controls.Add(this.exchRate2);
            this.panel8.Controls.Add(this.label28);
            this.panel8.Controls.Add(this.label27);
            this.panel8.Controls.Add(this.crossAmount2);
            this.panel8.Location = new Point(860, 357);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(410, 58);
            this.panel8.TabIndex = 52;
            // 
            // tra_amount2
            // 
            this.tra_amount2.BackColor = Color.White;
            this.tra_amount2.Font = new Font("Tahoma", 11F);
            this.tra_amount2.Location = new Point(270, 22);
            this.tra_amount2.Name = "tra_amount2";
            this.tra_amount2.ReadOnly = true;
            this.tra_amount2.Size = new Size(130, 30);
            this.tra_amount2.TabIndex = 45;
            this.tra_amount2.TabStop = false;
            // 
            // crossAmount2
            // 
            this.crossAmount2.BackColor = Color.White;
            this.crossAmount2.Font = new Font("Tahoma", 11F);
            this.crossAmount2.Location = new Point(5, 22);
            this.crossAmount2.Name = "crossAmount2";
            this.crossAmount2.ReadOnly = true;
            this.crossAmount2.Size = new Size(120, 30);
            this.crossAmount2.TabIndex = 51;
            this.crossAmount2.TabStop = false;
            // 
            // exchRate2
            // 
            this.exchRate2.BackColor = Color.White;
            this.exchRate2.Font = new Font("Tahoma", 11F);
            this.exchRate2.Location = new Point(150, 22);
            this.exchRate2.Name = "exchRate2";
            this.exchRate2.ReadOnly = true;
            this.exchRate2.Size = new Size(95, 30);
            this.exchRate2.TabIndex = 48;
            this.exchRate2.TabStop = false;
            // 
            // tCurr
            // 
            this.tCurr.AutoSize = true;
            this.tCurr.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.tCurr.ForeColor = Color.Navy;
            this.tCurr.Location = new Point(5, 176);
            this.tCurr.Name = "tCurr";
            this.tCurr.TabIndex = 37;
            this.tCurr.Text = "";
            // 
            // fCurr
            // 
            this.fCurr.AutoSize = true;
            this.fCurr.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.fCurr.ForeColor = Color.Navy;
            this.fCurr.Location = new Point(5, 106);
            this.fCurr.Name = "fCurr";
            this.fCurr.TabIndex = 32;
            this.fCurr.Text = "";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label23.Location = new Point(290, 3);
            this.label23.Name = "label23";
            this.label23.TabIndex = 44;
            this.label23.Text = "المبلغ";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label26.Location = new Point(160, 3);
            this.label26.Name = "label26";
            this.label26.TabIndex = 47;
            this.label26.Text = "السعر";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label27.Location = new Point(40, 3);
            this.label27.Name = "label27";
            this.label27.TabIndex = 50;
            this.label27.Text = "المقابل";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label28.Location = new Point(130, 26);
            this.label28.Name = "label28";
            this.label28.TabIndex = 49;
            this.label28.Text = "=";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label29.Location = new Point(250, 26);
            this.label29.Name = "label29";
            this.label29.TabIndex = 46;
            this.label29.Text = "×";
            // 
            // expDate
            // 
            this.expDate.Enabled = false;
            this.expDate.Font = new Font("Tahoma", 10F);
            this.expDate.Format = DateTimePickerFormat.Custom;
            this.expDate.CustomFormat = "dd/MM/yyyy";
            this.expDate.Location = new Point(5, 138);
            this.expDate.Name = "expDate";
            this.expDate.Size = new Size(135, 28);
            this.expDate.TabIndex = 78;
            this.expDate.ValueChanged += new EventHandler(this.expDate_ValueChanged);
            // 
            // issueDate
            // 
            this.issueDate.Enabled = false;
            this.issueDate.Font = new Font("Tahoma", 10F);
            this.issueDate.Format = DateTimePickerFormat.Custom;
            this.issueDate.CustomFormat = "dd/MM/yyyy";
            this.issueDate.Location = new Point(250, 138);
            this.issueDate.Name = "issueDate";
            this.issueDate.Size = new Size(140, 28);
            this.issueDate.TabIndex = 76;
            this.issueDate.ValueChanged += new EventHandler(this.issueDate_ValueChanged);
            // 
            // searchFromAccount
            // 
            this.searchFromAccount.BackColor = Color.White;
            this.searchFromAccount.Enabled = false;
            this.searchFromAccount.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.searchFromAccount.FlatStyle = FlatStyle.Flat;
            this.searchFromAccount.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.searchFromAccount.Image = FendaTec.Properties.Resources.magnifier;
            this.searchFromAccount.Location = new Point(55, 8);
            this.searchFromAccount.Name = "searchFromAccount";
            this.searchFromAccount.Size = new Size(40, 34);
            this.searchFromAccount.TabIndex = 85;
            this.searchFromAccount.Text = "";
            this.searchFromAccount.UseVisualStyleBackColor = false;
            this.searchFromAccount.Click += new EventHandler(this.searchFromAccount_Click);
            // 
            // fromAcc
            // 
            this.fromAcc.BackColor = Color.White;
            this.fromAcc.Font = new Font("Tahoma", 11F);
            this.fromAcc.Location = new Point(100, 10);
            this.fromAcc.Name = "fromAcc";
            this.fromAcc.ReadOnly = true;
            this.fromAcc.Size = new Size(290, 30);
            this.fromAcc.TabIndex = 84;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label35.Location = new Point(395, 14);
            this.label35.Name = "label35";
            this.label35.TabIndex = 83;
            this.label35.Text = "من حساب :";
            // 
            // toCurrList
            // 
            this.toCurrList.BackColor = Color.White;
            this.toCurrList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toCurrList.Enabled = false;
            this.toCurrList.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.toCurrList.FormattingEnabled = true;
            this.toCurrList.Location = new Point(80, 67);
            this.toCurrList.Name = "toCurrList";
            this.toCurrList.Size = new Size(215, 30);
            this.toCurrList.TabIndex = 28;
            this.toCurrList.SelectedIndexChanged += new EventHandler(this.toCurrList_SelectedIndexChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label36.Location = new Point(300, 71);
            this.label36.Name = "label36";
            this.label36.TabIndex = 27;
            this.label36.Text = "الى عملة :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label6.Location = new Point(300, 141);
            this.label6.Name = "label6";
            this.label6.TabIndex = 33;
            this.label6.Text = "سعر الصرف :";
            // 
            // crossAmountWord
            // 
            this.crossAmountWord.Font = new Font("Tahoma", 9F);
            this.crossAmountWord.ForeColor = Color.Navy;
            this.crossAmountWord.Location = new Point(5, 255);
            this.crossAmountWord.Name = "crossAmountWord";
            this.crossAmountWord.Size = new Size(290, 24);
            this.crossAmountWord.TabIndex = 42;
            this.crossAmountWord.Text = "";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label39.Location = new Point(300, 230);
            this.label39.Name = "label39";
            this.label39.TabIndex = 39;
            this.label39.Text = "المبلغ كتابة :";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label40.Location = new Point(300, 255);
            this.label40.Name = "label40";
            this.label40.TabIndex = 41;
            this.label40.Text = "المقابل كتابة :";
            // 
            // clientMobile
            // 
            this.clientMobile.BackColor = Color.White;
            this.clientMobile.Font = new Font("Tahoma", 11F);
            this.clientMobile.Location = new Point(210, 67);
            this.clientMobile.Name = "clientMobile";
            this.clientMobile.ReadOnly = true;
            this.clientMobile.Size = new Size(180, 30);
            this.clientMobile.TabIndex = 58;
            this.clientMobile.KeyPress += new KeyPressEventHandler(this.clientMobile_KeyPress);
            this.clientMobile.Leave += new EventHandler(this.clientMobile_Leave);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label41.Location = new Point(395, 71);
            this.label41.Name = "label41";
            this.label41.TabIndex = 57;
            this.label41.Text = "رقم الموبايل :";
            // 
            // clientName
            // 
            this.clientName.BackColor = Color.White;
            this.clientName.Font = new Font("Tahoma", 11F);
            this.clientName.Location = new Point(60, 32);
            this.clientName.Name = "clientName";
            this.clientName.ReadOnly = true;
            this.clientName.Size = new Size(330, 30);
            this.clientName.TabIndex = 55;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label42.Location = new Point(395, 36);
            this.label42.Name = "label42";
            this.label42.TabIndex = 54;
            this.label42.Text = "اسم العميل :";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label38.Location = new Point(300, 176);
            this.label38.Name = "label38";
            this.label38.TabIndex = 35;
            this.label38.Text = "المبلغ المقابل :";
            // 
            // crossAmount
            // 
            this.crossAmount.BackColor = Color.White;
            this.crossAmount.Font = new Font("Tahoma", 11F);
            this.crossAmount.Location = new Point(130, 172);
            this.crossAmount.Name = "crossAmount";
            this.crossAmount.ReadOnly = true;
            this.crossAmount.Size = new Size(165, 30);
            this.crossAmount.TabIndex = 36;
            this.crossAmount.TextChanged += new EventHandler(this.crossAmount_TextChanged);
            this.crossAmount.KeyPress += new KeyPressEventHandler(this.crossAmount_KeyPress);
            this.crossAmount.Leave += new EventHandler(this.crossAmount_Leave);
            // 
            // exchRate
            // 
            this.exchRate.BackColor = Color.White;
            this.exchRate.Font = new Font("Tahoma", 11F);
            this.exchRate.Location = new Point(130, 137);
            this.exchRate.Name = "exchRate";
            this.exchRate.ReadOnly = true;
            this.exchRate.Size = new Size(165, 30);
            this.exchRate.TabIndex = 34;
            this.exchRate.TextChanged += new EventHandler(this.exchRate_TextChanged);
            this.exchRate.KeyPress += new KeyPressEventHandler(this.exchRate_KeyPress);
            this.exchRate.Leave += new EventHandler(this.exchRate_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label5.Location = new Point(596, 10);
            this.label5.Name = "label5";
            this.label5.TabIndex = 97;
            this.label5.Text = "الحالة :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label1.Location = new Point(364, 10);
            this.label1.Name = "label1";
            this.label1.TabIndex = 99;
            this.label1.Text = "تاريخ العملية :";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label34.Location = new Point(132, 10);
            this.label34.Name = "label34";
            this.label34.TabIndex = 101;
            this.label34.Text = "المستخدم :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label9.Location = new Point(828, 42);
            this.label9.Name = "label9";
            this.label9.TabIndex = 103;
            this.label9.Text = "الفرع :";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label37.Location = new Point(596, 42);
            this.label37.Name = "label37";
            this.label37.TabIndex = 105;
            this.label37.Text = "من عملة :";
            // 
            // searchToAccount
            // 
            this.searchToAccount.BackColor = Color.White;
            this.searchToAccount.Enabled = false;
            this.searchToAccount.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.searchToAccount.FlatStyle = FlatStyle.Flat;
            this.searchToAccount.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.searchToAccount.Image = FendaTec.Properties.Resources.magnifier;
            this.searchToAccount.Location = new Point(55, 8);
            this.searchToAccount.Name = "searchToAccount";
            this.searchToAccount.Size = new Size(40, 34);
            this.searchToAccount.TabIndex = 91;
            this.searchToAccount.Text = "";
            this.searchToAccount.UseVisualStyleBackColor = false;
            this.searchToAccount.Click += new EventHandler(this.searchToAccount_Click);
            this.searchToAccount.Leave += new EventHandler(this.searchToAccount_Leave);
            // 
            // toAccount
            // 
            this.toAccount.AutoSize = true;
            this.toAccount.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.toAccount.Location = new Point(395, 14);
            this.toAccount.Name = "toAccount";
            this.toAccount.TabIndex = 89;
            this.toAccount.Text = "الى حساب :";
            // 
            // toAcc
            // 
            this.toAcc.BackColor = Color.White;
            this.toAcc.Font = new Font("Tahoma", 11F);
            this.toAcc.Location = new Point(100, 10);
            this.toAcc.Name = "toAcc";
            this.toAcc.ReadOnly = true;
            this.toAcc.Size = new Size(290, 30);
            this.toAcc.TabIndex = 90;
            // 
            // NationalityList
            // 
            this.NationalityList.BackColor = Color.White;
            this.NationalityList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.NationalityList.Enabled = false;
            this.NationalityList.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.NationalityList.FormattingEnabled = true;
            this.NationalityList.Location = new Point(190, 172);
            this.NationalityList.Name = "NationalityList";
            this.NationalityList.Size = new Size(200, 30);
            this.NationalityList.TabIndex = 80;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label32.Location = new Point(395, 176);
            this.label32.Name = "label32";
            this.label32.TabIndex = 79;
            this.label32.Text = "الجنسية :";
            // 
            // ShowGridView
            // 
            this.ShowGridView.AllowUserToAddRows = false;
            this.ShowGridView.AllowUserToDeleteRows = false;
            this.ShowGridView.BackgroundColor = SystemColors.ControlLightLight;
            this.ShowGridView.ColumnHeadersDefaultCellStyle = headerStyle2;
            this.ShowGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ShowGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.TR_CODE,
            this.CREATE_USER,
            this.TRANS_DATE,
            this.TRANS_TYPE,
            this.from_CUR_NAME,
            this.CASHE_AMOUNT,
            this.PAY_TYPE,
            this.PAID_TYPE,
            this.to_CUR_NAME,
            this.cross_AMOUNT,
            this.EXCH_RATE,
            this.CLIENT_NAME,
            this.MOBILE,
            this.ST_DESC,
            this.FROMACCNO,
            this.TOACCNO,
            this.FROM_ACC_NAME,
            this.TO_ACC_NAME,
            this.NOTE,
            this.USER_NAME,
            this.ARABIC_BRA_NAME,
            this.TRANS_BASE_AMT,
            this.TO_CURR_CODE,
            this.CROSS_BASE_AMT,
            this.STATUS,
            this.FROM_CURR_CODE,
            this.NATIONALITY,
            this.ID_TYPE,
            this.ID_NUMBER,
            this.ISSUE_PLACE,
            this.EXP_DATE,
            this.RECID_ISSUE_DATE});
            this.ShowGridView.DefaultCellStyle = cellStyle2;
            this.ShowGridView.Dock = DockStyle.Fill;
            this.ShowGridView.Location = new Point(0, 0);
            this.ShowGridView.Name = "ShowGridView";
            this.ShowGridView.ReadOnly = true;
            this.ShowGridView.RowHeadersWidth = 30;
            this.ShowGridView.RowTemplate.Height = 26;
            this.ShowGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ShowGridView.Size = new Size(100, 100);
            this.ShowGridView.TabIndex = 126;
            this.ShowGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.ShowGridView_CellDoubleClick);
            this.ShowGridView.Sorted += new EventHandler(this.ShowGridView_Sorted);
            // 
            // button_resave
            // 
            this.button_resave.BackColor = Color.White;
            this.button_resave.Enabled = false;
            this.button_resave.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_resave.FlatStyle = FlatStyle.Flat;
            this.button_resave.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.button_resave.Image = FendaTec.Properties.Resources.edit;
            this.button_resave.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_resave.Location = new Point(856, 7);
            this.button_resave.Name = "button_resave";
            this.button_resave.Size = new Size(100, 45);
            this.button_resave.TabIndex = 7;
            this.button_resave.Text = "تعديل";
            this.button_resave.TextAlign = ContentAlignment.MiddleRight;
            this.button_resave.UseVisualStyleBackColor = false;
            this.button_resave.Click += new EventHandler(this.button_resave_Click);
            // 
            // button_cancle
            // 
            this.button_cancle.BackColor = Color.White;
            this.button_cancle.Enabled = false;
            this.button_cancle.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_cancle.FlatStyle = FlatStyle.Flat;
            this.button_cancle.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.button_cancle.Image = FendaTec.Properties.Resources.cancel;
            this.button_cancle.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_cancle.Location = new Point(428, 7);
            this.button_cancle.Name = "button_cancle";
            this.button_cancle.Size = new Size(100, 45);
            this.button_cancle.TabIndex = 11;
            this.button_cancle.Text = "الغاء";
            this.button_cancle.TextAlign = ContentAlignment.MiddleRight;
            this.button_cancle.UseVisualStyleBackColor = false;
            this.button_cancle.Click += new EventHandler(this.button_cancle_Click);
            // 
            // button_approve
            // 
            this.button_approve.BackColor = Color.White;
            this.button_approve.Enabled = false;
            this.button_approve.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_approve.FlatStyle = FlatStyle.Flat;
            this.button_approve.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.button_approve.Image = FendaTec.Properties.Resources.check__2_;
            this.button_approve.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_approve.Location = new Point(749, 7);
            this.button_approve.Name = "button_approve";
            this.button_approve.Size = new Size(100, 45);
            this.button_approve.TabIndex = 8;
            this.button_approve.Text = "اعتماد";
            this.button_approve.TextAlign = ContentAlignment.MiddleRight;
            this.button_approve.UseVisualStyleBackColor = false;
            this.button_approve.Click += new EventHandler(this.button_approve_Click);
            // 
            // button_Reports
            // 
            this.button_Reports.BackColor = Color.White;
            this.button_Reports.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_Reports.FlatStyle = FlatStyle.Flat;
            this.button_Reports.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.button_Reports.Image = FendaTec.Properties.Resources.analytics__2_;
            this.button_Reports.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_Reports.Location = new Point(214, 7);
            this.button_Reports.Name = "button_Reports";
            this.button_Reports.Size = new Size(100, 45);
            this.button_Reports.TabIndex = 13;
            this.button_Reports.Text = "التقارير";
            this.button_Reports.TextAlign = ContentAlignment.MiddleRight;
            this.button_Reports.UseVisualStyleBackColor = false;
            this.button_Reports.Click += new EventHandler(this.button_Reports_Click);
            // 
            // button_RoolBack
            // 
            this.button_RoolBack.BackColor = Color.White;
            this.button_RoolBack.Enabled = false;
            this.button_RoolBack.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_RoolBack.FlatStyle = FlatStyle.Flat;
            this.button_RoolBack.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.button_RoolBack.Image = FendaTec.Properties.Resources.undo1;
            this.button_RoolBack.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_RoolBack.Location = new Point(963, 7);
            this.button_RoolBack.Name = "button_RoolBack";
            this.button_RoolBack.Size = new Size(100, 45);
            this.button_RoolBack.TabIndex = 6;
            this.button_RoolBack.Text = "تراجع";
            this.button_RoolBack.TextAlign = ContentAlignment.MiddleRight;
            this.button_RoolBack.UseVisualStyleBackColor = false;
            this.button_RoolBack.Click += new EventHandler(this.button_RoolBack_Click);
            // 
            // button_Exit
            // 
            this.button_Exit.BackColor = Color.White;
            this.button_Exit.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_Exit.FlatStyle = FlatStyle.Flat;
            this.button_Exit.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.button_Exit.ForeColor = Color.Red;
            this.button_Exit.Image = FendaTec.Properties.Resources.logout__1_;
            this.button_Exit.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_Exit.Location = new Point(107, 7);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new Size(100, 45);
            this.button_Exit.TabIndex = 14;
            this.button_Exit.Text = "خروج";
            this.button_Exit.TextAlign = ContentAlignment.MiddleRight;
            this.button_Exit.UseVisualStyleBackColor = false;
            this.button_Exit.Click += new EventHandler(this.button_Exit_Click);
            // 
            // button_Save
            // 
            this.button_Save.BackColor = Color.White;
            this.button_Save.Enabled = false;
            this.button_Save.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_Save.FlatStyle = FlatStyle.Flat;
            this.button_Save.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.button_Save.Image = FendaTec.Properties.Resources.floppy_disk__1_;
            this.button_Save.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_Save.Location = new Point(1070, 7);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new Size(100, 45);
            this.button_Save.TabIndex = 5;
            this.button_Save.Text = "حفظ";
            this.button_Save.TextAlign = ContentAlignment.MiddleRight;
            this.button_Save.UseVisualStyleBackColor = false;
            this.button_Save.Click += new EventHandler(this.button_Save_Click);
            // 
            // button_Print
            // 
            this.button_Print.BackColor = Color.White;
            this.button_Print.Enabled = false;
            this.button_Print.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_Print.FlatStyle = FlatStyle.Flat;
            this.button_Print.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.button_Print.Image = FendaTec.Properties.Resources.printer__3_;
            this.button_Print.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_Print.Location = new Point(321, 7);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new Size(100, 45);
            this.button_Print.TabIndex = 12;
            this.button_Print.Text = "طباعة";
            this.button_Print.TextAlign = ContentAlignment.MiddleRight;
            this.button_Print.UseVisualStyleBackColor = false;
            this.button_Print.Click += new EventHandler(this.button_Print_Click);
            // 
            // button_Update
            // 
            this.button_Update.BackColor = Color.White;
            this.button_Update.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_Update.FlatStyle = FlatStyle.Flat;
            this.button_Update.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.button_Update.Image = FendaTec.Properties.Resources.refresh__6_;
            this.button_Update.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_Update.Location = new Point(150, 8);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new Size(110, 45);
            this.button_Update.TabIndex = 121;
            this.button_Update.Text = "عرض";
            this.button_Update.TextAlign = ContentAlignment.MiddleRight;
            this.button_Update.UseVisualStyleBackColor = false;
            this.button_Update.Click += new EventHandler(this.button_Update_Click);
            // 
            // button_new
            // 
            this.button_new.BackColor = Color.White;
            this.button_new.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_new.FlatStyle = FlatStyle.Flat;
            this.button_new.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.button_new.Image = FendaTec.Properties.Resources.plus__2_;
            this.button_new.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_new.Location = new Point(1177, 7);
            this.button_new.Name = "button_new";
            this.button_new.Size = new Size(100, 45);
            this.button_new.TabIndex = 4;
            this.button_new.Text = "جديد";
            this.button_new.TextAlign = ContentAlignment.MiddleRight;
            this.button_new.UseVisualStyleBackColor = false;
            this.button_new.Click += new EventHandler(this.button_new_Click);
            // 
            // notes2
            // 
            this.notes2.AutoSize = true;
            this.notes2.Font = new Font("Tahoma", 8.5F, FontStyle.Bold);
            this.notes2.ForeColor = Color.Red;
            this.notes2.Location = new Point(5, 207);
            this.notes2.Name = "notes2";
            this.notes2.TabIndex = 38;
            this.notes2.Text = "";
            // 
            // amountWord
            // 
            this.amountWord.Font = new Font("Tahoma", 9F);
            this.amountWord.ForeColor = Color.Navy;
            this.amountWord.Location = new Point(5, 230);
            this.amountWord.Name = "amountWord";
            this.amountWord.Size = new Size(290, 24);
            this.amountWord.TabIndex = 40;
            this.amountWord.Text = "";
            // 
            // clientId
            // 
            this.clientId.AutoSize = true;
            this.clientId.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.clientId.Location = new Point(5, 36);
            this.clientId.Name = "clientId";
            this.clientId.TabIndex = 65;
            this.clientId.Text = "";
            this.clientId.Visible = false;
            // 
            // opr_no
            // 
            this.opr_no.AutoSize = true;
            this.opr_no.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.opr_no.ForeColor = Color.Navy;
            this.opr_no.Location = new Point(703, 10);
            this.opr_no.Name = "opr_no";
            this.opr_no.TabIndex = 96;
            this.opr_no.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label4.Location = new Point(1195, 19);
            this.label4.Name = "label4";
            this.label4.TabIndex = 112;
            this.label4.Text = "التاريخ :";
            // 
            // operationDate
            // 
            this.operationDate.Font = new Font("Tahoma", 10F);
            this.operationDate.Format = DateTimePickerFormat.Custom;
            this.operationDate.CustomFormat = "dd/MM/yyyy";
            this.operationDate.Location = new Point(1045, 15);
            this.operationDate.Name = "operationDate";
            this.operationDate.Size = new Size(145, 28);
            this.operationDate.TabIndex = 113;
            // 
            // OperationStatus
            // 
            this.OperationStatus.BackColor = Color.White;
            this.OperationStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.OperationStatus.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.OperationStatus.FormattingEnabled = true;
            this.OperationStatus.Items.AddRange(new object[] {
            "مفتوحة",
            "معتمدة",
            "ملغاة",
            "مرتجعة"});
            this.OperationStatus.Location = new Point(835, 15);
            this.OperationStatus.Name = "OperationStatus";
            this.OperationStatus.Size = new Size(145, 30);
            this.OperationStatus.TabIndex = 115;
            this.OperationStatus.SelectedIndexChanged += new EventHandler(this.OperationStatus_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label30.Location = new Point(985, 19);
            this.label30.Name = "label30";
            this.label30.TabIndex = 114;
            this.label30.Text = "الحالة :";
            // 
            // All_Status
            // 
            this.All_Status.AutoSize = true;
            this.All_Status.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.All_Status.ForeColor = Color.Red;
            this.All_Status.Location = new Point(725, 19);
            this.All_Status.Name = "All_Status";
            this.All_Status.TabIndex = 116;
            this.All_Status.Text = "جميع الحالات";
            this.All_Status.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label31.Location = new Point(95, 60);
            this.label31.Name = "label31";
            this.label31.TabIndex = 122;
            this.label31.Text = "العدد :";
            // 
            // RowCount
            // 
            this.RowCount.AutoSize = true;
            this.RowCount.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.RowCount.ForeColor = Color.Navy;
            this.RowCount.Location = new Point(20, 60);
            this.RowCount.Name = "RowCount";
            this.RowCount.TabIndex = 123;
            this.RowCount.Text = "0";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label43.Location = new Point(620, 19);
            this.label43.Name = "label43";
            this.label43.TabIndex = 117;
            this.label43.Text = "طريقة الدفع :";
            // 
            // typeList
            // 
            this.typeList.BackColor = Color.White;
            this.typeList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.typeList.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.typeList.FormattingEnabled = true;
            this.typeList.Items.AddRange(new object[] {
            "الكل",
            "نقد",
            "حساب"});
            this.typeList.Location = new Point(500, 15);
            this.typeList.Name = "typeList";
            this.typeList.Size = new Size(115, 30);
            this.typeList.TabIndex = 118;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label44.Location = new Point(405, 19);
            this.label44.Name = "label44";
            this.label44.TabIndex = 119;
            this.label44.Text = "نوع العملية :";
            // 
            // TransTypeList
            // 
            this.TransTypeList.BackColor = Color.White;
            this.TransTypeList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TransTypeList.Font = new Font("Arial", 11F, FontStyle.Bold);
            this.TransTypeList.FormattingEnabled = true;
            this.TransTypeList.Items.AddRange(new object[] {
            "الكل",
            "بيع",
            "شراء"});
            this.TransTypeList.Location = new Point(285, 15);
            this.TransTypeList.Name = "TransTypeList";
            this.TransTypeList.Size = new Size(115, 30);
            this.TransTypeList.TabIndex = 120;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label45.Location = new Point(828, 10);
            this.label45.Name = "label45";
            this.label45.TabIndex = 95;
            this.label45.Text = "رقم العملية :";
            // 
            // transDateLB
            // 
            this.transDateLB.AutoSize = true;
            this.transDateLB.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.transDateLB.ForeColor = Color.Navy;
            this.transDateLB.Location = new Point(239, 10);
            this.transDateLB.Name = "transDateLB";
            this.transDateLB.TabIndex = 100;
            this.transDateLB.Text = "";
            // 
            // fromCurrName
            // 
            this.fromCurrName.AutoSize = true;
            this.fromCurrName.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.fromCurrName.ForeColor = Color.Navy;
            this.fromCurrName.Location = new Point(471, 42);
            this.fromCurrName.Name = "fromCurrName";
            this.fromCurrName.TabIndex = 106;
            this.fromCurrName.Text = "";
            // 
            // toCurrNameLB
            // 
            this.toCurrNameLB.AutoSize = true;
            this.toCurrNameLB.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.toCurrNameLB.ForeColor = Color.Navy;
            this.toCurrNameLB.Location = new Point(239, 42);
            this.toCurrNameLB.Name = "toCurrNameLB";
            this.toCurrNameLB.TabIndex = 108;
            this.toCurrNameLB.Text = "";
            // 
            // stCode
            // 
            this.stCode.AutoSize = true;
            this.stCode.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.stCode.Location = new Point(5, 74);
            this.stCode.Name = "stCode";
            this.stCode.TabIndex = 109;
            this.stCode.Text = "";
            this.stCode.Visible = false;
            // 
            // statusDesc
            // 
            this.statusDesc.AutoSize = true;
            this.statusDesc.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.statusDesc.ForeColor = Color.Navy;
            this.statusDesc.Location = new Point(471, 10);
            this.statusDesc.Name = "statusDesc";
            this.statusDesc.TabIndex = 98;
            this.statusDesc.Text = "";
            // 
            // userBranch
            // 
            this.userBranch.AutoSize = true;
            this.userBranch.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.userBranch.ForeColor = Color.Navy;
            this.userBranch.Location = new Point(703, 42);
            this.userBranch.Name = "userBranch";
            this.userBranch.TabIndex = 104;
            this.userBranch.Text = "";
            // 
            // execUser
            // 
            this.execUser.AutoSize = true;
            this.execUser.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.execUser.ForeColor = Color.Navy;
            this.execUser.Location = new Point(7, 10);
            this.execUser.Name = "execUser";
            this.execUser.TabIndex = 102;
            this.execUser.Text = "";
            // 
            // button_return
            // 
            this.button_return.BackColor = Color.White;
            this.button_return.Enabled = false;
            this.button_return.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_return.FlatStyle = FlatStyle.Flat;
            this.button_return.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.button_return.Image = FendaTec.Properties.Resources.undo__1_;
            this.button_return.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_return.Location = new Point(642, 7);
            this.button_return.Name = "button_return";
            this.button_return.Size = new Size(100, 45);
            this.button_return.TabIndex = 9;
            this.button_return.Text = "ارجاع";
            this.button_return.TextAlign = ContentAlignment.MiddleRight;
            this.button_return.UseVisualStyleBackColor = false;
            this.button_return.Click += new EventHandler(this.button_return_Click);
            // 
            // button_resend
            // 
            this.button_resend.BackColor = Color.White;
            this.button_resend.Enabled = false;
            this.button_resend.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.button_resend.FlatStyle = FlatStyle.Flat;
            this.button_resend.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.button_resend.Image = FendaTec.Properties.Resources.refresh__6_;
            this.button_resend.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_resend.Location = new Point(535, 7);
            this.button_resend.Name = "button_resend";
            this.button_resend.Size = new Size(100, 45);
            this.button_resend.TabIndex = 10;
            this.button_resend.Text = "اعادة ارسال";
            this.button_resend.TextAlign = ContentAlignment.MiddleRight;
            this.button_resend.UseVisualStyleBackColor = false;
            this.button_resend.Click += new EventHandler(this.button_resend_Click);
            // 
            // fromCustId
            // 
            this.fromCustId.AutoSize = true;
            this.fromCustId.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.fromCustId.Location = new Point(5, 52);
            this.fromCustId.Name = "fromCustId";
            this.fromCustId.TabIndex = 87;
            this.fromCustId.Text = "";
            this.fromCustId.Visible = false;
            // 
            // noteStar
            // 
            this.noteStar.AutoSize = true;
            this.noteStar.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.noteStar.ForeColor = Color.Red;
            this.noteStar.Location = new Point(390, 139);
            this.noteStar.Name = "noteStar";
            this.noteStar.TabIndex = 64;
            this.noteStar.Text = "*";
            this.noteStar.Visible = false;
            // 
            // error_notes
            // 
            this.error_notes.AutoSize = true;
            this.error_notes.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.error_notes.ForeColor = Color.Red;
            this.error_notes.Location = new Point(340, 385);
            this.error_notes.Name = "error_notes";
            this.error_notes.TabIndex = 94;
            this.error_notes.Text = "";
            // 
            // clearData
            // 
            this.clearData.BackColor = Color.White;
            this.clearData.Enabled = false;
            this.clearData.FlatAppearance.BorderColor = Color.FromArgb(224, 224, 224);
            this.clearData.FlatStyle = FlatStyle.Flat;
            this.clearData.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            this.clearData.Image = FendaTec.Properties.Resources.cancel;
            this.clearData.ImageAlign = ContentAlignment.MiddleLeft;
            this.clearData.Location = new Point(5, 32);
            this.clearData.Name = "clearData";
            this.clearData.Size = new Size(90, 40);
            this.clearData.TabIndex = 81;
            this.clearData.Text = "مسح";
            this.clearData.TextAlign = ContentAlignment.MiddleRight;
            this.clearData.UseVisualStyleBackColor = false;
            this.clearData.Click += new EventHandler(this.clearData_Click);
            // 
            // TR_CODE
            // 
            this.TR_CODE.DataPropertyName = "TR_CODE";
            this.TR_CODE.HeaderText = "رقم الحركة";
            this.TR_CODE.Name = "TR_CODE";
            this.TR_CODE.ReadOnly = true;
            // 
            // CREATE_USER
            // 
            this.CREATE_USER.DataPropertyName = "CREATE_USER";
            this.CREATE_USER.HeaderText = "CREATE_USER";
            this.CREATE_USER.Name = "CREATE_USER";
            this.CREATE_USER.ReadOnly = true;
            this.CREATE_USER.Visible = false;
            // 
            // TRANS_DATE
            // 
            this.TRANS_DATE.DataPropertyName = "TRANS_DATE";
            this.TRANS_DATE.HeaderText = "تاريخ الحركة";
            this.TRANS_DATE.Name = "TRANS_DATE";
            this.TRANS_DATE.ReadOnly = true;
            this.TRANS_DATE.Width = 150;
            // 
            // TRANS_TYPE
            // 
            this.TRANS_TYPE.DataPropertyName = "TRANS_TYPE";
            this.TRANS_TYPE.HeaderText = "نوع الحركة";
            this.TRANS_TYPE.Name = "TRANS_TYPE";
            this.TRANS_TYPE.ReadOnly = true;
            // 
            // from_CUR_NAME
            // 
            this.from_CUR_NAME.DataPropertyName = "from_CUR_NAME";
            this.from_CUR_NAME.HeaderText = "من عملة";
            this.from_CUR_NAME.Name = "from_CUR_NAME";
            this.from_CUR_NAME.ReadOnly = true;
            // 
            // CASHE_AMOUNT
            // 
            this.CASHE_AMOUNT.DataPropertyName = "CASHE_AMOUNT";
            this.CASHE_AMOUNT.HeaderText = "مبلغ القبض";
            this.CASHE_AMOUNT.Name = "CASHE_AMOUNT";
            this.CASHE_AMOUNT.ReadOnly = true;
            // 
            // PAY_TYPE
            // 
            this.PAY_TYPE.DataPropertyName = "PAY_TYPE";
            this.PAY_TYPE.HeaderText = "طريقة القبض";
            this.PAY_TYPE.Name = "PAY_TYPE";
            this.PAY_TYPE.ReadOnly = true;
            // 
            // PAID_TYPE
            // 
            this.PAID_TYPE.DataPropertyName = "PAID_TYPE";
            this.PAID_TYPE.HeaderText = "طريقة الدفع";
            this.PAID_TYPE.Name = "PAID_TYPE";
            this.PAID_TYPE.ReadOnly = true;
            // 
            // to_CUR_NAME
            // 
            this.to_CUR_NAME.DataPropertyName = "to_CUR_NAME";
            this.to_CUR_NAME.HeaderText = "الى عملة";
            this.to_CUR_NAME.Name = "to_CUR_NAME";
            this.to_CUR_NAME.ReadOnly = true;
            // 
            // cross_AMOUNT
            // 
            this.cross_AMOUNT.DataPropertyName = "cross_AMOUNT";
            this.cross_AMOUNT.HeaderText = "مبلغ الدفع";
            this.cross_AMOUNT.Name = "cross_AMOUNT";
            this.cross_AMOUNT.ReadOnly = true;
            // 
            // EXCH_RATE
            // 
            this.EXCH_RATE.DataPropertyName = "EXCH_RATE";
            this.EXCH_RATE.HeaderText = "سعر الصرف";
            this.EXCH_RATE.Name = "EXCH_RATE";
            this.EXCH_RATE.ReadOnly = true;
            // 
            // CLIENT_NAME
            // 
            this.CLIENT_NAME.DataPropertyName = "CLIENT_NAME";
            this.CLIENT_NAME.HeaderText = "اسم العميل";
            this.CLIENT_NAME.Name = "CLIENT_NAME";
            this.CLIENT_NAME.ReadOnly = true;
            this.CLIENT_NAME.Width = 300;
            // 
            // MOBILE
            // 
            this.MOBILE.DataPropertyName = "MOBILE";
            this.MOBILE.HeaderText = "رقم الموبايل";
            this.MOBILE.Name = "MOBILE";
            this.MOBILE.ReadOnly = true;
            this.MOBILE.Width = 150;
            // 
            // ST_DESC
            // 
            this.ST_DESC.DataPropertyName = "ST_DESC";
            this.ST_DESC.HeaderText = "الحالة";
            this.ST_DESC.Name = "ST_DESC";
            this.ST_DESC.ReadOnly = true;
            // 
            // FROMACCNO
            // 
            this.FROMACCNO.DataPropertyName = "FROMACCNO";
            this.FROMACCNO.HeaderText = "FROMACC";
            this.FROMACCNO.Name = "FROMACCNO";
            this.FROMACCNO.ReadOnly = true;
            this.FROMACCNO.Visible = false;
            // 
            // TOACCNO
            // 
            this.TOACCNO.DataPropertyName = "TOACCNO";
            this.TOACCNO.HeaderText = "TOACCNO";
            this.TOACCNO.Name = "TOACCNO";
            this.TOACCNO.ReadOnly = true;
            this.TOACCNO.Visible = false;
            // 
            // FROM_ACC_NAME
            // 
            this.FROM_ACC_NAME.DataPropertyName = "FROM_ACC_NAME";
            this.FROM_ACC_NAME.HeaderText = "FROM_ACC_NAME";
            this.FROM_ACC_NAME.Name = "FROM_ACC_NAME";
            this.FROM_ACC_NAME.ReadOnly = true;
            this.FROM_ACC_NAME.Visible = false;
            // 
            // TO_ACC_NAME
            // 
            this.TO_ACC_NAME.DataPropertyName = "TO_ACC_NAME";
            this.TO_ACC_NAME.HeaderText = "TO_ACC_NAME";
            this.TO_ACC_NAME.Name = "TO_ACC_NAME";
            this.TO_ACC_NAME.ReadOnly = true;
            // 
            // NOTE
            // 
            this.NOTE.DataPropertyName = "NOTE";
            this.NOTE.HeaderText = "ملاحظة";
            this.NOTE.Name = "NOTE";
            this.NOTE.ReadOnly = true;
            this.NOTE.Width = 200;
            // 
            // USER_NAME
            // 
            this.USER_NAME.DataPropertyName = "USER_NAME";
            this.USER_NAME.HeaderText = "المستخدم المنفذ";
            this.USER_NAME.Name = "USER_NAME";
            this.USER_NAME.ReadOnly = true;
            this.USER_NAME.Width = 130;
            // 
            // ARABIC_BRA_NAME
            // 
            this.ARABIC_BRA_NAME.DataPropertyName = "ARABIC_BRA_NAME";
            this.ARABIC_BRA_NAME.HeaderText = "الفرع";
            this.ARABIC_BRA_NAME.Name = "ARABIC_BRA_NAME";
            this.ARABIC_BRA_NAME.ReadOnly = true;
            this.ARABIC_BRA_NAME.Width = 130;
            // 
            // TRANS_BASE_AMT
            // 
            this.TRANS_BASE_AMT.DataPropertyName = "TRANS_BASE_AMT";
            this.TRANS_BASE_AMT.HeaderText = "مبلغ القبض بالمعادل";
            this.TRANS_BASE_AMT.Name = "TRANS_BASE_AMT";
            this.TRANS_BASE_AMT.ReadOnly = true;
            this.TRANS_BASE_AMT.Visible = false;
            // 
            // TO_CURR_CODE
            // 
            this.TO_CURR_CODE.DataPropertyName = "TO_CURR_CODE";
            this.TO_CURR_CODE.HeaderText = "TO_CURR_CODE";
            this.TO_CURR_CODE.Name = "TO_CURR_CODE";
            this.TO_CURR_CODE.ReadOnly = true;
            this.TO_CURR_CODE.Visible = false;
            // 
            // CROSS_BASE_AMT
            // 
            this.CROSS_BASE_AMT.DataPropertyName = "CROSS_BASE_AMT";
            this.CROSS_BASE_AMT.HeaderText = "مبلغ الدفع بالمعادل";
            this.CROSS_BASE_AMT.Name = "CROSS_BASE_AMT";
            this.CROSS_BASE_AMT.ReadOnly = true;
            this.CROSS_BASE_AMT.Visible = false;
            // 
            // STATUS
            // 
            this.STATUS.DataPropertyName = "STATUS";
            this.STATUS.HeaderText = "STATUS";
            this.STATUS.Name = "STATUS";
            this.STATUS.ReadOnly = true;
            this.STATUS.Visible = false;
            // 
            // FROM_CURR_CODE
            // 
            this.FROM_CURR_CODE.DataPropertyName = "FROM_CURR_CODE";
            this.FROM_CURR_CODE.HeaderText = "FROM_CURR_CODE";
            this.FROM_CURR_CODE.Name = "FROM_CURR_CODE";
            this.FROM_CURR_CODE.ReadOnly = true;
            this.FROM_CURR_CODE.Visible = false;
            // 
            // NATIONALITY
            // 
            this.NATIONALITY.DataPropertyName = "NATIONALITY";
            this.NATIONALITY.HeaderText = "NATIONALITY";
            this.NATIONALITY.Name = "NATIONALITY";
            this.NATIONALITY.ReadOnly = true;
            this.NATIONALITY.Visible = false;
            // 
            // ID_TYPE
            // 
            this.ID_TYPE.DataPropertyName = "ID_TYPE";
            this.ID_TYPE.HeaderText = "ID_TYPE";
            this.ID_TYPE.Name = "ID_TYPE";
            this.ID_TYPE.ReadOnly = true;
            this.ID_TYPE.Visible = false;
            // 
            // ID_NUMBER
            // 
            this.ID_NUMBER.DataPropertyName = "ID_NUMBER";
            this.ID_NUMBER.HeaderText = "ID_NUMBER";
            this.ID_NUMBER.Name = "ID_NUMBER";
            this.ID_NUMBER.ReadOnly = true;
            this.ID_NUMBER.Visible = false;
            // 
            // ISSUE_PLACE
            // 
            this.ISSUE_PLACE.DataPropertyName = "ISSUE_PLACE";
            this.ISSUE_PLACE.HeaderText = "ISSUE_PLACE";
            this.ISSUE_PLACE.Name = "ISSUE_PLACE";
            this.ISSUE_PLACE.ReadOnly = true;
            this.ISSUE_PLACE.Visible = false;
            // 
            // EXP_DATE
            // 
            this.EXP_DATE.DataPropertyName = "EXP_DATE";
            this.EXP_DATE.HeaderText = "EXP_DATE";
            this.EXP_DATE.Name = "EXP_DATE";
            this.EXP_DATE.ReadOnly = true;
            this.EXP_DATE.Visible = false;
            // 
            // RECID_ISSUE_DATE
            // 
            this.RECID_ISSUE_DATE.DataPropertyName = "RECID_ISSUE_DATE";
            this.RECID_ISSUE_DATE.HeaderText = "RECID_ISSUE_DATE";
            this.RECID_ISSUE_DATE.Name = "RECID_ISSUE_DATE";
            this.RECID_ISSUE_DATE.ReadOnly = true;
            this.RECID_ISSUE_DATE.Visible = false;
            // 
            // userId
            // 
            this.userId.AutoSize = true;
            this.userId.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.userId.Location = new Point(60, 74);
            this.userId.Name = "userId";
            this.userId.TabIndex = 110;
            this.userId.Text = "";
            this.userId.Visible = false;
            // 
            // CURRENCY_CODE
            // 
            this.CURRENCY_CODE.DataPropertyName = "CURRENCY_CODE";
            this.CURRENCY_CODE.HeaderText = "العملة";
            this.CURRENCY_CODE.Name = "CURRENCY_CODE";
            this.CURRENCY_CODE.ReadOnly = true;
            this.CURRENCY_CODE.Width = 80;
            // 
            // DESTINATION_CURRENCY
            // 
            this.DESTINATION_CURRENCY.DataPropertyName = "DESTINATION_CURRENCY";
            this.DESTINATION_CURRENCY.HeaderText = "مقابل";
            this.DESTINATION_CURRENCY.Name = "DESTINATION_CURRENCY";
            this.DESTINATION_CURRENCY.ReadOnly = true;
            this.DESTINATION_CURRENCY.Width = 80;
            // 
            // BRATE
            // 
            this.BRATE.DataPropertyName = "BRATE";
            this.BRATE.HeaderText = "شراء";
            this.BRATE.Name = "BRATE";
            this.BRATE.ReadOnly = true;
            this.BRATE.Width = 80;
            // 
            // SRATE
            // 
            this.SRATE.DataPropertyName = "SRATE";
            this.SRATE.HeaderText = "بيع";
            this.SRATE.Name = "SRATE";
            this.SRATE.ReadOnly = true;
            this.SRATE.Width = 80;
            // 
            // accName2
            // 
            this.accName2.BackColor = Color.White;
            this.accName2.Font = new Font("Tahoma", 11F);
            this.accName2.Location = new Point(100, 48);
            this.accName2.Name = "accName2";
            this.accName2.ReadOnly = true;
            this.accName2.Size = new Size(290, 30);
            this.accName2.TabIndex = 92;
            // 
            // accName
            // 
            this.accName.BackColor = Color.White;
            this.accName.Font = new Font("Tahoma", 11F);
            this.accName.Location = new Point(100, 48);
            this.accName.Name = "accName";
            this.accName.ReadOnly = true;
            this.accName.Size = new Size(290, 30);
            this.accName.TabIndex = 86;
            // 
            // Form_Buying_currencies
            // 
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1287, 740);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form_Buying_currencies";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "بيع وشراء العملات";
            this.Load += new System.EventHandler(this.Form_Buying_currencies_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Curnce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel_ToAccount.ResumeLayout(false);
            this.panel_ToAccount.PerformLayout();
            this.panel_FromAccount.ResumeLayout(false);
            this.panel_FromAccount.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.paidType.ResumeLayout(false);
            this.paidType.PerformLayout();
            this.TransType.ResumeLayout(false);
            this.TransType.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
