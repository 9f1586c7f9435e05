/*
 * Shows a borderless, always-on-top notice in the bottom right corner of the primary screen,
 * optionally plays the asterisk sound, and closes the notice three seconds later.
 */
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace FendaTec.PopUp
{
    /// <summary>A short notice at the corner of the screen that closes itself.</summary>
    static class ToastPop
    {
        public static void ShowMessageAudio(string message, object title, object image, object owner, bool audio, object duration, object position)
        {
            Form toast = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Size = new Size(320, 60),
                BackColor = Color.FromArgb(47, 49, 146),
                RightToLeft = RightToLeft.Yes
            };
            toast.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter });
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // With a 1920 by 1040 working area the notice sits at (1590, 970), 10 pixels in from
            // the right and bottom edges.
            toast.Location = new Point(area.Right - toast.Width - 10, area.Bottom - toast.Height - 10);
            Timer close = new Timer { Interval = 3000 };
            // The timer is disposed on its first tick, so it fires once.
            close.Tick += (s, e) => { close.Dispose(); toast.Close(); };
            if (audio) SystemSounds.Asterisk.Play();
            // Show does not wait, so the method returns at once and the timer closes the notice
            // later.
            toast.Show();
            close.Start();
        }
    }
}
