/*
 * Handles approving, rolling back and printing the receipt for a remittance paid into an account,
 * plus a beneficiary lookup that fills the form. Approval and rollback both send the remittance
 * code, the user and branch, and machine identifiers to the same "DeskBr_APPROV_REMIT" operation.
 * They differ only in REMIT_STEP (2 or 5), and each then copies the returned status into the form
 * and resets it. A successful paid approval prints the receipt through Print_Sanad, which reads
 * all its values back from the form controls, so those controls must still hold the remittance
 * when it runs. The lookup runs on a background thread, passes each control access through Invoke,
 * and binds the returned table to the grid, the combo box and the detail fields.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using API = FendaTec;
using Rootobject_APPROVE = FendaTec.Form_Transfer_money.Rootobject_APPROVE;
using FendaTec.Classes;

namespace FendaTec
{
    public partial class Form_Transfer_moneyAccount : Form
    {
        /// <summary>
        /// Approves (step 2) the remittance whose code is in REMIT_CODE. On success it locks the
        /// action buttons, prints a paid receipt and resets the form; any exception after the
        /// request is swallowed without a message.
        /// </summary>
        private void button_ِApplay_Click(object sender, EventArgs e)
        {
            // The user needs at least one of the three approval privileges; when all three are 0 a
            // message is shown and nothing is sent.
            if (Program.REMITRECIVAPRV == 0 && Program.PAIDFRACC_Aprv_Prv == 0 && Program.REMITRECIV_Aprv_Prv == 0)
            {
                Classes.CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لتحقيق الحوالة");
                return;
            }

            // An empty code returns without any message.
            if (REMIT_CODE.Text.Trim() == "")
            {
                return;
            }

            // Payload for the approval operation: REMIT_STEP 2 with REMIT_PROCESS 1. The rollback
            // handler sends the same shape with step 5.
            object Applay_xx = new
            {
                BRANCH_ID = Program.Branches_ID,
                ID_USER = Program.ID_User.ToString().Trim(),
                REMIT_CODE = REMIT_CODE.Text.Trim(),
                REMIT_STEP = 2,
                REMIT_PROCESS = 1,
                PC_NAME = Program.PCNAME,
                MAC_ADDRESS = Program.MAC_Address,
                Computer_Name = Program.Computer_Name,
                NET_USER_NAME = Environment.UserName,
                IP_address = Program.IP_Address,
                iD_motherboard = Program.ID_MotherBoard,
                iD_mac = Program.ID_MAC,
                TELL_ID = Program.TELL_ID,
            };
            API.Class2 c = new Class2();
           // The raw response is kept in the resultData field, which the rollback handler also
           // overwrites.
           resultData = c.api_Process("DeskBr_APPROV_REMIT", Applay_xx);
            try
            {
                // A response of "[]" is treated as no result and leaves the form unchanged.
                if (resultData != "[]")
                {
                    Rootobject_APPROVE approve = JsonConvert.DeserializeObject<Rootobject_APPROVE>(resultData);
                    // Only status 1 counts as success; any other status falls through to reloading
                    // the remittance with button_Update_Click.
                    if (approve.status == 1)
                    {
                        DELIVER_DATE1.Text = approve.P_DELIVER_DATE;
                        Label_Status.Text = approve.P_STATUS_DESC;
                        DeliverStatus.Text = approve.P_DELIVER_STATUS;
                        Status.Text = approve.P_status.ToString();

                        // The returned outgoing sequence is shown in INCOM_SEQ.
                        INCOM_SEQ.Text = approve.P_OUTCOM_SEQ;
                        REMIT_SEQ.Text = approve.P_REMIT_SEQ;
                        // Disabling approve, save and rollback after success stops the same
                        // remittance from being submitted again from this screen.
                        button_ِApplay.Enabled = false;
                        button_Save.Enabled = false;
                        button_RoolBack.Enabled = false;
                        Classes.CLS_MessagBox.Messag_Data_Resualt_iformatin("info", approve.result.ToString());
                        try
                        {
                            // Prints only when the returned delivery status is "paid" and the
                            // status is 1; Print_Sanad repeats this check against the same
                            // controls. Print type "1" is passed here, while the print button
                            // passes "2".
                            if (DeliverStatus.Text == "paid" && Status.Text.Trim() == "1")
                            {
                                Print_Sanad("1");
                                button_Print.Enabled = false;
                            }

                            // Reloads the remittance only for users with the query privilege, and
                            // does so before button_New_Click clears the form.
                            if (Program.REMITRECIVAPRV_Qry_Prv == 1)
                            {
                                button_Update_Click(sender, e);
                            }


                            try
                            {
                                button_New_Click(sender, e);
                            }
                            catch { }
                        }
                        catch { }
                    }
                    else
                    {

                        button_Update_Click(sender, e);
                    }

                }
            }
            catch
            {
            }
        }

        private void Get_EXCH_AMOUNT()
        {
            Random generator = new Random();
            int r = generator.Next(10000, 100000000);
            string CO_TRX_NO = Program.AgntCode + Convert.ToString(r);
            object input = new object();
        }








        /// <summary>
        /// Starts Get_EXCH_AMOUNT on a background thread only when both the receipt currency and
        /// the transaction amount have text. As a background thread it does not keep the process
        /// alive on exit.
        /// </summary>
        private void get_FEE_AMOUNT()
        {
            try
            {
                if (RECEIPT_CURR_ID.Text.Trim() != string.Empty && TRANSACTION_AMOUNT.Text != string.Empty)
                {
                    new System.Threading.Thread(() => Get_EXCH_AMOUNT()) { IsBackground = true }.Start();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on a worker thread started by Thread_Get_Data_Ben_Sender. It looks up senders or
        /// beneficiaries by the value in Get_Name_h, using the column named in PRMTYPE, then binds
        /// the results into the form. Each control read and write goes through Invoke, because
        /// WinForms controls may only be touched on the thread that created them.
        /// </summary>
        public void Get_Name_BenORSender()
        {
            try
            {
                MethodInvoker m = new MethodInvoker(delegate ()
                {
                    Random generator = new Random();
                    int r = generator.Next(10000, 100000000);
                    string CO_TRX_NO = Program.AgntCode + Convert.ToString(r);
                    // The request is built inside the UI-thread delegate and stored in the input
                    // field, so it is ready before the API call that follows Invoke.
                    input = new
                    {
                        ID_USER = Program.ID_User,
                        BRANCH_ID = Program.Branches_ID,
                        PARM_NAME = this.Get_Name_h,
                        PARM_TYPE = this.PRMTYPE,
                        PC_NAME = Program.PCNAME,
                        MAC_ADDRESS = Program.MAC_Address,
                        Computer_Name = Program.Computer_Name,
                        NET_USER_NAME = Environment.UserName,
                        IP_address = Program.IP_Address,
                        iD_motherboard = Program.ID_MotherBoard,
                        iD_mac = Program.ID_MAC,
                        TELL_ID = Program.TELL_ID,
                    };
                });
                // Invoke blocks until the delegate has run, so input is already set when the call
                // below reads it.
                Invoke(m);
                API.Class2 c = new Class2();
               // The API call runs on the worker thread, so the UI stays responsive while it
               // waits.
               string result = c.api_Process("DeskBr_GetDataSendOrBen", input);
                if (result != "[]")
                {
                    MethodInvoker P = null;
                    DataTable dtt = JsonConvert.DeserializeObject<DataTable>(result);
                    // An empty table leaves the grid and combo as Thread_Get_Data_Ben_Sender
                    // cleared them.
                    if (dtt.Rows.Count > 0)
                    {
                        m = new MethodInvoker(delegate ()
                        {
                            dataGridView1.DataSource = dtt;
                            // The grid and the combo share the same DataTable. The combo therefore
                            // lists every returned row by BEN_FIRST_NAME, with BEN_ID as its
                            // value.
                            comboBox1.DataSource = dtt;
                            comboBox1.DisplayMember = "BEN_FIRST_NAME";
                            comboBox1.ValueMember = "BEN_ID";

                            // Existing bindings are cleared first because WinForms throws when a
                            // second binding targets the same property of a control.
                            BEN_MOBILE2.DataBindings.Clear();
                            BEN_ID_TYPE.DataBindings.Clear();
                            BEN_ID_NUMBER.DataBindings.Clear();
                            RECID_ISSUE_DATE.DataBindings.Clear();
                            BEN_EXP_DATE.DataBindings.Clear();
                            BEN_ISSUE_PLACE.DataBindings.Clear();
                            BEN_NATIONALITY.DataBindings.Clear();
                            BEN_ADDRESS.DataBindings.Clear();

                            // Binding the detail controls to the combo's data source makes them
                            // follow the combo's current row. Picking another name then refreshes
                            // the mobile, ID, dates, nationality and address.
                            BEN_MOBILE2.DataBindings.Add("Text", comboBox1.DataSource, "BEN_MOBILE");
                            BEN_ID_TYPE.DataBindings.Add("SelectedValue", comboBox1.DataSource, "BEN_ID_TYPE");
                            BEN_ID_NUMBER.DataBindings.Add("Text", comboBox1.DataSource, "BEN_ID_NUMBER");
                            RECID_ISSUE_DATE.DataBindings.Add("Text", comboBox1.DataSource, "RECID_ISSUE_DATE");
                            BEN_EXP_DATE.DataBindings.Add("Text", comboBox1.DataSource, "BEN_EXP_DATE");
                            BEN_ISSUE_PLACE.DataBindings.Add("Text", comboBox1.DataSource, "BEN_ISSUE_PLACE");
                            BEN_NATIONALITY.DataBindings.Add("SelectedValue", comboBox1.DataSource, "BEN_NATIONALITY");
                            BEN_ADDRESS.DataBindings.Add("Text", comboBox1.DataSource, "BEN_ADDRESS");
                        });
                        Invoke(m);
                        // With several matches the user chooses from the combo; only a single
                        // match is copied into the form directly.
                        if (dtt.Rows.Count > 1)
                        {
                            return;
                        }
                        try
                        {
                            // The direct copy happens only for lookups by beneficiary mobile,
                            // first name or ID number.
                            if (PRMTYPE == "BEN_MOBILE" || PRMTYPE == "BEN_FIRST_NAME" || PRMTYPE == "BEN_ID_NUMBER")
                            {
                                P = new MethodInvoker(delegate ()
                                {
                                    SENDER_NAME.Text = dtt.Rows[0]["SENDER_FIRST_NAME"].ToString();
                                    SENDER_MOBILE.Text = dtt.Rows[0]["SENDER_MOBILE"].ToString();
                                    // SENDER_ADDRESS is given the string directly rather than
                                    // through a control's Text.
                                    SENDER_ADDRESS = dtt.Rows[0]["SENDER_ADDRESS"].ToString();
                                    REMIT_CODE.Text = dtt.Rows[0]["REMIT_CODE"].ToString();
                                    REMIT_DATE.Text = dtt.Rows[0]["REMIT_DATE"].ToString();
                                    RECEIPT_AMOUNT.Text = dtt.Rows[0]["RECEIPT_AMOUNT"].ToString();
                                    // Convert.ToInt32 throws on an empty or non-numeric cell.
                                    // Invoke passes that exception back to this thread, so the
                                    // catch below ends the copy and the remaining fields stay
                                    // unchanged.
                                    RECEIPT_CURR_ID.SelectedValue = Convert.ToInt32(dtt.Rows[0]["RECEIPT_CURR_ID"].ToString());
                                    BEN_NAME.Text = dtt.Rows[0]["BEN_FIRST_NAME"].ToString();
                                    BEN_MOBILE.Text = dtt.Rows[0]["BEN_MOBILE"].ToString();
                                    BEN_ID_TYPE.SelectedValue = Convert.ToInt32(dtt.Rows[0]["BEN_ID_TYPE"].ToString());
                                    BEN_ID_NUMBER.Text = dtt.Rows[0]["BEN_ID_NUMBER"].ToString();
                                    RECID_ISSUE_DATE.Text = dtt.Rows[0]["RECID_ISSUE_DATE"].ToString();
                                    BEN_EXP_DATE.Text = dtt.Rows[0]["BEN_EXP_DATE"].ToString();
                                    BEN_ISSUE_PLACE.Text = dtt.Rows[0]["BEN_ISSUE_PLACE"].ToString();
                                    BEN_NATIONALITY.SelectedValue = Convert.ToInt32(dtt.Rows[0]["BEN_NATIONALITY"].ToString());
                                    BEN_ADDRESS.Text = dtt.Rows[0]["BEN_ADDRESS"].ToString();

                                });
                                Invoke(P);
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
        /// Clears the grid, the combo and data_Ben on the UI thread, then runs the lookup on a
        /// background thread. Callers must set Get_Name_h and PRMTYPE first, as BEN_MOBILE2_KeyDown
        /// does.
        /// </summary>
        private void Thread_Get_Data_Ben_Sender()
        {
            try
            {
                dataGridView1.DataSource = null;
                // data_Ben, which comboBox1_SelectedIndexChanged searches, starts empty again so
                // rows from an earlier search are not matched.
                data_Ben = new System.Data.DataTable();
                comboBox1.DataSource = null;

                new System.Threading.Thread(() => Get_Name_BenORSender()) { IsBackground = true }.Start();
            }
            catch
            {
            }
        }



        private void RECEIPT_CURR_ID_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter in the beneficiary mobile box starts a lookup by that mobile number.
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
        /// Fills beneficiary fields from the data_Ben row whose BEN_FIRST_NAME equals the combo
        /// text. Only fields the user has left empty are filled, so typed values are not
        /// overwritten.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (data_Ben.Rows.Count > 0)
                {
                    // Every row with a matching name is visited. Since each field is filled only
                    // while it is still empty, the first matching row with a non-empty value wins
                    // for that field.
                    for (int i = 0; i < data_Ben.Rows.Count; i++)
                    {
                        if (data_Ben.Rows[i]["BEN_FIRST_NAME"].ToString().Trim() == comboBox1.Text.Trim())
                        {
                            // Each field has its own try, so a failed conversion for one field
                            // does not skip the others.
                            try
                            {
                                if (BEN_MOBILE2.Text.Trim() == "" && data_Ben.Rows[i]["BEN_MOBILE"].ToString().Trim() != "")
                                {
                                    BEN_MOBILE2.Text = data_Ben.Rows[i]["BEN_MOBILE"].ToString();
                                }
                            }
                            catch { }
                            try
                            {
                                if (BEN_ID_TYPE.Text.Trim() == "" && data_Ben.Rows[i]["BEN_ID_TYPE"].ToString().Trim() != "")
                                {
                                    BEN_ID_TYPE.SelectedValue = Convert.ToInt32(data_Ben.Rows[i]["BEN_ID_TYPE"].ToString());
                                }
                            }
                            catch { }
                            try
                            {
                                if (BEN_ID_NUMBER.Text.Trim() == "" && data_Ben.Rows[i]["BEN_ID_NUMBER"].ToString().Trim() != "")
                                {
                                    BEN_ID_NUMBER.Text = data_Ben.Rows[i]["BEN_ID_NUMBER"].ToString();
                                }
                            }
                            catch { }
                            try
                            {
                                // A blank "00/00/0000" mask still yields its slashes as text, so a
                                // value under 7 characters after trimming counts as unfilled. A
                                // complete date fills all 10 positions and is kept.
                                if (RECID_ISSUE_DATE.Text.Trim().Length < 7 && data_Ben.Rows[i]["RECID_ISSUE_DATE"].ToString().Trim() != "")
                                {
                                    RECID_ISSUE_DATE.Text = data_Ben.Rows[i]["RECID_ISSUE_DATE"].ToString();
                                }
                            }
                            catch { }
                            try
                            {
                                if (BEN_EXP_DATE.Text.Trim().Length < 7 && data_Ben.Rows[i]["BEN_EXP_DATE"].ToString().Trim() != "")
                                {
                                    BEN_EXP_DATE.Text = data_Ben.Rows[i]["BEN_EXP_DATE"].ToString();
                                }
                            }
                            catch { }
                            try
                            {
                                if (BEN_ISSUE_PLACE.Text.Trim() == "" && data_Ben.Rows[i]["BEN_ISSUE_PLACE"].ToString().Trim() != "")
                                {
                                    BEN_ISSUE_PLACE.Text = data_Ben.Rows[i]["BEN_ISSUE_PLACE"].ToString();
                                }
                            }
                            catch { }
                            try
                            {
                                if (BEN_NATIONALITY.Text.Trim() == "" && data_Ben.Rows[i]["BEN_NATIONALITY"].ToString().Trim() != "")
                                {
                                    // Nationality and ID type are set through a numeric
                                    // SelectedValue, so the cell must parse as an integer or this
                                    // field is skipped.
                                    BEN_NATIONALITY.SelectedValue = Convert.ToInt32(data_Ben.Rows[i]["BEN_NATIONALITY"].ToString());
                                }
                            }
                            catch { }
                            try
                            {
                                if (BEN_ADDRESS.Text.Trim() == "" && data_Ben.Rows[i]["BEN_ADDRESS"].ToString().Trim() != "")
                                {
                                    BEN_ADDRESS.Text = data_Ben.Rows[i]["BEN_ADDRESS"].ToString();
                                }
                            }
                            catch { }

                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The date mask is applied when the field gains focus, so the day/month/year slots appear
        /// only once the user enters it.
        /// </summary>
        private void RECID_ISSUE_DATE_Enter(object sender, EventArgs e)
        {
            RECID_ISSUE_DATE.Mask = "00/00/0000";
        }

        private void BEN_EXP_DATE_Enter(object sender, EventArgs e)
        {
            BEN_EXP_DATE.Mask = "00/00/0000";
        }

        /// <summary>
        /// Opens the report form modally, which blocks this form until the report form closes.
        /// </summary>
        private void button_Reports_Click_1(object sender, EventArgs e)
        {
            Form_Report_Remit_Transfer_User form_Report_Remit_Transfer_User = new Form_Report_Remit_Transfer_User();
            form_Report_Remit_Transfer_User.ShowDialog();
        }

        /// <summary>
        /// Rolls back (step 5) the remittance in REMIT_CODE. Unlike approval, it neither updates
        /// the sequence fields nor prints. Like approval, it locks the buttons, reloads for users
        /// with the query privilege and resets the form.
        /// </summary>
        private void button_RoolBack_Click(object sender, EventArgs e)
        {
            if (REMIT_CODE.Text.Trim() == "")
            {
                return;
            }

            object rollBack_xx = new
            {
                BRANCH_ID = Program.Branches_ID,
                ID_USER = Program.ID_User.ToString().Trim(),
                REMIT_CODE = REMIT_CODE.Text.Trim(),
                REMIT_STEP = 5,
                REMIT_PROCESS = 1,
                PC_NAME = Program.PCNAME,
                MAC_ADDRESS = Program.MAC_Address,
                Computer_Name = Program.Computer_Name,
                NET_USER_NAME = Environment.UserName,
                IP_address = Program.IP_Address,
                iD_motherboard = Program.ID_MotherBoard,
                iD_mac = Program.ID_MAC,
                TELL_ID = Program.TELL_ID,
            };
            API.Class2 c = new Class2();
            // Same operation as approval; only REMIT_STEP differs.
            resultData = c.api_Process("DeskBr_APPROV_REMIT", rollBack_xx);
            try
            {
                if (resultData != "[]")
                {
                    Rootobject_APPROVE rollback = JsonConvert.DeserializeObject<Rootobject_APPROVE>(resultData);
                    // As with approval, any status other than 1 reloads the remittance instead of
                    // changing the form.
                    if (rollback.status == 1)
                    {
                        DELIVER_DATE1.Text = rollback.P_DELIVER_DATE;
                        Label_Status.Text = rollback.P_STATUS_DESC;
                        DeliverStatus.Text = rollback.P_DELIVER_STATUS;
                        Status.Text = rollback.P_status.ToString();
                        button_ِApplay.Enabled = false;
                        button_RoolBack.Enabled = false;
                        button_Save.Enabled = false;
                        Classes.CLS_MessagBox.Messag_Data_Resualt_iformatin("info", rollback.result.ToString());
                        try
                        {

                            if (Program.REMITRECIVAPRV_Qry_Prv == 1)
                            {
                                button_Update_Click(sender, e);
                            }


                            try
                            {
                                button_New_Click(sender, e);
                            }
                            catch { }
                        }
                        catch { }
                    }
                    else
                    {

                        button_Update_Click(sender, e);
                    }

                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Shows the paid receipt for the current remittance in a report viewer, taking every value
        /// from the form's controls. Type_Print goes to the P_image_copy parameter: "1" after
        /// approval, "2" from the print button.
        /// </summary>
        private void Print_Sanad(string Type_Print)
        {
            try
            {
                if (Convert.ToDouble(Status.Text.Trim()) == 1 && REMIT_CODE.Text.Trim() != "" && DeliverStatus.Text.Trim() == "paid")
                {
                    button_Print.Enabled = false;
                }
                else
                {
                    return;
                }
            }
            catch
            {
                return;
            }
            Programs.Form_Report_View f = new Programs.Form_Report_View();
            // Only DEPOSIT delivery builds and shows a report. For other delivery types nothing is
            // displayed, but dGV is still enabled below.
            if (DELIVER_VIA_id.Text.Trim() == "DEPOSIT")
            {
                // The array has exactly 30 slots, and each index from 0 through 29 is filled
                // before SetParameters receives the array.
                Microsoft.Reporting.WinForms.ReportParameter[] P = new Microsoft.Reporting.WinForms.ReportParameter[30];
                P[0] = new Microsoft.Reporting.WinForms.ReportParameter("REMIT_CODE", REMIT_CODE.Text.Trim());
                P[1] = new Microsoft.Reporting.WinForms.ReportParameter("BRANCHNAME", Program.Agnt_Name + " - " + Program.Branches_Name);
                P[2] = new Microsoft.Reporting.WinForms.ReportParameter("P_image_copy", Type_Print);
                P[3] = new Microsoft.Reporting.WinForms.ReportParameter("DeliverStatus", DeliverStatus.Text.Trim());
                P[4] = new Microsoft.Reporting.WinForms.ReportParameter("recNum", REMIT_SEQ.Text.Trim());
                P[5] = new Microsoft.Reporting.WinForms.ReportParameter("ReceiverName", BEN_NAME.Text.Trim());
                P[6] = new Microsoft.Reporting.WinForms.ReportParameter("BEN_ADDRESS", this.BEN_ADDRESS.Text.Trim());
                P[7] = new Microsoft.Reporting.WinForms.ReportParameter("ReceiverPhone", BEN_MOBILE.Text.Trim());
                P[8] = new Microsoft.Reporting.WinForms.ReportParameter("BEN_ID_TYPE", BEN_ID_TYPE.Text.Trim());
                P[9] = new Microsoft.Reporting.WinForms.ReportParameter("BEN_ID_NUMBER", BEN_ID_NUMBER.Text.Trim());
                P[10] = new Microsoft.Reporting.WinForms.ReportParameter("SenderName", SENDER_NAME.Text.Trim());
                P[11] = new Microsoft.Reporting.WinForms.ReportParameter("SENDER_ADDRESS", "");
                P[12] = new Microsoft.Reporting.WinForms.ReportParameter("SenderPhone", SENDER_MOBILE.Text.Trim());
                P[13] = new Microsoft.Reporting.WinForms.ReportParameter("REMIT_DATE", REMIT_DATE.Text.Trim());
                P[14] = new Microsoft.Reporting.WinForms.ReportParameter("RECEIPT_AMOUNT", TRANSACTION_AMOUNT.Text.Trim());
                P[15] = new Microsoft.Reporting.WinForms.ReportParameter("RECEIPT_CURR_ID", DESTINATION_CURRENCY.Text.Trim());
                P[16] = new Microsoft.Reporting.WinForms.ReportParameter("TXT_RECEIPT_AMOUNT", label_ORIGINATION_AMOUNT.Text.Trim());
                P[17] = new Microsoft.Reporting.WinForms.ReportParameter("DELIVERED_NOTE", PURPOSE_DESCRIPTION.Text.Trim());
                P[18] = new Microsoft.Reporting.WinForms.ReportParameter("RemittancePurpose", PURPOSE_ID.Text.Trim());
                P[19] = new Microsoft.Reporting.WinForms.ReportParameter("ID_User", Program.ID_User);
                // The print time comes from the local clock, as day/month/year with a 24-hour
                // time.
                P[20] = new Microsoft.Reporting.WinForms.ReportParameter("P_DateTime", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                P[21] = new Microsoft.Reporting.WinForms.ReportParameter("P_Srv", "1");
                P[22] = new Microsoft.Reporting.WinForms.ReportParameter("NOTE_CASH", "");
                P[23] = new Microsoft.Reporting.WinForms.ReportParameter("DELIVER_DATE", DELIVER_DATE1.Text.Trim());
                P[24] = new Microsoft.Reporting.WinForms.ReportParameter("Ben_ACCOUNT_NAME", BEN_ACC_NAME.Text.Trim());
                P[25] = new Microsoft.Reporting.WinForms.ReportParameter("BEN_ACCOUNT", BEN_ACCOUNT.Text.Trim());
                P[26] = new Microsoft.Reporting.WinForms.ReportParameter("Titel_S", "صـرف حـوالة إلى حســاب");
                P[27] = new Microsoft.Reporting.WinForms.ReportParameter("GLOBAL_CODE", GLOBAL_CODE.Text.Trim());

                // Phone and fax come from GET_Detl rather than from the form.
                P[28] = new Microsoft.Reporting.WinForms.ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                P[29] = new Microsoft.Reporting.WinForms.ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);

                // The report definition is read from a resource embedded in the assembly, not from
                // a file on disk.
                f.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_resv_Remit2.rdlc";
                ((Microsoft.Reporting.WinForms.Report)f.reportViewer1.LocalReport).SetParameters(P);
                f.reportViewer1.RefreshReport();
                f.reportViewer1.Refresh();
                // Show is non-modal, so the report window stays open while the user keeps working
                // in this form.
                f.Show();
            }
            dGV.Enabled = true;
        }

        /// <summary>
        /// Reprinting requires the print privilege; without it a message is shown and nothing is
        /// printed.
        /// </summary>
        private void button_Print_Click(object sender, EventArgs e)
        {
            if (Program.REMITRECIVAPRV_Prnt_Prv == 0)
            {
                Classes.CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية للطباعة");
            }
            else
                Print_Sanad("2");

        }

        private void dGV_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer-created components when disposing explicitly, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
