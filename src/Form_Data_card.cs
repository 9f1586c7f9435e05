/*
 * Lays out a two-column grid of captions and public input boxes, takes its title from
 * Form_Send_Remitances.Data_card_Type, and fills the ID-type and nationality lists in the
 * constructor. Each list first comes from a local query; if that returns no rows, a table held on
 * Program is used instead. The table then passes through Form_Send_Remitances.Keyed before
 * binding. OK and Cancel only set DialogResult and close, so ShowDialog's result tells the caller
 * whether to read the boxes back.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FendaTec
{
    /// <summary>
    /// ID-card data of the sender or the beneficiary (Form_Send_Remitances.Data_card_Type "Sender" or
    /// "Ben"): ID type, number, issue and expiry dates, issue place and nationality. The caller fills the
    /// boxes before ShowDialog and reads them back on OK.
    /// </summary>
    public class Form_Data_card : Form
    {
        /// <summary>
        /// DropDownList stops typing, so the user can pick only rows from the bound table.
        /// </summary>
        public ComboBox ID_TYPE = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        public TextBox ID_NUMBER = new TextBox();
        public TextBox RECID_ISSUE_DATE = new TextBox();
        public TextBox EXP_DATE = new TextBox();
        public TextBox ISSUE_PLACE = new TextBox();
        public ComboBox NATIONALITY = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        Button button_OK = new Button { Text = "موافق" };
        Button button_Exit = new Button { Text = "إلغاء" };

        public Form_Data_card()
        {
            // Any value other than exactly "Sender", null included, gets the beneficiary caption.
            Text = Form_Send_Remitances.Data_card_Type == "Sender" ? "بيانات هوية المرسل" : "بيانات هوية المستلم";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // With two columns, the grid fills row by row: caption, then box. The last row holds
            // OK and Cancel. The captions and boxes arrays must stay in step index by index,
            // because the loop runs over boxes.Length and indexes captions with the same i.
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            string[] captions = { "نوع الهوية:", "رقم الهوية:", "تاريخ الإصدار:", "تاريخ الانتهاء:", "مكان الإصدار:", "الجنسية:" };
            Control[] boxes = { ID_TYPE, ID_NUMBER, RECID_ISSUE_DATE, EXP_DATE, ISSUE_PLACE, NATIONALITY };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Width = 220;
                table.Controls.Add(new Label { Text = captions[i], AutoSize = true, Anchor = AnchorStyles.Right });
                table.Controls.Add(boxes[i]);
            }
            table.Controls.Add(button_OK);
            table.Controls.Add(button_Exit);
            Controls.Add(table);
            // Enter clicks OK and Esc clicks Cancel, so the keyboard gives the same DialogResult
            // as the buttons.
            AcceptButton = button_OK;
            CancelButton = button_Exit;
            button_OK.Click += new EventHandler(button_OK_Click);
            button_Exit.Click += new EventHandler(button_Exit_Click);

            // The lists are bound here, because the caller selects their values before ShowDialog.
            try
            {
                DataTable dt = Program.DCL.SelectData("select CODE, DESC_ARAB from DESC_ARAB1 order by CODE");
                // The fallback applies only when the query succeeds with zero rows. DisplayMember
                // and ValueMember below must name columns that exist in both the query and the
                // Program table.
                if (dt.Rows.Count == 0 && Program.DataTable_ListIDS_DESC_ARAB1 != null) dt = Program.DataTable_ListIDS_DESC_ARAB1;
                ID_TYPE.DataSource = Form_Send_Remitances.Keyed(dt, "CODE");
                ID_TYPE.DisplayMember = "DESC_ARAB";
                ID_TYPE.ValueMember = "CODE";
            }
            catch { }
            try
            {
                DataTable dt = Program.DCL.SelectData("select CountryID, CountryName from Country");
                if (dt.Rows.Count == 0 && Program.DataTable_CountryCode != null) dt = Program.DataTable_CountryCode;
                NATIONALITY.DataSource = Form_Send_Remitances.Keyed(dt, "CountryID");
                NATIONALITY.DisplayMember = "CountryName";
                NATIONALITY.ValueMember = "CountryID";
            }
            catch { }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
