/*
 * Builds the remittance-issuing screen as one partial of the form's class. InitializeComponent
 * creates every control, then nests them in docked and fixed panels. It attaches event handlers
 * that live in the form's other partials. Many inputs share handlers: COUNTRY_PreviewKeyDown is
 * used on nearly every field, and SENDER_NAME_Enter_1 and SENDER_NAME_Leave cover several sender
 * fields. The hidden menu strip points its shortcut items at the same Click handlers as the side
 * buttons, except M_Save, which has its own handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using System.IdentityModel.Metadata;
using System.Net.NetworkInformation;

namespace FendaTec
{
    public partial class Form_Send_Remitances : Form
    {
        #region Icomponent
        /// <summary>
        /// Layout is suspended on each container, and BeginInit is called on each
        /// ISupportInitialize control, before properties are set. Afterwards the calls are reversed
        /// and a single PerformLayout runs at the end, so docking is calculated once. Every field
        /// below is null until this method runs, so handlers must not touch them earlier.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Send_Remitances));
            this.label7 = new System.Windows.Forms.Label();
            this.COUNTRY = new System.Windows.Forms.ComboBox();
            this.RegionId = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ORIGINATION_CURRENCY = new System.Windows.Forms.ComboBox();
            this.ORIGINATION_AMOUNT = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CHe_FEE_FROM_REMIT_AMOUNT = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.BEN_MOBILE = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.BEN_NAME = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.SEND_NOTE = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.FEE_AMOUNT = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.Total_AMOUNT = new System.Windows.Forms.TextBox();
            this.PURPOSE_ID = new System.Windows.Forms.ComboBox();
            this.PURPOSE_DESCRIPTION = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.SENDER_NAME = new System.Windows.Forms.TextBox();
            this.label_nameSender = new System.Windows.Forms.Label();
            this.SENDER_MOBILE = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.GlobalCode = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.M_Proccess = new System.Windows.Forms.MenuStrip();
            this.M_New = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Menu_Tab = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Serch = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.dGV = new System.Windows.Forms.DataGridView();
            this.OUTCOM_SEQ22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_REMIT_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_REMIT_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_ORIGINATION_AMOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_ORIGINATION_CURRENCY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_SENDER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_SENDER_MOBILE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_BEN_FIRST_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_BEN_MOBILE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_BEN_COUNTRY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_BEN_ADDRESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_DeliverStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_RegionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_RegionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_PUPOSE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_CommissionCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgv_ResCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TRANS_BASE_AMOUNT = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.EXCHANGE_RATE = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.CLearFeeAmount = new System.Windows.Forms.Button();
            this.check_Edit_FEE_AMOUNT = new System.Windows.Forms.CheckBox();
            this.FEE_CUR_CODE = new System.Windows.Forms.ComboBox();
            this.CenterCommission = new System.Windows.Forms.Label();
            this.CommissionCurrency = new System.Windows.Forms.Label();
            this.button_Show_SIG_PIC = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.SENDER_ADDRESS = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.panel_Mndop = new System.Windows.Forms.Panel();
            this.label_NameDeliget = new System.Windows.Forms.Label();
            this.SENDER_DELEGATE = new System.Windows.Forms.TextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.button_show_Data_SendCard = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.BEN_ADDRESS = new System.Windows.Forms.TextBox();
            this.panel_AccountBen = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.Ben_ACCOUNT_NAME = new System.Windows.Forms.TextBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.button_show_Data_BenCard = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.DESTINATION_CURRENCY = new System.Windows.Forms.ComboBox();
            this.TRANSACTION_AMOUNT = new System.Windows.Forms.TextBox();
            this.label_ORIGINATION_AMOUNT = new System.Windows.Forms.Label();
            this.label_TRANSACTION_AMOUNT = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.ToAgent = new System.Windows.Forms.ComboBox();
            this.FixingAgent = new System.Windows.Forms.CheckBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel_FromAccount = new System.Windows.Forms.Panel();
            this.view_SENDER_ACC_ID = new System.Windows.Forms.PictureBox();
            this.button_viewAmount_SENDER_ACC = new System.Windows.Forms.Button();
            this.SENDER_ACCOUNT = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.radioButton_account = new System.Windows.Forms.RadioButton();
            this.radioButton_cash = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.OUTCOM_SEQ = new System.Windows.Forms.TextBox();
            this.Status = new System.Windows.Forms.Label();
            this.DeliverStatus = new System.Windows.Forms.Label();
            this.REMIT_DATE = new System.Windows.Forms.MaskedTextBox();
            this.REMIT_CODE = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.REMIT_SEQ = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.REMIT_DATE_Find = new System.Windows.Forms.DateTimePicker();
            this.label40 = new System.Windows.Forms.Label();
            this.label_RemitCount = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.button_Update = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Exit = new System.Windows.Forms.Button();
            this.button_New = new System.Windows.Forms.Button();
            this.button_Print = new System.Windows.Forms.Button();
            this.button_show = new System.Windows.Forms.Button();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.check_All_User = new System.Windows.Forms.CheckBox();
            this.button_ِApprov = new System.Windows.Forms.Button();
            this.button_RoolBack = new System.Windows.Forms.Button();
            this.ExchangerAccountCurrencyName = new System.Windows.Forms.TextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel_ToAccount = new System.Windows.Forms.Panel();
            this.view_BEN_ACC_ID = new System.Windows.Forms.PictureBox();
            this.BEN_ACCOUNT = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_pop_account = new System.Windows.Forms.RadioButton();
            this.radioButton_pop_cash = new System.Windows.Forms.RadioButton();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.button_Edit = new System.Windows.Forms.Button();
            this.button_Remove_Remit = new System.Windows.Forms.Button();
            this.button_Reports = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ExchangerAccountAmount = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelTotalAmt = new System.Windows.Forms.Label();
            this.M_Proccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel_Mndop.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel_AccountBen.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel_FromAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.view_SENDER_ACC_ID)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.panel14.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel15.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel_ToAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.view_BEN_ACC_ID)).BeginInit();
            this.panel20.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(415, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 18);
            this.label7.TabIndex = 7;
            this.label7.Text = "* مبلغ الحوالة:";
            // 
            // COUNTRY
            // 
            this.COUNTRY.BackColor = System.Drawing.Color.White;
            this.COUNTRY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.COUNTRY.FormattingEnabled = true;
            this.COUNTRY.ImeMode = System.Windows.Forms.ImeMode.On;
            this.COUNTRY.Location = new System.Drawing.Point(289, 1);
            this.COUNTRY.Name = "COUNTRY";
            this.COUNTRY.Size = new System.Drawing.Size(123, 26);
            this.COUNTRY.TabIndex = 0;
            this.COUNTRY.SelectedValueChanged += new System.EventHandler(this.COUNTRY_SelectedValueChanged);
            this.COUNTRY.Enter += new System.EventHandler(this.COUNTRY_Enter);
            this.COUNTRY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.COUNTRY_KeyDown);
            this.COUNTRY.Leave += new System.EventHandler(this.COUNTRY_Leave);
            this.COUNTRY.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // RegionId
            // 
            this.RegionId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegionId.FormattingEnabled = true;
            this.RegionId.ImeMode = System.Windows.Forms.ImeMode.On;
            this.RegionId.Location = new System.Drawing.Point(4, 1);
            this.RegionId.Name = "RegionId";
            this.RegionId.Size = new System.Drawing.Size(279, 26);
            this.RegionId.TabIndex = 1;
            this.RegionId.SelectedIndexChanged += new System.EventHandler(this.RegionId_SelectedIndexChanged);
            this.RegionId.SelectedValueChanged += new System.EventHandler(this.RegionId_SelectedValueChanged);
            this.RegionId.Enter += new System.EventHandler(this.RegionId_Enter);
            this.RegionId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RegionId_KeyDown);
            this.RegionId.Leave += new System.EventHandler(this.RegionId_Leave);
            this.RegionId.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(210, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 18);
            this.label6.TabIndex = 4;
            this.label6.Text = "* عملة الإرسال:";
            // 
            // ORIGINATION_CURRENCY
            // 
            this.ORIGINATION_CURRENCY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ORIGINATION_CURRENCY.FormattingEnabled = true;
            this.ORIGINATION_CURRENCY.Location = new System.Drawing.Point(96, 3);
            this.ORIGINATION_CURRENCY.Name = "ORIGINATION_CURRENCY";
            this.ORIGINATION_CURRENCY.Size = new System.Drawing.Size(109, 26);
            this.ORIGINATION_CURRENCY.TabIndex = 4;
            this.ORIGINATION_CURRENCY.SelectedIndexChanged += new System.EventHandler(this.ORIGINATION_CURRENCY_SelectedIndexChanged);
            this.ORIGINATION_CURRENCY.Enter += new System.EventHandler(this.ORIGINATION_CURRENCY_Enter);
            this.ORIGINATION_CURRENCY.Leave += new System.EventHandler(this.ORIGINATION_CURRENCY_Leave);
            this.ORIGINATION_CURRENCY.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // ORIGINATION_AMOUNT
            // 
            this.ORIGINATION_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ORIGINATION_AMOUNT.Location = new System.Drawing.Point(303, 3);
            this.ORIGINATION_AMOUNT.Name = "ORIGINATION_AMOUNT";
            this.ORIGINATION_AMOUNT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ORIGINATION_AMOUNT.Size = new System.Drawing.Size(110, 25);
            this.ORIGINATION_AMOUNT.TabIndex = 3;
            this.ORIGINATION_AMOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ORIGINATION_AMOUNT.TextChanged += new System.EventHandler(this.ORIGINATION_AMOUNT_TextChanged);
            this.ORIGINATION_AMOUNT.Enter += new System.EventHandler(this.ORIGINATION_AMOUNT_Enter);
            this.ORIGINATION_AMOUNT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ORIGINATION_AMOUNT_KeyDown);
            this.ORIGINATION_AMOUNT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ORIGINATION_AMOUNT_KeyPress);
            this.ORIGINATION_AMOUNT.Leave += new System.EventHandler(this.ORIGINATION_AMOUNT_Leave);
            this.ORIGINATION_AMOUNT.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(415, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 18);
            this.label5.TabIndex = 1;
            this.label5.Text = "* إلـى دولة:";
            // 
            // CHe_FEE_FROM_REMIT_AMOUNT
            // 
            this.CHe_FEE_FROM_REMIT_AMOUNT.AutoSize = true;
            this.CHe_FEE_FROM_REMIT_AMOUNT.Location = new System.Drawing.Point(6, 6);
            this.CHe_FEE_FROM_REMIT_AMOUNT.Name = "CHe_FEE_FROM_REMIT_AMOUNT";
            this.CHe_FEE_FROM_REMIT_AMOUNT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CHe_FEE_FROM_REMIT_AMOUNT.Size = new System.Drawing.Size(83, 22);
            this.CHe_FEE_FROM_REMIT_AMOUNT.TabIndex = 5;
            this.CHe_FEE_FROM_REMIT_AMOUNT.Text = "مع العمولة";
            this.CHe_FEE_FROM_REMIT_AMOUNT.UseVisualStyleBackColor = true;
            this.CHe_FEE_FROM_REMIT_AMOUNT.CheckedChanged += new System.EventHandler(this.CHe_FEE_FROM_REMIT_AMOUNT_CheckedChanged);
            this.CHe_FEE_FROM_REMIT_AMOUNT.Leave += new System.EventHandler(this.CHe_FEE_FROM_REMIT_AMOUNT_Leave);
            this.CHe_FEE_FROM_REMIT_AMOUNT.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(512, 20);
            this.label12.TabIndex = 9;
            this.label12.Text = "بيـــانات المستـلــم";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BEN_MOBILE
            // 
            this.BEN_MOBILE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BEN_MOBILE.Location = new System.Drawing.Point(291, 1);
            this.BEN_MOBILE.Name = "BEN_MOBILE";
            this.BEN_MOBILE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BEN_MOBILE.Size = new System.Drawing.Size(138, 25);
            this.BEN_MOBILE.TabIndex = 10;
            this.BEN_MOBILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BEN_MOBILE.Enter += new System.EventHandler(this.BEN_MOBILE_Enter);
            this.BEN_MOBILE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BEN_MOBILE_KeyDown);
            this.BEN_MOBILE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BEN_MOBILE_KeyPress);
            this.BEN_MOBILE.Leave += new System.EventHandler(this.BEN_MOBILE_Leave);
            this.BEN_MOBILE.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(430, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 18);
            this.label15.TabIndex = 1;
            this.label15.Text = "موبايل المستلم:";
            // 
            // BEN_NAME
            // 
            this.BEN_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BEN_NAME.Location = new System.Drawing.Point(93, 1);
            this.BEN_NAME.Name = "BEN_NAME";
            this.BEN_NAME.Size = new System.Drawing.Size(336, 25);
            this.BEN_NAME.TabIndex = 11;
            this.BEN_NAME.Enter += new System.EventHandler(this.BEN_NAME_Enter);
            this.BEN_NAME.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BEN_NAME_KeyDown);
            this.BEN_NAME.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BEN_NAME_KeyPress);
            this.BEN_NAME.Leave += new System.EventHandler(this.BEN_NAME_Leave);
            this.BEN_NAME.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(432, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 18);
            this.label11.TabIndex = 14;
            this.label11.Text = "*أسم المستلم:";
            // 
            // SEND_NOTE
            // 
            this.SEND_NOTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SEND_NOTE.Location = new System.Drawing.Point(6, 27);
            this.SEND_NOTE.Name = "SEND_NOTE";
            this.SEND_NOTE.Size = new System.Drawing.Size(245, 25);
            this.SEND_NOTE.TabIndex = 17;
            this.SEND_NOTE.Enter += new System.EventHandler(this.SEND_NOTE_Enter);
            this.SEND_NOTE.Leave += new System.EventHandler(this.SEND_NOTE_Leave);
            this.SEND_NOTE.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(700, 31);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(84, 18);
            this.label13.TabIndex = 14;
            this.label13.Text = "غرض التحويل:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(256, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(98, 18);
            this.label14.TabIndex = 12;
            this.label14.Text = "ملاحظات الإصدار:";
            // 
            // FEE_AMOUNT
            // 
            this.FEE_AMOUNT.BackColor = System.Drawing.Color.White;
            this.FEE_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FEE_AMOUNT.Location = new System.Drawing.Point(311, 12);
            this.FEE_AMOUNT.Name = "FEE_AMOUNT";
            this.FEE_AMOUNT.ReadOnly = true;
            this.FEE_AMOUNT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FEE_AMOUNT.Size = new System.Drawing.Size(113, 25);
            this.FEE_AMOUNT.TabIndex = 19;
            this.FEE_AMOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FEE_AMOUNT.Enter += new System.EventHandler(this.FEE_AMOUNT_Enter);
            this.FEE_AMOUNT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FEE_AMOUNT_KeyPress);
            this.FEE_AMOUNT.Leave += new System.EventHandler(this.FEE_AMOUNT_Leave);
            this.FEE_AMOUNT.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(426, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(73, 18);
            this.label18.TabIndex = 1;
            this.label18.Text = "مبلغ العمولة:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(264, 15);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 18);
            this.label23.TabIndex = 18;
            this.label23.Text = "العملة:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(426, 47);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 18);
            this.label25.TabIndex = 22;
            this.label25.Text = "إجمالي المبلغ:";
            // 
            // Total_AMOUNT
            // 
            this.Total_AMOUNT.BackColor = System.Drawing.Color.Gainsboro;
            this.Total_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Total_AMOUNT.Enabled = false;
            this.Total_AMOUNT.Location = new System.Drawing.Point(122, 44);
            this.Total_AMOUNT.Name = "Total_AMOUNT";
            this.Total_AMOUNT.ReadOnly = true;
            this.Total_AMOUNT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Total_AMOUNT.Size = new System.Drawing.Size(302, 25);
            this.Total_AMOUNT.TabIndex = 21;
            this.Total_AMOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Total_AMOUNT.TextChanged += new System.EventHandler(this.Total_AMOUNT_TextChanged);
            this.Total_AMOUNT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Total_AMOUNT_KeyPress);
            // 
            // PURPOSE_ID
            // 
            this.PURPOSE_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PURPOSE_ID.FormattingEnabled = true;
            this.PURPOSE_ID.Location = new System.Drawing.Point(572, 27);
            this.PURPOSE_ID.Name = "PURPOSE_ID";
            this.PURPOSE_ID.Size = new System.Drawing.Size(123, 26);
            this.PURPOSE_ID.TabIndex = 15;
            this.PURPOSE_ID.Enter += new System.EventHandler(this.PURPOSE_ID_Enter);
            this.PURPOSE_ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PURPOSE_ID_KeyDown);
            this.PURPOSE_ID.Leave += new System.EventHandler(this.PURPOSE_ID_Leave);
            this.PURPOSE_ID.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // PURPOSE_DESCRIPTION
            // 
            this.PURPOSE_DESCRIPTION.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PURPOSE_DESCRIPTION.Location = new System.Drawing.Point(361, 27);
            this.PURPOSE_DESCRIPTION.Name = "PURPOSE_DESCRIPTION";
            this.PURPOSE_DESCRIPTION.Size = new System.Drawing.Size(208, 25);
            this.PURPOSE_DESCRIPTION.TabIndex = 16;
            this.PURPOSE_DESCRIPTION.Enter += new System.EventHandler(this.PURPOSE_DESCRIPTION_Enter);
            this.PURPOSE_DESCRIPTION.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PURPOSE_DESCRIPTION_KeyDown);
            this.PURPOSE_DESCRIPTION.Leave += new System.EventHandler(this.PURPOSE_DESCRIPTION_Leave);
            this.PURPOSE_DESCRIPTION.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label31.Dock = System.Windows.Forms.DockStyle.Top;
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(0, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(501, 22);
            this.label31.TabIndex = 9;
            this.label31.Text = "بيـــانات المــرســل";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SENDER_NAME
            // 
            this.SENDER_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SENDER_NAME.Location = new System.Drawing.Point(93, 2);
            this.SENDER_NAME.Name = "SENDER_NAME";
            this.SENDER_NAME.Size = new System.Drawing.Size(319, 25);
            this.SENDER_NAME.TabIndex = 7;
            this.SENDER_NAME.Enter += new System.EventHandler(this.SENDER_NAME_Enter_1);
            this.SENDER_NAME.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SENDER_NAME_KeyDown);
            this.SENDER_NAME.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SENDER_NAME_KeyPress);
            this.SENDER_NAME.Leave += new System.EventHandler(this.SENDER_NAME_Leave);
            this.SENDER_NAME.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // label_nameSender
            // 
            this.label_nameSender.AutoSize = true;
            this.label_nameSender.Location = new System.Drawing.Point(415, 6);
            this.label_nameSender.Name = "label_nameSender";
            this.label_nameSender.Size = new System.Drawing.Size(80, 18);
            this.label_nameSender.TabIndex = 27;
            this.label_nameSender.Text = "* أسم المرسل:";
            // 
            // SENDER_MOBILE
            // 
            this.SENDER_MOBILE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SENDER_MOBILE.Location = new System.Drawing.Point(303, 0);
            this.SENDER_MOBILE.Name = "SENDER_MOBILE";
            this.SENDER_MOBILE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SENDER_MOBILE.Size = new System.Drawing.Size(110, 25);
            this.SENDER_MOBILE.TabIndex = 6;
            this.SENDER_MOBILE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SENDER_MOBILE.Enter += new System.EventHandler(this.SENDER_NAME_Enter_1);
            this.SENDER_MOBILE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SENDER_MOBILE_KeyDown);
            this.SENDER_MOBILE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SENDER_MOBILE_KeyPress);
            this.SENDER_MOBILE.Leave += new System.EventHandler(this.SENDER_NAME_Leave);
            this.SENDER_MOBILE.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(413, 3);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(84, 18);
            this.label32.TabIndex = 23;
            this.label32.Text = "موبايل المرسل:";
            // 
            // GlobalCode
            // 
            this.GlobalCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GlobalCode.Location = new System.Drawing.Point(793, 27);
            this.GlobalCode.Name = "GlobalCode";
            this.GlobalCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.GlobalCode.Size = new System.Drawing.Size(153, 25);
            this.GlobalCode.TabIndex = 14;
            this.GlobalCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GlobalCode.Enter += new System.EventHandler(this.SENDER_NAME_Enter_1);
            this.GlobalCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GlobalCode_KeyDown);
            this.GlobalCode.Leave += new System.EventHandler(this.SENDER_NAME_Leave);
            this.GlobalCode.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(947, 31);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(67, 18);
            this.label34.TabIndex = 35;
            this.label34.Text = "رقم المرجع:";
            // 
            // M_Proccess
            // 
            this.M_Proccess.AutoSize = false;
            this.M_Proccess.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.M_Proccess.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M_New,
            this.M_Save,
            this.M_Edit,
            this.M_Menu_Tab,
            this.M_Cancel,
            this.M_Serch,
            this.M_Print,
            this.M_Exit});
            this.M_Proccess.Location = new System.Drawing.Point(0, 0);
            this.M_Proccess.Name = "M_Proccess";
            this.M_Proccess.Padding = new System.Windows.Forms.Padding(6, 3, 0, 3);
            this.M_Proccess.Size = new System.Drawing.Size(1613, 32);
            this.M_Proccess.TabIndex = 385;
            this.M_Proccess.Text = "menuStrip1";
            this.M_Proccess.Visible = false;
            // 
            // M_New
            // 
            this.M_New.Name = "M_New";
            this.M_New.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.M_New.Size = new System.Drawing.Size(51, 26);
            this.M_New.Text = "جديد";
            this.M_New.Click += new System.EventHandler(this.button_New_Click);
            // 
            // M_Save
            // 
            this.M_Save.Name = "M_Save";
            this.M_Save.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.M_Save.Size = new System.Drawing.Size(51, 26);
            this.M_Save.Text = "حفظ";
            this.M_Save.Click += new System.EventHandler(this.M_Save_Click);
            // 
            // M_Edit
            // 
            this.M_Edit.Name = "M_Edit";
            this.M_Edit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.M_Edit.Size = new System.Drawing.Size(58, 26);
            this.M_Edit.Text = "تعديل";
            this.M_Edit.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // M_Menu_Tab
            // 
            this.M_Menu_Tab.Checked = true;
            this.M_Menu_Tab.CheckState = System.Windows.Forms.CheckState.Checked;
            this.M_Menu_Tab.Name = "M_Menu_Tab";
            this.M_Menu_Tab.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.M_Menu_Tab.Size = new System.Drawing.Size(53, 26);
            this.M_Menu_Tab.Text = "حذف";
            // 
            // M_Cancel
            // 
            this.M_Cancel.Name = "M_Cancel";
            this.M_Cancel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.M_Cancel.Size = new System.Drawing.Size(49, 26);
            this.M_Cancel.Text = "إلغاء";
            // 
            // M_Serch
            // 
            this.M_Serch.Name = "M_Serch";
            this.M_Serch.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.M_Serch.Size = new System.Drawing.Size(49, 26);
            this.M_Serch.Text = "بحث";
            // 
            // M_Print
            // 
            this.M_Print.Name = "M_Print";
            this.M_Print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.M_Print.Size = new System.Drawing.Size(60, 26);
            this.M_Print.Text = "طباعة";
            this.M_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // M_Exit
            // 
            this.M_Exit.Name = "M_Exit";
            this.M_Exit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.M_Exit.Size = new System.Drawing.Size(53, 26);
            this.M_Exit.Text = "خروج";
            this.M_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // dGV
            // 
            this.dGV.AllowUserToAddRows = false;
            this.dGV.AllowUserToDeleteRows = false;
            this.dGV.AllowUserToOrderColumns = true;
            this.dGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dGV.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dGV.ColumnHeadersHeight = 35;
            this.dGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OUTCOM_SEQ22,
            this.Dgv_REMIT_CODE,
            this.Dgv_REMIT_DATE,
            this.Dgv_ORIGINATION_AMOUNT,
            this.Dgv_ORIGINATION_CURRENCY,
            this.Dgv_SENDER_NAME,
            this.Dgv_SENDER_MOBILE,
            this.Dgv_BEN_FIRST_NAME,
            this.Dgv_BEN_MOBILE,
            this.Dgv_BEN_COUNTRY,
            this.Dgv_BEN_ADDRESS,
            this.Dgv_DeliverStatus,
            this.Dgv_STATUS,
            this.Dgv_RegionId,
            this.Dgv_RegionName,
            this.Dgv_Notes,
            this.Dgv_PUPOSE,
            this.Dgv_CommissionCurrency,
            this.Dgv_ResCode});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGV.DefaultCellStyle = dataGridViewCellStyle2;
            this.dGV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dGV.Location = new System.Drawing.Point(0, 492);
            this.dGV.Name = "dGV";
            this.dGV.ReadOnly = true;
            this.dGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGV.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dGV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dGV.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dGV.RowTemplate.Height = 100;
            this.dGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGV.Size = new System.Drawing.Size(1613, 153);
            this.dGV.TabIndex = 389;
            this.dGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_CellClick);
            this.dGV.DoubleClick += new System.EventHandler(this.dGV_DoubleClick);
            // 
            // OUTCOM_SEQ22
            // 
            this.OUTCOM_SEQ22.DataPropertyName = "OUTCOM_SEQ";
            this.OUTCOM_SEQ22.HeaderText = "رقـم الصـادر";
            this.OUTCOM_SEQ22.Name = "OUTCOM_SEQ22";
            this.OUTCOM_SEQ22.ReadOnly = true;
            this.OUTCOM_SEQ22.Visible = false;
            this.OUTCOM_SEQ22.Width = 98;
            // 
            // Dgv_REMIT_CODE
            // 
            this.Dgv_REMIT_CODE.HeaderText = "رقـم الحـوالة";
            this.Dgv_REMIT_CODE.Name = "Dgv_REMIT_CODE";
            this.Dgv_REMIT_CODE.ReadOnly = true;
            this.Dgv_REMIT_CODE.Width = 96;
            // 
            // Dgv_REMIT_DATE
            // 
            this.Dgv_REMIT_DATE.HeaderText = "تاريخ الإرسال";
            this.Dgv_REMIT_DATE.Name = "Dgv_REMIT_DATE";
            this.Dgv_REMIT_DATE.ReadOnly = true;
            // 
            // Dgv_ORIGINATION_AMOUNT
            // 
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = "0";
            this.Dgv_ORIGINATION_AMOUNT.DefaultCellStyle = dataGridViewCellStyle5;
            this.Dgv_ORIGINATION_AMOUNT.HeaderText = "مبلغ الحوالة";
            this.Dgv_ORIGINATION_AMOUNT.Name = "Dgv_ORIGINATION_AMOUNT";
            this.Dgv_ORIGINATION_AMOUNT.ReadOnly = true;
            this.Dgv_ORIGINATION_AMOUNT.Width = 95;
            // 
            // Dgv_ORIGINATION_CURRENCY
            // 
            this.Dgv_ORIGINATION_CURRENCY.HeaderText = "العملة";
            this.Dgv_ORIGINATION_CURRENCY.Name = "Dgv_ORIGINATION_CURRENCY";
            this.Dgv_ORIGINATION_CURRENCY.ReadOnly = true;
            this.Dgv_ORIGINATION_CURRENCY.Width = 62;
            // 
            // Dgv_SENDER_NAME
            // 
            this.Dgv_SENDER_NAME.HeaderText = "أسم المرسل";
            this.Dgv_SENDER_NAME.Name = "Dgv_SENDER_NAME";
            this.Dgv_SENDER_NAME.ReadOnly = true;
            this.Dgv_SENDER_NAME.Width = 91;
            // 
            // Dgv_SENDER_MOBILE
            // 
            this.Dgv_SENDER_MOBILE.HeaderText = "موبايل المرسل";
            this.Dgv_SENDER_MOBILE.Name = "Dgv_SENDER_MOBILE";
            this.Dgv_SENDER_MOBILE.ReadOnly = true;
            this.Dgv_SENDER_MOBILE.Width = 105;
            // 
            // Dgv_BEN_FIRST_NAME
            // 
            this.Dgv_BEN_FIRST_NAME.HeaderText = "اسم المستفيد";
            this.Dgv_BEN_FIRST_NAME.Name = "Dgv_BEN_FIRST_NAME";
            this.Dgv_BEN_FIRST_NAME.ReadOnly = true;
            this.Dgv_BEN_FIRST_NAME.Width = 96;
            // 
            // Dgv_BEN_MOBILE
            // 
            this.Dgv_BEN_MOBILE.HeaderText = "موبايل المستفيد";
            this.Dgv_BEN_MOBILE.Name = "Dgv_BEN_MOBILE";
            this.Dgv_BEN_MOBILE.ReadOnly = true;
            this.Dgv_BEN_MOBILE.Width = 110;
            // 
            // Dgv_BEN_COUNTRY
            // 
            this.Dgv_BEN_COUNTRY.HeaderText = "دولة المستلم";
            this.Dgv_BEN_COUNTRY.Name = "Dgv_BEN_COUNTRY";
            this.Dgv_BEN_COUNTRY.ReadOnly = true;
            this.Dgv_BEN_COUNTRY.Visible = false;
            this.Dgv_BEN_COUNTRY.Width = 99;
            // 
            // Dgv_BEN_ADDRESS
            // 
            this.Dgv_BEN_ADDRESS.HeaderText = "عنوان المستلم";
            this.Dgv_BEN_ADDRESS.Name = "Dgv_BEN_ADDRESS";
            this.Dgv_BEN_ADDRESS.ReadOnly = true;
            this.Dgv_BEN_ADDRESS.Visible = false;
            this.Dgv_BEN_ADDRESS.Width = 108;
            // 
            // Dgv_DeliverStatus
            // 
            this.Dgv_DeliverStatus.HeaderText = "حالة الحوالة";
            this.Dgv_DeliverStatus.Name = "Dgv_DeliverStatus";
            this.Dgv_DeliverStatus.ReadOnly = true;
            this.Dgv_DeliverStatus.Width = 96;
            // 
            // Dgv_STATUS
            // 
            this.Dgv_STATUS.HeaderText = "الحالة";
            this.Dgv_STATUS.Name = "Dgv_STATUS";
            this.Dgv_STATUS.ReadOnly = true;
            this.Dgv_STATUS.Width = 63;
            // 
            // Dgv_RegionId
            // 
            this.Dgv_RegionId.HeaderText = "رقم المنطقة";
            this.Dgv_RegionId.Name = "Dgv_RegionId";
            this.Dgv_RegionId.ReadOnly = true;
            this.Dgv_RegionId.Width = 90;
            // 
            // Dgv_RegionName
            // 
            this.Dgv_RegionName.HeaderText = "أسم المنطقة";
            this.Dgv_RegionName.Name = "Dgv_RegionName";
            this.Dgv_RegionName.ReadOnly = true;
            this.Dgv_RegionName.Width = 92;
            // 
            // Dgv_Notes
            // 
            this.Dgv_Notes.HeaderText = "ملاحظات";
            this.Dgv_Notes.Name = "Dgv_Notes";
            this.Dgv_Notes.ReadOnly = true;
            this.Dgv_Notes.Width = 77;
            // 
            // Dgv_PUPOSE
            // 
            this.Dgv_PUPOSE.HeaderText = "الغرص من الحوالة";
            this.Dgv_PUPOSE.Name = "Dgv_PUPOSE";
            this.Dgv_PUPOSE.ReadOnly = true;
            this.Dgv_PUPOSE.Width = 127;
            // 
            // Dgv_CommissionCurrency
            // 
            this.Dgv_CommissionCurrency.HeaderText = "عملة العمولة";
            this.Dgv_CommissionCurrency.Name = "Dgv_CommissionCurrency";
            this.Dgv_CommissionCurrency.ReadOnly = true;
            this.Dgv_CommissionCurrency.Width = 97;
            // 
            // Dgv_ResCode
            // 
            this.Dgv_ResCode.HeaderText = "حالة العملية";
            this.Dgv_ResCode.Name = "Dgv_ResCode";
            this.Dgv_ResCode.ReadOnly = true;
            this.Dgv_ResCode.Width = 92;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.TRANS_BASE_AMOUNT);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.EXCHANGE_RATE);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.CLearFeeAmount);
            this.panel1.Controls.Add(this.check_Edit_FEE_AMOUNT);
            this.panel1.Controls.Add(this.FEE_CUR_CODE);
            this.panel1.Controls.Add(this.CenterCommission);
            this.panel1.Controls.Add(this.CommissionCurrency);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.FEE_AMOUNT);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.Total_AMOUNT);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Location = new System.Drawing.Point(7, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(513, 142);
            this.panel1.TabIndex = 4;
            // 
            // TRANS_BASE_AMOUNT
            // 
            this.TRANS_BASE_AMOUNT.BackColor = System.Drawing.Color.Gainsboro;
            this.TRANS_BASE_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TRANS_BASE_AMOUNT.Location = new System.Drawing.Point(122, 104);
            this.TRANS_BASE_AMOUNT.Name = "TRANS_BASE_AMOUNT";
            this.TRANS_BASE_AMOUNT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TRANS_BASE_AMOUNT.Size = new System.Drawing.Size(302, 24);
            this.TRANS_BASE_AMOUNT.TabIndex = 401;
            this.TRANS_BASE_AMOUNT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(425, 107);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(74, 18);
            this.label27.TabIndex = 400;
            this.label27.Text = "مبلغ الحوالة:";
            // 
            // EXCHANGE_RATE
            // 
            this.EXCHANGE_RATE.BackColor = System.Drawing.Color.Gainsboro;
            this.EXCHANGE_RATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EXCHANGE_RATE.Location = new System.Drawing.Point(311, 74);
            this.EXCHANGE_RATE.Name = "EXCHANGE_RATE";
            this.EXCHANGE_RATE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.EXCHANGE_RATE.Size = new System.Drawing.Size(113, 24);
            this.EXCHANGE_RATE.TabIndex = 399;
            this.EXCHANGE_RATE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(426, 78);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(73, 18);
            this.label22.TabIndex = 398;
            this.label22.Text = "سعر الصرف:";
            // 
            // CLearFeeAmount
            // 
            this.CLearFeeAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.CLearFeeAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CLearFeeAmount.ForeColor = System.Drawing.Color.White;
            this.CLearFeeAmount.Location = new System.Drawing.Point(19, 40);
            this.CLearFeeAmount.Name = "CLearFeeAmount";
            this.CLearFeeAmount.Size = new System.Drawing.Size(92, 30);
            this.CLearFeeAmount.TabIndex = 396;
            this.CLearFeeAmount.Text = "إلغاء العموله";
            this.CLearFeeAmount.UseVisualStyleBackColor = false;
            this.CLearFeeAmount.Click += new System.EventHandler(this.CLearFeeAmount_Click);
            this.CLearFeeAmount.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // check_Edit_FEE_AMOUNT
            // 
            this.check_Edit_FEE_AMOUNT.AutoSize = true;
            this.check_Edit_FEE_AMOUNT.Location = new System.Drawing.Point(19, 12);
            this.check_Edit_FEE_AMOUNT.Name = "check_Edit_FEE_AMOUNT";
            this.check_Edit_FEE_AMOUNT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.check_Edit_FEE_AMOUNT.Size = new System.Drawing.Size(95, 22);
            this.check_Edit_FEE_AMOUNT.TabIndex = 395;
            this.check_Edit_FEE_AMOUNT.Text = "تعديل العموله";
            this.check_Edit_FEE_AMOUNT.UseVisualStyleBackColor = true;
            this.check_Edit_FEE_AMOUNT.CheckedChanged += new System.EventHandler(this.check_ُEdit_FEE_AMOUNT_CheckedChanged);
            this.check_Edit_FEE_AMOUNT.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // FEE_CUR_CODE
            // 
            this.FEE_CUR_CODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FEE_CUR_CODE.FormattingEnabled = true;
            this.FEE_CUR_CODE.Location = new System.Drawing.Point(122, 11);
            this.FEE_CUR_CODE.Name = "FEE_CUR_CODE";
            this.FEE_CUR_CODE.Size = new System.Drawing.Size(136, 26);
            this.FEE_CUR_CODE.TabIndex = 394;
            this.FEE_CUR_CODE.SelectedIndexChanged += new System.EventHandler(this.FEE_CUR_CODE_SelectedIndexChanged);
            this.FEE_CUR_CODE.Leave += new System.EventHandler(this.FEE_CUR_CODE_Leave);
            this.FEE_CUR_CODE.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // CenterCommission
            // 
            this.CenterCommission.Location = new System.Drawing.Point(7, 24);
            this.CenterCommission.Name = "CenterCommission";
            this.CenterCommission.Size = new System.Drawing.Size(10, 17);
            this.CenterCommission.TabIndex = 392;
            this.CenterCommission.Text = "CenterCommission";
            this.CenterCommission.Visible = false;
            // 
            // CommissionCurrency
            // 
            this.CommissionCurrency.Location = new System.Drawing.Point(5, 7);
            this.CommissionCurrency.Name = "CommissionCurrency";
            this.CommissionCurrency.Size = new System.Drawing.Size(18, 17);
            this.CommissionCurrency.TabIndex = 391;
            this.CommissionCurrency.Text = "CommissionCurrency";
            this.CommissionCurrency.Visible = false;
            // 
            // button_Show_SIG_PIC
            // 
            this.button_Show_SIG_PIC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.button_Show_SIG_PIC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Show_SIG_PIC.ForeColor = System.Drawing.Color.White;
            this.button_Show_SIG_PIC.Location = new System.Drawing.Point(5, 54);
            this.button_Show_SIG_PIC.Name = "button_Show_SIG_PIC";
            this.button_Show_SIG_PIC.Size = new System.Drawing.Size(92, 27);
            this.button_Show_SIG_PIC.TabIndex = 399;
            this.button_Show_SIG_PIC.Text = "مطابقة التوقيع";
            this.button_Show_SIG_PIC.UseVisualStyleBackColor = false;
            this.button_Show_SIG_PIC.Visible = false;
            this.button_Show_SIG_PIC.Click += new System.EventHandler(this.button_Show_SIG_PIC_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel13);
            this.panel2.Controls.Add(this.panel_Mndop);
            this.panel2.Controls.Add(this.panel12);
            this.panel2.Controls.Add(this.label31);
            this.panel2.Location = new System.Drawing.Point(529, 219);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(503, 110);
            this.panel2.TabIndex = 391;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.SENDER_MOBILE);
            this.panel13.Controls.Add(this.SENDER_ADDRESS);
            this.panel13.Controls.Add(this.label35);
            this.panel13.Controls.Add(this.label32);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 74);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(501, 26);
            this.panel13.TabIndex = 391;
            // 
            // SENDER_ADDRESS
            // 
            this.SENDER_ADDRESS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SENDER_ADDRESS.Location = new System.Drawing.Point(4, 1);
            this.SENDER_ADDRESS.Name = "SENDER_ADDRESS";
            this.SENDER_ADDRESS.Size = new System.Drawing.Size(209, 25);
            this.SENDER_ADDRESS.TabIndex = 9;
            this.SENDER_ADDRESS.Enter += new System.EventHandler(this.SENDER_NAME_Enter_1);
            this.SENDER_ADDRESS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SENDER_ADDRESS_KeyDown);
            this.SENDER_ADDRESS.Leave += new System.EventHandler(this.SENDER_NAME_Leave);
            this.SENDER_ADDRESS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(213, 4);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(83, 18);
            this.label35.TabIndex = 321;
            this.label35.Text = "عنوان المرسل:";
            // 
            // panel_Mndop
            // 
            this.panel_Mndop.Controls.Add(this.label_NameDeliget);
            this.panel_Mndop.Controls.Add(this.SENDER_DELEGATE);
            this.panel_Mndop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Mndop.Location = new System.Drawing.Point(0, 49);
            this.panel_Mndop.Name = "panel_Mndop";
            this.panel_Mndop.Size = new System.Drawing.Size(501, 25);
            this.panel_Mndop.TabIndex = 390;
            this.panel_Mndop.Visible = false;
            // 
            // label_NameDeliget
            // 
            this.label_NameDeliget.AutoSize = true;
            this.label_NameDeliget.Location = new System.Drawing.Point(413, 4);
            this.label_NameDeliget.Name = "label_NameDeliget";
            this.label_NameDeliget.Size = new System.Drawing.Size(84, 18);
            this.label_NameDeliget.TabIndex = 322;
            this.label_NameDeliget.Text = "مندوب المرسل:";
            // 
            // SENDER_DELEGATE
            // 
            this.SENDER_DELEGATE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SENDER_DELEGATE.Location = new System.Drawing.Point(3, 0);
            this.SENDER_DELEGATE.Name = "SENDER_DELEGATE";
            this.SENDER_DELEGATE.Size = new System.Drawing.Size(409, 25);
            this.SENDER_DELEGATE.TabIndex = 8;
            this.SENDER_DELEGATE.Enter += new System.EventHandler(this.SENDER_NAME_Enter_1);
            this.SENDER_DELEGATE.Leave += new System.EventHandler(this.SENDER_NAME_Leave);
            this.SENDER_DELEGATE.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.SENDER_NAME);
            this.panel12.Controls.Add(this.label_nameSender);
            this.panel12.Controls.Add(this.button_show_Data_SendCard);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 22);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(501, 27);
            this.panel12.TabIndex = 389;
            // 
            // button_show_Data_SendCard
            // 
            this.button_show_Data_SendCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.button_show_Data_SendCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_show_Data_SendCard.ForeColor = System.Drawing.Color.White;
            this.button_show_Data_SendCard.Location = new System.Drawing.Point(3, 1);
            this.button_show_Data_SendCard.Name = "button_show_Data_SendCard";
            this.button_show_Data_SendCard.Size = new System.Drawing.Size(84, 26);
            this.button_show_Data_SendCard.TabIndex = 388;
            this.button_show_Data_SendCard.Text = "بيانات الهوية";
            this.button_show_Data_SendCard.UseVisualStyleBackColor = false;
            this.button_show_Data_SendCard.Click += new System.EventHandler(this.button_show_Data_SendCard_Click);
            this.button_show_Data_SendCard.Leave += new System.EventHandler(this.SENDER_NAME_Leave);
            this.button_show_Data_SendCard.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel18);
            this.panel3.Controls.Add(this.panel_AccountBen);
            this.panel3.Controls.Add(this.panel17);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Location = new System.Drawing.Point(7, 220);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(514, 109);
            this.panel3.TabIndex = 391;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.BEN_MOBILE);
            this.panel18.Controls.Add(this.label19);
            this.panel18.Controls.Add(this.BEN_ADDRESS);
            this.panel18.Controls.Add(this.label15);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 75);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(512, 30);
            this.panel18.TabIndex = 390;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(204, 5);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(83, 18);
            this.label19.TabIndex = 27;
            this.label19.Text = "عنوان المستلم:";
            // 
            // BEN_ADDRESS
            // 
            this.BEN_ADDRESS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BEN_ADDRESS.Location = new System.Drawing.Point(2, 2);
            this.BEN_ADDRESS.Name = "BEN_ADDRESS";
            this.BEN_ADDRESS.Size = new System.Drawing.Size(198, 25);
            this.BEN_ADDRESS.TabIndex = 13;
            this.BEN_ADDRESS.Enter += new System.EventHandler(this.BEN_ADDRESS_Enter);
            this.BEN_ADDRESS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BEN_ADDRESS_KeyDown);
            this.BEN_ADDRESS.Leave += new System.EventHandler(this.BEN_ADDRESS_Leave);
            this.BEN_ADDRESS.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // panel_AccountBen
            // 
            this.panel_AccountBen.Controls.Add(this.label24);
            this.panel_AccountBen.Controls.Add(this.Ben_ACCOUNT_NAME);
            this.panel_AccountBen.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_AccountBen.Location = new System.Drawing.Point(0, 47);
            this.panel_AccountBen.Name = "panel_AccountBen";
            this.panel_AccountBen.Size = new System.Drawing.Size(512, 28);
            this.panel_AccountBen.TabIndex = 389;
            this.panel_AccountBen.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(431, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 18);
            this.label24.TabIndex = 324;
            this.label24.Text = " ح/ المسـتفيد:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Ben_ACCOUNT_NAME
            // 
            this.Ben_ACCOUNT_NAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ben_ACCOUNT_NAME.Location = new System.Drawing.Point(3, 1);
            this.Ben_ACCOUNT_NAME.Name = "Ben_ACCOUNT_NAME";
            this.Ben_ACCOUNT_NAME.Size = new System.Drawing.Size(426, 25);
            this.Ben_ACCOUNT_NAME.TabIndex = 12;
            this.Ben_ACCOUNT_NAME.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.BEN_NAME);
            this.panel17.Controls.Add(this.button_show_Data_BenCard);
            this.panel17.Controls.Add(this.label11);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 20);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(512, 27);
            this.panel17.TabIndex = 388;
            // 
            // button_show_Data_BenCard
            // 
            this.button_show_Data_BenCard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.button_show_Data_BenCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_show_Data_BenCard.ForeColor = System.Drawing.Color.White;
            this.button_show_Data_BenCard.Location = new System.Drawing.Point(0, 1);
            this.button_show_Data_BenCard.Name = "button_show_Data_BenCard";
            this.button_show_Data_BenCard.Size = new System.Drawing.Size(93, 26);
            this.button_show_Data_BenCard.TabIndex = 387;
            this.button_show_Data_BenCard.Text = "بيانات الهويــة";
            this.button_show_Data_BenCard.UseVisualStyleBackColor = false;
            this.button_show_Data_BenCard.Click += new System.EventHandler(this.button_show_Data_BenCard_Click);
            this.button_show_Data_BenCard.Leave += new System.EventHandler(this.SENDER_NAME_Leave);
            this.button_show_Data_BenCard.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.panel11);
            this.panel4.Controls.Add(this.panel10);
            this.panel4.Controls.Add(this.panel9);
            this.panel4.Location = new System.Drawing.Point(529, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(502, 142);
            this.panel4.TabIndex = 391;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.button_Show_SIG_PIC);
            this.panel11.Controls.Add(this.label10);
            this.panel11.Controls.Add(this.label20);
            this.panel11.Controls.Add(this.DESTINATION_CURRENCY);
            this.panel11.Controls.Add(this.TRANSACTION_AMOUNT);
            this.panel11.Controls.Add(this.label_ORIGINATION_AMOUNT);
            this.panel11.Controls.Add(this.label_TRANSACTION_AMOUNT);
            this.panel11.Controls.Add(this.label7);
            this.panel11.Controls.Add(this.label6);
            this.panel11.Controls.Add(this.ORIGINATION_CURRENCY);
            this.panel11.Controls.Add(this.CHe_FEE_FROM_REMIT_AMOUNT);
            this.panel11.Controls.Add(this.ORIGINATION_AMOUNT);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 56);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(500, 84);
            this.panel11.TabIndex = 393;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(416, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 18);
            this.label10.TabIndex = 395;
            this.label10.Text = "* مبلغ القبض:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(206, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 18);
            this.label20.TabIndex = 394;
            this.label20.Text = "* عملة القبض:";
            // 
            // DESTINATION_CURRENCY
            // 
            this.DESTINATION_CURRENCY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DESTINATION_CURRENCY.Enabled = false;
            this.DESTINATION_CURRENCY.FormattingEnabled = true;
            this.DESTINATION_CURRENCY.Location = new System.Drawing.Point(102, 54);
            this.DESTINATION_CURRENCY.Name = "DESTINATION_CURRENCY";
            this.DESTINATION_CURRENCY.Size = new System.Drawing.Size(109, 26);
            this.DESTINATION_CURRENCY.TabIndex = 393;
            // 
            // TRANSACTION_AMOUNT
            // 
            this.TRANSACTION_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TRANSACTION_AMOUNT.Location = new System.Drawing.Point(303, 53);
            this.TRANSACTION_AMOUNT.Name = "TRANSACTION_AMOUNT";
            this.TRANSACTION_AMOUNT.ReadOnly = true;
            this.TRANSACTION_AMOUNT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TRANSACTION_AMOUNT.Size = new System.Drawing.Size(110, 25);
            this.TRANSACTION_AMOUNT.TabIndex = 392;
            this.TRANSACTION_AMOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_ORIGINATION_AMOUNT
            // 
            this.label_ORIGINATION_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_ORIGINATION_AMOUNT.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.label_ORIGINATION_AMOUNT.Location = new System.Drawing.Point(6, 30);
            this.label_ORIGINATION_AMOUNT.Name = "label_ORIGINATION_AMOUNT";
            this.label_ORIGINATION_AMOUNT.Size = new System.Drawing.Size(488, 23);
            this.label_ORIGINATION_AMOUNT.TabIndex = 391;
            // 
            // label_TRANSACTION_AMOUNT
            // 
            this.label_TRANSACTION_AMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_TRANSACTION_AMOUNT.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.label_TRANSACTION_AMOUNT.Location = new System.Drawing.Point(6, 80);
            this.label_TRANSACTION_AMOUNT.Name = "label_TRANSACTION_AMOUNT";
            this.label_TRANSACTION_AMOUNT.Size = new System.Drawing.Size(488, 20);
            this.label_TRANSACTION_AMOUNT.TabIndex = 398;
            this.label_TRANSACTION_AMOUNT.Visible = false;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label41);
            this.panel10.Controls.Add(this.ToAgent);
            this.panel10.Controls.Add(this.FixingAgent);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 29);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(500, 27);
            this.panel10.TabIndex = 392;
            this.panel10.Visible = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(416, 5);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(49, 18);
            this.label41.TabIndex = 392;
            this.label41.Text = "الوكيــل:";
            // 
            // ToAgent
            // 
            this.ToAgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToAgent.FormattingEnabled = true;
            this.ToAgent.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ToAgent.Location = new System.Drawing.Point(96, 2);
            this.ToAgent.Name = "ToAgent";
            this.ToAgent.Size = new System.Drawing.Size(317, 26);
            this.ToAgent.TabIndex = 2;
            this.ToAgent.SelectedIndexChanged += new System.EventHandler(this.ToAgent_SelectedIndexChanged);
            this.ToAgent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ToAgent_KeyDown);
            this.ToAgent.Leave += new System.EventHandler(this.ToAgent_Leave);
            this.ToAgent.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // FixingAgent
            // 
            this.FixingAgent.AutoSize = true;
            this.FixingAgent.Location = new System.Drawing.Point(5, 3);
            this.FixingAgent.Name = "FixingAgent";
            this.FixingAgent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.FixingAgent.Size = new System.Drawing.Size(89, 22);
            this.FixingAgent.TabIndex = 5;
            this.FixingAgent.Text = "تثبيت الجهة";
            this.FixingAgent.UseVisualStyleBackColor = true;
            this.FixingAgent.CheckedChanged += new System.EventHandler(this.FixingAgent_CheckedChanged);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.RegionId);
            this.panel9.Controls.Add(this.COUNTRY);
            this.panel9.Controls.Add(this.label5);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(500, 29);
            this.panel9.TabIndex = 391;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel_FromAccount);
            this.groupBox1.Controls.Add(this.radioButton_account);
            this.groupBox1.Controls.Add(this.radioButton_cash);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(511, 50);
            this.groupBox1.TabIndex = 400;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "طريقة القبض:";
            // 
            // panel_FromAccount
            // 
            this.panel_FromAccount.Controls.Add(this.view_SENDER_ACC_ID);
            this.panel_FromAccount.Controls.Add(this.button_viewAmount_SENDER_ACC);
            this.panel_FromAccount.Controls.Add(this.SENDER_ACCOUNT);
            this.panel_FromAccount.Controls.Add(this.label21);
            this.panel_FromAccount.Location = new System.Drawing.Point(4, 17);
            this.panel_FromAccount.Name = "panel_FromAccount";
            this.panel_FromAccount.Size = new System.Drawing.Size(348, 27);
            this.panel_FromAccount.TabIndex = 391;
            this.panel_FromAccount.Visible = false;
            // 
            // view_SENDER_ACC_ID
            // 
            this.view_SENDER_ACC_ID.Image = global::FendaTec.Properties.Resources.Data_find_32X32;
            this.view_SENDER_ACC_ID.Location = new System.Drawing.Point(56, 2);
            this.view_SENDER_ACC_ID.Name = "view_SENDER_ACC_ID";
            this.view_SENDER_ACC_ID.Size = new System.Drawing.Size(22, 21);
            this.view_SENDER_ACC_ID.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.view_SENDER_ACC_ID.TabIndex = 11;
            this.view_SENDER_ACC_ID.TabStop = false;
            this.view_SENDER_ACC_ID.Click += new System.EventHandler(this.view_SENDER_ACC_ID_Click);
            this.view_SENDER_ACC_ID.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // button_viewAmount_SENDER_ACC
            // 
            this.button_viewAmount_SENDER_ACC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.button_viewAmount_SENDER_ACC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_viewAmount_SENDER_ACC.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.button_viewAmount_SENDER_ACC.ForeColor = System.Drawing.Color.White;
            this.button_viewAmount_SENDER_ACC.Location = new System.Drawing.Point(2, 1);
            this.button_viewAmount_SENDER_ACC.Name = "button_viewAmount_SENDER_ACC";
            this.button_viewAmount_SENDER_ACC.Size = new System.Drawing.Size(51, 25);
            this.button_viewAmount_SENDER_ACC.TabIndex = 10;
            this.button_viewAmount_SENDER_ACC.Text = "الرصيد";
            this.button_viewAmount_SENDER_ACC.UseVisualStyleBackColor = false;
            this.button_viewAmount_SENDER_ACC.Click += new System.EventHandler(this.button_viewAmount_SENDER_ACC_Click);
            this.button_viewAmount_SENDER_ACC.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // SENDER_ACCOUNT
            // 
            this.SENDER_ACCOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SENDER_ACCOUNT.Location = new System.Drawing.Point(55, 1);
            this.SENDER_ACCOUNT.Name = "SENDER_ACCOUNT";
            this.SENDER_ACCOUNT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SENDER_ACCOUNT.Size = new System.Drawing.Size(218, 25);
            this.SENDER_ACCOUNT.TabIndex = 8;
            this.SENDER_ACCOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SENDER_ACCOUNT.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(276, 4);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 18);
            this.label21.TabIndex = 9;
            this.label21.Text = "رقم الحساب:";
            // 
            // radioButton_account
            // 
            this.radioButton_account.AutoSize = true;
            this.radioButton_account.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.radioButton_account.Location = new System.Drawing.Point(352, 21);
            this.radioButton_account.Name = "radioButton_account";
            this.radioButton_account.Size = new System.Drawing.Size(94, 22);
            this.radioButton_account.TabIndex = 1;
            this.radioButton_account.Text = "من الحساب :";
            this.radioButton_account.UseVisualStyleBackColor = true;
            this.radioButton_account.CheckedChanged += new System.EventHandler(this.radioButton_account_CheckedChanged);
            this.radioButton_account.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // radioButton_cash
            // 
            this.radioButton_cash.AutoSize = true;
            this.radioButton_cash.Checked = true;
            this.radioButton_cash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.radioButton_cash.Location = new System.Drawing.Point(451, 22);
            this.radioButton_cash.Name = "radioButton_cash";
            this.radioButton_cash.Size = new System.Drawing.Size(47, 22);
            this.radioButton_cash.TabIndex = 0;
            this.radioButton_cash.TabStop = true;
            this.radioButton_cash.Text = "نقداً";
            this.radioButton_cash.UseVisualStyleBackColor = true;
            this.radioButton_cash.CheckedChanged += new System.EventHandler(this.radioButton_cash_CheckedChanged);
            this.radioButton_cash.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1613, 55);
            this.panel5.TabIndex = 393;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.Window;
            this.panel8.Controls.Add(this.panel7);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 26);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1611, 27);
            this.panel8.TabIndex = 311;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.Window;
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.OUTCOM_SEQ);
            this.panel7.Controls.Add(this.Status);
            this.panel7.Controls.Add(this.DeliverStatus);
            this.panel7.Controls.Add(this.REMIT_DATE);
            this.panel7.Controls.Add(this.REMIT_CODE);
            this.panel7.Controls.Add(this.label16);
            this.panel7.Controls.Add(this.label2);
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this.REMIT_SEQ);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel7.Location = new System.Drawing.Point(532, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1079, 27);
            this.panel7.TabIndex = 310;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(310, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 18);
            this.label3.TabIndex = 402;
            this.label3.Text = "رقـم السـند:";
            // 
            // OUTCOM_SEQ
            // 
            this.OUTCOM_SEQ.BackColor = System.Drawing.Color.White;
            this.OUTCOM_SEQ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.OUTCOM_SEQ.ForeColor = System.Drawing.Color.Black;
            this.OUTCOM_SEQ.Location = new System.Drawing.Point(386, 3);
            this.OUTCOM_SEQ.Name = "OUTCOM_SEQ";
            this.OUTCOM_SEQ.ReadOnly = true;
            this.OUTCOM_SEQ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OUTCOM_SEQ.Size = new System.Drawing.Size(93, 18);
            this.OUTCOM_SEQ.TabIndex = 403;
            this.OUTCOM_SEQ.TabStop = false;
            this.OUTCOM_SEQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.OUTCOM_SEQ.Visible = false;
            // 
            // Status
            // 
            this.Status.AutoSize = true;
            this.Status.ForeColor = System.Drawing.Color.Black;
            this.Status.Location = new System.Drawing.Point(13, 4);
            this.Status.Name = "Status";
            this.Status.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Status.Size = new System.Drawing.Size(71, 18);
            this.Status.TabIndex = 388;
            this.Status.Text = "حالة الحوالة";
            // 
            // DeliverStatus
            // 
            this.DeliverStatus.AutoSize = true;
            this.DeliverStatus.ForeColor = System.Drawing.Color.Black;
            this.DeliverStatus.Location = new System.Drawing.Point(88, 4);
            this.DeliverStatus.Name = "DeliverStatus";
            this.DeliverStatus.Size = new System.Drawing.Size(71, 18);
            this.DeliverStatus.TabIndex = 387;
            this.DeliverStatus.Text = "حالة الحوالة";
            // 
            // REMIT_DATE
            // 
            this.REMIT_DATE.BackColor = System.Drawing.Color.White;
            this.REMIT_DATE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.REMIT_DATE.Location = new System.Drawing.Point(536, 4);
            this.REMIT_DATE.Mask = "00/00/0000";
            this.REMIT_DATE.Name = "REMIT_DATE";
            this.REMIT_DATE.ReadOnly = true;
            this.REMIT_DATE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.REMIT_DATE.Size = new System.Drawing.Size(93, 18);
            this.REMIT_DATE.TabIndex = 386;
            this.REMIT_DATE.TabStop = false;
            this.REMIT_DATE.ValidatingType = typeof(System.DateTime);
            // 
            // REMIT_CODE
            // 
            this.REMIT_CODE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.REMIT_CODE.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.REMIT_CODE.ForeColor = System.Drawing.Color.White;
            this.REMIT_CODE.Location = new System.Drawing.Point(715, -1);
            this.REMIT_CODE.Name = "REMIT_CODE";
            this.REMIT_CODE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.REMIT_CODE.Size = new System.Drawing.Size(189, 28);
            this.REMIT_CODE.TabIndex = 400;
            this.REMIT_CODE.TabStop = false;
            this.REMIT_CODE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.REMIT_CODE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.REMIT_CODE_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label16.Location = new System.Drawing.Point(910, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 19);
            this.label16.TabIndex = 1;
            this.label16.Text = "رقم الحوالة:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(480, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 18);
            this.label2.TabIndex = 308;
            this.label2.Text = "تسلسل:";
            this.label2.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(630, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 18);
            this.label8.TabIndex = 307;
            this.label8.Text = "تاريخ الحوالة:";
            // 
            // REMIT_SEQ
            // 
            this.REMIT_SEQ.BackColor = System.Drawing.Color.White;
            this.REMIT_SEQ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.REMIT_SEQ.ForeColor = System.Drawing.Color.Black;
            this.REMIT_SEQ.Location = new System.Drawing.Point(206, 4);
            this.REMIT_SEQ.Name = "REMIT_SEQ";
            this.REMIT_SEQ.ReadOnly = true;
            this.REMIT_SEQ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.REMIT_SEQ.Size = new System.Drawing.Size(104, 18);
            this.REMIT_SEQ.TabIndex = 401;
            this.REMIT_SEQ.TabStop = false;
            this.REMIT_SEQ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label9);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1611, 26);
            this.panel6.TabIndex = 309;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Arial", 12.5F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(0, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1611, 26);
            this.label9.TabIndex = 396;
            this.label9.Text = "شاشة اصدار الحوالة";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // REMIT_DATE_Find
            // 
            this.REMIT_DATE_Find.AllowDrop = true;
            this.REMIT_DATE_Find.CustomFormat = "yyyy/MM/dd";
            this.REMIT_DATE_Find.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.REMIT_DATE_Find.Location = new System.Drawing.Point(801, 8);
            this.REMIT_DATE_Find.MinDate = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            this.REMIT_DATE_Find.Name = "REMIT_DATE_Find";
            this.REMIT_DATE_Find.Size = new System.Drawing.Size(117, 25);
            this.REMIT_DATE_Find.TabIndex = 405;
            this.REMIT_DATE_Find.Value = new System.DateTime(2021, 2, 28, 0, 0, 0, 0);
            this.REMIT_DATE_Find.ValueChanged += new System.EventHandler(this.REMIT_DATE_Find_ValueChanged);
            this.REMIT_DATE_Find.KeyDown += new System.Windows.Forms.KeyEventHandler(this.REMIT_DATE_Find_KeyDown);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(723, 13);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(41, 18);
            this.label40.TabIndex = 412;
            this.label40.Text = "بحـث :";
            // 
            // label_RemitCount
            // 
            this.label_RemitCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(115)))), ((int)(((byte)(44)))));
            this.label_RemitCount.Location = new System.Drawing.Point(71, 9);
            this.label_RemitCount.Name = "label_RemitCount";
            this.label_RemitCount.Size = new System.Drawing.Size(84, 25);
            this.label_RemitCount.TabIndex = 410;
            this.label_RemitCount.Text = "label_RemitCount";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(159, 11);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(78, 18);
            this.label38.TabIndex = 409;
            this.label38.Text = "عدد الحوالات:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(921, 12);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(111, 18);
            this.label37.TabIndex = 408;
            this.label37.Text = "عرض حسب التاريخ:";
            // 
            // textBox_Search
            // 
            this.textBox_Search.Location = new System.Drawing.Point(294, 9);
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Search.Size = new System.Drawing.Size(426, 25);
            this.textBox_Search.TabIndex = 407;
            this.textBox_Search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Search.TextChanged += new System.EventHandler(this.textBox_Search_TextChanged);
            // 
            // button_Update
            // 
            this.button_Update.BackColor = System.Drawing.Color.White;
            this.button_Update.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Update.Image = global::FendaTec.Properties.Resources.refresh__7_;
            this.button_Update.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Update.Location = new System.Drawing.Point(3, 396);
            this.button_Update.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new System.Drawing.Size(75, 39);
            this.button_Update.TabIndex = 387;
            this.button_Update.Text = "تحديث";
            this.button_Update.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Update.UseVisualStyleBackColor = false;
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.White;
            this.button_Save.Enabled = false;
            this.button_Save.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Save.Image = global::FendaTec.Properties.Resources.floppy_disk__2_;
            this.button_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Save.Location = new System.Drawing.Point(3, 52);
            this.button_Save.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(76, 39);
            this.button_Save.TabIndex = 18;
            this.button_Save.Text = "حفظ";
            this.button_Save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Save.UseVisualStyleBackColor = false;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            this.button_Save.Enter += new System.EventHandler(this.button_Save_Enter);
            // 
            // button_Exit
            // 
            this.button_Exit.BackColor = System.Drawing.Color.White;
            this.button_Exit.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Exit.ForeColor = System.Drawing.Color.Red;
            this.button_Exit.Image = global::FendaTec.Properties.Resources.exitIcon2;
            this.button_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Exit.Location = new System.Drawing.Point(3, 353);
            this.button_Exit.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(76, 39);
            this.button_Exit.TabIndex = 377;
            this.button_Exit.Text = "خروج";
            this.button_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Exit.UseVisualStyleBackColor = false;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // button_New
            // 
            this.button_New.BackColor = System.Drawing.Color.White;
            this.button_New.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_New.Image = global::FendaTec.Properties.Resources.plus__3_;
            this.button_New.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_New.Location = new System.Drawing.Point(3, 8);
            this.button_New.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_New.Name = "button_New";
            this.button_New.Size = new System.Drawing.Size(76, 39);
            this.button_New.TabIndex = 15;
            this.button_New.Text = "جديد";
            this.button_New.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_New.UseVisualStyleBackColor = false;
            this.button_New.Click += new System.EventHandler(this.button_New_Click);
            // 
            // button_Print
            // 
            this.button_Print.BackColor = System.Drawing.Color.White;
            this.button_Print.Enabled = false;
            this.button_Print.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Print.Image = global::FendaTec.Properties.Resources.printIcon;
            this.button_Print.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Print.Location = new System.Drawing.Point(4, 226);
            this.button_Print.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(76, 39);
            this.button_Print.TabIndex = 400;
            this.button_Print.Text = "طباعة";
            this.button_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Print.UseVisualStyleBackColor = false;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // button_show
            // 
            this.button_show.Image = ((System.Drawing.Image)(resources.GetObject("button_show.Image")));
            this.button_show.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_show.Location = new System.Drawing.Point(1099, 547);
            this.button_show.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_show.Name = "button_show";
            this.button_show.Size = new System.Drawing.Size(93, 43);
            this.button_show.TabIndex = 296;
            this.button_show.Text = "بحث متقدم";
            this.button_show.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_show.UseVisualStyleBackColor = true;
            this.button_show.Visible = false;
            // 
            // check_All_User
            // 
            this.check_All_User.AutoSize = true;
            this.check_All_User.Location = new System.Drawing.Point(403, 7);
            this.check_All_User.Name = "check_All_User";
            this.check_All_User.Size = new System.Drawing.Size(117, 22);
            this.check_All_User.TabIndex = 413;
            this.check_All_User.Text = "جميع المستخدمين";
            this.check_All_User.UseVisualStyleBackColor = true;
            this.check_All_User.Visible = false;
            // 
            // button_ِApprov
            // 
            this.button_ِApprov.BackColor = System.Drawing.Color.White;
            this.button_ِApprov.Enabled = false;
            this.button_ِApprov.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_ِApprov.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ِApprov.Image = global::FendaTec.Properties.Resources.check__3_;
            this.button_ِApprov.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_ِApprov.Location = new System.Drawing.Point(3, 140);
            this.button_ِApprov.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_ِApprov.Name = "button_ِApprov";
            this.button_ِApprov.Size = new System.Drawing.Size(76, 39);
            this.button_ِApprov.TabIndex = 414;
            this.button_ِApprov.Text = "تحقيق";
            this.button_ِApprov.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_ِApprov.UseVisualStyleBackColor = false;
            this.button_ِApprov.Click += new System.EventHandler(this.button_ِApprov_Click);
            // 
            // button_RoolBack
            // 
            this.button_RoolBack.BackColor = System.Drawing.Color.White;
            this.button_RoolBack.Enabled = false;
            this.button_RoolBack.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_RoolBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_RoolBack.ForeColor = System.Drawing.Color.Black;
            this.button_RoolBack.Image = global::FendaTec.Properties.Resources.undo__1_;
            this.button_RoolBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_RoolBack.Location = new System.Drawing.Point(3, 268);
            this.button_RoolBack.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_RoolBack.Name = "button_RoolBack";
            this.button_RoolBack.Size = new System.Drawing.Size(76, 39);
            this.button_RoolBack.TabIndex = 415;
            this.button_RoolBack.Text = "تراجع";
            this.button_RoolBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_RoolBack.UseVisualStyleBackColor = false;
            this.button_RoolBack.Click += new System.EventHandler(this.button_RoolBack_Click);
            // 
            // ExchangerAccountCurrencyName
            // 
            this.ExchangerAccountCurrencyName.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ExchangerAccountCurrencyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExchangerAccountCurrencyName.Location = new System.Drawing.Point(1169, 348);
            this.ExchangerAccountCurrencyName.Name = "ExchangerAccountCurrencyName";
            this.ExchangerAccountCurrencyName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ExchangerAccountCurrencyName.Size = new System.Drawing.Size(53, 25);
            this.ExchangerAccountCurrencyName.TabIndex = 416;
            this.ExchangerAccountCurrencyName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ExchangerAccountCurrencyName.Visible = false;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.White;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.label43);
            this.panel14.Controls.Add(this.GlobalCode);
            this.panel14.Controls.Add(this.PURPOSE_DESCRIPTION);
            this.panel14.Controls.Add(this.label34);
            this.panel14.Controls.Add(this.PURPOSE_ID);
            this.panel14.Controls.Add(this.SEND_NOTE);
            this.panel14.Controls.Add(this.label14);
            this.panel14.Controls.Add(this.label13);
            this.panel14.Location = new System.Drawing.Point(7, 333);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(1024, 60);
            this.panel14.TabIndex = 420;
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label43.Dock = System.Windows.Forms.DockStyle.Top;
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(0, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(1022, 22);
            this.label43.TabIndex = 9;
            this.label43.Text = "بيــــانات أخــــرى";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.panel19);
            this.panel_Main.Controls.Add(this.panel15);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Controls.Add(this.panel20);
            this.panel_Main.Controls.Add(this.panel16);
            this.panel_Main.Controls.Add(this.panel4);
            this.panel_Main.Controls.Add(this.panel3);
            this.panel_Main.Controls.Add(this.panel14);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Main.Location = new System.Drawing.Point(0, 55);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(1120, 437);
            this.panel_Main.TabIndex = 422;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(6, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1026, 22);
            this.label4.TabIndex = 425;
            this.label4.Text = "بيانات الحوالـــة";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.REMIT_DATE_Find);
            this.panel19.Controls.Add(this.label37);
            this.panel19.Controls.Add(this.textBox_Search);
            this.panel19.Controls.Add(this.label40);
            this.panel19.Controls.Add(this.label38);
            this.panel19.Controls.Add(this.label_RemitCount);
            this.panel19.Controls.Add(this.check_All_User);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel19.Location = new System.Drawing.Point(0, 396);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(1038, 41);
            this.panel19.TabIndex = 424;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.groupBox2);
            this.panel15.Location = new System.Drawing.Point(8, 166);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(513, 49);
            this.panel15.TabIndex = 423;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel_ToAccount);
            this.groupBox2.Controls.Add(this.radioButton_pop_account);
            this.groupBox2.Controls.Add(this.radioButton_pop_cash);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(511, 44);
            this.groupBox2.TabIndex = 402;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "طريقة الدفع:";
            // 
            // panel_ToAccount
            // 
            this.panel_ToAccount.Controls.Add(this.view_BEN_ACC_ID);
            this.panel_ToAccount.Controls.Add(this.BEN_ACCOUNT);
            this.panel_ToAccount.Controls.Add(this.label1);
            this.panel_ToAccount.Location = new System.Drawing.Point(3, 15);
            this.panel_ToAccount.Name = "panel_ToAccount";
            this.panel_ToAccount.Size = new System.Drawing.Size(359, 28);
            this.panel_ToAccount.TabIndex = 391;
            this.panel_ToAccount.Visible = false;
            // 
            // view_BEN_ACC_ID
            // 
            this.view_BEN_ACC_ID.Image = global::FendaTec.Properties.Resources.Data_find_32X32;
            this.view_BEN_ACC_ID.Location = new System.Drawing.Point(7, 3);
            this.view_BEN_ACC_ID.Name = "view_BEN_ACC_ID";
            this.view_BEN_ACC_ID.Size = new System.Drawing.Size(22, 21);
            this.view_BEN_ACC_ID.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.view_BEN_ACC_ID.TabIndex = 12;
            this.view_BEN_ACC_ID.TabStop = false;
            this.view_BEN_ACC_ID.Click += new System.EventHandler(this.view_BEN_ACC_ID_Click);
            this.view_BEN_ACC_ID.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // BEN_ACCOUNT
            // 
            this.BEN_ACCOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BEN_ACCOUNT.Location = new System.Drawing.Point(6, 2);
            this.BEN_ACCOUNT.Name = "BEN_ACCOUNT";
            this.BEN_ACCOUNT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BEN_ACCOUNT.Size = new System.Drawing.Size(280, 25);
            this.BEN_ACCOUNT.TabIndex = 8;
            this.BEN_ACCOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BEN_ACCOUNT.TextChanged += new System.EventHandler(this.BEN_ACCOUNT_TextChanged);
            this.BEN_ACCOUNT.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(285, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 18);
            this.label1.TabIndex = 9;
            this.label1.Text = "ح/ المستفيد:";
            this.label1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // radioButton_pop_account
            // 
            this.radioButton_pop_account.AutoSize = true;
            this.radioButton_pop_account.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.radioButton_pop_account.Location = new System.Drawing.Point(365, 18);
            this.radioButton_pop_account.Name = "radioButton_pop_account";
            this.radioButton_pop_account.Size = new System.Drawing.Size(88, 22);
            this.radioButton_pop_account.TabIndex = 1;
            this.radioButton_pop_account.Text = "إلى حساب :";
            this.radioButton_pop_account.UseVisualStyleBackColor = true;
            this.radioButton_pop_account.CheckedChanged += new System.EventHandler(this.radioButton_pop_account_CheckedChanged);
            this.radioButton_pop_account.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // radioButton_pop_cash
            // 
            this.radioButton_pop_cash.AutoSize = true;
            this.radioButton_pop_cash.Checked = true;
            this.radioButton_pop_cash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.radioButton_pop_cash.Location = new System.Drawing.Point(457, 18);
            this.radioButton_pop_cash.Name = "radioButton_pop_cash";
            this.radioButton_pop_cash.Size = new System.Drawing.Size(47, 22);
            this.radioButton_pop_cash.TabIndex = 0;
            this.radioButton_pop_cash.TabStop = true;
            this.radioButton_pop_cash.Text = "نقداً";
            this.radioButton_pop_cash.UseVisualStyleBackColor = true;
            this.radioButton_pop_cash.CheckedChanged += new System.EventHandler(this.radioButton_pop_cash_CheckedChanged);
            this.radioButton_pop_cash.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.COUNTRY_PreviewKeyDown);
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.White;
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.groupBox1);
            this.panel20.Location = new System.Drawing.Point(529, 165);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(503, 52);
            this.panel20.TabIndex = 402;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.button_Edit);
            this.panel16.Controls.Add(this.button_Remove_Remit);
            this.panel16.Controls.Add(this.button_Reports);
            this.panel16.Controls.Add(this.button_New);
            this.panel16.Controls.Add(this.button_Print);
            this.panel16.Controls.Add(this.button_Exit);
            this.panel16.Controls.Add(this.button_Save);
            this.panel16.Controls.Add(this.button_ِApprov);
            this.panel16.Controls.Add(this.button_RoolBack);
            this.panel16.Controls.Add(this.button_Update);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel16.Location = new System.Drawing.Point(1038, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(82, 437);
            this.panel16.TabIndex = 422;
            // 
            // button_Edit
            // 
            this.button_Edit.BackColor = System.Drawing.Color.White;
            this.button_Edit.Enabled = false;
            this.button_Edit.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Edit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Edit.Image = global::FendaTec.Properties.Resources.edit__1_;
            this.button_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Edit.Location = new System.Drawing.Point(3, 96);
            this.button_Edit.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(76, 39);
            this.button_Edit.TabIndex = 417;
            this.button_Edit.Text = "تعديل";
            this.button_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Edit.UseVisualStyleBackColor = false;
            this.button_Edit.Click += new System.EventHandler(this.button_Edit_Click);
            // 
            // button_Remove_Remit
            // 
            this.button_Remove_Remit.BackColor = System.Drawing.Color.White;
            this.button_Remove_Remit.Enabled = false;
            this.button_Remove_Remit.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Remove_Remit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Remove_Remit.Image = global::FendaTec.Properties.Resources.close;
            this.button_Remove_Remit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Remove_Remit.Location = new System.Drawing.Point(3, 183);
            this.button_Remove_Remit.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Remove_Remit.Name = "button_Remove_Remit";
            this.button_Remove_Remit.Size = new System.Drawing.Size(76, 39);
            this.button_Remove_Remit.TabIndex = 416;
            this.button_Remove_Remit.Text = "حذف";
            this.button_Remove_Remit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Remove_Remit.UseVisualStyleBackColor = false;
            this.button_Remove_Remit.Click += new System.EventHandler(this.button_Remove_Remit_Click);
            // 
            // button_Reports
            // 
            this.button_Reports.BackColor = System.Drawing.Color.White;
            this.button_Reports.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Reports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Reports.Image = global::FendaTec.Properties.Resources.analytics__3_;
            this.button_Reports.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Reports.Location = new System.Drawing.Point(3, 310);
            this.button_Reports.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Reports.Name = "button_Reports";
            this.button_Reports.Size = new System.Drawing.Size(76, 39);
            this.button_Reports.TabIndex = 402;
            this.button_Reports.Text = "تقـارير";
            this.button_Reports.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Reports.UseVisualStyleBackColor = false;
            this.button_Reports.Click += new System.EventHandler(this.button_Reports_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(1148, 193);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.Size = new System.Drawing.Size(261, 70);
            this.dataGridView1.TabIndex = 424;
            this.dataGridView1.Visible = false;
            // 
            // ExchangerAccountAmount
            // 
            this.ExchangerAccountAmount.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ExchangerAccountAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ExchangerAccountAmount.Location = new System.Drawing.Point(1169, 322);
            this.ExchangerAccountAmount.Name = "ExchangerAccountAmount";
            this.ExchangerAccountAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ExchangerAccountAmount.Size = new System.Drawing.Size(53, 25);
            this.ExchangerAccountAmount.TabIndex = 417;
            this.ExchangerAccountAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ExchangerAccountAmount.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::FendaTec.Properties.Resources.animated;
            this.pictureBox1.Location = new System.Drawing.Point(1169, 262);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(45, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 425;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // labelTotalAmt
            // 
            this.labelTotalAmt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelTotalAmt.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.labelTotalAmt.Location = new System.Drawing.Point(1369, 93);
            this.labelTotalAmt.Name = "labelTotalAmt";
            this.labelTotalAmt.Size = new System.Drawing.Size(240, 20);
            this.labelTotalAmt.TabIndex = 426;
            this.labelTotalAmt.Visible = false;
            // 
            // Form_Send_Remitances
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1613, 645);
            this.Controls.Add(this.labelTotalAmt);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.ExchangerAccountAmount);
            this.Controls.Add(this.ExchangerAccountCurrencyName);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.dGV);
            this.Controls.Add(this.button_show);
            this.Controls.Add(this.M_Proccess);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HelpButton = true;
            this.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.MaximizeBox = false;
            this.Name = "Form_Send_Remitances";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إصدار حوالة";
            this.Activated += new System.EventHandler(this.Form_Send_Remitances_Activated);
            this.Load += new System.EventHandler(this.Form_Send_Remitances_Load);
            this.M_Proccess.ResumeLayout(false);
            this.M_Proccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel_Mndop.ResumeLayout(false);
            this.panel_Mndop.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel_AccountBen.ResumeLayout(false);
            this.panel_AccountBen.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel_FromAccount.ResumeLayout(false);
            this.panel_FromAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.view_SENDER_ACC_ID)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel_ToAccount.ResumeLayout(false);
            this.panel_ToAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.view_BEN_ACC_ID)).EndInit();
            this.panel20.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// bindingSource1 is created with this container, so disposing the container also disposes
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox COUNTRY;
        /// <summary>
        /// Both SelectedIndexChanged and SelectedValueChanged are subscribed, so one user selection
        /// runs both RegionId handlers.
        /// </summary>
        private System.Windows.Forms.ComboBox RegionId;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox ORIGINATION_CURRENCY;
        /// <summary>
        /// TextChanged fires on every keystroke and on every programmatic assignment. KeyPress runs
        /// before the character is inserted.
        /// </summary>
        private System.Windows.Forms.TextBox ORIGINATION_AMOUNT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox CHe_FEE_FROM_REMIT_AMOUNT;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox BEN_MOBILE;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox BEN_NAME;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox SEND_NOTE;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Starts read-only and still has Enter, KeyPress and Leave handlers attached.
        /// </summary>
        private System.Windows.Forms.TextBox FEE_AMOUNT;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// Both disabled and read-only, so the user cannot focus or type in it. Its TextChanged
        /// handler runs only when code assigns Text.
        /// </summary>
        private System.Windows.Forms.TextBox Total_AMOUNT;
        private System.Windows.Forms.ComboBox PURPOSE_ID;
        private System.Windows.Forms.TextBox PURPOSE_DESCRIPTION;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox SENDER_NAME;
        private System.Windows.Forms.Label label_nameSender;
        private System.Windows.Forms.TextBox SENDER_MOBILE;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox GlobalCode;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// Invisible, with shortcuts Ctrl+N, F10, Ctrl+E, Delete, Ctrl+Z, F9, Ctrl+P and Ctrl+Q.
        /// M_Edit is wired to button_Update_Click. M_Menu_Tab, M_Cancel and M_Serch get no Click
        /// handler here.
        /// </summary>
        private System.Windows.Forms.MenuStrip M_Proccess;
        private System.Windows.Forms.ToolStripMenuItem M_New;
        private System.Windows.Forms.ToolStripMenuItem M_Save;
        private System.Windows.Forms.ToolStripMenuItem M_Edit;
        private System.Windows.Forms.ToolStripMenuItem M_Menu_Tab;
        private System.Windows.Forms.ToolStripMenuItem M_Cancel;
        private System.Windows.Forms.ToolStripMenuItem M_Serch;
        private System.Windows.Forms.ToolStripMenuItem M_Print;
        private System.Windows.Forms.ToolStripMenuItem M_Exit;
        /// <summary>
        /// Read-only with full-row selection and a row template 100 high. Only the first column
        /// sets a DataPropertyName. The column order in AddRange fixes the column indexes that any
        /// index-based cell access relies on.
        /// </summary>
        private System.Windows.Forms.DataGridView dGV;
        /// <summary>
        /// Hidden, and bound by DataPropertyName to "OUTCOM_SEQ".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn OUTCOM_SEQ22;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_REMIT_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_REMIT_DATE;
        /// <summary>
        /// Uses format N2 and shows "0" for null. For example, 1234.5 displays as "1,234.50" in an
        /// English culture.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_ORIGINATION_AMOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_ORIGINATION_CURRENCY;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_SENDER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_SENDER_MOBILE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_BEN_FIRST_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_BEN_MOBILE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_BEN_COUNTRY;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_BEN_ADDRESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_DeliverStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_RegionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_RegionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_Notes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_PUPOSE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_CommissionCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgv_ResCode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label TRANS_BASE_AMOUNT;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label EXCHANGE_RATE;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button CLearFeeAmount;
        private System.Windows.Forms.CheckBox check_Edit_FEE_AMOUNT;
        private System.Windows.Forms.ComboBox FEE_CUR_CODE;
        /// <summary>
        /// Hidden label whose Text starts as its own name until code replaces it.
        /// </summary>
        private System.Windows.Forms.Label CenterCommission;
        /// <summary>
        /// Hidden label whose Text likewise starts as its own name.
        /// </summary>
        private System.Windows.Forms.Label CommissionCurrency;
        private System.Windows.Forms.Button button_Show_SIG_PIC;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.TextBox SENDER_ADDRESS;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel panel_Mndop;
        private System.Windows.Forms.Label label_NameDeliget;
        private System.Windows.Forms.TextBox SENDER_DELEGATE;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button button_show_Data_SendCard;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox BEN_ADDRESS;
        private System.Windows.Forms.Panel panel_AccountBen;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox Ben_ACCOUNT_NAME;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Button button_show_Data_BenCard;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox DESTINATION_CURRENCY;
        private System.Windows.Forms.TextBox TRANSACTION_AMOUNT;
        private System.Windows.Forms.Label label_ORIGINATION_AMOUNT;
        private System.Windows.Forms.Label label_TRANSACTION_AMOUNT;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox ToAgent;
        private System.Windows.Forms.CheckBox FixingAgent;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Starts hidden; it holds the sender account box, the balance button and the lookup
        /// picture.
        /// </summary>
        private System.Windows.Forms.Panel panel_FromAccount;
        private System.Windows.Forms.PictureBox view_SENDER_ACC_ID;
        private System.Windows.Forms.Button button_viewAmount_SENDER_ACC;
        private System.Windows.Forms.TextBox SENDER_ACCOUNT;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.RadioButton radioButton_account;
        /// <summary>
        /// Checked is set before CheckedChanged is subscribed, so no handler runs during setup. The
        /// two radio buttons share groupBox1 and exclude each other, so a later switch raises
        /// CheckedChanged on both.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_cash;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox OUTCOM_SEQ;
        private System.Windows.Forms.Label Status;
        private System.Windows.Forms.Label DeliverStatus;
        /// <summary>
        /// Read-only, with mask 00/00/0000 and DateTime as its ValidatingType. Text assigned to it
        /// must fit the mask's digit positions.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox REMIT_DATE;
        private System.Windows.Forms.TextBox REMIT_CODE;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox REMIT_SEQ;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Has a MinDate, so assigning an earlier Value throws ArgumentOutOfRangeException. Value
        /// is set before ValueChanged is subscribed, so the initial value does not run the handler.
        /// </summary>
        private System.Windows.Forms.DateTimePicker REMIT_DATE_Find;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label_RemitCount;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBox_Search;
        private System.Windows.Forms.Button button_Update;
        /// <summary>
        /// Save starts disabled, as do Print, Edit, Remove, Approve and RoolBack.
        /// </summary>
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.Button button_New;
        private System.Windows.Forms.Button button_Print;
        private System.Windows.Forms.Button button_show;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.CheckBox check_All_User;
        private System.Windows.Forms.Button button_ِApprov;
        private System.Windows.Forms.Button button_RoolBack;
        private System.Windows.Forms.TextBox ExchangerAccountCurrencyName;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label43;
        /// <summary>
        /// Docked left. panel5 takes the top 55 pixels and dGV the bottom 153, leaving 645 − 55 −
        /// 153 = 437, which matches this panel's height. The invisible menu strip takes no space.
        /// </summary>
        private System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Starts hidden, like panel_FromAccount; it holds BEN_ACCOUNT, whose TextChanged handler
        /// runs on every edit.
        /// </summary>
        private System.Windows.Forms.Panel panel_ToAccount;
        private System.Windows.Forms.PictureBox view_BEN_ACC_ID;
        private System.Windows.Forms.TextBox BEN_ACCOUNT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton_pop_account;
        /// <summary>
        /// Checked before its handler is attached, so setup raises no CheckedChanged. It shares
        /// groupBox2 with radioButton_pop_account.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_pop_cash;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Button button_Edit;
        private System.Windows.Forms.Button button_Remove_Remit;
        private System.Windows.Forms.Button button_Reports;
        /// <summary>
        /// Hidden, and gets no columns or data here.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox ExchangerAccountAmount;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Hidden label placed outside panel_Main, with a 3D border.
        /// </summary>
        private System.Windows.Forms.Label labelTotalAmt;
    }
}
