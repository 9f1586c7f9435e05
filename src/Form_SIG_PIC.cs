/*
 * On Load, walks Program.DT_SIG_PIC and adds one caption and one picture per row to a vertically
 * scrolling panel, so the table must be filled before the form loads. The caption is built from
 * the optional CUST_NAME and SIG_NOTE columns. The picture is decoded from the base64 text in
 * SIG_PIC. The two buttons only set DialogResult and close.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FendaTec
{
    /// <summary>
    /// The account holder's signatures (Program.DT_SIG_PIC, the rows of DeskBr_get_SIG_PIC, read when the
    /// window opens) for the teller to compare: "مطابق" answers OK, "غير مطابق" Cancel.
    /// </summary>
    public class Form_SIG_PIC : Form
    {
        FlowLayoutPanel panel_SIG = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
        Button button_OK = new Button { Text = "مطابق", AutoSize = true };
        Button button_Exit = new Button { Text = "غير مطابق", AutoSize = true };

        public Form_SIG_PIC()
        {
            Text = "مطابقة التوقيع";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
            Width = 500;
            Height = 400;
            FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            bottom.Controls.Add(button_OK);
            bottom.Controls.Add(button_Exit);
            Controls.Add(panel_SIG);
            // The fill panel is added before the bottom strip, so it is docked last and takes only
            // the space above the buttons. Swapping these two Add calls would let the panel run
            // under the strip.
            Controls.Add(bottom);
            // Esc answers "not matching". No AcceptButton is set, so Enter never confirms a match
            // by accident.
            CancelButton = button_Exit;
            Load += new EventHandler(Form_SIG_PIC_Load);
            button_OK.Click += new EventHandler(button_OK_Click);
            button_Exit.Click += new EventHandler(button_Exit_Click);
        }

        private void Form_SIG_PIC_Load(object sender, EventArgs e)
        {
            foreach (DataRow row in Program.DT_SIG_PIC.Rows)
            {
                string title = "";
                if (row.Table.Columns.Contains("CUST_NAME")) title = row["CUST_NAME"].ToString();
                // When only SIG_NOTE exists, the caption starts with " - ".
                if (row.Table.Columns.Contains("SIG_NOTE")) title += " - " + row["SIG_NOTE"].ToString();
                panel_SIG.Controls.Add(new Label { Text = title, AutoSize = true });
                // If a row's image fails to decode, its caption stays without a picture and the
                // loop carries on with the next row.
                try
                {
                    byte[] image = Convert.FromBase64String(row["SIG_PIC"].ToString());
                    // The MemoryStream is left open because an Image from Image.FromStream needs
                    // its stream for as long as the image lives.
                    panel_SIG.Controls.Add(new PictureBox { Image = Image.FromStream(new MemoryStream(image)), SizeMode = PictureBoxSizeMode.AutoSize });
                }
                catch
                {
                }
            }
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
