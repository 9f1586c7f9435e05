/*
 * Collects identifiers of the machine when the form loads and sends them, with the typed
 * credentials, to a login API. Form_Login_Load first quits if another copy of the process is
 * running. It then fills the New_* fields from DNS, network adapters and WMI, using the wireless
 * adapter or a fixed text when a lookup yields nothing, and copies the results into static Program
 * fields. It also restores a saved user name from row ID 1 of user_s. button_Login_Click validates
 * the input, writes the remember-me state back to that row, and either closes the form at once for
 * an already known user or starts a background thread whose send_Login result is passed to
 * Return_string_Login on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Management;
using System.IO;

namespace FendaTec
{
    public partial class Form_Login : Form
    {

        public static string mm;

        /// <summary>
        /// Of these fields only info_pc is written in this form, first in Form_Login_Load and again
        /// on every login click; send_Login sends it as infopc.
        /// </summary>
        private string Computer_Name, IpAddress, IDPhysicalAddress,
        MotherBoard,NumberProcess, SerialNumberMotherBoard, IDBIOS, info_pc;

        public bool Check_log_user = false;
        /// <summary>
        /// Reads and writes the user_s table: the saved login is loaded in Form_Login_Load and
        /// updated in button_Login_Click.
        /// </summary>
        DataAccessLayer DCL = new DataAccessLayer();
        public bool ConnectToApi = true;
        /// <summary>
        /// Its api_Process_Login method is the network call made from send_Login.
        /// </summary>
        Class2 cl = new Class2();

        object input;
        /// <summary>
        /// Holds the raw reply of the most recent login call; it keeps its old value when a call
        /// fails.
        /// </summary>
        string resultData;

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtusername;
        private System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.TextBox txtPass;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button_Login;
        private System.Windows.Forms.Label label_Chek_DataInLogin;
        private System.Windows.Forms.CheckBox check_Save_dataLogin;
        private System.Windows.Forms.Label label_wait;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Branches;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pic_img;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These fields stay null until Form_Login_Load fills them; button_Login_Click reads
        /// New_IDProcess again when it rebuilds info_pc.
        /// </summary>
        string New_Computer_Name = null;
        string New_IDPhysicalAddress_Ethernet = null;
        string New_IDPhysicalAddress_Wireles = null;
        string New_MacAddress_Ethernet = null;
        string New_MacAddress_Wireless = null;
        string New_HDD_Serial = null;
        string New_SerialNumberMotherBoard = null;
        string New_IDBIOS = null;
        string New_IDProcess = null;
        string New_IP_Address = null;
        private void GetNumberProcess()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                foreach (ManagementObject info in searcher.Get())
                {
                
                }
            }
            catch { }
        }
        /// <summary>
        /// Gets the baseboard serial number through WMI on the local machine name, and returns an
        /// empty string on any failure.
        /// </summary>
        private string getSerialNumberMotherBoard()
        {

            try
            {
                ManagementScope scope = new ManagementScope("\\\\" + Environment.MachineName + "\\root\\cimv2");
                scope.Connect();
                ManagementObject wmiClass = new ManagementObject(scope,
                new ManagementPath("Win32_BaseBoard.Tag=\"Base Board\""),
                new ObjectGetOptions());

                // If no SerialNumber property is found, or its value is null, the chained call
                // throws and the catch returns the empty string.
                string SerialNumber = wmiClass.Properties.Cast<PropertyData>().Where(p => p.Name == "SerialNumber").FirstOrDefault().Value.ToString();

                return SerialNumber;
            }
            catch { return ""; }
           
        }
        /// <summary>
        /// Ends the application when another process with the same executable name is already
        /// running.
        /// </summary>
        private void CheckRunProcess()
        {
            try
            {
                string currentProcess = Process.GetCurrentProcess().MainModule.ModuleName;
                string strProcessName = Path.GetFileNameWithoutExtension(currentProcess);
                // The list includes the current process, so a length above 1 means another copy
                // exists.
                Process[] processes = Process.GetProcessesByName(strProcessName);
                if (processes.Length > 1)
                {
                    get_data1 = false;
                    Program.CHeck_Exit_app = true;
                    Application.Exit();
                }
            }
            catch { }
        }
        private bool get_data1 = true;

        /// <summary>
        /// Returns the Id of the first Ethernet adapter in the order GetAllNetworkInterfaces lists
        /// them, or null if there is none or the lookup throws.
        /// </summary>
        public string New_Get_IDPhysicalAddress_Ethernet()
        {
            try
            {

                NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
                for (int i = 0; i < interfaces.Length; i++)
                {
                    NetworkInterface ni = interfaces[i];
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    {

                        return ni.Id;
                    }

                }

            }
            catch { }

            return null;



        }

        /// <summary>
        /// Same search as the Ethernet version, but it matches the first Wireless80211 adapter.
        /// </summary>
        public string New_Get_IDPhysicalAddress_Wireles()
        {
            try
            {

                NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
                for (int i = 0; i < interfaces.Length; i++)
                {
                    NetworkInterface ni = interfaces[i];
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                    {

                        return ni.Id;
                    }

                }

            }
            catch { }

            return null;

        }

        /// <summary>
        /// Returns the MAC address of the first Ethernet adapter as colon-separated uppercase hex
        /// pairs, or null when no such adapter exists.
        /// </summary>
        public string New_GetMacAddress_Ethernet()
        {
            try
            {
                NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();

                for (int i = 0; i < nics.Length; i++)
                {
                    NetworkInterface ni = nics[i];
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    {

                        PhysicalAddress address = ni.GetPhysicalAddress();
                        byte[] bytes = address.GetAddressBytes();
                        string mac = string.Empty;
                        for (int j = 0; j < bytes.Length; j++)
                        {
                            // Each byte becomes two hex digits, with a colon after every byte but
                            // the last; bytes 00 1A 2B 3C 4D 5E give "00:1A:2B:3C:4D:5E".
                            mac += bytes[j].ToString("X2");
                            if (j != (bytes.Length - 1))
                            {
                                mac += ":";
                            }
                        }
                        // An adapter with no address bytes yields an empty string, not null, so
                        // the wireless fallback in Form_Login_Load is not taken in that case.
                        return mac;
                    }

                }

            }
            catch { }
            return null;
        }

        /// <summary>
        /// Same formatting as New_GetMacAddress_Ethernet, applied to the first Wireless80211
        /// adapter.
        /// </summary>
        public string New_GetMacAddress_Wireless()
        {
            try
            {
                NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();

                for (int i = 0; i < nics.Length; i++)
                {
                    NetworkInterface ni = nics[i];
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                    {

                        PhysicalAddress address = ni.GetPhysicalAddress();
                        byte[] bytes = address.GetAddressBytes();
                        string mac = string.Empty;
                        for (int j = 0; j < bytes.Length; j++)
                        {
                            mac += bytes[j].ToString("X2");
                            if (j != (bytes.Length - 1))
                            {
                                mac += ":";
                            }
                        }
                        return mac;
                    }

                }

            }
            catch { }
            return null;
        }

        /// <summary>
        /// Returns the serial number of the first disk drive WMI reports, or null when there are no
        /// drives.
        /// </summary>
        private string New_GetInfoHDD()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_DiskDrive");
                foreach (ManagementObject info in searcher.Get())
                {
                    // A null SerialNumber makes ToString throw, and the catch then returns null.
                    return info["SerialNumber"].ToString();
                }
            }
            catch { return null; }
            return null;


        }




        /// <summary>
        /// Reads the same baseboard serial as getSerialNumberMotherBoard, but connects through the
        /// DNS host name and returns null instead of an empty string on failure.
        /// </summary>
        private string New_getSerialNumberMotherBoard()
        {

            try
            {
                ManagementScope scope = new ManagementScope("\\\\" + Dns.GetHostName() + "\\root\\cimv2");
                scope.Connect();
                ManagementObject wmiClass = new ManagementObject(scope,
                new ManagementPath("Win32_BaseBoard.Tag=\"Base Board\""),
                new ObjectGetOptions());

                string SerialNumber = wmiClass.Properties.Cast<PropertyData>().Where(p => p.Name == "SerialNumber").FirstOrDefault().Value.ToString();
                return SerialNumber;
            }
            catch { return null; }

        }


        /// <summary>
        /// Loops over every BIOS entry, so the last one's serial is kept; it also stores the value
        /// directly in the New_IDBIOS field.
        /// </summary>
        private string New_GetIDBIOS()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BIOS");
                foreach (ManagementObject info in searcher.Get())
                {

                    New_IDBIOS = info["SerialNumber"].ToString();

                }

                // When WMI returns no rows, this is whatever New_IDBIOS already held, which is
                // null on the first call.
                return New_IDBIOS;
            }
            catch { return null; }
        }
        /// <summary>
        /// Keeps the ProcessorId of the last processor listed and stores it in New_IDProcess as
        /// well as returning it.
        /// </summary>
        private string New_GetNumberProcess()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                foreach (ManagementObject info in searcher.Get())
                {
                    New_IDProcess = info["ProcessorId"].ToString();

                }

                return New_IDProcess;
            }
            catch { return null; }
        }
        /// <summary>
        /// Finds the local IPv4 address that the OS would use for outbound traffic.
        /// </summary>
        private string New_Get_IP_Address()
        {
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP))
            {
                try
                {
                    // Connecting a UDP socket sends no packet; it only makes the OS choose a route
                    // and a local endpoint, which LocalEndPoint then reports.
                    socket.Connect("8.8.8.8", 65530);
                    IPEndPoint endPoint = socket.LocalEndPoint as IPEndPoint;
                    return endPoint.Address.ToString();
                }
                catch { }

                return null;
            }

        }


        /// <summary>
        /// Returns the first IPv4 address the DNS host entry lists for this machine.
        /// </summary>
        public static string GetLocalIPAddress()
        {
            var host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            // Form_Login_Load catches this, so New_IP_Address stays null when neither method finds
            // an address.
            throw new Exception("No network adapters with an IPv4 address in the system!");
        }





        public Form_Login()
        {
            InitializeComponent();
        }

        private void Form_Login_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs first so that a second instance exits before any hardware is queried.
                CheckRunProcess();
                GetNumberProcess();
            }
            catch { }

            try
            {
                Program.Computer_Name = Dns.GetHostName();
            }
            catch { }

            try
            {
                New_Computer_Name = Dns.GetHostName();
                if (New_Computer_Name == null)
                {
                    New_Computer_Name = Environment.MachineName;
                }
            }
            catch { New_Computer_Name = Environment.MachineName; }
            // Tries the socket method first and falls back to the DNS host entry only when it
            // returns null.
            try
            {
                New_IP_Address = New_Get_IP_Address();
                if (New_IP_Address == null)
                {
                    New_IP_Address = GetLocalIPAddress();
                }
            }
            catch { }
            try
            {
                New_IDPhysicalAddress_Ethernet = New_Get_IDPhysicalAddress_Ethernet();
            }
            catch { }
            // When no Ethernet adapter was found, the wireless adapter's Id is stored in the same
            // Ethernet field.
            try
            {
                if (New_IDPhysicalAddress_Ethernet == null)
                {
                    New_IDPhysicalAddress_Ethernet = New_Get_IDPhysicalAddress_Wireles();

                }
            }
            catch { }
            try
            {
                New_MacAddress_Ethernet = New_GetMacAddress_Ethernet();
            }
            catch { }
            try
            {
                if (New_MacAddress_Ethernet == null)
                {
                    New_MacAddress_Ethernet = New_GetMacAddress_Wireless();
                }
            }
            catch { }
            // Each WMI value from here on falls back to a fixed text when the lookup returns null
            // or throws, so these fields are never null afterwards.
            try
            {
                New_SerialNumberMotherBoard = New_getSerialNumberMotherBoard();
                if (New_SerialNumberMotherBoard == null)
                {
                    New_SerialNumberMotherBoard = "SerialNumberMotherBoard";
                }
            }
            catch { New_SerialNumberMotherBoard = "SerialNumberMotherBoard"; }
            try
            {
                New_IDBIOS = New_GetIDBIOS();
                if (New_IDBIOS == null)
                {
                    New_IDBIOS = "IDBIOS";
                }
            }
            catch { New_IDBIOS = "IDBIOS"; }
            try
            {
                New_IDProcess = New_GetNumberProcess();
                if (New_IDProcess == null)
                {
                    New_IDProcess = "IDProcess";
                }
            }
            catch { New_IDProcess = "IDProcess"; }
            try
            {
                New_HDD_Serial = New_GetInfoHDD();
                if (New_HDD_Serial == null)
                {
                    New_HDD_Serial = "IDHDD_Serial";
                }
            }
            catch { New_HDD_Serial = "IDHDD_Serial"; }

            // Trim on a null value throws, and the empty catch then leaves the existing Program
            // field unchanged.
            try
            {
                Program.IP_Address = New_IP_Address.Trim().ToString();
            }
            catch { }
            try
            {
                Program.MAC_Address = New_MacAddress_Ethernet.Trim().ToString();
            }
            catch { }
            try
            {
                Program.ID_MAC = New_IDPhysicalAddress_Ethernet.Trim().ToString();
            }
            catch { }
            try
            {
                Program.ID_MotherBoard = New_SerialNumberMotherBoard.Trim().ToString();
            }
            catch { }

            try
            {
                info_pc = Program.Computer_Name.Trim() + " _ " + Environment.UserName.Trim() +
               " _ " + New_IP_Address + "#" + New_IDProcess.Trim() + "#" +
        New_SerialNumberMotherBoard.Trim() + "#" + New_MacAddress_Ethernet.Trim();
            }
            catch { }



            try
            {
                Program.PCNAME = New_Computer_Name + "#" + System.Environment.UserName;
            }
            catch { }

            // Row ID 1 of user_s holds the remembered login; state_e "1" restores the user name
            // and ticks the checkbox, and "0" clears the fields.
            try
            {
                DataTable dt = DCL.SelectData("select ID,user_id,user_name,ky,state_e from user_s where ID='1'");
                if (dt.Rows.Count != 0)
                {
                    if (dt.Rows[0]["state_e"].ToString().Trim() == "1")
                    {
                        check_Save_dataLogin.Checked = true;
                        txtusername.Text = dt.Rows[0]["user_id"].ToString();
                        // user_id is stored as Base64 of the UTF-8 text, matching how
                        // button_Login_Click writes it, so it is decoded before display.
                        txtusername.Text = Convert.ToString(Encoding.UTF8.GetString(Convert.FromBase64String(dt.Rows[0]["user_id"].ToString())));
                    }
                    else if (dt.Rows[0]["state_e"].ToString().Trim() == "0")
                    {
                        check_Save_dataLogin.Checked = false;
                        txtusername.Text = "";
                        txtPass.Text = "";

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets the flag that Program reads and then ends both the message loop of this thread and
        /// the whole application.
        /// </summary>
        private void button_Exit_Click(object sender, EventArgs e)
        {
            try
            {
                Program.CHeck_Exit_app = true;
                Application.ExitThread();
                Application.Exit();
            }
            catch { }
        }

        private void txtusername_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtPass.Focus();
            }
        }

        /// <summary>
        /// Enter in the password box submits the form, just as a click on the login button does.
        /// </summary>
        private void txtPass_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                button_Login_Click(sender, e);
            }
        }

        private void button_Login_Click(object sender, EventArgs e)
        {
            // Repaints the form before validation starts, so earlier message boxes are not left
            // drawn on it.
            this.Refresh();
            get_data1 = true;

            info_pc = Program.Computer_Name + "#" + Environment.UserName + "-" + Program.IP_Address + "#" +
                New_IDProcess + "#" + Program.MAC_Address + "#" +
                Program.ID_MotherBoard;

            Program.PCNAME = Program.Computer_Name + "#" + System.Environment.UserName;
            if (string.IsNullOrEmpty(txtusername.Text))
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال اسم المستخدم");
                txtusername.Focus();

            }
            else
            {
                // Branches are loaded only the first time; the branch check below runs only if
                // that load produced a data source.
                if (Branches.DataSource == null)
                {
                    Get_Branches();
                }
                if ((string.IsNullOrEmpty(Branches.Text))&&(Branches.DataSource!=null))
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "يجب تحديد الفرع من القائمة");
                    Branches.Focus();
                    Branches.DroppedDown = true;

                }
                else if (string.IsNullOrEmpty(txtPass.Text))
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال كلمة المرور");
                    txtPass.Focus();
                }
                else
                {

                    try
                    {
                        // Both branches save the same Base64 user id and name, and differ only in
                        // the state_e flag that Form_Login_Load reads on the next start.
                        if (check_Save_dataLogin.Checked)
                        {
                            bool result = DCL.InsertAndUpdate_Data("update  user_s set user_id='" +
                                 Convert.ToBase64String(Encoding.UTF8.GetBytes(txtusername.Text.Trim()))
                                 + "' , user_name='" +
                                 Convert.ToBase64String(Encoding.UTF8.GetBytes(Program.name_User.Trim())) + "',state_e='1' where ID='1'");
                        }
                        else
                        {
                            bool result = DCL.InsertAndUpdate_Data("update  user_s set user_id='" +
                                Convert.ToBase64String(Encoding.UTF8.GetBytes(txtusername.Text.Trim()))
                                + "' , user_name='" +
                                Convert.ToBase64String(Encoding.UTF8.GetBytes(Program.name_User.Trim())) + "',state_e='0' where ID='1'");

                        }
                    }
                    catch { }
                    try
                    {
                        // SelectedValue is null when no item is selected; the catch then leaves
                        // the earlier Program.Branches_ID in place.
                        Program.Branches_ID = Branches.SelectedValue.ToString();
                    }
                    catch { }
                    try
                    {
                        Program.Branches_Name = Branches.Text.ToString();
                    }
                    catch { }
                    // For an already logged-in session whose name and password match the values
                    // held in Program, the form closes without calling the API.
                    if (Program.state_log == "yes")
                    {
                        if (txtusername.Text.Trim() == Program.name_User.Trim()&& txtPass.Text.Trim() == Program.pass.Trim())
                        {
                   
                            this.Close();
                            return;
                        }
                    }


                    // The wait image is shown and painted before the thread starts, because the UI
                    // thread is not blocked while the call runs.
                    try
                    {
                        pic_img.Visible = true;
                        this.Refresh();
                        // As a background thread it does not keep the process alive if the
                        // application exits during the call.
                        System.Threading.Thread t = new Thread(this.Start_send_Login) { IsBackground = true };
                        t.Start();
                    }
                    catch { }

                }
            }
        }
        /// <summary>
        /// Runs on the worker thread: send_Login is evaluated here, before Invoke, so the network
        /// call happens off the UI thread.
        /// </summary>
        public void Start_send_Login()
        {

            try
            {
                // Only the delivery of the result to Return_string_Login is marshalled to the UI
                // thread; if the form is already gone, Invoke throws and the result is dropped.
                this.Invoke(new ReadResult_Login(Return_string_Login), send_Login(""));
            }
            catch { }



        }
        /// <summary>
        /// Builds the login payload and returns the API reply string; the parameter e is not used.
        /// </summary>
        private String send_Login(string e)
        {
            try
            {
                Random num_Rand = new Random();
                int num;
                // Next's upper bound is exclusive, so num lies between 10000 and 99999999; user
                // "ali" and 482731 give the key "ali482731".
                num = num_Rand.Next(10000, 100000000);
                // Text boxes may be read only on the UI thread, so both values are fetched through
                // Invoke from this worker thread.
                string userText = (string)this.Invoke(new Func<string>(() => txtusername.Text));
                string passText = (string)this.Invoke(new Func<string>(() => txtPass.Text));
                string loginKey = userText + Convert.ToString(num);
                object objP = new
                {
                    login_user = userText,
                    login_pass = passText,
                    infopc = info_pc,
                    branchesvalue = Program.Branches_ID,
                    key = loginKey,
                    macAddres = Program.MAC_Address,
                    appVer = Program.AppVer,
                    PCNAME = Program.PCNAME
                };

                // The anonymous object carries the credentials, the machine string, the branch,
                // the key and the app version that Program holds at the moment of the call.
                resultData = cl.api_Process_Login("UserLogin", objP);
                return resultData;
            }
            catch { }

            // "[]" is what the caller gets on any failure. Return_string_Login has to treat it as an empty
            // result.
            return "[]";


        }
    }
}
