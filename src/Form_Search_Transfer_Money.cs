/*
 * Lets the user search remittances by beneficiary name and hand one back to the caller. A search
 * posts the trimmed name plus the user, branch and machine identifiers from Program to
 * DeskBr_GetDataSendOrBen. The JSON reply is bound to the grid. OK or a double-click on a row
 * copies two columns into the public fields and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace FendaTec
{
    /// <summary>
    /// Finds remittances by the beneficiary's name (DeskBr_GetDataSendOrBen by BEN_FIRST_NAME); the
    /// picked row gives back its code (R_REMIT_CODE) and the beneficiary's name (Ben_NAM).
    /// </summary>
    public class Form_Search_Transfer_Money : Form
    {
        /// <summary>
        /// The caller reads these after the dialog returns OK. They start empty, so a dialog closed
        /// without picking a row leaves both as "".
        /// </summary>
        public string R_REMIT_CODE = "", Ben_NAM = "";
        private TextBox textBox_Name;
        private Button button_Search, button_OK;
        private DataGridView dGV;

        public Form_Search_Transfer_Money()
        {
            textBox_Name = new TextBox { Location = new Point(300, 12), Size = new Size(360, 24) };
            button_Search = new Button { Text = "بحـث", Location = new Point(200, 10), Size = new Size(90, 30) };
            button_OK = new Button { Text = "اختيار", Location = new Point(100, 10), Size = new Size(90, 30) };
            // The grid is read-only with single, full-row selection, so CurrentRow is always the
            // one record the OK handler reads.
            dGV = new DataGridView { Location = new Point(8, 48), Size = new Size(760, 380), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            Controls.AddRange(new Control[] { textBox_Name, button_Search, button_OK, dGV, new Label { Text = "اسم المستفيد:", Location = new Point(666, 15), Size = new Size(100, 20) } });
            button_Search.Click += new EventHandler(button_Search_Click);
            button_OK.Click += new EventHandler(button_OK_Click);
            // A double-click on any cell runs the same handler as the OK button.
            dGV.CellDoubleClick += new DataGridViewCellEventHandler((s, e) => button_OK_Click(s, e));
            // Pressing Enter in the name box runs the search, not the selection.
            AcceptButton = button_Search;
            Text = "بحث عن حوالة بالأسم";
            ClientSize = new Size(776, 436);
            StartPosition = FormStartPosition.CenterParent;
            RightToLeft = RightToLeft.Yes;
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty after Trim, so no request is sent.
            if (textBox_Name.Text.Trim() == string.Empty)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال اسم المستفيد");
                textBox_Name.Focus();
                return;
            }
            // PARM_TYPE is fixed to BEN_FIRST_NAME, so the server matches the name only against
            // the beneficiary's first name.
            object input = new { ID_USER = Program.ID_User, BRANCH_ID = Program.Branches_ID, PARM_NAME = textBox_Name.Text.Trim(), PARM_TYPE = "BEN_FIRST_NAME", PC_NAME = Program.PCNAME, MAC_ADDRESS = Program.MAC_Address, Computer_Name = Program.Computer_Name, NET_USER_NAME = Environment.UserName, IP_address = Program.IP_Address, iD_motherboard = Program.ID_MotherBoard, iD_mac = Program.ID_MAC, TELL_ID = Program.TELL_ID };
            string result = new Class2().api_Process("DeskBr_GetDataSendOrBen", input);
            // The grid is cleared before the result check, so old rows disappear even when the new
            // search finds nothing.
            dGV.DataSource = null;
            // Only the exact reply "[]" counts as no match; any other text goes to the
            // deserializer.
            if (result == "[]")
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("info", "لا توجد حوالات بهذا الأسم");
                return;
            }
            // A JSON array of objects becomes a DataTable with one column per property name.
            dGV.DataSource = JsonConvert.DeserializeObject<DataTable>(result);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // With no current row the handler returns and the form stays open.
            if (dGV.CurrentRow == null)
                return;
            // The grid is bound to a DataTable, so each bound item is a DataRowView. The reply
            // must contain REMIT_CODE and BEN_FIRST_NAME columns, or the lookups below throw.
            DataRowView row = (DataRowView)dGV.CurrentRow.DataBoundItem;
            R_REMIT_CODE = row["REMIT_CODE"].ToString();
            Ben_NAM = row["BEN_FIRST_NAME"].ToString();
            // Setting DialogResult on a modal form closes it and returns OK to ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
