/*
 * Shows a question with yes and no buttons. Each button carries its DialogResult, so clicking it
 * closes the modal dialog, and result then reports whether the answer was yes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FendaTec
{
    /// <summary>A yes/no confirmation: the caller sets MessageText.Text and reads result after ShowDialog.</summary>
    public class MessageConfirmForm : Form
    {
        public Label MessageText;
        private Button button_Yes;
        private Button button_No;

        public MessageConfirmForm()
        {
            MessageText = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 10F) };
            button_Yes = new Button { Text = "نعم", DialogResult = DialogResult.Yes, Size = new Size(90, 30), Location = new Point(230, 8) };
            button_No = new Button { Text = "لا", DialogResult = DialogResult.No, Size = new Size(90, 30), Location = new Point(120, 8) };
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 46 };
            bottom.Controls.Add(button_Yes);
            bottom.Controls.Add(button_No);
            // The label is added before the button panel so it is docked last and fills the space
            // above the buttons.
            Controls.Add(MessageText);
            Controls.Add(bottom);
            Text = "تأكيد";
            ClientSize = new Size(440, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            MaximizeBox = MinimizeBox = false;
            // Enter answers yes and Esc answers no. Closing from the title bar also leaves result
            // false.
            AcceptButton = button_Yes;
            CancelButton = button_No;
        }

        /// <summary>True when the user answered yes.</summary>
        public bool result { get { return DialogResult == DialogResult.Yes; } }
    }
}
