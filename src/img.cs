/*
 * Provides an empty show method and a close method that scans open forms from last to first and
 * closes only the first one named Form_ImageMove.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DrawingImage = System.Drawing.Image;
using System.Drawing.Printing;

namespace FendaTec
{
    public class img
    {
        public void img_show()
        {
        }

        public void img_close()
        {
            // Counting down keeps the lower indices valid when Close removes a form from the
            // collection.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name == "Form_ImageMove")
                {
                    Application.OpenForms[i].Close();
                    break;
                }
            }
        }
    }
}
