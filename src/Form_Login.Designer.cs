namespace FendaTec
{
    partial class Form_Login
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtusername = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Branches = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.check_Save_dataLogin = new System.Windows.Forms.CheckBox();
            this.button_Login = new System.Windows.Forms.Button();
            this.button_Exit = new System.Windows.Forms.Button();
            this.pic_img = new System.Windows.Forms.PictureBox();
            this.label_wait = new System.Windows.Forms.Label();
            this.label_Chek_DataInLogin = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_img)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 80);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.MouseLeave += new System.EventHandler(this.panel1_MouseLeave);
            this.panel1.Move += new System.EventHandler(this.panel1_Move);
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(100, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(280, 24);
            this.label7.TabIndex = 2;
            this.label7.Text = "نظـــــام الفـــــروع";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(20, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(360, 30);
            this.label6.TabIndex = 1;
            this.label6.Text = "شركة الأفق للصرافة والتحويلات";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = global::FendaTec.Properties.Resources.lanmeniaLogo;
            this.pictureBox1.Location = new System.Drawing.Point(392, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(330, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 26);
            this.label1.TabIndex = 1;
            this.label1.Text = "اسم المستخدم :";
            // 
            // txtusername
            // 
            this.txtusername.Location = new System.Drawing.Point(60, 97);
            this.txtusername.Name = "txtusername";
            this.txtusername.Size = new System.Drawing.Size(260, 26);
            this.txtusername.TabIndex = 2;
            this.txtusername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtusername_KeyDown);
            this.txtusername.Leave += new System.EventHandler(this.txtusername_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(330, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 26);
            this.label3.TabIndex = 3;
            this.label3.Text = "الفـــــرع :";
            // 
            // Branches
            // 
            this.Branches.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Branches.FormattingEnabled = true;
            this.Branches.Location = new System.Drawing.Point(60, 137);
            this.Branches.Name = "Branches";
            this.Branches.Size = new System.Drawing.Size(260, 27);
            this.Branches.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(330, 180);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 26);
            this.label2.TabIndex = 5;
            this.label2.Text = "كلمة المرور :";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(60, 177);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(260, 26);
            this.txtPass.TabIndex = 6;
            this.txtPass.UseSystemPasswordChar = true;
            this.txtPass.TextChanged += new System.EventHandler(this.txtPass_TextChanged);
            this.txtPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPass_KeyDown);
            this.txtPass.Leave += new System.EventHandler(this.txtPass_Leave);
            // 
            // check_Save_dataLogin
            // 
            this.check_Save_dataLogin.AutoSize = true;
            this.check_Save_dataLogin.Location = new System.Drawing.Point(200, 214);
            this.check_Save_dataLogin.Name = "check_Save_dataLogin";
            this.check_Save_dataLogin.Size = new System.Drawing.Size(120, 23);
            this.check_Save_dataLogin.TabIndex = 7;
            this.check_Save_dataLogin.Text = "تذكر اسم المستخدم";
            this.check_Save_dataLogin.UseVisualStyleBackColor = true;
            // 
            // button_Login
            // 
            this.button_Login.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.button_Login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Login.ForeColor = System.Drawing.Color.White;
            this.button_Login.Location = new System.Drawing.Point(190, 250);
            this.button_Login.Name = "button_Login";
            this.button_Login.Size = new System.Drawing.Size(130, 36);
            this.button_Login.TabIndex = 8;
            this.button_Login.Text = "دخــــول";
            this.button_Login.UseVisualStyleBackColor = false;
            this.button_Login.Click += new System.EventHandler(this.button_Login_Click);
            this.button_Login.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_Login_MouseMove);
            // 
            // button_Exit
            // 
            this.button_Exit.Location = new System.Drawing.Point(60, 250);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(120, 36);
            this.button_Exit.TabIndex = 9;
            this.button_Exit.Text = "خــــروج";
            this.button_Exit.UseVisualStyleBackColor = true;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // pic_img
            // 
            this.pic_img.BackgroundImage = global::FendaTec.Properties.Resources.animated;
            this.pic_img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic_img.Location = new System.Drawing.Point(20, 137);
            this.pic_img.Name = "pic_img";
            this.pic_img.Size = new System.Drawing.Size(32, 32);
            this.pic_img.TabIndex = 10;
            this.pic_img.TabStop = false;
            this.pic_img.Visible = false;
            // 
            // label_wait
            // 
            this.label_wait.AutoSize = true;
            this.label_wait.Location = new System.Drawing.Point(20, 296);
            this.label_wait.Name = "label_wait";
            this.label_wait.Size = new System.Drawing.Size(90, 19);
            this.label_wait.TabIndex = 11;
            this.label_wait.Text = "يرجى الانتظار ...";
            this.label_wait.Visible = false;
            // 
            // label_Chek_DataInLogin
            // 
            this.label_Chek_DataInLogin.AutoSize = true;
            this.label_Chek_DataInLogin.Location = new System.Drawing.Point(200, 296);
            this.label_Chek_DataInLogin.Name = "label_Chek_DataInLogin";
            this.label_Chek_DataInLogin.Size = new System.Drawing.Size(0, 19);
            this.label_Chek_DataInLogin.TabIndex = 12;
            this.label_Chek_DataInLogin.Visible = false;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(20, 242);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(440, 2);
            this.label4.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(390, 296);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 19);
            this.label5.TabIndex = 14;
            this.label5.Text = "النسخـــــة";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(340, 296);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 19);
            this.label8.TabIndex = 15;
            this.label8.Text = "V1.1";
            // 
            // Form_Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 324);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label_Chek_DataInLogin);
            this.Controls.Add(this.label_wait);
            this.Controls.Add(this.pic_img);
            this.Controls.Add(this.button_Exit);
            this.Controls.Add(this.button_Login);
            this.Controls.Add(this.check_Save_dataLogin);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Branches);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtusername);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(49)))), ((int)(((byte)(146)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Login";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسجيل الدخول";
            this.Activated += new System.EventHandler(this.Form_Login_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Login_FormClosing);
            this.Load += new System.EventHandler(this.Form_Login_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_img)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
