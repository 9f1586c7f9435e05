/*
 * Drives the keyboard flow, field tinting, customer autofill, record viewing and grid search of
 * the money transfer form. A Tab press sets the shared tab flag in COUNTRY_PreviewKeyDown. The
 * Leave handlers read that flag to move focus in a fixed order and then clear it, while the
 * KeyDown handlers route Enter. Leaving a mobile box while Save is enabled stores the typed value
 * in Get_Name_h and PRMTYPE and starts a background thread. That thread calls the service and
 * fills the sender or beneficiary fields through Invoke. dGV_CellClick shows a saved transfer with
 * Save off, dGV_DoubleClick reopens it as a new entry with Save on, and the BEN_ ID fields pass
 * beneficiary details between the lookup and the card dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Windows;
using System.Data.SqlClient;
using System.Threading;

using System.Net.NetworkInformation;



using System.Resources;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Reflection;
using WIA;
using Newtonsoft.Json;

using FendaTec.Classes;


namespace FendaTec
{
    public partial class Form_Send_Money : Form
    {


        #region "Calls Events BEN_NAME"
            /// <summary>
            /// Entry controls are tinted YellowGreen while they have focus and set back to White on
            /// Leave, so the active field stands out.
            /// </summary>
            private void BEN_NAME_Enter(object sender, System.EventArgs e)
            {
                BEN_NAME.BackColor = Color.YellowGreen;
            }

            /// <summary>
            /// Restores the tint and, only when focus left by Tab, sends it to the next beneficiary
            /// field instead of following the designer tab order.
            /// </summary>
            private void BEN_NAME_Leave(object sender, EventArgs e)
            {
               

                BEN_NAME.BackColor = Color.White;

                // tab is raised by COUNTRY_PreviewKeyDown before focus moves. It lets a Leave
                // handler tell a Tab from a mouse click, and clearing it afterwards makes one key
                // press move focus once.
                if ((tab == true))
                {

                    // With the beneficiary account panel visible the next stop is
                    // Ben_ACCOUNT_NAME, otherwise BEN_ADDRESS. Only the BEN_ADDRESS branch clears
                    // tab here, so after the account branch the flag is still set.
                    if (panel_AccountBen.Visible)

                        Ben_ACCOUNT_NAME.Focus();
                    else
                    {
                        BEN_ADDRESS.Focus();
                    tab = false;
                }
            }
            }

        #endregion

        #region "Calls Events BEN_MOBILE"
            private void BEN_MOBILE_Enter(object sender, System.EventArgs e)
            {
                BEN_MOBILE.BackColor = Color.YellowGreen;
            }
            /// <summary>
            /// Looks up an earlier sender or beneficiary by the typed value and fills the form from
            /// the first row returned. It runs on the worker thread from
            /// Thread_Get_Data_Ben_Sender, so the request object is built, and every control is
            /// written, inside this.Invoke on the UI thread. Get_Name_h is the search text. PRMTYPE
            /// tells the service which field it came from and picks which side of the form is
            /// filled. Failures are swallowed, so a failed lookup leaves the fields untouched or,
            /// if it stops partway, partly filled.
            /// </summary>
            public void Get_Name_BenORSender(string Get_Name_h, string PRMTYPE)
            {
                // Starts null and is set only inside the invoked delegate. Invoke blocks until
                // that delegate has run, so input is ready when api_Process is called.
                object input = null;
                try
                {
                    //******** Invoke *********
                    MethodInvoker invoke__inputdata = new MethodInvoker(delegate
                    {
                        // Carries the search value and its type together with the user, branch and
                        // machine identifiers from Program and the current Windows user name.
                        input = new { 
                            user_id =Program.ID_User, 
                            AGENT_ID=Program.Branches_ID,
                            Get_Name_h, 
                            PRMTYPE=PRMTYPE,
                            PC_NAME=Program.PCNAME,
                            mac_address=Program.MAC_Address,
                            PC_USER_NAME=Program.Computer_Name,
                            PC_USER=Environment.UserName,
                            IP_ADDRESS=Program.IP_Address,
                            MOTH_KEY=Program.ID_MotherBoard,
                            MAC_CODE=Program.ID_MAC,
                            KEY_Number=Program.TELL_ID
                        };
                    });
                    this.Invoke(invoke__inputdata);

                    //***** End Invoke *****
                    try
                    {
                        Class2 oClass2 = new Class2();
                        // The service call happens on the worker thread, so a slow reply does not
                        // freeze the form while the user keeps typing.
                        string result = oClass2.api_Process("DeskBr_GetDataSendOrBen", input);

                        // An empty JSON array means no match and is skipped before parsing. An
                        // empty table after parsing is skipped as well, so neither case clears
                        // what the user already typed.
                        if (result != "[]")
                        {
                            // Json.NET turns a JSON array of objects into a DataTable whose
                            // columns are the object keys. A reply that is not such an array
                            // throws, and the surrounding catch swallows it.
                            DataTable resultS = JsonConvert.DeserializeObject<DataTable>(result);

                            if (resultS.Rows.Count > 0)
                            {
                                // Autofill Behavior for Enter data Sender
                                try
                                {
                                    // Only row 0 is used, even when several customers match. The
                                    // three sender PRMTYPE values fill the sender controls and the
                                    // three beneficiary values below fill the beneficiary side;
                                    // any other PRMTYPE fills nothing.
                                    if (PRMTYPE == "SENDER_MOBILE" || PRMTYPE == "SENDER_FIRST_NAME" || PRMTYPE == "SENDER_ID_NUMBER")
                                    {
                                        // Each optional column has its own try, so a missing or
                                        // unconvertible value skips just that field. The
                                        // SelectedValue lines and the account and delegate lines
                                        // have no try. If one of them throws, the rest of the
                                        // delegate is skipped, the exception comes back through
                                        // Invoke, and the catch around this branch swallows it.
                                        MethodInvoker invoke = delegate
                                        {
                                            

                                            try
                                            {
                                                SENDER_NAME.Text = resultS.Rows[0]["SENDER_FIRST_NAME"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                SENDER_MOBILE.Text = resultS.Rows[0]["SENDER_MOBILE"].ToString();
                                            }
                                            catch { }

                                            SENDER_SEX.SelectedValue = resultS.Rows[0]["SENDER_SEX_ID"];
                                            try
                                            {
                                                SENDER_DATE_OF_BIRTH.Text = resultS.Rows[0]["SENDER_BIRTH_DATE"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                TOWN.SelectedValue = resultS.Rows[0]["SENDER_TOWN_ID"];
                                            }
                                            catch { }
                                            try
                                            {
                                                SENDER_ADDRESS.Text = resultS.Rows[0]["SENDER_ADDRESS"].ToString();
                                            }
                                            catch { }

                                            SENDER_NATIONALITY.SelectedValue = resultS.Rows[0]["SENDER_NATIONALITY_ID"];
                                            SENDER_ID_TYPE.SelectedValue = resultS.Rows[0]["SENDER_ID_TYPE_ID"];
                                            try
                                            {
                                                SENDER_ID_NUMBER.Text = resultS.Rows[0]["SENDER_ID_NUMBER"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                RECID_ISSUE_DATE_P.Text = resultS.Rows[0]["PRESIDENT_IDENTITY"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                // ISSUE_PLACE from the reply goes into both
                                                // TEXT_til_project and ISSUE.
                                                TEXT_til_project.Text =resultS.Rows[0]["ISSUE_PLACE"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                ISSUE.Text =resultS.Rows[0]["ISSUE_PLACE"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                RECID_EXP_P.Text = resultS.Rows[0]["IDENTITY_EXP_DATE"].ToString();
                                            }
                                            catch { }

                                            SENDER_JOB.SelectedValue=resultS.Rows[0]["SENDER_JOB_ID"];
                                            SENDER_Source.SelectedValue=resultS.Rows[0]["SENDER_SOURCE_ID"];
                                            SENDER_STATUS.SelectedValue=resultS.Rows[0]["SENDER_STATUS_ID"];



                                            try
                                            {
                                                // SENDER_TYPE 2 checks radioSender_Mndop and any
                                                // other number checks radioSenderIndi. A missing
                                                // column, DBNull or non-numeric value throws here
                                                // and leaves both radios as they were.
                                                if (Convert.ToInt32(resultS.Rows[0]["SENDER_TYPE"]) == 2)
                                                    radioSender_Mndop.Checked = true;
                                                else
                                                    radioSenderIndi.Checked = true;
                                            }
                                            catch { }

                                            Sender_Account.Text =resultS.Rows[0]["Sender_Account"].ToString();
                                            SENDER_DELEGATE.Text =resultS.Rows[0]["SENDER_DELEGATE"].ToString();
                                            try
                                            {
                                                Sender_Permit_No.Text =resultS.Rows[0]["Sender_Permit_No"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                Sender_Permit_Date.Text =resultS.Rows[0]["Sender_Permit_Date"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                Sender_Commerial_No.Text =resultS.Rows[0]["Sender_Commerial_No"].ToString();
                                            }
                                            catch { }

                                        };
                                        this.Invoke(invoke);

                                    }
                                    // Autofill Behavior for Enter Ben data 
                                    else if (PRMTYPE == "BEN_MOBILE" || PRMTYPE == "BEN_FIRST_NAME" || PRMTYPE == "BEN_ID_NUMBER")
                                    {
                                        MethodInvoker invoke = delegate
                                        {
                                            BEN_SEX.SelectedValue =resultS.Rows[0]["BEN_SEX_ID"];
                                            // These two Convert.ToInt32 calls have no try of their
                                            // own. A DBNull nationality or ID type stops the
                                            // delegate here, before the birth date, address, phone
                                            // and account fields are filled.
                                            BEN_NATIONALITY = Convert.ToInt32(resultS.Rows[0]["BEN_NATIONALITY_ID"]);
                                            BEN_ID_TYPE = Convert.ToInt32(resultS.Rows[0]["BEN_ID_TYPE"]);
                                            try
                                            {
                                                BEN_DATE_OF_BIRTH.Text =resultS.Rows[0]["BEN_BIRTH_DATE"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                BEN_ID_NUMBER =resultS.Rows[0]["BEN_ID_NUMBER"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                BEN_RECID_ISSUE_DATE =resultS.Rows[0]["BEN_PRESIDENT_IDENTITY"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                BEN_EXP_DATE =resultS.Rows[0]["BEN_IDENTITY_EXP_DATE"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                BEN_ISSUE_PLACE =resultS.Rows[0]["BEN_ISSUE_PLACE"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                BEN_ADDRESS.Text =resultS.Rows[0]["BEN_ADDRESS"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                // BEN_TYPE 2 checks radiobemdop and any other number
                                                // checks radiobenInd. A value that does not convert
                                                // leaves both radios as they were.
                                                if (Convert.ToInt32(resultS.Rows[0]["BEN_TYPE"]) == 2)
                                                    radiobemdop.Checked = true;
                                                else
                                                    radiobenInd.Checked = true;
                                            }
                                            catch { }

                                            BEN_PHONE.Text =resultS.Rows[0]["BEN_PHONE"].ToString();
                                            BEN_Source.SelectedValue =resultS.Rows[0]["BEN_SOURCE_ID"];
                                            BEN_JOB.SelectedValue =resultS.Rows[0]["BEN_JOB_ID"];
                                            BEN_STATUS.SelectedValue =resultS.Rows[0]["BEN_Status_ID"];
                                            try
                                            {
                                                Ben_Permit_No.Text =resultS.Rows[0]["Ben_Permit_No"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                Ben_Permit_Date.Text =resultS.Rows[0]["Ben_Permit_Date"].ToString();
                                            }
                                            catch { }
                                            try
                                            {
                                                Ben_Commerial_No.Text = resultS.Rows[0]["Ben_Commerial_No"].ToString();
                                            }
                                            catch { }

                                            BEN_ACCOUNT.Text = resultS.Rows[0]["BEN_ACCOUNT"].ToString();
                                            Ben_ACCOUNT_NAME.Text = resultS.Rows[0]["BEN_ACC_NAME"].ToString();
                                        };
                                        this.Invoke(invoke);
                                    }
                                    //End // Autofill Behavior for Enter Ben data 
                                }
                                catch { }
                                //End// Autofill Behavior for Enter data Sender
                            }

                        }
                    }
                    catch { }
                }
                catch { }
            }

            //************* Thread ***********
            private void Thread_Get_Data_Ben_Sender()
            {
                // Each call starts a new thread, so the Leave handler returns at once.
                // IsBackground lets the process exit without waiting for a reply. Two quick Leaves
                // start two threads, and the one that finishes last writes the fields last.
                try
                {
                    // Callers set Get_Name_h and PRMTYPE before starting it. The thread gets its
                    // own copies, so a later Leave cannot change what it asks for or fills.
                    string name = Get_Name_h, type = PRMTYPE;
                    Thread Thread_Where = new Thread(() => Get_Name_BenORSender(name, type)) { IsBackground = true };
                    Thread_Where.Start();
                }
                catch { }
            }
            //******** End ******
            private void BEN_MOBILE_Leave(object sender, System.EventArgs e)
            {
                BEN_MOBILE.BackColor = Color.White;

                // The lookup runs only while button_Save is enabled. dGV_CellClick turns it off
                // when a saved record is shown, so viewing a record never refills it from the
                // service. An empty mobile box still starts a lookup, with an empty search value.
                if (button_Save.Enabled)
                {
                    Get_Name_h = BEN_MOBILE.Text.Trim();
                    PRMTYPE = "BEN_MOBILE";
                    Thread_Get_Data_Ben_Sender();
                }

                // A Tab out of BEN_MOBILE goes to BEN_NAME.
                if ((tab == true))
                {
                    BEN_NAME.Focus();
                    tab = false;
                }


            }

        #endregion

        #region "Calls Events BEN_ADDRESS"
            private void BEN_ADDRESS_Enter(object sender, System.EventArgs e)
            {
                BEN_ADDRESS.BackColor = Color.YellowGreen;
            }

            private void BEN_ADDRESS_Leave(object sender, System.EventArgs e)
            {
                BEN_ADDRESS.BackColor = Color.White;
                // Convert.ToString of a null SelectedValue gives an empty string, so with no
                // country chosen focus goes to button_show_Data_BenCard. Only the exact value
                // "967" sends it to GlobalCode.
                if ((tab == true))
                {
                    if (Convert.ToString(COUNTRY.SelectedValue) != "967")
                    {
                        button_show_Data_BenCard.Focus();
                    }
                    else
                    {
                        GlobalCode.Focus();
                       
                    }
                    tab = false;
                }
            }
        #endregion

        #region "Calls Events SENDER_NAME"

        /// <summary>
        /// Shared Enter handler for SENDER_NAME, SENDER_MOBILE, SENDER_DELEGATE, SENDER_ADDRESS and
        /// GlobalCode. sender is compared by reference to pick the control to tint, and any other
        /// sender is ignored.
        /// </summary>
        private void SENDER_NAME_Enter_1(object sender, EventArgs e)
        {
            if (sender == SENDER_NAME)
            {
                SENDER_NAME.BackColor = Color.YellowGreen;
            }
            else if (sender == SENDER_MOBILE)
            {
                SENDER_MOBILE.BackColor = Color.YellowGreen;
            }
            else if (sender == SENDER_DELEGATE)
            {
                SENDER_DELEGATE.BackColor = Color.YellowGreen;

            }
            else if (sender == SENDER_ADDRESS)
            {
                SENDER_ADDRESS.BackColor = Color.YellowGreen;

            }
            else if (sender == GlobalCode)
                GlobalCode.BackColor = Color.YellowGreen;
        }

        /// <summary>
        /// Shared Leave handler for the same controls plus button_show_Data_SendCard. Each branch
        /// resets its tint and, after a Tab, moves focus along the sender-side order. Everything
        /// sits in one try, so a failed Focus call is swallowed.
        /// </summary>
        private void SENDER_NAME_Leave(object sender, EventArgs e)
        {
            try
            {
                if (sender == SENDER_NAME)
                {

                    SENDER_NAME.BackColor = Color.White;
                    
                    if ((tab == true))
                    {
                        // With panel_Mndop visible the Tab goes through SENDER_DELEGATE, whose own
                        // branch then leads to SENDER_ADDRESS. Otherwise it goes straight to
                        // SENDER_ADDRESS.
                        if (panel_Mndop.Visible)

                            SENDER_DELEGATE.Focus();

                        else
                            SENDER_ADDRESS.Focus();
                        tab = false;
                    }
                }
                else if (sender == SENDER_MOBILE)
                {
                   

                    SENDER_MOBILE.BackColor = Color.White;
                    // Same rule as BEN_MOBILE_Leave: the lookup runs only while a new entry can be
                    // saved. PRMTYPE SENDER_MOBILE selects the sender branch of
                    // Get_Name_BenORSender.
                    if (button_Save.Enabled)
                    {
                        Get_Name_h = SENDER_MOBILE.Text.Trim();
                        PRMTYPE = "SENDER_MOBILE";
                        Thread_Get_Data_Ben_Sender();
                    }

                    // A Tab out of SENDER_MOBILE goes to SENDER_NAME.
                    if ((tab == true))
                {
                    SENDER_NAME.Focus();
                    tab = false;
                    }
                }
                else if (sender == SENDER_ADDRESS)
                {

                    SENDER_ADDRESS.BackColor = Color.White;

                    if ((tab == true))
                    {
                        // Same country rule on the sender side: any value other than "967" goes to
                        // the sender card button, and "967" goes to BEN_MOBILE. With no country
                        // chosen it goes to the sender card button.
                        if (Convert.ToString(COUNTRY.SelectedValue) != "967")
                        {
                            button_show_Data_SendCard.Focus();
                        }
                        else
                        {
                            BEN_MOBILE.Focus();
                        }
                        tab = false;
                    }
                }
                else if (sender == SENDER_DELEGATE)
                {
                    SENDER_DELEGATE.BackColor = Color.White;
                    if ((tab == true))
                    {
                        SENDER_ADDRESS.Focus();
                        tab = false;
                    }


                }
                else if (sender == GlobalCode)
                {
                    // A Tab out of GlobalCode goes to PURPOSE_ID. An Enter in GlobalCode is routed
                    // to BEN_MOBILE by GlobalCode_KeyDown.
                    GlobalCode.BackColor = Color.White;
                    if ((tab == true))
                    {
                        PURPOSE_ID.Focus();
                        tab = false;
                    }
                }

                else if (sender == button_show_Data_SendCard)
                {

                    // The send-card button gets no tint. It only forwards a Tab to PURPOSE_ID, the
                    // same stop GlobalCode leads to.
                    if ((tab == true))
                    {
                        PURPOSE_ID.Focus();
                        tab = false;
                    }
                }
            }
            catch { }

        }
     #endregion

        /// <summary>
        /// Enter, Return or Tab opens the currency list and moves there. Any other key copies the
        /// amount into TRANSACTION_AMOUNT and refreshes label_ORIGINATION_AMOUNT through
        /// Program.CONV_CHAR. KeyDown fires before the key reaches Text, so the values are one
        /// keystroke behind: typing 1, 2, 5 copies "12" when 5 is pressed.
        /// </summary>
        private void ORIGINATION_AMOUNT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {

                ORIGINATION_CURRENCY.DroppedDown = true;
                ORIGINATION_CURRENCY.Focus();
            }
            else
            {
                try
                {
                    // An empty amount leaves TRANSACTION_AMOUNT as it was and only clears the
                    // label.
                    if (ORIGINATION_AMOUNT.Text.Trim() != "")
                    {

                        TRANSACTION_AMOUNT.Text = ORIGINATION_AMOUNT.Text.Trim();

                    }


                    // double.Parse uses the current culture and throws on text such as "12a". The
                    // catch then leaves the label unchanged, after TRANSACTION_AMOUNT has already
                    // been copied.
                    if (ORIGINATION_AMOUNT.Text.Trim() == "")
                    {
                        label_ORIGINATION_AMOUNT.Text = "";
                    }
                    else
                    { label_ORIGINATION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(ORIGINATION_AMOUNT.Text.Trim()).ToString(), ORIGINATION_CURRENCY.Text.Trim(), ORIGINATION_CURRENCY.Text.Trim()); }




                }
                catch { }

            }

        }

        #region "Calls Events BEN_NAME_KeyDown"
            /// <summary>
            /// e.Handled = false leaves the key to normal processing; the jump to BEN_ADDRESS
            /// happens either way. Unlike BEN_NAME_Leave, this does not look at panel_AccountBen.
            /// </summary>
            private void BEN_NAME_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    e.Handled = false;
                    BEN_ADDRESS.Focus();
                }

            }


            /// <summary>
            /// Enter order on the beneficiary side: BEN_MOBILE goes to BEN_NAME and BEN_ADDRESS
            /// goes to SENDER_MOBILE. Tab is not checked in these two handlers.
            /// </summary>
            private void BEN_MOBILE_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    BEN_NAME.Focus();
                }
            }

            private void BEN_ADDRESS_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    SENDER_MOBILE.Focus();
                }
            }
        #endregion

        #region "Calls Events SENDE_NAME_KeyDown"
            /// <summary>
            /// On the sender side, Enter, Return and Tab all move on: SENDER_MOBILE to SENDER_NAME,
            /// SENDER_NAME to SENDER_ADDRESS, and SENDER_ADDRESS to PURPOSE_ID.
            /// </summary>
            private void SENDER_NAME_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    SENDER_ADDRESS.Focus();
                }

            }

            private void SENDER_MOBILE_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    SENDER_NAME.Focus();
                }
            }

            private void SENDER_ADDRESS_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {

                    // DroppedDown is set before Focus, so the purpose list is already open when it
                    // is reached.
                    PURPOSE_ID.DroppedDown = true;
                    PURPOSE_ID.Focus();
                    
                }
            }
        #endregion

        #region "Calls Events PURPOSE_ID_KeyDown"
            private void PURPOSE_ID_KeyDown(object sender, KeyEventArgs e)
            {
                // Enter, Return or Tab moves from PURPOSE_ID to PURPOSE_DESCRIPTION, where Enter
                // saves.
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    PURPOSE_DESCRIPTION.Focus();
                }
            }
        #endregion

        /// <summary>
        /// Runs on every activation, not only the first, so each return to this form goes through
        /// button_New_Click. Focus is set before that call, so the amount box stays active unless
        /// button_New_Click moves focus.
        /// </summary>
        private void Form_Send_Money_Activated(object sender, EventArgs e)
        {
            try
            {
                ORIGINATION_AMOUNT.Focus();
                button_New_Click(sender, e);
            }
            catch { }


        }

        #region "BEN_NAME_KeyPress"
            /// <summary>
            /// CH_Spac records whether the previous key was a space, and a second space in a row is
            /// swallowed: typing a, space, space, b gives "a b". The flag is shared with
            /// SENDER_NAME_KeyPress, so a space typed last in one box also blocks a first space in
            /// the other. Only typed keys pass through here; pasted text is not filtered.
            /// </summary>
            private void BEN_NAME_KeyPress(object sender, KeyPressEventArgs e)
            {
                try
                {
                    // allow double space just one
                    if ((e.KeyChar.ToString() == " ") && (CH_Spac == true))
                    {
                        e.Handled = true;
                    }
                    else if ((e.KeyChar.ToString() == " ") && (CH_Spac == false))
                    {
                        CH_Spac = true;
                        e.Handled = false;
                    }
                    else
                    {
                        CH_Spac = false;
                        e.Handled = false;
                    }

                }
                catch { }
            }
        #endregion

        #region "SENDER_NAME_KeyPress"
            /// <summary>
            /// Same single-space rule as BEN_NAME_KeyPress, working on the same CH_Spac flag.
            /// </summary>
            private void SENDER_NAME_KeyPress(object sender, KeyPressEventArgs e)
            {
                try
                {


                // allow double space just one
                if ((e.KeyChar.ToString() == " ") && (CH_Spac == true))
                {
                    e.Handled = true;

                }
                    else if ((e.KeyChar.ToString() == " ") && (CH_Spac == false))
                {
                    CH_Spac = true;
                    e.Handled = false;
                }
                else
                {
                    CH_Spac = false;
                        e.Handled = false;
                    }



                }
                catch { }
            }
        #endregion

        #region "dGV_CellClick"
            /// <summary>
            /// Loads the clicked saved transfer into the form for viewing. The delivery status
            /// decides whether the record can be approved, edited, removed or printed. The amount
            /// fields are written twice, the second time with their TextChanged handlers detached,
            /// so they end up holding the grid values.
            /// </summary>
            private void dGV_CellClick(object sender, DataGridViewCellEventArgs e)
            {
                try
                {
                    // RowIndex -1 is the header row. A click on a blank cell is ignored as well,
                    // so neither kind of click clears the form.
                    if (e.RowIndex == -1)
                        return;

                    if (dGV.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString().Trim() == "")
                        return;



                    try
                    {
                        // Clear_text and Locked_text(true,false) run before any field is written.
                        // A failure in them is swallowed and loading goes on.
                        Clear_text();
                        Locked_text(true,false);
                    }
                    catch { }
                    // Save off puts the form in viewing mode. It also stops the mobile lookups in
                    // the Leave handlers and blocks M_Save_Click.
                    button_Save.Enabled = false;
                    button_RoolBack.Enabled = false;

                    groupBox1.Enabled = false;
                    groupBox2.Enabled = false;
                    // REMIT_TYPE "1" checks radioButton_cash and any other value checks
                    // radioButton_account. A null cell throws here, and because this line has no
                    // try of its own, the outer catch ends the whole load.
                    if (dGV.Rows[e.RowIndex].Cells["REMIT_TYPE"].Value.ToString().Trim() == "1")
                    {
                        radioButton_cash.Checked = true;
                        radioButton_account.Checked = false;
                    }
                    else
                    {
                        radioButton_cash.Checked = false;
                        radioButton_account.Checked = true;
                    }

                    // DELIVER_VIA follows the same rule for the pop radio pair.
                    if (dGV.Rows[e.RowIndex].Cells["DELIVER_VIA"].Value.ToString().Trim() == "1")
                    {
                        radioButton_pop_cash.Checked = true;
                        radioButton_pop_account.Checked = false;
                    }
                    else
                    {
                        radioButton_pop_cash.Checked = false;
                        radioButton_pop_account.Checked = true;
                    }

                    try
                    {
                        // DeliverStatus gets the status text and Status its id. The button checks
                        // below read both.
                        DeliverStatus.Text = dGV.Rows[e.RowIndex].Cells["DELIVER_STATUS"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        Status.Text = dGV.Rows[e.RowIndex].Cells["DELIVER_STATUS_id"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        // Only a PENDING record whose DELIVER_STATUS_id is "0" can be approved,
                        // removed or edited, and Locked_text(false,true) reopens its fields. Any
                        // other status turns off all three and roll-back. The match is exact and
                        // case-sensitive, so "Pending" does not qualify.
                        if (DeliverStatus.Text == "PENDING" && Status.Text.Trim() == "0")
                        {

                            Locked_text(false,true);
                            button_ِApprov.Enabled = true;
                            button_Remove_Remit.Enabled = true;
                            button_RoolBack.Enabled = false;
                            button_Edit.Enabled = true;
                            // When Program.FTACCOUNT is 1, the account radios and both group boxes
                            // are enabled again for that editable record.
                            if (Program.FTACCOUNT== 1)
                            {
                                radioButton_account.Enabled = true;
                                radioButton_pop_account.Enabled = true; 
                                groupBox1.Enabled = true;
                                groupBox2.Enabled = true;
                            }
                                
                        }
                        else
                        {
                            button_ِApprov.Enabled = false;
                            button_Remove_Remit.Enabled = false;
                            button_RoolBack.Enabled = false;
                            button_Edit.Enabled = false;
                        }

                    }
                    catch { }



                    try
                    {
                        // Convert.ToString turns a null cell into an empty string. The
                        // .Value.ToString() calls below throw on a null cell instead, and their
                        // catch skips that field.
                        REMIT_CODE.Text = Convert.ToString(dGV.Rows[e.RowIndex].Cells["REMIT_CODE"].Value);
                    }
                    catch { }

                    try
                    {
                        REMIT_DATE.Text = Convert.ToString(dGV.Rows[e.RowIndex].Cells["REMIT_DATE"].Value);

                    }
                    catch { }
                    try
                    {
                        OUTCOM_SEQ.Text = Convert.ToString(dGV.Rows[e.RowIndex].Cells["OUTCOM_SEQ"].Value);

                    }
                    catch { }
                    try
                    {
                        REMIT_SEQ.Text = Convert.ToString(dGV.Rows[e.RowIndex].Cells["REMIT_SEQ"].Value);

                    }
                    catch { }

                    try
                    {
                        ORIGINATION_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["ORIGINATION_AMOUNT"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        ORIGINATION_CURRENCY.Text = dGV.Rows[e.RowIndex].Cells["ORIGINATION_CURRENCY"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        TRANSACTION_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["TRANSACTION_AMOUNT"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        DESTINATION_CURRENCY.Text = dGV.Rows[e.RowIndex].Cells["DESTINATION_CURRENCY"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        TRANS_BASE_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["TRANS_BASE_AMOUNT"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        EXCHANGE_RATE.Text = dGV.Rows[e.RowIndex].Cells["EXCHANGE_RATE"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        SENDER_NAME.Text = dGV.Rows[e.RowIndex].Cells["SENDER_FIRST_NAME"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        SENDER_MOBILE.Text = dGV.Rows[e.RowIndex].Cells["SENDER_MOBILE"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        BEN_NAME.Text = dGV.Rows[e.RowIndex].Cells["BEN_FIRST_NAME"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        BEN_MOBILE.Text = dGV.Rows[e.RowIndex].Cells["BEN_MOBILE"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        COUNTRY.Text = dGV.Rows[e.RowIndex].Cells["TO_COUNTRY"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        RegionId.Text = dGV.Rows[e.RowIndex].Cells["Region_Name"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        PURPOSE_ID.Text = dGV.Rows[e.RowIndex].Cells["PURPOSE_ID"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        PURPOSE_DESCRIPTION.Text = dGV.Rows[e.RowIndex].Cells["PURPOSE_DESC"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        SEND_NOTE.Text = dGV.Rows[e.RowIndex].Cells["SEND_NOTE"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        GlobalCode.Text = dGV.Rows[e.RowIndex].Cells["GlobalCode"].Value.ToString();
                    }
                    catch { }


                    try
                    {
                        SENDER_ACCOUNT.Text = dGV.Rows[e.RowIndex].Cells["SENDER_ACCOUNT"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        SENDER_DELEGATE.Text = dGV.Rows[e.RowIndex].Cells["SENDER_DELEGATE"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        BEN_ACCOUNT.Text = dGV.Rows[e.RowIndex].Cells["BEN_ACCOUNT"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        Ben_ACCOUNT_NAME.Text = dGV.Rows[e.RowIndex].Cells["BEN_ACC_NAME"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        // A stored "_", "-" or "0" in the sender account, delegate, beneficiary
                        // account and account-name cells is shown as an empty box. Any other value
                        // is kept as it is.
                        if (SENDER_ACCOUNT.Text.Trim() == "_" || SENDER_ACCOUNT.Text.Trim() == "-" || SENDER_ACCOUNT.Text.Trim() == "0") { SENDER_ACCOUNT.Text = ""; }
                    }
                    catch { }

                    try
                    {
                        if (SENDER_DELEGATE.Text.Trim() == "_" || SENDER_DELEGATE.Text.Trim() == "-" || SENDER_DELEGATE.Text.Trim() == "0") { SENDER_DELEGATE.Text = ""; }
                    }
                    catch { }




                    try
                    {
                        if (BEN_ACCOUNT.Text.Trim() == "_" || BEN_ACCOUNT.Text.Trim() == "-" || BEN_ACCOUNT.Text.Trim() == "0") { BEN_ACCOUNT.Text = ""; }
                    }
                    catch { }

                    try
                    {
                        if (Ben_ACCOUNT_NAME.Text.Trim() == "_" || Ben_ACCOUNT_NAME.Text.Trim() == "-" || Ben_ACCOUNT_NAME.Text.Trim() == "0") { Ben_ACCOUNT_NAME.Text = ""; }
                    }
                    catch { }

                    try
                    {
                        // Print is allowed only when Status is "1" and DELIVER_STATUS is PENDING,
                        // paid or CANCEL. The comparison is exact, and PENDING is compared without
                        // trimming while the other two are trimmed.
                        if ((DeliverStatus.Text == "PENDING" || DeliverStatus.Text.Trim() == "paid" || DeliverStatus.Text.Trim() == "CANCEL") && Status.Text.Trim() == "1")
                        {
                            button_Print.Enabled = true;
                        }
                        else
                        {
                            button_Print.Enabled = false;
                        }
                    }
                    catch { }

                    try
                    {
                        // The amount TextChanged handlers are called directly, once the names,
                        // currencies and other fields of the row are in place.
                        ORIGINATION_AMOUNT_TextChanged(sender, e);
                    }
                    catch { }
                    try
                    {
                        TRANSACTION_AMOUNT_TextChanged(sender,e);
                    }
                    catch { }


                    try
                    {
                        FEE_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["Fee_Amount"].Value.ToString();
                    }
                    catch { }


                    try
                    {
                        // FEE_CUR_CODE_SelectedIndexChanged is detached while the fee currency is
                        // set from the row, so loading the code does not run it, and is reattached
                        // right after. A new EventHandler for the same method compares equal, so
                        // -= removes the one attached.
                        FEE_CUR_CODE.SelectedIndexChanged -= new System.EventHandler(FEE_CUR_CODE_SelectedIndexChanged);
                       
                    }
                    catch { }
                    try
                    {
                        FEE_CUR_CODE.Text = dGV.Rows[e.RowIndex].Cells["FEE_CUR_CODE"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        FEE_CUR_CODE.SelectedIndexChanged += new System.EventHandler(FEE_CUR_CODE_SelectedIndexChanged);
                    }
                    catch { }

                    try
                    {
                        // TRANS_BASE_AMOUNT and EXCHANGE_RATE are written again after the handler
                        // calls above, so the stored values are what remain.
                        TRANS_BASE_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["TRANS_BASE_AMOUNT"].Value.ToString();
                    }
                    catch { }
                    try
                    {
                        EXCHANGE_RATE.Text = dGV.Rows[e.RowIndex].Cells["EXCHANGE_RATE"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        Sum_Total_AMOUNT();
                    }
                    catch { }


                    try
                    {
                        // Both amount TextChanged handlers are detached before the amounts are
                        // rewritten from the row. The final values and their CONV_CHAR labels then
                        // come straight from the grid, and setting them starts no recalculation.
                        ORIGINATION_AMOUNT.TextChanged -= new System.EventHandler(ORIGINATION_AMOUNT_TextChanged);
                    }
                    catch { }

                    try
                    {
                        TRANSACTION_AMOUNT.TextChanged -= new System.EventHandler(TRANSACTION_AMOUNT_TextChanged);

                    }
                    catch { }
                    try
                    {
                        ORIGINATION_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["ORIGINATION_AMOUNT"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        TRANSACTION_AMOUNT.Text = dGV.Rows[e.RowIndex].Cells["TRANSACTION_AMOUNT"].Value.ToString();
                    }
                    catch { }

                    try
                    {
                        // Each label is built from its own amount and currency: the origination
                        // pair for the first, the transaction amount with DESTINATION_CURRENCY for
                        // the second. An amount that does not parse leaves its label as it was.
                        label_ORIGINATION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(ORIGINATION_AMOUNT.Text.Trim()).ToString(), ORIGINATION_CURRENCY.Text.Trim(), ORIGINATION_CURRENCY.Text.Trim());
                    }
                    catch { }
                    try
                    {
                        label_TRANSACTION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(TRANSACTION_AMOUNT.Text.Trim()).ToString(), DESTINATION_CURRENCY.Text.Trim(), DESTINATION_CURRENCY.Text.Trim());
                    }
                    catch { }
                    try
                    {
                        // The totals are summed once more on the final amounts before the handlers
                        // are reattached.
                        Sum_Total_AMOUNT();
                    }
                    catch { }


                    try
                    {
                        // Each detach above is matched by one reattach here, so typing in the
                        // amount boxes recalculates again with each handler attached once.
                        ORIGINATION_AMOUNT.TextChanged += new System.EventHandler(ORIGINATION_AMOUNT_TextChanged);
                    }
                    catch { }

                    try
                    {
                        TRANSACTION_AMOUNT.TextChanged += new System.EventHandler(TRANSACTION_AMOUNT_TextChanged);

                    }
                    catch { }

                    // Repaints before focus returns to the grid, so the arrow keys keep moving
                    // through records.
                    this.Refresh();
                    dGV.Focus();
                }catch { }

            }
        #endregion

        private void AgentCommission_Leave(object sender, EventArgs e)
        {
            try
            {
                // Totals are recomputed on every Leave, by mouse or by Tab. Only a Tab moves focus
                // on to GlobalCode.
                Sum_Total_AMOUNT();

                if ((tab == true))
                {
                    GlobalCode.Focus();
                    tab = false;
                }
            }
            catch
            {
            }
        }

        #region "textBox_Search_TextChanged"
            /// <summary>
            /// Filters the grid's DataTable view on each keystroke. The + chain joins the listed
            /// columns into one string and tests it with LIKE '%text%'. A row stays if the text
            /// appears anywhere in that joined string, or in PC_NAME, PC_USER_NAME or REMIT_SEQ.
            /// </summary>
            private void textBox_Search_TextChanged(object sender, EventArgs e)
            {
                try
                {
                    // The typed text is escaped before it goes inside the quoted LIKE pattern, so
                    // a quote or wildcard in it is matched as a plain character instead of
                    // breaking or widening the filter.
                    string search = Escape_Filter_Like(textBox_Search.Text.Trim());
                    (dGV.DataSource as DataTable).DefaultView.RowFilter = "  SEND_NOTE + REMIT_CODE + REMIT_DATE + ORIGINATION_AMOUNT + TRANSACTION_AMOUNT + DESTINATION_CURRENCY  + SENDER_FIRST_NAME + SENDER_MOBILE + BEN_FIRST_NAME + BEN_MOBILE"
                   + "  + GlobalCode + TO_COUNTRY + Region_Name + DELIVER_STATUS + SEND_NOTE + BRANCH_A_NAME_Send + user_id + SERVICE_A_NAME  like '%" + search
                 + "%'  or  PC_NAME like '%" + search
                       + "%'  or PC_USER_NAME  like '%" + search
                       + "%'  or  REMIT_SEQ  like   '%" + search + "%'  ";
                    dGV.Refresh();
                    // When the filter leaves no rows and the box is not empty, the grid is rebound
                    // to dt_view. If DataSource is not a DataTable, the as cast yields null, the
                    // catch swallows the error and the grid stays as it was.
                    if (dGV.RowCount <= 0 && textBox_Search.Text.Trim() != String.Empty)
                    {



                        dGV.DataSource = dt_view;
                    }

                 



                }
                catch { }
            }

            /// <summary>
            /// Escapes text for a DataView LIKE pattern. The wildcards * and % and the brackets [
            /// and ] are each wrapped in brackets, and a single quote is doubled so the pattern
            /// stays inside its string literal. For example, 50%'x becomes 50[%]''x. Other
            /// characters pass through unchanged, and empty input gives an empty string.
            /// </summary>
            private static string Escape_Filter_Like(string value)
            {
                StringBuilder sb = new StringBuilder();
                foreach (char c in value)
                {
                    if (c == '[' || c == ']' || c == '*' || c == '%')
                        sb.Append('[').Append(c).Append(']');
                    else if (c == '\'')
                        sb.Append("''");
                    else
                        sb.Append(c);
                }
                return sb.ToString();
            }

        #endregion


        #region "REMIT_DATE_Find_KeyDown"
            private void REMIT_DATE_Find_KeyDown(object sender, KeyEventArgs e)
            {
                // Enter in REMIT_DATE_Find runs button_Update_Click, passing on this key event as
                // its arguments.
                if (e.KeyCode == Keys.Enter)
                {
                    button_Update_Click(sender, e);
                }
            }
        #endregion

        #region "M_Save_Click"
            private void M_Save_Click(object sender, EventArgs e)
            {
                // The menu forwards to button_Save_Click only while the button itself is enabled,
                // so it cannot save a record that dGV_CellClick loaded for viewing.
                if (button_Save.Enabled)
                {
                    button_Save_Click(sender, e);
                }
            }
        #endregion

        #region "REMIT_CODE_KeyPress"
            private void REMIT_CODE_KeyPress(object sender, KeyPressEventArgs e)
            {
                
                // Spaces typed into REMIT_CODE are dropped. Pasted text does not go through
                // KeyPress.
                if (e.KeyChar.ToString() == " ") { e.Handled = true; }
            }
        #endregion


        #region "dGV_DoubleClick"
            /// <summary>
            /// Turns the loaded record into the start of a new transfer. The fields stay filled but
            /// are unlocked, Save is turned on, the old remittance's identifiers are cleared and a
            /// new REQUEST_CODE is made. With Save on, leaving a mobile box runs the lookups again.
            /// </summary>
            private void dGV_DoubleClick(object sender, EventArgs e)
            {
                try
                {
                    Random num_Ran = new Random();
                    // Next's upper bound is exclusive, so the number lies between 10000 and
                    // 99999999 and has five to eight digits. With an agent code of AB and 123456
                    // drawn, REQUEST_CODE is AB123456.
                    int num_REQC = num_Ran.Next(10000, 100000000);

                    REQUEST_CODE = Program.AgntCode + Convert.ToString(num_REQC);

                    Locked_text(false,true);
                    button_Save.Enabled = true;
                    button_Print.Enabled = false;
                    button_RoolBack.Enabled = false;
                    button_ِApprov.Enabled = false;
                    button_Remove_Remit.Enabled = false;
                    button_New.Enabled = true;
                    // REMIT_CODE, REMIT_DATE, REMIT_SEQ, DeliverStatus and PURPOSE_DESCRIPTION are
                    // cleared, so the new entry does not carry the old record's code, date,
                    // sequence or status. Amounts and names stay.
                    REMIT_CODE.Text = "";
                    REMIT_DATE.Text = "";
                    REMIT_SEQ.Text = "";
                    DeliverStatus.Text = "";
                    PURPOSE_DESCRIPTION.Text = "";


                  
                    groupBox1.Enabled = true;
                    groupBox2.Enabled = true;
                }
                catch { }
            }

        #endregion

        
            private void button_Save_Enter(object sender, EventArgs e)
            {
                // When focus reaches Save with an empty fee or a fee of exactly "0",
                // ORIGINATION_AMOUNT_Leave runs again to get the fee first. Text such as "0.00"
                // does not count and is left as it is. Refresh repaints before the click.
                if (FEE_AMOUNT.Text.Trim() == string.Empty || FEE_AMOUNT.Text == "0")
                {
                    ORIGINATION_AMOUNT_Leave(sender, e);
                    this.Refresh();
                }
            }

        #region "AgentCommission_KeyDown"
            private void AgentCommission_KeyDown(object sender, KeyEventArgs e)
            {
                // Enter moves from AgentCommission to GlobalCode, the same stop as a Tab. The
                // totals are recomputed by AgentCommission_Leave as focus leaves.
                if (e.KeyCode == Keys.Enter)
                {
                    GlobalCode.Focus();
                }
            }
        #endregion

        #region "GlobalCode_KeyDown"
            private void GlobalCode_KeyDown(object sender, KeyEventArgs e)
            {
                // Enter in GlobalCode goes to BEN_MOBILE, while a Tab out of it goes to PURPOSE_ID
                // in SENDER_NAME_Leave.
                if (e.KeyCode == Keys.Enter)
                {
                    BEN_MOBILE.Focus();
                }
            }
        #endregion

        #region "PURPOSE_DESCRIPTION_KeyDown"
            private void PURPOSE_DESCRIPTION_KeyDown(object sender, KeyEventArgs e)
            {
                // Enter in the description saves straight away, while saving is enabled.
                if (e.KeyCode == Keys.Enter && button_Save.Enabled)
                {
                    button_Save_Click(sender, e);
                }
            }
        #endregion

        #region "COUNTRY_KeyDown"
            private void COUNTRY_KeyDown(object sender, KeyEventArgs e)
            {
                // Enter moves to RegionId only once its list has a data source; otherwise focus
                // stays on COUNTRY.
                if (e.KeyCode == Keys.Enter && RegionId.DataSource!=null)
                {
                    RegionId.Focus();

                }
            }
        #endregion

        #region "RegionId_KeyDown"
            private void RegionId_KeyDown(object sender, KeyEventArgs e)
            {
                // With a ToAgent list bound, Enter moves there; without one, it skips straight to
                // ORIGINATION_AMOUNT.
                if (e.KeyCode == Keys.Enter && ToAgent.DataSource != null)
                {
                    ToAgent.Focus();

                }else if (e.KeyCode == Keys.Enter && ToAgent.DataSource ==null)
                {
                    ORIGINATION_AMOUNT.Focus();
                }
            }
        #endregion

        #region "ToAgent_KeyDown"
            private void ToAgent_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter in ToAgent goes to the amount. Its Leave handler below fetches the fee
                    // on the way.
                    ORIGINATION_AMOUNT.Focus();

                }
            }
        #endregion

        #region "ToAgent_Leave"
            private void ToAgent_Leave(object sender, EventArgs e)
            {
                // get_FEE_AMOUNT runs before Sum_Total_AMOUNT, so the sum is taken after the fee
                // for the chosen agent has been fetched. This happens on every Leave, not only on
                // Tab.
                get_FEE_AMOUNT();
                Sum_Total_AMOUNT();
                if ((tab == true))
                {
                    ORIGINATION_AMOUNT.Focus();
                    tab = false;
                }
            }
        #endregion  

        #region "COUNTRY_PreviewKeyDown"
            private void COUNTRY_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) //زر التبويب
            {
                // Sets the shared tab flag when Tab is pressed. PreviewKeyDown fires before focus
                // moves, so the Leave handler of the control being left sees tab set and picks the
                // next control.
                if (e.KeyCode == Keys.Tab)
                    tab = true;
            }
        #endregion

        #region "ORIGINATION_CURRENCY_SelectedIndexChanged"
            private void ORIGINATION_CURRENCY_SelectedIndexChanged(object sender, EventArgs e)
            {
                try
                {

                    // The words label is refreshed for the new currency. An empty amount clears
                    // it, and an unparsable one leaves it unchanged.
                    if (ORIGINATION_AMOUNT.Text.Trim() == "")
                    {
                        label_ORIGINATION_AMOUNT.Text = "";
                    }
                    else
                    { label_ORIGINATION_AMOUNT.Text = Program.CONV_CHAR(double.Parse(ORIGINATION_AMOUNT.Text.Trim()).ToString(), ORIGINATION_CURRENCY.Text.Trim(), ORIGINATION_CURRENCY.Text.Trim()); }
                }
                catch { }

                try
                {
                    // The totals are recomputed, then DESTINATION_CURRENCY is set to the same code
                    // as the origination currency. This try runs even when the label step failed.
                    Sum_Total_AMOUNT();
                    DESTINATION_CURRENCY.Text = ORIGINATION_CURRENCY.Text.Trim();

                }
                catch { }
            }
        #endregion

        #region "button_show_Data_BenCard_Click"

            /// <summary>
            /// Opens Form_Data_card for the beneficiary's ID details, prefilled from the BEN_
            /// fields that Get_Name_BenORSender or an earlier OK filled. Data_card_Type is set to
            /// "Ben" before the dialog is created. OK copies every value back; any other result
            /// leaves the fields unchanged.
            /// </summary>
            private void button_show_Data_BenCard_Click(object sender, EventArgs e)
            {
                try
                {     

                Data_card_Type = "Ben";
                Form_Data_card Data_frm = new Form_Data_card();

                    try
                    {
                        // Each prefill has its own try. A null field makes ToString throw, which
                        // skips just that value, and empty strings are not copied, so the dialog
                        // keeps its own value for those.
                        if (BEN_ID_TYPE.ToString().Trim() != "")
                        {
                            Data_frm.ID_TYPE.SelectedValue = Convert.ToInt32(BEN_ID_TYPE);
                        }
                    }
                    catch { }
                    try
                    {
                        if (BEN_ID_NUMBER.ToString().Trim() != "")
                        {
                            Data_frm.ID_NUMBER.Text = BEN_ID_NUMBER;
                        }

                    }
                    catch { }
                    try
                    {
                        if (BEN_RECID_ISSUE_DATE.ToString().Trim() != "")
                        {
                            Data_frm.RECID_ISSUE_DATE.Text = BEN_RECID_ISSUE_DATE;
                        }

                    }
                    catch { }
                    try
                    {
                        if (BEN_EXP_DATE.ToString().Trim() != "")
                        {
                            Data_frm.EXP_DATE.Text = BEN_EXP_DATE;
                        }

                    }
                    catch { }
                    try
                    {
                        if (BEN_ISSUE_PLACE.ToString().Trim() != "")
                        {
                            Data_frm.ISSUE_PLACE.Text = BEN_ISSUE_PLACE;
                        }

                    }
                    catch { }
                    try
                    {
                        // Nationality is set without an emptiness check. A value that does not
                        // convert or is not in the list is skipped by the catch.
                        Data_frm.NATIONALITY.SelectedValue = Convert.ToInt32(BEN_NATIONALITY);
                    }
                    catch { }


                    if (Data_frm.ShowDialog() == DialogResult.OK)
                    {
                        // Convert.ToInt32 of a null SelectedValue returns 0, so with no ID type or
                        // nationality chosen the field becomes 0. The dates are kept untrimmed,
                        // while the ID number and issue place are trimmed.
                        BEN_ID_TYPE = Convert.ToInt32(Data_frm.ID_TYPE.SelectedValue);
                        BEN_ID_NUMBER = Data_frm.ID_NUMBER.Text.Trim();
                        BEN_RECID_ISSUE_DATE = Data_frm.RECID_ISSUE_DATE.Text;
                        BEN_EXP_DATE = Data_frm.EXP_DATE.Text;
                       BEN_ISSUE_PLACE = Data_frm.ISSUE_PLACE.Text.Trim();
                        BEN_NATIONALITY = Convert.ToInt32(Data_frm.NATIONALITY.SelectedValue);
                    }
                }
                catch { }

            }
        #endregion


    }
}
