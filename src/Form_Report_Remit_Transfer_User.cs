/*
 * Shows the logged-in user's remittances for a date range as a detailed or total report, with a
 * sent or paid choice, and reprints a single remittance notice looked up by its code. Each report
 * handler sends an anonymous parameter object to Class2.api_Process, turns the JSON reply into a
 * DataTable, drops rows without a REMIT_CODE and hands the table to a new Form_Report_View,
 * together with an embedded rdlc layout and its parameters. The reprint path copies one returned
 * row into private string fields. It chooses Print_Send_Report or Print_Recive_Report from
 * fromForm and the row's codes, and the chosen method reads those fields and then resets them
 * through Clear_text. Empty catch blocks wrap nearly every step, so a failed call shows nothing
 * and no message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using Newtonsoft.Json;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.IO;

namespace FendaTec
{
    public partial class Form_Report_Remit_Transfer_User : Form
    {
        /// <summary>
        /// Builds the designer controls first, so that every picker, radio button and text box
        /// exists before any handler reads it.
        /// </summary>
        public Form_Report_Remit_Transfer_User()
        {
            InitializeComponent();
            // Runs once for each form instance, before any button can be clicked. Every report
            // built below reads GET_Detl.TEL_NUM and GET_Detl.FAX_NUM, so this call has to come
            // before those reads.
            GET_Detl.Get_getFoonBr();
        }
        /// <summary>
        /// Holds the GIF bytes of the first card image that Show_img loads. It is null when no file
        /// was found or the remittance is not paid, and it fills the img1 column of the image row
        /// for paid notices 1 and 3.
        /// </summary>
        private byte[] byteImage1 = null;
        System.Drawing.Image Image_Card1 = null;
        /// <summary>
        /// Holds the same kind of bytes for the second card image, "_2.jpg", and fills the img2
        /// column.
        /// </summary>
        private byte[] byteImage2 = null;
        System.Drawing.Image Image_Card2 = null;
        /// <summary>
        /// Public, so whoever opens the form sets it. It is sent as flagQuery and selects the
        /// notice family: 1 prints sent notices and 2 prints paid or cancel notices. At 0 the
        /// lookup still runs, but no branch prints anything.
        /// </summary>
        public int fromForm = 0;
        /// <summary>
        /// Replaces the fixed date the designer gives both pickers with today's date at midnight,
        /// so a new report range starts as a single day.
        /// </summary>
        private void Form_Report_Remit_Transfer_User_Load(object sender, EventArgs e)
        {
            // Each picker is set in its own try. If assigning today fails, for example because the
            // value falls below the picker's MinDate and raises ArgumentOutOfRangeException, the
            // other picker is still set.
            try
            {
                DateTime date = DateTime.Now.Date; FromDate.Value = date;
            }
            catch { }
            try
            {
                DateTime date = DateTime.Now.Date; toDate.Value = date;
            }
            catch { }
        }
        private void button_Exit_Click(object sender, EventArgs e)
        {
            // Closing the form does not touch any viewer forms that were opened from it, because
            // those were shown without an owner.
            try { Close(); } catch { }
        }
        // طباعة التقرير التفصيلي
        private void buttonPrintDetils_Click(object sender, EventArgs e)
        {
            // The whole handler sits inside one try with an empty catch. A network error,
            // non-array JSON, a missing REMIT_CODE column or a report parameter name that the
            // layout lacks all end the click silently, with no viewer and no message.
            try
            {
                // Random.Next(10000, 100000000) returns 10000 through 99999999, so five to eight
                // digits are appended to the agent code. For example, agent code "AG" and 48213
                // give "AG48213". The tag travels as OPT2. A new Random is seeded from the clock
                // on each click.
                Random rnd = new Random(); int newNumf = rnd.Next(10000, 100000000); string cod_g = Program.AgntCode + Convert.ToString(newNumf);
                DateTime FDate = FromDate.Value; DateTime TDate9 = toDate.Value;
                // Both reports send the same P_Flag and P_value. The report kind is chosen later
                // only by the layout file, and the sent or paid direction by the API name. The
                // dates are formatted with "/" as the separator, in the invariant culture so that
                // no machine culture turns it into "-".
                var parameters_ = new { P_UserName_Log = Program.ID_User, P_Flag = "1", P_REF_User = Program.ID_User, P_ID_Branch = Program.Branches_ID, P_value = "2", OPT2 = cod_g, fromDate = FromDate.Value.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture), toDate = toDate.Value.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture), PCNAME = Program.PCNAME, MAC_Address = Program.MAC_Address, Computer_Name = Program.Computer_Name, OPT3 = Environment.UserName, IP_Address = Program.IP_Address, ID_MotherBoard = Program.ID_MotherBoard, ID_MAC = Program.ID_MAC, TELL_ID = Program.TELL_ID };
                // dt1e keeps the raw JSON text returned for the chosen API, and the "[]" test
                // below reads it.
                Class2 cls = new Class2(); string dt1e = "";
                // The two radio buttons share groupBox1, so exactly one of them is checked, and
                // the designer starts with radioButton1. Checked selects the sent API and the sent
                // layout. Any other state falls to the paid branch.
                if (radioButton1.Checked == true)
                {
                    // The same parameters_ object goes to both APIs, so only the API name tells
                    // the server whether sent or paid remittances are wanted.
                    dt1e = cls.api_Process("DeskBr_Remit_BrSend_Rpt", parameters_);
                    // The test is an exact text match. Only the literal "[]" skips the report, and
                    // it shows no message. Any other text, even an empty array with spaces inside,
                    // moves on to deserialization.
                    if(dt1e != "[]")
                    {
                        // Json.NET builds one column for each property of the objects in the JSON
                        // array. Text that is not an array of objects throws, and the outer catch
                        // ends the click.
                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(dt1e);
                        // The server reports a refusal by putting ResCode "0" in the first row,
                        // and the handler then shows that row's ResMsg and stops. If the table has
                        // no ResCode column or no rows, the indexer throws, the empty catch
                        // swallows it and the report is built anyway.
                        try
                        {
                            if(dt.Rows[0]["ResCode"].ToString() == "0")
                            {
                                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", dt.Rows[0]["ResMsg"].ToString());
                                return;
                            }
                        }
                        catch
                        { }
                        // The new DataTable is replaced at once, so myDataTable and dt name the
                        // same table. The removals in the loop therefore change dt, which is the
                        // table bound to the report below.
                        DataTable myDataTable = new DataTable();
                        myDataTable = dt;
                        // The bound is read on each pass and shrinks with every removal, and i--
                        // makes the loop look at the same index again. With codes "A", "", "",
                        // "B": i=0 is kept, i=1 is removed, i=1 now holds "" and is removed, and
                        // i=1 then holds "B" and is kept. The loop stops at Count 2.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // A DBNull code also prints as "", so those rows are dropped too. If
                            // the table has no REMIT_CODE column at all, this indexer throws and
                            // the outer catch means no report appears.
                            if (myDataTable.Rows[i]["REMIT_CODE"].ToString() == "")
                            {
                                myDataTable.Rows.Remove(myDataTable.Rows[i]);
                                i--;
                            }
                        }
                            // A new viewer is created on every click and shown without blocking,
                            // so several reports can stay open side by side.
                            Form_Report_View Frm_repoer_rev = new Form_Report_View();
                            ReportDataSource rds = new ReportDataSource();
                            rds.Name = "DataSet2"; // Name of the DataSet we set in .rdlc and the datatable
                            rds.Value = dt;
                            // The detailed layouts take nine parameters and the total layouts take
                            // eight, without userName. A name that the rdlc does not define makes
                            // SetParameters throw, which the outer catch hides.
                            ReportParameter[] RptParameters = new ReportParameter[9];
                            // Values
                            RptParameters[0] = new ReportParameter("fromDate", FromDate.Value.ToString("yyyy/MM/dd"));
                            // These display dates are formatted without an explicit culture. A "/"
                            // in the pattern becomes the current culture's date separator, so a
                            // culture that uses "-" prints dashes here even though the request
                            // strings above keep "/".
                            RptParameters[1] = new ReportParameter("toDate", toDate.Value.ToString("yyyy/MM/dd"));
                            RptParameters[2] = new ReportParameter("User", Program.ID_User);
                            // The print time uses the pattern "yyyy/MM/dd HH:mm:ss", hours first on a 24-hour clock.
                            // The layout receives it as plain text.
                            RptParameters[3] = new ReportParameter("Date_print", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                            RptParameters[4] = new ReportParameter("AgentName", Program.Agnt_Name);
                            RptParameters[5] = new ReportParameter("BranchName", Program.Branches_Name);
                            // TEL_NUM and FAX_NUM are read from the static GET_Detl members after
                            // the constructor has run Get_getFoonBr.
                            RptParameters[6] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                            RptParameters[7] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                            RptParameters[8] = new ReportParameter("userName", Program.name_User);
                            Frm_repoer_rev.reportViewer1.LocalReport.DataSources.Add(rds);
                            // The embedded layout is set before SetParameters, because LocalReport
                            // checks parameter names against the loaded report definition. If
                            // SetParameters ran first, the names would have no definition to
                            // match.
                            Frm_repoer_rev.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Remits_send_Detils_New.rdlc";
                            Frm_repoer_rev.reportViewer1.LocalReport.SetParameters(RptParameters);
                            Frm_repoer_rev.reportViewer1.LocalReport.Refresh();
                            Frm_repoer_rev.reportViewer1.Refresh();
                            // Show returns at once. The viewer keeps its own references to the
                            // data table and parameters, so this handler's locals can go out of
                            // scope.
                            Frm_repoer_rev.Show();
                    }
                }
                else
                {
                    // The paid branch sends the identical payload to the receive API and then
                    // repeats the sent branch's steps, differing only in the layout name.
                    dt1e = cls.api_Process("DeskBr_Remit_BrRecv_Rpt", parameters_);
                    if(dt1e != "[]")
                    {
                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(dt1e); 
                        try
                        {
                            // Applies the same ResCode "0" refusal test as the sent branch, with
                            // the same silent fall-through when the column or the first row is
                            // missing.
                            if(dt.Rows[0]["ResCode"].ToString() == "0")
                            {
                                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", dt.Rows[0]["ResMsg"].ToString());
                                return;
                            }
                        }
                        catch
                        { }
                        DataTable myDataTable = new DataTable();
                        myDataTable = dt;
                        // Uses the same in-place removal of rows whose REMIT_CODE is empty. The
                        // i-- step keeps the loop from skipping the row that slides into the freed
                        // index.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (myDataTable.Rows[i]["REMIT_CODE"].ToString() == "")
                            {
                                myDataTable.Rows.Remove(myDataTable.Rows[i]);
                                i--;
                            }
                        }
                            Form_Report_View Frm_repoer_rev = new Form_Report_View();
                            ReportDataSource rds = new ReportDataSource();
                            rds.Name = "DataSet2"; // Name of the DataSet we set in .rdlc and the datatable
                            rds.Value = dt;
                            ReportParameter[] RptParameters = new ReportParameter[9];
                            // Values
                            RptParameters[0] = new ReportParameter("fromDate", FromDate.Value.ToString("yyyy/MM/dd"));
                            RptParameters[1] = new ReportParameter("toDate", toDate.Value.ToString("yyyy/MM/dd"));
                            RptParameters[2] = new ReportParameter("User", Program.ID_User);
                            RptParameters[3] = new ReportParameter("Date_print", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                            RptParameters[4] = new ReportParameter("AgentName", Program.Agnt_Name);
                            RptParameters[5] = new ReportParameter("BranchName", Program.Branches_Name);
                            RptParameters[6] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                            RptParameters[7] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                            RptParameters[8] = new ReportParameter("userName", Program.name_User);
                            Frm_repoer_rev.reportViewer1.LocalReport.DataSources.Add(rds);
                            // The detailed paid layout takes the same nine parameter names as the
                            // detailed sent layout, so a new parameter has to be added to both
                            // rdlc files.
                            Frm_repoer_rev.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Remits_Recv_Detils_New.rdlc";
                            Frm_repoer_rev.reportViewer1.LocalReport.SetParameters(RptParameters);
                            Frm_repoer_rev.reportViewer1.LocalReport.Refresh();
                            Frm_repoer_rev.reportViewer1.Refresh();
                            Frm_repoer_rev.Show();
                    }
                }
            }
            catch { }
        }
        // طباعة التقرير إجمالي
        private void buttonPrintTotal_Click(object sender, EventArgs e)
        {
            // Follows the detailed handler step for step, with the same empty-reply, ResCode and
            // REMIT_CODE rules. It differs only in a smaller request payload, eight report
            // parameters instead of nine, and the total layouts.
            try
            {
                // Builds the same five-to-eight-digit random tag on the agent code as the detailed
                // report, for example "AG" and 1234567 giving "AG1234567".
                Random rnd = new Random(); int newNumf = rnd.Next(10000, 100000000); string cod_g = Program.AgntCode + Convert.ToString(newNumf);
                DateTime FDate = FromDate.Value; DateTime TDate9 = toDate.Value;
                // Sends the same flags and invariant-culture dates as the detailed report, but
                // only MAC_Address and PCNAME of the machine fields. Computer_Name, OPT3,
                // IP_Address, ID_MotherBoard, ID_MAC and TELL_ID are not sent here.
                var parameters_ = new { P_UserName_Log = Program.ID_User, P_Flag = "1", P_REF_User = Program.ID_User, P_ID_Branch = Program.Branches_ID, P_value = "2", OPT2 = cod_g, fromDate = FromDate.Value.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture), toDate = toDate.Value.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture), MAC_Address = Program.MAC_Address, PCNAME = Program.PCNAME };
                Class2 cls = new Class2(); string dt1e = "";
                if (radioButton1.Checked == true)
                {
                    // The sent total uses the same API as the detailed sent report, so the server
                    // returns the same rows and the total layout does any summing.
                    dt1e = cls.api_Process("DeskBr_Remit_BrSend_Rpt", parameters_);
                    if (dt1e != "[]")
                    {
                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(dt1e);
                        try
                        {
                            // A ResCode of "0" in the first row shows ResMsg and stops. A missing
                            // column or an empty table is skipped quietly by the catch.
                            if (dt.Rows[0]["ResCode"].ToString() == "0")
                            {
                                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", dt.Rows[0]["ResMsg"].ToString());
                                return;
                            }
                        }
                        catch
                        { }
                        DataTable myDataTable = new DataTable();
                        myDataTable = dt;
                        // Drops rows whose REMIT_CODE is empty or DBNull before the totals are
                        // computed, so those rows add nothing to any sum in the layout.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (myDataTable.Rows[i]["REMIT_CODE"].ToString() == "")
                            {
                                myDataTable.Rows.Remove(myDataTable.Rows[i]);
                                i--;
                            }
                        }
                            Form_Report_View Frm_repoer_rev = new Form_Report_View();
                            ReportDataSource rds = new ReportDataSource();
                            rds.Name = "DataSet2"; // Name of the DataSet we set in .rdlc and the datatable
                            // myDataTable is the same object as dt, so binding either name gives
                            // the layout the filtered rows.
                            rds.Value = myDataTable;
                            // Leaves out the userName parameter, so the total layouts must not
                            // declare it as a required parameter without a default.
                            ReportParameter[] RptParameters = new ReportParameter[8];
                            // Values
                            RptParameters[0] = new ReportParameter("fromDate", FromDate.Value.ToString("yyyy/MM/dd"));
                            RptParameters[1] = new ReportParameter("toDate", toDate.Value.ToString("yyyy/MM/dd"));
                            RptParameters[2] = new ReportParameter("User", Program.ID_User);
                            RptParameters[3] = new ReportParameter("Date_print", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                            RptParameters[4] = new ReportParameter("AgentName", Program.Agnt_Name);
                            RptParameters[5] = new ReportParameter("BranchName", Program.Branches_Name);
                            RptParameters[6] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                            RptParameters[7] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                            Frm_repoer_rev.reportViewer1.LocalReport.DataSources.Add(rds);
                            // Sent totals layout. The paid branch below uses
                            // Report_Remits_Recv_Totals with the same eight parameter names.
                            Frm_repoer_rev.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Remits_send_Totals.rdlc";
                            Frm_repoer_rev.reportViewer1.LocalReport.SetParameters(RptParameters);
                            Frm_repoer_rev.reportViewer1.LocalReport.Refresh();
                            Frm_repoer_rev.reportViewer1.Refresh();
                            Frm_repoer_rev.Show();
                    }
                }
                else
                {
                    // The paid total shares the reduced payload with the sent total and calls the
                    // receive API.
                    dt1e = cls.api_Process("DeskBr_Remit_BrRecv_Rpt", parameters_);
                    if (dt1e != "[]")
                    { 
                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(dt1e);
                        try
                        {
                            if (dt.Rows[0]["ResCode"].ToString() == "0")
                            {
                                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", dt.Rows[0]["ResMsg"].ToString());
                                return;
                            }
                        }
                        catch
                        { }
                        DataTable myDataTable = new DataTable();
                        myDataTable = dt;
                        // Uses the same filter as every other report path. Removing in place with
                        // i-- keeps adjacent empty rows from being skipped.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            if (myDataTable.Rows[i]["REMIT_CODE"].ToString() == "")
                            {
                                myDataTable.Rows.Remove(myDataTable.Rows[i]);
                                i--;
                            }
                        }
                            Form_Report_View Frm_repoer_rev = new Form_Report_View();
                            ReportDataSource rds = new ReportDataSource();
                            rds.Name = "DataSet2"; // Name of the DataSet we set in .rdlc and the datatable
                            rds.Value = dt;
                            ReportParameter[] RptParameters = new ReportParameter[8];
                            // Values
                            RptParameters[0] = new ReportParameter("fromDate", FromDate.Value.ToString("yyyy/MM/dd"));
                            RptParameters[1] = new ReportParameter("toDate", toDate.Value.ToString("yyyy/MM/dd"));
                            RptParameters[2] = new ReportParameter("User", Program.ID_User);
                            RptParameters[3] = new ReportParameter("Date_print", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                            RptParameters[4] = new ReportParameter("AgentName", Program.Agnt_Name);
                            RptParameters[5] = new ReportParameter("BranchName", Program.Branches_Name);
                            RptParameters[6] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                            RptParameters[7] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                            Frm_repoer_rev.reportViewer1.LocalReport.DataSources.Add(rds);
                            // The paid totals layout, which must declare the same eight parameter
                            // names as the sent totals layout.
                            Frm_repoer_rev.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Remits_Recv_Totals.rdlc";
                            Frm_repoer_rev.reportViewer1.LocalReport.SetParameters(RptParameters);
                            Frm_repoer_rev.reportViewer1.LocalReport.Refresh();
                            Frm_repoer_rev.reportViewer1.Refresh();
                            Frm_repoer_rev.Show();
                    }
                }
            }
            catch { }
        }
        // إعادة طباعة الاشعار 
        private string REMIT_CODE = "", Deliver_Status = "", REMIT_SEQ = "", BEN_NAME = "", BEN_ADDRESS = "", BEN_MOBILE = "", BEN_ID_TYPE = "", BEN_ID_NUMBER = "",
            SENDER_NAME = "", SENDER_ADDRESS = "", SENDER_MOBILE = "", REMIT_DATE = "", totalAmt = "", DESTINATION_CURRENCY = "", TRANSACTION_AMOUNT = "", DEST_AMOUNT_WORDS = "", FEE_AMOUNT = "", FEE_CUR_CODE = "", SEND_NOTE = "", PURPOSE_ID = "",
            SENDER_DELEGATE = "", OUTCOM_SEQ = "", GLOBAL_CODE = "", SENDER_ACCOUNT = "", FEE_AMOUNT_WORDS = "", remit_type = "", deliver_via = "",
            fromBranch = "", deliverBranch = "", fromUser = "", deliver_user = "", BEN_ACC_NAME = "", BEN_ACCOUNT = "", DELIVER_DATE = "", SERVICE_CODE = "";
        /// <summary>
        /// Reprints one notice. It asks getRemitanceData for the entered code, copies the first
        /// returned row into the string fields, and then picks a layout number from fromForm,
        /// Deliver_Status, remit_type and deliver_via. The chosen print method reads those fields,
        /// shows the viewer and clears the fields.
        /// </summary>
        private void button_printVoucher_Click(object sender, EventArgs e)
        {
            // The test runs on the untrimmed text. A code made only of spaces passes, and because
            // the payload trims it, an empty OPT1 is sent to the server.
            if (string.IsNullOrEmpty(remitCode.Text))
            {
                // Warns and returns before any request is made, so the fields keep whatever values
                // they held.
                CLS_MessagBox.Messag_Data_Resualt_iformatin("info", "قم بإدخال رقم الحوالة");
                return;
            }
            Random rnd = new Random(); int newNumf = rnd.Next(10000, 100000000);string cod_g = Program.AgntCode + Convert.ToString(newNumf);
            try
            {
                // The payload carries the trimmed code as OPT1 and fromForm as flagQuery.
                // Ptype_Print is always 1, and the user, branch and machine identifiers are taken
                // from Program.
                var parameters_ = new { OPT1 = remitCode.Text.Trim(), flagQuery = fromForm, Ptype_Print = 1, P_ID_User = Program.ID_User, P_ID_User_Login = Program.TELL_ID, p_ID_Branch = Program.Branches_ID, PCNAME = Program.Computer_Name,
                    Computer_Name= Environment.UserName, MAC_Address = Program.MAC_Address, IP_Address = Program.IP_Address, ID_MotherBoard = Program.ID_MotherBoard, ID_MAC = Program.ID_MAC, ReCopyOther = Program.ReCopyOther };
                Class2 cls = new Class2();
                // The raw reply is kept as text so that the empty-array test can run before any
                // parsing.
                string dt1e = cls.api_Process("getRemitanceData", parameters_);
                try
                {
                    // An exact "[]" reply prints nothing, shows no message and leaves every field
                    // at its previous value.
                    if(dt1e != "[]")
                    {
                        // Only row 0 is read. Any further rows the server returns are ignored.
                        DataTable dt = JsonConvert.DeserializeObject<DataTable>(dt1e);
                        // Each field has its own try. A missing column throws only for that field,
                        // which keeps its previous value, and the remaining fields are still read.
                        // DBNull becomes "". If the table has no rows, every read fails and
                        // printing continues with the old values.
                        try { Deliver_Status = dt.Rows[0]["Deliver_Status"].ToString(); } catch { }
                        try { REMIT_CODE = dt.Rows[0]["REMIT_CODE"].ToString(); } catch { }
                        try { REMIT_SEQ = dt.Rows[0]["REMIT_SEQ"].ToString(); } catch { }
                        try { BEN_NAME = dt.Rows[0]["BEN_NAME"].ToString(); } catch { }
                        try { BEN_ADDRESS = dt.Rows[0]["BEN_ADDRESS"].ToString(); } catch { }
                        try { BEN_MOBILE = dt.Rows[0]["BEN_MOBILE"].ToString(); } catch { }
                        try { BEN_ID_TYPE = dt.Rows[0]["BEN_ID_TYPE"].ToString(); } catch { }
                        try { BEN_ID_NUMBER = dt.Rows[0]["BEN_ID_NUMBER"].ToString(); } catch { }
                        try { SENDER_NAME = dt.Rows[0]["SENDER_NAME"].ToString(); } catch { }
                        try { SENDER_ADDRESS = dt.Rows[0]["SENDER_ADDRESS"].ToString(); } catch { }
                        try { SENDER_MOBILE = dt.Rows[0]["SENDER_MOBILE"].ToString(); } catch { }
                        try { REMIT_DATE = dt.Rows[0]["REMIT_DATE"].ToString(); } catch { }
                        try { totalAmt = dt.Rows[0]["totalAmt"].ToString(); } catch { }
                        try { DESTINATION_CURRENCY = dt.Rows[0]["DESTINATION_CURRENCY"].ToString(); } catch { }
                        try { TRANSACTION_AMOUNT = dt.Rows[0]["TRANSACTION_AMOUNT"].ToString(); } catch { }
                        try { DEST_AMOUNT_WORDS = dt.Rows[0]["DEST_AMOUNT_WORDS"].ToString(); } catch { }
                        try { FEE_AMOUNT = dt.Rows[0]["FEE_AMOUNT"].ToString(); } catch { }
                        try { FEE_CUR_CODE = dt.Rows[0]["FEE_CUR_CODE"].ToString(); } catch { }
                        try { SEND_NOTE = dt.Rows[0]["SEND_NOTE"].ToString(); } catch { }
                        try { PURPOSE_ID = dt.Rows[0]["PURPOSE_ID"].ToString(); } catch { }
                        try { SENDER_DELEGATE = dt.Rows[0]["SENDER_DELEGATE"].ToString(); } catch { }
                        try { OUTCOM_SEQ = dt.Rows[0]["OUTCOM_SEQ"].ToString(); } catch { }
                        try { GLOBAL_CODE = dt.Rows[0]["GLOBAL_CODE"].ToString(); } catch { }
                        try { SENDER_ACCOUNT = dt.Rows[0]["SENDER_ACCOUNT"].ToString(); } catch { }
                        try { FEE_AMOUNT_WORDS = dt.Rows[0]["FEE_AMOUNT_WORDS"].ToString(); } catch { }
                        try { remit_type = dt.Rows[0]["remit_type"].ToString(); } catch { }
                        try { deliver_via = dt.Rows[0]["deliver_via"].ToString(); } catch { }
                        try { fromBranch = dt.Rows[0]["fromBranch"].ToString(); } catch { }
                        try { deliverBranch = dt.Rows[0]["deliverBranch"].ToString(); } catch { }
                        try { fromUser = dt.Rows[0]["fromUser"].ToString(); } catch { }
                        try { deliver_user = dt.Rows[0]["deliver_user"].ToString(); } catch { }
                        try { BEN_ACC_NAME = dt.Rows[0]["BEN_ACC_NAME"].ToString(); } catch { }
                        try { BEN_ACCOUNT = dt.Rows[0]["BEN_ACCOUNT"].ToString(); } catch { }
                        try { DELIVER_DATE = dt.Rows[0]["DELIVER_DATE"].ToString(); } catch { }
                        try { SERVICE_CODE = dt.Rows[0]["SERVICE_CODE"].ToString(); } catch { }
                        // Layout choice: fromForm 1 selects the four sent notices and fromForm 2
                        // the paid and cancel notices. Every call passes Type_Print "2", which
                        // reaches the layout as P_image_copy.
                        if (fromForm == 1)
                        {
                            // The codes are compared as exact strings: (1,1) gives layout 1, (1,2)
                            // gives 2, (2,1) gives 3 and (2,2) gives 4. Any other pair, including
                            // values with spaces such as "1 ", prints nothing and leaves the
                            // fields uncleared.
                            if (remit_type == "1" && deliver_via == "1")
                            {
                                // طباعة اشعار حوالة صادرة   
                                Print_Send_Report("2", 1);
                            }
                            else if (remit_type == "1" && deliver_via == "2")
                            {
                                // حــوالةصـــادرة بحــسـاب بنكـــي
                                Print_Send_Report("2", 2);
                            }
                            else if (remit_type == "2" && deliver_via == "1")
                            {
                                // حــوالةصـــادرة بحــسـاب بنكــي
                                Print_Send_Report("2", 3);
                            }
                            else if (remit_type == "2" && deliver_via == "2")
                            {
                                // حــوالةصـــادرة بحــسـاب بنكــي آخــر
                                Print_Send_Report("2", 4);
                            }
                        }
                        else if (fromForm == 2)
                        {
                            // The status match is exact and case-sensitive, and it is tested
                            // before the type codes, so a cancelled remittance always uses the
                            // cancel layout 5 whatever its remit_type and deliver_via.
                            if (Deliver_Status == "CANCEL")
                            {
                                // اشعار الغاء حولة
                                Print_Recive_Report("2", 5);
                            }
                            else
                            {
                                // Uses the same code-to-layout mapping as the sent notices,
                                // applied to the paid layouts Report_resv_Remit1 and
                                // Report_resv_Remit2.
                                if (remit_type == "1" && deliver_via == "1")
                                {
                                    // طباعة اشعار حوالة مصروفة   
                                    Print_Recive_Report("2", 1);
                                }
                                else if (remit_type == "1" && deliver_via == "2")
                                {
                                    Print_Recive_Report("2", 2);
                                }
                                else if (remit_type == "2" && deliver_via == "1")
                                {
                                    Print_Recive_Report("2", 3);
                                }
                                else if (remit_type == "2" && deliver_via == "2")
                                {
                                    Print_Recive_Report("2", 4);
                                }
                            }
                        }
                    }
                }
                catch { }

            }
            catch { }
        }
        /// <summary>
        /// Builds a sent notice from the string fields filled by button_printVoucher_Click. repType
        /// chooses one of four layouts and parameter sets. It adds no data source, so no card
        /// images are involved. Any exception goes to the empty catch, which skips Show and
        /// Clear_text.
        /// </summary>
        private void Print_Send_Report(string Type_Print, int repType)
        {
            try
            {
                // A new viewer for each notice. If repType is outside 1 to 4, no branch runs and
                // the shared tail still shows this viewer with no layout set and clears the
                // fields.
                Form_Report_View Frm_repoer_p = new Form_Report_View();
                if (repType == 1) // طباعة اشعار حوالة صادرة   
                {
                    // Layout 1 takes 28 parameters, and each name must exist in Report_Send_Remit1
                    // or SetParameters throws.
                    var parameters_ReportParameter = new ReportParameter[28];
                    parameters_ReportParameter[0] = new ReportParameter("REMIT_CODE", REMIT_CODE.Trim());
                    // Joins the agent and branch names with " - ". For example, "Agent A" and
                    // "Main" become "Agent A - Main".
                    parameters_ReportParameter[1] = new ReportParameter("BRANCHNAME", Program.Agnt_Name + " - " + Program.Branches_Name);
                    parameters_ReportParameter[2] = new ReportParameter("P_image_copy", Type_Print);
                    parameters_ReportParameter[3] = new ReportParameter("DeliverStatus", Deliver_Status.Trim());
                    parameters_ReportParameter[4] = new ReportParameter("recNum", REMIT_SEQ.Trim());
                    parameters_ReportParameter[5] = new ReportParameter("ReceiverName", BEN_NAME.Trim());
                    parameters_ReportParameter[6] = new ReportParameter("BEN_ADDRESS", BEN_ADDRESS.Trim());
                    parameters_ReportParameter[7] = new ReportParameter("ReceiverPhone", BEN_MOBILE.Trim());
                    // BEN_ID_TYPE and BEN_ID_NUMBER are passed untrimmed, while most other text
                    // fields are trimmed.
                    parameters_ReportParameter[8] = new ReportParameter("BEN_ID_TYPE", BEN_ID_TYPE.ToString());
                    parameters_ReportParameter[9] = new ReportParameter("BEN_ID_NUMBER", BEN_ID_NUMBER.ToString());
                    parameters_ReportParameter[10] = new ReportParameter("SenderName", SENDER_NAME.Trim());
                    parameters_ReportParameter[11] = new ReportParameter("SENDER_ADDRESS", SENDER_ADDRESS.Trim());
                    parameters_ReportParameter[12] = new ReportParameter("SenderPhone", SENDER_MOBILE.Trim());
                    parameters_ReportParameter[13] = new ReportParameter("REMIT_DATE", REMIT_DATE.Trim());
                    // Convert.ToDecimal parses with the current culture and "#,##0.00" adds
                    // grouping and two decimals, so "1234.5" becomes "1,234.50" in a culture that
                    // groups with commas. Empty or non-numeric text throws, and the catch passes
                    // the raw text through.
                    try { parameters_ReportParameter[14] = new ReportParameter("ORIGINATION_AMOUNT", Convert.ToDecimal(totalAmt).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[14] = new ReportParameter("ORIGINATION_AMOUNT", totalAmt); }
                    // Both currency parameters receive DESTINATION_CURRENCY, and both
                    // amount-in-words labels receive DEST_AMOUNT_WORDS.
                    parameters_ReportParameter[15] = new ReportParameter("ORIGINATION_CURRENCY", DESTINATION_CURRENCY.Trim());
                    parameters_ReportParameter[16] = new ReportParameter("label_ORIGINATION_AMOUNT", DEST_AMOUNT_WORDS.Trim());
                    try { parameters_ReportParameter[17] = new ReportParameter("TRANSACTION_AMOUNT", Convert.ToDecimal(TRANSACTION_AMOUNT.Trim()).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[17] = new ReportParameter("TRANSACTION_AMOUNT", TRANSACTION_AMOUNT.Trim()); }
                    parameters_ReportParameter[18] = new ReportParameter("DESTINATION_CURRENCY", DESTINATION_CURRENCY.Trim());
                    parameters_ReportParameter[19] = new ReportParameter("label_TRANSACTION_AMOUNT", DEST_AMOUNT_WORDS.Trim());
                    // The fee uses the same format with the same fallback, so an empty FEE_AMOUNT
                    // shows as blank instead of stopping the print.
                    try { parameters_ReportParameter[20] = new ReportParameter("AgentCommission", Convert.ToDecimal(FEE_AMOUNT.Trim()).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[20] = new ReportParameter("AgentCommission", FEE_AMOUNT.Trim()); }
                    parameters_ReportParameter[21] = new ReportParameter("FeeCurr", FEE_CUR_CODE.Trim());
                    parameters_ReportParameter[22] = new ReportParameter("Notes", SEND_NOTE.Trim() == null ? "" : SEND_NOTE.Trim());
                    parameters_ReportParameter[23] = new ReportParameter("RemittancePurpose", PURPOSE_ID.Trim());
                    parameters_ReportParameter[24] = new ReportParameter("ID_User", Program.ID_User);
                    // The print time is day first, "dd/MM/yyyy HH:mm:ss" on a 24-hour clock, with
                    // "/" replaced by the current culture's separator. The range reports use year
                    // first.
                    parameters_ReportParameter[25] = new ReportParameter("P_DateTime", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    parameters_ReportParameter[26] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                    parameters_ReportParameter[27] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                    // The layout is set before SetParameters so the parameter names can be checked
                    // against it.
                    Frm_repoer_p.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Send_Remit1.rdlc";
                    Frm_repoer_p.reportViewer1.LocalReport.SetParameters(parameters_ReportParameter);
                }
                else if (repType == 2) // حــوالةصـــادرة بحــسـاب بنكـــي
                {
                    // Layout 2 takes 33 parameters. It adds the beneficiary account name and
                    // number, the fee in words, GLOBAL_CODE and OUTCOM_SEQ.
                    var parameters_ReportParameter = new ReportParameter[33];
                    parameters_ReportParameter[0] = new ReportParameter("REMIT_CODE", REMIT_CODE.Trim());
                    parameters_ReportParameter[1] = new ReportParameter("BRANCHNAME", Program.Agnt_Name + " - " + Program.Branches_Name);
                    parameters_ReportParameter[2] = new ReportParameter("P_image_copy", Type_Print);
                    parameters_ReportParameter[3] = new ReportParameter("DeliverStatus", Deliver_Status.Trim());
                    parameters_ReportParameter[4] = new ReportParameter("recNum", REMIT_SEQ.Trim());
                    parameters_ReportParameter[5] = new ReportParameter("ReceiverName", BEN_NAME.Trim());
                    parameters_ReportParameter[6] = new ReportParameter("BEN_ADDRESS", BEN_ADDRESS.Trim());
                    parameters_ReportParameter[7] = new ReportParameter("ReceiverPhone", BEN_MOBILE.Trim());
                    parameters_ReportParameter[8] = new ReportParameter("BEN_ID_TYPE", BEN_ID_TYPE.ToString());
                    parameters_ReportParameter[9] = new ReportParameter("BEN_ID_NUMBER", BEN_ID_NUMBER.ToString());
                    parameters_ReportParameter[10] = new ReportParameter("SenderName", SENDER_NAME.Trim());
                    parameters_ReportParameter[11] = new ReportParameter("SENDER_ADDRESS", SENDER_ADDRESS.Trim());
                    parameters_ReportParameter[12] = new ReportParameter("SenderPhone", SENDER_MOBILE.Trim());
                    parameters_ReportParameter[13] = new ReportParameter("REMIT_DATE", REMIT_DATE.Trim());
                    try { parameters_ReportParameter[14] = new ReportParameter("ORIGINATION_AMOUNT", Convert.ToDecimal(totalAmt).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[14] = new ReportParameter("ORIGINATION_AMOUNT", totalAmt); }
                    parameters_ReportParameter[15] = new ReportParameter("ORIGINATION_CURRENCY", DESTINATION_CURRENCY.Trim());
                    // The words come from Program.CONV_CHAR, given the amount as a double string
                    // (so "1234.50" becomes "1234.5") and FEE_CUR_CODE. double.Parse has no
                    // fallback here. An empty or non-numeric totalAmt throws to the method's
                    // catch, which skips the viewer and Clear_text.
                    parameters_ReportParameter[16] = new ReportParameter("label_ORIGINATION_AMOUNT", Program.CONV_CHAR(double.Parse(totalAmt.Trim()).ToString(), FEE_CUR_CODE.Trim(),""));
                    try { parameters_ReportParameter[17] = new ReportParameter("TRANSACTION_AMOUNT", Convert.ToDecimal(TRANSACTION_AMOUNT.Trim()).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[17] = new ReportParameter("TRANSACTION_AMOUNT", TRANSACTION_AMOUNT.Trim()); }
                    parameters_ReportParameter[18] = new ReportParameter("DESTINATION_CURRENCY", DESTINATION_CURRENCY.Trim());
                    parameters_ReportParameter[19] = new ReportParameter("label_TRANSACTION_AMOUNT", DEST_AMOUNT_WORDS.Trim());
                    try { parameters_ReportParameter[20] = new ReportParameter("AgentCommission", Convert.ToDecimal(FEE_AMOUNT.Trim()).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[20] = new ReportParameter("AgentCommission", FEE_AMOUNT.Trim()); }
                    parameters_ReportParameter[21] = new ReportParameter("FeeCurr", FEE_CUR_CODE.Trim());
                    parameters_ReportParameter[22] = new ReportParameter("Notes", SEND_NOTE.Trim() == null ? "" : SEND_NOTE.Trim());
                    parameters_ReportParameter[23] = new ReportParameter("RemittancePurpose", PURPOSE_ID.Trim());
                    parameters_ReportParameter[24] = new ReportParameter("Ben_ACCOUNT_NAME", BEN_ACC_NAME.Trim());
                    parameters_ReportParameter[25] = new ReportParameter("BEN_ACCOUNT", BEN_ACCOUNT.Trim());
                    parameters_ReportParameter[26] = new ReportParameter("label_AgentCommission", FEE_AMOUNT_WORDS.Trim());
                    parameters_ReportParameter[27] = new ReportParameter("GLOBAL_CODE", GLOBAL_CODE.Trim());
                    parameters_ReportParameter[28] = new ReportParameter("OUTCOM_SEQ", OUTCOM_SEQ.Trim());
                    parameters_ReportParameter[29] = new ReportParameter("ID_User", Program.ID_User);
                    parameters_ReportParameter[30] = new ReportParameter("P_DateTime", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    parameters_ReportParameter[31] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                    parameters_ReportParameter[32] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                    Frm_repoer_p.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Send_Remit2.rdlc";
                    Frm_repoer_p.reportViewer1.LocalReport.SetParameters(parameters_ReportParameter);
                }
                else if (repType == 3) // حــوالةصـــادرة بحــسـاب بنكــي
                {
                    // Layout 3 also takes 33 parameters, but with the sender delegate and sender
                    // account in place of the beneficiary account pair.
                    var parameters_ReportParameter = new ReportParameter[33];
                    parameters_ReportParameter[0] = new ReportParameter("REMIT_CODE", REMIT_CODE.Trim());
                    parameters_ReportParameter[1] = new ReportParameter("BRANCHNAME", Program.Agnt_Name + " - " + Program.Branches_Name);
                    parameters_ReportParameter[2] = new ReportParameter("P_image_copy", Type_Print);
                    parameters_ReportParameter[3] = new ReportParameter("DeliverStatus", Deliver_Status.Trim());
                    parameters_ReportParameter[4] = new ReportParameter("recNum", REMIT_SEQ.Trim());
                    parameters_ReportParameter[5] = new ReportParameter("ReceiverName", BEN_NAME.Trim());
                    parameters_ReportParameter[6] = new ReportParameter("BEN_ADDRESS", BEN_ADDRESS.Trim());
                    parameters_ReportParameter[7] = new ReportParameter("ReceiverPhone", BEN_MOBILE.Trim());
                    parameters_ReportParameter[8] = new ReportParameter("BEN_ID_TYPE", BEN_ID_TYPE.ToString());
                    parameters_ReportParameter[9] = new ReportParameter("BEN_ID_NUMBER", BEN_ID_NUMBER.ToString());
                    parameters_ReportParameter[10] = new ReportParameter("SenderName", SENDER_NAME.Trim());
                    parameters_ReportParameter[11] = new ReportParameter("SENDER_ADDRESS", SENDER_ADDRESS.Trim());
                    parameters_ReportParameter[12] = new ReportParameter("SenderPhone", SENDER_MOBILE.Trim());
                    parameters_ReportParameter[13] = new ReportParameter("REMIT_DATE", REMIT_DATE.Trim());
                    try { parameters_ReportParameter[14] = new ReportParameter("ORIGINATION_AMOUNT", Convert.ToDecimal(totalAmt).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[14] = new ReportParameter("ORIGINATION_AMOUNT", totalAmt); }
                    parameters_ReportParameter[15] = new ReportParameter("ORIGINATION_CURRENCY", DESTINATION_CURRENCY.Trim());
                    // Relies on the same double.Parse of totalAmt as layout 2, so this notice also
                    // needs a numeric totalAmt to appear.
                    parameters_ReportParameter[16] = new ReportParameter("label_ORIGINATION_AMOUNT", Program.CONV_CHAR(double.Parse(totalAmt.Trim()).ToString(), FEE_CUR_CODE.Trim(), ""));
                    try { parameters_ReportParameter[17] = new ReportParameter("TRANSACTION_AMOUNT", Convert.ToDecimal(TRANSACTION_AMOUNT.Trim()).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[17] = new ReportParameter("TRANSACTION_AMOUNT", TRANSACTION_AMOUNT.Trim()); }
                    parameters_ReportParameter[18] = new ReportParameter("DESTINATION_CURRENCY", DESTINATION_CURRENCY.Trim());
                    parameters_ReportParameter[19] = new ReportParameter("label_TRANSACTION_AMOUNT", DEST_AMOUNT_WORDS.Trim());
                    try { parameters_ReportParameter[20] = new ReportParameter("AgentCommission", Convert.ToDecimal(FEE_AMOUNT.Trim()).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[20] = new ReportParameter("AgentCommission", FEE_AMOUNT.Trim()); }
                    parameters_ReportParameter[21] = new ReportParameter("FeeCurr", FEE_CUR_CODE.Trim());
                    parameters_ReportParameter[22] = new ReportParameter("Notes", SEND_NOTE.Trim() == null ? "" : SEND_NOTE.Trim());
                    parameters_ReportParameter[23] = new ReportParameter("RemittancePurpose", PURPOSE_ID.Trim());
                    parameters_ReportParameter[24] = new ReportParameter("SENDER_DELEGATE", SENDER_DELEGATE.Trim());
                    parameters_ReportParameter[25] = new ReportParameter("SENDER_ACCOUNT", SENDER_ACCOUNT.Trim());
                    // FEE_AMOUNT_WORDS is passed untrimmed here, while layouts 2 and 4 trim it.
                    parameters_ReportParameter[26] = new ReportParameter("label_AgentCommission", FEE_AMOUNT_WORDS);
                    parameters_ReportParameter[27] = new ReportParameter("GLOBAL_CODE", GLOBAL_CODE.Trim());
                    parameters_ReportParameter[28] = new ReportParameter("OUTCOM_SEQ", OUTCOM_SEQ.Trim());
                    parameters_ReportParameter[29] = new ReportParameter("ID_User", Program.ID_User);
                    parameters_ReportParameter[30] = new ReportParameter("P_DateTime", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    parameters_ReportParameter[31] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                    parameters_ReportParameter[32] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                    Frm_repoer_p.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Send_Remit3.rdlc";
                    Frm_repoer_p.reportViewer1.LocalReport.SetParameters(parameters_ReportParameter);
                }
                else if (repType == 4) // حــوالةصـــادرة بحــسـاب بنكــي آخــر -
                {
                    // Layout 4 takes 35 parameters, carrying both the sender delegate and account
                    // and the beneficiary account name and number.
                    var parameters_ReportParameter = new ReportParameter[35];
                    parameters_ReportParameter[0] = new ReportParameter("REMIT_CODE", REMIT_CODE.Trim());
                    parameters_ReportParameter[1] = new ReportParameter("BRANCHNAME", Program.Agnt_Name + " - " + Program.Branches_Name);
                    parameters_ReportParameter[2] = new ReportParameter("P_image_copy", Type_Print);
                    parameters_ReportParameter[3] = new ReportParameter("DeliverStatus", Deliver_Status.Trim());
                    parameters_ReportParameter[4] = new ReportParameter("recNum", REMIT_SEQ.Trim());
                    parameters_ReportParameter[5] = new ReportParameter("ReceiverName", BEN_NAME.Trim());
                    parameters_ReportParameter[6] = new ReportParameter("BEN_ADDRESS", BEN_ADDRESS.Trim());
                    parameters_ReportParameter[7] = new ReportParameter("ReceiverPhone", BEN_MOBILE.Trim());
                    parameters_ReportParameter[8] = new ReportParameter("BEN_ID_TYPE", BEN_ID_TYPE.ToString());
                    parameters_ReportParameter[9] = new ReportParameter("BEN_ID_NUMBER", BEN_ID_NUMBER.ToString());
                    parameters_ReportParameter[10] = new ReportParameter("SenderName", SENDER_NAME.Trim());
                    parameters_ReportParameter[11] = new ReportParameter("SENDER_ADDRESS", SENDER_ADDRESS.Trim());
                    parameters_ReportParameter[12] = new ReportParameter("SenderPhone", SENDER_MOBILE.Trim());
                    parameters_ReportParameter[13] = new ReportParameter("REMIT_DATE", REMIT_DATE.Trim());
                    try { parameters_ReportParameter[14] = new ReportParameter("ORIGINATION_AMOUNT", Convert.ToDecimal(totalAmt).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[14] = new ReportParameter("ORIGINATION_AMOUNT", totalAmt); }
                    parameters_ReportParameter[15] = new ReportParameter("ORIGINATION_CURRENCY", DESTINATION_CURRENCY.Trim());
                    // Converts the amount to words in the same way as layouts 2 and 3, with the
                    // same failure when totalAmt does not parse.
                    parameters_ReportParameter[16] = new ReportParameter("label_ORIGINATION_AMOUNT", Program.CONV_CHAR(double.Parse(totalAmt.Trim()).ToString(), FEE_CUR_CODE.Trim(), ""));
                    try { parameters_ReportParameter[17] = new ReportParameter("TRANSACTION_AMOUNT", Convert.ToDecimal(TRANSACTION_AMOUNT.Trim()).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[17] = new ReportParameter("TRANSACTION_AMOUNT", TRANSACTION_AMOUNT.Trim()); }
                    parameters_ReportParameter[18] = new ReportParameter("DESTINATION_CURRENCY", DESTINATION_CURRENCY.Trim());
                    parameters_ReportParameter[19] = new ReportParameter("label_TRANSACTION_AMOUNT", DEST_AMOUNT_WORDS.Trim());
                    try { parameters_ReportParameter[20] = new ReportParameter("AgentCommission", Convert.ToDecimal(FEE_AMOUNT.Trim()).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[20] = new ReportParameter("AgentCommission", FEE_AMOUNT.Trim()); }
                    parameters_ReportParameter[21] = new ReportParameter("FeeCurr", FEE_CUR_CODE.Trim());
                    parameters_ReportParameter[22] = new ReportParameter("Notes", SEND_NOTE.Trim() == null ? "" : SEND_NOTE.Trim());
                    parameters_ReportParameter[23] = new ReportParameter("RemittancePurpose", PURPOSE_ID.Trim());
                    parameters_ReportParameter[24] = new ReportParameter("SENDER_DELEGATE", SENDER_DELEGATE.Trim());
                    parameters_ReportParameter[25] = new ReportParameter("SENDER_ACCOUNT", SENDER_ACCOUNT.Trim());
                    parameters_ReportParameter[26] = new ReportParameter("label_AgentCommission", FEE_AMOUNT_WORDS.Trim());
                    parameters_ReportParameter[27] = new ReportParameter("GLOBAL_CODE", GLOBAL_CODE.Trim());
                    parameters_ReportParameter[28] = new ReportParameter("OUTCOM_SEQ", OUTCOM_SEQ.Trim());
                    parameters_ReportParameter[29] = new ReportParameter("Ben_ACCOUNT_NAME", BEN_ACC_NAME.Trim());
                    parameters_ReportParameter[30] = new ReportParameter("BEN_ACCOUNT", BEN_ACCOUNT.Trim());
                    parameters_ReportParameter[31] = new ReportParameter("ID_User", Program.ID_User);
                    parameters_ReportParameter[32] = new ReportParameter("P_DateTime", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    parameters_ReportParameter[33] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                    parameters_ReportParameter[34] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                    Frm_repoer_p.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Send_Remit4.rdlc";
                    Frm_repoer_p.reportViewer1.LocalReport.SetParameters(parameters_ReportParameter);
                }
                // The shared tail runs after whichever branch ran. Clear_text comes after Show, so
                // the viewer has already received its parameter strings before the fields are
                // reset.
                Frm_repoer_p.reportViewer1.Refresh();
                Frm_repoer_p.Show();
                Clear_text();
            }
            catch { }
        }
        /// <summary>
        /// Resets all 35 string fields to "" so that the next lookup starts clean. It leaves
        /// byteImage1, byteImage2 and the picture boxes as they are.
        /// </summary>
        private void Clear_text()
        {
            REMIT_CODE = "";  Deliver_Status = ""; REMIT_SEQ = "";  BEN_NAME = "";  BEN_ADDRESS = "";  BEN_MOBILE = "";  BEN_ID_TYPE = "";  BEN_ID_NUMBER = "";
            SENDER_NAME = ""; SENDER_ADDRESS = ""; SENDER_MOBILE = ""; REMIT_DATE = ""; totalAmt = ""; DESTINATION_CURRENCY = ""; TRANSACTION_AMOUNT = ""; DEST_AMOUNT_WORDS = "";
            FEE_AMOUNT = ""; FEE_CUR_CODE = ""; SEND_NOTE = "";  PURPOSE_ID = ""; SENDER_DELEGATE = ""; OUTCOM_SEQ = ""; GLOBAL_CODE = ""; SENDER_ACCOUNT = ""; FEE_AMOUNT_WORDS = "";
            remit_type = "";  deliver_via = "";  fromBranch = "";  deliverBranch = "";  fromUser = "";  deliver_user = "";
            BEN_ACC_NAME = "";  BEN_ACCOUNT = "";  DELIVER_DATE = "";  SERVICE_CODE = "";
        }
        /// <summary>
        /// Loads up to two card images for the current BEN_ID_NUMBER from the IMAGE_CARD folder and
        /// turns each into GIF bytes for the paid notice layouts.
        /// </summary>
        private void Show_img()
        {
            try
            {
                // The match is exact and case-sensitive on "paid", so any other status loads no
                // images.
                byteImage1 = null; byteImage2 = null;
                if (Deliver_Status.Trim() == "paid")
                {
                    // byteImage1 and byteImage2 are cleared at the start of each call, so every
                    // paid notice loads the images of its own beneficiary.
                    if (byteImage1 == null)
                    {
                        // The path is built under the process's current directory, which can
                        // differ from the executable's folder. An ID of " 123 " is trimmed and
                        // gives IMAGE_CARD\123_1.jpg. An empty ID looks for "_1.jpg".
                        if (System.IO.File.Exists(Environment.CurrentDirectory + "\\IMAGE_CARD\\" + BEN_ID_NUMBER.Trim() + "_1.jpg"))
                        {
                            // Image.FromFile keeps the file open while the image lives. That image
                            // stays in the hidden pictureBox1 until a later paid lookup assigns a
                            // new one.
                            System.Drawing.Image jpgImage = System.Drawing.Image.FromFile(System.IO.Path.Combine(Environment.CurrentDirectory, "IMAGE_CARD", BEN_ID_NUMBER.Trim() + "_1.jpg"));
                            pictureBox1.Image = jpgImage;
                            byteImage1 = null;
                            System.IO.MemoryStream PieceStream = new System.IO.MemoryStream();
                            // Re-encodes the card as GIF into memory. GIF holds at most 256
                            // colours, so photos lose colour depth. ToArray returns exactly the
                            // bytes written.
                            pictureBox1.Image.Save(PieceStream, System.Drawing.Imaging.ImageFormat.Gif);
                            byteImage1 = new byte[PieceStream.Length];
                            byteImage1 = PieceStream.ToArray();
                        }
                    }
                    if (byteImage2 == null)
                    {
                        // Loads the second card image from the "_2.jpg" file next to the first. It
                        // runs on its own, so a card with only a second image still gets one.
                        if (System.IO.File.Exists(Environment.CurrentDirectory + "\\IMAGE_CARD\\" + BEN_ID_NUMBER.Trim() + "_2.jpg"))
                        {
                            System.Drawing.Image jpgImage = System.Drawing.Image.FromFile(System.IO.Path.Combine(Environment.CurrentDirectory, "IMAGE_CARD", BEN_ID_NUMBER.Trim() + "_2.jpg"));
                            pictureBox2.Image = jpgImage;
                            byteImage2 = null;
                            System.IO.MemoryStream PieceStream = new System.IO.MemoryStream();
                            pictureBox2.Image.Save(PieceStream, System.Drawing.Imaging.ImageFormat.Gif);
                            byteImage2 = new byte[PieceStream.Length];
                            byteImage2 = PieceStream.ToArray();
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Builds a paid or cancel notice from the string fields. Layouts 1 and 3 add a one-row
        /// image table from Show_img, layouts 2 and 4 show account payouts, and layout 5 shows a
        /// cancellation. Any exception ends in the empty catch, with no viewer shown.
        /// </summary>
        private void Print_Recive_Report(string Type_Print, int repType)
        {
            try
            {
                // Show_img runs for every repType so the byte fields describe this remittance, but
                // only layouts 1 and 3 pass those bytes on.
                try { Show_img(); }
                catch { }
                Form_Report_View Frm_repoer_p = new Form_Report_View();
                if (repType == 1)
                {
                    // The cash payout notice takes 26 parameters. BRANCHNAME is the branch name
                    // alone, and the ID_User parameter receives Program.name_User rather than the
                    // ID.
                    var parameters_ReportParameter = new ReportParameter[26];
                    parameters_ReportParameter[0] = new ReportParameter("REMIT_CODE", REMIT_CODE.Trim());
                    parameters_ReportParameter[1] = new ReportParameter("BRANCHNAME", Program.Branches_Name);
                    parameters_ReportParameter[2] = new ReportParameter("P_image_copy", Type_Print);
                    parameters_ReportParameter[3] = new ReportParameter("DeliverStatus", Deliver_Status.Trim());
                    parameters_ReportParameter[4] = new ReportParameter("recNum", REMIT_SEQ.Trim());
                    parameters_ReportParameter[5] = new ReportParameter("ReceiverName", BEN_NAME.Trim());
                    parameters_ReportParameter[6] = new ReportParameter("BEN_ADDRESS", BEN_ADDRESS.Trim());
                    parameters_ReportParameter[7] = new ReportParameter("ReceiverPhone", BEN_MOBILE.Trim());
                    parameters_ReportParameter[8] = new ReportParameter("BEN_ID_TYPE", BEN_ID_TYPE.Trim());
                    parameters_ReportParameter[9] = new ReportParameter("BEN_ID_NUMBER", BEN_ID_NUMBER.Trim());
                    parameters_ReportParameter[10] = new ReportParameter("SenderName", SENDER_NAME.Trim());
                    // The sender address is sent as blank in this layout.
                    parameters_ReportParameter[11] = new ReportParameter("SENDER_ADDRESS", "");
                    parameters_ReportParameter[12] = new ReportParameter("SenderPhone", SENDER_MOBILE.Trim());
                    parameters_ReportParameter[13] = new ReportParameter("REMIT_DATE", REMIT_DATE.Trim());
                    // The amount formatting matches the sent notices: "1234.5" becomes "1,234.50",
                    // and unparseable text is passed through as trimmed raw text.
                    try { parameters_ReportParameter[14] = new ReportParameter("RECEIPT_AMOUNT", Convert.ToDecimal(TRANSACTION_AMOUNT).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[14] = new ReportParameter("RECEIPT_AMOUNT", TRANSACTION_AMOUNT.Trim()); }
                    parameters_ReportParameter[15] = new ReportParameter("RECEIPT_CURR_ID", DESTINATION_CURRENCY.Trim());
                    parameters_ReportParameter[16] = new ReportParameter("TXT_RECEIPT_AMOUNT", DEST_AMOUNT_WORDS.Trim());
                    parameters_ReportParameter[17] = new ReportParameter("DELIVERED_NOTE", SEND_NOTE.Trim() == null ? "" : SEND_NOTE.Trim());
                    parameters_ReportParameter[18] = new ReportParameter("RemittancePurpose", PURPOSE_ID.Trim());
                    parameters_ReportParameter[19] = new ReportParameter("ID_User", Program.name_User);
                    parameters_ReportParameter[20] = new ReportParameter("P_DateTime", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    parameters_ReportParameter[21] = new ReportParameter("P_Srv", SERVICE_CODE);
                    // Builds the receipt sentence around deliverBranch. An empty branch name still
                    // gives the sentence, just with no name in it.
                    parameters_ReportParameter[22] = new ReportParameter("NOTE_CASH", " أستلمت مـن / " + deliverBranch + " الــحــوالــة المـــوضحــة أعلاه " );
                    parameters_ReportParameter[23] = new ReportParameter("DELIVER_DATE", DELIVER_DATE.Trim());
                    parameters_ReportParameter[24] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                    parameters_ReportParameter[25] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                    // The image table is bound under the name "DataSet1", which the
                    // Report_resv_Remit1 layout must use for its image data set.
                    ReportDataSource rds1 = new ReportDataSource();
                    DataTable myDataTable;
                    try
                    {
                        myDataTable = new DataTable();
                        // A new DataSet2 is made for each print. If Tables.Add throws, for
                        // instance with DuplicateNameException when the set already has a table by
                        // that name, the catch skips the column adds and the lookup below takes
                        // the existing table.
                        var ds1 = new DataSet2();
                        try
                        {
                            ds1.Tables.Add("DataTable_img");
                            ds1.Tables["DataTable_img"].Columns.Add(new System.Data.DataColumn("img1", typeof(byte[])));
                            ds1.Tables["DataTable_img"].Columns.Add(new System.Data.DataColumn("img2", typeof(byte[])));
                        }
                        catch { }
                        myDataTable = ds1.Tables["DataTable_img"];
                        // Adds a single row whose values are matched by position: img1 takes
                        // byteImage1 and img2 takes byteImage2.
                        myDataTable.Rows.Add(byteImage1, byteImage2);
                        rds1.Name = "DataSet1";
                        rds1.Value = myDataTable;
                    }
                    catch { }
                    // This add happens even if building the table failed, and then the data source
                    // goes in with no name or value.
                    Frm_repoer_p.reportViewer1.LocalReport.DataSources.Add(rds1);
                    Frm_repoer_p.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_resv_Remit1.rdlc";
                    Frm_repoer_p.reportViewer1.LocalReport.SetParameters(parameters_ReportParameter);

                }
                else if (repType == 2)
                {
                    // The account payout notice takes 30 parameters and binds no data source, so
                    // the card images are not shown. Titel_S is a fixed title and NOTE_CASH is
                    // empty.
                    var parameters_ReportParameter = new ReportParameter[30];
                    parameters_ReportParameter[0] = new ReportParameter("REMIT_CODE", REMIT_CODE.Trim());
                    parameters_ReportParameter[1] = new ReportParameter("BRANCHNAME", Program.Branches_Name);
                    parameters_ReportParameter[2] = new ReportParameter("P_image_copy", Type_Print);
                    parameters_ReportParameter[3] = new ReportParameter("DeliverStatus", Deliver_Status.Trim());
                    parameters_ReportParameter[4] = new ReportParameter("recNum", REMIT_SEQ.Trim());
                    parameters_ReportParameter[5] = new ReportParameter("ReceiverName", BEN_NAME.Trim());
                    parameters_ReportParameter[6] = new ReportParameter("BEN_ADDRESS", BEN_ADDRESS.Trim());
                    parameters_ReportParameter[7] = new ReportParameter("ReceiverPhone", BEN_MOBILE.Trim());
                    parameters_ReportParameter[8] = new ReportParameter("BEN_ID_TYPE", BEN_ID_TYPE.Trim());
                    parameters_ReportParameter[9] = new ReportParameter("BEN_ID_NUMBER", BEN_ID_NUMBER.Trim());
                    parameters_ReportParameter[10] = new ReportParameter("SenderName", SENDER_NAME.Trim());
                    parameters_ReportParameter[11] = new ReportParameter("SENDER_ADDRESS", "");
                    parameters_ReportParameter[12] = new ReportParameter("SenderPhone", SENDER_MOBILE.Trim());
                    parameters_ReportParameter[13] = new ReportParameter("REMIT_DATE", REMIT_DATE.Trim());
                    try { parameters_ReportParameter[14] = new ReportParameter("RECEIPT_AMOUNT", Convert.ToDecimal(TRANSACTION_AMOUNT).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[14] = new ReportParameter("RECEIPT_AMOUNT", TRANSACTION_AMOUNT.Trim()); }
                    parameters_ReportParameter[15] = new ReportParameter("RECEIPT_CURR_ID", DESTINATION_CURRENCY.Trim());
                    parameters_ReportParameter[16] = new ReportParameter("TXT_RECEIPT_AMOUNT", DEST_AMOUNT_WORDS.Trim());
                    parameters_ReportParameter[17] = new ReportParameter("DELIVERED_NOTE", SEND_NOTE.Trim() == null ? "" : SEND_NOTE.Trim());
                    parameters_ReportParameter[18] = new ReportParameter("RemittancePurpose", PURPOSE_ID.Trim());
                    parameters_ReportParameter[19] = new ReportParameter("ID_User", Program.name_User);
                    parameters_ReportParameter[20] = new ReportParameter("P_DateTime", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    parameters_ReportParameter[21] = new ReportParameter("P_Srv", SERVICE_CODE);
                    parameters_ReportParameter[22] = new ReportParameter("NOTE_CASH", "");
                    parameters_ReportParameter[23] = new ReportParameter("DELIVER_DATE", DELIVER_DATE.Trim());
                    parameters_ReportParameter[24] = new ReportParameter("Ben_ACCOUNT_NAME", BEN_ACC_NAME.Trim());
                    parameters_ReportParameter[25] = new ReportParameter("BEN_ACCOUNT", BEN_ACCOUNT.Trim());
                    parameters_ReportParameter[26] = new ReportParameter("Titel_S", "صـرف حـوالة إلى حســاب");
                    parameters_ReportParameter[27] = new ReportParameter("GLOBAL_CODE", GLOBAL_CODE.Trim());
                    parameters_ReportParameter[28] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                    parameters_ReportParameter[29] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                    Frm_repoer_p.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_resv_Remit2.rdlc";
                    Frm_repoer_p.reportViewer1.LocalReport.SetParameters(parameters_ReportParameter);
                    // Renders with the parameters just set. The shared tail below then refreshes
                    // and shows the viewer.
                    Frm_repoer_p.reportViewer1.RefreshReport();
                }
                else if (repType == 3)
                {
                    // A second cash variant that shares the Report_resv_Remit1 layout and the
                    // image table with layout 1. It differs in the NOTE_CASH wording and the
                    // SENDER_ADDRESS value.
                    var parameters_ReportParameter = new ReportParameter[26];
                    parameters_ReportParameter[0] = new ReportParameter("REMIT_CODE", REMIT_CODE.Trim());
                    parameters_ReportParameter[1] = new ReportParameter("BRANCHNAME", Program.Branches_Name);
                    parameters_ReportParameter[2] = new ReportParameter("P_image_copy", Type_Print);
                    parameters_ReportParameter[3] = new ReportParameter("DeliverStatus", Deliver_Status.Trim());
                    parameters_ReportParameter[4] = new ReportParameter("recNum", REMIT_SEQ.Trim());
                    parameters_ReportParameter[5] = new ReportParameter("ReceiverName", BEN_NAME.Trim());
                    parameters_ReportParameter[6] = new ReportParameter("BEN_ADDRESS", BEN_ADDRESS.Trim());
                    parameters_ReportParameter[7] = new ReportParameter("ReceiverPhone", BEN_MOBILE.Trim());
                    parameters_ReportParameter[8] = new ReportParameter("BEN_ID_TYPE", BEN_ID_TYPE.Trim());
                    parameters_ReportParameter[9] = new ReportParameter("BEN_ID_NUMBER", BEN_ID_NUMBER.Trim());
                    parameters_ReportParameter[10] = new ReportParameter("SenderName", SENDER_NAME.Trim());
                    parameters_ReportParameter[11] = new ReportParameter("SENDER_ADDRESS", SENDER_MOBILE);
                    parameters_ReportParameter[12] = new ReportParameter("SenderPhone", SENDER_MOBILE.Trim());
                    parameters_ReportParameter[13] = new ReportParameter("REMIT_DATE", REMIT_DATE.Trim());
                    try { parameters_ReportParameter[14] = new ReportParameter("RECEIPT_AMOUNT", Convert.ToDecimal(TRANSACTION_AMOUNT).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[14] = new ReportParameter("RECEIPT_AMOUNT", TRANSACTION_AMOUNT.Trim()); }
                    parameters_ReportParameter[15] = new ReportParameter("RECEIPT_CURR_ID", DESTINATION_CURRENCY.Trim());
                    parameters_ReportParameter[16] = new ReportParameter("TXT_RECEIPT_AMOUNT", DEST_AMOUNT_WORDS.Trim());
                    parameters_ReportParameter[17] = new ReportParameter("DELIVERED_NOTE", SEND_NOTE.Trim() == null ? "" : SEND_NOTE.Trim());
                    parameters_ReportParameter[18] = new ReportParameter("RemittancePurpose", PURPOSE_ID.Trim());
                    parameters_ReportParameter[19] = new ReportParameter("ID_User", Program.name_User);
                    parameters_ReportParameter[20] = new ReportParameter("P_DateTime", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    parameters_ReportParameter[21] = new ReportParameter("P_Srv", SERVICE_CODE);
                    // Same construction as layout 1, but the sentence points to the data that
                    // follows instead of the data above.
                    parameters_ReportParameter[22] = new ReportParameter("NOTE_CASH", " أستلمت مـن / " + deliverBranch + " الــحــوالــة المـــوضحــة في البيــانات الــتالــيــة " );
                    parameters_ReportParameter[23] = new ReportParameter("DELIVER_DATE", DELIVER_DATE.Trim());
                    parameters_ReportParameter[24] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                    parameters_ReportParameter[25] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                    ReportDataSource rds1 = new ReportDataSource();
                    DataTable myDataTable;
                    myDataTable = new DataTable();
                    // The DataSet2 and table are built outside the row's try here, so a failure
                    // before the try is caught only by the method's catch.
                    var ds1 = new DataSet2();
                    try
                    {
                        ds1.Tables.Add("DataTable_img");
                        ds1.Tables["DataTable_img"].Columns.Add(new System.Data.DataColumn("img1", typeof(byte[])));
                        ds1.Tables["DataTable_img"].Columns.Add(new System.Data.DataColumn("img2", typeof(byte[])));
                    }
                    catch { }
                    try
                    {
                        myDataTable = ds1.Tables["DataTable_img"];
                        myDataTable.Rows.Add(byteImage1, byteImage2);
                        rds1.Name = "DataSet1";
                        rds1.Value = myDataTable;
                    }
                    catch { }
                    Frm_repoer_p.reportViewer1.LocalReport.DataSources.Add(rds1);
                    // Uses the same layout as layout 1, so both must keep the same parameter names
                    // and the "DataSet1" image set.
                    Frm_repoer_p.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_resv_Remit1.rdlc";
                    Frm_repoer_p.reportViewer1.LocalReport.SetParameters(parameters_ReportParameter);
                    Frm_repoer_p.reportViewer1.RefreshReport();
                }
                else if (repType == 4)
                {
                    // Same as layout 2 except that SENDER_ADDRESS carries the stored address.
                    var parameters_ReportParameter = new ReportParameter[30];
                    parameters_ReportParameter[0] = new ReportParameter("REMIT_CODE", REMIT_CODE.Trim());
                    parameters_ReportParameter[1] = new ReportParameter("BRANCHNAME", Program.Branches_Name);
                    parameters_ReportParameter[2] = new ReportParameter("P_image_copy", Type_Print);
                    parameters_ReportParameter[3] = new ReportParameter("DeliverStatus", Deliver_Status.Trim());
                    parameters_ReportParameter[4] = new ReportParameter("recNum", REMIT_SEQ.Trim());
                    parameters_ReportParameter[5] = new ReportParameter("ReceiverName", BEN_NAME.Trim());
                    parameters_ReportParameter[6] = new ReportParameter("BEN_ADDRESS", BEN_ADDRESS.Trim());
                    parameters_ReportParameter[7] = new ReportParameter("ReceiverPhone", BEN_MOBILE.Trim());
                    parameters_ReportParameter[8] = new ReportParameter("BEN_ID_TYPE", BEN_ID_TYPE.Trim());
                    parameters_ReportParameter[9] = new ReportParameter("BEN_ID_NUMBER", BEN_ID_NUMBER.Trim());
                    parameters_ReportParameter[10] = new ReportParameter("SenderName", SENDER_NAME.Trim());
                    parameters_ReportParameter[11] = new ReportParameter("SENDER_ADDRESS", SENDER_ADDRESS);
                    parameters_ReportParameter[12] = new ReportParameter("SenderPhone", SENDER_MOBILE.Trim());
                    parameters_ReportParameter[13] = new ReportParameter("REMIT_DATE", REMIT_DATE.Trim());
                    try { parameters_ReportParameter[14] = new ReportParameter("RECEIPT_AMOUNT", Convert.ToDecimal(TRANSACTION_AMOUNT).ToString("#,##0.00")); } 
                    catch { parameters_ReportParameter[14] = new ReportParameter("RECEIPT_AMOUNT", TRANSACTION_AMOUNT.Trim()); }
                    parameters_ReportParameter[15] = new ReportParameter("RECEIPT_CURR_ID", DESTINATION_CURRENCY.Trim());
                    parameters_ReportParameter[16] = new ReportParameter("TXT_RECEIPT_AMOUNT", DEST_AMOUNT_WORDS.Trim());
                    parameters_ReportParameter[17] = new ReportParameter("DELIVERED_NOTE", SEND_NOTE.Trim() == null ? "" : SEND_NOTE.Trim());
                    parameters_ReportParameter[18] = new ReportParameter("RemittancePurpose", PURPOSE_ID.Trim());
                    parameters_ReportParameter[19] = new ReportParameter("ID_User", Program.name_User);
                    parameters_ReportParameter[20] = new ReportParameter("P_DateTime", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    parameters_ReportParameter[21] = new ReportParameter("P_Srv", SERVICE_CODE);
                    parameters_ReportParameter[22] = new ReportParameter("NOTE_CASH", "");
                    parameters_ReportParameter[23] = new ReportParameter("DELIVER_DATE", DELIVER_DATE.Trim());
                    parameters_ReportParameter[24] = new ReportParameter("Ben_ACCOUNT_NAME", BEN_ACC_NAME.Trim());
                    parameters_ReportParameter[25] = new ReportParameter("BEN_ACCOUNT", BEN_ACCOUNT.Trim());
                    parameters_ReportParameter[26] = new ReportParameter("Titel_S", "صـرف حـوالة إلى حســاب");
                    parameters_ReportParameter[27] = new ReportParameter("GLOBAL_CODE", GLOBAL_CODE.Trim());
                    parameters_ReportParameter[28] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                    parameters_ReportParameter[29] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                    Frm_repoer_p.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_resv_Remit2.rdlc";
                    Frm_repoer_p.reportViewer1.LocalReport.SetParameters(parameters_ReportParameter);
                    Frm_repoer_p.reportViewer1.RefreshReport();
                }
                else if (repType == 5)
                {
                    // The cancel notice takes 26 parameters. BRANCHNAME is agent plus branch, as
                    // on the sent notices, and ID_User gets Program.ID_User.
                    var parameters_ReportParameter = new ReportParameter[26];
                    parameters_ReportParameter[0] = new ReportParameter("REMIT_CODE", REMIT_CODE.Trim());
                    parameters_ReportParameter[1] = new ReportParameter("BRANCHNAME", Program.Agnt_Name + " - " + Program.Branches_Name);
                    parameters_ReportParameter[2] = new ReportParameter("P_image_copy", Type_Print);
                    parameters_ReportParameter[3] = new ReportParameter("DeliverStatus", Deliver_Status.Trim());
                    parameters_ReportParameter[4] = new ReportParameter("recNum", REMIT_SEQ.Trim());
                    parameters_ReportParameter[5] = new ReportParameter("ReceiverName", BEN_NAME.Trim());
                    parameters_ReportParameter[6] = new ReportParameter("BEN_ADDRESS", BEN_ADDRESS.Trim());
                    parameters_ReportParameter[7] = new ReportParameter("ReceiverPhone", BEN_MOBILE.Trim());
                    parameters_ReportParameter[8] = new ReportParameter("BEN_ID_TYPE", BEN_ID_TYPE.Trim());
                    parameters_ReportParameter[9] = new ReportParameter("BEN_ID_NUMBER", BEN_ID_NUMBER.Trim());
                    parameters_ReportParameter[10] = new ReportParameter("SenderName", SENDER_NAME.Trim());
                    parameters_ReportParameter[11] = new ReportParameter("SENDER_ADDRESS", "");
                    parameters_ReportParameter[12] = new ReportParameter("SenderPhone", SENDER_MOBILE.Trim());
                    parameters_ReportParameter[13] = new ReportParameter("REMIT_DATE", REMIT_DATE.Trim());
                    // Unlike the paid layouts, the amount is shown as trimmed raw text with no
                    // number formatting.
                    parameters_ReportParameter[14] = new ReportParameter("RECEIPT_AMOUNT", TRANSACTION_AMOUNT.Trim());
                    parameters_ReportParameter[15] = new ReportParameter("RECEIPT_CURR_ID", DESTINATION_CURRENCY.Trim());
                    parameters_ReportParameter[16] = new ReportParameter("TXT_RECEIPT_AMOUNT", DEST_AMOUNT_WORDS.Trim());
                    parameters_ReportParameter[17] = new ReportParameter("DELIVERED_NOTE", SEND_NOTE.Trim() == null ? "" : SEND_NOTE.Trim());
                    parameters_ReportParameter[18] = new ReportParameter("RemittancePurpose", PURPOSE_ID.Trim());
                    parameters_ReportParameter[19] = new ReportParameter("ID_User", Program.ID_User);
                    parameters_ReportParameter[20] = new ReportParameter("P_DateTime", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    parameters_ReportParameter[21] = new ReportParameter("P_Srv", SERVICE_CODE);
                    parameters_ReportParameter[22] = new ReportParameter("NOTE_CASH", "");
                    parameters_ReportParameter[23] = new ReportParameter("DELIVER_DATE", DELIVER_DATE.Trim());
                    parameters_ReportParameter[24] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                    parameters_ReportParameter[25] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                    // The cancel layout binds no data source, so the card images Show_img may have
                    // loaded do not appear.
                    Frm_repoer_p.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Cancel_Remit1.rdlc";
                    Frm_repoer_p.reportViewer1.LocalReport.SetParameters(parameters_ReportParameter);
                    Frm_repoer_p.reportViewer1.RefreshReport();
                }
                // The shared tail runs for every repType, including values outside 1 to 5, for
                // which the viewer opens with no layout set.
                Frm_repoer_p.reportViewer1.Refresh();
                Frm_repoer_p.Show();
                // Clears the fields only when every earlier step succeeded. After a failure they
                // keep their values until the next lookup overwrites them.
                Clear_text();
            }
            catch { }
        }
    }
}
