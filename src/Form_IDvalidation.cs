using System.Windows.Forms;

namespace FendaTec
{
    /// <summary>ID validation: its screen is not in the sources (README); only its caption is.</summary>
    public class Form_IDvalidation : Form
    {
        public Form_IDvalidation()
        {
            Text = "التحقق من الهوية";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
