/*
 * Scan opens the WIA acquire dialog and saves the result under a SCAN folder in the current
 * directory, named from textBox2's text plus the extension the scan reports. It then loads that
 * file into the picture box and enables OK. OK returns DialogResult.OK and Cancel returns Cancel
 * through its DialogResult property. GetImage exposes the picture box's image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FendaTec
{
    /// <summary>
    /// Scans an ID image through WIA. The scan is kept in the working folder as SCAN\&lt;textBox2&gt;
    /// (the caller names it after the remittance) and handed back as GetImage.
    /// </summary>
    public class Form_Scan_imag : Form
    {
        public TextBox textBox2;
        private PictureBox pictureBox1;
        private Button button_Scan, button_OK, button_Cancel;

        public Form_Scan_imag()
        {
            textBox2 = new TextBox { ReadOnly = true, Location = new Point(12, 12), Size = new Size(300, 24), RightToLeft = RightToLeft.No };
            pictureBox1 = new PictureBox { BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom, Location = new Point(12, 44), Size = new Size(460, 300) };
            button_Scan = new Button { Text = "مسح ضوئي", Location = new Point(372, 352), Size = new Size(100, 34) };
            // OK stays disabled until a scan succeeds, so an OK result means an image was loaded.
            button_OK = new Button { Text = "موافق", Enabled = false, Location = new Point(266, 352), Size = new Size(100, 34) };
            // A button's DialogResult closes a modal dialog with that result without any click
            // handler.
            button_Cancel = new Button { Text = "إلغاء", DialogResult = DialogResult.Cancel, Location = new Point(160, 352), Size = new Size(100, 34) };
            button_Scan.Click += new EventHandler(button_Scan_Click);
            button_OK.Click += new EventHandler(button_OK_Click);
            Controls.AddRange(new Control[] { textBox2, pictureBox1, button_Scan, button_OK, button_Cancel });
            Text = "مسح صورة الهوية";
            ClientSize = new Size(484, 398);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            RightToLeft = RightToLeft.Yes;
            CancelButton = button_Cancel;
        }

        /// <summary>The scanned image (null before a scan).</summary>
        public object GetImage
        {
            get { return pictureBox1.Image; }
        }

        private void button_Scan_Click(object sender, EventArgs e)
        {
            try
            {
                // The flags are AlwaysSelectDevice false, UseCommonUI true and CancelError false.
                // With CancelError false, cancelling the dialog returns null instead of throwing,
                // which is why the check below exists.
                WIA.ImageFile scan = new WIA.CommonDialog().ShowAcquireImage(WIA.WiaDeviceType.ScannerDeviceType, WIA.WiaImageIntent.ColorIntent, WIA.WiaImageBias.MaximizeQuality, WIA.FormatID.wiaFormatJPEG, false, true, false);
                if (scan == null)
                    return;
                string folder = Path.Combine(Environment.CurrentDirectory, "SCAN");
                Directory.CreateDirectory(folder);
                // For example, textBox2 "R123" and extension "jpg" give SCAN\R123.jpg. An empty
                // textBox2 gives a file named only ".jpg".
                string file = Path.Combine(folder, textBox2.Text.Trim() + "." + scan.FileExtension);
                // The existing file is removed first because WIA's SaveFile fails when the target
                // file already exists.
                if (File.Exists(file))
                    File.Delete(file);
                scan.SaveFile(file);
                // The bytes go into memory and the image is copied into a new Bitmap. This lets
                // both streams be disposed and keeps the saved file unlocked for the next scan.
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(file)))
                using (Image img = Image.FromStream(ms))
                    pictureBox1.Image = new Bitmap(img);
                button_OK.Enabled = true;
            }
            catch (Exception ex)
            {
                // On failure, OK and any image from an earlier scan stay as they were.
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "تعذر المسح الضوئي: " + ex.Message);
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
