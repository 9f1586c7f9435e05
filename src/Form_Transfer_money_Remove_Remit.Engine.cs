using System.Windows.Forms;
using System.Transactions;
using System.Web;

namespace FendaTec
{
    public partial class Form_Transfer_money_Remove : Form
    {
    }
}
