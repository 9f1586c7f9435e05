/*
 * Fetches fund inventory records matching the on-screen filters, shows them in a read-only grid
 * colored by approval flag, and prints them through an embedded local report. On load, the form
 * fills two currency lists and sets every filter to its "all" choice. The search button clears the
 * grid and calls getMyFundsData, which builds the filter object, parses the response and binds it.
 * When rows come back, the search handler then recolors the rows and renames, hides and orders the
 * columns. getMyFundsData also stores the table in reportDT, which both print paths copy into a
 * DataSet for the viewer, so printing shows the last search that returned rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;

namespace FendaTec
{
    public partial class Form_FundsInventoryReports : Form
    {
        /// <summary>
        /// Anonymous filter object rebuilt on every getMyFundsData call and passed with the
        /// operation name to api_Process; as a field, it holds the last request sent.
        /// </summary>
        private object input;
         /// <summary>
         /// Last table parsed from a non-empty response; the print paths copy it, so it keeps the
         /// previous search's rows when a later search returns "[]".
         /// </summary>
         public DataTable reportDT = null;
        /// <summary>
        /// Null as initialized here, so binding it at the start of a search unbinds and empties the
        /// grid.
        /// </summary>
        public DataTable emptyRows = null;
        DataAccessLayer DCL = new DataAccessLayer();
           Class2 cl = new Class2();
        /// <summary>
        /// Approval code sent as APPROVE_TYPE: "-1" means every state, otherwise "0", "1" or "2";
        /// set from ApproveType when thisForm is 1, or left by a caller when thisForm is 0.
        /// </summary>
        public string status_selected = "-1";
        /// <summary>
        /// Default date bounds as strings; the thisForm 0 path sends them as they stand, while the
        /// thisForm 1 path overwrites them from the date pickers.
        /// </summary>
        public string fDate = System.DateTime.Now.ToString("yyyy/MM/dd");
        public string tDate = System.DateTime.Now.ToString("yyyy/MM/dd");
        
     
       
        public Form_FundsInventoryReports()
        {
            InitializeComponent();
        }
        private void button_search_Click(object sender, EventArgs e)
        {
            try
            {
                // Unbinding first means a search that returns "[]" leaves no stale rows on screen.
                ShowGridView.DataSource = emptyRows;


               getMyFundsData(ShowGridView, 1);


               // Row colors and column layout run only when rows were bound; CYCLE_NO is not a
               // designer column, so its lookup in setGridViewName depends on the bound result
               // supplying that field.
               if (ShowGridView.Rows.Count > 0)
               {
                   ShowGridView.RowTemplate.Height = 35;
                   ColorSpecificRows();
                   setGridViewName();
               }


            }
            catch (Exception ex)
            {
                // Any failure in the search, such as a currency list with no selection or a
                // missing column name, ends up here as a plain message box.
                MessageBox.Show(ex.Message);
            }
           
        }

        /// <summary>
        /// Designer columns keep their names after binding, and fields without a designer column
        /// are added by automatic column generation under their field name. A name absent from the
        /// grid makes Columns[name] return null, and the exception ends this method and reaches the
        /// message box in button_search_Click.
        /// </summary>
        private void setGridViewName()
        {

            ShowGridView.Columns["B_TRA_ID"].HeaderText = "رقم الحركة";
            ShowGridView.Columns["TRA_TIME"].HeaderText = "وقت الحركة";
            ShowGridView.Columns["TRA_DATE"].HeaderText = "تاريخ الحركة";
            ShowGridView.Columns["FUND_DESC"].HeaderText = "حساب الصنــــدوق";
            ShowGridView.Columns["CUST_NUM_NEW"].HeaderText = "رقم الحســــــاب";
            ShowGridView.Columns["CUR_NAME"].HeaderText = "العملة";
            ShowGridView.Columns["CURRENT_BALANCE"].HeaderText = "رصيد الجرد";
            // An exception while setting these two headers is ignored and relabeling continues.
            try
            {
                ShowGridView.Columns["SYSTEM_BALANCE"].HeaderText = "رصيد النظام";
            }
            catch {}
            try
            {
                ShowGridView.Columns["DIFF_BAL"].HeaderText = "الفارق";
            }
            catch {}
            ShowGridView.Columns["NOTES"].HeaderText = "ملاحظة";
            ShowGridView.Columns["MANAGER_NOTES"].HeaderText = "ملاحظة الاعنماد";
            ShowGridView.Columns["FLAG_NAME"].HeaderText = "حالة الموافقة";
            ShowGridView.Columns["USER_NAME"].HeaderText = "المستخدم";
            ShowGridView.Columns["LAST_UPDATE_DATE"].HeaderText = "تاريخ اخر تعديل";
            ShowGridView.Columns["LAST_UPDATE_USER_NAME"].HeaderText = "المستخدم المعدل";

            ShowGridView.Columns["FLAG"].HeaderText = "الحالة";
            ShowGridView.Columns["EQU_CURRENT_BAL"].HeaderText = "رصيد الجرد بالمعادل";
            ShowGridView.Columns["EXCHANGE_PRICE"].HeaderText = "سعر الصرف";
            ShowGridView.Columns["CLASSDTL"].HeaderText = "الفئات";
            ShowGridView.Columns["INVENTORY_ID"].HeaderText = "INVENTORY_ID";
            ShowGridView.Columns["CYCLE_NO"].HeaderText = "CYCLE_NO";
            ShowGridView.Columns["TRA_ID"].HeaderText = "TRA_ID";


            // Hidden cells keep their values, so FLAG still drives ColorRow while it is not
            // displayed.
            ShowGridView.Columns["FLAG"].Visible          = false;
            ShowGridView.Columns["EQU_CURRENT_BAL"].Visible  = false;
            ShowGridView.Columns["EXCHANGE_PRICE"].Visible   = false;
            ShowGridView.Columns["CLASSDTL"].Visible         = false;
            ShowGridView.Columns["INVENTORY_ID"].Visible     = false;
            ShowGridView.Columns["CYCLE_NO"].Visible         = false;
            ShowGridView.Columns["TRA_ID"].Visible           = false;
            ShowGridView.Columns["DIFF_BAL"].Visible = false;
            ShowGridView.Columns["SYSTEM_BALANCE"].Visible = false;



            // Display indexes are assigned in ascending order, so each listed column ends at its
            // stated position, and unlisted columns take the positions after them.
            ShowGridView.Columns["B_TRA_ID"].DisplayIndex = 0;
            ShowGridView.Columns["TRA_TIME"].DisplayIndex = 1;
            ShowGridView.Columns["TRA_DATE"].DisplayIndex = 2;
            ShowGridView.Columns["TRA_DATE"].Width = 120;
            ShowGridView.Columns["FUND_DESC"].DisplayIndex = 3;
            ShowGridView.Columns["FUND_DESC"].Width = 350;
            ShowGridView.Columns["CUST_NUM_NEW"].DisplayIndex = 4;
            ShowGridView.Columns["CUST_NUM_NEW"].Width = 250;
            ShowGridView.Columns["CUR_NAME"].DisplayIndex = 5;
            ShowGridView.Columns["CUR_NAME"].Width = 120;
            ShowGridView.Columns["CURRENT_BALANCE"].DisplayIndex = 6;
            ShowGridView.Columns["CURRENT_BALANCE"].Width = 150;
            ShowGridView.Columns["SYSTEM_BALANCE"].DisplayIndex = 7;
            ShowGridView.Columns["SYSTEM_BALANCE"].Width = 150;
            ShowGridView.Columns["DIFF_BAL"].DisplayIndex = 8;
            ShowGridView.Columns["NOTES"].DisplayIndex = 9;
            ShowGridView.Columns["NOTES"].Width = 200;
            ShowGridView.Columns["MANAGER_NOTES"].DisplayIndex = 10;
            ShowGridView.Columns["MANAGER_NOTES"].Width = 200;
            ShowGridView.Columns["FLAG_NAME"].DisplayIndex = 11;
            ShowGridView.Columns["USER_NAME"].DisplayIndex = 12;
            ShowGridView.Columns["USER_NAME"].Width = 150;
            ShowGridView.Columns["LAST_UPDATE_DATE"].DisplayIndex = 13;
            ShowGridView.Columns["LAST_UPDATE_DATE"].Width = 150;
            ShowGridView.Columns["LAST_UPDATE_USER_NAME"].DisplayIndex = 14;
            ShowGridView.Columns["LAST_UPDATE_USER_NAME"].Width = 120;
        }

        /// <summary>
        /// Builds the filter object and binds the parsed result to dataView, while reportDT is
        /// always this form's field. With thisForm 1, every filter is read from this form's
        /// controls. With thisForm 0, the currency and sub-account codes stay "-1", and fDate,
        /// tDate and status_selected are used as a caller left them. The amount and InventoryId
        /// text boxes are still read in both cases.
        /// </summary>
        public void getMyFundsData(DataGridView dataView, int thisForm)
        {
            string CUR_CODE = "-1";
            string CUR_CODE2 = "-1";
            string SUB_ACT_CODE = "-1";
            string SUB_ACT_CODE2 = "-1";

            // The preset status is translated in place: "0" becomes "1", "1" becomes "0", "2"
            // stays, and "-1" is left alone; because the field is overwritten, a second call with
            // thisForm 0 swaps "0" and "1" back.
            if (thisForm == 0)
            {
                if (status_selected != "-1")
                {
                  
                        if (status_selected == "0")
                        {
                            status_selected = "1";
                        }
                        else if (status_selected == "1")
                        {
                            status_selected = "0";

                        }
                        else if (status_selected == "2")
                        {
                            status_selected = "2";
                        }

                }
            }

            if (thisForm == 1)
            {
                // ApproveType index to code: 0 gives "-1", 1 gives "1", 2 gives "0", 3 gives "2".
                if (ApproveType.SelectedIndex == 0)
                {
                    status_selected = "-1";
                }
                else
                {
                    if (ApproveType.SelectedIndex == 1)
                    {
                        status_selected = "1";
                    }
                    if (ApproveType.SelectedIndex == 2)
                    {
                        status_selected = "0";
                    }
                    if (ApproveType.SelectedIndex == 3)
                    {
                        status_selected = "2";
                    }
                }


                if (allCurr.Checked)
                {
                    CUR_CODE = "-1";
                }
                else
                {
                    // SelectedValue is the CUR_CODE bound in the load handler; with no selection
                    // it is null and ToString throws, which the search handler reports.
                    CUR_CODE = fromCurrencyList.SelectedValue.ToString();
                }


                if (allCurr2.Checked)
                {
                    CUR_CODE2 = "-1";
                }
                else
                {
                    CUR_CODE2 = toCurrencyList.SelectedValue.ToString();
                }

                // Sub-account index 0 sends "-1" (all), index 1 sends "0", and any other index
                // sends "1"; the "to" list below follows the same mapping.
                if (fromSubActList.SelectedIndex == 0)
                {
                    SUB_ACT_CODE = "-1";
                }
                else
                {
                    if (fromSubActList.SelectedIndex == 1)
                        SUB_ACT_CODE = "0";
                    else
                        SUB_ACT_CODE = "1";
                }

                if (toSubActList.SelectedIndex == 0)
                {
                    SUB_ACT_CODE2 = "-1";
                }
                else
                {
                    if (toSubActList.SelectedIndex == 1)
                        SUB_ACT_CODE2 = "0";

                    else
                        SUB_ACT_CODE2 = "1";
                }





                // In a custom format string "/" is replaced by the current culture's date
                // separator, so the result may contain "-" instead.
                fDate = fromDate.Value.ToString("yyyy/MM/dd");
                tDate = toDate.Value.ToString("yyyy/MM/dd");

            }

            // Normalizes a "-" separator, from the culture or from a caller's string, so
            // yyyy-MM-dd becomes yyyy/MM/dd.
            fDate = fDate.Replace("-", "/");
            tDate = tDate.Replace("-", "/");
            // Empty amount and InventoryId boxes are sent as "-1", the same "no filter" code the
            // other fields use; other text is sent as typed, without parsing.
            input = new
            {
                tell                        = Program.TELL_ID,
                BranchID                    = Program.Branches_ID,
                APPROVE_TYPE                = status_selected,
                FROM_DATE                   = fDate,
                TO_DATE                     = tDate,
                FROM_FUND_CURCODE           = CUR_CODE,
                TO_FUND_CURCODE             = CUR_CODE2,
                FROM_FUND_SUB_ACT           = SUB_ACT_CODE,
                TO_FUND_SUB_ACT             = SUB_ACT_CODE2,
                FROM_AMOUNT                 = fromAmount.Text == "" ? "-1" : fromAmount.Text,
                TO_AMOUNT                   = toAmount.Text == "" ? "-1" : toAmount.Text,
                INVENTORY_ID                = InventoryId.Text == "" ? "-1" : InventoryId.Text,

                comp_name                   = Program.Computer_Name,
                pc_user                     = Environment.UserName,


                pc_mac_address = Program.MAC_Address,
                pc_ip_address = Program.IP_Address,
                pc_id_motherboard = Program.ID_MotherBoard,
                pc_id_mac = Program.ID_MAC




            };

            Class2 cl = new Class2();
            // The literal "[]" response means no rows, and then neither the grid nor reportDT is
            // touched.
            string result = cl.api_Process("getMyFundInventroy", input);
            if (result != "[]")
            {
                // Json.NET builds the table's columns from the objects' property names, which must
                // equal the designer columns' DataPropertyName values for those columns to show
                // the data.
                DataTable dd = JsonConvert.DeserializeObject<DataTable>(result);
                dataView.DataSource = dd;
                reportDT = dd;
            }
        }


        /// <summary>
        /// Colors by the hidden FLAG cell: "1" gives green, "2" gives red, and anything else gives
        /// yellow, including DBNull, whose ToString is "".
        /// </summary>
        private void ColorRow(DataGridViewRow row)
        {
            if (row.Cells["FLAG"].Value.ToString() == "1")
            {
                row.DefaultCellStyle.BackColor = Color.LightGreen;
            }
            else if (row.Cells["FLAG"].Value.ToString() == "2")
            {
                row.DefaultCellStyle.BackColor = Color.IndianRed;

            }
       
            else
            {
                row.DefaultCellStyle.BackColor = Color.Yellow;

            }
        }
        private void ColorSpecificRows()
        {
            // Loop through each row in the DataGridView
            foreach (DataGridViewRow row in ShowGridView.Rows)
            {
                // Excludes the blank entry row, whose cells hold no values; AllowUserToAddRows is
                // off here, so none is expected.
                if (!row.IsNewRow)
                {
                    // Pass each row to the ColorRow function
                    ColorRow(row);
                }
            }
        }

        
       

       

      

        

       

        

        private void Form_FundsInventoryReports_Load(object sender, EventArgs e)
        {
            ShowGridView.RowTemplate.Height = 35;
            // Index 0 of each list is its "all" choice, and the checked allCurr boxes make the
            // currency lists ignored until unchecked.
            fromSubActList.SelectedIndex = 0; toSubActList.SelectedIndex = 0;
            ApproveType.SelectedIndex = 0;
            allCurr.Checked = true;
            allCurr2.Checked = true;

            // Each list gets its own table: two ComboBoxes bound to one DataTable share a currency
            // manager through the form's BindingContext, so choosing a currency in one would move
            // the other.
            DataTable data = DCL.SelectData("select CUR_CODE , CurrencyArDesc from Currency_s order by order_f");
            try
            {
                fromCurrencyList.DataSource = data;

                fromCurrencyList.DisplayMember = "CurrencyArDesc";
                fromCurrencyList.ValueMember = "CUR_CODE";
                // Selects CUR_CODE 1 when present; the empty catch lets the form still open if
                // binding fails.
                fromCurrencyList.SelectedValue = 1;
            }
            catch
            { }

            DataTable data_1 = DCL.SelectData("select CUR_CODE , CurrencyArDesc from Currency_s order by order_f");
            try
            {
                toCurrencyList.DataSource = data_1;

                toCurrencyList.DisplayMember = "CurrencyArDesc";
                toCurrencyList.ValueMember = "CUR_CODE";
                toCurrencyList.SelectedValue = 1;
            }
            catch
            { }
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button_Print_Click(object sender, EventArgs e)
        {
            try
            {
                if (ShowGridView.Rows.Count > 0)
                {

                     // A checked box sends printing through printXSL, which uses a different
                     // embedded report and sets no parameters.
                     if (withOutHeader.Checked)
                    {
                        printXSL();
                        return;
                    }
                    Form_Report_View form = new Form_Report_View();
                     form.reportViewer1.ProcessingMode = ProcessingMode.Local;
                     form.reportViewer1.LocalReport.Refresh();
                     // Reset clears the viewer's state, so the report resource, data source and
                     // parameters are all set after it.
                     form.reportViewer1.Reset();
                     form.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.FundsInventoryReports.rdlc";
                        DataSet dataSet = new DataSet();


                        DataTable report_DT = new DataTable();
                        // The copy keeps dataSet.Clear() after the dialog from emptying reportDT,
                        // the table the grid was bound to.
                        report_DT = reportDT.Copy();
                        dataSet.Tables.Add(report_DT);



                        if (dataSet.Tables[0].Rows.Count > 0)
                        {

                            // "DataSet1" must match the dataset name declared in the .rdlc report,
                            // or the report finds no rows.
                            ReportDataSource reportDataSource = new ReportDataSource("DataSet1", dataSet.Tables[0]);
                            form.reportViewer1.LocalReport.DataSources.Clear();
                            form.reportViewer1.LocalReport.DataSources.Add(reportDataSource);

                            //Setting Report Paramers



                            ReportParameter[] parameters = new ReportParameter[6];
                            // Names must match the parameters declared in the report;
                            // SetParameters throws on an unknown name, and the empty catch then
                            // ends printing with no message. The dates come from the pickers, not
                            // from fDate or tDate.
                            parameters[0] = new ReportParameter("AgentName", GET_Detl.TEL_NUM );
                            parameters[1] = new ReportParameter("BranchName", Program.Branches_Name);
                            parameters[2] = new ReportParameter("fromDate", fromDate.Value.ToString("yyyy/MM/dd"));
                            parameters[3] = new ReportParameter("toDate", toDate.Value.ToString("yyyy/MM/dd"));
                            parameters[4] = new ReportParameter("UserName", Program.name_User);
                            parameters[5] = new ReportParameter("BranchAddress", GET_Detl.ARABIC_BRA_ADDR);

                            form.reportViewer1.LocalReport.SetParameters(parameters);

                            form.reportViewer1.ZoomMode = ZoomMode.PageWidth;
                            form.reportViewer1.ZoomPercent = 100;
                            form.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                            form.reportViewer1.LocalReport.Refresh();
                            form.reportViewer1.RefreshReport();
                            Show();
                        }


                        // ShowDialog blocks until the viewer closes, and only then is the DataSet
                        // cleared.
                        form.ShowDialog();
                        dataSet.Clear();
                 
                   
                    
                 
                }
            }
            catch { }

        }

        /// <summary>
        /// Shows the same copied rows through the other embedded report, with no Reset and no
        /// parameters; the copy and the later Clear serve the same purpose as in
        /// button_Print_Click.
        /// </summary>
        private void printXSL()
        {

            Form_Report_View form = new Form_Report_View();
            form.reportViewer1.ProcessingMode = ProcessingMode.Local;
            form.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.FundsInventoryReportsXSL.rdlc";
            DataSet dataSet = new DataSet();


            DataTable report_DT = new DataTable();
            report_DT = reportDT.Copy();
            dataSet.Tables.Add(report_DT);



            if (dataSet.Tables[0].Rows.Count > 0)
            {

                ReportDataSource reportDataSource = new ReportDataSource("DataSet1", dataSet.Tables[0]);
                form.reportViewer1.LocalReport.DataSources.Clear();
                form.reportViewer1.LocalReport.DataSources.Add(reportDataSource);



                form.reportViewer1.LocalReport.Refresh();
                form.reportViewer1.RefreshReport();
            }


            form.ShowDialog();
            dataSet.Clear();

        }

      


    }
}
