using System.Windows.Forms;

namespace FendaTec
{
    /// <summary>Key filter of the amount and number boxes.</summary>
    public class E_Functhion
    {
        /// <summary>True (the key is dropped) for anything but a digit, a control key, or a first decimal point.</summary>
        public bool E_SendKeys(string currentText, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (char.IsControl(c) || char.IsDigit(c)) return false;
            return !(c == '.' && !currentText.Contains("."));
        }
    }
}
