using System.Windows.Forms;
//Form designer inserts code to InitializeComponent method,
namespace FendaTec
{
    public partial class Form_Transfer_money_Remove : Form
    {
    }
}
