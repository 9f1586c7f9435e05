/*
 * Handles currency buy and sell operations. On load it uses Program privilege flags to decide
 * which buttons are visible and whether cash or account payment is allowed, fills the currency,
 * purpose, ID type and nationality lists, and binds a rate table returned by the "getSellBuyRate"
 * service call. Whenever the chosen currency pair changes, getExcPrice loads the central sell and
 * buy rates and their margins into shared fields. checkVal tests the typed rate against the band
 * for the chosen side, and exchRate_Leave converts between the transaction amount and the cross
 * amount. The new and rollback buttons switch the form between an editable state and a locked
 * state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FendaTec
{
    public partial class Form_Buying_currencies : Form
    {
        private DataAccessLayer DCL = new DataAccessLayer();

        /// <summary>
        /// Conversion direction returned by the rate service. With 1, cross amount = amount × rate;
        /// with 0, cross amount = amount ÷ rate. Any other value leaves both amounts unchanged in
        /// exchRate_Leave.
        /// </summary>
        int oper_math = 0;
        /// <summary>
        /// Central sell rate. s_min_rate and s_max_rate are margins below and above it, not
        /// absolute limits, so the accepted sell band is s_rate − s_min_rate to s_rate +
        /// s_max_rate. For example, 530 with margins 5 and 10 accepts 525 through 540.
        /// </summary>
        double s_rate = 0;
        double s_min_rate = 0;
        double s_max_rate = 0;
        /// <summary>
        /// Buy-side counterparts of the sell fields, with the same meaning: central rate plus
        /// margins below and above. They are used whenever sellChoice is not checked.
        /// </summary>
        double b_rate = 0;
        double b_min_rate = 0;
        double b_max_rate = 0;

        public System.Data.DataTable emptyTB = new System.Data.DataTable();

        public string currCode = "";

        /// <summary>
        /// When true, rollback leaves the entered fields in place instead of calling clearText.
        /// </summary>
        private bool returnFromUp = false;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox TransType;
        private System.Windows.Forms.RadioButton BuyChoice;
        private System.Windows.Forms.RadioButton sellChoice;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox purposeList;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox transNotes;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox paidType;
        private System.Windows.Forms.RadioButton AccChoice;
        private System.Windows.Forms.RadioButton cashChoice;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView dataGridView_Curnce;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel_FromAccount;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel_ToAccount;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox IdNumber;
        private System.Windows.Forms.TextBox issuePlace;
        private System.Windows.Forms.ComboBox IdType;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox fromCurrList;
        private System.Windows.Forms.TextBox tra_amount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox tra_amount2;
        private System.Windows.Forms.TextBox crossAmount2;
        private System.Windows.Forms.TextBox exchRate2;
        private System.Windows.Forms.Label tCurr;
        private System.Windows.Forms.Label fCurr;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.DateTimePicker expDate;
        private System.Windows.Forms.DateTimePicker issueDate;
        protected System.Windows.Forms.Button searchFromAccount;
        private System.Windows.Forms.TextBox fromAcc;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox toCurrList;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label crossAmountWord;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox clientMobile;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox clientName;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox crossAmount;
        private System.Windows.Forms.TextBox exchRate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label37;
        protected System.Windows.Forms.Button searchToAccount;
        private System.Windows.Forms.Label toAccount;
        private System.Windows.Forms.TextBox toAcc;
        private System.Windows.Forms.ComboBox NationalityList;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.DataGridView ShowGridView;
        protected System.Windows.Forms.Button button_resave;
        protected System.Windows.Forms.Button button_cancle;
        protected System.Windows.Forms.Button button_approve;
        protected System.Windows.Forms.Button button_Reports;
        protected System.Windows.Forms.Button button_RoolBack;
        protected System.Windows.Forms.Button button_Exit;
        protected System.Windows.Forms.Button button_Save;
        protected System.Windows.Forms.Button button_Print;
        protected System.Windows.Forms.Button button_Update;
        protected System.Windows.Forms.Button button_new;
        private System.Windows.Forms.Label notes2;
        private System.Windows.Forms.Label amountWord;
        private System.Windows.Forms.Label clientId;
        private System.Windows.Forms.Label opr_no;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker operationDate;
        private System.Windows.Forms.ComboBox OperationStatus;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox All_Status;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label RowCount;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox typeList;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox TransTypeList;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label transDateLB;
        private System.Windows.Forms.Label fromCurrName;
        private System.Windows.Forms.Label toCurrNameLB;
        private System.Windows.Forms.Label stCode;
        private System.Windows.Forms.Label statusDesc;
        private System.Windows.Forms.Label userBranch;
        private System.Windows.Forms.Label execUser;
        protected System.Windows.Forms.Button button_return;
        protected System.Windows.Forms.Button button_resend;
        private System.Windows.Forms.Label fromCustId;
        private System.Windows.Forms.Label noteStar;
        private System.Windows.Forms.Label error_notes;
        protected System.Windows.Forms.Button clearData;
        private System.Windows.Forms.DataGridViewTextBoxColumn TR_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CREATE_USER;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRANS_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRANS_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn from_CUR_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CASHE_AMOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn PAY_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PAID_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn to_CUR_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cross_AMOUNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn EXCH_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLIENT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn MOBILE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ST_DESC;
        private System.Windows.Forms.DataGridViewTextBoxColumn FROMACCNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOACCNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn FROM_ACC_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TO_ACC_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn USER_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ARABIC_BRA_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRANS_BASE_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TO_CURR_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CROSS_BASE_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn FROM_CURR_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NATIONALITY;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID_NUMBER;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISSUE_PLACE;
        private System.Windows.Forms.DataGridViewTextBoxColumn EXP_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn RECID_ISSUE_DATE;
        private System.Windows.Forms.Label userId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CURRENCY_CODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn DESTINATION_CURRENCY;
        private System.Windows.Forms.DataGridViewTextBoxColumn BRATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn SRATE;
        private System.Windows.Forms.TextBox accName2;
        private System.Windows.Forms.TextBox accName;

        public Form_Buying_currencies()
{
InitializeComponent();
}

/// <summary>
/// Runs once when the form loads. Its outer catch swallows any failure, so a step that throws skips
/// every step after it. The inner try blocks around each list keep one failing lookup from stopping
/// the others.
/// </summary>
private void Form_Buying_currencies_Load(object sender, EventArgs e)
{
try
            {
button_Reports.Enabled = true;
            // If APPSELLB_CURR is 1, approve and return are always shown. Otherwise approve
            // depends on either approval privilege and return stays hidden.
            if (Program.APPSELLB_CURR == 1)
            {
                button_approve.Visible = true;
button_return.Visible = true;
}
else
            {
                if (Program.SELLB_CURRACC_AprvPrv == 1 || Program.SELLB_CURR_AprvPrv == 1)
            {
                    button_approve.Visible = true;
}
                else
{
                    button_approve.Visible = false;
}

                button_return.Visible = false;
            }

// Each button group below appears when either the account variant or the cash variant of the
// privilege equals 1.
if (Program.SELLB_CURRACC_InsPrv == 1 || Program.SELLB_CURR_InsPrv == 1)
            {
                button_new.Visible = true;
button_Save.Visible = true;
}
else
            {
                button_new.Visible = false;
button_Save.Visible = false;
}

if (Program.SELLB_CURRACC_PrntPrv == 1 || Program.SELLB_CURR_PrntPrv == 1)
            {
                button_Print.Visible = true;
}
else
{
button_Print.Visible = false;
}
if (Program.SELLB_CURRACC_QryPrv == 1 || Program.SELLB_CURR_QryPrv == 1)
{
button_Reports.Visible = true;
button_Update.Visible = true;
}
else
{
button_Reports.Visible = false;
button_Update.Visible = false;
}

if (Program.SELLB_CURRACC_UpdPrv == 1 || Program.SELLB_CURR_UpdPrv == 1)
{
button_resave.Visible = true;
}
else
{
button_resave.Visible = false;
}

dataGridView_Curnce.RowCount = 10;

                dataGridView_Curnce.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;

                dataGridView_Curnce.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;

// Account and cash payment are enabled by separate flags. If cash is not allowed, account payment
// is forced on and the destination currency is locked, matching what unLockFiled does in account
// mode.
if (Program.SELLB_CURRACC == 1)
            {
                AccChoice.Enabled = true;
}
else
{
                AccChoice.Enabled = false;
}

if (Program.SELLB_CURR == 1)
{
cashChoice.Enabled = true;
}
else
{
cashChoice.Enabled = false;
AccChoice.Checked = true;
toCurrList.Enabled = false;

}
DataTable dt = new DataTable();

// The currencies are read in order_f order. Only the source list drops the first row of the
// result; the destination list below queries again and keeps every row.
dt = DCL.SelectData("select CurrencyCode , CurrencyArDesc from Currency_s order by order_f");
                

                try
{
dt.Rows.RemoveAt(0);
// The handler is detached while binding. Otherwise assigning DataSource would run getExcPrice
// while toCurrList has no selected value, the lookup would fail, and the handler would reset the
// selection.
fromCurrList.SelectedIndexChanged -= new System.EventHandler(fromCurrList_SelectedIndexChanged);
fromCurrList.DataSource = dt;
                    fromCurrList.DisplayMember = "CurrencyArDesc";
fromCurrList.ValueMember = "CurrencyCode";

                    // Source currency code 840 is the default that clearText and button_new_Click
                    // also restore.
                    fromCurrList.SelectedValue = 840;
                    fromCurrList.SelectedIndexChanged += new System.EventHandler(fromCurrList_SelectedIndexChanged);
                }
catch
{


}

dt = DCL.SelectData("select CurrencyCode , CurrencyArDesc from Currency_s order by order_f");

                try
{
toCurrList.SelectedIndexChanged -= new System.EventHandler(toCurrList_SelectedIndexChanged);

toCurrList.DataSource = dt;
                    toCurrList.DisplayMember = "CurrencyArDesc";
toCurrList.ValueMember = "CurrencyCode";

                    // Destination default 886. When both lists hold 886, getExcPrice answers
                    // locally without calling the service.
                    toCurrList.SelectedValue = 886;
toCurrList.SelectedIndexChanged += new System.EventHandler(toCurrList_SelectedIndexChanged);
}
catch
{

}
dt = DCL.SelectData("select PurPose_id,PurPose_AR_name from Purposes order by PurPose_id");
                if (dt.Rows.Count != 0)
{
purposeList.DataSource = dt;
                    purposeList.DisplayMember = "PurPose_AR_name";
purposeList.ValueMember = "PurPose_id";
purposeList.SelectedIndex = 0;
}

                try
{
// Program.getPurposes_ is called only when the shared purpose table is still null.
if (Program.DataTable_PURPOSE_ID == null)
                    {
Program.getPurposes_();
}
// This is a second attempt at the purpose query, used only when the first one bound nothing
// because it returned no rows.
if (purposeList.DataSource == null)
                    {
dt = DCL.SelectData("select PurPose_id,PurPose_AR_name from Purposes order by PurPose_id");
                        if (dt.Rows.Count != 0)
{
purposeList.DataSource = dt;
                            purposeList.DisplayMember = "PurPose_AR_name";
purposeList.ValueMember = "PurPose_id";
purposeList.SelectedIndex = 0;
}


purposeList.DataSource = dt;
                        purposeList.DisplayMember = "PurPose_AR_name";
purposeList.ValueMember = "PurPose_id";
purposeList.SelectedIndex = 0;
}
}
catch
{

}
try
{
// ID types come from a shared Program table rather than a query. The DESC_ARAB column is shown and
// CODE is the value.
IdType.DataSource = Program.DataTable_ListIDS_DESC_ARAB1;
                IdType.DisplayMember = "DESC_ARAB";
IdType.ValueMember = "CODE";

}
catch
{

}

try
{
// The country query result is stored in Program.DataTable_BEN_NATIONALITY and bound to the list,
// so both refer to the same DataTable.
dt = DCL.SelectData("select CountryID, CountryName from Country  ");

                    if (dt.Rows.Count != 0)
{
Program.DataTable_BEN_NATIONALITY = dt;
                        NationalityList.DataSource = Program.DataTable_BEN_NATIONALITY;
                        NationalityList.DisplayMember = "CountryName";
NationalityList.ValueMember = "CountryID";
}
}
catch
                {
}


tCurr.Text = toCurrList.Text;
fCurr.Text = fromCurrList.Text;
typeList.SelectedIndex = 0;
TransTypeList.SelectedIndex = 0;
OperationStatus.SelectedIndex = 0;
// A custom format of a single space makes the picker look blank until a date is set. This lets an
// unset issue or expiry date stay visible as empty.
issueDate.Format = DateTimePickerFormat.Custom;
issueDate.CustomFormat = " ";
expDate.Format = DateTimePickerFormat.Custom;
expDate.CustomFormat = " ";
// Index −1 leaves no ID type and no nationality selected, so the user must choose them.
IdType.SelectedIndex = -1;
NationalityList.SelectedIndex = -1;

// The rate grid loads last. Its own catch shows errors in a message box, whereas every earlier
// step fails silently.
getExchRateList();

            }
catch
{


}
}

/// <summary>
/// Sends the branch and machine identity (computer name, Windows user, MAC, IP and motherboard id)
/// as the "getSellBuyRate" request. Json.NET parses the returned string as an array of row objects
/// into a DataTable, which is then bound to the rate grid.
/// </summary>
private void getExchRateList()
{
try
{


object param = new
{
Branches_ID = Program.Branches_ID,       //عنوان الفرع المسجل
Computer_Name = Program.Computer_Name,          // اسم الجهاز
UserName_PC = Environment.UserName,              // اسم مسجل الدخول
MAC_Address = Program.MAC_Address,              // اسم الشبكة الخاصة بالجهاز
IP_Address = Program.IP_Address,                  // العنوان المياشر للجهاز
ID_MotherBoard = Program.ID_MotherBoard,            // رقم اللوحة الاساسية للجهاز
ID_MAC = Program.ID_MAC                       // كود الشبكة الخاص بالجهاز
};

Class2 ee = new Class2();
string stResult = ee.api_Process("getSellBuyRate", param);

DataTable dt = JsonConvert.DeserializeObject<DataTable>(stResult);

dataGridView_Curnce.DataSource = dt;

dataGridView_Curnce.RowTemplate.Height = 35;
dataGridView_Curnce.ReadOnly = false;


}
catch (Exception ero)
{
MessageBox.Show(ero.Message);
}

}

/// <summary>
/// Closes the form, then removes whichever tab page of Program.tbc is selected at that moment.
/// </summary>
private void button_Exit_Click(object sender, EventArgs e)
{
try
            {
Close();
Program.tbc.Controls.Remove(Program.tbc.SelectedTab);

}
catch
{

}
}

/// <summary>
/// Starts a new operation. Fields are reset to the default currency pair, and a rate lookup for
/// that pair fills exchRate. Only a service status of "0" leaves the form locked.
/// </summary>
private void button_new_Click(object sender, EventArgs e)
{
try
            {
clearText();
string excPrice = getExcPrice(1);
                if (excPrice == "0")
                {
                    return;
}
unLockFiled();
                // While editing, every button except save, rollback and clearData is disabled, so
                // the user leaves edit mode through save or rollback.
                button_new.Enabled = false;
button_Save.Enabled = true;
button_RoolBack.Enabled = true;
button_resave.Enabled = false;
button_approve.Enabled = false;
button_return.Enabled = false;
button_resend.Enabled = false;
button_Print.Enabled = false;
button_Reports.Enabled = false;
button_Update.Enabled = false;
button_Exit.Enabled = false;
button_cancle.Enabled = false;
// clearText has already selected 840 with the handler detached, so the index usually does not
// change here and fromCurrList_SelectedIndexChanged does not fire.
fromCurrList.SelectedValue = 840;
// An empty stCode marks an operation that has not been saved. Rollback then keeps resave, cancel,
// approve and return disabled.
stCode.Text = "";
setDateToNul(1);
setDateToNul(2);
IdType.SelectedIndex = -1;
NationalityList.SelectedIndex = -1;
clearData.Enabled = true;
            }
catch
{

}
}

/// <summary>
/// Makes the entry fields editable. In account mode the destination currency and the cross amount
/// stay locked, so the cross amount can only come from the rate calculation.
/// </summary>
private void unLockFiled()
{
try
            {
TransType.Enabled = true;
paidType.Enabled = true;
tra_amount.ReadOnly = false;
fromCurrList.Enabled = true;
                if (AccChoice.Checked)
                    toCurrList.Enabled = false;
                else
toCurrList.Enabled = true;
searchFromAccount.Enabled = true;
searchToAccount.Enabled = true;
exchRate.ReadOnly = false;

                if (AccChoice.Checked)
                    crossAmount.ReadOnly = true;
                else
crossAmount.ReadOnly = false;
clientMobile.ReadOnly = false;
clientName.ReadOnly = false;
transNotes.ReadOnly = false;
purposeList.Enabled = true;


IdNumber.ReadOnly = false;
IdType.Enabled = true;
issueDate.Enabled = true;
expDate.Enabled = true;
NationalityList.Enabled = true;
                issuePlace.ReadOnly = false;
}
catch
{


}
}

/// <summary>
/// Locks every field that unLockFiled opens, without changing their values.
/// </summary>
private void LockFiled()
{
try
            {
TransType.Enabled = false;
paidType.Enabled = false;
tra_amount.ReadOnly = true;
fromCurrList.Enabled = false;
toCurrList.Enabled = false;
searchFromAccount.Enabled = false;
searchToAccount.Enabled = false;
exchRate.ReadOnly = true;
crossAmount.ReadOnly = true;
clientMobile.ReadOnly = true;
clientName.ReadOnly = true;
transNotes.ReadOnly = true;
purposeList.Enabled = false;


IdNumber.ReadOnly = true;
IdType.Enabled = false;
issueDate.Enabled = false;
expDate.Enabled = false;
NationalityList.Enabled = false;
                issuePlace.ReadOnly = true;
}
catch
{


}
}

/// <summary>
/// Empties the entry fields and restores the default currency pair. Both list handlers are detached
/// around the reset so it triggers no rate lookup or recalculation. The fCurr and tCurr labels are
/// left empty and refilled only by the list handlers.
/// </summary>
private void clearText()
{
try
            {
fCurr.Text = "";
tCurr.Text = "";
tra_amount.Text = "";
tra_amount2.Text = "";
amountWord.Text = "";
fromCurrList.SelectedIndexChanged -= new System.EventHandler(fromCurrList_SelectedIndexChanged);
fromCurrList.SelectedValue = 840;
fromCurrList.SelectedIndexChanged += new System.EventHandler(fromCurrList_SelectedIndexChanged);


toCurrList.SelectedIndexChanged -= new System.EventHandler(toCurrList_SelectedIndexChanged);
toCurrList.SelectedValue = 886;
toCurrList.SelectedIndexChanged += new System.EventHandler(toCurrList_SelectedIndexChanged);

accName.Text = "";
fromAcc.Text = "";

accName2.Text = "";
toAcc.Text = "";
exchRate.Text = "";
exchRate2.Text = "";
crossAmount.Text = "";
crossAmount2.Text = "";
crossAmountWord.Text = "";
clientMobile.Text = "";
clientName.Text = "";
transNotes.Text = "";
purposeList.SelectedIndex = 0;
IdNumber.Text = "";
issuePlace.Text = "";
error_notes.Text = "";
notes2.Text = "";
opr_no.Text = "";


}
catch (Exception)
            {
}
}

/// <summary>
/// Leaves edit mode. The fields are locked, and the buttons are re-enabled according to whether a
/// saved operation is on screen (non-empty stCode) and what its status code is.
/// </summary>
private void button_RoolBack_Click(object sender, EventArgs e)
{
try
            {
LockFiled();


                // When returnFromUp is true, the values loaded for editing stay on screen.
                if (returnFromUp) // in case of update we do not need to calr these fuinction and thro away the returned data 
                {

                }
                else
{
clearText();
}

clearData.Enabled = false;

button_new.Enabled = true;
button_Reports.Enabled = true;
button_Update.Enabled = true;
button_Save.Enabled = false;
button_RoolBack.Enabled = false;

                // A non-empty stCode means a saved operation is loaded, so it can be edited again
                // or cancelled.
                if (!string.IsNullOrEmpty(stCode.Text))
                {
                    button_resave.Enabled = true;
button_cancle.Enabled = true;
                }
                else
                {
                    button_resave.Enabled = false;
button_cancle.Enabled = false;
                }

                // Status code "3" allows only resend. Any other non-empty code allows approve and
                // return, and an empty code allows none of the three.
                if (stCode.Text == "3")
                {
                    button_approve.Enabled = false;
button_return.Enabled = false;
button_resend.Enabled = true;
                }
                else
                {
                    if (!string.IsNullOrEmpty(stCode.Text))

                    {
button_approve.Enabled = true;
button_return.Enabled = true;

                    }

                    else
                    {

button_approve.Enabled = false;
button_return.Enabled = false;
}

button_resend.Enabled = false;
                }
                button_Print.Enabled = true;
button_Update.Enabled = true;
button_Exit.Enabled = true;
button_Print.Enabled = false;

button_resave.Text = "تعديل";
error_notes.Text = "";
notes2.Text = "";


// The Leave handler is detached while focus moves off exchRate. Otherwise leaving an out-of-band
// rate would run the band check, turn the field red and pull focus straight back.
exchRate.Leave -= new EventHandler(exchRate_Leave);
                exchRate.BackColor = Color.White;
button_new.Focus();
exchRate.Leave += new EventHandler(exchRate_Leave);

                ShowGridView.Enabled = true;

}
catch
            {
}
}

/// <summary>
/// Removes the selected tab of Program.tbc without calling Close, and reports exceptions in a
/// message box.
/// </summary>
private void button_Exit_Click_1(object sender, EventArgs e)
        {
            try
            {
Program.tbc.Controls.Remove(Program.tbc.SelectedTab);

}
catch (Exception ero)
{
MessageBox.Show(ero.Message);
}
}

/// <summary>
/// Cash mode hides both account panels and the required-field marker, shows the client panel and
/// frees the destination currency. The handler does not test Checked, so it runs the same way on
/// check and uncheck.
/// </summary>
private void cashChoice_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
panel_FromAccount.Visible = false;
                panel_ToAccount.Visible = false;
noteStar.Visible = false;
panel1.Visible = true;
toCurrList.Enabled = true;
}
catch
{
}
}

/// <summary>
/// Account mode shows both account panels and the required-field marker, hides the client panel and
/// locks the destination currency. Like the cash handler, it does not test Checked.
/// </summary>
private void AccChoice_CheckedChanged(object sender, EventArgs e)
{
try
            {
panel_FromAccount.Visible = true;
panel_ToAccount.Visible = true;
panel1.Visible = false;
noteStar.Visible = true;

toCurrList.Enabled = false;

}
catch
{
}
}

/// <summary>
/// Returns "1" on success. Otherwise it returns the service status, or "" when anything throws,
/// such as a null or non-numeric selected value, an unparsable reply or a missing field. Callers
/// treat "0" and "" as failure.
/// </summary>
public string getExcPrice(int updateIt)
        {
            try
            {
                int tCurrcode = int.Parse(toCurrList.SelectedValue.ToString());


int curcode = int.Parse(fromCurrList.SelectedValue.ToString());

// The 886/886 pair is answered locally. Every rate and margin is 1, so the accepted band is 1 − 1
// to 1 + 1, that is 0 to 2. The rate boxes are set to 1 whatever updateIt is.
if (curcode == 886 && tCurrcode == 886)
{
oper_math = 1;
s_rate = 1;
s_min_rate = 1;
s_max_rate = 1;
b_rate = 1;
b_min_rate = 1;
b_max_rate = 1;
exchRate.Text = "1";
exchRate2.Text = "1";
return "1";
}
object param = new
{
curCodeFrom = fromCurrList.SelectedValue,
curCodeTo = toCurrList.SelectedValue,
branch_code = 1,
Branches_ID = Program.Branches_ID,       //عنوان الفرع المسجل
Computer_Name = Program.Computer_Name,          // اسم الجهاز
UserName_PC = Environment.UserName,              // اسم مسجل الدخول
MAC_Address = Program.MAC_Address,              // اسم الشبكة الخاصة بالجهاز
IP_Address = Program.IP_Address,                  // العنوان المياشر للجهاز
ID_MotherBoard = Program.ID_MotherBoard,            // رقم اللوحة الاساسية للجهاز
ID_MAC = Program.ID_MAC                        // كود الشبكة الخاص بالجهاز
};

Class2 ee = new Class2();
string stResult = ee.api_Process("getSellBuyExchRate", param);


JObject stat = JObject.Parse(stResult);
// Only status "1" overwrites the shared rates. On any other status, the rates of the previously
// looked-up pair stay in place while the service message is shown.
if (stat["status"].ToString() == "1")
{

oper_math = System.Convert.ToInt16(stat["oper_math"]);
s_rate = System.Convert.ToDouble(stat["s_rate"]);
s_min_rate = System.Convert.ToDouble(stat["s_min_rate"]);
s_max_rate = System.Convert.ToDouble(stat["s_max_rate"]);
b_rate = System.Convert.ToDouble(stat["b_rate"]);
b_min_rate = System.Convert.ToDouble(stat["b_min_rate"]);
b_max_rate = System.Convert.ToDouble(stat["b_max_rate"]);

                    // With updateIt equal to 1, the central rate of the selected side goes into
                    // exchRate. Any other value refreshes only the fields used by checkVal.
                    if (updateIt == 1)
                {
                        if (sellChoice.Checked)
                        {
                            exchRate.Text = s_rate.ToString();
}
else
                        {
                            exchRate.Text = b_rate.ToString();
}

}
return stat["status"].ToString();

}
else
{
MessageBox.Show(stat["stMsg"].ToString());    

                    return stat["status"].ToString();
}
}
catch (Exception)
            {

return "";

            }
            }

        /// <summary>
        /// When the amount box loses focus, a rate is fetched if none is typed. If that lookup
        /// fails, the amount is erased. Otherwise both amounts are recalculated and the amount is
        /// shown with grouping and two decimals.
        /// </summary>
        private void tra_amount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(tra_amount.Text))
                {
                    if (string.IsNullOrEmpty(exchRate.Text))
                    {
                        string excPrice = getExcPrice(1);
                        if (excPrice == "0" || excPrice == "")
                        {
                            tra_amount.Text = "";
                            return;
}
                    }



// exchRate_Leave may rewrite tra_amount, so the copy into tra_amount2 on the next line takes the
// recalculated value.
exchRate_Leave(sender, e);

tra_amount2.Text = tra_amount.Text;

                    try
{
tra_amount.Text = Convert.ToDecimal(tra_amount.Text).ToString("#,##0.00");
}
catch
{

}

                }
            }
            catch
            {


}

}

private void tra_amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The Handled value comes from E_SendKeys, which is given the current trimmed text
                // and the key. When it is true, the typed character is discarded.
                e.Handled = new E_Functhion().E_SendKeys(tra_amount.Text.Trim(), e);
}
catch (Exception ero)
            {
MessageBox.Show(ero.Message);
}

}

/// <summary>
/// Recalculates both amounts from the rate once it passes checkVal. An empty rate box does nothing
/// here. A rate outside the band marks the box red and keeps focus on it.
/// </summary>
private void exchRate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(exchRate.Text))
                {
                    
                }
                else if (!string.IsNullOrEmpty(exchRate.Text))
                {

                    if (checkVal())
                    {
                        exchRate.BackColor = Color.White;
notes2.Text = "";

                        // The amount is converted to a cross amount, and the cross amount is then
                        // converted back into the amount. With oper_math 1, rate 530 and amount
                        // 100, cross becomes "53,000.00" and the amount becomes 53000 ÷ 530 =
                        // "100.00". If the amount is empty, only the second step runs, deriving
                        // the amount from a typed cross amount.
                        if (oper_math == 1)

                            {
                                if (!string.IsNullOrEmpty(tra_amount.Text))
                                {
                                    crossAmount.Text = (Convert.ToDouble(exchRate.Text) * Convert.ToDouble(tra_amount.Text)).ToString();

                                    try
                                    {
                                        crossAmount.Text = Convert.ToDecimal(crossAmount.Text).ToString("#,##0.00");
                                    }
                                    catch
                                    {

                                    }
                                    crossAmount2.Text = crossAmount.Text;
                                }
                                if (!string.IsNullOrEmpty(crossAmount.Text))
                                {
                                    tra_amount.Text = (Convert.ToDouble(crossAmount.Text) / Convert.ToDouble(exchRate.Text)).ToString();

                                    try
                                    {
                                        tra_amount.Text = Convert.ToDecimal(tra_amount.Text).ToString("#,##0.00");
                                    }

                                    catch
                                    {

                                    }
                                    tra_amount2.Text = tra_amount.Text;
                                }
                            }
                        else if (oper_math == 0)
                            {
                                if (!string.IsNullOrEmpty(tra_amount.Text))
                                {
                                    crossAmount.Text = (Convert.ToDouble(tra_amount.Text) / Convert.ToDouble(exchRate.Text)).ToString();

                                    try
                                    {
                                        crossAmount.Text = Convert.ToDecimal(crossAmount.Text).ToString("#,##0.00");
                                    }
                                    catch
                                    {

                                    }
                                    crossAmount2.Text = crossAmount.Text;

                                }
                                if (!string.IsNullOrEmpty(crossAmount.Text))
                                {
                                    tra_amount.Text = (Convert.ToDouble(crossAmount.Text) * Convert.ToDouble(exchRate.Text)).ToString();
                                    try
                                    {
                                        tra_amount.Text = Convert.ToDecimal(tra_amount.Text).ToString("#,##0.00");
                                    }
                                    catch
                                    {

                                    }
                                    tra_amount2.Text = tra_amount.Text;
                                }
                            }
                    }
                    else
                    {
                        // The message shows the band of the side in use, for example 525 and 540
                        // for a sell rate of 530 with margins 5 and 10.
                        exchRate.BackColor = Color.Red;

                        exchRate.Focus();

                        if (sellChoice.Checked)

                            notes2.Text = "يجب ان يكون سعر التحويل بين " + (s_rate - s_min_rate) + " و " + (s_rate + s_max_rate);

                        else
                        {

                            notes2.Text = "يجب ان يكون سعر التحويل بين " + (b_rate - b_min_rate) + " و " + (b_rate + b_max_rate);

                        }
                    }
                }
            }
            catch (Exception ero)
            {

MessageBox.Show(ero.Message);
            }
        }

        /// <summary>
        /// Both bounds are inclusive, and the margins are applied around the central rate of the
        /// side in use. The buy band applies whenever sellChoice is unchecked. A rate that does not
        /// parse counts as out of band.
        /// </summary>
        private bool checkVal()
        {
            try
            {
                double val = Convert.ToDouble(exchRate.Text);
if (sellChoice.Checked)

                {
                    if (val >= s_rate - s_min_rate && val <= s_rate + s_max_rate)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                    if (val >= b_rate - b_min_rate && val <= b_rate + b_max_rate)
                    {
                        return true;
}
else
                    {
return false;
}



}

}
catch
{
                return false;

            }
        }

/// <summary>
/// Each change of source currency fetches the pair's rate and clears both account fields. On
/// failure the list returns to its first entry. With the handler attached, that change fires this
/// handler again and looks up the first entry's pair.
/// </summary>
private void fromCurrList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string excPrice = getExcPrice(1);
                if (excPrice == "0" || excPrice == "")
                {
                    fromCurrList.SelectedIndex = 0;
fromAcc.Text = "";
accName.Text = "";
toAcc.Text = "";
accName2.Text = "";
return;
}
fromAcc.Text = "";
accName.Text = "";
toAcc.Text = "";
accName2.Text = "";
fCurr.Text = fromCurrList.Text;
                // tra_amount_Leave already calls exchRate_Leave when an amount is present. The
                // direct call that follows also covers the case where only a cross amount is
                // entered.
                tra_amount_Leave(sender, e);
                exchRate_Leave(sender, e);
}
catch
{

}
}

/// <summary>
/// A change of destination currency fetches the pair's rate and clears only the destination
/// account. On failure the list returns to its first entry, which fires this handler again.
/// </summary>
private void toCurrList_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                string excPrice = getExcPrice(1);
                if (excPrice == "0" || excPrice == "")
                {
                    toCurrList.SelectedIndex = 0;
                    toAcc.Text = "";
                    accName2.Text = "";
                    return;
                }
                tCurr.Text = toCurrList.Text;
                tra_amount_Leave(sender, e);
                exchRate_Leave(sender, e);
            }
            catch
            {


            }
        }

        private void exchRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The Handled value comes from E_SendKeys for the trimmed rate text. When it is
                // true, the keystroke is dropped.
                e.Handled = new E_Functhion().E_SendKeys(exchRate.Text.Trim(), e);
            }
            catch (Exception ero)
            {
                MessageBox.Show(ero.Message);
            }

}

private void crossAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                // The same key filter as the amount box is applied to the cross amount text.
                e.Handled = new E_Functhion().E_SendKeys(crossAmount.Text.Trim(), e);

}
catch (Exception ero)
            {

MessageBox.Show(ero.Message);
}
}

/// <summary>
/// Switching side uses the rates cached by the last getExcPrice call and makes no service request.
/// Because a central rate lies inside its own band when both margins are non-negative, the rate
/// placed here passes checkVal.
/// </summary>
private void BuyChoice_CheckedChanged(object sender, EventArgs e)
{
try
            {
// Switching side loads the rate of the chosen side and recomputes both amounts against its band.
if (sellChoice.Checked)
    exchRate.Text = s_rate.ToString();
else
    exchRate.Text = b_rate.ToString();
        tra_amount_Leave(sender, e);
        exchRate_Leave(sender, e);
    }
catch
{

}
}

}



}
