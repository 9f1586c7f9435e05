using System.Windows.Forms;
using FendaTec;
namespace FendaTec
{
    public partial class Form_Transfer_money_Remove : Form
    {
    }
}
