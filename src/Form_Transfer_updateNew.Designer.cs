namespace FendaTec
{
    partial class Form_Transfer_updateNew
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Transfer_updateNew));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_ORIGINATION_AMOUNT = new System.Windows.Forms.Label();
            this.BEN_MOBILE = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.BEN_NAME = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Note_PURPOSE = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.PaidComm = new System.Windows.Forms.TextBox();
            this.SENDER_NAME = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.SENDER_MOBILE = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.M_Proccess = new System.Windows.Forms.MenuStrip();
            this.M_New = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Serch = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Move_first = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Move_previous = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Move_next = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Move_last = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel_Tab1 = new System.Windows.Forms.Panel();
            this.button_Save1 = new System.Windows.Forms.Button();
            this.button_print1 = new System.Windows.Forms.Button();
            this.panel_Ben = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.NEW_BEN_NAME = new System.Windows.Forms.TextBox();
            this.NEW_BEN_MOBILE = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.NOTE_TRANS = new System.Windows.Forms.TextBox();
            this.panel_Sender = new System.Windows.Forms.Panel();
            this.NEW_SENDER_MOBILE = new System.Windows.Forms.TextBox();
            this.NEW_SENDER_NAME = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.NOTE_SEND = new System.Windows.Forms.TextBox();
            this.button_Approv1 = new System.Windows.Forms.Button();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel_Tab2 = new System.Windows.Forms.Panel();
            this.checkBox_CLearFeeAmount = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel_TO_DEST = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.ToAgent = new System.Windows.Forms.ComboBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.RegionId = new System.Windows.Forms.ComboBox();
            this.COUNTRY = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.button_Print2 = new System.Windows.Forms.Button();
            this.Add_FEE_AMOUNT = new System.Windows.Forms.TextBox();
            this.button_Save2 = new System.Windows.Forms.Button();
            this.button_Approv2 = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel_Tab3 = new System.Windows.Forms.Panel();
            this.button_Print3 = new System.Windows.Forms.Button();
            this.panel_ToAccount = new System.Windows.Forms.Panel();
            this.view_BEN_ACC_ID = new System.Windows.Forms.Button();
            this.BEN_ACCOUNT = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.button_Approv3 = new System.Windows.Forms.Button();
            this.button_Save3 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.REMIT_TYPE = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.DELIVER_VIA = new System.Windows.Forms.TextBox();
            this.DESTINATION_CURRENCY = new System.Windows.Forms.TextBox();
            this.PURPOSE_ID = new System.Windows.Forms.ComboBox();
            this.PaidCurrName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.TRANSACTION_AMOUNT = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.SOURCE_AGENT = new System.Windows.Forms.ComboBox();
            this.REMIT_CODE = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.Label_Status = new System.Windows.Forms.Label();
            this.REMIT_SEQ = new System.Windows.Forms.TextBox();
            this.RegionIdMe = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.REMIT_DATE = new System.Windows.Forms.MaskedTextBox();
            this.DELIVER_DATE = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DeliverStatus = new System.Windows.Forms.Label();
            this.REC_NAME = new System.Windows.Forms.TextBox();
            this.button_search_Name = new System.Windows.Forms.Button();
            this.Chek_Serch_Type = new System.Windows.Forms.CheckBox();
            this.button_Find_Remiting = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Srvc = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.button_Sync = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dGV = new System.Windows.Forms.DataGridView();
            this.Dgv_REMIT_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_DELIVER_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_ORIGINATION_AMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_ORIGINATION_CURRENCY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_SENDER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_SENDER_MOBILE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_BEN_FIRST_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_BEN_MOBILE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_DeliverStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_REMIT_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_SoucrceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_TheTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_ExchangerAccountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_ExchangerAccountCurrencyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_CommissionCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_CenterCommission = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_AgentCommission = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_RemittancePurpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_RemitCount = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.button_Exit = new System.Windows.Forms.Button();
            this.button_Update = new System.Windows.Forms.Button();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.REMIT_DATE_Find = new System.Windows.Forms.DateTimePicker();
            this.button_New = new System.Windows.Forms.Button();
            this.button_show = new System.Windows.Forms.Button();
            this.check_All_User = new System.Windows.Forms.CheckBox();
            this.check_SelectAll_Sync = new System.Windows.Forms.CheckBox();
            this.SoucrceName = new System.Windows.Forms.Label();
            this.button_Print = new System.Windows.Forms.Button();
            this.BEN_ACC_NAME = new System.Windows.Forms.Label();
            this.M_Proccess.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel_Tab1.SuspendLayout();
            this.panel_Ben.SuspendLayout();
            this.panel_Sender.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel_Tab2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel_TO_DEST.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel_Tab3.SuspendLayout();
            this.panel_ToAccount.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(533, 23);
            this.label4.TabIndex = 9;
            this.label4.Text = "بيانات الحوالة";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(431, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 19);
            this.label7.TabIndex = 7;
            this.label7.Text = "مبلغ الحوالة:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(126, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 19);
            this.label6.TabIndex = 4;
            this.label6.Text = "عملة الحوالة:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(733, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 21);
            this.label5.TabIndex = 1;
            this.label5.Text = "رقم الحـوالة:";
            // 
            // label_ORIGINATION_AMOUNT
            // 
            this.label_ORIGINATION_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ORIGINATION_AMOUNT.Location = new System.Drawing.Point(4, 82);
            this.label_ORIGINATION_AMOUNT.Name = "label_ORIGINATION_AMOUNT";
            this.label_ORIGINATION_AMOUNT.Size = new System.Drawing.Size(515, 24);
            this.label_ORIGINATION_AMOUNT.TabIndex = 11;
            // 
            // BEN_MOBILE
            // 
            this.BEN_MOBILE.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.BEN_MOBILE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BEN_MOBILE.Location = new System.Drawing.Point(4, 135);
            this.BEN_MOBILE.Multiline = true;
            this.BEN_MOBILE.Name = "BEN_MOBILE";
            this.BEN_MOBILE.ReadOnly = true;
            this.BEN_MOBILE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BEN_MOBILE.Size = new System.Drawing.Size(120, 40);
            this.BEN_MOBILE.TabIndex = 2;
            this.BEN_MOBILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(124, 136);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 19);
            this.label15.TabIndex = 1;
            this.label15.Text = "مـوبـايل:";
            // 
            // BEN_NAME
            // 
            this.BEN_NAME.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.BEN_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BEN_NAME.Location = new System.Drawing.Point(186, 135);
            this.BEN_NAME.Multiline = true;
            this.BEN_NAME.Name = "BEN_NAME";
            this.BEN_NAME.ReadOnly = true;
            this.BEN_NAME.Size = new System.Drawing.Size(243, 40);
            this.BEN_NAME.TabIndex = 15;
            this.BEN_NAME.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(431, 139);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 19);
            this.label11.TabIndex = 14;
            this.label11.Text = "أسم المستلم:";
            // 
            // Note_PURPOSE
            // 
            this.Note_PURPOSE.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Note_PURPOSE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Note_PURPOSE.Location = new System.Drawing.Point(4, 219);
            this.Note_PURPOSE.Name = "Note_PURPOSE";
            this.Note_PURPOSE.ReadOnly = true;
            this.Note_PURPOSE.Size = new System.Drawing.Size(300, 27);
            this.Note_PURPOSE.TabIndex = 15;
            this.Note_PURPOSE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(430, 222);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(97, 19);
            this.label13.TabIndex = 14;
            this.label13.Text = "غرض التحويل:";
            // 
            // PaidComm
            // 
            this.PaidComm.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.PaidComm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaidComm.Location = new System.Drawing.Point(324, 106);
            this.PaidComm.Name = "PaidComm";
            this.PaidComm.ReadOnly = true;
            this.PaidComm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PaidComm.Size = new System.Drawing.Size(105, 27);
            this.PaidComm.TabIndex = 2;
            this.PaidComm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PaidComm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FEE_AMOUNT_KeyPress);
            // 
            // SENDER_NAME
            // 
            this.SENDER_NAME.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.SENDER_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SENDER_NAME.Location = new System.Drawing.Point(186, 177);
            this.SENDER_NAME.Multiline = true;
            this.SENDER_NAME.Name = "SENDER_NAME";
            this.SENDER_NAME.ReadOnly = true;
            this.SENDER_NAME.Size = new System.Drawing.Size(243, 40);
            this.SENDER_NAME.TabIndex = 28;
            this.SENDER_NAME.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(430, 180);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(85, 19);
            this.label29.TabIndex = 27;
            this.label29.Text = " أسم المرسل:";
            // 
            // SENDER_MOBILE
            // 
            this.SENDER_MOBILE.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.SENDER_MOBILE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SENDER_MOBILE.Location = new System.Drawing.Point(4, 177);
            this.SENDER_MOBILE.Multiline = true;
            this.SENDER_MOBILE.Name = "SENDER_MOBILE";
            this.SENDER_MOBILE.ReadOnly = true;
            this.SENDER_MOBILE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SENDER_MOBILE.Size = new System.Drawing.Size(120, 40);
            this.SENDER_MOBILE.TabIndex = 24;
            this.SENDER_MOBILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(124, 175);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(58, 19);
            this.label32.TabIndex = 23;
            this.label32.Text = "مـوبـايل:";
            // 
            // M_Proccess
            // 
            this.M_Proccess.AutoSize = false;
            this.M_Proccess.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.M_Proccess.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M_New,
            this.M_Save,
            this.M_Edit,
            this.M_Delete,
            this.M_Cancel,
            this.M_Serch,
            this.M_Print,
            this.M_Move_first,
            this.M_Move_previous,
            this.M_Move_next,
            this.M_Move_last,
            this.M_Exit});
            this.M_Proccess.Location = new System.Drawing.Point(0, 0);
            this.M_Proccess.Name = "M_Proccess";
            this.M_Proccess.Padding = new System.Windows.Forms.Padding(8, 3, 0, 3);
            this.M_Proccess.Size = new System.Drawing.Size(1197, 36);
            this.M_Proccess.TabIndex = 385;
            this.M_Proccess.Text = "menuStrip1";
            this.M_Proccess.Visible = false;
            // 
            // M_New
            // 
            this.M_New.Name = "M_New";
            this.M_New.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.M_New.Size = new System.Drawing.Size(51, 30);
            this.M_New.Text = "جديد";
            // 
            // M_Save
            // 
            this.M_Save.Name = "M_Save";
            this.M_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.M_Save.Size = new System.Drawing.Size(51, 30);
            this.M_Save.Text = "حفظ";
            // 
            // M_Edit
            // 
            this.M_Edit.Name = "M_Edit";
            this.M_Edit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.M_Edit.Size = new System.Drawing.Size(58, 30);
            this.M_Edit.Text = "تعديل";
            // 
            // M_Delete
            // 
            this.M_Delete.Checked = true;
            this.M_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.M_Delete.Name = "M_Delete";
            this.M_Delete.ShortcutKeys = ((System.Windows.Forms.Keys)((((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control))));
            this.M_Delete.Size = new System.Drawing.Size(53, 30);
            this.M_Delete.Text = "حذف";
            // 
            // M_Cancel
            // 
            this.M_Cancel.Name = "M_Cancel";
            this.M_Cancel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.M_Cancel.Size = new System.Drawing.Size(49, 30);
            this.M_Cancel.Text = "إلغاء";
            // 
            // M_Serch
            // 
            this.M_Serch.Name = "M_Serch";
            this.M_Serch.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.M_Serch.Size = new System.Drawing.Size(49, 30);
            this.M_Serch.Text = "بحث";
            // 
            // M_Print
            // 
            this.M_Print.Name = "M_Print";
            this.M_Print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.M_Print.Size = new System.Drawing.Size(60, 30);
            this.M_Print.Text = "طباعة";
            // 
            // M_Move_first
            // 
            this.M_Move_first.Name = "M_Move_first";
            this.M_Move_first.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.M_Move_first.Size = new System.Drawing.Size(52, 30);
            this.M_Move_first.Text = "الأول";
            // 
            // M_Move_previous
            // 
            this.M_Move_previous.Name = "M_Move_previous";
            this.M_Move_previous.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.M_Move_previous.Size = new System.Drawing.Size(63, 30);
            this.M_Move_previous.Text = "السابق";
            // 
            // M_Move_next
            // 
            this.M_Move_next.Name = "M_Move_next";
            this.M_Move_next.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.M_Move_next.Size = new System.Drawing.Size(57, 30);
            this.M_Move_next.Text = "التالي";
            // 
            // M_Move_last
            // 
            this.M_Move_last.Name = "M_Move_last";
            this.M_Move_last.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.M_Move_last.Size = new System.Drawing.Size(54, 30);
            this.M_Move_last.Text = "الأخير";
            // 
            // M_Exit
            // 
            this.M_Exit.Name = "M_Exit";
            this.M_Exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.M_Exit.Size = new System.Drawing.Size(53, 30);
            this.M_Exit.Text = "خروج";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Location = new System.Drawing.Point(644, 105);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 307);
            this.panel1.TabIndex = 390;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.checkBox2);
            this.panel6.Controls.Add(this.tabControl1);
            this.panel6.Controls.Add(this.label33);
            this.panel6.Controls.Add(this.label34);
            this.panel6.Controls.Add(this.label35);
            this.panel6.Controls.Add(this.label36);
            this.panel6.Controls.Add(this.dateTimePicker1);
            this.panel6.Controls.Add(this.textBox2);
            this.panel6.Location = new System.Drawing.Point(8, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(564, 279);
            this.panel6.TabIndex = 427;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(-176, 300);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(131, 23);
            this.checkBox2.TabIndex = 424;
            this.checkBox2.Text = "جميع المستخدمين";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(562, 277);
            this.tabControl1.TabIndex = 425;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.panel_Tab1);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(554, 245);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "تعـديل بيانات المستـلــم/ المرسـل";
            // 
            // panel_Tab1
            // 
            this.panel_Tab1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Tab1.Controls.Add(this.button_Save1);
            this.panel_Tab1.Controls.Add(this.button_print1);
            this.panel_Tab1.Controls.Add(this.panel_Ben);
            this.panel_Tab1.Controls.Add(this.panel_Sender);
            this.panel_Tab1.Controls.Add(this.button_Approv1);
            this.panel_Tab1.Controls.Add(this.radioButton2);
            this.panel_Tab1.Controls.Add(this.radioButton1);
            this.panel_Tab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Tab1.Location = new System.Drawing.Point(3, 3);
            this.panel_Tab1.Name = "panel_Tab1";
            this.panel_Tab1.Size = new System.Drawing.Size(548, 239);
            this.panel_Tab1.TabIndex = 390;
            // 
            // button_Save1
            // 
            this.button_Save1.Image = ((System.Drawing.Image)(resources.GetObject("button_Save1.Image")));
            this.button_Save1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Save1.Location = new System.Drawing.Point(12, 44);
            this.button_Save1.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Save1.Name = "button_Save1";
            this.button_Save1.Size = new System.Drawing.Size(73, 40);
            this.button_Save1.TabIndex = 440;
            this.button_Save1.Text = "حفظ";
            this.button_Save1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Save1.UseVisualStyleBackColor = true;
            this.button_Save1.Click += new System.EventHandler(this.button_Save1_Click);
            // 
            // button_print1
            // 
            this.button_print1.Enabled = false;
            this.button_print1.Image = ((System.Drawing.Image)(resources.GetObject("button_print1.Image")));
            this.button_print1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_print1.Location = new System.Drawing.Point(12, 146);
            this.button_print1.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_print1.Name = "button_print1";
            this.button_print1.Size = new System.Drawing.Size(73, 40);
            this.button_print1.TabIndex = 438;
            this.button_print1.Text = "طباعة";
            this.button_print1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_print1.UseVisualStyleBackColor = true;
            this.button_print1.Visible = false;
            // 
            // panel_Ben
            // 
            this.panel_Ben.Controls.Add(this.label1);
            this.panel_Ben.Controls.Add(this.NEW_BEN_NAME);
            this.panel_Ben.Controls.Add(this.NEW_BEN_MOBILE);
            this.panel_Ben.Controls.Add(this.label18);
            this.panel_Ben.Controls.Add(this.label3);
            this.panel_Ben.Controls.Add(this.NOTE_TRANS);
            this.panel_Ben.Location = new System.Drawing.Point(119, 26);
            this.panel_Ben.Name = "panel_Ben";
            this.panel_Ben.Size = new System.Drawing.Size(418, 93);
            this.panel_Ben.TabIndex = 313;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(290, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 19);
            this.label1.TabIndex = 39;
            this.label1.Text = "*أسم المستلم المعدل:";
            // 
            // NEW_BEN_NAME
            // 
            this.NEW_BEN_NAME.BackColor = System.Drawing.Color.White;
            this.NEW_BEN_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NEW_BEN_NAME.Location = new System.Drawing.Point(4, 3);
            this.NEW_BEN_NAME.Name = "NEW_BEN_NAME";
            this.NEW_BEN_NAME.Size = new System.Drawing.Size(285, 27);
            this.NEW_BEN_NAME.TabIndex = 40;
            this.NEW_BEN_NAME.Enter += new System.EventHandler(this.NEW_BEN_NAME_Enter);
            // 
            // NEW_BEN_MOBILE
            // 
            this.NEW_BEN_MOBILE.BackColor = System.Drawing.Color.White;
            this.NEW_BEN_MOBILE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NEW_BEN_MOBILE.Location = new System.Drawing.Point(153, 32);
            this.NEW_BEN_MOBILE.Name = "NEW_BEN_MOBILE";
            this.NEW_BEN_MOBILE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NEW_BEN_MOBILE.Size = new System.Drawing.Size(136, 27);
            this.NEW_BEN_MOBILE.TabIndex = 38;
            this.NEW_BEN_MOBILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NEW_BEN_MOBILE.Enter += new System.EventHandler(this.NEW_BEN_NAME_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(290, 65);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(106, 19);
            this.label18.TabIndex = 397;
            this.label18.Text = "ملاحظات التسليم ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(293, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 19);
            this.label3.TabIndex = 37;
            this.label3.Text = "موبايل:";
            // 
            // NOTE_TRANS
            // 
            this.NOTE_TRANS.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.NOTE_TRANS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NOTE_TRANS.Location = new System.Drawing.Point(4, 61);
            this.NOTE_TRANS.Name = "NOTE_TRANS";
            this.NOTE_TRANS.Size = new System.Drawing.Size(285, 27);
            this.NOTE_TRANS.TabIndex = 398;
            this.NOTE_TRANS.Enter += new System.EventHandler(this.NEW_BEN_NAME_Enter);
            // 
            // panel_Sender
            // 
            this.panel_Sender.Controls.Add(this.NEW_SENDER_MOBILE);
            this.panel_Sender.Controls.Add(this.NEW_SENDER_NAME);
            this.panel_Sender.Controls.Add(this.label10);
            this.panel_Sender.Controls.Add(this.label14);
            this.panel_Sender.Controls.Add(this.label20);
            this.panel_Sender.Controls.Add(this.NOTE_SEND);
            this.panel_Sender.Location = new System.Drawing.Point(118, 144);
            this.panel_Sender.Name = "panel_Sender";
            this.panel_Sender.Size = new System.Drawing.Size(418, 90);
            this.panel_Sender.TabIndex = 312;
            // 
            // NEW_SENDER_MOBILE
            // 
            this.NEW_SENDER_MOBILE.BackColor = System.Drawing.Color.White;
            this.NEW_SENDER_MOBILE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NEW_SENDER_MOBILE.Location = new System.Drawing.Point(150, 33);
            this.NEW_SENDER_MOBILE.Name = "NEW_SENDER_MOBILE";
            this.NEW_SENDER_MOBILE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NEW_SENDER_MOBILE.Size = new System.Drawing.Size(140, 27);
            this.NEW_SENDER_MOBILE.TabIndex = 42;
            this.NEW_SENDER_MOBILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NEW_SENDER_MOBILE.Enter += new System.EventHandler(this.NEW_SENDER_NAME_Enter);
            // 
            // NEW_SENDER_NAME
            // 
            this.NEW_SENDER_NAME.BackColor = System.Drawing.Color.White;
            this.NEW_SENDER_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NEW_SENDER_NAME.Location = new System.Drawing.Point(5, 4);
            this.NEW_SENDER_NAME.Name = "NEW_SENDER_NAME";
            this.NEW_SENDER_NAME.Size = new System.Drawing.Size(285, 27);
            this.NEW_SENDER_NAME.TabIndex = 44;
            this.NEW_SENDER_NAME.Enter += new System.EventHandler(this.NEW_SENDER_NAME_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(290, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(127, 19);
            this.label10.TabIndex = 43;
            this.label10.Text = "*أسم المرسل المعدل:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(292, 38);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 19);
            this.label14.TabIndex = 41;
            this.label14.Text = "موبايل:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(290, 65);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(111, 19);
            this.label20.TabIndex = 314;
            this.label20.Text = "ملاحظات الإصدار:";
            // 
            // NOTE_SEND
            // 
            this.NOTE_SEND.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.NOTE_SEND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NOTE_SEND.Location = new System.Drawing.Point(5, 62);
            this.NOTE_SEND.Name = "NOTE_SEND";
            this.NOTE_SEND.Size = new System.Drawing.Size(285, 27);
            this.NOTE_SEND.TabIndex = 315;
            this.NOTE_SEND.Enter += new System.EventHandler(this.NEW_SENDER_NAME_Enter);
            // 
            // button_Approv1
            // 
            this.button_Approv1.Enabled = false;
            this.button_Approv1.Image = global::FendaTec.Properties.Resources.chk;
            this.button_Approv1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Approv1.Location = new System.Drawing.Point(12, 94);
            this.button_Approv1.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Approv1.Name = "button_Approv1";
            this.button_Approv1.Size = new System.Drawing.Size(73, 40);
            this.button_Approv1.TabIndex = 439;
            this.button_Approv1.Text = "تحقيق";
            this.button_Approv1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Approv1.UseVisualStyleBackColor = true;
            this.button_Approv1.Click += new System.EventHandler(this.button_Approv1_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.radioButton2.ForeColor = System.Drawing.Color.Navy;
            this.radioButton2.Location = new System.Drawing.Point(375, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(160, 25);
            this.radioButton2.TabIndex = 311;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "تعديل بيانات المستلم:-";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.radioButton1.ForeColor = System.Drawing.Color.Navy;
            this.radioButton1.Location = new System.Drawing.Point(372, 122);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(161, 25);
            this.radioButton1.TabIndex = 310;
            this.radioButton1.Text = "تعديل بيانات المرسل:-";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.panel_Tab2);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(554, 245);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "تعديل جهة الصرف/العمولة";
            // 
            // panel_Tab2
            // 
            this.panel_Tab2.Controls.Add(this.checkBox_CLearFeeAmount);
            this.panel_Tab2.Controls.Add(this.panel3);
            this.panel_Tab2.Controls.Add(this.label22);
            this.panel_Tab2.Controls.Add(this.button_Print2);
            this.panel_Tab2.Controls.Add(this.Add_FEE_AMOUNT);
            this.panel_Tab2.Controls.Add(this.button_Save2);
            this.panel_Tab2.Controls.Add(this.button_Approv2);
            this.panel_Tab2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Tab2.Location = new System.Drawing.Point(3, 3);
            this.panel_Tab2.Name = "panel_Tab2";
            this.panel_Tab2.Size = new System.Drawing.Size(548, 239);
            this.panel_Tab2.TabIndex = 435;
            // 
            // checkBox_CLearFeeAmount
            // 
            this.checkBox_CLearFeeAmount.AutoSize = true;
            this.checkBox_CLearFeeAmount.Enabled = false;
            this.checkBox_CLearFeeAmount.Location = new System.Drawing.Point(362, 25);
            this.checkBox_CLearFeeAmount.Name = "checkBox_CLearFeeAmount";
            this.checkBox_CLearFeeAmount.Size = new System.Drawing.Size(162, 23);
            this.checkBox_CLearFeeAmount.TabIndex = 425;
            this.checkBox_CLearFeeAmount.Text = "تصفــــير عمولة التسليم";
            this.checkBox_CLearFeeAmount.UseVisualStyleBackColor = true;
            this.checkBox_CLearFeeAmount.CheckedChanged += new System.EventHandler(this.checkBox_CLearFeeAmount_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel_TO_DEST);
            this.panel3.Controls.Add(this.panel9);
            this.panel3.Location = new System.Drawing.Point(149, 93);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(391, 66);
            this.panel3.TabIndex = 434;
            // 
            // panel_TO_DEST
            // 
            this.panel_TO_DEST.Controls.Add(this.label9);
            this.panel_TO_DEST.Controls.Add(this.ToAgent);
            this.panel_TO_DEST.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_TO_DEST.Location = new System.Drawing.Point(0, 31);
            this.panel_TO_DEST.Name = "panel_TO_DEST";
            this.panel_TO_DEST.Size = new System.Drawing.Size(391, 29);
            this.panel_TO_DEST.TabIndex = 394;
            this.panel_TO_DEST.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(312, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 19);
            this.label9.TabIndex = 392;
            this.label9.Text = "الوكيل:";
            // 
            // ToAgent
            // 
            this.ToAgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToAgent.FormattingEnabled = true;
            this.ToAgent.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ToAgent.Location = new System.Drawing.Point(4, 1);
            this.ToAgent.Name = "ToAgent";
            this.ToAgent.Size = new System.Drawing.Size(306, 27);
            this.ToAgent.TabIndex = 391;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.RegionId);
            this.panel9.Controls.Add(this.COUNTRY);
            this.panel9.Controls.Add(this.label12);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(391, 31);
            this.panel9.TabIndex = 393;
            // 
            // RegionId
            // 
            this.RegionId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegionId.FormattingEnabled = true;
            this.RegionId.ImeMode = System.Windows.Forms.ImeMode.On;
            this.RegionId.Location = new System.Drawing.Point(4, 1);
            this.RegionId.Name = "RegionId";
            this.RegionId.Size = new System.Drawing.Size(214, 27);
            this.RegionId.TabIndex = 1;
            this.RegionId.SelectedIndexChanged += new System.EventHandler(this.RegionId_SelectedIndexChanged);
            // 
            // COUNTRY
            // 
            this.COUNTRY.BackColor = System.Drawing.Color.White;
            this.COUNTRY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.COUNTRY.FormattingEnabled = true;
            this.COUNTRY.ImeMode = System.Windows.Forms.ImeMode.On;
            this.COUNTRY.Location = new System.Drawing.Point(220, 1);
            this.COUNTRY.Name = "COUNTRY";
            this.COUNTRY.Size = new System.Drawing.Size(90, 27);
            this.COUNTRY.TabIndex = 0;
            this.COUNTRY.SelectedIndexChanged += new System.EventHandler(this.COUNTRY_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(311, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 19);
            this.label12.TabIndex = 1;
            this.label12.Text = "* إلـى دولة:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(431, 55);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(93, 19);
            this.label22.TabIndex = 426;
            this.label22.Text = "عمولة إضافية:";
            // 
            // button_Print2
            // 
            this.button_Print2.Enabled = false;
            this.button_Print2.Image = ((System.Drawing.Image)(resources.GetObject("button_Print2.Image")));
            this.button_Print2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Print2.Location = new System.Drawing.Point(21, 151);
            this.button_Print2.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Print2.Name = "button_Print2";
            this.button_Print2.Size = new System.Drawing.Size(73, 40);
            this.button_Print2.TabIndex = 431;
            this.button_Print2.Text = "طباعة";
            this.button_Print2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Print2.UseVisualStyleBackColor = true;
            this.button_Print2.Visible = false;
            this.button_Print2.Click += new System.EventHandler(this.button_Print2_Click);
            // 
            // Add_FEE_AMOUNT
            // 
            this.Add_FEE_AMOUNT.BackColor = System.Drawing.Color.White;
            this.Add_FEE_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Add_FEE_AMOUNT.Enabled = false;
            this.Add_FEE_AMOUNT.Location = new System.Drawing.Point(292, 49);
            this.Add_FEE_AMOUNT.Name = "Add_FEE_AMOUNT";
            this.Add_FEE_AMOUNT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Add_FEE_AMOUNT.Size = new System.Drawing.Size(136, 27);
            this.Add_FEE_AMOUNT.TabIndex = 427;
            this.Add_FEE_AMOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_Save2
            // 
            this.button_Save2.Image = ((System.Drawing.Image)(resources.GetObject("button_Save2.Image")));
            this.button_Save2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Save2.Location = new System.Drawing.Point(21, 50);
            this.button_Save2.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Save2.Name = "button_Save2";
            this.button_Save2.Size = new System.Drawing.Size(73, 40);
            this.button_Save2.TabIndex = 430;
            this.button_Save2.Text = "حفظ";
            this.button_Save2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Save2.UseVisualStyleBackColor = true;
            this.button_Save2.Click += new System.EventHandler(this.button_Save2_Click);
            // 
            // button_Approv2
            // 
            this.button_Approv2.Enabled = false;
            this.button_Approv2.Image = global::FendaTec.Properties.Resources.chk;
            this.button_Approv2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Approv2.Location = new System.Drawing.Point(21, 99);
            this.button_Approv2.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Approv2.Name = "button_Approv2";
            this.button_Approv2.Size = new System.Drawing.Size(73, 40);
            this.button_Approv2.TabIndex = 432;
            this.button_Approv2.Text = "تحقيق";
            this.button_Approv2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Approv2.UseVisualStyleBackColor = true;
            this.button_Approv2.Click += new System.EventHandler(this.button_Approv2_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.panel_Tab3);
            this.tabPage3.Location = new System.Drawing.Point(4, 28);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(554, 245);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "تعديل طريقة الدفع";
            // 
            // panel_Tab3
            // 
            this.panel_Tab3.Controls.Add(this.button_Print3);
            this.panel_Tab3.Controls.Add(this.panel_ToAccount);
            this.panel_Tab3.Controls.Add(this.button_Approv3);
            this.panel_Tab3.Controls.Add(this.button_Save3);
            this.panel_Tab3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Tab3.Location = new System.Drawing.Point(0, 0);
            this.panel_Tab3.Name = "panel_Tab3";
            this.panel_Tab3.Size = new System.Drawing.Size(554, 245);
            this.panel_Tab3.TabIndex = 438;
            // 
            // button_Print3
            // 
            this.button_Print3.Enabled = false;
            this.button_Print3.Image = ((System.Drawing.Image)(resources.GetObject("button_Print3.Image")));
            this.button_Print3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Print3.Location = new System.Drawing.Point(5, 155);
            this.button_Print3.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Print3.Name = "button_Print3";
            this.button_Print3.Size = new System.Drawing.Size(73, 40);
            this.button_Print3.TabIndex = 434;
            this.button_Print3.Text = "طباعة";
            this.button_Print3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Print3.UseVisualStyleBackColor = true;
            this.button_Print3.Visible = false;
            // 
            // panel_ToAccount
            // 
            this.panel_ToAccount.Controls.Add(this.BEN_ACC_NAME);
            this.panel_ToAccount.Controls.Add(this.view_BEN_ACC_ID);
            this.panel_ToAccount.Controls.Add(this.BEN_ACCOUNT);
            this.panel_ToAccount.Controls.Add(this.label31);
            this.panel_ToAccount.Location = new System.Drawing.Point(92, 48);
            this.panel_ToAccount.Name = "panel_ToAccount";
            this.panel_ToAccount.Size = new System.Drawing.Size(458, 100);
            this.panel_ToAccount.TabIndex = 437;
            // 
            // view_BEN_ACC_ID
            // 
            this.view_BEN_ACC_ID.Location = new System.Drawing.Point(3, 5);
            this.view_BEN_ACC_ID.Name = "view_BEN_ACC_ID";
            this.view_BEN_ACC_ID.Size = new System.Drawing.Size(51, 27);
            this.view_BEN_ACC_ID.TabIndex = 11;
            this.view_BEN_ACC_ID.Text = "بحث";
            this.view_BEN_ACC_ID.UseVisualStyleBackColor = true;
            this.view_BEN_ACC_ID.Click += new System.EventHandler(this.view_BEN_ACC_ID_Click);
            // 
            // BEN_ACCOUNT
            // 
            this.BEN_ACCOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BEN_ACCOUNT.Location = new System.Drawing.Point(56, 5);
            this.BEN_ACCOUNT.Name = "BEN_ACCOUNT";
            this.BEN_ACCOUNT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BEN_ACCOUNT.Size = new System.Drawing.Size(240, 27);
            this.BEN_ACCOUNT.TabIndex = 8;
            this.BEN_ACCOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(294, 9);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(161, 19);
            this.label31.TabIndex = 9;
            this.label31.Text = "صرف إلى حساب المستفيد:";
            // 
            // button_Approv3
            // 
            this.button_Approv3.Enabled = false;
            this.button_Approv3.Image = global::FendaTec.Properties.Resources.chk;
            this.button_Approv3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Approv3.Location = new System.Drawing.Point(5, 98);
            this.button_Approv3.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Approv3.Name = "button_Approv3";
            this.button_Approv3.Size = new System.Drawing.Size(73, 40);
            this.button_Approv3.TabIndex = 435;
            this.button_Approv3.Text = "تحقيق";
            this.button_Approv3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Approv3.UseVisualStyleBackColor = true;
            this.button_Approv3.Click += new System.EventHandler(this.button_Approv3_Click);
            // 
            // button_Save3
            // 
            this.button_Save3.Image = ((System.Drawing.Image)(resources.GetObject("button_Save3.Image")));
            this.button_Save3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Save3.Location = new System.Drawing.Point(5, 48);
            this.button_Save3.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Save3.Name = "button_Save3";
            this.button_Save3.Size = new System.Drawing.Size(73, 40);
            this.button_Save3.TabIndex = 433;
            this.button_Save3.Text = "حفظ";
            this.button_Save3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Save3.UseVisualStyleBackColor = true;
            this.button_Save3.Click += new System.EventHandler(this.button_Save3_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(-414, 303);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(128, 19);
            this.label33.TabIndex = 402;
            this.label33.Text = "عرض حسب التاريخ:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(347, 305);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(89, 19);
            this.label34.TabIndex = 413;
            this.label34.Text = "عدد الحوالات:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 303);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(34, 19);
            this.label35.TabIndex = 420;
            this.label35.Text = "بحث";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(431, 302);
            this.label36.Name = "label36";
            this.label36.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label36.Size = new System.Drawing.Size(49, 26);
            this.label36.TabIndex = 414;
            this.label36.Text = "label_RemitCount";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy/MM/dd";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(-300, 298);
            this.dateTimePicker1.MinDate = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePicker1.Size = new System.Drawing.Size(118, 27);
            this.dateTimePicker1.TabIndex = 415;
            this.dateTimePicker1.Value = new System.DateTime(2021, 2, 28, 0, 0, 0, 0);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(39, 299);
            this.textBox2.Name = "textBox2";
            this.textBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox2.Size = new System.Drawing.Size(300, 27);
            this.textBox2.TabIndex = 419;
            this.textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label17.Dock = System.Windows.Forms.DockStyle.Top;
            this.label17.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(582, 23);
            this.label17.TabIndex = 9;
            this.label17.Text = "بيـــانات التعـــديل";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label30);
            this.panel4.Controls.Add(this.REMIT_TYPE);
            this.panel4.Controls.Add(this.label28);
            this.panel4.Controls.Add(this.DELIVER_VIA);
            this.panel4.Controls.Add(this.DESTINATION_CURRENCY);
            this.panel4.Controls.Add(this.PURPOSE_ID);
            this.panel4.Controls.Add(this.PaidCurrName);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.label32);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.BEN_MOBILE);
            this.panel4.Controls.Add(this.Note_PURPOSE);
            this.panel4.Controls.Add(this.PaidComm);
            this.panel4.Controls.Add(this.SENDER_MOBILE);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.label_ORIGINATION_AMOUNT);
            this.panel4.Controls.Add(this.TRANSACTION_AMOUNT);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.BEN_NAME);
            this.panel4.Controls.Add(this.label29);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.SENDER_NAME);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.SOURCE_AGENT);
            this.panel4.Location = new System.Drawing.Point(100, 106);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(535, 307);
            this.panel4.TabIndex = 391;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(429, 282);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(99, 19);
            this.label30.TabIndex = 396;
            this.label30.Text = "طـريـقــة الـدفـع:";
            // 
            // REMIT_TYPE
            // 
            this.REMIT_TYPE.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.REMIT_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.REMIT_TYPE.Location = new System.Drawing.Point(4, 249);
            this.REMIT_TYPE.Name = "REMIT_TYPE";
            this.REMIT_TYPE.ReadOnly = true;
            this.REMIT_TYPE.Size = new System.Drawing.Size(425, 27);
            this.REMIT_TYPE.TabIndex = 397;
            this.REMIT_TYPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(429, 253);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(103, 19);
            this.label28.TabIndex = 394;
            this.label28.Text = "طـريـقــة القبض:";
            // 
            // DELIVER_VIA
            // 
            this.DELIVER_VIA.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.DELIVER_VIA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DELIVER_VIA.Location = new System.Drawing.Point(4, 278);
            this.DELIVER_VIA.Name = "DELIVER_VIA";
            this.DELIVER_VIA.ReadOnly = true;
            this.DELIVER_VIA.Size = new System.Drawing.Size(425, 27);
            this.DELIVER_VIA.TabIndex = 395;
            this.DELIVER_VIA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DESTINATION_CURRENCY
            // 
            this.DESTINATION_CURRENCY.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.DESTINATION_CURRENCY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DESTINATION_CURRENCY.Location = new System.Drawing.Point(4, 55);
            this.DESTINATION_CURRENCY.Name = "DESTINATION_CURRENCY";
            this.DESTINATION_CURRENCY.ReadOnly = true;
            this.DESTINATION_CURRENCY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DESTINATION_CURRENCY.Size = new System.Drawing.Size(120, 27);
            this.DESTINATION_CURRENCY.TabIndex = 308;
            this.DESTINATION_CURRENCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PURPOSE_ID
            // 
            this.PURPOSE_ID.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.PURPOSE_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.PURPOSE_ID.FormattingEnabled = true;
            this.PURPOSE_ID.Location = new System.Drawing.Point(306, 219);
            this.PURPOSE_ID.Name = "PURPOSE_ID";
            this.PURPOSE_ID.Size = new System.Drawing.Size(123, 27);
            this.PURPOSE_ID.TabIndex = 305;
            this.PURPOSE_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PURPOSE_ID_KeyDown);
            this.PURPOSE_ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PURPOSE_ID_KeyPress);
            // 
            // PaidCurrName
            // 
            this.PaidCurrName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.PaidCurrName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PaidCurrName.Location = new System.Drawing.Point(4, 106);
            this.PaidCurrName.Name = "PaidCurrName";
            this.PaidCurrName.ReadOnly = true;
            this.PaidCurrName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PaidCurrName.Size = new System.Drawing.Size(120, 27);
            this.PaidCurrName.TabIndex = 311;
            this.PaidCurrName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(125, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 19);
            this.label2.TabIndex = 300;
            this.label2.Text = "عملة العمولة";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(431, 108);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 19);
            this.label8.TabIndex = 301;
            this.label8.Text = "عمولة الحوالة:";
            // 
            // TRANSACTION_AMOUNT
            // 
            this.TRANSACTION_AMOUNT.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.TRANSACTION_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TRANSACTION_AMOUNT.Location = new System.Drawing.Point(321, 55);
            this.TRANSACTION_AMOUNT.Name = "TRANSACTION_AMOUNT";
            this.TRANSACTION_AMOUNT.ReadOnly = true;
            this.TRANSACTION_AMOUNT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TRANSACTION_AMOUNT.Size = new System.Drawing.Size(108, 27);
            this.TRANSACTION_AMOUNT.TabIndex = 2;
            this.TRANSACTION_AMOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TRANSACTION_AMOUNT.TextChanged += new System.EventHandler(this.TRANSACTION_AMOUNT_TextChanged);
            this.TRANSACTION_AMOUNT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TRANSACTION_AMOUNT_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(430, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 19);
            this.label16.TabIndex = 392;
            this.label16.Text = "الوكيل المرسل:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SOURCE_AGENT
            // 
            this.SOURCE_AGENT.BackColor = System.Drawing.Color.White;
            this.SOURCE_AGENT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.SOURCE_AGENT.FormattingEnabled = true;
            this.SOURCE_AGENT.ImeMode = System.Windows.Forms.ImeMode.On;
            this.SOURCE_AGENT.Items.AddRange(new object[] {
            "السريع ",
            "بنك الأمل",
            "شفت",
            "تضامن باي"});
            this.SOURCE_AGENT.Location = new System.Drawing.Point(3, 26);
            this.SOURCE_AGENT.Name = "SOURCE_AGENT";
            this.SOURCE_AGENT.Size = new System.Drawing.Size(426, 27);
            this.SOURCE_AGENT.TabIndex = 393;
            this.SOURCE_AGENT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SOURCE_AGENT_KeyDown);
            this.SOURCE_AGENT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SOURCE_AGENT_KeyPress);
            // 
            // REMIT_CODE
            // 
            this.REMIT_CODE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.REMIT_CODE.BackColor = System.Drawing.SystemColors.Info;
            this.REMIT_CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.REMIT_CODE.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.REMIT_CODE.Location = new System.Drawing.Point(507, 23);
            this.REMIT_CODE.Name = "REMIT_CODE";
            this.REMIT_CODE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.REMIT_CODE.Size = new System.Drawing.Size(227, 29);
            this.REMIT_CODE.TabIndex = 0;
            this.REMIT_CODE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.REMIT_CODE.Click += new System.EventHandler(this.REMIT_CODE_Click);
            this.REMIT_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.REMIT_CODE_KeyDown);
            this.REMIT_CODE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.REMIT_CODE_KeyPress);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label23);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1370, 29);
            this.panel2.TabIndex = 391;
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Top;
            this.label23.Font = new System.Drawing.Font("Arial", 11.8F, System.Drawing.FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(0, 0);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(1368, 23);
            this.label23.TabIndex = 4;
            this.label23.Text = "شـــاشـــة تـعــديل حـــوالة";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_Status
            // 
            this.Label_Status.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Status.Location = new System.Drawing.Point(1320, 84);
            this.Label_Status.Name = "Label_Status";
            this.Label_Status.Size = new System.Drawing.Size(90, 20);
            this.Label_Status.TabIndex = 306;
            this.Label_Status.Text = "حالة الحوالة";
            this.Label_Status.Visible = false;
            // 
            // REMIT_SEQ
            // 
            this.REMIT_SEQ.BackColor = System.Drawing.SystemColors.Control;
            this.REMIT_SEQ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.REMIT_SEQ.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.REMIT_SEQ.Location = new System.Drawing.Point(1304, 62);
            this.REMIT_SEQ.Name = "REMIT_SEQ";
            this.REMIT_SEQ.ReadOnly = true;
            this.REMIT_SEQ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.REMIT_SEQ.Size = new System.Drawing.Size(77, 20);
            this.REMIT_SEQ.TabIndex = 303;
            this.REMIT_SEQ.Text = "رقم الوارد";
            this.REMIT_SEQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.REMIT_SEQ.Visible = false;
            // 
            // RegionIdMe
            // 
            this.RegionIdMe.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RegionIdMe.Location = new System.Drawing.Point(1310, 41);
            this.RegionIdMe.Name = "RegionIdMe";
            this.RegionIdMe.Size = new System.Drawing.Size(61, 20);
            this.RegionIdMe.TabIndex = 394;
            this.RegionIdMe.Text = "المنطقة";
            this.RegionIdMe.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox4);
            this.panel5.Controls.Add(this.groupBox2);
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.panel5.Location = new System.Drawing.Point(0, 31);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1301, 71);
            this.panel5.TabIndex = 397;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.REMIT_DATE);
            this.groupBox4.Controls.Add(this.DELIVER_DATE);
            this.groupBox4.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold);
            this.groupBox4.Location = new System.Drawing.Point(2, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(224, 84);
            this.groupBox4.TabIndex = 424;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "تـــاريـخ الحــوالـة:";
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(110, 52);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(91, 18);
            this.label27.TabIndex = 410;
            this.label27.Text = "تـــاريــخ الإلغـاء:";
            this.label27.Visible = false;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(110, 29);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(101, 18);
            this.label26.TabIndex = 409;
            this.label26.Text = "تـــاريــخ الإصــدار:";
            // 
            // REMIT_DATE
            // 
            this.REMIT_DATE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.REMIT_DATE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.REMIT_DATE.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.REMIT_DATE.Location = new System.Drawing.Point(13, 27);
            this.REMIT_DATE.Mask = "00/00/0000";
            this.REMIT_DATE.Name = "REMIT_DATE";
            this.REMIT_DATE.ReadOnly = true;
            this.REMIT_DATE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.REMIT_DATE.Size = new System.Drawing.Size(88, 18);
            this.REMIT_DATE.TabIndex = 408;
            // 
            // DELIVER_DATE
            // 
            this.DELIVER_DATE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DELIVER_DATE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DELIVER_DATE.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DELIVER_DATE.Location = new System.Drawing.Point(13, 52);
            this.DELIVER_DATE.Mask = "00/00/0000";
            this.DELIVER_DATE.Name = "DELIVER_DATE";
            this.DELIVER_DATE.ReadOnly = true;
            this.DELIVER_DATE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DELIVER_DATE.Size = new System.Drawing.Size(88, 18);
            this.DELIVER_DATE.TabIndex = 409;
            this.DELIVER_DATE.ValidatingType = typeof(System.DateTime);
            this.DELIVER_DATE.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DeliverStatus);
            this.groupBox2.Controls.Add(this.REC_NAME);
            this.groupBox2.Controls.Add(this.button_search_Name);
            this.groupBox2.Controls.Add(this.Chek_Serch_Type);
            this.groupBox2.Controls.Add(this.button_Find_Remiting);
            this.groupBox2.Controls.Add(this.REMIT_CODE);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox2.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(232, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(825, 71);
            this.groupBox2.TabIndex = 422;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "بحث عن الحوالات من خلال:";
            // 
            // DeliverStatus
            // 
            this.DeliverStatus.AutoSize = true;
            this.DeliverStatus.Location = new System.Drawing.Point(132, 55);
            this.DeliverStatus.Name = "DeliverStatus";
            this.DeliverStatus.Size = new System.Drawing.Size(78, 19);
            this.DeliverStatus.TabIndex = 402;
            this.DeliverStatus.Text = "حالة الحوالة";
            // 
            // REC_NAME
            // 
            this.REC_NAME.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.REC_NAME.BackColor = System.Drawing.SystemColors.Info;
            this.REC_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.REC_NAME.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.REC_NAME.Location = new System.Drawing.Point(4, 22);
            this.REC_NAME.Name = "REC_NAME";
            this.REC_NAME.ReadOnly = true;
            this.REC_NAME.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.REC_NAME.Size = new System.Drawing.Size(284, 29);
            this.REC_NAME.TabIndex = 0;
            this.REC_NAME.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_search_Name
            // 
            this.button_search_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_search_Name.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.button_search_Name.Image = ((System.Drawing.Image)(resources.GetObject("button_search_Name.Image")));
            this.button_search_Name.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_search_Name.Location = new System.Drawing.Point(290, 19);
            this.button_search_Name.Margin = new System.Windows.Forms.Padding(4);
            this.button_search_Name.Name = "button_search_Name";
            this.button_search_Name.Size = new System.Drawing.Size(112, 36);
            this.button_search_Name.TabIndex = 2;
            this.button_search_Name.Text = "بحـث بـالأســم";
            this.button_search_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_search_Name.UseVisualStyleBackColor = true;
            this.button_search_Name.Click += new System.EventHandler(this.button_search_Name_Click);
            // 
            // Chek_Serch_Type
            // 
            this.Chek_Serch_Type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Chek_Serch_Type.AutoSize = true;
            this.Chek_Serch_Type.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Chek_Serch_Type.Location = new System.Drawing.Point(629, 53);
            this.Chek_Serch_Type.Name = "Chek_Serch_Type";
            this.Chek_Serch_Type.Size = new System.Drawing.Size(106, 22);
            this.Chek_Serch_Type.TabIndex = 401;
            this.Chek_Serch_Type.Text = "إكسبرس الوكيل";
            this.Chek_Serch_Type.UseVisualStyleBackColor = true;
            // 
            // button_Find_Remiting
            // 
            this.button_Find_Remiting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Find_Remiting.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.button_Find_Remiting.Image = ((System.Drawing.Image)(resources.GetObject("button_Find_Remiting.Image")));
            this.button_Find_Remiting.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Find_Remiting.Location = new System.Drawing.Point(422, 19);
            this.button_Find_Remiting.Margin = new System.Windows.Forms.Padding(4);
            this.button_Find_Remiting.Name = "button_Find_Remiting";
            this.button_Find_Remiting.Size = new System.Drawing.Size(80, 36);
            this.button_Find_Remiting.TabIndex = 2;
            this.button_Find_Remiting.Text = "بحـث";
            this.button_Find_Remiting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Find_Remiting.UseVisualStyleBackColor = true;
            this.button_Find_Remiting.Click += new System.EventHandler(this.button_Find_Remiting_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Srvc);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(1057, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(244, 71);
            this.groupBox1.TabIndex = 421;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "الخدمات:";
            this.groupBox1.Visible = false;
            // 
            // Srvc
            // 
            this.Srvc.BackColor = System.Drawing.SystemColors.Info;
            this.Srvc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Srvc.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Srvc.FormattingEnabled = true;
            this.Srvc.Location = new System.Drawing.Point(6, 13);
            this.Srvc.Name = "Srvc";
            this.Srvc.Size = new System.Drawing.Size(174, 27);
            this.Srvc.TabIndex = 1;
            this.Srvc.SelectionChangeCommitted += new System.EventHandler(this.Srvc_SelectionChangeCommitted);
            this.Srvc.Click += new System.EventHandler(this.Srvc_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(182, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(54, 18);
            this.label24.TabIndex = 416;
            this.label24.Text = "الخـدمــة:";
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.button5.Location = new System.Drawing.Point(6, 41);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(175, 32);
            this.button5.TabIndex = 419;
            this.button5.Text = "بحث تضامن باي";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button_Sync
            // 
            this.button_Sync.Location = new System.Drawing.Point(1215, 396);
            this.button_Sync.Name = "button_Sync";
            this.button_Sync.Size = new System.Drawing.Size(69, 35);
            this.button_Sync.TabIndex = 400;
            this.button_Sync.Text = "مزامنة";
            this.button_Sync.UseVisualStyleBackColor = true;
            this.button_Sync.Visible = false;
            this.button_Sync.Click += new System.EventHandler(this.button_Sync_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 28);
            this.contextMenuStrip1.Text = "قائمة المزامنة";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(118, 24);
            this.toolStripMenuItem1.Text = "مزامنة";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // dGV
            // 
            this.dGV.AllowUserToAddRows = false;
            this.dGV.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.dGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dGV.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Dgv_REMIT_CODE,
            this.Dgv_DELIVER_DATE,
            this.Dgv_ORIGINATION_AMOUNT,
            this.Dgv_ORIGINATION_CURRENCY,
            this.Dgv_SENDER_NAME,
            this.Dgv_SENDER_MOBILE,
            this.Dgv_BEN_FIRST_NAME,
            this.Dgv_BEN_MOBILE,
            this.Dgv_DeliverStatus,
            this.Dgv_STATUS,
            this.Dgv_REMIT_SEQ,
            this.Dgv_SoucrceName,
            this.Dgv_TheTarget,
            this.Dgv_Notes,
            this.Dgv_ExchangerAccountAmount,
            this.Dgv_ExchangerAccountCurrencyName,
            this.Dgv_CommissionCurrency,
            this.Dgv_CenterCommission,
            this.Dgv_AgentCommission,
            this.Dgv_RemittancePurpose});
            this.dGV.ContextMenuStrip = this.contextMenuStrip1;
            this.dGV.Location = new System.Drawing.Point(0, 447);
            this.dGV.Name = "dGV";
            this.dGV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dGV.RowHeadersWidth = 25;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dGV.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGV.Size = new System.Drawing.Size(1370, 163);
            this.dGV.TabIndex = 404;
            this.dGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_CellClick);
            this.dGV.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dGV_ColumnAdded);
            // 
            // Dgv_REMIT_CODE
            // 
            this.Dgv_REMIT_CODE.FillWeight = 98.74327F;
            this.Dgv_REMIT_CODE.HeaderText = "رقم الحوالة";
            this.Dgv_REMIT_CODE.Name = "Dgv_REMIT_CODE";
            this.Dgv_REMIT_CODE.ReadOnly = true;
            this.Dgv_REMIT_CODE.Width = 97;
            // 
            // Dgv_DELIVER_DATE
            // 
            this.Dgv_DELIVER_DATE.FillWeight = 89.55183F;
            this.Dgv_DELIVER_DATE.HeaderText = "تاريخ الصرف";
            this.Dgv_DELIVER_DATE.Name = "Dgv_DELIVER_DATE";
            this.Dgv_DELIVER_DATE.ReadOnly = true;
            this.Dgv_DELIVER_DATE.Width = 111;
            // 
            // Dgv_ORIGINATION_AMOUNT
            // 
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = "0";
            this.Dgv_ORIGINATION_AMOUNT.DefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv_ORIGINATION_AMOUNT.FillWeight = 101.1835F;
            this.Dgv_ORIGINATION_AMOUNT.HeaderText = "مبلغ الحوالة";
            this.Dgv_ORIGINATION_AMOUNT.Name = "Dgv_ORIGINATION_AMOUNT";
            this.Dgv_ORIGINATION_AMOUNT.ReadOnly = true;
            this.Dgv_ORIGINATION_AMOUNT.Width = 103;
            // 
            // Dgv_ORIGINATION_CURRENCY
            // 
            this.Dgv_ORIGINATION_CURRENCY.FillWeight = 66.11738F;
            this.Dgv_ORIGINATION_CURRENCY.HeaderText = "عملة الحوالة";
            this.Dgv_ORIGINATION_CURRENCY.Name = "Dgv_ORIGINATION_CURRENCY";
            this.Dgv_ORIGINATION_CURRENCY.ReadOnly = true;
            this.Dgv_ORIGINATION_CURRENCY.Width = 106;
            // 
            // Dgv_SENDER_NAME
            // 
            this.Dgv_SENDER_NAME.FillWeight = 168.6481F;
            this.Dgv_SENDER_NAME.HeaderText = "أسم المرسل";
            this.Dgv_SENDER_NAME.Name = "Dgv_SENDER_NAME";
            this.Dgv_SENDER_NAME.ReadOnly = true;
            this.Dgv_SENDER_NAME.Width = 99;
            // 
            // Dgv_SENDER_MOBILE
            // 
            this.Dgv_SENDER_MOBILE.FillWeight = 89.90076F;
            this.Dgv_SENDER_MOBILE.HeaderText = "موبايل المرسل";
            this.Dgv_SENDER_MOBILE.Name = "Dgv_SENDER_MOBILE";
            this.Dgv_SENDER_MOBILE.ReadOnly = true;
            this.Dgv_SENDER_MOBILE.Width = 116;
            // 
            // Dgv_BEN_FIRST_NAME
            // 
            this.Dgv_BEN_FIRST_NAME.FillWeight = 162.4653F;
            this.Dgv_BEN_FIRST_NAME.HeaderText = "اسم المستفيد";
            this.Dgv_BEN_FIRST_NAME.Name = "Dgv_BEN_FIRST_NAME";
            this.Dgv_BEN_FIRST_NAME.ReadOnly = true;
            this.Dgv_BEN_FIRST_NAME.Width = 106;
            // 
            // Dgv_BEN_MOBILE
            // 
            this.Dgv_BEN_MOBILE.FillWeight = 86.91854F;
            this.Dgv_BEN_MOBILE.HeaderText = "موبايل المستفيد";
            this.Dgv_BEN_MOBILE.Name = "Dgv_BEN_MOBILE";
            this.Dgv_BEN_MOBILE.ReadOnly = true;
            this.Dgv_BEN_MOBILE.Width = 123;
            // 
            // Dgv_DeliverStatus
            // 
            this.Dgv_DeliverStatus.FillWeight = 63.9572F;
            this.Dgv_DeliverStatus.HeaderText = "حالة الحوالة";
            this.Dgv_DeliverStatus.Name = "Dgv_DeliverStatus";
            this.Dgv_DeliverStatus.ReadOnly = true;
            this.Dgv_DeliverStatus.Width = 103;
            // 
            // Dgv_STATUS
            // 
            this.Dgv_STATUS.FillWeight = 66.48122F;
            this.Dgv_STATUS.HeaderText = "الحالة";
            this.Dgv_STATUS.Name = "Dgv_STATUS";
            this.Dgv_STATUS.ReadOnly = true;
            this.Dgv_STATUS.Width = 66;
            // 
            // Dgv_REMIT_SEQ
            // 
            this.Dgv_REMIT_SEQ.FillWeight = 106.0329F;
            this.Dgv_REMIT_SEQ.HeaderText = "رقم الوارد";
            this.Dgv_REMIT_SEQ.Name = "Dgv_REMIT_SEQ";
            this.Dgv_REMIT_SEQ.ReadOnly = true;
            this.Dgv_REMIT_SEQ.Width = 90;
            // 
            // Dgv_SoucrceName
            // 
            this.Dgv_SoucrceName.HeaderText = "الوكيل المصدر";
            this.Dgv_SoucrceName.Name = "Dgv_SoucrceName";
            this.Dgv_SoucrceName.ReadOnly = true;
            this.Dgv_SoucrceName.Width = 115;
            // 
            // Dgv_TheTarget
            // 
            this.Dgv_TheTarget.HeaderText = "إلى منطقة";
            this.Dgv_TheTarget.Name = "Dgv_TheTarget";
            this.Dgv_TheTarget.ReadOnly = true;
            this.Dgv_TheTarget.Width = 90;
            // 
            // Dgv_Notes
            // 
            this.Dgv_Notes.HeaderText = "ملاحظات";
            this.Dgv_Notes.Name = "Dgv_Notes";
            this.Dgv_Notes.ReadOnly = true;
            this.Dgv_Notes.Width = 83;
            // 
            // Dgv_ExchangerAccountAmount
            // 
            this.Dgv_ExchangerAccountAmount.HeaderText = "المبلغ بالمعادل";
            this.Dgv_ExchangerAccountAmount.Name = "Dgv_ExchangerAccountAmount";
            this.Dgv_ExchangerAccountAmount.ReadOnly = true;
            this.Dgv_ExchangerAccountAmount.Width = 115;
            // 
            // Dgv_ExchangerAccountCurrencyName
            // 
            this.Dgv_ExchangerAccountCurrencyName.HeaderText = "العملة";
            this.Dgv_ExchangerAccountCurrencyName.Name = "Dgv_ExchangerAccountCurrencyName";
            this.Dgv_ExchangerAccountCurrencyName.ReadOnly = true;
            this.Dgv_ExchangerAccountCurrencyName.Width = 66;
            // 
            // Dgv_CommissionCurrency
            // 
            this.Dgv_CommissionCurrency.HeaderText = "عملة العمولة";
            this.Dgv_CommissionCurrency.Name = "Dgv_CommissionCurrency";
            this.Dgv_CommissionCurrency.ReadOnly = true;
            this.Dgv_CommissionCurrency.Width = 106;
            // 
            // Dgv_CenterCommission
            // 
            this.Dgv_CenterCommission.HeaderText = "عمولة المركز";
            this.Dgv_CenterCommission.Name = "Dgv_CenterCommission";
            this.Dgv_CenterCommission.ReadOnly = true;
            this.Dgv_CenterCommission.Width = 109;
            // 
            // Dgv_AgentCommission
            // 
            this.Dgv_AgentCommission.HeaderText = "عمولة الوكيل";
            this.Dgv_AgentCommission.Name = "Dgv_AgentCommission";
            this.Dgv_AgentCommission.ReadOnly = true;
            this.Dgv_AgentCommission.Width = 109;
            // 
            // Dgv_RemittancePurpose
            // 
            this.Dgv_RemittancePurpose.HeaderText = "الغرض";
            this.Dgv_RemittancePurpose.Name = "Dgv_RemittancePurpose";
            this.Dgv_RemittancePurpose.ReadOnly = true;
            this.Dgv_RemittancePurpose.Width = 73;
            // 
            // label_RemitCount
            // 
            this.label_RemitCount.Location = new System.Drawing.Point(1101, 417);
            this.label_RemitCount.Name = "label_RemitCount";
            this.label_RemitCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_RemitCount.Size = new System.Drawing.Size(57, 23);
            this.label_RemitCount.TabIndex = 412;
            this.label_RemitCount.Text = "label_RemitCount";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(1019, 418);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(89, 19);
            this.label38.TabIndex = 411;
            this.label38.Text = "عدد الحوالات:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(104, 421);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(122, 19);
            this.label37.TabIndex = 413;
            this.label37.Text = "عرض حسب التاريخ";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork_1);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(424, 421);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(34, 19);
            this.label40.TabIndex = 417;
            this.label40.Text = "بحث";
            // 
            // textBox_Search
            // 
            this.textBox_Search.Location = new System.Drawing.Point(461, 416);
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Search.Size = new System.Drawing.Size(538, 27);
            this.textBox_Search.TabIndex = 416;
            this.textBox_Search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Search.TextChanged += new System.EventHandler(this.textBox_Search_TextChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SRV2.png");
            this.imageList1.Images.SetKeyName(1, "SRV3.png");
            this.imageList1.Images.SetKeyName(2, "SRV4.png");
            this.imageList1.Images.SetKeyName(3, "SRV5.png");
            this.imageList1.Images.SetKeyName(4, "SRV6.png");
            this.imageList1.Images.SetKeyName(5, "SRV9.png");
            this.imageList1.Images.SetKeyName(6, "SRV10.png");
            this.imageList1.Images.SetKeyName(7, "SRV11.png");
            this.imageList1.Images.SetKeyName(8, "SRV12.png");
            this.imageList1.Images.SetKeyName(9, "SRV13.png");
            // 
            // button_Exit
            // 
            this.button_Exit.Image = ((System.Drawing.Image)(resources.GetObject("button_Exit.Image")));
            this.button_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Exit.Location = new System.Drawing.Point(6, 317);
            this.button_Exit.Margin = new System.Windows.Forms.Padding(4);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(85, 42);
            this.button_Exit.TabIndex = 377;
            this.button_Exit.Text = "خروج";
            this.button_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Exit.UseVisualStyleBackColor = true;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // button_Update
            // 
            this.button_Update.Image = global::FendaTec.Properties.Resources.refresh;
            this.button_Update.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Update.Location = new System.Drawing.Point(5, 404);
            this.button_Update.Margin = new System.Windows.Forms.Padding(4);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new System.Drawing.Size(85, 36);
            this.button_Update.TabIndex = 387;
            this.button_Update.Text = "تحديث";
            this.button_Update.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Update.UseVisualStyleBackColor = true;
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // REMIT_DATE_Find
            // 
            this.REMIT_DATE_Find.CustomFormat = "yyyy/MM/dd";
            this.REMIT_DATE_Find.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.REMIT_DATE_Find.Location = new System.Drawing.Point(227, 417);
            this.REMIT_DATE_Find.MinDate = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            this.REMIT_DATE_Find.Name = "REMIT_DATE_Find";
            this.REMIT_DATE_Find.Size = new System.Drawing.Size(131, 27);
            this.REMIT_DATE_Find.TabIndex = 420;
            this.REMIT_DATE_Find.Value = new System.DateTime(2021, 2, 28, 0, 0, 0, 0);
            this.REMIT_DATE_Find.KeyDown += new System.Windows.Forms.KeyEventHandler(this.REMIT_DATE_Find_KeyDown);
            // 
            // button_New
            // 
            this.button_New.Image = global::FendaTec.Properties.Resources.edit_32X32;
            this.button_New.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_New.Location = new System.Drawing.Point(6, 177);
            this.button_New.Margin = new System.Windows.Forms.Padding(4);
            this.button_New.Name = "button_New";
            this.button_New.Size = new System.Drawing.Size(87, 42);
            this.button_New.TabIndex = 421;
            this.button_New.Text = "جديد";
            this.button_New.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_New.UseVisualStyleBackColor = true;
            this.button_New.Click += new System.EventHandler(this.button_New_Click);
            // 
            // button_show
            // 
            this.button_show.Image = ((System.Drawing.Image)(resources.GetObject("button_show.Image")));
            this.button_show.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_show.Location = new System.Drawing.Point(1044, 464);
            this.button_show.Margin = new System.Windows.Forms.Padding(4);
            this.button_show.Name = "button_show";
            this.button_show.Size = new System.Drawing.Size(102, 39);
            this.button_show.TabIndex = 422;
            this.button_show.Text = "بحث متقدم";
            this.button_show.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_show.UseVisualStyleBackColor = true;
            this.button_show.Visible = false;
            this.button_show.Click += new System.EventHandler(this.button_show_Click);
            // 
            // check_All_User
            // 
            this.check_All_User.AutoSize = true;
            this.check_All_User.Location = new System.Drawing.Point(678, 418);
            this.check_All_User.Name = "check_All_User";
            this.check_All_User.Size = new System.Drawing.Size(131, 23);
            this.check_All_User.TabIndex = 423;
            this.check_All_User.Text = "جميع المستخدمين";
            this.check_All_User.UseVisualStyleBackColor = true;
            this.check_All_User.Visible = false;
            this.check_All_User.CheckedChanged += new System.EventHandler(this.check_All_User_CheckedChanged);
            // 
            // check_SelectAll_Sync
            // 
            this.check_SelectAll_Sync.AutoSize = true;
            this.check_SelectAll_Sync.Location = new System.Drawing.Point(1291, 403);
            this.check_SelectAll_Sync.Name = "check_SelectAll_Sync";
            this.check_SelectAll_Sync.Size = new System.Drawing.Size(89, 23);
            this.check_SelectAll_Sync.TabIndex = 406;
            this.check_SelectAll_Sync.Text = "تحديد الكل";
            this.check_SelectAll_Sync.UseVisualStyleBackColor = true;
            this.check_SelectAll_Sync.Visible = false;
            this.check_SelectAll_Sync.CheckedChanged += new System.EventHandler(this.check_SelectAll_Sync_CheckedChanged);
            // 
            // SoucrceName
            // 
            this.SoucrceName.AutoSize = true;
            this.SoucrceName.Location = new System.Drawing.Point(1273, 147);
            this.SoucrceName.Name = "SoucrceName";
            this.SoucrceName.Size = new System.Drawing.Size(118, 19);
            this.SoucrceName.TabIndex = 426;
            this.SoucrceName.Text = "SoucrceName";
            this.SoucrceName.Visible = false;
            // 
            // button_Print
            // 
            this.button_Print.Enabled = false;
            this.button_Print.Image = ((System.Drawing.Image)(resources.GetObject("button_Print.Image")));
            this.button_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Print.Location = new System.Drawing.Point(6, 235);
            this.button_Print.Margin = new System.Windows.Forms.Padding(4);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(85, 43);
            this.button_Print.TabIndex = 427;
            this.button_Print.Text = "طباعة";
            this.button_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Print.UseVisualStyleBackColor = true;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // BEN_ACC_NAME
            // 
            this.BEN_ACC_NAME.Location = new System.Drawing.Point(7, 35);
            this.BEN_ACC_NAME.Name = "BEN_ACC_NAME";
            this.BEN_ACC_NAME.Size = new System.Drawing.Size(445, 59);
            this.BEN_ACC_NAME.TabIndex = 13;
            this.BEN_ACC_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form_Transfer_updateNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1370, 610);
            this.Controls.Add(this.button_Print);
            this.Controls.Add(this.SoucrceName);
            this.Controls.Add(this.button_New);
            this.Controls.Add(this.Label_Status);
            this.Controls.Add(this.RegionIdMe);
            this.Controls.Add(this.REMIT_DATE_Find);
            this.Controls.Add(this.REMIT_SEQ);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.textBox_Search);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label_RemitCount);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.check_SelectAll_Sync);
            this.Controls.Add(this.dGV);
            this.Controls.Add(this.button_Sync);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.button_Exit);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button_Update);
            this.Controls.Add(this.button_show);
            this.Controls.Add(this.check_All_User);
            this.Controls.Add(this.M_Proccess);
            this.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "Form_Transfer_updateNew";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "شـاشـة تعــديل الـحـوالات";
            this.Activated += new System.EventHandler(this.Form_Transfer_updateNew_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Transfer_updateNew_FormClosing);
            this.Load += new System.EventHandler(this.Form_Transfer_updateNew_Load);
            this.M_Proccess.ResumeLayout(false);
            this.M_Proccess.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel_Tab1.ResumeLayout(false);
            this.panel_Tab1.PerformLayout();
            this.panel_Ben.ResumeLayout(false);
            this.panel_Ben.PerformLayout();
            this.panel_Sender.ResumeLayout(false);
            this.panel_Sender.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel_Tab2.ResumeLayout(false);
            this.panel_Tab2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel_TO_DEST.ResumeLayout(false);
            this.panel_TO_DEST.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel_Tab3.ResumeLayout(false);
            this.panel_ToAccount.ResumeLayout(false);
            this.panel_ToAccount.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_ORIGINATION_AMOUNT;
        private System.Windows.Forms.TextBox BEN_MOBILE;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox BEN_NAME;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Note_PURPOSE;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox PaidComm;
        private System.Windows.Forms.TextBox SENDER_NAME;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox SENDER_MOBILE;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.MenuStrip M_Proccess;
        private System.Windows.Forms.ToolStripMenuItem M_New;
        private System.Windows.Forms.ToolStripMenuItem M_Save;
        private System.Windows.Forms.ToolStripMenuItem M_Edit;
        private System.Windows.Forms.ToolStripMenuItem M_Delete;
        private System.Windows.Forms.ToolStripMenuItem M_Cancel;
        private System.Windows.Forms.ToolStripMenuItem M_Serch;
        private System.Windows.Forms.ToolStripMenuItem M_Print;
        private System.Windows.Forms.ToolStripMenuItem M_Move_first;
        private System.Windows.Forms.ToolStripMenuItem M_Move_previous;
        private System.Windows.Forms.ToolStripMenuItem M_Move_next;
        private System.Windows.Forms.ToolStripMenuItem M_Move_last;
        private System.Windows.Forms.ToolStripMenuItem M_Exit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel_Tab1;
        private System.Windows.Forms.Button button_Save1;
        private System.Windows.Forms.Button button_print1;
        private System.Windows.Forms.Panel panel_Ben;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox NEW_BEN_NAME;
        private System.Windows.Forms.TextBox NEW_BEN_MOBILE;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox NOTE_TRANS;
        private System.Windows.Forms.Panel panel_Sender;
        private System.Windows.Forms.TextBox NEW_SENDER_MOBILE;
        private System.Windows.Forms.TextBox NEW_SENDER_NAME;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox NOTE_SEND;
        private System.Windows.Forms.Button button_Approv1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel_Tab2;
        private System.Windows.Forms.CheckBox checkBox_CLearFeeAmount;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel_TO_DEST;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox ToAgent;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.ComboBox RegionId;
        private System.Windows.Forms.ComboBox COUNTRY;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button button_Print2;
        private System.Windows.Forms.TextBox Add_FEE_AMOUNT;
        private System.Windows.Forms.Button button_Save2;
        private System.Windows.Forms.Button button_Approv2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel_Tab3;
        private System.Windows.Forms.Button button_Print3;
        private System.Windows.Forms.Panel panel_ToAccount;
        private System.Windows.Forms.Button view_BEN_ACC_ID;
        private System.Windows.Forms.TextBox BEN_ACCOUNT;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button button_Approv3;
        private System.Windows.Forms.Button button_Save3;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox REMIT_TYPE;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox DELIVER_VIA;
        private System.Windows.Forms.TextBox DESTINATION_CURRENCY;
        private System.Windows.Forms.ComboBox PURPOSE_ID;
        private System.Windows.Forms.TextBox PaidCurrName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox TRANSACTION_AMOUNT;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox SOURCE_AGENT;
        private System.Windows.Forms.TextBox REMIT_CODE;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label Label_Status;
        private System.Windows.Forms.TextBox REMIT_SEQ;
        private System.Windows.Forms.Label RegionIdMe;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.MaskedTextBox REMIT_DATE;
        private System.Windows.Forms.MaskedTextBox DELIVER_DATE;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label DeliverStatus;
        private System.Windows.Forms.TextBox REC_NAME;
        private System.Windows.Forms.Button button_search_Name;
        private System.Windows.Forms.CheckBox Chek_Serch_Type;
        private System.Windows.Forms.Button button_Find_Remiting;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox Srvc;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button_Sync;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.DataGridView dGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_REMIT_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_DELIVER_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_ORIGINATION_AMOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_ORIGINATION_CURRENCY;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_SENDER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_SENDER_MOBILE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_BEN_FIRST_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_BEN_MOBILE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_DeliverStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_REMIT_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_SoucrceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_TheTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_Notes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_ExchangerAccountAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_ExchangerAccountCurrencyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_CommissionCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_CenterCommission;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_AgentCommission;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_RemittancePurpose;
        private System.Windows.Forms.Label label_RemitCount;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBox_Search;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.Button button_Update;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DateTimePicker REMIT_DATE_Find;
        private System.Windows.Forms.Button button_New;
        private System.Windows.Forms.Button button_show;
        private System.Windows.Forms.CheckBox check_All_User;
        private System.Windows.Forms.CheckBox check_SelectAll_Sync;
        private System.Windows.Forms.Label SoucrceName;
        private System.Windows.Forms.Button button_Print;
        private System.Windows.Forms.Label BEN_ACC_NAME;
    }
}
