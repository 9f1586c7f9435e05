/*
 * Lets the user pick one customer account and hands it back to the form that opened it. The search
 * runs when the form loads and again on every search click or Enter, replacing the grid's table
 * with the reply. Choosing a row copies its values into the public s_ fields and closes with
 * DialogResult.OK. A caller therefore sets P_CURRENCY before showing the form as a dialog, and
 * reads the s_ fields only after an OK result.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace FendaTec
{
    /// <summary>
    /// Account picker: the back end's customer accounts in P_CURRENCY (getAccounts), searched by account or
    /// customer number or by name. OK or a double-click on a row gives the account in the s_ fields.
    /// </summary>
    public class Form_get_accounts : Form
    {
        public string P_CURRENCY = "";
        public string s_CLIENT_ACCOUNT = "", s_ACCOUNT = "", s_ACCOUNT_NAME = "", s_BRA_NAME = "";
        public decimal s_CRNT_BAL;
        TextBox textBox_Search = new TextBox { Width = 300 };
        Button button_Search = new Button { Text = "بحث", AutoSize = true };
        Button button_OK = new Button { Text = "موافق", AutoSize = true };
        Button button_Exit = new Button { Text = "إلغاء", AutoSize = true };
        DataGridView dGV = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };

        public Form_get_accounts()
        {
            Text = "البحث عن حساب";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
            Width = 800;
            Height = 450;
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            top.Controls.Add(new Label { Text = "رقم الحساب أو الاسم:", AutoSize = true, Anchor = AnchorStyles.Right });
            top.Controls.Add(textBox_Search);
            top.Controls.Add(button_Search);
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            bottom.Controls.Add(button_OK);
            bottom.Controls.Add(button_Exit);
            // The grid is added before the two docked strips so that, in WinForms docking order,
            // the strips take their heights first and the grid fills what is left between them.
            Controls.Add(dGV);
            Controls.Add(top);
            Controls.Add(bottom);
            // Enter runs a search rather than confirming a row; Esc cancels.
            AcceptButton = button_Search;
            CancelButton = button_Exit;
            // Hooking Load to the search handler lists the currency's accounts as soon as the form
            // opens, with an empty search text.
            Load += new EventHandler(button_Search_Click);
            button_Search.Click += new EventHandler(button_Search_Click);
            button_OK.Click += new EventHandler(button_OK_Click);
            button_Exit.Click += new EventHandler(button_Exit_Click);
            dGV.CellDoubleClick += new DataGridViewCellEventHandler(dGV_CellDoubleClick);
        }

        /// <summary>Lists the accounts of the currency; digits search account and customer numbers, other text names.</summary>
        private void button_Search_Click(object sender, EventArgs e)
        {
            try
            {
                string text = textBox_Search.Text.Trim();
                // Only non-empty text made of digits and hyphens counts as a number: "1020-5" goes
                // to accNo with CustName empty, "Ali 12" goes to CustName, and empty text sends
                // both empty.
                bool number = text != "" && text.All(c => char.IsDigit(c) || c == '-');
                string result = new Class2().api_Process("getAccounts", new
                {
                    curr = P_CURRENCY,
                    IsBox = "0",
                    IsMyAcc = "0",
                    operationType = "Remit",
                    braId = "-1",
                    accNo = number ? text : "",
                    CustName = number ? "" : text,
                    TELL_ID = Program.TELL_ID
                });
                // A "[]" reply empties the grid; a failure of the call or the parse is swallowed
                // and leaves the previous list in place.
                dGV.DataSource = result == "[]" ? null : JsonConvert.DeserializeObject<DataTable>(result);
            }
            catch
            {
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (dGV.CurrentRow == null)
            {
                return;
            }
            // The grid is bound to a DataTable, so each row's bound item is a DataRowView over its
            // DataRow.
            DataRowView row = (DataRowView)dGV.CurrentRow.DataBoundItem;
            s_ACCOUNT = row["accountNumber"].ToString();
            s_ACCOUNT_NAME = row["accountName"].ToString();
            s_CLIENT_ACCOUNT = row["customerNo"].ToString();
            // The branch id is stored first so that s_BRA_NAME still holds the id when the lookup
            // below finds no branch and indexing [0] throws.
            s_BRA_NAME = row["branchId"].ToString();
            try
            {
                // Single quotes are doubled so the id stays inside the quoted literal of the
                // Select filter.
                s_BRA_NAME = Program.DataTable_getBranches.Select("BraID = '" + s_BRA_NAME.Replace("'", "''") + "'")[0]["BraName"].ToString();
            }
            catch
            {
            }
            s_CRNT_BAL = Convert.ToDecimal(row["balance"]);
            // Setting DialogResult before Close is what makes the caller's ShowDialog return OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header was double-clicked, so nothing is picked.
            if (e.RowIndex >= 0)
            {
                button_OK_Click(sender, e);
            }
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
