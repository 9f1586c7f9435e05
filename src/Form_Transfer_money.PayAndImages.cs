/*
 * Handles the beneficiary and approval side of a money-transfer form: looking up beneficiaries,
 * moving focus between beneficiary fields, approving or rolling back a remittance, and loading two
 * card images. When the ID number or mobile field is left, or Enter is pressed in the mobile
 * field, the search value and its type go into the shared fields Get_Name_h and PRMTYPE.
 * Thread_Get_Data_Ben_Sender then starts a background thread that calls the
 * DeskBr_GetDataSendOrBen API and binds the rows to dataGridView1, comboBox1 and data_Ben on the
 * UI thread. Picking a name in comboBox1 fills only the empty fields from data_Ben. Approval and
 * rollback send the same DeskBr_APPROV_REMIT request with different action codes, and update the
 * status fields when the reply has status 1.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using System.Resources;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Threading;
using System.Drawing.Imaging;
using WIA;

namespace FendaTec
{
    public partial class Form_Transfer_money : Form
    {
        /// <summary>
        /// One Leave handler shared by several beneficiary controls, told apart by sender. The
        /// lookup runs before any focus change, so leaving ID number or mobile always starts a
        /// search. If the shared tab flag is set, focus moves one step along the chain BEN_ID_TYPE,
        /// BEN_ID_NUMBER, RECID_ISSUE_DATE, BEN_EXP_DATE, BEN_ISSUE_PLACE, BEN_ADDRESS,
        /// BEN_MOBILE2, PURPOSE_DESCRIPTION, button_Save.
        /// </summary>
        private void BEN_ID_TYPE_Leave(object sender, EventArgs e)
        {
            try
            {

                if (sender == BEN_ID_NUMBER)
                {
                    // Get_Name_h and PRMTYPE are read by the background lookup thread, so both
                    // must be set before Thread_Get_Data_Ben_Sender starts it.
                    Get_Name_h = BEN_ID_NUMBER.Text.Trim();
                    PRMTYPE = "BEN_ID_NUMBER";



                    Thread_Get_Data_Ben_Sender();



                }

                if (sender == BEN_MOBILE2)
                {
                    Get_Name_h = BEN_MOBILE2.Text.Trim();
                    // "BEN_MOBILE" is one of the PRMTYPE values for which Get_Name_BenORSender
                    // copies a single matching row into the fields.
                    PRMTYPE = "BEN_MOBILE";

                    Thread_Get_Data_Ben_Sender();

                }



                // Each step clears tab, so the later checks in this same call cannot also fire.
                // For example, leaving BEN_ID_NUMBER with tab set moves focus only to
                // RECID_ISSUE_DATE, not further down the chain.
                if (tab == true && sender == BEN_ID_TYPE)
                {
                    BEN_ID_NUMBER.Focus();
                    tab = false;
                }



                if (tab == true && sender == BEN_ID_NUMBER)
                {
                    RECID_ISSUE_DATE.Focus();
                    tab = false;
                }

                if (tab == true && sender == RECID_ISSUE_DATE)
                {
                    BEN_EXP_DATE.Focus();
                    tab = false;
                }
                if (tab == true && sender == BEN_EXP_DATE)
                {
                    BEN_ISSUE_PLACE.Focus();
                    tab = false;
                }


                if (tab == true && sender == BEN_ISSUE_PLACE)
                {
                    BEN_ADDRESS.Focus();
                    tab = false;
                }

                if (tab == true && sender == BEN_ADDRESS)
                {
                    BEN_MOBILE2.Focus();
                    tab = false;
                }

                if (tab == true && sender == BEN_MOBILE2)
                {
                    PURPOSE_DESCRIPTION.Focus();
                    tab = false;
                }

                // Last link of the chain: leaving the purpose field sends focus to the save
                // button.
                if (tab == true && sender == PURPOSE_DESCRIPTION)
                {
                    button_Save.Focus();
                    tab = false;
                }
            }
            catch
            {

            }



        }
        private void button_show_Click(object sender, EventArgs e)
        {

        }

        private void label22_Click(object sender, EventArgs e)
        {

        }

        private void check_All_User_CheckedChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// fromForm is set before ShowDialog so the report form can read which caller opened it.
        /// The dialog is modal and blocks this form until it closes.
        /// </summary>
        private void button_Reports_Click(object sender, EventArgs e)
        {
            Form_Report_Remit_Transfer_User Form_Report_Exchange = new Form_Report_Remit_Transfer_User();
            Form_Report_Exchange.fromForm = 2;
            Form_Report_Exchange.ShowDialog();


        }

        /// <summary>
        /// Opens the remittance search dialog. Only on OK does it copy the chosen code and
        /// beneficiary name back, then re-run the normal find as if the user had clicked it.
        /// </summary>
        private void button_search_Name_Click(object sender, EventArgs e)
        {
            try
            {
                Form_Search_Transfer_Money Form_Search_1_ = new Form_Search_Transfer_Money();

                if (Form_Search_1_.ShowDialog() == DialogResult.OK)
                {

                    // The service selector is set to 1 before the find runs, so the lookup works
                    // under that service value.
                    Srvc.SelectedValue = 1;


                    REMIT_CODE.Text = Form_Search_1_.R_REMIT_CODE.Trim();




                    REC_NAME.Text = Form_Search_1_.Ben_NAM;

                    // Reuses the find button's handler with the same sender and args instead of
                    // repeating its logic.
                    button_Find_Remiting_Click(sender, e);





                }


            }
            catch
            {

            }

        }
        /// <summary>
        /// Approves the remittance in REMIT_CODE. Users with none of the three approval privileges
        /// get a message and nothing is sent. An empty code returns silently. On status 1 the form
        /// shows the delivery and status fields, prints the receipt when the remittance is paid,
        /// and then runs the update and new handlers. Any other status runs the update handler and
        /// shows the server's result text.
        /// </summary>
        private void button_ِApplay_Click(object sender, EventArgs e)
        {




            // Access needs at least one of the three privilege flags to be non-zero. With all
            // three at 0 the request is never sent.
            if (Program.REMITRECIVAPRV == 0 && Program.PAIDFRACC_Aprv_Prv == 0 && Program.REMITRECIV_Aprv_Prv == 0)
            {
                string status10 = "Empty_Filed";
                string str10 = "ليس لديك صلاحية لتحقيق الحوالة";


                CLS_MessagBox.Messag_Data_Resualt_iformatin(status10, str10);
            }
            else
            {


                if (REMIT_CODE.Text.Trim() == "")
                {
                    return;

                }


                // The positional arguments are branch, user and code, then action 2 and 1, then
                // machine identity values. Rollback builds the same request with 5 in the action
                // slot.
                object input_Remit = new ApproveRemitRequest<string, string, string, int, int, string, string, string, string, string, string, string, string>(Program.Branches_ID, Program.ID_User.ToString().Trim(), REMIT_CODE.Text.Trim(), 2, 1, Program.PCNAME, Program.MAC_Address, Program.Computer_Name, Environment.UserName, Program.IP_Address, Program.ID_MotherBoard, Program.ID_MAC, Program.TELL_ID);
                Class2 cl = new Class2();
                resultData = cl.api_Process("DeskBr_APPROV_REMIT", input_Remit);
                try
                {

                    // A reply of "[]" counts as no result and changes nothing. A reply that cannot
                    // be deserialized throws into the outer catch, which also does nothing.
                    if (resultData != "[]")
                    {
                        Rootobject_APPROVE data = Newtonsoft.Json.JsonConvert.DeserializeObject<Rootobject_APPROVE>(resultData);

                        if (data.status == 1)
                        {
                            DELIVER_DATE1.Text = data.P_DELIVER_DATE;
                            Label_Status.Text = data.P_STATUS_DESC;
                            DeliverStatus.Text = data.P_DELIVER_STATUS;
                            Status.Text = data.P_status + "";
                            REMIT_SEQ.Text = data.P_REMIT_SEQ;

                            button_ِApplay.Enabled = false;
                            CLS_MessagBox.Messag_Data_Resualt_iformatin("info", data.result + "");
                            // Status.Text was filled from P_status just above. The receipt prints
                            // only when the delivery status is exactly "paid" and the status is 1.
                            if (DeliverStatus.Text == "paid" && Status.Text.Trim() == "1")
                            {
                                Print_Sanad("1");
                                button_Print.Enabled = false;

                            }


                            // The update handler runs on success only for users whose query
                            // privilege is 1. On failure it runs unconditionally.
                            if (Program.REMITRECIVAPRV_Qry_Prv == 1)
                            {
                                button_Update_Click(sender, e);
                            }


                            // Kept in its own try so an exception in button_New_Click cannot skip
                            // resetting Srvc to 1 afterwards.
                            try
                            {
                                button_New_Click(sender, e);
                            }
                            catch
                            {

                            }
                            Srvc.SelectedValue = 1;
                        }
                        else
                        {

                            button_Update_Click(sender, e);
                            try
                            {
                                // The reply is parsed again as a JObject only to read its "result"
                                // token. A reply that isn't an object just shows no message.
                                MessageBox.Show(((JObject)JObject.Parse(resultData)).SelectToken("result") + "");
                            }
                            catch
                            {

                            }
                        }

                    }
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Rolls back the remittance using the approval request with action code 5. There is no
        /// privilege check here, REMIT_SEQ is not updated, and a reply without status 1 shows
        /// nothing. On success both Apply and RoolBack are disabled, then the form is reset through
        /// button_New_Click.
        /// </summary>
        private void button_RoolBack_Click(object sender, EventArgs e)
        {

            if (REMIT_CODE.Text.Trim() == "")
            {
                return;

            }


            object input_Remit = new ApproveRemitRequest<string, string, string, int, int, string, string, string, string, string, string, string, string>(Program.Branches_ID, Program.ID_User.ToString().Trim(), REMIT_CODE.Text.Trim(), 5, 1, Program.PCNAME, Program.MAC_Address, Program.Computer_Name, Environment.UserName, Program.IP_Address, Program.ID_MotherBoard, Program.ID_MAC, Program.TELL_ID);
            Class2 cl = new Class2();
            resultData = cl.api_Process("DeskBr_APPROV_REMIT", input_Remit);
            try
            {

                if (resultData != "[]")
                {
                    Rootobject_APPROVE data = Newtonsoft.Json.JsonConvert.DeserializeObject<Rootobject_APPROVE>(resultData);

                    if (data.status == 1)
                    {
                        DELIVER_DATE1.Text = data.P_DELIVER_DATE;
                        Label_Status.Text = data.P_STATUS_DESC;
                        DeliverStatus.Text = data.P_DELIVER_STATUS;
                        Status.Text = data.P_status + "";



                        button_ِApplay.Enabled = false;
                        button_RoolBack.Enabled = false;
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info", data.result + "");

                        try
                        {
                            try
                            {
                                button_New_Click(sender, e);
                            }
                            catch
                            {

                            }
                        }
                        catch
                        {

                        }
                    }

                }
            }
            catch
            {

            }

        }
        private void Get_EXCH_AMOUNT()
        {
        }
        /// <summary>
        /// Starts the background thread running Get_EXCH_AMOUNT only when both the receipt currency
        /// and the amount text are non-empty.
        /// </summary>
        private void get_FEE_AMOUNT()
        {
            try
            {
                if (RECEIPT_CURR_ID.Text.Trim() != string.Empty && TRANSACTION_AMOUNT.Text != string.Empty)
                {
                    new Thread(Get_EXCH_AMOUNT) { IsBackground = true }.Start();
                }



            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs on a worker thread. The request is built inside Invoke, which is synchronous, so
        /// input is fully set before the blocking API call. Every change to a control is marshalled
        /// back with Invoke. Several matching rows are only bound to the grid and combo for the
        /// user to pick from. A single row also fills the beneficiary fields directly.
        /// </summary>
        public void Get_Name_BenORSender()
        {
            try
            {
                Invoke(new MethodInvoker(() =>
                {
                    input = new SendOrBenRequest<string, string, string, string, string, string, string, string, string, string, string, string>(Program.ID_User, Program.Branches_ID, Get_Name_h, PRMTYPE, Program.PCNAME, Program.MAC_Address, Program.Computer_Name, Environment.UserName, Program.IP_Address, Program.ID_MotherBoard, Program.ID_MAC, Program.TELL_ID);
                }));

                Class2 cl = new Class2();
                // The network call runs on the worker thread so the form keeps responding while it
                // waits.
                string resultBen = cl.api_Process("DeskBr_GetDataSendOrBen", input);



                if (resultBen != "[]")
                {
                    MethodInvoker methoda = null;
                    MethodInvoker methodb = null;

                    // The JSON array becomes a DataTable whose column names come straight from the
                    // response keys, such as BEN_FIRST_NAME and BEN_SEQ.
                    DataTable data1 = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(resultBen);
                    if (data1.Rows.Count > 0)
                    {

                            // data_Ben is replaced on the UI thread, and
                            // comboBox1_SelectedIndexChanged later reads that same table. The
                            // combo shows first names and uses BEN_SEQ as its value.
                            if (methoda == null) methoda = () => { data_Ben = data1; dataGridView1.DataSource = data_Ben; comboBox1.DataSource = data_Ben; comboBox1.DisplayMember = "BEN_FIRST_NAME"; comboBox1.ValueMember = "BEN_SEQ"; };
                            Invoke(methoda);




                            // With more than one row the method stops here. For example, 3 matches
                            // fill only the grid and combo, and the user then picks a name, which
                            // runs comboBox1_SelectedIndexChanged.
                            if (data1.Rows.Count > 1) { return; }

                            try
                            {
                                // Unlike the combo handler, this path overwrites the fields
                                // whether or not they already hold text.
                                if (PRMTYPE == "BEN_MOBILE" || PRMTYPE == "BEN_FIRST_NAME" || PRMTYPE == "BEN_ID_NUMBER")
                                {

                                    if (methodb == null) methodb = () =>
                                    {
                                        BEN_FIRST_NAME.Text = data1.Rows[0]["BEN_FIRST_NAME"].ToString(); ;
                                        BEN_OTH_NAM_2.Text = data1.Rows[0]["BEN_OTH_NAM_2"].ToString();
                                        BEN_LAST_NAME.Text = data1.Rows[0]["BEN_LAST_NAM"].ToString();
                                        // Convert.ToInt32 throws on an empty or non-numeric ID
                                        // type. Invoke rethrows that on this worker thread, so the
                                        // catch below swallows it and every field after this line
                                        // stays unfilled.
                                        BEN_ID_TYPE.SelectedValue = Convert.ToInt32(data1.Rows[0]["BEN_ID_TYPE"].ToString());
                                        BEN_ID_NUMBER.Text = data1.Rows[0]["BEN_ID_NUMBER"].ToString();
                                        RECID_ISSUE_DATE.Text = data1.Rows[0]["RECID_ISSUE_DATE"].ToString();

                                        BEN_EXP_DATE.Text = data1.Rows[0]["BEN_EXP_DATE"].ToString();
                                        BEN_ISSUE_PLACE.Text = data1.Rows[0]["BEN_ISSUE_PLACE"].ToString();
                                        BEN_NATIONALITY.SelectedValue = Convert.ToInt32(data1.Rows[0]["BEN_NATIONALITY"].ToString());
                                        BEN_ADDRESS.Text = data1.Rows[0]["BEN_ADDRESS"].ToString();
                                        BEN_MOBILE2.Text = data1.Rows[0]["BEN_MOBILE"].ToString();

                                    }; Invoke(methodb);



                                }


                            }
                            catch
                            {

                            }


                    }
                }
            }
            catch
            {

            }

        }
        /// <summary>
        /// Runs only while button_Save is enabled, so lookups stop once saving is disabled. The
        /// grid, combo and data_Ben are cleared on the UI thread first, so results from an earlier
        /// search vanish before the new one arrives. The thread is a background thread, so it
        /// cannot keep the process alive on exit.
        /// </summary>
        private void Thread_Get_Data_Ben_Sender()
        {
            try
            {

                if (!button_Save.Enabled)
                {
                    return;

                }


                dataGridView1.DataSource = null;
                data_Ben = new DataTable();
                comboBox1.DataSource = null;

                new Thread(Get_Name_BenORSender) { IsBackground = true }.Start();

            }
            catch
            {

            }

        }



        private void RECEIPT_CURR_ID_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the mobile field starts the same mobile lookup as leaving it.
        /// </summary>
        private void BEN_MOBILE2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {



                Get_Name_h = BEN_MOBILE2.Text.Trim();
                PRMTYPE = "BEN_MOBILE";

                Thread_Get_Data_Ben_Sender();

            }

        }

        /// <summary>
        /// Looks in data_Ben for rows whose trimmed first name equals the combo text. It fills only
        /// fields that are still empty, so values typed by the user are kept. Once the first
        /// matching row has filled a field, later matching rows skip it. Each field has its own
        /// try, so one bad value, such as a non-numeric ID type, does not stop the other fields.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (data_Ben.Rows.Count > 0)
                {
                    for (int i = 0; i < data_Ben.Rows.Count; i++)
                    {

                        if (data_Ben.Rows[i]["BEN_FIRST_NAME"].ToString().Trim() == comboBox1.Text.Trim())
                        {

                            try
                            {
                                if (BEN_MOBILE2.Text.Trim() == "" && data_Ben.Rows[i]["BEN_MOBILE"].ToString().Trim() != "")
                                {


                                    BEN_MOBILE2.Text = data_Ben.Rows[i]["BEN_MOBILE"].ToString();





                                }
                            }
                            catch
                            {

                            }


                            try
                            {
                                if (BEN_ID_TYPE.Text.Trim() == "" && data_Ben.Rows[i]["BEN_ID_TYPE"].ToString().Trim() != "")
                                {


                                    BEN_ID_TYPE.SelectedValue = Convert.ToInt32(data_Ben.Rows[i]["BEN_ID_TYPE"].ToString());





                                }
                            }
                            catch
                            {

                            }

                            try
                            {
                                if (BEN_ID_NUMBER.Text.Trim() == "" && data_Ben.Rows[i]["BEN_ID_NUMBER"].ToString().Trim() != "")
                                {
                                    BEN_ID_NUMBER.Text = data_Ben.Rows[i]["BEN_ID_NUMBER"].ToString();

                                }
                            }
                            catch
                            {

                            }
                            try
                            {
                                // The dates use a length test rather than an empty test. Text
                                // shorter than 7 characters counts as unset, so a full
                                // ten-character day/month/year value is never overwritten.
                                if (RECID_ISSUE_DATE.Text.Trim().Length < 7 && data_Ben.Rows[i]["RECID_ISSUE_DATE"].ToString().Trim() != "")
                                {
                                    RECID_ISSUE_DATE.Text = data_Ben.Rows[i]["RECID_ISSUE_DATE"].ToString();

                                }
                            }
                            catch
                            {

                            }
                            try
                            {
                                if (BEN_EXP_DATE.Text.Trim().Length < 7 && data_Ben.Rows[i]["BEN_EXP_DATE"].ToString().Trim() != "")
                                {
                                    BEN_EXP_DATE.Text = data_Ben.Rows[i]["BEN_EXP_DATE"].ToString();

                                }
                            }
                            catch
                            {

                            }
                            try
                            {
                                if (BEN_ISSUE_PLACE.Text.Trim() == "" && data_Ben.Rows[i]["BEN_ISSUE_PLACE"].ToString().Trim() != "")
                                {
                                    BEN_ISSUE_PLACE.Text = data_Ben.Rows[i]["BEN_ISSUE_PLACE"].ToString();

                                }
                            }
                            catch
                            {

                            }
                            try
                            {
                                if (BEN_NATIONALITY.Text.Trim() == "" && data_Ben.Rows[i]["BEN_NATIONALITY"].ToString().Trim() != "")
                                {
                                  
                                    BEN_NATIONALITY.SelectedValue = Convert.ToInt32(data_Ben.Rows[i]["BEN_NATIONALITY"].ToString());

                                }
                            }
                            catch
                            {

                            }
                            try
                            {
                                if (BEN_ADDRESS.Text.Trim() == "" && data_Ben.Rows[i]["BEN_ADDRESS"].ToString().Trim() != "")
                                {
                                   
                                    BEN_ADDRESS.Text = data_Ben.Rows[i]["BEN_ADDRESS"].ToString();




                                }
                            }
                            catch
                            {

                            }
                        }
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// On entering the issue-date picker its display switches to day/month/four-digit year. The
        /// expiry and find pickers below do the same on enter or on value change.
        /// </summary>
        private void RECID_ISSUE_DATE_Enter(object sender, EventArgs e)
        {
            try
            {
                RECID_ISSUE_DATE.Format = DateTimePickerFormat.Custom;
                RECID_ISSUE_DATE.CustomFormat = "dd/MM/yyyy";

            }
            catch
            {

            }
        }

        private void BEN_EXP_DATE_Enter(object sender, EventArgs e)
        {
            try
            {
                BEN_EXP_DATE.Format = DateTimePickerFormat.Custom;
               BEN_EXP_DATE.CustomFormat = "dd/MM/yyyy";

            }
            catch
            {

            }
        }

        private void RECID_ISSUE_DATE_ValueChanged(object sender, EventArgs e)
        {
            RECID_ISSUE_DATE.Format = DateTimePickerFormat.Custom;
            RECID_ISSUE_DATE.CustomFormat = "dd/MM/yyyy";
        }

        private void BEN_EXP_DATE_ValueChanged(object sender, EventArgs e)
        {
            BEN_EXP_DATE.Format = DateTimePickerFormat.Custom;
            BEN_EXP_DATE.CustomFormat = "dd/MM/yyyy";
        }

        private void REMIT_DATE_Find_ValueChanged(object sender, EventArgs e)
        {
            REMIT_DATE_Find.Format = DateTimePickerFormat.Custom;
            REMIT_DATE_Find.CustomFormat = "dd/MM/yyyy";
        }

        /// <summary>
        /// Loads card image 1 from a file. Multiselect is on, but only FileName, the first selected
        /// file, is used. The file is read twice: once for the preview and once into Image_Card1,
        /// which is then re-encoded.
        /// </summary>
        private void button_OPEN_img1_Click(object sender, EventArgs e)
        {
            try
            {

                
                OpenFileDialog open1 = new OpenFileDialog();
                open1.DefaultExt = "jpg";
                open1.Filter = "Image Files(*.gif;*.jpg;*.jpeg;*.bmp;*.wmf;*.png;*.DIB) | *.gif;*.jpg;*.jpeg;*.bmp;*.wmf;*.png;*.DIB|files Icon (*.icon)|*.ico";
                open1.Multiselect = true;

                // Any result other than Cancel is treated as a confirmed choice.
                if (open1.ShowDialog() != DialogResult.Cancel)
                {
                    pictureBox1.Image = Image.FromFile(open1.FileName);
                    Class_GetImage_Byts imgg = new Class_GetImage_Byts();


                    Image_Card1 = Image.FromFile(open1.FileName);
                    MemoryStream msttt = new MemoryStream();
                    // The image is encoded as GIF, so byteImage1 holds GIF bytes whatever format
                    // the chosen file was in.
                    Image_Card1.Save(msttt, ImageFormat.Gif);

                    byteImage1 = new byte[msttt.Length];
                    byteImage1 = msttt.ToArray();
                }


            }
            catch
            {

            }



        }

        /// <summary>
        /// Same as the first image button, but fills pictureBox2, Image_Card2 and byteImage2 for
        /// the second card image.
        /// </summary>
        private void button_OPEN_img2_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open1 = new OpenFileDialog();
                open1.DefaultExt = "jpg";
                open1.Filter = "Image Files(*.gif;*.jpg;*.jpeg;*.bmp;*.wmf;*.png;*.DIB) | *.gif;*.jpg;*.jpeg;*.bmp;*.wmf;*.png;*.DIB|files Icon (*.icon)|*.ico";
                open1.Multiselect = true;

                if (open1.ShowDialog() != DialogResult.Cancel)
                {
                    pictureBox2.Image = Image.FromFile(open1.FileName);
                    Class_GetImage_Byts imgg = new Class_GetImage_Byts();


                    Image_Card2 = Image.FromFile(open1.FileName);
                    MemoryStream msttt = new MemoryStream();
                    Image_Card2.Save(msttt, ImageFormat.Gif);

                    byteImage2 = new byte[msttt.Length];
                    byteImage2 = msttt.ToArray();
                }


            }
            catch
            {

            }

        }
        /// <summary>
        /// Opens the scanner form and suggests the name REMIT_CODE plus "_1", for example "A123_1".
        /// Only on OK does it take the scanned image into pictureBox1 and re-encode it as GIF into
        /// byteImage1, the same slot the file button fills.
        /// </summary>
        private void button_Scan_img1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_Scan_imag Form_Scan_Images_1 = new Form_Scan_imag();

                Form_Scan_Images_1.textBox2.Text = REMIT_CODE.Text.Trim() + "_1";

                if (Form_Scan_Images_1.ShowDialog() == DialogResult.OK)
                {
                    pictureBox1.Image = (Image)Form_Scan_Images_1.GetImage;
                    Class_GetImage_Byts imgg = new Class_GetImage_Byts();

                    MemoryStream msttt = new MemoryStream();
                    pictureBox1.Image.Save(msttt, ImageFormat.Gif);

                    byteImage1 = new byte[msttt.Length];
                    byteImage1 = msttt.ToArray();

                }


            }
            catch
            {

            }

        }

        /// <summary>
        /// Scanner path for the second card image. It uses the "_2" suffix and fills pictureBox2
        /// and byteImage2, matching button_OPEN_img2_Click.
        /// </summary>
        private void button_Scan_img2_Click(object sender, EventArgs e)
        {
            try
            {
                Form_Scan_imag Form_Scan_Images_1 = new Form_Scan_imag();

                Form_Scan_Images_1.textBox2.Text = REMIT_CODE.Text.Trim() + "_2";

                if (Form_Scan_Images_1.ShowDialog() == DialogResult.OK)
                {
                    pictureBox2.Image = (Image)Form_Scan_Images_1.GetImage;
                    Class_GetImage_Byts imgg = new Class_GetImage_Byts();

                    MemoryStream msttt = new MemoryStream();
                    pictureBox2.Image.Save(msttt, ImageFormat.Gif);

                    byteImage2 = new byte[msttt.Length];
                    byteImage2 = msttt.ToArray();

                }


            }
            catch
            {

            }
        }

    }
}
