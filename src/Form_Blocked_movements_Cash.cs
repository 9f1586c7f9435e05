/*
 * Builds a wallet cash-movements screen: a read-only grid fills the form under a top panel of
 * read-only fields, a disabled currency box and a disabled print button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FendaTec
{
    /// <summary>
    /// Wallet movements (cash): a grid of movements and the fields a row click fills
    /// (S_dGV_CellClick in the designer file).
    /// </summary>
    public partial class Form_Blocked_movements_Cash : Form
    {
        private System.ComponentModel.IContainer components = null;
        public string Type_copy = "";

        DataGridView S_dGV;
        TextBox S_Text_IDWallet;
        TextBox S_SEQ;
        TextBox S_TRA_DATE;
        TextBox S_Text_Amount;
        ComboBox comboBox4;
        Button S_button_Print;
        Label label1;
        Label label2;
        Label label3;
        Label label4;
        Label label5;
        Panel panel1;

        public Form_Blocked_movements_Cash()
        {
            InitializeComponent();
        }

        /// <summary>
        /// S_dGV is added before panel1, so panel1 docks first and takes the top strip.
        /// </summary>
        private void InitializeComponent()
        {
            this.S_dGV = new DataGridView();
            this.panel1 = new Panel();
            this.S_Text_IDWallet = new TextBox();
            this.S_SEQ = new TextBox();
            this.S_TRA_DATE = new TextBox();
            this.S_Text_Amount = new TextBox();
            this.comboBox4 = new ComboBox();
            this.S_button_Print = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.S_dGV)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.S_Text_IDWallet);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.S_SEQ);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.S_TRA_DATE);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.S_Text_Amount);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.comboBox4);
            this.panel1.Controls.Add(this.S_button_Print);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1000, 110);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label1.Location = new Point(880, 18);
            this.label1.Name = "label1";
            this.label1.Text = "المحفظة :";
            // 
            // S_Text_IDWallet
            // 
            this.S_Text_IDWallet.Font = new Font("Tahoma", 10F);
            this.S_Text_IDWallet.Location = new Point(480, 14);
            this.S_Text_IDWallet.Name = "S_Text_IDWallet";
            this.S_Text_IDWallet.ReadOnly = true;
            this.S_Text_IDWallet.Size = new Size(380, 24);
            this.S_Text_IDWallet.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label2.Location = new Point(380, 18);
            this.label2.Name = "label2";
            this.label2.Text = "رقم الحركة :";
            // 
            // S_SEQ
            // 
            this.S_SEQ.Font = new Font("Tahoma", 10F);
            this.S_SEQ.Location = new Point(200, 14);
            this.S_SEQ.Name = "S_SEQ";
            this.S_SEQ.ReadOnly = true;
            this.S_SEQ.Size = new Size(160, 24);
            this.S_SEQ.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label3.Location = new Point(880, 60);
            this.label3.Name = "label3";
            this.label3.Text = "التاريخ :";
            // 
            // S_TRA_DATE
            // 
            this.S_TRA_DATE.Font = new Font("Tahoma", 10F);
            this.S_TRA_DATE.Location = new Point(700, 56);
            this.S_TRA_DATE.Name = "S_TRA_DATE";
            this.S_TRA_DATE.ReadOnly = true;
            this.S_TRA_DATE.Size = new Size(160, 24);
            this.S_TRA_DATE.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label4.Location = new Point(620, 60);
            this.label4.Name = "label4";
            this.label4.Text = "المبلغ :";
            // 
            // S_Text_Amount
            // 
            this.S_Text_Amount.Font = new Font("Tahoma", 10F);
            this.S_Text_Amount.Location = new Point(440, 56);
            this.S_Text_Amount.Name = "S_Text_Amount";
            this.S_Text_Amount.ReadOnly = true;
            this.S_Text_Amount.Size = new Size(160, 24);
            this.S_Text_Amount.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label5.Location = new Point(380, 60);
            this.label5.Name = "label5";
            this.label5.Text = "العملة :";
            // 
            // comboBox4
            // 
            this.comboBox4.Enabled = false;
            this.comboBox4.Font = new Font("Tahoma", 10F);
            this.comboBox4.Location = new Point(200, 56);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new Size(160, 24);
            this.comboBox4.TabIndex = 5;
            // 
            // S_button_Print
            // 
            this.S_button_Print.BackColor = Color.White;
            this.S_button_Print.Enabled = false;
            this.S_button_Print.FlatStyle = FlatStyle.Flat;
            this.S_button_Print.Image = FendaTec.Properties.Resources.printIcon;
            this.S_button_Print.ImageAlign = ContentAlignment.MiddleLeft;
            this.S_button_Print.Location = new Point(40, 40);
            this.S_button_Print.Name = "S_button_Print";
            this.S_button_Print.Size = new Size(123, 49);
            this.S_button_Print.TabIndex = 6;
            this.S_button_Print.Text = "طباعة";
            this.S_button_Print.TextAlign = ContentAlignment.MiddleRight;
            this.S_button_Print.UseVisualStyleBackColor = false;
            // 
            // S_dGV
            // 
            this.S_dGV.AllowUserToAddRows = false;
            this.S_dGV.AllowUserToDeleteRows = false;
            this.S_dGV.BackgroundColor = SystemColors.ControlLightLight;
            this.S_dGV.Dock = DockStyle.Fill;
            this.S_dGV.Name = "S_dGV";
            this.S_dGV.ReadOnly = true;
            this.S_dGV.TabIndex = 7;
            this.S_dGV.CellClick += new DataGridViewCellEventHandler(this.S_dGV_CellClick);
            // 
            // Form_Blocked_movements_Cash
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.S_dGV);
            this.Controls.Add(this.panel1);
            this.Name = "Form_Blocked_movements_Cash";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "حركات المحفظة - كاش";
            ((System.ComponentModel.ISupportInitialize)(this.S_dGV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
