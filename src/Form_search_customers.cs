/*
 * Lets the user pick one customer from a list the back end returns. The caller sets the filter
 * fields and opens the form, and the Load event runs the same search as the search button, so the
 * grid is filled on opening. Each search sends the filters with the typed number and name through
 * Class2.api_Process and binds the JSON reply as a DataTable. A double-click on a row copies its
 * CUST_ID and CUST_NAME into the two text boxes, sets result and closes the form. Leaving by the
 * exit button keeps result false.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace FendaTec
{
    /// <summary>
    /// Customer picker over the customers the back end holds, filtered by branch, currency, customer group
    /// and ledger range; the account statement passes its filters (fromAccStatement) and reads
    /// customerNumber and customerName when result is true.
    /// </summary>
    public class Form_search_customers : Form
    {
        /// <summary>
        /// When true, the branch sent is P_BRA_ID instead of the braId text box, so the branch the
        /// account statement chose wins over anything typed.
        /// </summary>
        public bool fromAccStatement = false;
        public string P_BRA_ID = "";
        public string P_CUR_CODE = "";
        public string P_F_LED_CODE = "";
        public string P_T_LED_CODE = "";
        public int custGrp = 0;
        public int custID = 0;
        /// <summary>
        /// Set only by a row double-click. It must be read after the form closes, and it stays
        /// false when the user leaves any other way.
        /// </summary>
        public bool result = false;
        public TextBox braId;
        public Label label1;
        public TextBox customerNumber;
        public TextBox customerName;
        private DataGridView ShowGridView;
        private Button button_search;
        private Button button_Exit;

        public Form_search_customers()
        {
            label1 = new Label { AutoSize = true, Text = "الفرع :", Font = new Font("Tahoma", 9F, FontStyle.Bold), Location = new Point(630, 16) };
            braId = new TextBox { Location = new Point(540, 12), Size = new Size(80, 24) };
            var label2 = new Label { AutoSize = true, Text = "رقم العميل :", Font = new Font("Tahoma", 9F, FontStyle.Bold), Location = new Point(440, 16) };
            customerNumber = new TextBox { Location = new Point(340, 12), Size = new Size(90, 24) };
            var label3 = new Label { AutoSize = true, Text = "الاسم :", Font = new Font("Tahoma", 9F, FontStyle.Bold), Location = new Point(290, 16) };
            customerName = new TextBox { Location = new Point(110, 12), Size = new Size(170, 24) };
            button_search = new Button { Text = "بحث", Location = new Point(12, 10), Size = new Size(90, 28) };
            var top = new Panel { Dock = DockStyle.Top, Height = 50 };
            top.Controls.AddRange(new Control[] { label1, braId, label2, customerNumber, label3, customerName, button_search });
            ShowGridView = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = SystemColors.ControlLightLight, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            button_Exit = new Button { Text = "خروج", ForeColor = Color.Red, Dock = DockStyle.Bottom, Height = 32 };
            // The grid is added first so that it is docked last and fills the space the top panel
            // and the exit button leave.
            Controls.Add(ShowGridView);
            Controls.Add(top);
            Controls.Add(button_Exit);
            button_search.Click += button_search_Click;
            button_Exit.Click += (s, e) => Close();
            ShowGridView.CellDoubleClick += ShowGridView_CellDoubleClick;
            Text = "البحث عن العملاء";
            ClientSize = new Size(720, 460);
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            // The filter fields must be set before the form is shown, because this first search
            // reads them at load.
            Load += button_search_Click;
        }

        /// <summary>Lists the customers that match; custID is the lowest customer number wanted (0: any).</summary>
        private void button_search_Click(object sender, EventArgs e)
        {
            try
            {
                object input = new
                {
                    P_BRA_ID = fromAccStatement ? P_BRA_ID : braId.Text,
                    P_CUR_CODE,
                    P_F_LED_CODE,
                    P_T_LED_CODE,
                    P_CUST_GRP = custGrp,
                    P_F_CUS_ID = custID,
                    P_CUS_ID = customerNumber.Text,
                    P_CUS_NAME = customerName.Text,
                    PTERM = Program.Computer_Name,
                    PUSER = Environment.UserName,
                    MAC_ADD = Program.MAC_Address,
                    IP_ADD = Program.IP_Address,
                    P_MB = Program.ID_MotherBoard,
                    P_MAC = Program.ID_MAC
                };
                string json = new Class2().api_Process("searchCustomers", input);
                // On any failure the message is shown and the grid keeps the rows of the previous
                // search.
                ShowGridView.DataSource = JsonConvert.DeserializeObject<DataTable>(json);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void ShowGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header row gives index -1 and is ignored.
            if (e.RowIndex < 0) { return; }
            // The reply must carry CUST_ID and CUST_NAME columns. Picking a row overwrites the
            // typed filters with that row's values.
            customerNumber.Text = ShowGridView.Rows[e.RowIndex].Cells["CUST_ID"].Value.ToString();
            customerName.Text = ShowGridView.Rows[e.RowIndex].Cells["CUST_NAME"].Value.ToString();
            result = true;
            Close();
        }
    }
}
