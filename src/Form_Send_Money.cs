/*
 * Declares part of the Form_Send_Money window as a partial Windows Forms class; the button-click
 * and checkbox-change handlers shown here run no statements when called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;



namespace FendaTec
{
    public partial class Form_Send_Money : Form
    {


        private void button_show_Click(object sender, EventArgs e)
        {
            
        }










        private void checkBox_data_Ben_CheckedChanged(object sender, EventArgs e)
        {
           
           

        }








    }
}
