/*
 * Creates and lays out the screen's controls and wires their event handlers.
 */
using System.Windows.Forms;
//Form designer inserts code to InitializeComponent method,
namespace FendaTec
{
    public partial class Form_Transfer_money_Remove : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.REMIT_CODE = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Srvc = new System.Windows.Forms.ComboBox();
            this.Chek_Serch_Type = new System.Windows.Forms.CheckBox();
            this.button_Find_Remiting = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button_search_Name = new System.Windows.Forms.Button();
            this.button_New = new System.Windows.Forms.Button();
            this.button_Reports = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.REMIT_SEQ = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.REMIT_DATE = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TRANSACTION_AMOUNT = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DESTINATION_CURRENCY = new System.Windows.Forms.TextBox();
            this.label_ORIGINATION_AMOUNT = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SENDER_NAME = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SENDER_MOBILE = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.BEN_NAME = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.BEN_MOBILE = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.REMIT_TYPE = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.DELIVER_VIA = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.PaidComm = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.PaidCurrName = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.PURPOSE_ID = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.SOURCE_AGENT = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.RegionId = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.DeliverStatus = new System.Windows.Forms.Label();
            this.Label_Status = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.BEN_ID_TYPE = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.BEN_ID_NUMBER = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.RECID_ISSUE_DATE = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.BEN_EXP_DATE = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.BEN_ISSUE_PLACE = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.BEN_NATIONALITY = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.BEN_ADDRESS = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.BEN_MOBILE2 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.NOTE = new System.Windows.Forms.TextBox();
            this.check_Remov_FeeCom = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_ِApplay = new System.Windows.Forms.Button();
            this.button_Print = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.REMIT_DATE_Find = new System.Windows.Forms.DateTimePicker();
            this.check_All_User = new System.Windows.Forms.CheckBox();
            this.button_Update = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label_RemitCount = new System.Windows.Forms.Label();
            this.check_SelectAll_Sync = new System.Windows.Forms.CheckBox();
            this.dGV = new System.Windows.Forms.DataGridView();
            this.Status = new System.Windows.Forms.Label();
            this.DELIVER_DATE1 = new System.Windows.Forms.TextBox();
            this.DELIVER_VIA_id = new System.Windows.Forms.TextBox();
            this.REMIT_TYPE_id = new System.Windows.Forms.TextBox();
            this.SENDER_ACC_ID = new System.Windows.Forms.TextBox();
            this.SENDER_ACCOUNT = new System.Windows.Forms.TextBox();
            this.INCOM_SEQ = new System.Windows.Forms.TextBox();
            this.GLOBAL_CODE = new System.Windows.Forms.TextBox();
            this.RECEIPT_AMOUNT = new System.Windows.Forms.TextBox();
            this.RECEIPT_EXCH_RATE = new System.Windows.Forms.TextBox();
            this.RECEIPT_CURR_ID = new System.Windows.Forms.ComboBox();
            this.BEN_ACCOUNT = new System.Windows.Forms.TextBox();
            this.BEN_ACC_NAME = new System.Windows.Forms.Label();
            this.REC_NAME = new System.Windows.Forms.TextBox();
            this.SoucrceName = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV)).BeginInit();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.REMIT_CODE);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.Srvc);
            this.panel5.Controls.Add(this.Chek_Serch_Type);
            this.panel5.Controls.Add(this.button_Find_Remiting);
            this.panel5.Controls.Add(this.button5);
            this.panel5.Controls.Add(this.button_search_Name);
            this.panel5.Controls.Add(this.button_New);
            this.panel5.Controls.Add(this.button_Reports);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Size = new System.Drawing.Size(1370, 52);
            this.panel5.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1262, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "رقم الحوالة:";
            // 
            // REMIT_CODE
            // 
            this.REMIT_CODE.Location = new System.Drawing.Point(1080, 10);
            this.REMIT_CODE.Name = "REMIT_CODE";
            this.REMIT_CODE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.REMIT_CODE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.REMIT_CODE.Size = new System.Drawing.Size(180, 27);
            this.REMIT_CODE.TabIndex = 1;
            this.REMIT_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.REMIT_CODE_KeyDown);
            this.REMIT_CODE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.REMIT_CODE_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1020, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "الخدمة:";
            // 
            // Srvc
            // 
            this.Srvc.Location = new System.Drawing.Point(815, 10);
            this.Srvc.Name = "Srvc";
            this.Srvc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Srvc.FormattingEnabled = true;
            this.Srvc.Size = new System.Drawing.Size(200, 27);
            this.Srvc.TabIndex = 3;
            // 
            // Chek_Serch_Type
            // 
            this.Chek_Serch_Type.AutoSize = true;
            this.Chek_Serch_Type.Location = new System.Drawing.Point(640, 12);
            this.Chek_Serch_Type.Name = "Chek_Serch_Type";
            this.Chek_Serch_Type.Size = new System.Drawing.Size(170, 23);
            this.Chek_Serch_Type.TabIndex = 4;
            this.Chek_Serch_Type.Text = "بحث برقم المرجع";
            // 
            // button_Find_Remiting
            // 
            this.button_Find_Remiting.Location = new System.Drawing.Point(545, 6);
            this.button_Find_Remiting.Name = "button_Find_Remiting";
            this.button_Find_Remiting.UseVisualStyleBackColor = true;
            this.button_Find_Remiting.Size = new System.Drawing.Size(90, 36);
            this.button_Find_Remiting.TabIndex = 5;
            this.button_Find_Remiting.Text = "بحـث";
            this.button_Find_Remiting.Click += new System.EventHandler(this.button_Find_Remiting_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(430, 6);
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Size = new System.Drawing.Size(110, 36);
            this.button5.TabIndex = 6;
            this.button5.Text = "بحث بالخدمة 5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button_search_Name
            // 
            this.button_search_Name.Location = new System.Drawing.Point(315, 6);
            this.button_search_Name.Name = "button_search_Name";
            this.button_search_Name.UseVisualStyleBackColor = true;
            this.button_search_Name.Size = new System.Drawing.Size(110, 36);
            this.button_search_Name.TabIndex = 7;
            this.button_search_Name.Text = "بحث بالأسم";
            this.button_search_Name.Click += new System.EventHandler(this.button_search_Name_Click);
            // 
            // button_New
            // 
            this.button_New.Location = new System.Drawing.Point(220, 6);
            this.button_New.Name = "button_New";
            this.button_New.UseVisualStyleBackColor = true;
            this.button_New.Size = new System.Drawing.Size(90, 36);
            this.button_New.TabIndex = 8;
            this.button_New.Text = "جديد";
            this.button_New.Click += new System.EventHandler(this.button_New_Click);
            // 
            // button_Reports
            // 
            this.button_Reports.Location = new System.Drawing.Point(110, 6);
            this.button_Reports.Name = "button_Reports";
            this.button_Reports.UseVisualStyleBackColor = true;
            this.button_Reports.Size = new System.Drawing.Size(105, 36);
            this.button_Reports.TabIndex = 9;
            this.button_Reports.Text = "التقارير";
            this.button_Reports.Click += new System.EventHandler(this.button_Reports_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.REMIT_SEQ);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.REMIT_DATE);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.TRANSACTION_AMOUNT);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.DESTINATION_CURRENCY);
            this.panel4.Controls.Add(this.label_ORIGINATION_AMOUNT);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.SENDER_NAME);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.SENDER_MOBILE);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.BEN_NAME);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.BEN_MOBILE);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.REMIT_TYPE);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.DELIVER_VIA);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.PaidComm);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.PaidCurrName);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.PURPOSE_ID);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.SOURCE_AGENT);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.RegionId);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.DeliverStatus);
            this.panel4.Controls.Add(this.Label_Status);
            this.panel4.Location = new System.Drawing.Point(690, 56);
            this.panel4.Name = "panel4";
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Size = new System.Drawing.Size(680, 300);
            this.panel4.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(555, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "رقم السند:";
            // 
            // REMIT_SEQ
            // 
            this.REMIT_SEQ.Location = new System.Drawing.Point(345, 8);
            this.REMIT_SEQ.Name = "REMIT_SEQ";
            this.REMIT_SEQ.ReadOnly = true;
            this.REMIT_SEQ.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.REMIT_SEQ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.REMIT_SEQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.REMIT_SEQ.Size = new System.Drawing.Size(205, 27);
            this.REMIT_SEQ.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(218, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 19);
            this.label4.TabIndex = 2;
            this.label4.Text = "تاريخ الإصدار:";
            // 
            // REMIT_DATE
            // 
            this.REMIT_DATE.Location = new System.Drawing.Point(8, 8);
            this.REMIT_DATE.Name = "REMIT_DATE";
            this.REMIT_DATE.ReadOnly = true;
            this.REMIT_DATE.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.REMIT_DATE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.REMIT_DATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.REMIT_DATE.Size = new System.Drawing.Size(205, 27);
            this.REMIT_DATE.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(555, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 19);
            this.label5.TabIndex = 4;
            this.label5.Text = "مبلغ الحوالة:";
            // 
            // TRANSACTION_AMOUNT
            // 
            this.TRANSACTION_AMOUNT.Location = new System.Drawing.Point(345, 40);
            this.TRANSACTION_AMOUNT.Name = "TRANSACTION_AMOUNT";
            this.TRANSACTION_AMOUNT.ReadOnly = true;
            this.TRANSACTION_AMOUNT.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.TRANSACTION_AMOUNT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TRANSACTION_AMOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TRANSACTION_AMOUNT.Size = new System.Drawing.Size(205, 27);
            this.TRANSACTION_AMOUNT.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(218, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 19);
            this.label6.TabIndex = 6;
            this.label6.Text = "عملة الحوالة:";
            // 
            // DESTINATION_CURRENCY
            // 
            this.DESTINATION_CURRENCY.Location = new System.Drawing.Point(8, 40);
            this.DESTINATION_CURRENCY.Name = "DESTINATION_CURRENCY";
            this.DESTINATION_CURRENCY.ReadOnly = true;
            this.DESTINATION_CURRENCY.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.DESTINATION_CURRENCY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DESTINATION_CURRENCY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DESTINATION_CURRENCY.Size = new System.Drawing.Size(205, 27);
            this.DESTINATION_CURRENCY.TabIndex = 7;
            // 
            // label_ORIGINATION_AMOUNT
            // 
            this.label_ORIGINATION_AMOUNT.Location = new System.Drawing.Point(8, 72);
            this.label_ORIGINATION_AMOUNT.Name = "label_ORIGINATION_AMOUNT";
            this.label_ORIGINATION_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ORIGINATION_AMOUNT.Size = new System.Drawing.Size(662, 24);
            this.label_ORIGINATION_AMOUNT.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(555, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 19);
            this.label7.TabIndex = 9;
            this.label7.Text = "أسم المرسل:";
            // 
            // SENDER_NAME
            // 
            this.SENDER_NAME.Location = new System.Drawing.Point(345, 102);
            this.SENDER_NAME.Name = "SENDER_NAME";
            this.SENDER_NAME.ReadOnly = true;
            this.SENDER_NAME.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.SENDER_NAME.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SENDER_NAME.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SENDER_NAME.Size = new System.Drawing.Size(205, 27);
            this.SENDER_NAME.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(218, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 19);
            this.label8.TabIndex = 11;
            this.label8.Text = "موبايل المرسل:";
            // 
            // SENDER_MOBILE
            // 
            this.SENDER_MOBILE.Location = new System.Drawing.Point(8, 102);
            this.SENDER_MOBILE.Name = "SENDER_MOBILE";
            this.SENDER_MOBILE.ReadOnly = true;
            this.SENDER_MOBILE.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.SENDER_MOBILE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SENDER_MOBILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SENDER_MOBILE.Size = new System.Drawing.Size(205, 27);
            this.SENDER_MOBILE.TabIndex = 12;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(555, 138);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 19);
            this.label9.TabIndex = 13;
            this.label9.Text = "أسم المستلم:";
            // 
            // BEN_NAME
            // 
            this.BEN_NAME.Location = new System.Drawing.Point(345, 134);
            this.BEN_NAME.Name = "BEN_NAME";
            this.BEN_NAME.ReadOnly = true;
            this.BEN_NAME.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.BEN_NAME.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BEN_NAME.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BEN_NAME.Size = new System.Drawing.Size(205, 27);
            this.BEN_NAME.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(218, 138);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 19);
            this.label10.TabIndex = 15;
            this.label10.Text = "موبايل المستلم:";
            // 
            // BEN_MOBILE
            // 
            this.BEN_MOBILE.Location = new System.Drawing.Point(8, 134);
            this.BEN_MOBILE.Name = "BEN_MOBILE";
            this.BEN_MOBILE.ReadOnly = true;
            this.BEN_MOBILE.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.BEN_MOBILE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BEN_MOBILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BEN_MOBILE.Size = new System.Drawing.Size(205, 27);
            this.BEN_MOBILE.TabIndex = 16;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(555, 170);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 19);
            this.label11.TabIndex = 17;
            this.label11.Text = "طريقة القبض:";
            // 
            // REMIT_TYPE
            // 
            this.REMIT_TYPE.Location = new System.Drawing.Point(345, 166);
            this.REMIT_TYPE.Name = "REMIT_TYPE";
            this.REMIT_TYPE.ReadOnly = true;
            this.REMIT_TYPE.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.REMIT_TYPE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.REMIT_TYPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.REMIT_TYPE.Size = new System.Drawing.Size(205, 27);
            this.REMIT_TYPE.TabIndex = 18;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(218, 170);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 19);
            this.label12.TabIndex = 19;
            this.label12.Text = "طريقة الدفع:";
            // 
            // DELIVER_VIA
            // 
            this.DELIVER_VIA.Location = new System.Drawing.Point(8, 166);
            this.DELIVER_VIA.Name = "DELIVER_VIA";
            this.DELIVER_VIA.ReadOnly = true;
            this.DELIVER_VIA.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.DELIVER_VIA.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DELIVER_VIA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DELIVER_VIA.Size = new System.Drawing.Size(205, 27);
            this.DELIVER_VIA.TabIndex = 20;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(555, 202);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 19);
            this.label13.TabIndex = 21;
            this.label13.Text = "عمولة الحوالة:";
            // 
            // PaidComm
            // 
            this.PaidComm.Location = new System.Drawing.Point(345, 198);
            this.PaidComm.Name = "PaidComm";
            this.PaidComm.ReadOnly = true;
            this.PaidComm.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.PaidComm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PaidComm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PaidComm.Size = new System.Drawing.Size(205, 27);
            this.PaidComm.TabIndex = 22;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(218, 202);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 19);
            this.label14.TabIndex = 23;
            this.label14.Text = "عملة العمولة:";
            // 
            // PaidCurrName
            // 
            this.PaidCurrName.Location = new System.Drawing.Point(8, 198);
            this.PaidCurrName.Name = "PaidCurrName";
            this.PaidCurrName.ReadOnly = true;
            this.PaidCurrName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.PaidCurrName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PaidCurrName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.PaidCurrName.Size = new System.Drawing.Size(205, 27);
            this.PaidCurrName.TabIndex = 24;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(555, 234);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 19);
            this.label15.TabIndex = 25;
            this.label15.Text = "غرض التحويل:";
            // 
            // PURPOSE_ID
            // 
            this.PURPOSE_ID.Location = new System.Drawing.Point(345, 230);
            this.PURPOSE_ID.Name = "PURPOSE_ID";
            this.PURPOSE_ID.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.PURPOSE_ID.FormattingEnabled = true;
            this.PURPOSE_ID.Size = new System.Drawing.Size(205, 27);
            this.PURPOSE_ID.TabIndex = 26;
            this.PURPOSE_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PURPOSE_ID_KeyDown);
            this.PURPOSE_ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PURPOSE_ID_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(218, 234);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 19);
            this.label16.TabIndex = 27;
            this.label16.Text = "الوكيل المرسل:";
            // 
            // SOURCE_AGENT
            // 
            this.SOURCE_AGENT.Location = new System.Drawing.Point(8, 230);
            this.SOURCE_AGENT.Name = "SOURCE_AGENT";
            this.SOURCE_AGENT.ReadOnly = true;
            this.SOURCE_AGENT.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.SOURCE_AGENT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SOURCE_AGENT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SOURCE_AGENT.Size = new System.Drawing.Size(205, 27);
            this.SOURCE_AGENT.TabIndex = 28;
            this.SOURCE_AGENT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SOURCE_AGENT_KeyDown);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(555, 266);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 19);
            this.label17.TabIndex = 29;
            this.label17.Text = "المنطقة:";
            // 
            // RegionId
            // 
            this.RegionId.Location = new System.Drawing.Point(345, 262);
            this.RegionId.Name = "RegionId";
            this.RegionId.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.RegionId.FormattingEnabled = true;
            this.RegionId.Enabled = false;
            this.RegionId.Size = new System.Drawing.Size(205, 27);
            this.RegionId.TabIndex = 30;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(218, 266);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 19);
            this.label18.TabIndex = 31;
            this.label18.Text = "حالة الحوالة:";
            // 
            // DeliverStatus
            // 
            this.DeliverStatus.Location = new System.Drawing.Point(8, 262);
            this.DeliverStatus.Name = "DeliverStatus";
            this.DeliverStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeliverStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DeliverStatus.Size = new System.Drawing.Size(100, 27);
            this.DeliverStatus.TabIndex = 32;
            // 
            // Label_Status
            // 
            this.Label_Status.Location = new System.Drawing.Point(8, 262);
            this.Label_Status.Name = "Label_Status";
            this.Label_Status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label_Status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Status.Size = new System.Drawing.Size(100, 27);
            this.Label_Status.TabIndex = 33;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.BEN_ID_TYPE);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.BEN_ID_NUMBER);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.RECID_ISSUE_DATE);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.BEN_EXP_DATE);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.BEN_ISSUE_PLACE);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.BEN_NATIONALITY);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.BEN_ADDRESS);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.BEN_MOBILE2);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.NOTE);
            this.panel1.Controls.Add(this.check_Remov_FeeCom);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.button_Save);
            this.panel1.Controls.Add(this.button_ِApplay);
            this.panel1.Controls.Add(this.button_Print);
            this.panel1.Location = new System.Drawing.Point(4, 56);
            this.panel1.Name = "panel1";
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Size = new System.Drawing.Size(680, 300);
            this.panel1.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(555, 12);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 19);
            this.label19.TabIndex = 0;
            this.label19.Text = "نوع الهوية:";
            // 
            // BEN_ID_TYPE
            // 
            this.BEN_ID_TYPE.Location = new System.Drawing.Point(345, 8);
            this.BEN_ID_TYPE.Name = "BEN_ID_TYPE";
            this.BEN_ID_TYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BEN_ID_TYPE.FormattingEnabled = true;
            this.BEN_ID_TYPE.Size = new System.Drawing.Size(205, 27);
            this.BEN_ID_TYPE.TabIndex = 1;
            this.BEN_ID_TYPE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BEN_ID_TYPE_KeyDown);
            this.BEN_ID_TYPE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BEN_ID_TYPE_KeyPress);
            this.BEN_ID_TYPE.Leave += new System.EventHandler(this.BEN_ID_TYPE_Leave);
            this.BEN_ID_TYPE.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BEN_ID_TYPE_PreviewKeyDown);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(218, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 19);
            this.label20.TabIndex = 2;
            this.label20.Text = "رقم الهوية:";
            // 
            // BEN_ID_NUMBER
            // 
            this.BEN_ID_NUMBER.Location = new System.Drawing.Point(8, 8);
            this.BEN_ID_NUMBER.Name = "BEN_ID_NUMBER";
            this.BEN_ID_NUMBER.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BEN_ID_NUMBER.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BEN_ID_NUMBER.Size = new System.Drawing.Size(205, 27);
            this.BEN_ID_NUMBER.TabIndex = 3;
            this.BEN_ID_NUMBER.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BEN_ID_NUMBER_KeyDown);
            this.BEN_ID_NUMBER.Leave += new System.EventHandler(this.BEN_ID_TYPE_Leave);
            this.BEN_ID_NUMBER.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BEN_ID_TYPE_PreviewKeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(555, 44);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 19);
            this.label21.TabIndex = 4;
            this.label21.Text = "تاريخ الإصدار:";
            // 
            // RECID_ISSUE_DATE
            // 
            this.RECID_ISSUE_DATE.Location = new System.Drawing.Point(345, 40);
            this.RECID_ISSUE_DATE.Name = "RECID_ISSUE_DATE";
            this.RECID_ISSUE_DATE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RECID_ISSUE_DATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RECID_ISSUE_DATE.Size = new System.Drawing.Size(205, 27);
            this.RECID_ISSUE_DATE.TabIndex = 5;
            this.RECID_ISSUE_DATE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RECID_ISSUE_DATE_KeyDown);
            this.RECID_ISSUE_DATE.Leave += new System.EventHandler(this.RECID_ISSUE_DATE_Leave);
            this.RECID_ISSUE_DATE.Leave += new System.EventHandler(this.BEN_ID_TYPE_Leave);
            this.RECID_ISSUE_DATE.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BEN_ID_TYPE_PreviewKeyDown);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(218, 44);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 19);
            this.label22.TabIndex = 6;
            this.label22.Text = "تاريخ الانتهاء:";
            // 
            // BEN_EXP_DATE
            // 
            this.BEN_EXP_DATE.Location = new System.Drawing.Point(8, 40);
            this.BEN_EXP_DATE.Name = "BEN_EXP_DATE";
            this.BEN_EXP_DATE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BEN_EXP_DATE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BEN_EXP_DATE.Size = new System.Drawing.Size(205, 27);
            this.BEN_EXP_DATE.TabIndex = 7;
            this.BEN_EXP_DATE.Leave += new System.EventHandler(this.BEN_EXP_DATE_Leave);
            this.BEN_EXP_DATE.Leave += new System.EventHandler(this.BEN_ID_TYPE_Leave);
            this.BEN_EXP_DATE.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BEN_ID_TYPE_PreviewKeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(555, 76);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 19);
            this.label24.TabIndex = 8;
            this.label24.Text = "جهة الإصدار:";
            // 
            // BEN_ISSUE_PLACE
            // 
            this.BEN_ISSUE_PLACE.Location = new System.Drawing.Point(345, 72);
            this.BEN_ISSUE_PLACE.Name = "BEN_ISSUE_PLACE";
            this.BEN_ISSUE_PLACE.Size = new System.Drawing.Size(205, 27);
            this.BEN_ISSUE_PLACE.TabIndex = 9;
            this.BEN_ISSUE_PLACE.Leave += new System.EventHandler(this.BEN_ID_TYPE_Leave);
            this.BEN_ISSUE_PLACE.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BEN_ID_TYPE_PreviewKeyDown);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(218, 76);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 19);
            this.label25.TabIndex = 10;
            this.label25.Text = "الجنسية:";
            // 
            // BEN_NATIONALITY
            // 
            this.BEN_NATIONALITY.Location = new System.Drawing.Point(8, 72);
            this.BEN_NATIONALITY.Name = "BEN_NATIONALITY";
            this.BEN_NATIONALITY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BEN_NATIONALITY.FormattingEnabled = true;
            this.BEN_NATIONALITY.Size = new System.Drawing.Size(205, 27);
            this.BEN_NATIONALITY.TabIndex = 11;
            this.BEN_NATIONALITY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BEN_NATIONALITY_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(555, 108);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 19);
            this.label26.TabIndex = 12;
            this.label26.Text = "العنوان:";
            // 
            // BEN_ADDRESS
            // 
            this.BEN_ADDRESS.Location = new System.Drawing.Point(345, 104);
            this.BEN_ADDRESS.Name = "BEN_ADDRESS";
            this.BEN_ADDRESS.Size = new System.Drawing.Size(205, 27);
            this.BEN_ADDRESS.TabIndex = 13;
            this.BEN_ADDRESS.Leave += new System.EventHandler(this.BEN_ID_TYPE_Leave);
            this.BEN_ADDRESS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BEN_ID_TYPE_PreviewKeyDown);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(218, 108);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 19);
            this.label27.TabIndex = 14;
            this.label27.Text = "موبايل المستلم:";
            // 
            // BEN_MOBILE2
            // 
            this.BEN_MOBILE2.Location = new System.Drawing.Point(8, 104);
            this.BEN_MOBILE2.Name = "BEN_MOBILE2";
            this.BEN_MOBILE2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BEN_MOBILE2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BEN_MOBILE2.Size = new System.Drawing.Size(205, 27);
            this.BEN_MOBILE2.TabIndex = 15;
            this.BEN_MOBILE2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BEN_MOBILE2_KeyDown);
            this.BEN_MOBILE2.Leave += new System.EventHandler(this.BEN_ID_TYPE_Leave);
            this.BEN_MOBILE2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BEN_ID_TYPE_PreviewKeyDown);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(555, 140);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 19);
            this.label28.TabIndex = 16;
            this.label28.Text = "سبب الإلغاء:";
            // 
            // NOTE
            // 
            this.NOTE.Location = new System.Drawing.Point(8, 136);
            this.NOTE.Name = "NOTE";
            this.NOTE.Multiline = true;
            this.NOTE.Size = new System.Drawing.Size(542, 54);
            this.NOTE.TabIndex = 17;
            this.NOTE.Leave += new System.EventHandler(this.BEN_ID_TYPE_Leave);
            this.NOTE.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.BEN_ID_TYPE_PreviewKeyDown);
            // 
            // check_Remov_FeeCom
            // 
            this.check_Remov_FeeCom.AutoSize = true;
            this.check_Remov_FeeCom.Location = new System.Drawing.Point(440, 198);
            this.check_Remov_FeeCom.Name = "check_Remov_FeeCom";
            this.check_Remov_FeeCom.Size = new System.Drawing.Size(225, 23);
            this.check_Remov_FeeCom.TabIndex = 18;
            this.check_Remov_FeeCom.Text = "إرجاع العمولة مع الإلغاء";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(8, 198);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.ForeColor = System.Drawing.Color.Red;
            this.checkBox1.Visible = false;
            this.checkBox1.Size = new System.Drawing.Size(420, 23);
            this.checkBox1.TabIndex = 19;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(545, 232);
            this.button_Save.Name = "button_Save";
            this.button_Save.Enabled = false;
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Size = new System.Drawing.Size(120, 40);
            this.button_Save.TabIndex = 20;
            this.button_Save.Text = "إلغاء الحوالة";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_ِApplay
            // 
            this.button_ِApplay.Location = new System.Drawing.Point(420, 232);
            this.button_ِApplay.Name = "button_ِApplay";
            this.button_ِApplay.Enabled = false;
            this.button_ِApplay.UseVisualStyleBackColor = true;
            this.button_ِApplay.Size = new System.Drawing.Size(120, 40);
            this.button_ِApplay.TabIndex = 21;
            this.button_ِApplay.Text = "تحقيق الإلغاء";
            this.button_ِApplay.Click += new System.EventHandler(this.button_ِApplay_Click);
            // 
            // button_Print
            // 
            this.button_Print.Location = new System.Drawing.Point(295, 232);
            this.button_Print.Name = "button_Print";
            this.button_Print.Enabled = false;
            this.button_Print.UseVisualStyleBackColor = true;
            this.button_Print.Size = new System.Drawing.Size(120, 40);
            this.button_Print.TabIndex = 22;
            this.button_Print.Text = "طباعة";
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(1225, 367);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(140, 19);
            this.label29.TabIndex = 3;
            this.label29.Text = "عرض حسب التاريخ:";
            // 
            // REMIT_DATE_Find
            // 
            this.REMIT_DATE_Find.Location = new System.Drawing.Point(1070, 363);
            this.REMIT_DATE_Find.Name = "REMIT_DATE_Find";
            this.REMIT_DATE_Find.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.REMIT_DATE_Find.Size = new System.Drawing.Size(150, 27);
            this.REMIT_DATE_Find.TabIndex = 4;
            this.REMIT_DATE_Find.KeyDown += new System.Windows.Forms.KeyEventHandler(this.REMIT_DATE_Find_KeyDown);
            // 
            // check_All_User
            // 
            this.check_All_User.AutoSize = true;
            this.check_All_User.Location = new System.Drawing.Point(930, 365);
            this.check_All_User.Name = "check_All_User";
            this.check_All_User.Size = new System.Drawing.Size(135, 23);
            this.check_All_User.TabIndex = 5;
            this.check_All_User.Text = "كل المستخدمين";
            // 
            // button_Update
            // 
            this.button_Update.Location = new System.Drawing.Point(840, 360);
            this.button_Update.Name = "button_Update";
            this.button_Update.UseVisualStyleBackColor = true;
            this.button_Update.Size = new System.Drawing.Size(85, 34);
            this.button_Update.TabIndex = 6;
            this.button_Update.Text = "عرض";
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(790, 367);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(40, 19);
            this.label30.TabIndex = 7;
            this.label30.Text = "بحث:";
            // 
            // textBox_Search
            // 
            this.textBox_Search.Location = new System.Drawing.Point(430, 363);
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Search.Size = new System.Drawing.Size(355, 27);
            this.textBox_Search.TabIndex = 8;
            this.textBox_Search.TextChanged += new System.EventHandler(this.textBox_Search_TextChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(320, 367);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(105, 19);
            this.label31.TabIndex = 9;
            this.label31.Text = "عدد الحوالات:";
            // 
            // label_RemitCount
            // 
            this.label_RemitCount.AutoSize = true;
            this.label_RemitCount.Location = new System.Drawing.Point(250, 367);
            this.label_RemitCount.Name = "label_RemitCount";
            this.label_RemitCount.Size = new System.Drawing.Size(65, 19);
            this.label_RemitCount.TabIndex = 10;
            this.label_RemitCount.Text = "0";
            // 
            // check_SelectAll_Sync
            // 
            this.check_SelectAll_Sync.AutoSize = true;
            this.check_SelectAll_Sync.Location = new System.Drawing.Point(120, 365);
            this.check_SelectAll_Sync.Name = "check_SelectAll_Sync";
            this.check_SelectAll_Sync.Size = new System.Drawing.Size(120, 23);
            this.check_SelectAll_Sync.TabIndex = 11;
            this.check_SelectAll_Sync.Text = "تحديد الكل";
            this.check_SelectAll_Sync.CheckedChanged += new System.EventHandler(this.check_SelectAll_Sync_CheckedChanged);
            // 
            // dGV
            // 
            this.dGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dGV.Location = new System.Drawing.Point(0, 400);
            this.dGV.Name = "dGV";
            this.dGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dGV.AllowUserToAddRows = false;
            this.dGV.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGV.ReadOnly = true;
            this.dGV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGV.Size = new System.Drawing.Size(1370, 240);
            this.dGV.TabIndex = 12;
            this.dGV.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dGV_ColumnAdded);
            // 
            // Status
            // 
            this.Status.Location = new System.Drawing.Point(0, 640);
            this.Status.Name = "Status";
            this.Status.Visible = false;
            this.Status.Size = new System.Drawing.Size(80, 27);
            this.Status.TabIndex = 13;
            // 
            // DELIVER_DATE1
            // 
            this.DELIVER_DATE1.Location = new System.Drawing.Point(82, 640);
            this.DELIVER_DATE1.Name = "DELIVER_DATE1";
            this.DELIVER_DATE1.Visible = false;
            this.DELIVER_DATE1.Size = new System.Drawing.Size(80, 27);
            this.DELIVER_DATE1.TabIndex = 14;
            // 
            // DELIVER_VIA_id
            // 
            this.DELIVER_VIA_id.Location = new System.Drawing.Point(164, 640);
            this.DELIVER_VIA_id.Name = "DELIVER_VIA_id";
            this.DELIVER_VIA_id.Visible = false;
            this.DELIVER_VIA_id.Size = new System.Drawing.Size(80, 27);
            this.DELIVER_VIA_id.TabIndex = 15;
            // 
            // REMIT_TYPE_id
            // 
            this.REMIT_TYPE_id.Location = new System.Drawing.Point(246, 640);
            this.REMIT_TYPE_id.Name = "REMIT_TYPE_id";
            this.REMIT_TYPE_id.Visible = false;
            this.REMIT_TYPE_id.Size = new System.Drawing.Size(80, 27);
            this.REMIT_TYPE_id.TabIndex = 16;
            // 
            // SENDER_ACC_ID
            // 
            this.SENDER_ACC_ID.Location = new System.Drawing.Point(328, 640);
            this.SENDER_ACC_ID.Name = "SENDER_ACC_ID";
            this.SENDER_ACC_ID.Visible = false;
            this.SENDER_ACC_ID.Size = new System.Drawing.Size(80, 27);
            this.SENDER_ACC_ID.TabIndex = 17;
            // 
            // SENDER_ACCOUNT
            // 
            this.SENDER_ACCOUNT.Location = new System.Drawing.Point(410, 640);
            this.SENDER_ACCOUNT.Name = "SENDER_ACCOUNT";
            this.SENDER_ACCOUNT.Visible = false;
            this.SENDER_ACCOUNT.Size = new System.Drawing.Size(80, 27);
            this.SENDER_ACCOUNT.TabIndex = 18;
            // 
            // INCOM_SEQ
            // 
            this.INCOM_SEQ.Location = new System.Drawing.Point(492, 640);
            this.INCOM_SEQ.Name = "INCOM_SEQ";
            this.INCOM_SEQ.Visible = false;
            this.INCOM_SEQ.Size = new System.Drawing.Size(80, 27);
            this.INCOM_SEQ.TabIndex = 19;
            // 
            // GLOBAL_CODE
            // 
            this.GLOBAL_CODE.Location = new System.Drawing.Point(574, 640);
            this.GLOBAL_CODE.Name = "GLOBAL_CODE";
            this.GLOBAL_CODE.Visible = false;
            this.GLOBAL_CODE.Size = new System.Drawing.Size(80, 27);
            this.GLOBAL_CODE.TabIndex = 20;
            // 
            // RECEIPT_AMOUNT
            // 
            this.RECEIPT_AMOUNT.Location = new System.Drawing.Point(656, 640);
            this.RECEIPT_AMOUNT.Name = "RECEIPT_AMOUNT";
            this.RECEIPT_AMOUNT.Visible = false;
            this.RECEIPT_AMOUNT.Size = new System.Drawing.Size(80, 27);
            this.RECEIPT_AMOUNT.TabIndex = 21;
            // 
            // RECEIPT_EXCH_RATE
            // 
            this.RECEIPT_EXCH_RATE.Location = new System.Drawing.Point(738, 640);
            this.RECEIPT_EXCH_RATE.Name = "RECEIPT_EXCH_RATE";
            this.RECEIPT_EXCH_RATE.Visible = false;
            this.RECEIPT_EXCH_RATE.Size = new System.Drawing.Size(80, 27);
            this.RECEIPT_EXCH_RATE.TabIndex = 22;
            // 
            // RECEIPT_CURR_ID
            // 
            this.RECEIPT_CURR_ID.Location = new System.Drawing.Point(820, 640);
            this.RECEIPT_CURR_ID.Name = "RECEIPT_CURR_ID";
            this.RECEIPT_CURR_ID.Visible = false;
            this.RECEIPT_CURR_ID.Size = new System.Drawing.Size(80, 27);
            this.RECEIPT_CURR_ID.TabIndex = 23;
            // 
            // BEN_ACCOUNT
            // 
            this.BEN_ACCOUNT.Location = new System.Drawing.Point(902, 640);
            this.BEN_ACCOUNT.Name = "BEN_ACCOUNT";
            this.BEN_ACCOUNT.Visible = false;
            this.BEN_ACCOUNT.Size = new System.Drawing.Size(80, 27);
            this.BEN_ACCOUNT.TabIndex = 24;
            // 
            // BEN_ACC_NAME
            // 
            this.BEN_ACC_NAME.Location = new System.Drawing.Point(984, 640);
            this.BEN_ACC_NAME.Name = "BEN_ACC_NAME";
            this.BEN_ACC_NAME.Visible = false;
            this.BEN_ACC_NAME.Size = new System.Drawing.Size(80, 27);
            this.BEN_ACC_NAME.TabIndex = 25;
            // 
            // REC_NAME
            // 
            this.REC_NAME.Location = new System.Drawing.Point(1066, 640);
            this.REC_NAME.Name = "REC_NAME";
            this.REC_NAME.Visible = false;
            this.REC_NAME.Size = new System.Drawing.Size(80, 27);
            this.REC_NAME.TabIndex = 26;
            // 
            // SoucrceName
            // 
            this.SoucrceName.Location = new System.Drawing.Point(1148, 640);
            this.SoucrceName.Name = "SoucrceName";
            this.SoucrceName.Visible = false;
            this.SoucrceName.Size = new System.Drawing.Size(80, 27);
            this.SoucrceName.TabIndex = 27;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork_1);
            // 
            // Form_Transfer_money_Remove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 640);
            this.Controls.Add(this.SoucrceName);
            this.Controls.Add(this.REC_NAME);
            this.Controls.Add(this.BEN_ACC_NAME);
            this.Controls.Add(this.BEN_ACCOUNT);
            this.Controls.Add(this.RECEIPT_CURR_ID);
            this.Controls.Add(this.RECEIPT_EXCH_RATE);
            this.Controls.Add(this.RECEIPT_AMOUNT);
            this.Controls.Add(this.GLOBAL_CODE);
            this.Controls.Add(this.INCOM_SEQ);
            this.Controls.Add(this.SENDER_ACCOUNT);
            this.Controls.Add(this.SENDER_ACC_ID);
            this.Controls.Add(this.REMIT_TYPE_id);
            this.Controls.Add(this.DELIVER_VIA_id);
            this.Controls.Add(this.DELIVER_DATE1);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.dGV);
            this.Controls.Add(this.check_SelectAll_Sync);
            this.Controls.Add(this.label_RemitCount);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.textBox_Search);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.button_Update);
            this.Controls.Add(this.check_All_User);
            this.Controls.Add(this.REMIT_DATE_Find);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_Transfer_money_Remove";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إلغاء الحوالة";
            this.Load += new System.EventHandler(this.Form_Transfer_money_Remove_Load);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
