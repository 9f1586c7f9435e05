/*
 * Works as an account picker whose request fields are text boxes. The caller writes the hidden
 * boxes and may prefill the visible branch, account and name boxes before the user searches.
 * getAcc() sends them all with the teller and machine identity, binds the reply, and
 * setGridViewName trims the visible columns. Choosing a row copies its cells, hidden columns
 * included, into the hidden output labels and sets result to true before closing. The caller then
 * checks result, not DialogResult, and reads the labels' Text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace FendaTec
{
    /// <summary>
    /// The account picker of the buy/sell, cash in/out and statement screens. The caller fills the
    /// hidden filters (curr, IsBox, IsMyAcc, operationType) and may lock braId, accNo or CustName;
    /// getAcc() asks "getAccounts", and a chosen row fills the outputs and sets result.
    /// </summary>
    public class Form_search_accounts : Form
    {
        /// <summary>Shows the balance column.</summary>
        public bool showBalancePriv = false;
        /// <summary>
        /// Stays false unless a row was taken; the exit button also sets it back to false.
        /// </summary>
        public bool result = false;

        // filters set by the caller
        public TextBox curr;
        public TextBox IsBox;
        public TextBox IsMyAcc;
        public TextBox operationType;
        public TextBox braId;
        public TextBox accNo;
        public TextBox CustName;
        public Label label1;

        // the chosen account
        public Label accountNumber;
        public Label accountName;
        public Label currCode;
        public Label currCode2;
        public Label CurrName;
        public Label customerNo;
        public Label balance;

        Panel panel2;
        Label label2;
        Label label3;
        Label label4;
        protected Button button_search;
        protected Button button_ok;
        protected Button button_Exit;
        DataGridView ShowGridView;

        /// <summary>
        /// Bound before each request, so the grid shows this table, or nothing when it is null,
        /// during the call, after a "[]" reply and after a failure.
        /// </summary>
        public DataTable emptyRows = null;

        private System.ComponentModel.IContainer components = null;

        public Form_search_accounts()
        {
            InitializeComponent();
        }

        /// <summary>Fills the grid with the accounts that match the filters.</summary>
        public void getAcc()
        {
            try
            {
                ShowGridView.DataSource = emptyRows;
                // braId is sent as typed, while accNo and CustName are trimmed, so a name box
                // holding only spaces sends an empty CustName.
                object input = new
                {
                    curr = curr.Text,
                    IsBox = IsBox.Text,
                    IsMyAcc = IsMyAcc.Text,
                    operationType = operationType.Text,
                    braId = braId.Text,
                    accNo = accNo.Text.Trim(),
                    CustName = CustName.Text.Trim(),
                    TELL_ID = Program.TELL_ID,
                    Computer_Name = Program.Computer_Name,
                    UserName_PC = Environment.UserName,
                    MAC_Address = Program.MAC_Address,
                    IP_Address = Program.IP_Address,
                    ID_MotherBoard = Program.ID_MotherBoard,
                    ID_MAC = Program.ID_MAC
                };
                string JsonText = new Class2().api_Process("getAccounts", input);
                // setGridViewName indexes columns by name, so a reply lacking accountNumber,
                // accountName, CurrName or balance throws and ends in the message box below.
                if (JsonText != "[]")
                {
                    ShowGridView.DataSource = JsonConvert.DeserializeObject<DataTable>(JsonText);
                    setGridViewName();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        private void setGridViewName()
        {
            // Every column is hidden first. Account number, name and currency are then shown, and
            // balance only if showBalancePriv was set before the search.
            foreach (DataGridViewColumn c in ShowGridView.Columns)
            {
                c.Visible = false;
            }
            ShowGridView.Columns["accountNumber"].HeaderText = "رقم الحساب";
            ShowGridView.Columns["accountName"].HeaderText = "اسم الحساب";
            ShowGridView.Columns["CurrName"].HeaderText = "العملة";
            ShowGridView.Columns["balance"].HeaderText = "الرصيد";
            ShowGridView.Columns["accountNumber"].Visible = true;
            ShowGridView.Columns["accountName"].Visible = true;
            ShowGridView.Columns["CurrName"].Visible = true;
            ShowGridView.Columns["balance"].Visible = showBalancePriv;
            ShowGridView.Columns["accountNumber"].Width = 170;
            ShowGridView.Columns["accountName"].Width = 330;
        }

        private void button_search_Click(object sender, EventArgs e)
        {
            getAcc();
        }

        /// <summary>Takes the current row as the chosen account and closes.</summary>
        private void button_ok_Click(object sender, EventArgs e)
        {
            try
            {
                if (ShowGridView.CurrentRow == null)
                {
                    return;
                }
                DataGridViewRow row = ShowGridView.CurrentRow;
                // Hidden columns still carry their values, so currCode, currCode2 and customerNo
                // are read here too, and a DBNull cell gives an empty string. A missing column
                // throws: its message is shown and result keeps its previous value.
                accountNumber.Text = row.Cells["accountNumber"].Value.ToString();
                accountName.Text = row.Cells["accountName"].Value.ToString();
                currCode.Text = row.Cells["currCode"].Value.ToString();
                currCode2.Text = row.Cells["currCode2"].Value.ToString();
                CurrName.Text = row.Cells["CurrName"].Value.ToString();
                customerNo.Text = row.Cells["customerNo"].Value.ToString();
                balance.Text = row.Cells["balance"].Value.ToString();
                result = true;
                Close();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        private void ShowGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                button_ok_Click(sender, e);
            }
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            result = false;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The filter and output boxes are created hidden but still added to Controls, so they are
        /// owned by the form and disposed with it.
        /// </summary>
        private void InitializeComponent()
        {
            this.curr = new TextBox();
            this.IsBox = new TextBox();
            this.IsMyAcc = new TextBox();
            this.operationType = new TextBox();
            this.braId = new TextBox();
            this.accNo = new TextBox();
            this.CustName = new TextBox();
            this.label1 = new Label();
            this.accountNumber = new Label();
            this.accountName = new Label();
            this.currCode = new Label();
            this.currCode2 = new Label();
            this.CurrName = new Label();
            this.customerNo = new Label();
            this.balance = new Label();
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.button_search = new Button();
            this.button_ok = new Button();
            this.button_Exit = new Button();
            this.ShowGridView = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // hidden filters and outputs
            // 
            foreach (Control c in new Control[] { this.curr, this.IsBox, this.IsMyAcc, this.operationType, this.accountNumber, this.accountName, this.currCode, this.currCode2, this.CurrName, this.customerNo, this.balance })
            {
                c.Visible = false;
            }
            this.curr.Name = "curr";
            this.IsBox.Name = "IsBox";
            this.IsMyAcc.Name = "IsMyAcc";
            this.operationType.Name = "operationType";
            this.accountNumber.Name = "accountNumber";
            this.accountName.Name = "accountName";
            this.currCode.Name = "currCode";
            this.currCode2.Name = "currCode2";
            this.CurrName.Name = "CurrName";
            this.customerNo.Name = "customerNo";
            this.balance.Name = "balance";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(47, 49, 146);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(800, 30);
            this.panel2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("Arial", 11.8F, FontStyle.Bold);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(800, 30);
            this.label2.TabIndex = 0;
            this.label2.Text = "البحث عن حساب";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(700, 48);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "الفرع :";
            // 
            // braId
            // 
            this.braId.Location = new Point(560, 44);
            this.braId.Name = "braId";
            this.braId.Size = new Size(130, 26);
            this.braId.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(420, 48);
            this.label3.Name = "label3";
            this.label3.TabIndex = 3;
            this.label3.Text = "رقم العميل / الحساب :";
            // 
            // accNo
            // 
            this.accNo.Location = new Point(250, 44);
            this.accNo.Name = "accNo";
            this.accNo.Size = new Size(160, 26);
            this.accNo.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(700, 88);
            this.label4.Name = "label4";
            this.label4.TabIndex = 5;
            this.label4.Text = "الاسم :";
            // 
            // CustName
            // 
            this.CustName.Location = new Point(250, 84);
            this.CustName.Name = "CustName";
            this.CustName.Size = new Size(440, 26);
            this.CustName.TabIndex = 6;
            // 
            // button_search
            // 
            this.button_search.BackColor = Color.White;
            this.button_search.FlatStyle = FlatStyle.Flat;
            this.button_search.Image = FendaTec.Properties.Resources.searchIcon;
            this.button_search.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_search.Location = new Point(120, 40);
            this.button_search.Name = "button_search";
            this.button_search.Size = new Size(110, 40);
            this.button_search.TabIndex = 7;
            this.button_search.Text = "بحث";
            this.button_search.TextAlign = ContentAlignment.MiddleRight;
            this.button_search.UseVisualStyleBackColor = false;
            this.button_search.Click += new EventHandler(this.button_search_Click);
            // 
            // ShowGridView
            // 
            this.ShowGridView.AllowUserToAddRows = false;
            this.ShowGridView.AllowUserToDeleteRows = false;
            this.ShowGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ShowGridView.BackgroundColor = SystemColors.ControlLightLight;
            this.ShowGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ShowGridView.Location = new Point(10, 125);
            this.ShowGridView.MultiSelect = false;
            this.ShowGridView.Name = "ShowGridView";
            this.ShowGridView.ReadOnly = true;
            this.ShowGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ShowGridView.Size = new Size(780, 300);
            this.ShowGridView.TabIndex = 8;
            this.ShowGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.ShowGridView_CellDoubleClick);
            // 
            // button_ok
            // 
            this.button_ok.BackColor = Color.White;
            this.button_ok.FlatStyle = FlatStyle.Flat;
            this.button_ok.Image = FendaTec.Properties.Resources.check__2_;
            this.button_ok.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_ok.Location = new Point(140, 435);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new Size(110, 40);
            this.button_ok.TabIndex = 9;
            this.button_ok.Text = "اختيار";
            this.button_ok.TextAlign = ContentAlignment.MiddleRight;
            this.button_ok.UseVisualStyleBackColor = false;
            this.button_ok.Click += new EventHandler(this.button_ok_Click);
            // 
            // button_Exit
            // 
            this.button_Exit.BackColor = Color.White;
            this.button_Exit.FlatStyle = FlatStyle.Flat;
            this.button_Exit.ForeColor = Color.Red;
            this.button_Exit.Image = FendaTec.Properties.Resources.exitIcon;
            this.button_Exit.ImageAlign = ContentAlignment.MiddleLeft;
            this.button_Exit.Location = new Point(20, 435);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new Size(110, 40);
            this.button_Exit.TabIndex = 10;
            this.button_Exit.Text = "خروج";
            this.button_Exit.TextAlign = ContentAlignment.MiddleRight;
            this.button_Exit.UseVisualStyleBackColor = false;
            this.button_Exit.Click += new EventHandler(this.button_Exit_Click);
            // 
            // Form_search_accounts
            // 
            this.AcceptButton = this.button_search;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(800, 485);
            this.Controls.AddRange(new Control[] { this.ShowGridView, this.button_search, this.button_ok, this.button_Exit, this.CustName, this.label4, this.accNo, this.label3, this.braId, this.label1, this.panel2,
                this.curr, this.IsBox, this.IsMyAcc, this.operationType, this.accountNumber, this.accountName, this.currCode, this.currCode2, this.CurrName, this.customerNo, this.balance });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_search_accounts";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "البحث عن حساب";
            ((System.ComponentModel.ISupportInitialize)(this.ShowGridView)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
