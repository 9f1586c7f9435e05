/*
 * Checks the three password boxes in order and stops at the first failure with a message and focus
 * on that box. When all three pass, it sends the user ID, the old password and the new password to
 * the back end through Class2.api_Process. A reply of "[]" counts as a connection failure. Any
 * other reply is parsed as JSON: a Status of "1" updates Program.pass and closes the form, and any
 * other Status shows the reply's Msg and keeps the form open.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace FendaTec
{
    /// <summary>
    /// Change password: the menu's "تغير كلمة السر" and the forced change of a login answered with Status "3".
    /// Sends the user's old and new password to the back end (DeskBr_ChangePass).
    /// </summary>
    public class Form_Chang_pass : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtOldPass;
        private TextBox txtNewPass;
        private TextBox txtConfirmPass;
        private Button button_Save;
        private Button button_Exit;

        public Form_Chang_pass()
        {
            InitializeComponent();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtOldPass.Text))
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال كلمة المرور الحالية");
                txtOldPass.Focus();
            }
            else if (string.IsNullOrEmpty(txtNewPass.Text))
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال كلمة المرور الجديدة");
                txtNewPass.Focus();
            }
            else if (txtNewPass.Text != txtConfirmPass.Text)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "كلمة المرور الجديدة غير مطابقة للتأكيد");
                txtConfirmPass.Focus();
            }
            else
            {
                try
                {
                    string result = new Class2().api_Process("DeskBr_ChangePass", new
                    {
                        ID_User = Program.ID_User,
                        oldPass = txtOldPass.Text,
                        newPass = txtNewPass.Text
                    });
                    // This check runs before parsing because JObject.Parse throws on a JSON array
                    // such as "[]". The check turns that reply into a readable message.
                    if (result == "[]")
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "تعذر الاتصال بالخادم");
                        return;
                    }
                    JObject reply = JObject.Parse(result);
                    if (reply["Status"].ToString() == "1")
                    {
                        // The session's password changes only after the back end confirms. A
                        // rejected change leaves the old one in place.
                        Program.pass = txtNewPass.Text.Trim();
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info", reply["Msg"].ToString());
                        Close();
                    }
                    else
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", reply["Msg"].ToString());
                    }
                }
                catch { }
            }
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOldPass = new System.Windows.Forms.TextBox();
            this.txtNewPass = new System.Windows.Forms.TextBox();
            this.txtConfirmPass = new System.Windows.Forms.TextBox();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(260, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 26);
            this.label1.Text = "كلمة المرور الحالية :";
            // 
            // txtOldPass
            // 
            this.txtOldPass.Location = new System.Drawing.Point(24, 21);
            this.txtOldPass.Name = "txtOldPass";
            this.txtOldPass.Size = new System.Drawing.Size(226, 26);
            this.txtOldPass.TabIndex = 0;
            this.txtOldPass.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(260, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 26);
            this.label2.Text = "كلمة المرور الجديدة :";
            // 
            // txtNewPass
            // 
            this.txtNewPass.Location = new System.Drawing.Point(24, 61);
            this.txtNewPass.Name = "txtNewPass";
            this.txtNewPass.Size = new System.Drawing.Size(226, 26);
            this.txtNewPass.TabIndex = 1;
            this.txtNewPass.UseSystemPasswordChar = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(260, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 26);
            this.label3.Text = "تأكيد كلمة المرور :";
            // 
            // txtConfirmPass
            // 
            this.txtConfirmPass.Location = new System.Drawing.Point(24, 101);
            this.txtConfirmPass.Name = "txtConfirmPass";
            this.txtConfirmPass.Size = new System.Drawing.Size(226, 26);
            this.txtConfirmPass.TabIndex = 2;
            this.txtConfirmPass.UseSystemPasswordChar = true;
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(140, 145);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(110, 34);
            this.button_Save.TabIndex = 3;
            this.button_Save.Text = "حفظ";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Exit
            // 
            this.button_Exit.Location = new System.Drawing.Point(24, 145);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(110, 34);
            this.button_Exit.TabIndex = 4;
            this.button_Exit.Text = "إلغاء";
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // Form_Chang_pass
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(460, 200);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtOldPass);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNewPass);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtConfirmPass);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Exit);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Chang_pass";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تغير كلمة السر";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
