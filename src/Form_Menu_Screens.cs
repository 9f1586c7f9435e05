/*
 * Declares nine windows in FendaTec and one in FendaTec.SAD. Each is a bare Form whose constructor
 * sets only its title text, so opening one shows an empty window with that caption. Unlike the
 * other dialogs here, none of them sets RightToLeft, so they use the default layout direction.
 */
using System.Windows.Forms;

// Screens Form_Main opens whose code is not in the sources (README): each only carries its menu's caption.
namespace FendaTec
{
    public class Form_Transfer_requests : Form
    {
        public Form_Transfer_requests() { Text = "طلبات الحوالات"; }
    }

    public class Form_Remittance_inquiries : Form
    {
        public Form_Remittance_inquiries() { Text = "إستعلام الحوالات"; }
    }

    public class Form_SearchRemitances : Form
    {
        public Form_SearchRemitances() { Text = "البحث والمشاهدة"; }
    }

    public class Form_Note_Agent1 : Form
    {
        public Form_Note_Agent1() { Text = "طلبات الفروع"; }
    }

    public class Form_find_agents : Form
    {
        public Form_find_agents() { Text = "استعلام الوكلاء"; }
    }

    public class Form_accountsAuthentication : Form
    {
        public Form_accountsAuthentication() { Text = "مصادقة حسابات العملاء"; }
    }

    public class Form_MobileRequests : Form
    {
        public Form_MobileRequests() { Text = "طلبات الموبايل"; }
    }

    public class Form_TopUpFiles : Form
    {
        public Form_TopUpFiles() { Text = "السداد ملفات"; }
    }

    public class Form_Blocked_movements : Form
    {
        public Form_Blocked_movements() { Text = "حركات المحفظة"; }
    }
}

namespace FendaTec.SAD
{
    /// <summary>
    /// Because this class lives in FendaTec.SAD, code in FendaTec must qualify it or import that
    /// namespace.
    /// </summary>
    public class TpoUp_New : Form
    {
        public TpoUp_New() { Text = "سداد الخدمات"; }
    }
}
