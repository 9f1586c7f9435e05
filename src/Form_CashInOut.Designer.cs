namespace FendaTec
{
    partial class Form_CashInOut
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.amount2Word = new System.Windows.Forms.Label();
            this.refNo = new System.Windows.Forms.TextBox();
            this.attachNo = new System.Windows.Forms.TextBox();
            this.creditNote = new System.Windows.Forms.TextBox();
            this.rate2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.depitNote = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.EquAmount2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.amount2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CashInNote = new System.Windows.Forms.RichTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cashInName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.clientMobile = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.amountWord = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.EquAmount = new System.Windows.Forms.TextBox();
            this.exchRate = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.amount = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.execUser = new System.Windows.Forms.Label();
            this.type_id = new System.Windows.Forms.Label();
            this.type_name = new System.Windows.Forms.Label();
            this.status = new System.Windows.Forms.Label();
            this.operaTime = new System.Windows.Forms.Label();
            this.operaDate = new System.Windows.Forms.Label();
            this.opr_no = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.balance = new System.Windows.Forms.Label();
            this.button_Reports = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.accName2 = new System.Windows.Forms.TextBox();
            this.accName = new System.Windows.Forms.TextBox();
            this.notes2 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.SignMatching = new System.Windows.Forms.Button();
            this.searchToAccount = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.toAccount = new System.Windows.Forms.Label();
            this.toAcc = new System.Windows.Forms.TextBox();
            this.OperationType = new System.Windows.Forms.ComboBox();
            this.searchFromAccount = new System.Windows.Forms.Button();
            this.fromAcc = new System.Windows.Forms.TextBox();
            this.fromAccount = new System.Windows.Forms.Label();
            this.accBalance2 = new System.Windows.Forms.Label();
            this.accBalance = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ShowGridView = new System.Windows.Forms.DataGridView();
            this.TRA_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRA_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRA_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OPER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FROM_ACCOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SUM_TRA_ACCOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FROM_CURRENCY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EQU_SUM_TRA_ACCOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EXCHANGE_PRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TO_ACCOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OTHER_SUM_TRA_ACCOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TO_CURRENCY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OTHER_EQU_SUM_TRA_ACCOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OTHER_EXCHANGE_PRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.USER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FROM_ACC_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TO_ACC_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUST_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CASH_NOTES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRA_TYPE_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CREDIT_REMARKS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DEBIT_REMARKS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ATTACH_NUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INVOICE_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRA_ID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRA_TRA_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CYCLE_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLAG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MOBILE_NUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operationDate = new System.Windows.Forms.DateTimePicker();
            this.button_RoolBack = new System.Windows.Forms.Button();
            this.OperationType1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.All_Oper = new System.Windows.Forms.CheckBox();
            this.button_new = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.RowCount = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.button_Exit = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Print = new System.Windows.Forms.Button();
            this.button_Update = new System.Windows.Forms.Button();
            this.button_resave = new System.Windows.Forms.Button();
            this.button_approve = new System.Windows.Forms.Button();
            this.button_cancle = new System.Windows.Forms.Button();
            this.TRA_ID1_LB = new System.Windows.Forms.Label();
            this.TRA_TRA_ID_LB = new System.Windows.Forms.Label();
            this.CYCLE_NO_LB = new System.Windows.Forms.Label();
            this.custNo = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // amount2Word
            // 
            this.amount2Word.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.amount2Word.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.amount2Word.Location = new System.Drawing.Point(2, 23);
            this.amount2Word.Name = "amount2Word";
            this.amount2Word.Size = new System.Drawing.Size(193, 28);
            this.amount2Word.TabIndex = 446;
            // 
            // refNo
            // 
            this.refNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refNo.BackColor = System.Drawing.Color.White;
            this.refNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.refNo.Location = new System.Drawing.Point(191, 132);
            this.refNo.Name = "refNo";
            this.refNo.ReadOnly = true;
            this.refNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.refNo.Size = new System.Drawing.Size(107, 25);
            this.refNo.TabIndex = 3;
            this.refNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // attachNo
            // 
            this.attachNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.attachNo.BackColor = System.Drawing.Color.White;
            this.attachNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.attachNo.Location = new System.Drawing.Point(3, 132);
            this.attachNo.Name = "attachNo";
            this.attachNo.ReadOnly = true;
            this.attachNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.attachNo.Size = new System.Drawing.Size(98, 25);
            this.attachNo.TabIndex = 4;
            this.attachNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // creditNote
            // 
            this.creditNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.creditNote.BackColor = System.Drawing.Color.White;
            this.creditNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.creditNote.Location = new System.Drawing.Point(3, 105);
            this.creditNote.Name = "creditNote";
            this.creditNote.ReadOnly = true;
            this.creditNote.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.creditNote.Size = new System.Drawing.Size(296, 25);
            this.creditNote.TabIndex = 2;
            this.creditNote.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rate2
            // 
            this.rate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rate2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.rate2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.rate2.Location = new System.Drawing.Point(-2, 52);
            this.rate2.Name = "rate2";
            this.rate2.Size = new System.Drawing.Size(90, 20);
            this.rate2.TabIndex = 444;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.amount2Word);
            this.panel1.Controls.Add(this.refNo);
            this.panel1.Controls.Add(this.attachNo);
            this.panel1.Controls.Add(this.creditNote);
            this.panel1.Controls.Add(this.rate2);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.depitNote);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.EquAmount2);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.amount2);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Location = new System.Drawing.Point(542, 198);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(398, 165);
            this.panel1.TabIndex = 476;
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label29.Location = new System.Drawing.Point(301, 133);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(71, 18);
            this.label29.TabIndex = 441;
            this.label29.Text = "رقم المرجع :";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(302, 30);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 18);
            this.label22.TabIndex = 443;
            this.label22.Text = "المبلــــــــغ :";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(106, 136);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(82, 18);
            this.label26.TabIndex = 441;
            this.label26.Text = "عدد المرفقات :";
            // 
            // depitNote
            // 
            this.depitNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.depitNote.BackColor = System.Drawing.Color.White;
            this.depitNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.depitNote.Location = new System.Drawing.Point(3, 78);
            this.depitNote.Name = "depitNote";
            this.depitNote.ReadOnly = true;
            this.depitNote.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.depitNote.Size = new System.Drawing.Size(296, 25);
            this.depitNote.TabIndex = 1;
            this.depitNote.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(302, 107);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(93, 18);
            this.label25.TabIndex = 441;
            this.label25.Text = "ملاحظات الدائن :";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(302, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 18);
            this.label8.TabIndex = 441;
            this.label8.Text = "ملاحظات المدين :";
            // 
            // EquAmount2
            // 
            this.EquAmount2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EquAmount2.BackColor = System.Drawing.Color.White;
            this.EquAmount2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EquAmount2.Location = new System.Drawing.Point(173, 52);
            this.EquAmount2.Name = "EquAmount2";
            this.EquAmount2.ReadOnly = true;
            this.EquAmount2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.EquAmount2.Size = new System.Drawing.Size(126, 25);
            this.EquAmount2.TabIndex = 440;
            this.EquAmount2.TabStop = false;
            this.EquAmount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(302, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 18);
            this.label10.TabIndex = 439;
            this.label10.Text = "المبلغ بالمعادل :";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(381, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(16, 17);
            this.label11.TabIndex = 438;
            this.label11.Text = "*";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(91, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 18);
            this.label14.TabIndex = 437;
            this.label14.Text = "سعر الصرف :";
            // 
            // amount2
            // 
            this.amount2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.amount2.BackColor = System.Drawing.Color.White;
            this.amount2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.amount2.Location = new System.Drawing.Point(197, 25);
            this.amount2.Name = "amount2";
            this.amount2.ReadOnly = true;
            this.amount2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.amount2.Size = new System.Drawing.Size(102, 25);
            this.amount2.TabIndex = 0;
            this.amount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.amount2.TextChanged += new System.EventHandler(this.amount2_TextChanged);
            this.amount2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.amount2_KeyPress);
            this.amount2.Leave += new System.EventHandler(this.amount2_Leave);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(273, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0, 18);
            this.label15.TabIndex = 436;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label17.Dock = System.Windows.Forms.DockStyle.Top;
            this.label17.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(396, 22);
            this.label17.TabIndex = 9;
            this.label17.Text = "بيانات الطرف الثاني";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(343, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 18);
            this.label6.TabIndex = 431;
            this.label6.Text = "المبلغ بالمعادل :";
            // 
            // CashInNote
            // 
            this.CashInNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CashInNote.Location = new System.Drawing.Point(187, 118);
            this.CashInNote.Name = "CashInNote";
            this.CashInNote.Size = new System.Drawing.Size(152, 37);
            this.CashInNote.TabIndex = 2;
            this.CashInNote.Text = "";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(343, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 18);
            this.label3.TabIndex = 435;
            this.label3.Text = "البيان :";
            // 
            // cashInName
            // 
            this.cashInName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cashInName.BackColor = System.Drawing.Color.White;
            this.cashInName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cashInName.Location = new System.Drawing.Point(45, 89);
            this.cashInName.Name = "cashInName";
            this.cashInName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cashInName.Size = new System.Drawing.Size(292, 25);
            this.cashInName.TabIndex = 1;
            this.cashInName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(342, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 18);
            this.label1.TabIndex = 433;
            this.label1.Text = "اسم العميل :";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(411, 118);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(16, 17);
            this.label19.TabIndex = 439;
            this.label19.Text = "*";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.clientMobile);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Controls.Add(this.amountWord);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.CashInNote);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.cashInName);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.EquAmount);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.exchRate);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.amount);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Location = new System.Drawing.Point(102, 198);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(434, 165);
            this.panel4.TabIndex = 475;
            // 
            // clientMobile
            // 
            this.clientMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clientMobile.BackColor = System.Drawing.Color.White;
            this.clientMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clientMobile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.clientMobile.Location = new System.Drawing.Point(4, 120);
            this.clientMobile.Margin = new System.Windows.Forms.Padding(4);
            this.clientMobile.Name = "clientMobile";
            this.clientMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.clientMobile.Size = new System.Drawing.Size(104, 25);
            this.clientMobile.TabIndex = 3;
            this.clientMobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.clientMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.clientMobile_KeyPress);
            this.clientMobile.Leave += new System.EventHandler(this.clientMobile_Leave);
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(111, 121);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(72, 18);
            this.label23.TabIndex = 441;
            this.label23.Text = "رقم التلفون :";
            // 
            // amountWord
            // 
            this.amountWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.amountWord.Font = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Bold);
            this.amountWord.Location = new System.Drawing.Point(35, 24);
            this.amountWord.Name = "amountWord";
            this.amountWord.Size = new System.Drawing.Size(188, 32);
            this.amountWord.TabIndex = 440;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(411, 92);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(16, 17);
            this.label18.TabIndex = 438;
            this.label18.Text = "*";
            // 
            // EquAmount
            // 
            this.EquAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EquAmount.BackColor = System.Drawing.Color.White;
            this.EquAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EquAmount.Location = new System.Drawing.Point(195, 58);
            this.EquAmount.Name = "EquAmount";
            this.EquAmount.ReadOnly = true;
            this.EquAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.EquAmount.Size = new System.Drawing.Size(143, 25);
            this.EquAmount.TabIndex = 4;
            this.EquAmount.TabStop = false;
            this.EquAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // exchRate
            // 
            this.exchRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exchRate.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.exchRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.exchRate.Location = new System.Drawing.Point(45, 58);
            this.exchRate.Name = "exchRate";
            this.exchRate.Size = new System.Drawing.Size(61, 20);
            this.exchRate.TabIndex = 430;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(413, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(16, 17);
            this.label16.TabIndex = 309;
            this.label16.Text = "*";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(107, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 18);
            this.label2.TabIndex = 300;
            this.label2.Text = "سعر الصرف :";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(432, 22);
            this.label4.TabIndex = 9;
            this.label4.Text = "بيانات الطرف الأول";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // amount
            // 
            this.amount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.amount.BackColor = System.Drawing.Color.White;
            this.amount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.amount.Location = new System.Drawing.Point(225, 27);
            this.amount.Name = "amount";
            this.amount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.amount.Size = new System.Drawing.Size(114, 25);
            this.amount.TabIndex = 0;
            this.amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.amount.TextChanged += new System.EventHandler(this.amount_TextChanged);
            this.amount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.amount_KeyPress);
            this.amount.Leave += new System.EventHandler(this.amount_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(343, 27);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 18);
            this.label7.TabIndex = 7;
            this.label7.Text = "المبلــــــــغ :";
            // 
            // execUser
            // 
            this.execUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.execUser.AutoSize = true;
            this.execUser.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.execUser.ForeColor = System.Drawing.Color.Black;
            this.execUser.Location = new System.Drawing.Point(948, 251);
            this.execUser.Name = "execUser";
            this.execUser.Size = new System.Drawing.Size(0, 26);
            this.execUser.TabIndex = 494;
            this.execUser.Visible = false;
            // 
            // type_id
            // 
            this.type_id.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.type_id.AutoSize = true;
            this.type_id.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.type_id.ForeColor = System.Drawing.Color.Black;
            this.type_id.Location = new System.Drawing.Point(904, 87);
            this.type_id.Name = "type_id";
            this.type_id.Size = new System.Drawing.Size(0, 26);
            this.type_id.TabIndex = 491;
            this.type_id.Visible = false;
            // 
            // type_name
            // 
            this.type_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.type_name.AutoSize = true;
            this.type_name.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.type_name.ForeColor = System.Drawing.Color.Black;
            this.type_name.Location = new System.Drawing.Point(945, 306);
            this.type_name.Name = "type_name";
            this.type_name.Size = new System.Drawing.Size(0, 26);
            this.type_name.TabIndex = 493;
            this.type_name.Visible = false;
            // 
            // status
            // 
            this.status.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.status.AutoSize = true;
            this.status.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.status.ForeColor = System.Drawing.Color.Black;
            this.status.Location = new System.Drawing.Point(904, 122);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(0, 26);
            this.status.TabIndex = 492;
            this.status.Visible = false;
            // 
            // operaTime
            // 
            this.operaTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.operaTime.AutoSize = true;
            this.operaTime.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.operaTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.operaTime.Location = new System.Drawing.Point(300, 12);
            this.operaTime.Name = "operaTime";
            this.operaTime.Size = new System.Drawing.Size(0, 26);
            this.operaTime.TabIndex = 440;
            this.operaTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.operaTime.Visible = false;
            // 
            // operaDate
            // 
            this.operaDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.operaDate.AutoSize = true;
            this.operaDate.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.operaDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.operaDate.Location = new System.Drawing.Point(288, 13);
            this.operaDate.Name = "operaDate";
            this.operaDate.Size = new System.Drawing.Size(0, 26);
            this.operaDate.TabIndex = 438;
            this.operaDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.operaDate.Visible = false;
            // 
            // opr_no
            // 
            this.opr_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.opr_no.AutoSize = true;
            this.opr_no.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.opr_no.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.opr_no.Location = new System.Drawing.Point(87, 16);
            this.opr_no.Name = "opr_no";
            this.opr_no.Size = new System.Drawing.Size(0, 19);
            this.opr_no.TabIndex = 436;
            this.opr_no.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(139, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 19);
            this.label5.TabIndex = 435;
            this.label5.Text = "رقم العملية :";
            // 
            // notes
            // 
            this.notes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.notes.Font = new System.Drawing.Font("Tahoma", 8F);
            this.notes.ForeColor = System.Drawing.Color.Red;
            this.notes.Location = new System.Drawing.Point(114, 42);
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(195, 15);
            this.notes.TabIndex = 434;
            this.notes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.White;
            this.label21.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(44, 61);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(19, 21);
            this.label21.TabIndex = 433;
            this.label21.Text = "*";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.White;
            this.label20.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(480, 64);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(19, 21);
            this.label20.TabIndex = 432;
            this.label20.Text = "*";
            // 
            // balance
            // 
            this.balance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.balance.AutoSize = true;
            this.balance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.balance.Location = new System.Drawing.Point(1049, 147);
            this.balance.Name = "balance";
            this.balance.Size = new System.Drawing.Size(68, 24);
            this.balance.TabIndex = 431;
            this.balance.Text = "الرصيد :";
            // 
            // button_Reports
            // 
            this.button_Reports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Reports.BackColor = System.Drawing.Color.White;
            this.button_Reports.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Reports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Reports.Image = global::FendaTec.Properties.Resources.analytics__2_;
            this.button_Reports.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Reports.Location = new System.Drawing.Point(1, 201);
            this.button_Reports.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Reports.Name = "button_Reports";
            this.button_Reports.Size = new System.Drawing.Size(88, 33);
            this.button_Reports.TabIndex = 485;
            this.button_Reports.Text = "تقـارير";
            this.button_Reports.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Reports.UseVisualStyleBackColor = false;
            this.button_Reports.Click += new System.EventHandler(this.button_Reports_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox2);
            this.panel5.Location = new System.Drawing.Point(102, 44);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(863, 150);
            this.panel5.TabIndex = 474;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.notes2);
            this.groupBox2.Controls.Add(this.accName2);
            this.groupBox2.Controls.Add(this.accName);
            this.groupBox2.Controls.Add(this.operaTime);
            this.groupBox2.Controls.Add(this.operaDate);
            this.groupBox2.Controls.Add(this.opr_no);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.notes);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.SignMatching);
            this.groupBox2.Controls.Add(this.searchToAccount);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.toAccount);
            this.groupBox2.Controls.Add(this.toAcc);
            this.groupBox2.Controls.Add(this.OperationType);
            this.groupBox2.Controls.Add(this.searchFromAccount);
            this.groupBox2.Controls.Add(this.fromAcc);
            this.groupBox2.Controls.Add(this.fromAccount);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(24, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(839, 150);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "بيانات الحساب";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // accName2
            // 
            this.accName2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.accName2.BackColor = System.Drawing.Color.White;
            this.accName2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.accName2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.accName2.Location = new System.Drawing.Point(12, 90);
            this.accName2.Multiline = true;
            this.accName2.Name = "accName2";
            this.accName2.ReadOnly = true;
            this.accName2.Size = new System.Drawing.Size(297, 52);
            this.accName2.TabIndex = 522;
            this.accName2.TabStop = false;
            // 
            // accName
            // 
            this.accName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.accName.BackColor = System.Drawing.Color.White;
            this.accName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.accName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.accName.Location = new System.Drawing.Point(405, 91);
            this.accName.Multiline = true;
            this.accName.Name = "accName";
            this.accName.ReadOnly = true;
            this.accName.Size = new System.Drawing.Size(346, 52);
            this.accName.TabIndex = 522;
            this.accName.TabStop = false;
            // 
            // notes2
            // 
            this.notes2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.notes2.ForeColor = System.Drawing.Color.Red;
            this.notes2.Location = new System.Drawing.Point(226, 17);
            this.notes2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.notes2.Name = "notes2";
            this.notes2.Size = new System.Drawing.Size(377, 21);
            this.notes2.TabIndex = 521;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label28.Location = new System.Drawing.Point(315, 112);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(77, 18);
            this.label28.TabIndex = 430;
            this.label28.Text = "اسم الحساب :";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(755, 116);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 18);
            this.label12.TabIndex = 424;
            this.label12.Text = "اسم الحساب :";
            // 
            // SignMatching
            // 
            this.SignMatching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SignMatching.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.SignMatching.Enabled = false;
            this.SignMatching.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SignMatching.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.SignMatching.ForeColor = System.Drawing.Color.White;
            this.SignMatching.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SignMatching.Location = new System.Drawing.Point(10, 101);
            this.SignMatching.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SignMatching.Name = "SignMatching";
            this.SignMatching.Size = new System.Drawing.Size(63, 32);
            this.SignMatching.TabIndex = 2;
            this.SignMatching.Text = "التوقيع";
            this.SignMatching.UseVisualStyleBackColor = false;
            this.SignMatching.Click += new System.EventHandler(this.SignMatching_Click);
            this.SignMatching.Leave += new System.EventHandler(this.searchToAccount_Leave);
            // 
            // searchToAccount
            // 
            this.searchToAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchToAccount.BackColor = System.Drawing.Color.White;
            this.searchToAccount.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.searchToAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchToAccount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.searchToAccount.Image = global::FendaTec.Properties.Resources.magnifier;
            this.searchToAccount.Location = new System.Drawing.Point(12, 59);
            this.searchToAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.searchToAccount.Name = "searchToAccount";
            this.searchToAccount.Size = new System.Drawing.Size(28, 27);
            this.searchToAccount.TabIndex = 2;
            this.searchToAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.searchToAccount.UseVisualStyleBackColor = false;
            this.searchToAccount.Click += new System.EventHandler(this.searchToAccount_Click);
            this.searchToAccount.Leave += new System.EventHandler(this.searchToAccount_Leave);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(752, 32);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(84, 19);
            this.label24.TabIndex = 416;
            this.label24.Text = "نوع العملية :";
            // 
            // toAccount
            // 
            this.toAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toAccount.AutoSize = true;
            this.toAccount.Location = new System.Drawing.Point(315, 60);
            this.toAccount.Name = "toAccount";
            this.toAccount.Size = new System.Drawing.Size(76, 19);
            this.toAccount.TabIndex = 402;
            this.toAccount.Text = "الى حساب :";
            // 
            // toAcc
            // 
            this.toAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toAcc.BackColor = System.Drawing.Color.White;
            this.toAcc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toAcc.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.toAcc.Location = new System.Drawing.Point(40, 59);
            this.toAcc.Name = "toAcc";
            this.toAcc.ReadOnly = true;
            this.toAcc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toAcc.Size = new System.Drawing.Size(269, 27);
            this.toAcc.TabIndex = 0;
            this.toAcc.TabStop = false;
            this.toAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // OperationType
            // 
            this.OperationType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OperationType.BackColor = System.Drawing.Color.White;
            this.OperationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OperationType.Enabled = false;
            this.OperationType.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.OperationType.FormattingEnabled = true;
            this.OperationType.Location = new System.Drawing.Point(610, 29);
            this.OperationType.Name = "OperationType";
            this.OperationType.Size = new System.Drawing.Size(141, 27);
            this.OperationType.TabIndex = 0;
            this.OperationType.SelectedIndexChanged += new System.EventHandler(this.OperationType_SelectedIndexChanged);
            // 
            // searchFromAccount
            // 
            this.searchFromAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchFromAccount.BackColor = System.Drawing.Color.White;
            this.searchFromAccount.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.searchFromAccount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchFromAccount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.searchFromAccount.Image = global::FendaTec.Properties.Resources.magnifier;
            this.searchFromAccount.Location = new System.Drawing.Point(448, 60);
            this.searchFromAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.searchFromAccount.Name = "searchFromAccount";
            this.searchFromAccount.Size = new System.Drawing.Size(28, 27);
            this.searchFromAccount.TabIndex = 1;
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
            this.fromAcc.Location = new System.Drawing.Point(476, 60);
            this.fromAcc.Name = "fromAcc";
            this.fromAcc.ReadOnly = true;
            this.fromAcc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromAcc.Size = new System.Drawing.Size(274, 27);
            this.fromAcc.TabIndex = 0;
            this.fromAcc.TabStop = false;
            this.fromAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fromAccount
            // 
            this.fromAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fromAccount.AutoSize = true;
            this.fromAccount.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.fromAccount.Location = new System.Drawing.Point(753, 61);
            this.fromAccount.Name = "fromAccount";
            this.fromAccount.Size = new System.Drawing.Size(75, 19);
            this.fromAccount.TabIndex = 1;
            this.fromAccount.Text = "من حساب :";
            // 
            // accBalance2
            // 
            this.accBalance2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.accBalance2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.accBalance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.accBalance2.Location = new System.Drawing.Point(1044, 176);
            this.accBalance2.Name = "accBalance2";
            this.accBalance2.Size = new System.Drawing.Size(62, 19);
            this.accBalance2.TabIndex = 429;
            this.accBalance2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // accBalance
            // 
            this.accBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.accBalance.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.accBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.accBalance.Location = new System.Drawing.Point(1047, 244);
            this.accBalance.Name = "accBalance";
            this.accBalance.Size = new System.Drawing.Size(59, 19);
            this.accBalance.TabIndex = 427;
            this.accBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.accBalance.Visible = false;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(1049, 220);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 24);
            this.label13.TabIndex = 425;
            this.label13.Text = "الرصيد :";
            this.label13.Visible = false;
            // 
            // ShowGridView
            // 
            this.ShowGridView.AllowUserToAddRows = false;
            this.ShowGridView.AllowUserToDeleteRows = false;
            this.ShowGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.ShowGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ShowGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TRA_ID,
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
            this.FROM_ACC_NO,
            this.TO_ACC_NO,
            this.CUST_NAME,
            this.CASH_NOTES,
            this.TRA_TYPE_ID,
            this.CREDIT_REMARKS,
            this.DEBIT_REMARKS,
            this.ATTACH_NUM,
            this.INVOICE_NO,
            this.TRA_ID1,
            this.TRA_TRA_ID,
            this.CYCLE_NO,
            this.FLAG,
            this.MOBILE_NUM});
            this.ShowGridView.Location = new System.Drawing.Point(2, 400);
            this.ShowGridView.Margin = new System.Windows.Forms.Padding(2);
            this.ShowGridView.Name = "ShowGridView";
            this.ShowGridView.ReadOnly = true;
            this.ShowGridView.RowTemplate.Height = 26;
            this.ShowGridView.Size = new System.Drawing.Size(960, 179);
            this.ShowGridView.TabIndex = 490;
            this.ShowGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ShowGridView_CellDoubleClick);
            this.ShowGridView.Sorted += new System.EventHandler(this.ShowGridView_Sorted);
            // 
            // TRA_ID
            // 
            this.TRA_ID.DataPropertyName = "TRA_ID";
            this.TRA_ID.FillWeight = 133.7002F;
            this.TRA_ID.HeaderText = "رقم العملية";
            this.TRA_ID.Name = "TRA_ID";
            this.TRA_ID.ReadOnly = true;
            this.TRA_ID.Width = 82;
            // 
            // TRA_TIME
            // 
            this.TRA_TIME.DataPropertyName = "TRA_TIME";
            this.TRA_TIME.FillWeight = 128.4911F;
            this.TRA_TIME.HeaderText = "وقت العملية";
            this.TRA_TIME.Name = "TRA_TIME";
            this.TRA_TIME.ReadOnly = true;
            this.TRA_TIME.Width = 78;
            // 
            // TRA_DATE
            // 
            this.TRA_DATE.DataPropertyName = "TRA_DATE";
            this.TRA_DATE.FillWeight = 124.3611F;
            this.TRA_DATE.HeaderText = "التاريخ";
            this.TRA_DATE.Name = "TRA_DATE";
            this.TRA_DATE.ReadOnly = true;
            this.TRA_DATE.Width = 76;
            // 
            // OPER_NAME
            // 
            this.OPER_NAME.DataPropertyName = "OPER_NAME";
            this.OPER_NAME.FillWeight = 119.699F;
            this.OPER_NAME.HeaderText = "نوع العملية";
            this.OPER_NAME.Name = "OPER_NAME";
            this.OPER_NAME.ReadOnly = true;
            this.OPER_NAME.Width = 73;
            // 
            // FROM_ACCOUNT
            // 
            this.FROM_ACCOUNT.DataPropertyName = "FROM_ACCOUNT";
            this.FROM_ACCOUNT.FillWeight = 89.58384F;
            this.FROM_ACCOUNT.HeaderText = "من حساب";
            this.FROM_ACCOUNT.Name = "FROM_ACCOUNT";
            this.FROM_ACCOUNT.ReadOnly = true;
            this.FROM_ACCOUNT.Width = 55;
            // 
            // SUM_TRA_ACCOUNT
            // 
            this.SUM_TRA_ACCOUNT.DataPropertyName = "SUM_TRA_ACCOUNT";
            this.SUM_TRA_ACCOUNT.FillWeight = 89.34929F;
            this.SUM_TRA_ACCOUNT.HeaderText = "المبلغ";
            this.SUM_TRA_ACCOUNT.Name = "SUM_TRA_ACCOUNT";
            this.SUM_TRA_ACCOUNT.ReadOnly = true;
            this.SUM_TRA_ACCOUNT.Width = 55;
            // 
            // FROM_CURRENCY
            // 
            this.FROM_CURRENCY.DataPropertyName = "FROM_CURRENCY";
            this.FROM_CURRENCY.FillWeight = 89.66306F;
            this.FROM_CURRENCY.HeaderText = "العملة";
            this.FROM_CURRENCY.Name = "FROM_CURRENCY";
            this.FROM_CURRENCY.ReadOnly = true;
            this.FROM_CURRENCY.Width = 55;
            // 
            // EQU_SUM_TRA_ACCOUNT
            // 
            this.EQU_SUM_TRA_ACCOUNT.DataPropertyName = "EQU_SUM_TRA_ACCOUNT";
            this.EQU_SUM_TRA_ACCOUNT.FillWeight = 90.50266F;
            this.EQU_SUM_TRA_ACCOUNT.HeaderText = "المبلغ بالمعادل";
            this.EQU_SUM_TRA_ACCOUNT.Name = "EQU_SUM_TRA_ACCOUNT";
            this.EQU_SUM_TRA_ACCOUNT.ReadOnly = true;
            this.EQU_SUM_TRA_ACCOUNT.Width = 55;
            // 
            // EXCHANGE_PRICE
            // 
            this.EXCHANGE_PRICE.DataPropertyName = "EXCHANGE_PRICE";
            this.EXCHANGE_PRICE.FillWeight = 91.85064F;
            this.EXCHANGE_PRICE.HeaderText = "سعر الصرف";
            this.EXCHANGE_PRICE.Name = "EXCHANGE_PRICE";
            this.EXCHANGE_PRICE.ReadOnly = true;
            this.EXCHANGE_PRICE.Width = 56;
            // 
            // TO_ACCOUNT
            // 
            this.TO_ACCOUNT.DataPropertyName = "TO_ACCOUNT";
            this.TO_ACCOUNT.FillWeight = 81.9399F;
            this.TO_ACCOUNT.HeaderText = "الى حساب";
            this.TO_ACCOUNT.Name = "TO_ACCOUNT";
            this.TO_ACCOUNT.ReadOnly = true;
            this.TO_ACCOUNT.Width = 50;
            // 
            // OTHER_SUM_TRA_ACCOUNT
            // 
            this.OTHER_SUM_TRA_ACCOUNT.DataPropertyName = "OTHER_SUM_TRA_ACCOUNT";
            this.OTHER_SUM_TRA_ACCOUNT.FillWeight = 84.71522F;
            this.OTHER_SUM_TRA_ACCOUNT.HeaderText = "المبلغ";
            this.OTHER_SUM_TRA_ACCOUNT.Name = "OTHER_SUM_TRA_ACCOUNT";
            this.OTHER_SUM_TRA_ACCOUNT.ReadOnly = true;
            this.OTHER_SUM_TRA_ACCOUNT.Width = 52;
            // 
            // TO_CURRENCY
            // 
            this.TO_CURRENCY.DataPropertyName = "TO_CURRENCY";
            this.TO_CURRENCY.FillWeight = 89.41061F;
            this.TO_CURRENCY.HeaderText = "العملة";
            this.TO_CURRENCY.Name = "TO_CURRENCY";
            this.TO_CURRENCY.ReadOnly = true;
            this.TO_CURRENCY.Width = 55;
            // 
            // OTHER_EQU_SUM_TRA_ACCOUNT
            // 
            this.OTHER_EQU_SUM_TRA_ACCOUNT.DataPropertyName = "OTHER_EQU_SUM_TRA_ACCOUNT";
            this.OTHER_EQU_SUM_TRA_ACCOUNT.FillWeight = 91.50894F;
            this.OTHER_EQU_SUM_TRA_ACCOUNT.HeaderText = "المبلغ  بالمعادل";
            this.OTHER_EQU_SUM_TRA_ACCOUNT.Name = "OTHER_EQU_SUM_TRA_ACCOUNT";
            this.OTHER_EQU_SUM_TRA_ACCOUNT.ReadOnly = true;
            this.OTHER_EQU_SUM_TRA_ACCOUNT.Width = 56;
            // 
            // OTHER_EXCHANGE_PRICE
            // 
            this.OTHER_EXCHANGE_PRICE.DataPropertyName = "OTHER_EXCHANGE_PRICE";
            this.OTHER_EXCHANGE_PRICE.FillWeight = 95.44252F;
            this.OTHER_EXCHANGE_PRICE.HeaderText = "سعر الصرف";
            this.OTHER_EXCHANGE_PRICE.Name = "OTHER_EXCHANGE_PRICE";
            this.OTHER_EXCHANGE_PRICE.ReadOnly = true;
            this.OTHER_EXCHANGE_PRICE.Width = 58;
            // 
            // USER_NAME
            // 
            this.USER_NAME.DataPropertyName = "USER_NAME";
            this.USER_NAME.FillWeight = 99.78189F;
            this.USER_NAME.HeaderText = "المستخدم";
            this.USER_NAME.Name = "USER_NAME";
            this.USER_NAME.ReadOnly = true;
            this.USER_NAME.Width = 61;
            // 
            // FROM_ACC_NO
            // 
            this.FROM_ACC_NO.DataPropertyName = "FROM_ACC_NO";
            this.FROM_ACC_NO.HeaderText = "رقم الحساب 1";
            this.FROM_ACC_NO.Name = "FROM_ACC_NO";
            this.FROM_ACC_NO.ReadOnly = true;
            this.FROM_ACC_NO.Visible = false;
            // 
            // TO_ACC_NO
            // 
            this.TO_ACC_NO.DataPropertyName = "TO_ACC_NO";
            this.TO_ACC_NO.HeaderText = "رقم الحساب2";
            this.TO_ACC_NO.Name = "TO_ACC_NO";
            this.TO_ACC_NO.ReadOnly = true;
            this.TO_ACC_NO.Visible = false;
            // 
            // CUST_NAME
            // 
            this.CUST_NAME.DataPropertyName = "CUST_NAME";
            this.CUST_NAME.HeaderText = "اسم العميل";
            this.CUST_NAME.Name = "CUST_NAME";
            this.CUST_NAME.ReadOnly = true;
            this.CUST_NAME.Visible = false;
            // 
            // CASH_NOTES
            // 
            this.CASH_NOTES.DataPropertyName = "CASH_NOTES";
            this.CASH_NOTES.HeaderText = "البيان";
            this.CASH_NOTES.Name = "CASH_NOTES";
            this.CASH_NOTES.ReadOnly = true;
            this.CASH_NOTES.Visible = false;
            // 
            // TRA_TYPE_ID
            // 
            this.TRA_TYPE_ID.DataPropertyName = "TRA_TYPE_ID";
            this.TRA_TYPE_ID.HeaderText = "النوع";
            this.TRA_TYPE_ID.Name = "TRA_TYPE_ID";
            this.TRA_TYPE_ID.ReadOnly = true;
            this.TRA_TYPE_ID.Visible = false;
            // 
            // CREDIT_REMARKS
            // 
            this.CREDIT_REMARKS.DataPropertyName = "CREDIT_REMARKS";
            this.CREDIT_REMARKS.HeaderText = "CREDIT_REMARKS";
            this.CREDIT_REMARKS.Name = "CREDIT_REMARKS";
            this.CREDIT_REMARKS.ReadOnly = true;
            this.CREDIT_REMARKS.Visible = false;
            // 
            // DEBIT_REMARKS
            // 
            this.DEBIT_REMARKS.DataPropertyName = "DEBIT_REMARKS";
            this.DEBIT_REMARKS.HeaderText = "DEBIT_REMARKS";
            this.DEBIT_REMARKS.Name = "DEBIT_REMARKS";
            this.DEBIT_REMARKS.ReadOnly = true;
            this.DEBIT_REMARKS.Visible = false;
            // 
            // ATTACH_NUM
            // 
            this.ATTACH_NUM.DataPropertyName = "ATTACH_NUM";
            this.ATTACH_NUM.HeaderText = "ATTACH_NUM";
            this.ATTACH_NUM.Name = "ATTACH_NUM";
            this.ATTACH_NUM.ReadOnly = true;
            this.ATTACH_NUM.Visible = false;
            // 
            // INVOICE_NO
            // 
            this.INVOICE_NO.DataPropertyName = "INVOICE_NO";
            this.INVOICE_NO.HeaderText = "INVOICE_NO";
            this.INVOICE_NO.Name = "INVOICE_NO";
            this.INVOICE_NO.ReadOnly = true;
            this.INVOICE_NO.Visible = false;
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
            this.FLAG.ReadOnly = true;
            this.FLAG.Visible = false;
            // 
            // MOBILE_NUM
            // 
            this.MOBILE_NUM.DataPropertyName = "MOBILE_NUM";
            this.MOBILE_NUM.HeaderText = "MOBILE_NUM";
            this.MOBILE_NUM.Name = "MOBILE_NUM";
            this.MOBILE_NUM.ReadOnly = true;
            this.MOBILE_NUM.Visible = false;
            // 
            // operationDate
            // 
            this.operationDate.Font = new System.Drawing.Font("Arial", 8F);
            this.operationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.operationDate.Location = new System.Drawing.Point(156, 369);
            this.operationDate.Margin = new System.Windows.Forms.Padding(2);
            this.operationDate.Name = "operationDate";
            this.operationDate.Size = new System.Drawing.Size(103, 23);
            this.operationDate.TabIndex = 489;
            // 
            // button_RoolBack
            // 
            this.button_RoolBack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_RoolBack.BackColor = System.Drawing.Color.White;
            this.button_RoolBack.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_RoolBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_RoolBack.ForeColor = System.Drawing.Color.Black;
            this.button_RoolBack.Image = global::FendaTec.Properties.Resources.undo1;
            this.button_RoolBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_RoolBack.Location = new System.Drawing.Point(1, 235);
            this.button_RoolBack.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button_RoolBack.Name = "button_RoolBack";
            this.button_RoolBack.Size = new System.Drawing.Size(88, 33);
            this.button_RoolBack.TabIndex = 488;
            this.button_RoolBack.Text = "تراجع";
            this.button_RoolBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_RoolBack.UseVisualStyleBackColor = false;
            this.button_RoolBack.Click += new System.EventHandler(this.button_RoolBack_Click);
            // 
            // OperationType1
            // 
            this.OperationType1.BackColor = System.Drawing.Color.White;
            this.OperationType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OperationType1.Enabled = false;
            this.OperationType1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.OperationType1.FormattingEnabled = true;
            this.OperationType1.Items.AddRange(new object[] {
            "ايداع نقدي",
            "سحب نقدي"});
            this.OperationType1.Location = new System.Drawing.Point(314, 367);
            this.OperationType1.Name = "OperationType1";
            this.OperationType1.Size = new System.Drawing.Size(119, 24);
            this.OperationType1.TabIndex = 486;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(266, 371);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 16);
            this.label9.TabIndex = 487;
            this.label9.Text = "العملية :";
            // 
            // All_Oper
            // 
            this.All_Oper.AutoSize = true;
            this.All_Oper.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.All_Oper.Location = new System.Drawing.Point(438, 371);
            this.All_Oper.Name = "All_Oper";
            this.All_Oper.Size = new System.Drawing.Size(94, 20);
            this.All_Oper.TabIndex = 484;
            this.All_Oper.Text = "جميع العمليات";
            this.All_Oper.UseVisualStyleBackColor = true;
            this.All_Oper.Visible = false;
            // 
            // button_new
            // 
            this.button_new.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_new.BackColor = System.Drawing.Color.White;
            this.button_new.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_new.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_new.Image = global::FendaTec.Properties.Resources.plus__2_;
            this.button_new.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_new.Location = new System.Drawing.Point(0, 3);
            this.button_new.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_new.Name = "button_new";
            this.button_new.Size = new System.Drawing.Size(88, 33);
            this.button_new.TabIndex = 473;
            this.button_new.Text = "جديد";
            this.button_new.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_new.UseVisualStyleBackColor = false;
            this.button_new.Click += new System.EventHandler(this.button_new_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label37.Location = new System.Drawing.Point(104, 371);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(47, 16);
            this.label37.TabIndex = 483;
            this.label37.Text = "التاريخ :";
            // 
            // RowCount
            // 
            this.RowCount.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.RowCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.RowCount.Location = new System.Drawing.Point(676, 370);
            this.RowCount.Name = "RowCount";
            this.RowCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RowCount.Size = new System.Drawing.Size(66, 17);
            this.RowCount.TabIndex = 482;
            this.RowCount.Text = "0";
            this.RowCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label38.Location = new System.Drawing.Point(600, 371);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(74, 16);
            this.label38.TabIndex = 481;
            this.label38.Text = "عدد الحركات :";
            // 
            // button_Exit
            // 
            this.button_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Exit.BackColor = System.Drawing.Color.White;
            this.button_Exit.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Exit.Image = global::FendaTec.Properties.Resources.logout__1_;
            this.button_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Exit.Location = new System.Drawing.Point(1, 268);
            this.button_Exit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(88, 33);
            this.button_Exit.TabIndex = 479;
            this.button_Exit.Text = "خروج";
            this.button_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Exit.UseVisualStyleBackColor = false;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // button_Save
            // 
            this.button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Save.BackColor = System.Drawing.Color.White;
            this.button_Save.Enabled = false;
            this.button_Save.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Save.Image = global::FendaTec.Properties.Resources.floppy_disk__1_;
            this.button_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Save.Location = new System.Drawing.Point(0, 36);
            this.button_Save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(88, 33);
            this.button_Save.TabIndex = 477;
            this.button_Save.Text = "تنفيذ";
            this.button_Save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Save.UseVisualStyleBackColor = false;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Print
            // 
            this.button_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Print.BackColor = System.Drawing.Color.White;
            this.button_Print.Enabled = false;
            this.button_Print.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Print.Image = global::FendaTec.Properties.Resources.printer__3_;
            this.button_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Print.Location = new System.Drawing.Point(1, 169);
            this.button_Print.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(88, 33);
            this.button_Print.TabIndex = 478;
            this.button_Print.Text = "طباعة";
            this.button_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Print.UseVisualStyleBackColor = false;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click_1);
            // 
            // button_Update
            // 
            this.button_Update.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Update.BackColor = System.Drawing.Color.White;
            this.button_Update.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Update.Image = global::FendaTec.Properties.Resources.refresh__6_;
            this.button_Update.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Update.Location = new System.Drawing.Point(1, 301);
            this.button_Update.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new System.Drawing.Size(88, 33);
            this.button_Update.TabIndex = 480;
            this.button_Update.Text = "تحديث";
            this.button_Update.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Update.UseVisualStyleBackColor = false;
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // button_resave
            // 
            this.button_resave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_resave.BackColor = System.Drawing.Color.White;
            this.button_resave.Enabled = false;
            this.button_resave.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_resave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_resave.Image = global::FendaTec.Properties.Resources.edit;
            this.button_resave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_resave.Location = new System.Drawing.Point(1, 70);
            this.button_resave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_resave.Name = "button_resave";
            this.button_resave.Size = new System.Drawing.Size(88, 33);
            this.button_resave.TabIndex = 477;
            this.button_resave.Text = "تعديل";
            this.button_resave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_resave.UseVisualStyleBackColor = false;
            this.button_resave.Click += new System.EventHandler(this.button_resave_Click);
            // 
            // button_approve
            // 
            this.button_approve.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_approve.BackColor = System.Drawing.Color.White;
            this.button_approve.Enabled = false;
            this.button_approve.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_approve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_approve.Image = global::FendaTec.Properties.Resources.check__2_;
            this.button_approve.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_approve.Location = new System.Drawing.Point(1, 103);
            this.button_approve.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_approve.Name = "button_approve";
            this.button_approve.Size = new System.Drawing.Size(88, 33);
            this.button_approve.TabIndex = 477;
            this.button_approve.Text = "تحقيق";
            this.button_approve.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_approve.UseVisualStyleBackColor = false;
            this.button_approve.Click += new System.EventHandler(this.button_approve_Click);
            // 
            // button_cancle
            // 
            this.button_cancle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancle.BackColor = System.Drawing.Color.White;
            this.button_cancle.Enabled = false;
            this.button_cancle.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_cancle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_cancle.Image = global::FendaTec.Properties.Resources.cancel;
            this.button_cancle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cancle.Location = new System.Drawing.Point(1, 136);
            this.button_cancle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_cancle.Name = "button_cancle";
            this.button_cancle.Size = new System.Drawing.Size(88, 33);
            this.button_cancle.TabIndex = 478;
            this.button_cancle.Text = "الغاء";
            this.button_cancle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_cancle.UseVisualStyleBackColor = false;
            this.button_cancle.Click += new System.EventHandler(this.button_cancle_Click);
            // 
            // TRA_ID1_LB
            // 
            this.TRA_ID1_LB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TRA_ID1_LB.AutoSize = true;
            this.TRA_ID1_LB.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.TRA_ID1_LB.Location = new System.Drawing.Point(1114, 292);
            this.TRA_ID1_LB.Name = "TRA_ID1_LB";
            this.TRA_ID1_LB.Size = new System.Drawing.Size(46, 12);
            this.TRA_ID1_LB.TabIndex = 431;
            this.TRA_ID1_LB.Text = "TRA_ID1";
            // 
            // TRA_TRA_ID_LB
            // 
            this.TRA_TRA_ID_LB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TRA_TRA_ID_LB.AutoSize = true;
            this.TRA_TRA_ID_LB.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.TRA_TRA_ID_LB.Location = new System.Drawing.Point(1100, 321);
            this.TRA_TRA_ID_LB.Name = "TRA_TRA_ID_LB";
            this.TRA_TRA_ID_LB.Size = new System.Drawing.Size(65, 12);
            this.TRA_TRA_ID_LB.TabIndex = 431;
            this.TRA_TRA_ID_LB.Text = "TRA_TRA_ID";
            // 
            // CYCLE_NO_LB
            // 
            this.CYCLE_NO_LB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CYCLE_NO_LB.AutoSize = true;
            this.CYCLE_NO_LB.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.CYCLE_NO_LB.Location = new System.Drawing.Point(1104, 344);
            this.CYCLE_NO_LB.Name = "CYCLE_NO_LB";
            this.CYCLE_NO_LB.Size = new System.Drawing.Size(60, 12);
            this.CYCLE_NO_LB.TabIndex = 431;
            this.CYCLE_NO_LB.Text = "CYCLE_NO";
            // 
            // custNo
            // 
            this.custNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.custNo.AutoSize = true;
            this.custNo.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.custNo.Location = new System.Drawing.Point(881, 367);
            this.custNo.Name = "custNo";
            this.custNo.Size = new System.Drawing.Size(64, 12);
            this.custNo.TabIndex = 431;
            this.custNo.Text = "customerNo";
            this.custNo.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 49);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(95, 339);
            this.tableLayoutPanel1.TabIndex = 495;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button_new);
            this.panel2.Controls.Add(this.button_Update);
            this.panel2.Controls.Add(this.button_Print);
            this.panel2.Controls.Add(this.button_cancle);
            this.panel2.Controls.Add(this.button_Save);
            this.panel2.Controls.Add(this.button_resave);
            this.panel2.Controls.Add(this.button_approve);
            this.panel2.Controls.Add(this.button_Reports);
            this.panel2.Controls.Add(this.button_Exit);
            this.panel2.Controls.Add(this.button_RoolBack);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(91, 335);
            this.panel2.TabIndex = 0;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label27.Dock = System.Windows.Forms.DockStyle.Top;
            this.label27.Font = new System.Drawing.Font("Arial", 11.8F, System.Drawing.FontStyle.Bold);
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(0, 0);
            this.label27.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(959, 36);
            this.label27.TabIndex = 523;
            this.label27.Text = "النظام المالي / الايداع النقدي";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form_CashInOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 581);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.execUser);
            this.Controls.Add(this.type_id);
            this.Controls.Add(this.type_name);
            this.Controls.Add(this.status);
            this.Controls.Add(this.CYCLE_NO_LB);
            this.Controls.Add(this.TRA_TRA_ID_LB);
            this.Controls.Add(this.custNo);
            this.Controls.Add(this.TRA_ID1_LB);
            this.Controls.Add(this.balance);
            this.Controls.Add(this.accBalance2);
            this.Controls.Add(this.accBalance);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.ShowGridView);
            this.Controls.Add(this.operationDate);
            this.Controls.Add(this.OperationType1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.All_Oper);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.RowCount);
            this.Controls.Add(this.label38);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_CashInOut";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "الإيداع النقدي";
            this.Load += new System.EventHandler(this.Form_CashInOut_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label amount2Word;
        private System.Windows.Forms.TextBox refNo;
        private System.Windows.Forms.TextBox attachNo;
        private System.Windows.Forms.TextBox creditNote;
        private System.Windows.Forms.Label rate2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox depitNote;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox EquAmount2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox amount2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RichTextBox CashInNote;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox cashInName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label amountWord;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox EquAmount;
        private System.Windows.Forms.Label exchRate;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox amount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label execUser;
        private System.Windows.Forms.Label type_id;
        private System.Windows.Forms.Label type_name;
        private System.Windows.Forms.Label status;
        private System.Windows.Forms.Label operaTime;
        private System.Windows.Forms.Label operaDate;
        private System.Windows.Forms.Label opr_no;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label notes;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label balance;
        protected System.Windows.Forms.Button button_Reports;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label accBalance2;
        private System.Windows.Forms.Label accBalance;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        protected System.Windows.Forms.Button searchToAccount;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label toAccount;
        private System.Windows.Forms.TextBox toAcc;
        private System.Windows.Forms.ComboBox OperationType;
        protected System.Windows.Forms.Button searchFromAccount;
        private System.Windows.Forms.TextBox fromAcc;
        private System.Windows.Forms.Label fromAccount;
        private System.Windows.Forms.DataGridView ShowGridView;
        private System.Windows.Forms.DateTimePicker operationDate;
        protected System.Windows.Forms.Button button_RoolBack;
        private System.Windows.Forms.ComboBox OperationType1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox All_Oper;
        protected System.Windows.Forms.Button button_new;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label RowCount;
        private System.Windows.Forms.Label label38;
        protected System.Windows.Forms.Button button_Exit;
        protected System.Windows.Forms.Button button_Save;
        protected System.Windows.Forms.Button button_Print;
        protected System.Windows.Forms.Button button_Update;
        protected System.Windows.Forms.Button button_resave;
        protected System.Windows.Forms.Button button_approve;
        protected System.Windows.Forms.Button button_cancle;
        private System.Windows.Forms.Label TRA_ID1_LB;
        private System.Windows.Forms.Label TRA_TRA_ID_LB;
        private System.Windows.Forms.Label CYCLE_NO_LB;
        protected System.Windows.Forms.Button SignMatching;
        private System.Windows.Forms.Label custNo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox clientMobile;
        private System.Windows.Forms.Label notes2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox accName2;
        private System.Windows.Forms.TextBox accName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn OPER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn FROM_ACCOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SUM_TRA_ACCOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn FROM_CURRENCY;
        private System.Windows.Forms.DataGridViewTextBoxColumn EQU_SUM_TRA_ACCOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn EXCHANGE_PRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TO_ACCOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn OTHER_SUM_TRA_ACCOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TO_CURRENCY;
        private System.Windows.Forms.DataGridViewTextBoxColumn OTHER_EQU_SUM_TRA_ACCOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn OTHER_EXCHANGE_PRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn USER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn FROM_ACC_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn TO_ACC_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUST_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CASH_NOTES;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_TYPE_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CREDIT_REMARKS;
        private System.Windows.Forms.DataGridViewTextBoxColumn DEBIT_REMARKS;
        private System.Windows.Forms.DataGridViewTextBoxColumn ATTACH_NUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn INVOICE_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_ID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_TRA_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CYCLE_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLAG;
        private System.Windows.Forms.DataGridViewTextBoxColumn MOBILE_NUM;
    }
}
