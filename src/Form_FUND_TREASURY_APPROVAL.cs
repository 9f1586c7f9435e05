/*
 * Shows, in a borderless dialog, the records returned for a chosen date in a read-only grid, and
 * reports back through public fields. The search click clears the grid and packs the user and
 * machine identifiers, the formatted date and app_flag into an anonymous object. It passes that
 * object with the name "getFundsToApprove" to Class2.api_Process and gets back a JSON string. Any
 * reply other than an empty array becomes a DataTable bound to the grid, and setGridViewName then
 * relabels, hides, orders and sizes its columns. OK sets result to true before closing, and Exit
 * closes without touching it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json;



namespace FendaTec
{
    public partial class Form_FUND_TREASURY_APPROVAL : Form
    {
        private Object input;
        /// <summary>
        /// Bound at the start of each search to clear earlier results; it stays null unless
        /// something assigns it, and binding null removes all rows.
        /// </summary>
        public DataTable emptyRows = null;
        /// <summary>
        /// Only button_Ok_Click sets this, and nothing here resets it, so a reused instance keeps
        /// true from an earlier OK.
        /// </summary>
        public bool result = false;

        /// <summary>
        /// Public and read at each search click, so whatever value it holds then is sent as
        /// approve_flag; it defaults to 0.
        /// </summary>
        public int app_flag = 0;
        public Form_FUND_TREASURY_APPROVAL()
        {
            InitializeComponent();
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        

        private void button_search_Click(object sender, EventArgs e)
        {
            // Clearing first means an "[]" reply leaves the grid blank instead of still showing
            // the previous search.
            ShowGridView.DataSource = emptyRows;
            // The "/" in a custom format is the culture's date separator, so the invariant culture
            // is used to keep slashes and the Gregorian calendar whatever the machine culture is.
            string d = fromDate.Value.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);

            input = new { username = Program.TELL_ID,
                          close_branch = Program.Branches_ID,
                          branch_id = d,
                          approve_flag = app_flag,
                          PC_NAME = Program.Computer_Name,
                          UserName = System.Environment.UserName,
                          MAC = Program.MAC_Address,
                          IP_ADDRESS = Program.IP_Address,
                          ID_MBOARD = Program.ID_MotherBoard,
                          MAC_ID = Program.ID_MAC
            };


            Class2 CN = new Class2();

            string post_url;


            post_url = CN.api_Process("getFundsToApprove", input);


            // Only the exact text "[]" counts as empty; any other reply goes to DeserializeObject,
            // which throws on text it cannot read as a table.
            if (post_url != "[]")
            {
                DataTable emptyRows2 = JsonConvert.DeserializeObject<DataTable>(post_url);
                // RowTemplate affects only rows created after it is set, so the height must be set
                // before DataSource creates the rows.
                ShowGridView.RowTemplate.Height = 35;
                ShowGridView.DataSource = emptyRows2;



                // Must run after binding, because it finds columns by the field names of the bound
                // table.
                setGridViewName();
            }
        }


        private void button_Ok_Click(object sender, EventArgs e)
        {
            result = true;
            this.Close();
        }

        private void setGridViewName()
        {
            if (ShowGridView.Rows.Count > 0)
            {
                ShowGridView.RowTemplate.Height = 35;
                // Columns[name] returns null for an unknown name, so every name below must exist
                // in the grid or the property access throws NullReferenceException.
                ShowGridView.Columns["TRA_ID"].HeaderText = "رقم العملية";
                ShowGridView.Columns["TRA_TIME"].HeaderText = "وقت العملية";
                ShowGridView.Columns["TRA_DATE"].HeaderText = "تاريخ العملية";
                ShowGridView.Columns["FROM_ACCOUNT"].HeaderText = "من حساب";
                ShowGridView.Columns["TO_ACCOUNT"].HeaderText = "الى حساب";
                ShowGridView.Columns["TRA_AMT"].HeaderText = "المبلغ";
                ShowGridView.Columns["EQU_TRA_AMT"].HeaderText = "المبلغ بالمعادل";
                ShowGridView.Columns["EXCHANGE_PRICE"].HeaderText = "سعر الصرف";
                ShowGridView.Columns["APPROVE_DATE"].HeaderText = "تاريخ الموافقة";
                ShowGridView.Columns["APPROVE_FLAG_NAME"].HeaderText = "حالة الموافقة";
                ShowGridView.Columns["APPROVE_FLAG"].HeaderText = "الحالة";
                ShowGridView.Columns["USER_NAME"].HeaderText = "المستخدم المنفذ";
                ShowGridView.Columns["APP_USER_NAME"].HeaderText = "المستخدم الموافق";
                ShowGridView.Columns["FROM_ACC_NO"].HeaderText = "حساب الطرف الأول";
                ShowGridView.Columns["TO_ACC_NO"].HeaderText = "حساب الطرف الثاني";
                ShowGridView.Columns["TRA_TRA_ID"].HeaderText = "رقم الحركة";
                ShowGridView.Columns["REQ_ID"].HeaderText = "رقم الطلب";
                ShowGridView.Columns["NOTES"].HeaderText = "ملاحظة";
                ShowGridView.Columns["CUR_CODE"].HeaderText = "CUR_CODE";
                ShowGridView.Columns["CLASSDTL"].HeaderText = "CUR_CODE";
                ShowGridView.Columns["OPER_NAME"].HeaderText = "OPER_NAME";
                ShowGridView.Columns["B_TRA_ID"].HeaderText = "B_TRA_ID";
                ShowGridView.Columns["BOX_TRA_ID"].HeaderText = "BOX_TRA_ID";
                ShowGridView.Columns["RReason"].HeaderText = "RReason";

                // Hidden columns stay in the grid, so their values can still be read from each
                // row.
                ShowGridView.Columns["BOX_TRA_ID"].Visible = false;
                ShowGridView.Columns["RReason"].Visible = false;
                ShowGridView.Columns["B_TRA_ID"].Visible = false;
                ShowGridView.Columns["OPER_NAME"].Visible = false;
                ShowGridView.Columns["CUR_CODE"].Visible = false;                
                ShowGridView.Columns["FROM_ACC_NO"].Visible = false;
                ShowGridView.Columns["TO_ACC_NO"].Visible = false;
                ShowGridView.Columns["APPROVE_FLAG"].Visible = false;
                ShowGridView.Columns["TRA_TRA_ID"].Visible = false;
                ShowGridView.Columns["REQ_ID"].Visible = false;
                ShowGridView.Columns["CLASSDTL"].Visible = false;

               

                // The grid inherits the form's right-to-left setting, so DisplayIndex 0 is drawn
                // at the right edge and later indexes run leftward.
                ShowGridView.Columns["TRA_ID"].DisplayIndex = 0;
                ShowGridView.Columns["TRA_TIME"].DisplayIndex = 1;
                ShowGridView.Columns["TRA_DATE"].DisplayIndex = 2;

                ShowGridView.Columns["FROM_ACCOUNT"].DisplayIndex = 3;
                ShowGridView.Columns["TO_ACCOUNT"].DisplayIndex = 4;
                ShowGridView.Columns["FROM_ACCOUNT"].Width = 350;
                ShowGridView.Columns["TO_ACCOUNT"].Width = 350;

                ShowGridView.Columns["TRA_AMT"].DisplayIndex = 5;
                ShowGridView.Columns["EQU_TRA_AMT"].DisplayIndex = 6;
                ShowGridView.Columns["EXCHANGE_PRICE"].DisplayIndex = 7;

                ShowGridView.Columns["NOTES"].DisplayIndex = 8;
                ShowGridView.Columns["NOTES"].Width = 250;

                ShowGridView.Columns["USER_NAME"].DisplayIndex = 9;
                ShowGridView.Columns["USER_NAME"].Width = 150;

                ShowGridView.Columns["APPROVE_FLAG_NAME"].DisplayIndex = 10;
                ShowGridView.Columns["APPROVE_DATE"].DisplayIndex = 11;
                ShowGridView.Columns["APPROVE_DATE"].Width = 150;

                ShowGridView.Columns["APP_USER_NAME"].DisplayIndex = 12;
                ShowGridView.Columns["APP_USER_NAME"].Width = 150;




            }
        }

        private void Form_FUND_TREASURY_APPROVAL_Load(object sender, EventArgs e)
        {
            // Gives rows created by any binding the 35-pixel height; the search click sets it
            // again before binding the reply.
            ShowGridView.RowTemplate.Height = 35;
        }
    }
}
