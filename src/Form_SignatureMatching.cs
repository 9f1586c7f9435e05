/*
 * Shows a customer's stored signature so the teller can compare it with the one on the voucher,
 * and reports the outcome to the caller through public fields. The constructor builds the dialog
 * in code and hooks Load, which sends the account in custNo.Text, with user, machine and teller
 * details, to the DeskBr_get_SIG_PIC call. The first returned row's base64 image is shown; an
 * empty reply sets signNotFound and disables the check box. Reading result and signNotFound after
 * the dialog closes gives the caller its decision.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace FendaTec
{
    /// <summary>
    /// Signature check before a cash withdrawal: shows the customer's signature on file (DeskBr_get_SIG_PIC);
    /// the teller ticks equalSignCKB when it matches the one on the voucher. signNotFound is set when the
    /// customer has none on file.
    /// </summary>
    public class Form_SignatureMatching : Form
    {
        /// <summary>
        /// The caller must set this text before the form loads, because Load sends it as
        /// CLIENT_ACCOUNT.
        /// </summary>
        public Label custNo;
        public CheckBox equalSignCKB;
        /// <summary>
        /// Stays false unless OK is pressed with the box ticked, so closing by the title bar counts
        /// as no match.
        /// </summary>
        public bool result = false;
        public bool signNotFound = false;
        private PictureBox sigPic;
        private Label notes;
        private Button button_Ok;
        private Button button_Exit;

        public Form_SignatureMatching()
        {
            custNo = new Label { AutoSize = true, Font = new Font("Tahoma", 10F, FontStyle.Bold), Location = new Point(300, 12) };
            var label1 = new Label { AutoSize = true, Text = "رقم العميل :", Font = new Font("Tahoma", 10F, FontStyle.Bold), Location = new Point(420, 12) };
            sigPic = new PictureBox { Location = new Point(12, 40), Size = new Size(496, 230), BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };
            notes = new Label { AutoSize = true, ForeColor = Color.Red, Font = new Font("Tahoma", 9F, FontStyle.Bold), Location = new Point(12, 280) };
            equalSignCKB = new CheckBox { AutoSize = true, Text = "التوقيع مطابق", Font = new Font("Tahoma", 10F, FontStyle.Bold), Location = new Point(390, 305) };
            button_Ok = new Button { Text = "موافق", Size = new Size(100, 35), Location = new Point(120, 300) };
            button_Exit = new Button { Text = "خروج", Size = new Size(100, 35), Location = new Point(12, 300), ForeColor = Color.Red };
            button_Ok.Click += button_Ok_Click;
            button_Exit.Click += button_Exit_Click;
            Controls.AddRange(new Control[] { label1, custNo, sigPic, notes, equalSignCKB, button_Ok, button_Exit });
            Text = "مطابقة التوقيع";
            ClientSize = new Size(520, 350);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            MaximizeBox = MinimizeBox = false;
            Load += Form_SignatureMatching_Load;
        }

        private void Form_SignatureMatching_Load(object sender, EventArgs e)
        {
            try
            {
                object input = new
                {
                    USER_CODE = Program.ID_User,
                    CLIENT_ACCOUNT = custNo.Text,
                    pcname = Program.PCNAME,
                    pcmac = Program.MAC_Address,
                    pcename = Program.Computer_Name,
                    pcuser = Environment.UserName,
                    pcip = Program.IP_Address,
                    pcmb = Program.ID_MotherBoard,
                    pcmacadd = Program.ID_MAC,
                    TELL_ID = Program.TELL_ID
                };
                Class2 cl = new Class2();
                string SIG_PIC_input = cl.api_Process("DeskBr_get_SIG_PIC", input);
                // An empty JSON array becomes an empty table directly, so the no-signature branch
                // below catches it.
                DataTable SI = SIG_PIC_input == "[]" ? new DataTable() : JsonConvert.DeserializeObject<DataTable>(SIG_PIC_input);
                if (SI.Rows.Count == 0)
                {
                    // Nothing on file: the caller lets the withdrawal go on without a match.
                    signNotFound = true;
                    equalSignCKB.Enabled = false;
                    notes.Text = "لا يوجد توقيع محفوظ لهذا العميل";
                    return;
                }
                // Only the first row's SIG_PIC is used; any further rows are ignored.
                byte[] pic = Convert.FromBase64String(SI.Rows[0]["SIG_PIC"].ToString());
                // Copying into a new Bitmap lets the stream be disposed while the picture stays on
                // screen.
                using (MemoryStream ms = new MemoryStream(pic)) { sigPic.Image = new Bitmap(Image.FromStream(ms)); }
            }
            catch (Exception ex) { notes.Text = ex.Message; }
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            // When no signature was found the box is disabled, so this normally gives false.
            result = equalSignCKB.Checked;
            Close();
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            result = false;
            Close();
        }
    }
}
