namespace FendaTec
{
    partial class Form_FundsInventoryReports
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
            this.label5 = new System.Windows.Forms.Label();
            this.ShowGridView = new System.Windows.Forms.DataGridView();
            this.B_TRA_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRA_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRA_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FUND_DESC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUST_NUM_NEW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUR_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CURRENT_BALANCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SYSTEM_BALANCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIFF_BAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOTES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MANAGER_NOTES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRA_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLAG_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.USER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LAST_UPDATE_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LAST_UPDATE_USER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FLAG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EQU_CURRENT_BAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EXCHANGE_PRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLASSDTL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INVENTORY_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.InventoryId = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.toAmount = new System.Windows.Forms.TextBox();
            this.fromAmount = new System.Windows.Forms.TextBox();
            this.withOutHeader = new System.Windows.Forms.CheckBox();
            this.allCurr2 = new System.Windows.Forms.CheckBox();
            this.allCurr = new System.Windows.Forms.CheckBox();
            this.button_search = new System.Windows.Forms.Button();
            this.button_Print = new System.Windows.Forms.Button();
            this.toSubActList = new System.Windows.Forms.ComboBox();
            this.fromSubActList = new System.Windows.Forms.ComboBox();
            this.toCurrencyList = new System.Windows.Forms.ComboBox();
            this.fromCurrencyList = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ApproveType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button_Exit = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toDate = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.fromDate = new System.Windows.Forms.DateTimePicker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(1201, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 18);
            this.label5.TabIndex = 1;
            this.label5.Text = "من تـاريــــــــخ :";
            // 
            // ShowGridView
            // 
            this.ShowGridView.AllowUserToAddRows = false;
            this.ShowGridView.AllowUserToDeleteRows = false;
            this.ShowGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.ShowGridView.ColumnHeadersHeight = 50;
            this.ShowGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.B_TRA_ID,
            this.TRA_TIME,
            this.TRA_DATE,
            this.FUND_DESC,
            this.CUST_NUM_NEW,
            this.CUR_NAME,
            this.CURRENT_BALANCE,
            this.SYSTEM_BALANCE,
            this.DIFF_BAL,
            this.NOTES,
            this.MANAGER_NOTES,
            this.TRA_ID,
            this.FLAG_NAME,
            this.USER_NAME,
            this.LAST_UPDATE_DATE,
            this.LAST_UPDATE_USER_NAME,
            this.FLAG,
            this.EQU_CURRENT_BAL,
            this.EXCHANGE_PRICE,
            this.CLASSDTL,
            this.INVENTORY_ID});
            this.ShowGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ShowGridView.Location = new System.Drawing.Point(6, 322);
            this.ShowGridView.Name = "ShowGridView";
            this.ShowGridView.ReadOnly = true;
            this.ShowGridView.RowTemplate.Height = 26;
            this.ShowGridView.Size = new System.Drawing.Size(1341, 243);
            this.ShowGridView.TabIndex = 480;
            // 
            // B_TRA_ID
            // 
            this.B_TRA_ID.DataPropertyName = "B_TRA_ID";
            this.B_TRA_ID.HeaderText = "رقم الحركة";
            this.B_TRA_ID.Name = "B_TRA_ID";
            this.B_TRA_ID.ReadOnly = true;
            // 
            // TRA_TIME
            // 
            this.TRA_TIME.DataPropertyName = "TRA_TIME";
            this.TRA_TIME.HeaderText = "وقت الحركة";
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
            // FUND_DESC
            // 
            this.FUND_DESC.DataPropertyName = "FUND_DESC";
            this.FUND_DESC.HeaderText = "اسم الصنــــدوق";
            this.FUND_DESC.Name = "FUND_DESC";
            this.FUND_DESC.ReadOnly = true;
            this.FUND_DESC.Width = 350;
            // 
            // CUST_NUM_NEW
            // 
            this.CUST_NUM_NEW.DataPropertyName = "CUST_NUM_NEW";
            this.CUST_NUM_NEW.HeaderText = "رقم الحســـــاب";
            this.CUST_NUM_NEW.Name = "CUST_NUM_NEW";
            this.CUST_NUM_NEW.ReadOnly = true;
            this.CUST_NUM_NEW.Width = 150;
            // 
            // CUR_NAME
            // 
            this.CUR_NAME.DataPropertyName = "CUR_NAME";
            this.CUR_NAME.HeaderText = "العمــــلة";
            this.CUR_NAME.Name = "CUR_NAME";
            this.CUR_NAME.ReadOnly = true;
            this.CUR_NAME.Width = 150;
            // 
            // CURRENT_BALANCE
            // 
            this.CURRENT_BALANCE.DataPropertyName = "CURRENT_BALANCE";
            this.CURRENT_BALANCE.HeaderText = "رصيد الجرد";
            this.CURRENT_BALANCE.Name = "CURRENT_BALANCE";
            this.CURRENT_BALANCE.ReadOnly = true;
            this.CURRENT_BALANCE.Width = 150;
            // 
            // SYSTEM_BALANCE
            // 
            this.SYSTEM_BALANCE.DataPropertyName = "SYSTEM_BALANCE";
            this.SYSTEM_BALANCE.HeaderText = "رصيد النظام";
            this.SYSTEM_BALANCE.Name = "SYSTEM_BALANCE";
            this.SYSTEM_BALANCE.ReadOnly = true;
            this.SYSTEM_BALANCE.Visible = false;
            this.SYSTEM_BALANCE.Width = 150;
            // 
            // DIFF_BAL
            // 
            this.DIFF_BAL.DataPropertyName = "DIFF_BAL";
            this.DIFF_BAL.HeaderText = "الفارق";
            this.DIFF_BAL.Name = "DIFF_BAL";
            this.DIFF_BAL.ReadOnly = true;
            this.DIFF_BAL.Visible = false;
            // 
            // NOTES
            // 
            this.NOTES.DataPropertyName = "NOTES";
            this.NOTES.HeaderText = "ملاحظة";
            this.NOTES.Name = "NOTES";
            this.NOTES.ReadOnly = true;
            this.NOTES.Width = 200;
            // 
            // MANAGER_NOTES
            // 
            this.MANAGER_NOTES.DataPropertyName = "MANAGER_NOTES";
            this.MANAGER_NOTES.HeaderText = "ملاحظة الاعتماد";
            this.MANAGER_NOTES.Name = "MANAGER_NOTES";
            this.MANAGER_NOTES.ReadOnly = true;
            this.MANAGER_NOTES.Width = 200;
            // 
            // TRA_ID
            // 
            this.TRA_ID.DataPropertyName = "TRA_ID";
            this.TRA_ID.HeaderText = "TRA_ID";
            this.TRA_ID.Name = "TRA_ID";
            this.TRA_ID.ReadOnly = true;
            this.TRA_ID.Visible = false;
            // 
            // FLAG_NAME
            // 
            this.FLAG_NAME.DataPropertyName = "FLAG_NAME";
            this.FLAG_NAME.HeaderText = "حالة الموافقة";
            this.FLAG_NAME.Name = "FLAG_NAME";
            this.FLAG_NAME.ReadOnly = true;
            this.FLAG_NAME.Width = 130;
            // 
            // USER_NAME
            // 
            this.USER_NAME.DataPropertyName = "USER_NAME";
            this.USER_NAME.HeaderText = "المستخدم";
            this.USER_NAME.Name = "USER_NAME";
            this.USER_NAME.ReadOnly = true;
            this.USER_NAME.Width = 150;
            // 
            // LAST_UPDATE_DATE
            // 
            this.LAST_UPDATE_DATE.DataPropertyName = "LAST_UPDATE_DATE";
            this.LAST_UPDATE_DATE.HeaderText = "تاريخ اخر تعديل";
            this.LAST_UPDATE_DATE.Name = "LAST_UPDATE_DATE";
            this.LAST_UPDATE_DATE.ReadOnly = true;
            this.LAST_UPDATE_DATE.Width = 120;
            // 
            // LAST_UPDATE_USER_NAME
            // 
            this.LAST_UPDATE_USER_NAME.DataPropertyName = "LAST_UPDATE_USER_NAME";
            this.LAST_UPDATE_USER_NAME.HeaderText = "المستخدم المعدل";
            this.LAST_UPDATE_USER_NAME.Name = "LAST_UPDATE_USER_NAME";
            this.LAST_UPDATE_USER_NAME.ReadOnly = true;
            this.LAST_UPDATE_USER_NAME.Width = 150;
            // 
            // FLAG
            // 
            this.FLAG.DataPropertyName = "FLAG";
            this.FLAG.HeaderText = "FLAG";
            this.FLAG.Name = "FLAG";
            this.FLAG.ReadOnly = true;
            this.FLAG.Visible = false;
            // 
            // EQU_CURRENT_BAL
            // 
            this.EQU_CURRENT_BAL.DataPropertyName = "EQU_CURRENT_BAL";
            this.EQU_CURRENT_BAL.HeaderText = "EQU_CURRENT_BAL";
            this.EQU_CURRENT_BAL.Name = "EQU_CURRENT_BAL";
            this.EQU_CURRENT_BAL.ReadOnly = true;
            this.EQU_CURRENT_BAL.Visible = false;
            // 
            // EXCHANGE_PRICE
            // 
            this.EXCHANGE_PRICE.DataPropertyName = "EXCHANGE_PRICE";
            this.EXCHANGE_PRICE.HeaderText = "EXCHANGE_PRICE";
            this.EXCHANGE_PRICE.Name = "EXCHANGE_PRICE";
            this.EXCHANGE_PRICE.ReadOnly = true;
            this.EXCHANGE_PRICE.Visible = false;
            // 
            // CLASSDTL
            // 
            this.CLASSDTL.DataPropertyName = "CLASSDTL";
            this.CLASSDTL.HeaderText = "CLASSDTL";
            this.CLASSDTL.Name = "CLASSDTL";
            this.CLASSDTL.ReadOnly = true;
            this.CLASSDTL.Visible = false;
            // 
            // INVENTORY_ID
            // 
            this.INVENTORY_ID.DataPropertyName = "INVENTORY_ID";
            this.INVENTORY_ID.HeaderText = "INVENTORY_ID";
            this.INVENTORY_ID.Name = "INVENTORY_ID";
            this.INVENTORY_ID.ReadOnly = true;
            this.INVENTORY_ID.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.InventoryId);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.toAmount);
            this.groupBox2.Controls.Add(this.fromAmount);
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
            this.groupBox2.Controls.Add(this.ApproveType);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.button_Exit);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.toDate);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.fromDate);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(6, 30);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1341, 292);
            this.groupBox2.TabIndex = 479;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "خيارات البحث :";
            // 
            // InventoryId
            // 
            this.InventoryId.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.InventoryId.Location = new System.Drawing.Point(82, 133);
            this.InventoryId.Name = "InventoryId";
            this.InventoryId.Size = new System.Drawing.Size(121, 30);
            this.InventoryId.TabIndex = 488;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(213, 138);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(124, 18);
            this.label10.TabIndex = 487;
            this.label10.Text = "رقم المطابقــــة :";
            // 
            // toAmount
            // 
            this.toAmount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.toAmount.Location = new System.Drawing.Point(33, 80);
            this.toAmount.Name = "toAmount";
            this.toAmount.Size = new System.Drawing.Size(172, 30);
            this.toAmount.TabIndex = 486;
            // 
            // fromAmount
            // 
            this.fromAmount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.fromAmount.Location = new System.Drawing.Point(32, 35);
            this.fromAmount.Name = "fromAmount";
            this.fromAmount.Size = new System.Drawing.Size(172, 30);
            this.fromAmount.TabIndex = 486;
            // 
            // withOutHeader
            // 
            this.withOutHeader.AutoSize = true;
            this.withOutHeader.ForeColor = System.Drawing.Color.Red;
            this.withOutHeader.Location = new System.Drawing.Point(514, 178);
            this.withOutHeader.Name = "withOutHeader";
            this.withOutHeader.Size = new System.Drawing.Size(124, 21);
            this.withOutHeader.TabIndex = 484;
            this.withOutHeader.Text = "طباعة بدون الترويسة";
            this.withOutHeader.UseVisualStyleBackColor = true;
            // 
            // allCurr2
            // 
            this.allCurr2.AutoSize = true;
            this.allCurr2.ForeColor = System.Drawing.Color.Red;
            this.allCurr2.Location = new System.Drawing.Point(399, 85);
            this.allCurr2.Name = "allCurr2";
            this.allCurr2.Size = new System.Drawing.Size(49, 21);
            this.allCurr2.TabIndex = 482;
            this.allCurr2.Text = "الكل";
            this.allCurr2.UseVisualStyleBackColor = true;
            // 
            // allCurr
            // 
            this.allCurr.AutoSize = true;
            this.allCurr.ForeColor = System.Drawing.Color.Red;
            this.allCurr.Location = new System.Drawing.Point(887, 82);
            this.allCurr.Name = "allCurr";
            this.allCurr.Size = new System.Drawing.Size(49, 21);
            this.allCurr.TabIndex = 482;
            this.allCurr.Text = "الكل";
            this.allCurr.UseVisualStyleBackColor = true;
            // 
            // button_search
            // 
            this.button_search.BackColor = System.Drawing.Color.White;
            this.button_search.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button_search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_search.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_search.Image = global::FendaTec.Properties.Resources.searchIcon;
            this.button_search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_search.Location = new System.Drawing.Point(283, 223);
            this.button_search.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.button_search.Name = "button_search";
            this.button_search.Size = new System.Drawing.Size(123, 49);
            this.button_search.TabIndex = 481;
            this.button_search.Text = "بحث";
            this.button_search.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_search.UseVisualStyleBackColor = false;
            this.button_search.Click += new System.EventHandler(this.button_search_Click);
            // 
            // button_Print
            // 
            this.button_Print.BackColor = System.Drawing.Color.White;
            this.button_Print.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button_Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Print.Image = global::FendaTec.Properties.Resources.printIcon;
            this.button_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Print.Location = new System.Drawing.Point(150, 223);
            this.button_Print.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(123, 49);
            this.button_Print.TabIndex = 480;
            this.button_Print.Text = "طباعة";
            this.button_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Print.UseVisualStyleBackColor = false;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // toSubActList
            // 
            this.toSubActList.BackColor = System.Drawing.Color.White;
            this.toSubActList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toSubActList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.toSubActList.FormattingEnabled = true;
            this.toSubActList.Items.AddRange(new object[] {
            "جميع التفرعات",
            "تفرع شمال",
            "تفرع جنوب"});
            this.toSubActList.Location = new System.Drawing.Point(518, 126);
            this.toSubActList.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.toSubActList.Name = "toSubActList";
            this.toSubActList.Size = new System.Drawing.Size(167, 32);
            this.toSubActList.TabIndex = 419;
            // 
            // fromSubActList
            // 
            this.fromSubActList.BackColor = System.Drawing.Color.White;
            this.fromSubActList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fromSubActList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.fromSubActList.FormattingEnabled = true;
            this.fromSubActList.Items.AddRange(new object[] {
            "جميع التفرعات",
            "تفرع شمال",
            "تفرع جنوب"});
            this.fromSubActList.Location = new System.Drawing.Point(1014, 123);
            this.fromSubActList.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.fromSubActList.Name = "fromSubActList";
            this.fromSubActList.Size = new System.Drawing.Size(167, 32);
            this.fromSubActList.TabIndex = 419;
            // 
            // toCurrencyList
            // 
            this.toCurrencyList.BackColor = System.Drawing.Color.White;
            this.toCurrencyList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toCurrencyList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.toCurrencyList.FormattingEnabled = true;
            this.toCurrencyList.Location = new System.Drawing.Point(469, 81);
            this.toCurrencyList.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.toCurrencyList.Name = "toCurrencyList";
            this.toCurrencyList.Size = new System.Drawing.Size(217, 32);
            this.toCurrencyList.TabIndex = 418;
            // 
            // fromCurrencyList
            // 
            this.fromCurrencyList.BackColor = System.Drawing.Color.White;
            this.fromCurrencyList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fromCurrencyList.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.fromCurrencyList.FormattingEnabled = true;
            this.fromCurrencyList.Location = new System.Drawing.Point(953, 78);
            this.fromCurrencyList.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.fromCurrencyList.Name = "fromCurrencyList";
            this.fromCurrencyList.Size = new System.Drawing.Size(228, 32);
            this.fromCurrencyList.TabIndex = 418;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(705, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 18);
            this.label7.TabIndex = 404;
            this.label7.Text = "الى تفــــــــــرع :";
            // 
            // ApproveType
            // 
            this.ApproveType.BackColor = System.Drawing.Color.White;
            this.ApproveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ApproveType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.ApproveType.FormattingEnabled = true;
            this.ApproveType.Items.AddRange(new object[] {
            "جميع الحالات",
            "معتمــــــــــــــد",
            "قائــــــــــــــــــم",
            "مرفــــــــــوض"});
            this.ApproveType.Location = new System.Drawing.Point(953, 170);
            this.ApproveType.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.ApproveType.Name = "ApproveType";
            this.ApproveType.Size = new System.Drawing.Size(228, 32);
            this.ApproveType.TabIndex = 417;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(1201, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 18);
            this.label4.TabIndex = 404;
            this.label4.Text = "من تفــــــــــرع :";
            // 
            // button_Exit
            // 
            this.button_Exit.BackColor = System.Drawing.Color.White;
            this.button_Exit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Exit.ForeColor = System.Drawing.Color.Red;
            this.button_Exit.Image = global::FendaTec.Properties.Resources.exitIcon;
            this.button_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Exit.Location = new System.Drawing.Point(16, 224);
            this.button_Exit.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(123, 49);
            this.button_Exit.TabIndex = 462;
            this.button_Exit.Text = "خروج";
            this.button_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Exit.UseVisualStyleBackColor = false;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(705, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 18);
            this.label6.TabIndex = 402;
            this.label6.Text = "الى عملـــــــــة :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(213, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(117, 18);
            this.label9.TabIndex = 403;
            this.label9.Text = "الى مبلــــــــــغ :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(210, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 18);
            this.label8.TabIndex = 403;
            this.label8.Text = "من مبلـــــــــغ :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(1205, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 18);
            this.label3.TabIndex = 403;
            this.label3.Text = "حالة الموافقـة :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(1201, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 18);
            this.label1.TabIndex = 402;
            this.label1.Text = "من عملـــــــــة :";
            // 
            // toDate
            // 
            this.toDate.Font = new System.Drawing.Font("Tahoma", 12F);
            this.toDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.toDate.Location = new System.Drawing.Point(504, 33);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(181, 32);
            this.toDate.TabIndex = 401;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(705, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(116, 18);
            this.label11.TabIndex = 400;
            this.label11.Text = "الى تـاريــــــــخ :\r\n";
            // 
            // fromDate
            // 
            this.fromDate.Font = new System.Drawing.Font("Tahoma", 12F);
            this.fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.fromDate.Location = new System.Drawing.Point(989, 30);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(193, 32);
            this.fromDate.TabIndex = 399;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Navy;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(1347, 30);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(6, 535);
            this.panel4.TabIndex = 477;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Arial", 11.8F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1347, 30);
            this.label2.TabIndex = 2;
            this.label2.Text = "تقاريـــــــر المطابقـــــــات";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Navy;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(6, 565);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1347, 5);
            this.panel5.TabIndex = 478;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(6, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1347, 30);
            this.panel2.TabIndex = 475;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Navy;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(6, 570);
            this.panel3.TabIndex = 476;
            // 
            // Form_FundsInventoryReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1353, 570);
            this.Controls.Add(this.ShowGridView);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_FundsInventoryReports";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form_FundsInventoryReports";
            this.Load += new System.EventHandler(this.Form_FundsInventoryReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.DataGridView ShowGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn B_TRA_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn FUND_DESC;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUST_NUM_NEW;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUR_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CURRENT_BALANCE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SYSTEM_BALANCE;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIFF_BAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOTES;
        private System.Windows.Forms.DataGridViewTextBoxColumn MANAGER_NOTES;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLAG_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn USER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn LAST_UPDATE_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn LAST_UPDATE_USER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn FLAG;
        private System.Windows.Forms.DataGridViewTextBoxColumn EQU_CURRENT_BAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn EXCHANGE_PRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLASSDTL;
        private System.Windows.Forms.DataGridViewTextBoxColumn INVENTORY_ID;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox InventoryId;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox toAmount;
        private System.Windows.Forms.TextBox fromAmount;
        private System.Windows.Forms.CheckBox withOutHeader;
        private System.Windows.Forms.CheckBox allCurr2;
        private System.Windows.Forms.CheckBox allCurr;
        protected System.Windows.Forms.Button button_search;
        protected System.Windows.Forms.Button button_Print;
        private System.Windows.Forms.ComboBox toSubActList;
        private System.Windows.Forms.ComboBox fromSubActList;
        private System.Windows.Forms.ComboBox toCurrencyList;
        private System.Windows.Forms.ComboBox fromCurrencyList;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox ApproveType;
        private System.Windows.Forms.Label label4;
        protected System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker toDate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker fromDate;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
    }
}
