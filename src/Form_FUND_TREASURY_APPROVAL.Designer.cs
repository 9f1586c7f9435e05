namespace FendaTec
{
    partial class Form_FUND_TREASURY_APPROVAL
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
            this.ShowGridView = new System.Windows.Forms.DataGridView();
            this.TRA_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRA_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRA_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FROM_ACCOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TO_ACCOUNT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRA_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EQU_TRA_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REQ_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EXCHANGE_PRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOTES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.USER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPROVE_FLAG_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPROVE_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APP_USER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TO_ACC_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FROM_ACC_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.B_TRA_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BOX_TRA_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRA_TRA_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLASSDTL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUR_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OPER_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.APPROVE_FLAG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.title = new System.Windows.Forms.Label();
            this.button_search = new System.Windows.Forms.Button();
            this.fromDate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.button_Exit = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button_Ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShowGridView
            // 
            this.ShowGridView.AllowUserToAddRows = false;
            this.ShowGridView.AllowUserToDeleteRows = false;
            this.ShowGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.ShowGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ShowGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TRA_ID,
            this.RReason,
            this.TRA_TIME,
            this.TRA_DATE,
            this.FROM_ACCOUNT,
            this.TO_ACCOUNT,
            this.TRA_AMT,
            this.EQU_TRA_AMT,
            this.REQ_ID,
            this.EXCHANGE_PRICE,
            this.NOTES,
            this.USER_NAME,
            this.APPROVE_FLAG_NAME,
            this.APPROVE_DATE,
            this.APP_USER_NAME,
            this.TO_ACC_NO,
            this.FROM_ACC_NO,
            this.B_TRA_ID,
            this.BOX_TRA_ID,
            this.TRA_TRA_ID,
            this.CLASSDTL,
            this.CUR_CODE,
            this.OPER_NAME,
            this.APPROVE_FLAG});
            this.ShowGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.ShowGridView.Location = new System.Drawing.Point(5, 158);
            this.ShowGridView.Name = "ShowGridView";
            this.ShowGridView.ReadOnly = true;
            this.ShowGridView.RowTemplate.Height = 26;
            this.ShowGridView.Size = new System.Drawing.Size(1192, 377);
            this.ShowGridView.TabIndex = 473;
            // 
            // TRA_ID
            // 
            this.TRA_ID.DataPropertyName = "TRA_ID";
            this.TRA_ID.HeaderText = "رقم العملية";
            this.TRA_ID.Name = "TRA_ID";
            this.TRA_ID.ReadOnly = true;
            // 
            // RReason
            // 
            this.RReason.DataPropertyName = "RReason";
            this.RReason.HeaderText = "RReason";
            this.RReason.Name = "RReason";
            this.RReason.ReadOnly = true;
            this.RReason.Visible = false;
            // 
            // TRA_TIME
            // 
            this.TRA_TIME.DataPropertyName = "TRA_TIME";
            this.TRA_TIME.HeaderText = "وقت العملية";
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
            // FROM_ACCOUNT
            // 
            this.FROM_ACCOUNT.DataPropertyName = "FROM_ACCOUNT";
            this.FROM_ACCOUNT.HeaderText = "من حساب";
            this.FROM_ACCOUNT.Name = "FROM_ACCOUNT";
            this.FROM_ACCOUNT.ReadOnly = true;
            this.FROM_ACCOUNT.Width = 350;
            // 
            // TO_ACCOUNT
            // 
            this.TO_ACCOUNT.DataPropertyName = "TO_ACCOUNT";
            this.TO_ACCOUNT.HeaderText = "الى حساب";
            this.TO_ACCOUNT.Name = "TO_ACCOUNT";
            this.TO_ACCOUNT.ReadOnly = true;
            this.TO_ACCOUNT.Width = 350;
            // 
            // TRA_AMT
            // 
            this.TRA_AMT.DataPropertyName = "TRA_AMT";
            this.TRA_AMT.HeaderText = "المبلغ";
            this.TRA_AMT.Name = "TRA_AMT";
            this.TRA_AMT.ReadOnly = true;
            // 
            // EQU_TRA_AMT
            // 
            this.EQU_TRA_AMT.DataPropertyName = "EQU_TRA_AMT";
            this.EQU_TRA_AMT.HeaderText = "المبلغ بالمعادل";
            this.EQU_TRA_AMT.Name = "EQU_TRA_AMT";
            this.EQU_TRA_AMT.ReadOnly = true;
            // 
            // REQ_ID
            // 
            this.REQ_ID.DataPropertyName = "REQ_ID";
            this.REQ_ID.HeaderText = "رقم الطلب";
            this.REQ_ID.Name = "REQ_ID";
            this.REQ_ID.ReadOnly = true;
            // 
            // EXCHANGE_PRICE
            // 
            this.EXCHANGE_PRICE.DataPropertyName = "EXCHANGE_PRICE";
            this.EXCHANGE_PRICE.HeaderText = "سعر الصرف";
            this.EXCHANGE_PRICE.Name = "EXCHANGE_PRICE";
            this.EXCHANGE_PRICE.ReadOnly = true;
            // 
            // NOTES
            // 
            this.NOTES.DataPropertyName = "NOTES";
            this.NOTES.HeaderText = "ملاحظة";
            this.NOTES.Name = "NOTES";
            this.NOTES.ReadOnly = true;
            // 
            // USER_NAME
            // 
            this.USER_NAME.DataPropertyName = "USER_NAME";
            this.USER_NAME.HeaderText = "المستخدم";
            this.USER_NAME.Name = "USER_NAME";
            this.USER_NAME.ReadOnly = true;
            // 
            // APPROVE_FLAG_NAME
            // 
            this.APPROVE_FLAG_NAME.DataPropertyName = "APPROVE_FLAG_NAME";
            this.APPROVE_FLAG_NAME.HeaderText = "حالة الموافقة";
            this.APPROVE_FLAG_NAME.Name = "APPROVE_FLAG_NAME";
            this.APPROVE_FLAG_NAME.ReadOnly = true;
            this.APPROVE_FLAG_NAME.Width = 130;
            // 
            // APPROVE_DATE
            // 
            this.APPROVE_DATE.DataPropertyName = "APPROVE_DATE";
            this.APPROVE_DATE.HeaderText = "تاريخ الموافقة";
            this.APPROVE_DATE.Name = "APPROVE_DATE";
            this.APPROVE_DATE.ReadOnly = true;
            // 
            // APP_USER_NAME
            // 
            this.APP_USER_NAME.DataPropertyName = "APP_USER_NAME";
            this.APP_USER_NAME.HeaderText = "المستخدم الموافق";
            this.APP_USER_NAME.Name = "APP_USER_NAME";
            this.APP_USER_NAME.ReadOnly = true;
            // 
            // TO_ACC_NO
            // 
            this.TO_ACC_NO.DataPropertyName = "TO_ACC_NO";
            this.TO_ACC_NO.HeaderText = "TO_ACC_NO";
            this.TO_ACC_NO.Name = "TO_ACC_NO";
            this.TO_ACC_NO.ReadOnly = true;
            this.TO_ACC_NO.Visible = false;
            // 
            // FROM_ACC_NO
            // 
            this.FROM_ACC_NO.DataPropertyName = "FROM_ACC_NO";
            this.FROM_ACC_NO.HeaderText = "FROM_ACC_NO";
            this.FROM_ACC_NO.Name = "FROM_ACC_NO";
            this.FROM_ACC_NO.ReadOnly = true;
            this.FROM_ACC_NO.Visible = false;
            // 
            // B_TRA_ID
            // 
            this.B_TRA_ID.DataPropertyName = "B_TRA_ID";
            this.B_TRA_ID.HeaderText = "B_TRA_ID";
            this.B_TRA_ID.Name = "B_TRA_ID";
            this.B_TRA_ID.ReadOnly = true;
            this.B_TRA_ID.Visible = false;
            // 
            // BOX_TRA_ID
            // 
            this.BOX_TRA_ID.DataPropertyName = "BOX_TRA_ID";
            this.BOX_TRA_ID.HeaderText = "BOX_TRA_ID";
            this.BOX_TRA_ID.Name = "BOX_TRA_ID";
            this.BOX_TRA_ID.ReadOnly = true;
            this.BOX_TRA_ID.Visible = false;
            // 
            // TRA_TRA_ID
            // 
            this.TRA_TRA_ID.DataPropertyName = "TRA_TRA_ID";
            this.TRA_TRA_ID.HeaderText = "TRA_TYPE_ID";
            this.TRA_TRA_ID.Name = "TRA_TRA_ID";
            this.TRA_TRA_ID.ReadOnly = true;
            this.TRA_TRA_ID.Visible = false;
            // 
            // CLASSDTL
            // 
            this.CLASSDTL.DataPropertyName = "CLASSDTL";
            this.CLASSDTL.HeaderText = "CLASSDTL";
            this.CLASSDTL.Name = "CLASSDTL";
            this.CLASSDTL.ReadOnly = true;
            this.CLASSDTL.Visible = false;
            // 
            // CUR_CODE
            // 
            this.CUR_CODE.DataPropertyName = "CUR_CODE";
            this.CUR_CODE.HeaderText = "CUR_CODE";
            this.CUR_CODE.Name = "CUR_CODE";
            this.CUR_CODE.ReadOnly = true;
            this.CUR_CODE.Visible = false;
            // 
            // OPER_NAME
            // 
            this.OPER_NAME.DataPropertyName = "OPER_NAME";
            this.OPER_NAME.HeaderText = "OPER_NAME";
            this.OPER_NAME.Name = "OPER_NAME";
            this.OPER_NAME.ReadOnly = true;
            this.OPER_NAME.Visible = false;
            // 
            // APPROVE_FLAG
            // 
            this.APPROVE_FLAG.DataPropertyName = "APPROVE_FLAG";
            this.APPROVE_FLAG.HeaderText = "الحالة";
            this.APPROVE_FLAG.Name = "APPROVE_FLAG";
            this.APPROVE_FLAG.ReadOnly = true;
            this.APPROVE_FLAG.Visible = false;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Arial", 11.8F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1197, 30);
            this.label2.TabIndex = 2;
            this.label2.Text = "اعتمـــــــاد التســـــــــــــــويات";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.title);
            this.groupBox2.Controls.Add(this.button_search);
            this.groupBox2.Controls.Add(this.fromDate);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(5, 30);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1192, 128);
            this.groupBox2.TabIndex = 472;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "خيارات البحث :";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.FromArgb(233, 115, 44);
            this.title.Location = new System.Drawing.Point(444, 20);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(321, 24);
            this.title.TabIndex = 482;
            this.title.Text = "تسويــــــــــــــات للاعتمــــــــــــاد";
            // 
            // button_search
            // 
            this.button_search.BackColor = System.Drawing.Color.White;
            this.button_search.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_search.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.button_search.Image = global::FendaTec.Properties.Resources.searchIcon;
            this.button_search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_search.Location = new System.Drawing.Point(13, 63);
            this.button_search.Margin = new System.Windows.Forms.Padding(4);
            this.button_search.Name = "button_search";
            this.button_search.Size = new System.Drawing.Size(108, 49);
            this.button_search.TabIndex = 481;
            this.button_search.Text = "بحث";
            this.button_search.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_search.UseVisualStyleBackColor = false;
            this.button_search.Click += new System.EventHandler(this.button_search_Click);
            // 
            // fromDate
            // 
            this.fromDate.Font = new System.Drawing.Font("Tahoma", 12F);
            this.fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.fromDate.Location = new System.Drawing.Point(899, 64);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(169, 32);
            this.fromDate.TabIndex = 399;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(1085, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 18);
            this.label5.TabIndex = 1;
            this.label5.Text = " التـاريــــــــخ :";
            // 
            // button_Exit
            // 
            this.button_Exit.BackColor = System.Drawing.Color.White;
            this.button_Exit.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Exit.ForeColor = System.Drawing.Color.Black;
            this.button_Exit.Image = global::FendaTec.Properties.Resources.exitIcon;
            this.button_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Exit.Location = new System.Drawing.Point(1074, 542);
            this.button_Exit.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(108, 49);
            this.button_Exit.TabIndex = 462;
            this.button_Exit.Text = "خروج";
            this.button_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Exit.UseVisualStyleBackColor = false;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Navy;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(1197, 30);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 582);
            this.panel4.TabIndex = 470;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Navy;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(5, 612);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1197, 5);
            this.panel5.TabIndex = 471;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(47, 49, 146);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(5, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1197, 30);
            this.panel2.TabIndex = 468;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Navy;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 617);
            this.panel3.TabIndex = 469;
            // 
            // button_Ok
            // 
            this.button_Ok.BackColor = System.Drawing.Color.White;
            this.button_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Ok.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Ok.Location = new System.Drawing.Point(956, 542);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(109, 49);
            this.button_Ok.TabIndex = 474;
            this.button_Ok.Text = "موافـق";
            this.button_Ok.UseVisualStyleBackColor = false;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // Form_FUND_TREASURY_APPROVAL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1202, 617);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.button_Exit);
            this.Controls.Add(this.ShowGridView);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_FUND_TREASURY_APPROVAL";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اعتماد التسويات";
            this.Load += new System.EventHandler(this.Form_FUND_TREASURY_APPROVAL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        protected System.Windows.Forms.Button button_search;
        protected System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.DateTimePicker fromDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button_Ok;
        public System.Windows.Forms.DataGridView ShowGridView;
        public System.Windows.Forms.Label title;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RReason;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn FROM_ACCOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TO_ACCOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn EQU_TRA_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn REQ_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn EXCHANGE_PRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOTES;
        private System.Windows.Forms.DataGridViewTextBoxColumn USER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPROVE_FLAG_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPROVE_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn APP_USER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TO_ACC_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FROM_ACC_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn B_TRA_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BOX_TRA_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRA_TRA_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLASSDTL;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUR_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn OPER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn APPROVE_FLAG;
    }
}
