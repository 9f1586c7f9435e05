using Microsoft.VisualBasic.PowerPacks;
using System.Windows.Forms;
using IrisSkin2;
//Form designer inserts code to InitializeComponent method,
namespace FendaTec
{
    public partial class Form_Transfer_money_Remove : Form
    {
    }
}
