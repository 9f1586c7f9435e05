using System.Transactions;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;


namespace FendaTec
{
    public partial class Form_Transfer_money_Remove : Form
    {
    }
}
