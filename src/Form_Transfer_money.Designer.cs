using System.Drawing;
using System.Windows.Forms;

namespace FendaTec
{
    partial class Form_Transfer_money
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The payout screen: the search strip, the remittance panel, the beneficiary's ID data and
        /// images, the actions, and the list of the branch's payouts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel5 = new Panel { Dock = DockStyle.Top, Height = 84, BackColor = Color.FromArgb(225, 232, 245) };
            this.groupBox_Remit = new GroupBox { Text = "بيانات الحوالة", Location = new Point(4, 88), Size = new Size(1292, 262) };
            this.groupBox_Ben = new GroupBox { Text = "بيانات المستلم", Location = new Point(4, 352), Size = new Size(1292, 134) };
            this.panel7 = new Panel { Location = new Point(4, 76), Size = new Size(636, 36) };
            this.groupBox_img = new GroupBox { Text = "صور الهوية", Location = new Point(4, 488), Size = new Size(1292, 104) };

            this.REMIT_CODE = new TextBox { Font = new Font("Arial", 11F, FontStyle.Bold), BackColor = SystemColors.Info, TextAlign = HorizontalAlignment.Center, RightToLeft = RightToLeft.No };
            this.Srvc = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, BackColor = SystemColors.Info };
            this.button_Find_Remiting = new Button { Text = "بحـث" };
            this.button5 = new Button { Text = "بحث تضامن باي" };
            this.button_search_Name = new Button { Text = "بحـث بـالأســم" };
            this.button_New = new Button { Text = "جديد" };
            this.Chek_Serch_Type = new CheckBox { Text = "إكسبرس الوكيل" };
            this.checkBox1 = new CheckBox { Visible = false, AutoSize = false, ForeColor = Color.DarkRed };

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
            this.PaidComm = new TextBox { ReadOnly = true };
            this.PaidCurrName = new TextBox { ReadOnly = true };
            this.label_ORIGINATION_AMOUNT = new Label { ForeColor = Color.DarkBlue };
            this.DeliverStatus = new Label { BorderStyle = BorderStyle.FixedSingle };
            this.Label_Status = new Label { BorderStyle = BorderStyle.FixedSingle };
            this.REMIT_TYPE = new TextBox { ReadOnly = true };
            this.DELIVER_VIA = new TextBox { ReadOnly = true };
            this.SOURCE_AGENT = new TextBox();
            this.SoucrceName = new Label { BorderStyle = BorderStyle.FixedSingle };
            this.PURPOSE_ID = new ComboBox();
            this.RegionId = new TextBox { ReadOnly = true };
            this.DELIVER_DATE1 = new TextBox { ReadOnly = true };
            this.SENDER_ACCOUNT = new TextBox { ReadOnly = true };
            this.BEN_ACCOUNT = new TextBox { ReadOnly = true };
            this.BEN_ACC_NAME = new TextBox { ReadOnly = true };
            this.RECEIPT_AMOUNT = new TextBox { ReadOnly = true };
            this.RECEIPT_CURR_ID = new ComboBox { Enabled = false };
            this.RECEIPT_EXCH_RATE = new TextBox { ReadOnly = true };
            this.agentNote = new TextBox { ReadOnly = true, Visible = false };
            this.agentNoteLable = new Label { Text = "ملاحظة الوكيل:", Visible = false };
            this.AgentCommission = new TextBox { ReadOnly = true };
            this.CenterCommission = new Label { BorderStyle = BorderStyle.FixedSingle };
            // Values the screen keeps but does not show.
            this.Status = new TextBox { Visible = false };
            this.DELIVER_VIA_id = new TextBox { Visible = false };
            this.REMIT_TYPE_id = new TextBox { Visible = false };
            this.GLOBAL_CODE = new TextBox { Visible = false };
            this.SENDER_ACC_ID = new TextBox { Visible = false };
            this.CommissionCurrency = new Label { Visible = false };
            this.ExchangerAccountAmount = new TextBox { Visible = false };
            this.ExchangerAccountCurrencyName = new TextBox { Visible = false };
            this.BEN_FIRST_NAME = new TextBox { Visible = false };
            this.BEN_OTH_NAM_2 = new TextBox { Visible = false };
            this.BEN_LAST_NAME = new TextBox { Visible = false };
            this.dataGridView1 = new DataGridView { Visible = false };

            this.label10 = new Label { Text = "*نـوع الهـوية:" };
            this.label20 = new Label { Text = "*رقـم الهـوية:" };
            this.label21 = new Label { Text = "*تاريخ الإصدار:" };
            this.label22 = new Label { Text = "*تاريخ الإنتهاء:" };
            this.label1 = new Label { Text = "*مكان الإصدار:" };
            this.label36 = new Label { Text = "*الجـنسيـه:" };
            this.label_birthDate = new Label { Text = "تاريخ الميلاد:", Visible = false };
            this.BEN_ID_TYPE = new ComboBox { Enabled = false };
            this.BEN_ID_NUMBER = new TextBox { ReadOnly = true };
            this.RECID_ISSUE_DATE = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " ", Enabled = false };
            this.BEN_EXP_DATE = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " ", Enabled = false };
            this.BEN_ISSUE_PLACE = new TextBox { ReadOnly = true };
            this.BEN_NATIONALITY = new ComboBox { Enabled = false };
            this.BEN_MOBILE2 = new TextBox { ReadOnly = true };
            this.birthDate = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", Visible = false };
            this.BEN_ADDRESS = new TextBox { ReadOnly = true };
            this.PURPOSE_DESCRIPTION = new TextBox { ReadOnly = true };
            this.comboBox1 = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

            this.pictureBox1 = new PictureBox { BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(1150, 18), Size = new Size(130, 80) };
            this.pictureBox2 = new PictureBox { BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(880, 18), Size = new Size(130, 80) };
            this.button_OPEN_img1 = new Button { Text = "فتح صورة 1", Enabled = false, Location = new Point(1030, 20), Size = new Size(110, 34) };
            this.button_Scan_img1 = new Button { Text = "مسح صورة 1", Enabled = false, Location = new Point(1030, 60), Size = new Size(110, 34) };
            this.button_OPEN_img2 = new Button { Text = "فتح صورة 2", Enabled = false, Location = new Point(760, 20), Size = new Size(110, 34) };
            this.button_Scan_img2 = new Button { Text = "مسح صورة 2", Enabled = false, Location = new Point(760, 60), Size = new Size(110, 34) };
            this.button1 = new Button { Text = "حفظ الصور", Location = new Point(640, 20), Size = new Size(110, 34) };

            this.button_Save = new Button { Text = "صــرف", Enabled = false };
            this.button_ِApplay = new Button { Text = "تحقيق", Enabled = false };
            this.button_RoolBack = new Button { Text = "تراجع", Enabled = false };
            this.button_Print = new Button { Text = "طباعة", Enabled = false };
            this.button_Edit = new Button { Text = "تعديل إلى حساب", Enabled = false };
            this.button_IdValid = new Button { Text = "التحقق من الهوية" };
            this.button_Reports = new Button { Text = "التقارير" };

            this.REMIT_DATE_Find = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy" };
            this.check_All_User = new CheckBox { Text = "جميع المستخدمين" };
            this.button_Update = new Button { Text = "عرض" };
            this.textBox_Search = new TextBox();
            this.check_SelectAll_Sync = new CheckBox { Text = "تحديد الكل" };
            this.label_RemitCount = new Label { Text = "0", RightToLeft = RightToLeft.No };
            this.dGV = new DataGridView { Location = new Point(4, 680), Size = new Size(1292, 250), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, RightToLeft = RightToLeft.No };

            Put(this.panel5, "رقم الحوالة:", this.REMIT_CODE, 0, 0);
            Put(this.panel5, "الخدمة:", this.Srvc, 1, 0);
            Put(this.panel5, null, this.button_Find_Remiting, 2, 0, 95);
            Put(this.panel5, null, this.button_search_Name, 2, 0, 130, 105);
            Put(this.panel5, null, this.button5, 3, 0, 120);
            Put(this.panel5, null, this.button_New, 3, 0, 70, 125);
            Put(this.panel5, null, this.Chek_Serch_Type, 0, 1);
            Put(this.panel5, null, this.checkBox1, 1, 1, 520);

            Put(this.groupBox_Remit, "المرسل:", this.SENDER_NAME, 0, 0);
            Put(this.groupBox_Remit, "موبايل المرسل:", this.SENDER_MOBILE, 1, 0);
            Put(this.groupBox_Remit, "تاريخ الحوالة:", this.REMIT_DATE, 2, 0);
            Put(this.groupBox_Remit, "رقم الوارد:", this.REMIT_SEQ, 3, 0);
            Put(this.groupBox_Remit, "المستفيد:", this.BEN_NAME, 0, 1);
            Put(this.groupBox_Remit, "موبايل المستفيد:", this.BEN_MOBILE, 1, 1);
            Put(this.groupBox_Remit, "اسم المستلم:", this.REC_NAME, 2, 1);
            Put(this.groupBox_Remit, "الرقم:", this.INCOM_SEQ, 3, 1);
            Put(this.groupBox_Remit, "المبلغ:", this.TRANSACTION_AMOUNT, 0, 2);
            Put(this.groupBox_Remit, "العملة:", this.DESTINATION_CURRENCY, 1, 2);
            Put(this.groupBox_Remit, "عمولة الصرف:", this.PaidComm, 2, 2);
            Put(this.groupBox_Remit, "عملة العمولة:", this.PaidCurrName, 3, 2);
            Put(this.groupBox_Remit, "المبلغ كتابة:", this.label_ORIGINATION_AMOUNT, 0, 3, 520);
            Put(this.groupBox_Remit, "حالة التسليم:", this.DeliverStatus, 2, 3);
            Put(this.groupBox_Remit, "الحالة:", this.Label_Status, 3, 3);
            Put(this.groupBox_Remit, "نوع الحوالة:", this.REMIT_TYPE, 0, 4);
            Put(this.groupBox_Remit, "طريقة التسليم:", this.DELIVER_VIA, 1, 4);
            Put(this.groupBox_Remit, "الوكيل المسلم:", this.SOURCE_AGENT, 2, 4);
            Put(this.groupBox_Remit, "المصدر:", this.SoucrceName, 3, 4);
            Put(this.groupBox_Remit, "الغرض:", this.PURPOSE_ID, 0, 5);
            Put(this.groupBox_Remit, "المنطقة:", this.RegionId, 1, 5);
            Put(this.groupBox_Remit, "تاريخ الصرف:", this.DELIVER_DATE1, 2, 5);
            Put(this.groupBox_Remit, "حساب المرسل:", this.SENDER_ACCOUNT, 3, 5);
            Put(this.groupBox_Remit, "حساب المستفيد:", this.BEN_ACCOUNT, 0, 6);
            Put(this.groupBox_Remit, "اسم الحساب:", this.BEN_ACC_NAME, 1, 6);
            Put(this.groupBox_Remit, "مبلغ الصرف:", this.RECEIPT_AMOUNT, 2, 6);
            Put(this.groupBox_Remit, "عملة الصرف:", this.RECEIPT_CURR_ID, 3, 6);
            Put(this.groupBox_Remit, "سعر الصرف:", this.RECEIPT_EXCH_RATE, 0, 7);
            Put(this.groupBox_Remit, "عمولة الوكيل:", this.AgentCommission, 1, 7);
            Put(this.groupBox_Remit, "عمولة المركز:", this.CenterCommission, 2, 7);
            Put(this.groupBox_Remit, this.agentNoteLable, this.agentNote, 3, 7);
            this.groupBox_Remit.Controls.AddRange(new Control[] { this.Status, this.DELIVER_VIA_id, this.REMIT_TYPE_id, this.GLOBAL_CODE, this.SENDER_ACC_ID, this.CommissionCurrency, this.ExchangerAccountAmount, this.ExchangerAccountCurrencyName, this.BEN_FIRST_NAME, this.BEN_OTH_NAM_2, this.BEN_LAST_NAME, this.dataGridView1 });

            Put(this.groupBox_Ben, this.label10, this.BEN_ID_TYPE, 0, 0);
            Put(this.groupBox_Ben, this.label20, this.BEN_ID_NUMBER, 1, 0);
            Put(this.groupBox_Ben, this.label21, this.RECID_ISSUE_DATE, 2, 0);
            Put(this.groupBox_Ben, this.label22, this.BEN_EXP_DATE, 3, 0);
            Put(this.groupBox_Ben, this.label1, this.BEN_ISSUE_PLACE, 0, 1);
            Put(this.groupBox_Ben, this.label36, this.BEN_NATIONALITY, 1, 1);
            Put(this.groupBox_Ben, "موبايل المستلم:", this.BEN_MOBILE2, 2, 1);
            Put(this.groupBox_Ben, this.label_birthDate, this.birthDate, 3, 1);
            Put(this.groupBox_Ben, "العنوان:", this.BEN_ADDRESS, 0, 2);
            Put(this.groupBox_Ben, "ملاحظات:", this.PURPOSE_DESCRIPTION, 1, 2);
            Put(this.panel7, "المستلمون:", this.comboBox1, 0, 0, 200, 0, 320);
            this.groupBox_Ben.Controls.Add(this.panel7);

            this.groupBox_img.Controls.AddRange(new Control[] { this.pictureBox1, this.pictureBox2, this.button_OPEN_img1, this.button_OPEN_img2, this.button_Scan_img1, this.button_Scan_img2, this.button1 });

            int bx = 1166;
            foreach (Button b in new[] { this.button_Save, this.button_ِApplay, this.button_RoolBack, this.button_Print, this.button_Edit, this.button_IdValid, this.button_Reports })
            {
                b.Location = new Point(bx, 598); b.Size = new Size(130, 36); this.Controls.Add(b); bx -= 136;
            }

            this.REMIT_DATE_Find.Location = new Point(1150, 642); this.REMIT_DATE_Find.Size = new Size(140, 24);
            this.button_Update.Location = new Point(1066, 640); this.button_Update.Size = new Size(78, 30);
            this.check_All_User.Location = new Point(920, 644); this.check_All_User.Size = new Size(140, 24);
            this.textBox_Search.Location = new Point(640, 644); this.textBox_Search.Size = new Size(270, 24);
            this.check_SelectAll_Sync.Location = new Point(520, 644); this.check_SelectAll_Sync.Size = new Size(110, 24);
            this.label_RemitCount.Location = new Point(440, 646); this.label_RemitCount.Size = new Size(70, 22);
            this.Controls.AddRange(new Control[] { this.dGV, this.REMIT_DATE_Find, this.button_Update, this.check_All_User, this.textBox_Search, this.check_SelectAll_Sync, this.label_RemitCount, this.groupBox_img, this.groupBox_Ben, this.groupBox_Remit, this.panel5 });

            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork_1);
            this.panel5.Paint += new PaintEventHandler(this.panel5_Paint);
            this.REMIT_CODE.KeyDown += new KeyEventHandler(this.REMIT_CODE_KeyDown);
            this.REMIT_CODE.KeyPress += new KeyPressEventHandler(this.REMIT_CODE_KeyPress);
            this.Srvc.SelectedIndexChanged += new System.EventHandler(this.Srvc_SelectedIndexChanged);
            this.Srvc.SelectionChangeCommitted += new System.EventHandler(this.Srvc_SelectionChangeCommitted);
            this.Srvc.Click += new System.EventHandler(this.Srvc_Click);
            this.button_Find_Remiting.Click += new System.EventHandler(this.button_Find_Remiting_Click);
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button_search_Name.Click += new System.EventHandler(this.button_search_Name_Click);
            this.button_New.Click += new System.EventHandler(this.button_New_Click);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.TRANSACTION_AMOUNT.TextChanged += new System.EventHandler(this.TRANSACTION_AMOUNT_TextChanged);
            this.RECEIPT_AMOUNT.TextChanged += new System.EventHandler(this.RECEIPT_AMOUNT_TextChanged);
            this.RECEIPT_CURR_ID.TextChanged += new System.EventHandler(this.RECEIPT_CURR_ID_TextChanged);
            this.RECEIPT_CURR_ID.SelectedIndexChanged += new System.EventHandler(this.RECEIPT_CURR_ID_SelectedIndexChanged);
            this.PURPOSE_ID.KeyPress += new KeyPressEventHandler(this.PURPOSE_ID_KeyPress);
            this.PURPOSE_ID.KeyDown += new KeyEventHandler(this.PURPOSE_ID_KeyDown);
            this.SOURCE_AGENT.KeyDown += new KeyEventHandler(this.SOURCE_AGENT_KeyDown);
            this.DELIVER_VIA_id.TextChanged += new System.EventHandler(this.DELIVER_VIA_id_TextChanged);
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
            this.RECID_ISSUE_DATE.ValueChanged += new System.EventHandler(this.RECID_ISSUE_DATE_ValueChanged);
            this.BEN_EXP_DATE.KeyDown += new KeyEventHandler(this.BEN_EXP_DATE_KeyDown);
            this.BEN_EXP_DATE.Enter += new System.EventHandler(this.BEN_EXP_DATE_Enter);
            this.BEN_EXP_DATE.Leave += new System.EventHandler(this.BEN_EXP_DATE_Leave);
            this.BEN_EXP_DATE.ValueChanged += new System.EventHandler(this.BEN_EXP_DATE_ValueChanged);
            this.BEN_ISSUE_PLACE.KeyDown += new KeyEventHandler(this.BEN_ISSUE_PLACE_KeyDown);
            this.BEN_NATIONALITY.KeyPress += new KeyPressEventHandler(this.BEN_NATIONALITY_KeyPress);
            this.BEN_MOBILE2.KeyDown += new KeyEventHandler(this.BEN_MOBILE2_KeyDown);
            this.BEN_MOBILE2.KeyPress += new KeyPressEventHandler(this.BEN_MOBILE2_KeyPress);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.button_OPEN_img1.Click += new System.EventHandler(this.button_OPEN_img1_Click);
            this.button_OPEN_img2.Click += new System.EventHandler(this.button_OPEN_img2_Click);
            this.button_Scan_img1.Click += new System.EventHandler(this.button_Scan_img1_Click);
            this.button_Scan_img2.Click += new System.EventHandler(this.button_Scan_img2_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            this.button_ِApplay.Click += new System.EventHandler(this.button_ِApplay_Click);
            this.button_RoolBack.Click += new System.EventHandler(this.button_RoolBack_Click);
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            this.button_Edit.Click += new System.EventHandler(this.button_Edit_Click);
            this.button_IdValid.Click += new System.EventHandler(this.button_IdValid_Click);
            this.button_Reports.Click += new System.EventHandler(this.button_Reports_Click);
            this.REMIT_DATE_Find.KeyDown += new KeyEventHandler(this.REMIT_DATE_Find_KeyDown);
            this.REMIT_DATE_Find.ValueChanged += new System.EventHandler(this.REMIT_DATE_Find_ValueChanged);
            this.check_All_User.CheckedChanged += new System.EventHandler(this.check_All_User_CheckedChanged);
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            this.textBox_Search.TextChanged += new System.EventHandler(this.textBox_Search_TextChanged);
            this.check_SelectAll_Sync.CheckedChanged += new System.EventHandler(this.check_SelectAll_Sync_CheckedChanged);
            this.dGV.CellClick += new DataGridViewCellEventHandler(this.dGV_CellClick);

            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1300, 934);
            this.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "صرف حوالة";
            this.Load += new System.EventHandler(this.Form_Transfer_money_Load);
        }

        /// <summary>
        /// Places a control in cell (col, row) of a four-column grid laid out from the right, with
        /// its caption (a text or a label) at its right.
        /// </summary>
        internal static void Put(Control parent, object caption, Control c, int col, int row, int width = 200, int shift = 0, int x0 = 968)
        {
            int x = x0 - col * 320 + 200 - width - shift, y = (parent is GroupBox ? 20 : 8) + row * 30;
            c.Location = new Point(x, y);
            c.Size = new Size(width, c is Button ? 28 : 24);
            parent.Controls.Add(c);
            Label l = caption as Label ?? (caption == null ? null : new Label { Text = (string)caption });
            if (l == null) return;
            l.Location = new Point(x0 - col * 320 + 204, y + 3);
            l.Size = new Size(112, 20);
            l.TextAlign = ContentAlignment.MiddleRight;
            parent.Controls.Add(l);
        }

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Panel panel5, panel7;
        private GroupBox groupBox_Remit, groupBox_Ben, groupBox_img;
        private TextBox REMIT_CODE, SENDER_NAME, SENDER_MOBILE, REMIT_DATE, REMIT_SEQ, BEN_NAME, BEN_MOBILE, REC_NAME, INCOM_SEQ, TRANSACTION_AMOUNT,
            DESTINATION_CURRENCY, PaidComm, PaidCurrName, REMIT_TYPE, DELIVER_VIA, SOURCE_AGENT, RegionId, DELIVER_DATE1, SENDER_ACCOUNT, BEN_ACCOUNT,
            BEN_ACC_NAME, RECEIPT_AMOUNT, RECEIPT_EXCH_RATE, agentNote, AgentCommission, Status, DELIVER_VIA_id, REMIT_TYPE_id, GLOBAL_CODE, SENDER_ACC_ID,
            ExchangerAccountAmount, ExchangerAccountCurrencyName, BEN_FIRST_NAME, BEN_OTH_NAM_2, BEN_LAST_NAME, BEN_ID_NUMBER, BEN_ISSUE_PLACE, BEN_MOBILE2,
            BEN_ADDRESS, PURPOSE_DESCRIPTION, textBox_Search;
        private Label label_ORIGINATION_AMOUNT, DeliverStatus, Label_Status, SoucrceName, agentNoteLable, CenterCommission, CommissionCurrency,
            label1, label10, label20, label21, label22, label36, label_birthDate, label_RemitCount;
        private ComboBox Srvc, PURPOSE_ID, RECEIPT_CURR_ID, BEN_ID_TYPE, BEN_NATIONALITY, comboBox1;
        private CheckBox Chek_Serch_Type, checkBox1, check_All_User, check_SelectAll_Sync;
        private DateTimePicker RECID_ISSUE_DATE, BEN_EXP_DATE, birthDate, REMIT_DATE_Find;
        private PictureBox pictureBox1, pictureBox2;
        private DataGridView dGV, dataGridView1;
        private Button button_Find_Remiting, button5, button_search_Name, button_New, button_OPEN_img1, button_OPEN_img2, button_Scan_img1, button_Scan_img2,
            button1, button_Save, button_ِApplay, button_RoolBack, button_Print, button_Edit, button_IdValid, button_Reports, button_Update;
    }
}
