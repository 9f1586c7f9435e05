namespace FendaTec
{
    partial class Form_Report_Remit_Transfer_User
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker FromDate;
        private System.Windows.Forms.DateTimePicker toDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox Export_Exell;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Button buttonPrintDetils;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        protected System.Windows.Forms.Button buttonPrintTotal;
        protected System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox remitCode;
        private System.Windows.Forms.Label label4;
        protected System.Windows.Forms.Button button_printVoucher;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;

        //هذا المتغير يحتوي على جميع العناصر الموجودة
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))//تعني اذ كانت العناصر غير فارقة يتم اتلافهم
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Report_Remit_Transfer_User));
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.FromDate = new System.Windows.Forms.DateTimePicker();
            this.toDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.Export_Exell = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonPrintTotal = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.buttonPrintDetils = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button_printVoucher = new System.Windows.Forms.Button();
            this.remitCode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button_Exit = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(365, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "مــن تــاريـــخ";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(490, 30);
            this.panel2.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Arial", 11.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(490, 30);
            this.label2.TabIndex = 2;
            this.label2.Text = "تـقـــــــاريـر الحـــــــوالات";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FromDate
            // 
            this.FromDate.CustomFormat = "yyyy/MM/dd";
            this.FromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FromDate.Location = new System.Drawing.Point(231, 15);
            this.FromDate.MinDate = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            this.FromDate.Name = "FromDate";
            this.FromDate.Size = new System.Drawing.Size(131, 27);
            this.FromDate.TabIndex = 0;
            this.FromDate.Value = new System.DateTime(2021, 2, 28, 0, 0, 0, 0);
            // 
            // toDate
            // 
            this.toDate.CustomFormat = "yyyy/MM/dd";
            this.toDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.toDate.Location = new System.Drawing.Point(5, 15);
            this.toDate.MinDate = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(130, 27);
            this.toDate.TabIndex = 0;
            this.toDate.Value = new System.DateTime(2021, 2, 28, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(138, 20);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 19);
            this.label3.TabIndex = 422;
            this.label3.Text = "إلـى تــاريــــخ";
            // 
            // Export_Exell
            // 
            this.Export_Exell.AutoSize = true;
            this.Export_Exell.Location = new System.Drawing.Point(145, 138);
            this.Export_Exell.Name = "Export_Exell";
            this.Export_Exell.Size = new System.Drawing.Size(161, 23);
            this.Export_Exell.TabIndex = 4;
            this.Export_Exell.Text = "تصـــــديــر إلــى أكســــل";
            this.Export_Exell.UseVisualStyleBackColor = true;
            this.Export_Exell.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 57);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(466, 276);
            this.tabControl1.TabIndex = 440;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(458, 244);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "حـــــــركــــــات المستخـــــــــدم";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.buttonPrintTotal);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.buttonPrintDetils);
            this.panel1.Controls.Add(this.Export_Exell);
            this.panel1.Controls.Add(this.toDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.FromDate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(452, 238);
            this.panel1.TabIndex = 390;
            // 
            // buttonPrintTotal
            // 
            this.buttonPrintTotal.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrintTotal.Image")));
            this.buttonPrintTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPrintTotal.Location = new System.Drawing.Point(44, 187);
            this.buttonPrintTotal.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.buttonPrintTotal.Name = "buttonPrintTotal";
            this.buttonPrintTotal.Size = new System.Drawing.Size(171, 42);
            this.buttonPrintTotal.TabIndex = 6;
            this.buttonPrintTotal.Text = "التقــــريــر إجمــــالـي";
            this.buttonPrintTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPrintTotal.UseVisualStyleBackColor = true;
            this.buttonPrintTotal.Click += new System.EventHandler(this.buttonPrintTotal_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(38, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(372, 59);
            this.groupBox1.TabIndex = 441;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نـــوع الحـــــوالات:-";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(15, 26);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(167, 23);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.Text = "حـــــوالات مصــــــروفــــة";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(205, 27);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(144, 23);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "حـــــوالات صــــــادرة";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // buttonPrintDetils
            // 
            this.buttonPrintDetils.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrintDetils.Image")));
            this.buttonPrintDetils.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPrintDetils.Location = new System.Drawing.Point(229, 187);
            this.buttonPrintDetils.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.buttonPrintDetils.Name = "buttonPrintDetils";
            this.buttonPrintDetils.Size = new System.Drawing.Size(171, 42);
            this.buttonPrintDetils.TabIndex = 5;
            this.buttonPrintDetils.Text = "طبــــاعـــــة التقــــريــر";
            this.buttonPrintDetils.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPrintDetils.UseVisualStyleBackColor = true;
            this.buttonPrintDetils.Click += new System.EventHandler(this.buttonPrintDetils_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pictureBox2);
            this.tabPage2.Controls.Add(this.button_printVoucher);
            this.tabPage2.Controls.Add(this.remitCode);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(458, 244);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "إعادة طباعة الاشعار";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button_printVoucher
            // 
            this.button_printVoucher.Image = ((System.Drawing.Image)(resources.GetObject("button_printVoucher.Image")));
            this.button_printVoucher.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_printVoucher.Location = new System.Drawing.Point(30, 82);
            this.button_printVoucher.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.button_printVoucher.Name = "button_printVoucher";
            this.button_printVoucher.Size = new System.Drawing.Size(158, 42);
            this.button_printVoucher.TabIndex = 6;
            this.button_printVoucher.Text = "طبــــاعـــــة الإشعار";
            this.button_printVoucher.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_printVoucher.UseVisualStyleBackColor = true;
            this.button_printVoucher.Click += new System.EventHandler(this.button_printVoucher_Click);
            // 
            // remitCode
            // 
            this.remitCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.remitCode.Location = new System.Drawing.Point(30, 48);
            this.remitCode.Name = "remitCode";
            this.remitCode.Size = new System.Drawing.Size(316, 27);
            this.remitCode.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(353, 56);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 19);
            this.label4.TabIndex = 1;
            this.label4.Text = "رقم الحوالة :";
            // 
            // button_Exit
            // 
            this.button_Exit.ForeColor = System.Drawing.Color.Red;
            this.button_Exit.Image = ((System.Drawing.Image)(resources.GetObject("button_Exit.Image")));
            this.button_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Exit.Location = new System.Drawing.Point(380, 334);
            this.button_Exit.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(93, 45);
            this.button_Exit.TabIndex = 442;
            this.button_Exit.Text = "خروج";
            this.button_Exit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Exit.UseVisualStyleBackColor = true;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Navy;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 362);
            this.panel3.TabIndex = 443;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Navy;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(485, 30);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 362);
            this.panel4.TabIndex = 444;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Navy;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(5, 387);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(480, 5);
            this.panel5.TabIndex = 445;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(223, 254);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(89, 41);
            this.pictureBox2.TabIndex = 447;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(16, 339);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(89, 31);
            this.pictureBox1.TabIndex = 446;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // Form_Report_Remit_Transfer_User
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 392);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.button_Exit);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Report_Remit_Transfer_User";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقارير الحوالات المصروفة";
            this.Load += new System.EventHandler(this.Form_Report_Remit_Transfer_User_Load);
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
