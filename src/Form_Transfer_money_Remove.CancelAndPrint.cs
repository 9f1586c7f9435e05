/*
 * Cancels a remittance through a web service and prints its cancellation voucher. The apply
 * handler sends the remittance code to "DeskBr_APPROV_REMIT". On status 1 it writes the returned
 * date and status values into form fields, and Print_Sanad reads those same fields to decide
 * whether to print. A separate path, started by Enter in the second beneficiary mobile box, runs a
 * beneficiary lookup on a background thread and writes the results back through Invoke. The form
 * fields input, Get_Name_h and PRMTYPE carry request data between the handlers and that thread.
 */
#define TRACE
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Threading;
using Microsoft.Reporting.WinForms;
using System.Data;
using System.Net.NetworkInformation;
using System.Windows;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;

namespace FendaTec
{
    public partial class Form_Transfer_money_Remove : Form
    {
        /// <summary>
        /// Cancels the remittance in REMIT_CODE. It shows a message and stops when the cancel
        /// privilege is 0, and returns silently when the code is blank.
        /// </summary>
        private void button_ِApplay_Click(object sender, EventArgs e)
        {
            if (FendaTec.Program.REMITCNCL_Aprv_Prv == 0)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed","ليس لديك صلاحية لتحقيق إلغاء الحوالات");
                return;
            }
            if (this.REMIT_CODE.Text.Trim() == "")
            {
                return;
            }
           
            // The request goes into the shared field input, with operation type 3 and deliver
            // status 1 sent as fixed values alongside the branch, user and machine identifiers.
            input = new
            {
                P_BRANCH_ID = Program.Branches_ID,
                P_BRANCH_USER_ID = Program.ID_User.ToString().Trim(),
                P_REMIT_CODE = REMIT_CODE.Text.Trim(),
                P_OPERATION_TYPE = (Int32)3,
                P_DELIVER_STATUS = (Int32)1,
                PCNAME = Program.PCNAME,
                MAC_Address = Program.MAC_Address,
                Computer_Name = Program.Computer_Name, 
                win_user = System.Environment.UserName,
                IP_Address = Program.IP_Address,
                ID_MotherBoard = Program.ID_MotherBoard,
                ID_MAC = Program.ID_MAC,
                TELL_ID = Program.TELL_ID
            };
            WebServiceClass clsObj = new WebServiceClass();
            resultData = clsObj.api_Process("DeskBr_APPROV_REMIT", input);
            try
            {
                // A response of "[]" counts as no result, and the form is left unchanged.
                if (resultData != "[]")
                {
                    dynamic resultS = JsonConvert.DeserializeObject<Rootobject_APPROVE>(resultData);
                    // Only status 1 counts as success. The fields filled below are the ones
                    // Print_Sanad checks, so they must be set before it is called.
                    if (resultS.status == 1)
                    {
                        
                        this.DELIVER_DATE1.Text = resultS.P_DELIVER_DATE;
                        this.Label_Status.Text = resultS.P_STATUS_DESC;
                        this.DeliverStatus.Text = resultS.P_DELIVER_STATUS;
                        this.Status.Text = resultS.P_status.ToString();
                        // Apply stays disabled after a successful cancel, so the same code is not
                        // submitted again from this state.
                        this.button_ِApplay.Enabled = false;
                        
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("info",resultS.result.ToString());
                        try
                        {
                            // The automatic print passes "1" as P_image_copy, while the print
                            // button passes "2". Print errors are swallowed, so the refresh and
                            // reset below still run after a failed print.
                            Print_Sanad("1");
                        }
                        catch { }
                        // The reload and then the reset run after the print, because Print_Sanad
                        // reads the current field values.
                        if (FendaTec.Program.REMITCNCL_Qry_Prv == 1)
                            button_Update_Click(sender, e);
                        try
                        {
                            button_New_Click(sender, e);
                        }
                        catch { }
                         
                    }
                    else if (FendaTec.Program.REMITCNCL_Qry_Prv == 1)
                    button_Update_Click(sender, e);
                }

            }
            catch { }
        }
        /// <summary>
        /// Builds a receipt number by appending a random integer from 10,000 to 99,999,999 to
        /// Program.AgntCode, for example the agent code followed by "4821390".
        /// </summary>
        private void Get_EXCH_AMOUNT()
        {
            System.Random _random = new System.Random();
            int randomNumber = _random.Next(10000, 100000000);

            string P_RECEIPT_NUMBER = Program.AgntCode + System.Convert.ToString(randomNumber);
        }
        /// <summary>
        /// Starts Get_EXCH_AMOUNT on a background thread only when both the receipt currency and
        /// the transaction amount are non-empty. Being a background thread, it does not keep the
        /// process alive at exit.
        /// </summary>
        private void get_FEE_AMOUNT()
        {
            try
            {
                if (RECEIPT_CURR_ID.Text.Trim() != string .Empty && TRANSACTION_AMOUNT .Text != string .Empty)
                {
                    Thread TF = new Thread(Get_EXCH_AMOUNT) { IsBackground = true };
                    TF.Start();
                }
            }
            catch { }
        }
        /// <summary>
        /// Runs on the worker thread started by Thread_Get_Data_Ben_Sender. It sends Get_Name_h as
        /// the value and PRMTYPE as the lookup type.
        /// </summary>
        public void Get_Name_BenORSender()
        {
            try
            {
                // Invoke is synchronous, so input is fully assigned on the UI thread before the
                // service call below reads it.
                this.Invoke((MethodInvoker)delegate
                {
                    System.Random _random = new System.Random();
                    int randomNumber = _random.Next(10000, 100000000);

                    string P_RECEIPT_NUMBER = Program.AgntCode + System.Convert.ToString(randomNumber);

                    input = new
                    {
                        P_USER_ID = Program.ID_User,
                        P_BRANCH_ID = Program.Branches_ID,
                        P_VALUE = Get_Name_h,
                        P_TYPE = PRMTYPE,
                        PCNAME = Program.PCNAME,
                        MAC_Address = Program.MAC_Address,
                        Computer_Name = Program.Computer_Name, 
                        win_user = System.Environment.UserName,
                        IP_Address = Program.IP_Address,
                        ID_MotherBoard = Program.ID_MotherBoard,
                        ID_MAC = Program.ID_MAC,
                        TELL_ID = Program.TELL_ID
                    };
                });
                WebServiceClass clsObj = new WebServiceClass();
                // The service call runs on the worker thread, so the form stays responsive while
                // waiting.
                string resultData = clsObj.api_Process("DeskBr_GetDataSendOrBen", input);
                if (resultData != "[]")
                {

                
                // The response is read as a table, and only its first row is used.
                DataTable resultS = JsonConvert.DeserializeObject<DataTable>(resultData);
                if (resultS.Rows.Count > 0)
                {
                    try
                    {
                        // Controls are filled only for the beneficiary lookup types. Any other
                        // PRMTYPE gets a response that is discarded.
                        if (PRMTYPE == "BEN_MOBILE" || PRMTYPE== "BEN_FIRST_NAME" || PRMTYPE== "BEN_ID_NUMBER")
                            this.Invoke((MethodInvoker)delegate
                        {
                            // A row with an empty BEN_FIRST_NAME changes nothing, so earlier
                            // values stay on screen.
                            if (resultS.Rows[0]["BEN_FIRST_NAME"].ToString() != "")
                            {
                                BEN_MOBILE.Text = resultS.Rows[0]["BEN_MOBILE"].ToString();
                                BEN_MOBILE2.Text = resultS.Rows[0]["BEN_MOBILE2"].ToString();
                                BEN_NAME.Text = resultS.Rows[0]["BEN_FIRST_NAME"].ToString();
                                // The address is shown as the country name, a space, then the city
                                // name.
                                BEN_ADDRESS.Text = resultS.Rows[0]["BEN_COUNTRY_NAME"].ToString();
                                BEN_ADDRESS.Text +=" " + resultS.Rows[0]["BEN_CITY_NAME"].ToString();
                                BEN_ID_TYPE.SelectedValue = resultS.Rows[0]["BEN_ID_TYPE"].ToString();
                                // The ID box combines number, issue place and issue date, for
                                // example "123 - X - Y".
                                BEN_ID_NUMBER.Text = resultS.Rows[0]["BEN_ID_NUMBER"].ToString() + " - " + resultS.Rows[0]["BEN_INSUER_PLACE"].ToString() + " - " + resultS.Rows[0]["BEN_INSUER_DATE"].ToString();
                            }
                        });
                    }
                    catch { }
                }
                }
            }
            catch { }
        }
        private void Thread_Get_Data_Ben_Sender()
        {
            try
            {
                // The lookup runs off the UI thread, and any error while starting the thread is
                // ignored.
                Thread TF = new Thread(Get_Name_BenORSender) { IsBackground = true };
                TF.Start();
            }
            catch { }
        }
 
        private void RECEIPT_CURR_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void BEN_MOBILE2_TextChanged(object sender, EventArgs e)
        {

        }

        private void BEN_MOBILE2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Get_Name_h and PRMTYPE must be set before the thread starts, because the worker
                // reads them.
                Get_Name_h = BEN_MOBILE2.Text.Trim();
                PRMTYPE = "BEN_MOBILE";
                Thread_Get_Data_Ben_Sender();
            }
        }
        private void button_OPEN_img_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Shows the cancellation voucher only when Status parses to 1, REMIT_CODE is non-empty and
        /// DeliverStatus is "CANCEL". For example, Status "1" with DeliverStatus "CANCEL" prints,
        /// while a non-numeric Status throws into the catch and returns without printing.
        /// </summary>
        private void Print_Sanad(string Type_Print)
        {
            try
            {
                if (Convert.ToDouble(Status.Text.Trim()) != (double)1)
                {
                    return;
                }
                if (REMIT_CODE.Text.Trim() == "")
                    return;
                if (DeliverStatus.Text.Trim() != "CANCEL")
                    return;
                // The print button is disabled only after all three checks pass.
                button_Print.Enabled = false;

            }
            catch { return; }
            Form_Report_View pv = new Form_Report_View();
            try
            {
                // The array holds exactly 26 entries, and each name must match a parameter of the
                // embedded report. SetParameters throws on an unknown name, and that error lands
                // in the catch below, so no report is shown.
                ReportParameter[] reportparameter = new ReportParameter[26];
                reportparameter[0] = new ReportParameter("REMIT_CODE", this.REMIT_CODE.Text.Trim());
                reportparameter[1] = new ReportParameter("BRANCHNAME", Program.Agnt_Name + " - " + Program.Branches_Name);
                reportparameter[2] = new ReportParameter("P_image_copy", Type_Print);
                reportparameter[3] = new ReportParameter("DeliverStatus", this.DeliverStatus.Text.Trim());
                reportparameter[4] = new ReportParameter("recNum", this.REMIT_SEQ.Text.Trim());
                reportparameter[5] = new ReportParameter("ReceiverName", this.BEN_NAME.Text.Trim());
                reportparameter[6] = new ReportParameter("BEN_ADDRESS", this.BEN_ADDRESS.Text.Trim());
                reportparameter[7] = new ReportParameter("ReceiverPhone", this.BEN_MOBILE.Text.Trim());
                reportparameter[8] = new ReportParameter("BEN_ID_TYPE", this.BEN_ID_TYPE.Text.Trim());
                reportparameter[9] = new ReportParameter("BEN_ID_NUMBER", this.BEN_ID_NUMBER.Text.Trim());
                reportparameter[10] = new ReportParameter("SenderName", this.SENDER_NAME.Text.Trim());
                reportparameter[11] = new ReportParameter("SENDER_ADDRESS", "");
                reportparameter[12] = new ReportParameter("SenderPhone", this.SENDER_MOBILE.Text.Trim());
                reportparameter[13] = new ReportParameter("REMIT_DATE", this.REMIT_DATE.Text.Trim());
                reportparameter[14] = new ReportParameter("RECEIPT_AMOUNT", this.TRANSACTION_AMOUNT.Text.Trim());
                reportparameter[15] = new ReportParameter("RECEIPT_CURR_ID", this.DESTINATION_CURRENCY.Text.Trim());
                reportparameter[16] = new ReportParameter("TXT_RECEIPT_AMOUNT", this.label_ORIGINATION_AMOUNT.Text.Trim());
                reportparameter[17] = new ReportParameter("DELIVERED_NOTE", this.NOTE.Text.Trim());
                reportparameter[18] = new ReportParameter("RemittancePurpose", this.PURPOSE_ID.Text.Trim());
                reportparameter[19] = new ReportParameter("ID_User", Program.ID_User);
                // The timestamp is day/month/year with the hour on a 12-hour clock.
                reportparameter[20] = new ReportParameter("P_DateTime", DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss"));
                // If no service is selected, SelectedValue is null, ToString throws, and the
                // report is skipped.
                reportparameter[21] = new ReportParameter("P_Srv", Srvc.SelectedValue.ToString());
                reportparameter[22] = new ReportParameter("NOTE_CASH", "");
                reportparameter[23] = new ReportParameter("DELIVER_DATE", DELIVER_DATE1.Text.Trim());
                reportparameter[24] = new ReportParameter("TEL_NUM",GET_Detl.TEL_NUM);
                reportparameter[25] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                pv.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Cancel_Remit1.rdlc";
                pv.reportViewer1.LocalReport.SetParameters(reportparameter);
                pv.reportViewer1.RefreshReport();
               
                pv.Show();
            }
            catch { }
            // The grid is re-enabled whether or not the report opened.
            dGV.Enabled = true;
        }
   

        private void button_Print_Click(object sender, EventArgs e)
        {
            // Printing requires the print privilege. When allowed, the voucher is printed with
            // image copy "2".
            if (FendaTec.Program.REMITCNCL_Prnt_Prv == 0)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed","ليس لديك صلاحية للطباعة");
                return;
            }
            try
            {
                Print_Sanad("2");
            }
            catch { }
        }

        private void dGV_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// lets the base form release its own resources.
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
