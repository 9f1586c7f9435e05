using System.Windows.Forms;
using System.Web;

namespace FendaTec
{
    public partial class Form_Transfer_money_Remove : Form
    {
    }
}
