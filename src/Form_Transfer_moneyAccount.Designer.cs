using System.Drawing;
using System.Windows.Forms;

namespace FendaTec
{
    partial class Form_Transfer_moneyAccount
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The account payout screen: the search strip, the remittance and its account, the
        /// beneficiary's ID data, the actions, and the list of the branch's account payouts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel5 = new Panel { Dock = DockStyle.Top, Height = 84, BackColor = Color.FromArgb(225, 232, 245) };
            this.groupBox_Remit = new GroupBox { Text = "بيانات الحوالة", Location = new Point(4, 88), Size = new Size(1292, 172) };
            this.groupBox_Ben = new GroupBox { Text = "بيانات المستلم", Location = new Point(4, 262), Size = new Size(1292, 134) };
            this.panel_Ben = new Panel { Location = new Point(4, 76), Size = new Size(636, 36) };

            this.REMIT_CODE = new TextBox { Font = new Font("Arial", 11F, FontStyle.Bold), BackColor = SystemColors.Info, TextAlign = HorizontalAlignment.Center, RightToLeft = RightToLeft.No };
            this.Srvc = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, BackColor = SystemColors.Info };
            this.button_Find_Remiting = new Button { Text = "بحـث" };
            this.button_search_Name = new Button { Text = "بحـث بـالأســم" };
            this.button_New = new Button { Text = "جديد" };
            this.checkBox1 = new CheckBox { Visible = false, ForeColor = Color.DarkRed };

            this.SENDER_NAME = new TextBox { ReadOnly = true };
            this.SENDER_MOBILE = new TextBox { ReadOnly = true };
            this.REMIT_DATE = new TextBox { ReadOnly = true };
            this.REMIT_SEQ = new TextBox { ReadOnly = true };
            this.BEN_NAME = new TextBox { ReadOnly = true };
            this.BEN_MOBILE = new TextBox { ReadOnly = true };
            this.REC_NAME = new TextBox { ReadOnly = true };
            this.INCOM_SEQ = new TextBox { ReadOnly = true };
            this.TRANSACTION_AMOUNT = new TextBox { ReadOnly = true, Font = new Font("Arial", 11F, FontStyle.Bold) };
            this.DESTINATION_CURRENCY = new TextBox { ReadOnly = true };
            this.RECEIPT_AMOUNT = new TextBox { ReadOnly = true };
            this.RECEIPT_CURR_ID = new ComboBox { Enabled = false };
            this.label_ORIGINATION_AMOUNT = new Label { ForeColor = Color.DarkBlue };
            this.DeliverStatus = new Label { BorderStyle = BorderStyle.FixedSingle };
            this.Label_Status = new Label { BorderStyle = BorderStyle.FixedSingle };
            this.BEN_ACCOUNT = new TextBox { ReadOnly = true };
            this.BEN_ACC_NAME = new TextBox { ReadOnly = true };
            this.PURPOSE_ID = new TextBox { ReadOnly = true };
            this.DELIVER_DATE1 = new TextBox { ReadOnly = true };
            // Values the screen keeps but does not show.
            this.Status = new TextBox { Visible = false };
            this.DELIVER_VIA_id = new TextBox { Visible = false };
            this.GLOBAL_CODE = new TextBox { Visible = false };
            this.dataGridView1 = new DataGridView { Visible = false };

            this.BEN_ID_TYPE = new ComboBox { Enabled = false };
            this.BEN_ID_NUMBER = new TextBox { ReadOnly = true };
            this.RECID_ISSUE_DATE = new MaskedTextBox { ReadOnly = true };
            this.label22 = new Label { Text = "تاريخ الإنتهاء:" };
            this.BEN_EXP_DATE = new MaskedTextBox { ReadOnly = true };
            this.BEN_ISSUE_PLACE = new TextBox { ReadOnly = true };
            this.BEN_NATIONALITY = new ComboBox { Enabled = false };
            this.BEN_MOBILE2 = new TextBox { ReadOnly = true };
            this.BEN_ADDRESS = new TextBox { ReadOnly = true };
            this.PURPOSE_DESCRIPTION = new TextBox { ReadOnly = true };
            this.comboBox1 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

            this.button_Save = new Button { Text = "صرف إلى حساب", Enabled = false };
            this.button_ِApplay = new Button { Text = "تحقيق", Enabled = false };
            this.button_RoolBack = new Button { Text = "تراجع", Enabled = false };
            this.button_Print = new Button { Text = "طباعة", Enabled = false };
            this.button_Reports = new Button { Text = "التقارير" };

            this.REMIT_DATE_Find = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            this.check_All_User = new CheckBox { Text = "جميع المستخدمين" };
            this.button_Update = new Button { Text = "عرض" };
            this.button_show = new Button { Text = "إظهار", Visible = false };
            this.textBox_Search = new TextBox();
            this.label_RemitCount = new Label { Text = "0", RightToLeft = RightToLeft.No };
            this.dGV = new DataGridView { Location = new Point(4, 486), Size = new Size(1292, 250), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, RightToLeft = RightToLeft.No };

            Form_Transfer_money.Put(this.panel5, "رقم الحوالة:", this.REMIT_CODE, 0, 0);
            Form_Transfer_money.Put(this.panel5, "الخدمة:", this.Srvc, 1, 0);
            Form_Transfer_money.Put(this.panel5, null, this.button_Find_Remiting, 2, 0, 95);
            Form_Transfer_money.Put(this.panel5, null, this.button_search_Name, 2, 0, 130, 105);
            Form_Transfer_money.Put(this.panel5, null, this.button_New, 3, 0, 70);
            Form_Transfer_money.Put(this.panel5, null, this.checkBox1, 1, 1, 520);

            Form_Transfer_money.Put(this.groupBox_Remit, "المرسل:", this.SENDER_NAME, 0, 0);
            Form_Transfer_money.Put(this.groupBox_Remit, "موبايل المرسل:", this.SENDER_MOBILE, 1, 0);
            Form_Transfer_money.Put(this.groupBox_Remit, "تاريخ الحوالة:", this.REMIT_DATE, 2, 0);
            Form_Transfer_money.Put(this.groupBox_Remit, "رقم الوارد:", this.REMIT_SEQ, 3, 0);
            Form_Transfer_money.Put(this.groupBox_Remit, "المستفيد:", this.BEN_NAME, 0, 1);
            Form_Transfer_money.Put(this.groupBox_Remit, "موبايل المستفيد:", this.BEN_MOBILE, 1, 1);
            Form_Transfer_money.Put(this.groupBox_Remit, "اسم المستلم:", this.REC_NAME, 2, 1);
            Form_Transfer_money.Put(this.groupBox_Remit, "الرقم:", this.INCOM_SEQ, 3, 1);
            Form_Transfer_money.Put(this.groupBox_Remit, "المبلغ:", this.TRANSACTION_AMOUNT, 0, 2);
            Form_Transfer_money.Put(this.groupBox_Remit, "العملة:", this.DESTINATION_CURRENCY, 1, 2);
            Form_Transfer_money.Put(this.groupBox_Remit, "مبلغ الصرف:", this.RECEIPT_AMOUNT, 2, 2);
            Form_Transfer_money.Put(this.groupBox_Remit, "عملة الصرف:", this.RECEIPT_CURR_ID, 3, 2);
            Form_Transfer_money.Put(this.groupBox_Remit, "المبلغ كتابة:", this.label_ORIGINATION_AMOUNT, 0, 3, 520);
            Form_Transfer_money.Put(this.groupBox_Remit, "حالة التسليم:", this.DeliverStatus, 2, 3);
            Form_Transfer_money.Put(this.groupBox_Remit, "الحالة:", this.Label_Status, 3, 3);
            Form_Transfer_money.Put(this.groupBox_Remit, "حساب المستفيد:", this.BEN_ACCOUNT, 0, 4);
            Form_Transfer_money.Put(this.groupBox_Remit, "اسم الحساب:", this.BEN_ACC_NAME, 1, 4);
            Form_Transfer_money.Put(this.groupBox_Remit, "الغرض:", this.PURPOSE_ID, 2, 4);
            Form_Transfer_money.Put(this.groupBox_Remit, "تاريخ الصرف:", this.DELIVER_DATE1, 3, 4);
            this.groupBox_Remit.Controls.AddRange(new Control[] { this.Status, this.DELIVER_VIA_id, this.GLOBAL_CODE, this.dataGridView1 });

            Form_Transfer_money.Put(this.groupBox_Ben, "نـوع الهـوية:", this.BEN_ID_TYPE, 0, 0);
            Form_Transfer_money.Put(this.groupBox_Ben, "رقـم الهـوية:", this.BEN_ID_NUMBER, 1, 0);
            Form_Transfer_money.Put(this.groupBox_Ben, "تاريخ الإصدار:", this.RECID_ISSUE_DATE, 2, 0);
            Form_Transfer_money.Put(this.groupBox_Ben, this.label22, this.BEN_EXP_DATE, 3, 0);
            Form_Transfer_money.Put(this.groupBox_Ben, "مكان الإصدار:", this.BEN_ISSUE_PLACE, 0, 1);
            Form_Transfer_money.Put(this.groupBox_Ben, "الجـنسيـه:", this.BEN_NATIONALITY, 1, 1);
            Form_Transfer_money.Put(this.groupBox_Ben, "موبايل المستلم:", this.BEN_MOBILE2, 2, 1);
            Form_Transfer_money.Put(this.groupBox_Ben, "العنوان:", this.BEN_ADDRESS, 0, 2);
            Form_Transfer_money.Put(this.groupBox_Ben, "ملاحظات:", this.PURPOSE_DESCRIPTION, 1, 2);
            Form_Transfer_money.Put(this.panel_Ben, "المستلمون:", this.comboBox1, 0, 0, 200, 0, 320);
            this.groupBox_Ben.Controls.Add(this.panel_Ben);

            int bx = 1166;
            foreach (Button b in new[] { this.button_Save, this.button_ِApplay, this.button_RoolBack, this.button_Print, this.button_Reports })
            {
                b.Location = new Point(bx, 402); b.Size = new Size(130, 36); this.Controls.Add(b); bx -= 136;
            }

            this.REMIT_DATE_Find.Location = new Point(1150, 448); this.REMIT_DATE_Find.Size = new Size(140, 24);
            this.button_Update.Location = new Point(1066, 446); this.button_Update.Size = new Size(78, 30);
            this.check_All_User.Location = new Point(920, 450); this.check_All_User.Size = new Size(140, 24);
            this.textBox_Search.Location = new Point(640, 450); this.textBox_Search.Size = new Size(270, 24);
            this.label_RemitCount.Location = new Point(560, 452); this.label_RemitCount.Size = new Size(70, 22);
            this.button_show.Location = new Point(470, 446); this.button_show.Size = new Size(80, 30);
            this.Controls.AddRange(new Control[] { this.dGV, this.REMIT_DATE_Find, this.button_Update, this.check_All_User, this.textBox_Search, this.label_RemitCount, this.button_show, this.groupBox_Ben, this.groupBox_Remit, this.panel5 });

            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork_1);
            this.panel5.Paint += new PaintEventHandler(this.panel5_Paint);
            this.REMIT_CODE.KeyDown += new KeyEventHandler(this.REMIT_CODE_KeyDown);
            this.REMIT_CODE.KeyPress += new KeyPressEventHandler(this.REMIT_CODE_KeyPress);
            this.Srvc.SelectedIndexChanged += new System.EventHandler(this.Srvc_SelectedIndexChanged);
            this.Srvc.SelectionChangeCommitted += new System.EventHandler(this.Srvc_SelectionChangeCommitted);
            this.Srvc.Click += new System.EventHandler(this.Srvc_Click);
            this.button_Find_Remiting.Click += new System.EventHandler(this.button_Find_Remiting_Click);
            this.button_search_Name.Click += new System.EventHandler(this.button_search_Name_Click);
            this.button_New.Click += new System.EventHandler(this.button_New_Click);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.RECEIPT_CURR_ID.TextChanged += new System.EventHandler(this.RECEIPT_CURR_ID_TextChanged);
            this.RECEIPT_CURR_ID.SelectedIndexChanged += new System.EventHandler(this.RECEIPT_CURR_ID_SelectedIndexChanged);
            this.label22.Click += new System.EventHandler(this.label22_Click);
            foreach (Control c in new Control[] { this.BEN_ID_TYPE, this.BEN_ID_NUMBER, this.RECID_ISSUE_DATE, this.BEN_EXP_DATE, this.BEN_ISSUE_PLACE, this.BEN_ADDRESS, this.BEN_MOBILE2, this.PURPOSE_DESCRIPTION })
            {
                c.PreviewKeyDown += new PreviewKeyDownEventHandler(this.BEN_ID_TYPE_PreviewKeyDown);
                c.Leave += new System.EventHandler(this.BEN_ID_TYPE_Leave);
            }
            this.BEN_ID_TYPE.KeyDown += new KeyEventHandler(this.BEN_ID_TYPE_KeyDown);
            this.BEN_ID_TYPE.KeyPress += new KeyPressEventHandler(this.BEN_ID_TYPE_KeyPress);
            this.BEN_ID_NUMBER.KeyDown += new KeyEventHandler(this.BEN_ID_NUMBER_KeyDown);
            this.RECID_ISSUE_DATE.KeyDown += new KeyEventHandler(this.RECID_ISSUE_DATE_KeyDown);
            this.RECID_ISSUE_DATE.Enter += new System.EventHandler(this.RECID_ISSUE_DATE_Enter);
            this.RECID_ISSUE_DATE.Leave += new System.EventHandler(this.RECID_ISSUE_DATE_Leave);
            this.BEN_EXP_DATE.Enter += new System.EventHandler(this.BEN_EXP_DATE_Enter);
            this.BEN_EXP_DATE.Leave += new System.EventHandler(this.BEN_EXP_DATE_Leave);
            this.BEN_ISSUE_PLACE.KeyDown += new KeyEventHandler(this.BEN_ISSUE_PLACE_KeyDown);
            this.BEN_NATIONALITY.KeyPress += new KeyPressEventHandler(this.BEN_NATIONALITY_KeyPress);
            this.BEN_MOBILE2.KeyDown += new KeyEventHandler(this.BEN_MOBILE2_KeyDown);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            this.button_ِApplay.Click += new System.EventHandler(this.button_ِApplay_Click);
            this.button_RoolBack.Click += new System.EventHandler(this.button_RoolBack_Click);
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            this.button_Reports.Click += new System.EventHandler(this.button_Reports_Click);
            this.REMIT_DATE_Find.KeyDown += new KeyEventHandler(this.REMIT_DATE_Find_KeyDown);
            this.check_All_User.CheckedChanged += new System.EventHandler(this.check_All_User_CheckedChanged);
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            this.button_show.Click += new System.EventHandler(this.button_show_Click);
            this.textBox_Search.TextChanged += new System.EventHandler(this.textBox_Search_TextChanged);
            this.dGV.CellEnter += new DataGridViewCellEventHandler(this.dGV_CellEnter);

            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1300, 740);
            this.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "صرف حوالة الى حساب";
            this.Load += new System.EventHandler(this.Form_Transfer_moneyAccount_Load);
        }

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Panel panel5, panel_Ben;
        private GroupBox groupBox_Remit, groupBox_Ben;
        private TextBox SENDER_NAME, SENDER_MOBILE, REMIT_DATE, REMIT_SEQ, BEN_NAME, BEN_MOBILE, REC_NAME, INCOM_SEQ, TRANSACTION_AMOUNT, DESTINATION_CURRENCY,
            RECEIPT_AMOUNT, BEN_ACCOUNT, BEN_ACC_NAME, PURPOSE_ID, DELIVER_DATE1, Status, DELIVER_VIA_id, GLOBAL_CODE, BEN_ID_NUMBER, BEN_ISSUE_PLACE, BEN_MOBILE2,
            BEN_ADDRESS, PURPOSE_DESCRIPTION, textBox_Search;
        private MaskedTextBox RECID_ISSUE_DATE, BEN_EXP_DATE;
        private Label label_ORIGINATION_AMOUNT, DeliverStatus, Label_Status, label22, label_RemitCount;
        private ComboBox Srvc, RECEIPT_CURR_ID, BEN_ID_TYPE, BEN_NATIONALITY, comboBox1;
        private CheckBox checkBox1, check_All_User;
        private DateTimePicker REMIT_DATE_Find;
        private DataGridView dGV, dataGridView1;
        private Button button_Find_Remiting, button_search_Name, button_New, button_Save, button_ِApplay, button_RoolBack, button_Print, button_Reports,
            button_Update, button_show;
    }
}
