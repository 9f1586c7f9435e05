/*
 * Adds two login-form event handlers, one taking paint arguments; neither handler body contains
 * any statements.
 */
using System;
using System.Windows.Forms;

namespace FendaTec
{
    public partial class Form_Login : Form
    {
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtPass_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
