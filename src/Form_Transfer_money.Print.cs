/*
 * Prints the payout receipt for the remittance shown on the form, and handles the form's ID-card
 * images, the change to account delivery and a few helper events. Print_Sanad first checks the
 * status fields. It then reads form controls and shared Program values into report parameters,
 * picks one of two embedded RDLC reports by REMIT_TYPE_id and DELIVER_VIA_id, and shows the result
 * in a new Form_Report_View. Show_img fills byteImage1 and byteImage2 from files under IMAGE_CARD
 * in the current directory, named by BEN_ID_NUMBER. Print_Sanad passes those bytes to the
 * non-deposit report as its image table, and save_img writes the picture boxes back to that
 * folder. button_Edit_Click switches the remittance to account delivery, which changes the report
 * the next print picks and, through DELIVER_VIA_id_TextChanged, the ID field labels.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using System.Linq;
using System.Data;
using System.Data.SqlClient;


namespace FendaTec
{
    public partial class Form_Transfer_money : Form
    {
        #region Print_doc
        /// <summary>
        /// Builds and shows the payout receipt. Type_Print reaches the report unchanged as
        /// P_image_copy. Failures after the status check show their message and re-enable the
        /// print button.
        /// </summary>
        private void Print_Sanad(string Type_Print)
        {

            try
            {

                // The defaults below are written into the form's own controls and stay there even
                // when the status check then refuses to print.
                if (PURPOSE_ID.Text.Trim() == string.Empty)
                {

                    PURPOSE_ID.SelectedValue = 1;

                }
                // PaidComm and RECEIPT_AMOUNT are set to "0" when blank, but neither is read again
                // in this method.
                if (PaidComm.Text.Trim() == "")
                {
                    PaidComm.Text = "0";
                }
                if (RECEIPT_AMOUNT.Text.Trim() == "")
                {
                    RECEIPT_AMOUNT.Text = "0";

                }


                // Printing needs all three conditions: Status parsing to exactly 1, a non-empty
                // REMIT_CODE, and DeliverStatus equal to "paid" with that exact case. For example,
                // Status "1" with DeliverStatus "paid" passes, while Status "2" or DeliverStatus
                // "Paid" returns with no message.
                if ((Convert.ToDouble(Status.Text.Trim()) == 1) && REMIT_CODE.Text.Trim() != "" && DeliverStatus.Text.Trim() == "paid")
                {
                    // After a successful show the button stays disabled, because only the final
                    // catch turns it back on.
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
            // Second stage: exactly one of the four branches below runs, since together they cover
            // each combination of REMIT_TYPE_id being "1" or not and DELIVER_VIA_id being
            // "DEPOSIT" or not. Non-deposit payouts use Report_resv_Remit1 with 26 parameters and
            // the image table. Deposit payouts use Report_resv_Remit2 with 30 parameters and no
            // data source.
            try
            {


                // A new viewer form is created on each call and shown non-modally at the end, so
                // several receipts can be open at once.
                Form_Report_View Sanad = new Form_Report_View();

                // Cash payout of remittance type "1".
                if ((REMIT_TYPE_id.Text.Trim() == "1")
                     &&
                    (DELIVER_VIA_id.Text.Trim() != "DEPOSIT"))
                {

                    // Indices 0 to 25 are all filled below, and each name must match a parameter
                    // of Report_resv_Remit1. Adding a parameter means growing the array as well.
                    ReportParameter[] rptParams = new ReportParameter[26];

                    rptParams[0] = new ReportParameter("REMIT_CODE",
                        REMIT_CODE.Text.Trim());
                    rptParams[1] = new ReportParameter("BRANCHNAME",
                        Program.Branches_Name);
                    rptParams[2] = new ReportParameter(
                      "P_image_copy",
                      Type_Print);
                    rptParams[3] = new ReportParameter("DeliverStatus",
                        DeliverStatus.Text.Trim());
                    rptParams[4] = new ReportParameter("recNum",
                        REMIT_SEQ.Text.Trim());
                    rptParams[5] = new ReportParameter("ReceiverName",
                        BEN_NAME.Text.Trim());
                    rptParams[6] = new ReportParameter("BEN_ADDRESS",
                        BEN_ADDRESS.Text.Trim());
                    // Only this branch prefers the second mobile number: a non-empty BEN_MOBILE2
                    // is printed instead of BEN_MOBILE. The check uses the untrimmed text, so a
                    // BEN_MOBILE2 holding only spaces still wins and prints as an empty phone.
                    if (string.IsNullOrEmpty(BEN_MOBILE2.Text))
                    {
                        rptParams[7] = new ReportParameter("ReceiverPhone",
                            BEN_MOBILE.Text.Trim());
                    }
                    else
                    {

                        rptParams[7] = new ReportParameter("ReceiverPhone",
                            BEN_MOBILE2.Text.Trim());

                    }

                    rptParams[8] = new ReportParameter("BEN_ID_TYPE",
                        BEN_ID_TYPE.Text.Trim());
                    rptParams[9] = new ReportParameter("BEN_ID_NUMBER",
                        BEN_ID_NUMBER.Text.Trim());
                    rptParams[10] = new ReportParameter("SenderName",
                        SENDER_NAME.Text.Trim());
                    // The sender address is printed empty in every branch.
                    rptParams[11] = new ReportParameter("SENDER_ADDRESS",
                        "");
                    rptParams[12] = new ReportParameter("SenderPhone",
                        SENDER_MOBILE.Text.Trim());
                    rptParams[13] = new ReportParameter("REMIT_DATE",
                        REMIT_DATE.Text.Trim());
                    // The printed amount comes from TRANSACTION_AMOUNT, not from the
                    // RECEIPT_AMOUNT defaulted above. Convert.ToDecimal and the format both follow
                    // the current culture, so under a culture with "." decimals, "1234.5" prints
                    // as "1,234.50". Empty or non-numeric text throws, and the catch prints the
                    // trimmed raw text instead.
                    try
                    {
                        rptParams[14] = new ReportParameter("RECEIPT_AMOUNT",
                        Convert.ToDecimal(TRANSACTION_AMOUNT.Text).ToString("#,##0.00"));

                    }
                    catch
                    {

                        rptParams[14] = new ReportParameter("RECEIPT_AMOUNT",
                                                               TRANSACTION_AMOUNT.Text.Trim());
                    }

                    rptParams[15] = new ReportParameter("RECEIPT_CURR_ID",
                        DESTINATION_CURRENCY.Text.Trim());
                    rptParams[16] = new ReportParameter("TXT_RECEIPT_AMOUNT",
                        label_ORIGINATION_AMOUNT.Text.Trim());
                    rptParams[17] = new ReportParameter("DELIVERED_NOTE",
                        PURPOSE_DESCRIPTION.Text.Trim());
                    // This is PURPOSE_ID's shown text. If it was empty, the SelectedValue = 1
                    // default above picked an item, so this prints that item's text when an item
                    // with value 1 exists.
                    rptParams[18] = new ReportParameter("RemittancePurpose",
                        PURPOSE_ID.Text.Trim());
                    rptParams[19] = new ReportParameter("ID_User",
                        Program.name_User);
                    // "HH:mm:ss" prints hours first on a 24-hour clock, so 14:05:09 prints as
                    // "14:05:09". Each "/" is replaced by the current culture's date separator.
                    rptParams[20] = new ReportParameter("P_DateTime",
                      DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    // Srvc must have a selection. A null SelectedValue throws here, and the outer
                    // catch ends the method with no receipt, showing the error message.
                    rptParams[21] = new ReportParameter("P_Srv",
                                   Srvc.SelectedValue.ToString());
                    // The cash note joins fixed Arabic text with Program.Agnt_Name and
                    // Program.Branches_Name, separated by " - ". Deposit receipts leave NOTE_CASH
                    // empty.
                    rptParams[22] = new ReportParameter("NOTE_CASH",
                        @" أستلمت مـن / " + Program.Agnt_Name + " - " + Program.Branches_Name + @" الــحــوالــة المـــوضحــة أعلاه ");
                    rptParams[23] = new ReportParameter("DELIVER_DATE",
                        DELIVER_DATE1.Text.Trim());
                    // TEL_NUM and FAX_NUM come from the shared GET_Detl values, not from this
                    // form's controls.
                    rptParams[24] = new ReportParameter("TEL_NUM",
                        GET_Detl.TEL_NUM);
                    rptParams[25] = new ReportParameter("FAX_NUM",
                       GET_Detl.FAX_NUM);



                    // The report gets the ID images through a data source named DataSet1 holding a
                    // single row: img1 from byteImage1 and img2 from byteImage2, which Show_img
                    // fills.
                    ReportDataSource reportData = new ReportDataSource();

                    try
                    {


                        DataTable _tbl = new DataTable();
                        DataSet2 _tblAll = new DataSet2();
                        try
                        {
                            // If DataSet2 already holds a table with this name, Tables.Add throws.
                            // The empty catch then lets the code go on with that existing table,
                            // whose columns must already include img1 and img2.
                            _tblAll.Tables.Add("DataTable_img");

                            _tblAll.Tables["DataTable_img"].Columns.Add(new DataColumn("img1", typeof(byte[])));
                            _tblAll.Tables["DataTable_img"].Columns.Add(new DataColumn("img2", typeof(byte[])));





                        }
                        catch { }
                        _tbl = _tblAll.Tables["DataTable_img"];
                        // The data set is new on each call, so this single row never builds up
                        // across prints.
                        _tbl.Rows.Add(byteImage1, byteImage2);
                        reportData.Name = "DataSet1";
                        reportData.Value = _tbl;

                    }
                    catch { }

                    // This runs even if the block above failed, in which case the data source is
                    // added with no name or value.
                    Sanad.reportViewer1.LocalReport.DataSources.Add(reportData);
                    // The report definition is set before SetParameters because LocalReport needs
                    // its definition loaded before it can take parameters.
                    Sanad.reportViewer1.LocalReport.ReportEmbeddedResource =
                                    ("FendaTec.Reports.Report_resv_Remit1.rdlc");
                    Sanad.reportViewer1.LocalReport.SetParameters(rptParams);

                }


                else if (REMIT_TYPE_id.Text.Trim() == "1"
                     &&
                    DELIVER_VIA_id.Text.Trim() == "DEPOSIT")
                {



                    // Slots 0 to 29 hold the cash receipt's first 24 parameters, with
                    // ReceiverPhone fixed to BEN_MOBILE, followed by account name, account number,
                    // a fixed Arabic title and GLOBAL_CODE. TEL_NUM and FAX_NUM move to 28 and 29.
                    ReportParameter[] rptParams = new ReportParameter[30];

                    rptParams[0] = new ReportParameter("REMIT_CODE",
                        REMIT_CODE.Text.Trim());
                    rptParams[1] = new ReportParameter("BRANCHNAME",
                        Program.Branches_Name);
                    rptParams[2] = new ReportParameter(
                      "P_image_copy",
                      Type_Print);
                    rptParams[3] = new ReportParameter("DeliverStatus",
                        DeliverStatus.Text.Trim());
                    rptParams[4] = new ReportParameter("recNum",
                        REMIT_SEQ.Text.Trim());
                    rptParams[5] = new ReportParameter("ReceiverName",
                        BEN_NAME.Text.Trim());
                    rptParams[6] = new ReportParameter("BEN_ADDRESS",
                        BEN_ADDRESS.Text.Trim());
                    rptParams[7] = new ReportParameter("ReceiverPhone",
                        BEN_MOBILE.Text.Trim());
                    rptParams[8] = new ReportParameter("BEN_ID_TYPE",
                        BEN_ID_TYPE.Text.Trim());
                    rptParams[9] = new ReportParameter("BEN_ID_NUMBER",
                        BEN_ID_NUMBER.Text.Trim());
                    rptParams[10] = new ReportParameter("SenderName",
                        SENDER_NAME.Text.Trim());
                    rptParams[11] = new ReportParameter("SENDER_ADDRESS",
                        "");
                    rptParams[12] = new ReportParameter("SenderPhone",
                        SENDER_MOBILE.Text.Trim());
                    rptParams[13] = new ReportParameter("REMIT_DATE",
                        REMIT_DATE.Text.Trim());

                    try
                    {
                        rptParams[14] = new ReportParameter("RECEIPT_AMOUNT",
                    Convert.ToDecimal(TRANSACTION_AMOUNT.Text).ToString("#,##0.00"));

                    }
                    catch
                    {
                        rptParams[14] = new ReportParameter("RECEIPT_AMOUNT",
                                             TRANSACTION_AMOUNT.Text.Trim());
                    }

                    rptParams[15] = new ReportParameter("RECEIPT_CURR_ID",
                        DESTINATION_CURRENCY.Text.Trim());
                    rptParams[16] = new ReportParameter("TXT_RECEIPT_AMOUNT",
                        label_ORIGINATION_AMOUNT.Text.Trim());
                    rptParams[17] = new ReportParameter("DELIVERED_NOTE",
                        PURPOSE_DESCRIPTION.Text.Trim());
                    rptParams[18] = new ReportParameter("RemittancePurpose",
                        PURPOSE_ID.Text.Trim());
                    rptParams[19] = new ReportParameter("ID_User",
                        Program.name_User);
                    rptParams[20] = new ReportParameter("P_DateTime",
                      DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    rptParams[21] = new ReportParameter("P_Srv",
                                   Srvc.SelectedValue.ToString());
                    // Deposit receipts carry no cash-received note.
                    rptParams[22] = new ReportParameter("NOTE_CASH",
                        @"");

                    rptParams[23] = new ReportParameter("DELIVER_DATE",
                        DELIVER_DATE1.Text.Trim());
                    // button_Edit_Click copies into these two account fields after a successful
                    // change to account delivery.
                    rptParams[24] = new ReportParameter("Ben_ACCOUNT_NAME",
                        BEN_ACC_NAME.Text.Trim());
                    rptParams[25] = new ReportParameter("BEN_ACCOUNT",
                        BEN_ACCOUNT.Text.Trim());
                    rptParams[26] = new ReportParameter("Titel_S",
                        @"صـرف حـوالة إلى حســاب");
                    rptParams[27] = new ReportParameter("GLOBAL_CODE",
                        GLOBAL_CODE.Text.Trim());
                    rptParams[28] = new ReportParameter("TEL_NUM",
                             GET_Detl.TEL_NUM);
                    rptParams[29] = new ReportParameter("FAX_NUM",
                           GET_Detl.FAX_NUM);



                    // No data source is added here, so byteImage1 and byteImage2 do not reach
                    // Report_resv_Remit2.
                    Sanad.reportViewer1.LocalReport.ReportEmbeddedResource =
                                    ("FendaTec.Reports.Report_resv_Remit2.rdlc");
                    Sanad.reportViewer1.LocalReport.SetParameters(rptParams);
                    // RefreshReport renders the report with the parameters just set.
                    Sanad.reportViewer1.RefreshReport();

                }
                else if ((REMIT_TYPE_id.Text.Trim() != "1")
                     &&
                    (DELIVER_VIA_id.Text.Trim() != "DEPOSIT"))
                {

                    // This uses the same 26 parameters and report as the first branch, except that
                    // ReceiverPhone always takes BEN_MOBILE and the cash note ends with different
                    // Arabic wording.
                    ReportParameter[] rptParams = new ReportParameter[26];

                    rptParams[0] = new ReportParameter("REMIT_CODE",
                        REMIT_CODE.Text.Trim());
                    rptParams[1] = new ReportParameter("BRANCHNAME",
                        Program.Branches_Name);
                    rptParams[2] = new ReportParameter(
                      "P_image_copy",
                      Type_Print);
                    rptParams[3] = new ReportParameter("DeliverStatus",
                        DeliverStatus.Text.Trim());
                    rptParams[4] = new ReportParameter("recNum",
                        REMIT_SEQ.Text.Trim());
                    rptParams[5] = new ReportParameter("ReceiverName",
                        BEN_NAME.Text.Trim());
                    rptParams[6] = new ReportParameter("BEN_ADDRESS",
                        BEN_ADDRESS.Text.Trim());
                    rptParams[7] = new ReportParameter("ReceiverPhone",
                        BEN_MOBILE.Text.Trim());
                    rptParams[8] = new ReportParameter("BEN_ID_TYPE",
                        BEN_ID_TYPE.Text.Trim());
                    rptParams[9] = new ReportParameter("BEN_ID_NUMBER",
                        BEN_ID_NUMBER.Text.Trim());
                    rptParams[10] = new ReportParameter("SenderName",
                        SENDER_NAME.Text.Trim());
                    rptParams[11] = new ReportParameter("SENDER_ADDRESS",
                        "");
                    rptParams[12] = new ReportParameter("SenderPhone",
                        SENDER_MOBILE.Text.Trim());
                    rptParams[13] = new ReportParameter("REMIT_DATE",
                        REMIT_DATE.Text.Trim());

                    try
                    {
                        rptParams[14] = new ReportParameter("RECEIPT_AMOUNT",
                  Convert.ToDecimal(TRANSACTION_AMOUNT.Text).ToString("#,##0.00"));

                    }
                    catch
                    {
                        rptParams[14] = new ReportParameter("RECEIPT_AMOUNT",
                              TRANSACTION_AMOUNT.Text.Trim());
                    }

                    rptParams[15] = new ReportParameter("RECEIPT_CURR_ID",
                        DESTINATION_CURRENCY.Text.Trim());
                    rptParams[16] = new ReportParameter("TXT_RECEIPT_AMOUNT",
                        label_ORIGINATION_AMOUNT.Text.Trim());
                    rptParams[17] = new ReportParameter("DELIVERED_NOTE",
                        PURPOSE_DESCRIPTION.Text.Trim());
                    rptParams[18] = new ReportParameter("RemittancePurpose",
                        PURPOSE_ID.Text.Trim());
                    rptParams[19] = new ReportParameter("ID_User",
                        Program.name_User);
                    rptParams[20] = new ReportParameter("P_DateTime",
                      DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    rptParams[21] = new ReportParameter("P_Srv",
                                   Srvc.SelectedValue.ToString());
                    rptParams[22] = new ReportParameter("NOTE_CASH",
                        @" أستلمت مـن / " + Program.Agnt_Name + " - " + Program.Branches_Name + @" الــحــوالــة المـــوضحــة في البيــانات الــتالــيــة ");
                    rptParams[23] = new ReportParameter("DELIVER_DATE",
                        DELIVER_DATE1.Text.Trim());
                    rptParams[24] = new ReportParameter("TEL_NUM",
                        GET_Detl.TEL_NUM);
                    rptParams[25] = new ReportParameter("FAX_NUM",
                       GET_Detl.FAX_NUM);

                    ReportDataSource reportData = new ReportDataSource();
                    DataTable _tbl = new DataTable();
                    DataSet2 _tblAll = new DataSet2();

                    // Building and filling the table sit in separate try blocks. A failure while
                    // building still lets the row go into whatever DataTable_img the data set
                    // holds. A failure while filling leaves reportData unnamed, but it is still
                    // added below.
                    try
                    {
                        _tblAll.Tables.Add("DataTable_img");

                        _tblAll.Tables["DataTable_img"].Columns.Add(new DataColumn("img1", typeof(byte[])));
                        _tblAll.Tables["DataTable_img"].Columns.Add(new DataColumn("img2", typeof(byte[])));





                    }
                    catch { }
                    try
                    {
                        _tbl = _tblAll.Tables["DataTable_img"];
                        _tbl.Rows.Add(byteImage1, byteImage2);
                        reportData.Name = "DataSet1";
                        reportData.Value = _tbl;

                    }
                    catch { }

                    Sanad.reportViewer1.LocalReport.DataSources.Add(reportData);
                    Sanad.reportViewer1.LocalReport.ReportEmbeddedResource =
                                    ("FendaTec.Reports.Report_resv_Remit1.rdlc");
                    Sanad.reportViewer1.LocalReport.SetParameters(rptParams);
                    Sanad.reportViewer1.RefreshReport();

                }


                else if ((REMIT_TYPE_id.Text.Trim() != "1")
                     &&
                    DELIVER_VIA_id.Text.Trim() == "DEPOSIT")
                {



                    // This mirrors the type-"1" deposit branch parameter for parameter, using
                    // Report_resv_Remit2 with no image data source.
                    ReportParameter[] rptParams = new ReportParameter[30];

                    rptParams[0] = new ReportParameter("REMIT_CODE",
                        REMIT_CODE.Text.Trim());
                    rptParams[1] = new ReportParameter("BRANCHNAME",
                        Program.Branches_Name);
                    rptParams[2] = new ReportParameter(
                      "P_image_copy",
                      Type_Print);
                    rptParams[3] = new ReportParameter("DeliverStatus",
                        DeliverStatus.Text.Trim());
                    rptParams[4] = new ReportParameter("recNum",
                        REMIT_SEQ.Text.Trim());
                    rptParams[5] = new ReportParameter("ReceiverName",
                        BEN_NAME.Text.Trim());
                    rptParams[6] = new ReportParameter("BEN_ADDRESS",
                        BEN_ADDRESS.Text.Trim());
                    rptParams[7] = new ReportParameter("ReceiverPhone",
                        BEN_MOBILE.Text.Trim());
                    rptParams[8] = new ReportParameter("BEN_ID_TYPE",
                        BEN_ID_TYPE.Text.Trim());
                    rptParams[9] = new ReportParameter("BEN_ID_NUMBER",
                        BEN_ID_NUMBER.Text.Trim());
                    rptParams[10] = new ReportParameter("SenderName",
                        SENDER_NAME.Text.Trim());
                    rptParams[11] = new ReportParameter("SENDER_ADDRESS",
                        "");
                    rptParams[12] = new ReportParameter("SenderPhone",
                        SENDER_MOBILE.Text.Trim());
                    rptParams[13] = new ReportParameter("REMIT_DATE",
                        REMIT_DATE.Text.Trim());
                    try
                    {
                        rptParams[14] = new ReportParameter("RECEIPT_AMOUNT",
                        Convert.ToDecimal(TRANSACTION_AMOUNT.Text).ToString("#,##0.00"));

                    }
                    catch
                    {
                        rptParams[14] = new ReportParameter("RECEIPT_AMOUNT",
                                            TRANSACTION_AMOUNT.Text.Trim());
                    }

                    rptParams[15] = new ReportParameter("RECEIPT_CURR_ID",
                        DESTINATION_CURRENCY.Text.Trim());
                    rptParams[16] = new ReportParameter("TXT_RECEIPT_AMOUNT",
                        label_ORIGINATION_AMOUNT.Text.Trim());
                    rptParams[17] = new ReportParameter("DELIVERED_NOTE",
                        PURPOSE_DESCRIPTION.Text.Trim());
                    rptParams[18] = new ReportParameter("RemittancePurpose",
                        PURPOSE_ID.Text.Trim());
                    rptParams[19] = new ReportParameter("ID_User",
                        Program.name_User);
                    rptParams[20] = new ReportParameter("P_DateTime",
                      DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    rptParams[21] = new ReportParameter("P_Srv",
                                   Srvc.SelectedValue.ToString());
                    rptParams[22] = new ReportParameter("NOTE_CASH",
                        @"");

                    rptParams[23] = new ReportParameter("DELIVER_DATE",
                        DELIVER_DATE1.Text.Trim());
                    rptParams[24] = new ReportParameter("Ben_ACCOUNT_NAME",
                        BEN_ACC_NAME.Text.Trim());
                    rptParams[25] = new ReportParameter("BEN_ACCOUNT",
                        BEN_ACCOUNT.Text.Trim());
                    rptParams[26] = new ReportParameter("Titel_S",
                        @"صـرف حـوالة إلى حســاب");
                    rptParams[27] = new ReportParameter("GLOBAL_CODE",
                        GLOBAL_CODE.Text.Trim());
                    rptParams[28] = new ReportParameter("TEL_NUM",
                       GET_Detl.TEL_NUM);
                    rptParams[29] = new ReportParameter("FAX_NUM",
                           GET_Detl.FAX_NUM);




                    Sanad.reportViewer1.LocalReport.ReportEmbeddedResource =
                                    ("FendaTec.Reports.Report_resv_Remit2.rdlc");
                    Sanad.reportViewer1.LocalReport.SetParameters(rptParams);
                    Sanad.reportViewer1.RefreshReport();

                }
                Sanad.reportViewer1.Refresh();
                // Show opens the receipt non-modally, so this method returns while the receipt is
                // still open.
                Sanad.Show();
                // When an exception jumps to the catch, this line is skipped and dGV keeps
                // whatever state it had.
                dGV.Enabled = true;
            }
            catch (Exception ex)
            {
                button_Print.Enabled = true;
                MessageBox.Show(ex.Message);
            }
        }


        #endregion




        /// <summary>
        /// Printing needs Program.REMITRECIVAPRV_Prnt_Prv to be non-zero; when it is 0, an
        /// information box says the user has no permission to print. The "2" passed on becomes the
        /// report's P_image_copy value.
        /// </summary>
        private void button_Print_Click(object sender, EventArgs e)
        {
            if (Program.REMITRECIVAPRV_Prnt_Prv == 0)

            { CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية للطباعة"); }
            else
                Print_Sanad("2");
        }

        /// <summary>
        /// The result of E_SendKeys, given the trimmed text and the key event, is stored in
        /// Handled, and a true result drops the key. If the call throws, Handled keeps its value
        /// and the key goes through.
        /// </summary>
        private void BEN_MOBILE2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                e.Handled = new E_Functhion().E_SendKeys(BEN_MOBILE2.Text.Trim(), e);

            }
            catch { }

        }




        #region Show_imgs
        /// <summary>
        /// Loads the beneficiary's two ID-card images, but only when DeliverStatus is exactly
        /// "paid". Each image is read from IMAGE_CARD under the current directory, named after
        /// BEN_ID_NUMBER; for ID 123 the files are IMAGE_CARD\123_1.jpg and IMAGE_CARD\123_2.jpg.
        /// </summary>
        private void Show_img()
        {
            // Any failure, such as an unreadable image file, ends the method silently, so an error
            // on the first image also skips the second.
            try
            {

                if (DeliverStatus.Text.Trim() == "paid")
                {



                    // A byte field that already holds data is kept, so a repeat call neither
                    // rereads the file nor replaces it.
                    if (byteImage1 == null)
                    {


                        if (System.IO.File.Exists(Environment.CurrentDirectory + "\\IMAGE_CARD\\" + BEN_ID_NUMBER.Text.Trim() + "_1.jpg"))
                        {

                            // Image.FromFile keeps the file open and locked until the picture
                            // box's image is disposed.
                            pictureBox1.Image = Image.FromFile(System.IO.Path.Combine(Environment.CurrentDirectory, "IMAGE_CARD", BEN_ID_NUMBER.Text.Trim() + "_1.jpg"));
                            byteImage1 = null;
                            MemoryStream ms = new MemoryStream();

                            // The picture is re-encoded as GIF in memory. These GIF bytes, not the
                            // original JPEG file, are what Print_Sanad passes to the report as
                            // img1.
                            pictureBox1.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                            byteImage1 = new byte[ms.Length];
                            byteImage1 = ms.ToArray();

                        }
                    }
                    if (byteImage2 == null)
                    {


                        if (System.IO.File.Exists(Environment.CurrentDirectory + "\\IMAGE_CARD\\" + BEN_ID_NUMBER.Text.Trim() + "_2.jpg"))
                        {
                            // The second image follows the same steps and reaches the report as
                            // img2.
                            pictureBox2.Image = Image.FromFile(System.IO.Path.Combine(Environment.CurrentDirectory, "IMAGE_CARD", BEN_ID_NUMBER.Text.Trim() + "_2.jpg"));

                            byteImage2 = null;
                            MemoryStream ms = new MemoryStream();
                            pictureBox2.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                            byteImage2 = new byte[ms.Length];
                            byteImage2 = ms.ToArray();

                        }
                    }


                }

            }
            catch
            {


            }
        }
        /// <summary>
        /// Writes the picture boxes back into IMAGE_CARD, creating the folder when it is missing.
        /// An image is written only if its byte field is non-null and no file of that name exists
        /// yet, so an existing file for a BEN_ID_NUMBER is never overwritten. Any exception is
        /// swallowed and skips the remaining steps.
        /// </summary>
        private void save_img()
        {
            try
            {
                if (System.IO.Directory.Exists(Environment.CurrentDirectory + "\\IMAGE_CARD") == false)
                {
                    System.IO.Directory.CreateDirectory(Environment.CurrentDirectory + "\\IMAGE_CARD");

                }

                if (byteImage1 != null)
                {
                    if (System.IO.File.Exists(Environment.CurrentDirectory + "\\IMAGE_CARD\\" + BEN_ID_NUMBER.Text.Trim() + "_1.jpg") == false)
                    {



                        // The file is saved from pictureBox1's image, not from byteImage1. The
                        // byte field only decides whether to save, so a null picture box image
                        // throws here and also skips the second image.
                        pictureBox1.Image.Save(System.IO.Path.Combine(Environment.CurrentDirectory, "IMAGE_CARD", BEN_ID_NUMBER.Text.Trim() + "_1.jpg"));



                    }


                }
                if (byteImage2 != null)
                {
                    if (System.IO.File.Exists(Environment.CurrentDirectory + "\\IMAGE_CARD\\" + BEN_ID_NUMBER.Text.Trim() + "_2.jpg") == false)
                    {



                        pictureBox2.Image.Save(System.IO.Path.Combine(Environment.CurrentDirectory, "IMAGE_CARD", BEN_ID_NUMBER.Text.Trim() + "_2.jpg"));



                    }
                }
            }
            catch
            {


            }
        }
        #endregion


        #region button_Edit

        /// <summary>
        /// The edit is allowed when any one of REMITUPD, CHNGBNACC or CHNGBNACC_Upd_Prv is
        /// non-zero. Only when all three are 0 is the user refused.
        /// </summary>
        private void button_Edit_Click(object sender, EventArgs e)
        {

            if (Program.REMITUPD == 0 && Program.CHNGBNACC == 0 && Program.CHNGBNACC_Upd_Prv == 0)
            {
                MessageBox.Show("ليس لديك صلاحية لتعديل الحوالة الى حساب");
                return;


            }
            Form_update_deliver Edit_ = new Form_update_deliver();
            Edit_.REMIT_CODE_ = REMIT_CODE.Text.Trim();
            Edit_.DESTINATION_CURRENCY_ = DESTINATION_CURRENCY.Text.Trim();
            Edit_.call_ViewAcc();

            // The dialog's controls are read after ShowDialog returns. A form closed after
            // ShowDialog is hidden rather than disposed, so its text boxes are still readable.
            Edit_.ShowDialog();
            if (Edit_.result == true)
            {



                // Assigning "DEPOSIT" raises DELIVER_VIA_id_TextChanged when the text actually
                // changes, which removes the asterisks from the ID labels. It also makes the next
                // print take a deposit branch with Report_resv_Remit2.
                DELIVER_VIA_id.Text = "DEPOSIT";
                DELIVER_VIA.Text = "حساب";

                // The shown delivery text becomes the Arabic word for account, then the account
                // number and account name, all joined by "/". For example, account "1001" and name
                // "NAME" give "حساب/1001/NAME".
                DELIVER_VIA.Text = DELIVER_VIA.Text + "/"
                    + Edit_.BEN_ACCOUNT.Text.Trim()
                    + "/" + Edit_.BEN_ACC_NAME.Text.Trim();
                BEN_ACC_NAME.Text = Edit_.BEN_ACC_NAME.Text.Trim();
                BEN_ACCOUNT.Text = Edit_.BEN_ACCOUNT.Text.Trim();

            }


        }
        #endregion


        /// <summary>
        /// Writes the current ID images to disk through save_img, which swallows its own errors.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                save_img();

            }
            catch
            {


            }
        }


        /// <summary>
        /// For "DEPOSIT", the six ID labels are shown plain; for any other value, each gets a
        /// leading "*". The comparison is exact and untrimmed, unlike the trimmed checks in
        /// Print_Sanad.
        /// </summary>
        private void DELIVER_VIA_id_TextChanged(object sender, EventArgs e)
        {
            if (DELIVER_VIA_id.Text == "DEPOSIT")
            {
                label10.Text = "نـوع الهـوية:";
                label21.Text = "تاريخ الإصدار:";
                label22.Text = "تاريخ الإنتهاء:";
                label36.Text = "الجـنسيـه:";
                label20.Text = "رقـم الهـوية:";
                label1.Text = "مكان الإصدار:";

            }
            else
            {
                label10.Text = "*نـوع الهـوية:";
                label21.Text = "*تاريخ الإصدار:";
                label22.Text = "*تاريخ الإنتهاء:";
                label36.Text = "*الجـنسيـه:";
                label20.Text = "*رقـم الهـوية:";
                label1.Text = "*مكان الإصدار:";


            }
        }

        /// <summary>
        /// Opens the ID validation form modally; nothing is read back from it afterwards.
        /// </summary>
        private void button_IdValid_Click(object sender, EventArgs e)
        {
            Form_IDvalidation IDvalidation = new Form_IDvalidation();
            IDvalidation.ShowDialog();
        }

        /// <summary>
        /// Disposes the container of designer components when disposing is true, then lets Form
        /// release the rest. components can be null, hence the check before disposing it.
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
