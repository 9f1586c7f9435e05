/*
 * Lets the user pick one ledger from a list the back end returns, and works as the customer picker
 * does, with a ledger number and name as the typed filters. The Load event runs the search once
 * with the public filter fields, so they must be set before the form is shown. A double-click on a
 * row copies its LED_CODE and LED_NAME into ledgerNo and ledgerName, sets result and closes the
 * form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace FendaTec
{
    /// <summary>
    /// Ledger picker over the ledgers the back end holds, filtered by ledger group (ledGrp, 0: all) and
    /// branch (braId, 0: all); f_led_code is the lowest ledger wanted ("-1": none). The caller reads ledgerNo
    /// and ledgerName when result is true.
    /// </summary>
    public class Form_serach_ledgers : Form
    {
        public string f_led_code = "-1";
        public int ledGrp = 0;
        public int braId = 0;
        public bool result = false;
        public TextBox ledgerNo;
        public TextBox ledgerName;
        private DataGridView ShowGridView;
        private Button button_search;
        private Button button_Exit;

        public Form_serach_ledgers()
        {
            var label1 = new Label { AutoSize = true, Text = "رقم الاستاذ :", Font = new Font("Tahoma", 9F, FontStyle.Bold), Location = new Point(440, 16) };
            ledgerNo = new TextBox { Location = new Point(340, 12), Size = new Size(90, 24) };
            var label2 = new Label { AutoSize = true, Text = "الاسم :", Font = new Font("Tahoma", 9F, FontStyle.Bold), Location = new Point(290, 16) };
            ledgerName = new TextBox { Location = new Point(110, 12), Size = new Size(170, 24) };
            button_search = new Button { Text = "بحث", Location = new Point(12, 10), Size = new Size(90, 28) };
            var top = new Panel { Dock = DockStyle.Top, Height = 50 };
            top.Controls.AddRange(new Control[] { label1, ledgerNo, label2, ledgerName, button_search });
            ShowGridView = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = SystemColors.ControlLightLight, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            button_Exit = new Button { Text = "خروج", ForeColor = Color.Red, Dock = DockStyle.Bottom, Height = 32 };
            // Added before the top panel and the exit button so that the grid is docked last and
            // takes the remaining space.
            Controls.Add(ShowGridView);
            Controls.Add(top);
            Controls.Add(button_Exit);
            button_search.Click += button_search_Click;
            button_Exit.Click += (s, e) => Close();
            ShowGridView.CellDoubleClick += ShowGridView_CellDoubleClick;
            Text = "البحث عن الاساتيذ";
            ClientSize = new Size(560, 420);
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Load += button_search_Click;
        }

        private void button_search_Click(object sender, EventArgs e)
        {
            try
            {
                // The typed number and name are sent as they stand, empty when left blank,
                // together with the terminal, user and machine identifiers from Program.
                object input = new
                {
                    P_F_LED_CODE = f_led_code,
                    P_LED_GRP = ledGrp,
                    P_BRA_ID = braId,
                    P_LED_NO = ledgerNo.Text,
                    P_LED_NAME = ledgerName.Text,
                    PTERM = Program.Computer_Name,
                    PUSER = Environment.UserName,
                    MAC_ADD = Program.MAC_Address,
                    IP_ADD = Program.IP_Address,
                    P_MB = Program.ID_MotherBoard,
                    P_MAC = Program.ID_MAC
                };
                string json = new Class2().api_Process("searchLedgers", input);
                // If the call or the JSON conversion throws, the error text is shown and the grid
                // keeps what it showed before.
                ShowGridView.DataSource = JsonConvert.DeserializeObject<DataTable>(json);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void ShowGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have row index -1 and select nothing.
            if (e.RowIndex < 0) { return; }
            // These column names must be present in the reply's table.
            ledgerNo.Text = ShowGridView.Rows[e.RowIndex].Cells["LED_CODE"].Value.ToString();
            ledgerName.Text = ShowGridView.Rows[e.RowIndex].Cells["LED_NAME"].Value.ToString();
            // Set before Close, so a caller reading it after the form shuts finds it true only for
            // a picked row.
            result = true;
            Close();
        }
    }
}
