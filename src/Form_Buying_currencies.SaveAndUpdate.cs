/*
 * Saves, edits and lists currency buy and sell transactions on this form. A new transaction is
 * checked, confirmed through MessageConfirmForm, packed into an IrisService.Request_Struct with
 * action "ADD" and sent through Class2.api_Process. An edit takes the same path with "UPDATE",
 * after button_resave has first switched the form into edit mode. On a successful JSON reply the
 * buttons change state, the returned TRA_CODE is stored and button_Update_Click runs; that method
 * requeries the chosen day into ShowGridView, colours each row by status and relabels the columns.
 * Double-clicking a row loads that transaction back into the fields and sets which actions are
 * open from its status code, its creator and the Program privilege flags; the enabled buttons and
 * the button_resave caption are the shared state that decides what can happen next.
 */
using IBSLinkService;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.VisualBasic;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace FendaTec
{
    public partial class Form_Buying_currencies : Form
    {
        /// <summary>
        /// Runs whenever the sell radio's Checked value changes, whether it becomes checked or
        /// cleared.
        /// </summary>
        private void sellChoice_CheckedChanged(object sender, EventArgs e)
        {
            // Either radio's change loads the chosen side's rate and recomputes, as BuyChoice's does.
            this.BuyChoice_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Validates the entry, asks for confirmation, then submits it as a new transaction. Every
        /// check that fails shows a message and returns before anything is sent. Any exception,
        /// such as a FormatException from an amount field or an unexpected reply, ends in the
        /// message box in the outer catch.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is compared as a string, so two lists whose values are equal but
                // of different types still count as the same currency here.
                if (Convert.ToString(this.fromCurrList.SelectedValue) == Convert.ToString(this.toCurrList.SelectedValue))
                {
                    MessageBox.Show("لايمكن البيع والشراء لنفس العملة");
                    return;
                }

                // The mobile and rate focus checks run only when notes2 holds text; with notes2
                // empty, focus plays no part.
                if (!string.IsNullOrEmpty(this.notes2.Text))
                {
                    if (clientMobile.Focused)
                    {
                        MessageBox.Show("رقم الموبايل غير صحيح ... قم بتعديلة قبل الحفظ");
                        return;
                    }

                    if (exchRate.Focused)
                    {
                        MessageBox.Show("سعر الصرف غير صحيح ... قم بتعديلة قبل الحفظ");
                        return;
                    }
                }

                // Identity document details are required only for cash payment with an ID type
                // chosen. With SelectedIndex -1 (no ID type), none of the three checks below run.
                if (this.IdType.SelectedIndex >= 0 && this.cashChoice.Checked)
                {
                    // Compares the two pickers' full DateTime values as text, time of day
                    // included, so only an exact match is refused.
                    if (this.issueDate.Value.ToString() == this.expDate.Value.ToString())
                    {
                        MessageBox.Show("تاريخ اصدار وانتهاء البطاقة غير صحيح");
                        return;
                    }
                    if (string.IsNullOrEmpty(this.IdNumber.Text))
                    {
                        MessageBox.Show("لايمكن أن يكون رقم البطاقة فارغ");
                        return;
                    }
                    if (string.IsNullOrEmpty(this.issuePlace.Text))
                    {
                        MessageBox.Show("لايمكن أن يكون مكان الاصدار فارغ");
                        return;
                    }
                }
                // Cash payment requires the amount, mobile and client name.
                if (this.cashChoice.Checked)
                {
                    if (string.IsNullOrEmpty(this.tra_amount.Text) || string.IsNullOrEmpty(this.clientMobile.Text) || string.IsNullOrEmpty(this.clientName.Text))
                    {
                        MessageBox.Show("الرجاء ادخال جميع الحقول الضرورية");
                        return;
                    }
                }
                // Account payment adds the from and to account numbers and the transaction notes
                // to the cash requirements.
                if (this.AccChoice.Checked)
                {
                    if (string.IsNullOrEmpty(this.tra_amount.Text) || string.IsNullOrEmpty(this.clientMobile.Text) || string.IsNullOrEmpty(this.clientName.Text) || string.IsNullOrEmpty(this.fromAcc.Text) || string.IsNullOrEmpty(this.toAcc.Text) || string.IsNullOrEmpty(this.transNotes.Text))
                    {
                        MessageBox.Show("الرجاء ادخال جميع الحقول الضرورية");
                        return;
                    }
                }
                string message = "هل تريد بالتأكيد حفظ العملية؟";
                MessageConfirmForm confirm = new MessageConfirmForm();
                confirm.MessageText.Text = message;
                confirm.ShowDialog();
                // Nothing is sent unless the confirmation dialog closes with result set to true.
                if (confirm.result)
                {
                    // Cash maps to 1. Any other state, including account payment or neither radio
                    // checked, maps to 2.
                    int paid_type = 0;
                    if (this.cashChoice.Checked)
                    {
                        paid_type = 1;
                    }
                    else
                    {
                        paid_type = 2;
                    }
                    string issue = "";
                    string exp = "";
                    // Issue and expiry dates are sent whenever an ID type is chosen, whatever the
                    // payment type. Otherwise both go as empty strings.
                    if (this.IdType.SelectedIndex >= 0)
                    {
                        issue = this.issueDate.Value.ToString("dd/MM/yyyy");
                        exp = this.expDate.Value.ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        issue = "";
                        exp = "";
                    }
                    string typeTP = "";
                    // "S" when the sell radio is checked; every other state, including neither
                    // radio checked, sends "B".
                    if (this.sellChoice.Checked)
                    {
                        typeTP = "S";
                    }
                    else
                    {
                        typeTP = "B";
                    }
                    string device_SN = string.Empty;
                    // In a .NET custom format, "/" becomes the current culture's date separator,
                    // so "dd/MM/yyyy" can come out as 05-03-2024 under some cultures. This Replace
                    // turns dashes back into slashes; other separators such as dots are left as
                    // they are.
                    issue = issue.Replace("-", "/");
                    exp = exp.Replace("-", "/");

                    IrisService.Request_Struct request = new IrisService.Request_Struct(Program.Branches_ID, Program.ID_User, "ADD", clientName.Text, clientMobile.Text, Convert.ToDouble(tra_amount.Text), Convert.ToDouble(exchRate.Text), Convert.ToDouble(crossAmount.Text), transNotes.Text, fromCurrList.SelectedValue, toCurrList.SelectedValue, accName.Text, typeTP, 1, purposeList.SelectedValue, IdType.SelectedValue, IdNumber.Text, issuePlace.Text, issue, exp, NationalityList.SelectedValue, fromAcc.Text, toAcc.Text, clientId.Text, opr_no.Text, paid_type, Program.Computer_Name, Environment.UserName, Program.MAC_Address, Program.IP_Address, Program.ID_MotherBoard, Program.ID_MAC);

                    Class2 clsA = new Class2();
                    string strResultA = clsA.api_Process("BuySellCurr", request);

                    // The reply must be a JSON object. If "status" is missing, the indexer returns
                    // null and ToString throws, which the outer catch reports.
                    var resFirst = JObject.Parse(strResultA);
                    // Status "1" means success. The form becomes read-only, Save is disabled, and
                    // edit, approve, return and cancel open for the newly stored transaction.
                    if (resFirst["status"].ToString() == "1")
                    {
                        LockFiled();
                        clearData.Enabled = false;
                        button_new.Enabled = true;
                        button_Save.Enabled = false;
                        button_RoolBack.Enabled = false;
                        button_resave.Enabled = true;
                        button_approve.Enabled = true;
                        button_return.Enabled = true;
                        button_resend.Enabled = false;
                        // Any approval privilege disables printing, even for a user who also has
                        // the insert privilege; printing is enabled only for the insert privilege
                        // without any approval flag. The single | evaluates every operand, with
                        // the same result as ||.
                        if (((Program.SELLB_CURR_AprvPrv == 1 | Program.SELLB_CURRACC_AprvPrv == 1) | Program.APPSELLB_CURR == 1))
                        {
                            button_Print.Enabled = false;
                        }
                        else if ((Program.SELLB_CURR_InsPrv == 1 | Program.SELLB_CURR_InsPrv == 1))
                        {
                            button_Print.Enabled = true;
                        }
                        else
                        {
                            button_Print.Enabled = false;
                        }
                        button_Reports.Enabled = true;
                        button_Update.Enabled = true;
                        button_Exit.Enabled = true;
                        button_cancle.Enabled = true;
                        // The header shows the new transaction as open, with status code "0",
                        // which later status checks read from stCode.
                        statusDesc.Text = "مفتوحة";
                        stCode.Text = "0";
                        // Uses local time, and "hh" is the 12-hour clock with no AM/PM marker, so
                        // 14:05:09 shows as 02:05:09.
                        transDateLB.Text = DateTime.Now.ToString("yyyy/MM/dd hh:mm:ss");
                        execUser.Text = Program.name_User;
                        userBranch.Text = Program.Branches_Name;
                        fromCurrName.Text = fromCurrList.Text;
                        toCurrNameLB.Text = toCurrList.Text;
                        // TRA_CODE from the reply becomes opr_no, which identifies the transaction
                        // in a later UPDATE request.
                        opr_no.Text = resFirst["TRA_CODE"].ToString();
                    }
                    // stMsg is shown on both success and failure. A reply without stMsg throws
                    // here, after a successful save has already changed the form.
                    MessageBox.Show(resFirst["stMsg"].ToString());
                    // The grid is refreshed only after a successful save, once the message box has
                    // been dismissed.
                    if (resFirst["status"].ToString() == "1")
                    {
                        button_Update_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Requeries the transactions for the single day chosen in operationDate, using the status
        /// and type filters, and restyles the grid when rows come back. It is called both from its
        /// own button and after each successful save or edit.
        /// </summary>
        private void button_Update_Click(object sender, EventArgs e)
        {
            try
            {
                // Binds the grid to emptyTB before the reports object fills it, so the previous
                // result is cleared even if the query that follows fails.
                ShowGridView.DataSource = emptyTB;
                Form_Buying_currenciesReports reports = new Form_Buying_currenciesReports();
                // The date range starts and ends on the same day, both formatted as "yyyy/MM/dd".
                reports.fDate = operationDate.Value.ToString("yyyy/MM/dd");
                reports.tDate = operationDate.Value.ToString("yyyy/MM/dd");
                // A user with APPSELLB_CURR set to 1 gets allTransnBranch set to true; all others
                // get false.
                if (Program.APPSELLB_CURR == 1)
                {
                    reports.allTransnBranch = true;
                }
                else
                {
                    reports.allTransnBranch = false;
                }
                // Unless All_Status is checked, the status filter is the OperationStatus list
                // index as text; "-2" stands for every status.
                if (!this.All_Status.Checked)
                {
                    reports.status_selected = this.OperationStatus.SelectedIndex.ToString();
                }
                else
                {
                    reports.status_selected = "-2";
                }
                // Index 0 of typeList sends "-1". Any other index is sent as its own number, so
                // the filter depends on the order of the list items.
                if (typeList.SelectedIndex == 0)
                {
                    reports.typeTypeId = "-1";
                }
                else
                {
                    reports.typeTypeId = typeList.SelectedIndex.ToString();
                }
                // TransTypeList follows the same rule: index 0 sends "-1", and any other index is
                // sent as a number.
                if (TransTypeList.SelectedIndex == 0)
                {
                    reports.typeId = "-1";
                }
                else
                {
                    reports.typeId = TransTypeList.SelectedIndex.ToString();
                }
                reports.getMySellBuyData(ShowGridView, 0);
                // Shows Rows.Count, which also counts the new-row placeholder when the grid allows
                // user-added rows.
                RowCount.Text = ShowGridView.Rows.Count.ToString();
                // Colouring and header setup run only when rows exist, because setGridViewName
                // indexes columns that an empty result may not contain.
                if (ShowGridView.Rows.Count > 0)
                {
                    ShowGridView.RowTemplate.Height = 35;
                    ColorSpecificRows();
                    setGridViewName();
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Colours every data row by its STATUS cell, skipping the new-row placeholder, whose cells
        /// have no value.
        /// </summary>
        private void ColorSpecificRows()
        {
            foreach (DataGridViewRow row in ShowGridView.Rows)
            {
                if (!(row.IsNewRow))
                {
                    ColorRow(row);
                }
            }
        }

        /// <summary>
        /// Maps STATUS "1" to light green, "-1" to indian red and "0" to yellow, and any other
        /// value to light blue. A row with a null STATUS throws inside the try and shows a message
        /// box, once for each such row.
        /// </summary>
        private void ColorRow(DataGridViewRow row)
        {
            try
            {
                if (row.Cells["STATUS"].Value.ToString() == "1")
                {
                    row.DefaultCellStyle.BackColor = Color.LightGreen;
                }


            else if (row.Cells["STATUS"].Value.ToString() == "-1")
                {
                    row.DefaultCellStyle.BackColor = Color.IndianRed;
                }


            else if (row.Cells["STATUS"].Value.ToString() == "0")
                {
                    row.DefaultCellStyle.BackColor = Color.Yellow;
                }

                else
                {
                    row.DefaultCellStyle.BackColor = Color.LightBlue;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets Arabic headers for the visible columns, hides internal codes and ID and account
        /// detail, then fixes display order and widths. Columns["name"] returns null for a missing
        /// column, so the first unguarded missing name throws, and the catch skips every step after
        /// it. Only NATIONALITY, ID_TYPE, EXP_DATE and RECID_ISSUE_DATE are null-checked before
        /// their headers are set.
        /// </summary>
        private void setGridViewName()
        {
            try
            {
                ShowGridView.Columns["TR_CODE"].HeaderText = "رقم الحركة";
                ShowGridView.Columns["TRANS_DATE"].HeaderText = "تاريخ الحركة";
                ShowGridView.Columns["MOBILE"].HeaderText = "رقم الموبايل";
                ShowGridView.Columns["PAID_TYPE"].HeaderText = "طريقة الدفع";
                ShowGridView.Columns["PAY_TYPE"].HeaderText = "طريقة القبض";
                ShowGridView.Columns["TRANS_TYPE"].HeaderText = "نوع الحركة";
                ShowGridView.Columns["from_CUR_NAME"].HeaderText = "من عملة";
                ShowGridView.Columns["EXCH_RATE"].HeaderText = "سعر الصرف";
                ShowGridView.Columns["to_CUR_NAME"].HeaderText = "الى عملة";
                ShowGridView.Columns["CASHE_AMOUNT"].HeaderText = "مبلغ القبض";
                ShowGridView.Columns["ST_DESC"].HeaderText = "الحالة";
                ShowGridView.Columns["USER_NAME"].HeaderText = "المستخدم المنفذ";
                ShowGridView.Columns["cross_AMOUNT"].HeaderText = "مبلغ الدفع";
                ShowGridView.Columns["CROSS_BASE_AMT"].HeaderText = "مبلغ الدفع بالمعادل";
                ShowGridView.Columns["TRANS_BASE_AMT"].HeaderText = "مبلغ القبض بالمعادل";
                ShowGridView.Columns["CLIENT_NAME"].HeaderText = "اسم العميل";
                ShowGridView.Columns["NOTE"].HeaderText = "ملاحظة";
                ShowGridView.Columns["ARABIC_BRA_NAME"].HeaderText = "الفرع";
                ShowGridView.Columns["STATUS"].HeaderText = "STATUS";
                ShowGridView.Columns["TO_CURR_CODE"].HeaderText = "TO_CURR_CODE";
                ShowGridView.Columns["FROM_CURR_CODE"].HeaderText = "FROM_CURR_CODE";
                if (ShowGridView.Columns["NATIONALITY"] != null)
                {
                    ShowGridView.Columns["NATIONALITY"].HeaderText = "NATIONALITY";
                }

                if (ShowGridView.Columns["ID_TYPE"] != null)
                {
                    ShowGridView.Columns["ID_TYPE"].HeaderText = "ID_TYPE";
                }
                ShowGridView.Columns["ID_NUMBER"].HeaderText = "ID_NUMBER";
                ShowGridView.Columns["ISSUE_PLACE"].HeaderText = "ISSUE_PLACE";
                if (ShowGridView.Columns["EXP_DATE"] != null)
                {
                    ShowGridView.Columns["EXP_DATE"].HeaderText = "EXP_DATE";
                }
                if (ShowGridView.Columns["RECID_ISSUE_DATE"] != null)
                {
                    ShowGridView.Columns["RECID_ISSUE_DATE"].HeaderText = "RECID_ISSUE_DATE";
                }
                ShowGridView.Columns["FROMACCNO"].HeaderText = "FROMACC";
                ShowGridView.Columns["TOACCNO"].HeaderText = "TOACCNO";
                ShowGridView.Columns["FROM_ACC_NAME"].HeaderText = "FROM_ACC_NAME";
                ShowGridView.Columns["TO_ACC_NAME"].HeaderText = "TO_ACC_NAME";
                ShowGridView.Columns["CREATE_USER"].HeaderText = "CREATE_USER";

                // These columns stay bound, so their cell values can still be read through
                // row.Cells, for example by ShowGridView_CellDoubleClick; they are only hidden.
                ShowGridView.Columns["CROSS_BASE_AMT"].Visible = false;
                ShowGridView.Columns["TRANS_BASE_AMT"].Visible = false;
                ShowGridView.Columns["STATUS"].Visible = false;
               
                ShowGridView.Columns["FROM_CURR_CODE"].Visible = false;
                ShowGridView.Columns["TO_CURR_CODE"].Visible = false;
                ShowGridView.Columns["ID_TYPE"].Visible = false;
                ShowGridView.Columns["NATIONALITY"].Visible = false;
                ShowGridView.Columns["ID_NUMBER"].Visible = false;
                ShowGridView.Columns["ISSUE_PLACE"].Visible = false;
                ShowGridView.Columns["ISSUE_PLACE"].Visible = false;
                ShowGridView.Columns["ISSUE_PLACE"].Visible = false;
                ShowGridView.Columns["FROMACCNO"].Visible = false;
                ShowGridView.Columns["TOACCNO"].Visible = false;
                ShowGridView.Columns["FROM_ACC_NAME"].Visible = false;
                ShowGridView.Columns["CREATE_USER"].Visible = false;

                // Sets the display order for the sixteen visible columns, 0 to 15. The hidden
                // columns keep whatever positions remain.
                ShowGridView.Columns["TR_CODE"].DisplayIndex = 0;
                ShowGridView.Columns["TRANS_DATE"].DisplayIndex = 1;
                ShowGridView.Columns["TRANS_TYPE"].DisplayIndex = 2;
                ShowGridView.Columns["from_CUR_NAME"].DisplayIndex = 3;
                ShowGridView.Columns["CASHE_AMOUNT"].DisplayIndex = 4;
                ShowGridView.Columns["PAY_TYPE"].DisplayIndex = 5;
                ShowGridView.Columns["EXCH_RATE"].DisplayIndex = 6;
                ShowGridView.Columns["to_CUR_NAME"].DisplayIndex = 7;
                ShowGridView.Columns["cross_AMOUNT"].DisplayIndex = 8;
                ShowGridView.Columns["PAID_TYPE"].DisplayIndex = 9;
                ShowGridView.Columns["CLIENT_NAME"].DisplayIndex = 10;
                ShowGridView.Columns["MOBILE"].DisplayIndex = 11;
                ShowGridView.Columns["ST_DESC"].DisplayIndex = 12;
                ShowGridView.Columns["NOTE"].DisplayIndex = 13;
                ShowGridView.Columns["USER_NAME"].DisplayIndex = 14;
                ShowGridView.Columns["ARABIC_BRA_NAME"].DisplayIndex = 15;

                ShowGridView.Columns["TRANS_DATE"].Width = 150;
                ShowGridView.Columns["CLIENT_NAME"].Width = 300;
                ShowGridView.Columns["MOBILE"].Width = 150;
                ShowGridView.Columns["USER_NAME"].Width = 130;
                ShowGridView.Columns["ARABIC_BRA_NAME"].Width = 130;
                ShowGridView.Columns["NOTE"].Width = 200;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Copies the current grid row into the input fields, then enables actions from the row's
        /// status code, its creator and the privilege flags. It reads CurrentRow, which is not
        /// always the double-clicked row, and a header double-click also runs this method.
        /// </summary>
        private void ShowGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (ShowGridView.Rows.Count > 0)
                {
                    opr_no.Text = ShowGridView.CurrentRow.Cells["TR_CODE"].Value.ToString();
                    transDateLB.Text = ShowGridView.CurrentRow.Cells["TRANS_DATE"].Value.ToString();
                    clientMobile.Text = ShowGridView.CurrentRow.Cells["MOBILE"].Value.ToString();
                    // A PAID_TYPE equal to the Arabic word for cash selects cash payment; any
                    // other text, empty included, selects account payment.
                    if (ShowGridView.CurrentRow.Cells["PAID_TYPE"].Value.ToString() == "نقد")
                    {
                        cashChoice.Checked = true;
                    }
                    else
                    {
                        AccChoice.Checked = true;
                    }
                    // Both fields are emptied before the sell, buy and currency selections change,
                    // because those changes can run handlers that load a rate and recompute. The
                    // grid's rate and amounts are written afterwards, so the stored values
                    // overwrite anything those handlers set.
                    tra_amount.Text = "";
                    exchRate.Text = "";
                    // A TRANS_TYPE equal to the Arabic word for sell checks sell; any other value
                    // checks buy.
                    if (ShowGridView.CurrentRow.Cells["TRANS_TYPE"].Value.ToString() == "بيع")
                    {
                        sellChoice.Checked = true;
                    }
                    else
                    {
                        BuyChoice.Checked = true;
                    }
                    // The currency codes are converted to int before assignment, so they match the
                    // list's value type. A null code becomes 0.
                    fromCurrList.SelectedValue = Convert.ToInt32(ShowGridView.CurrentRow.Cells["FROM_CURR_CODE"].Value);
                    toCurrList.SelectedValue = Convert.ToInt32(ShowGridView.CurrentRow.Cells["TO_CURR_CODE"].Value);
                    fromCurrName.Text = ShowGridView.CurrentRow.Cells["from_CUR_NAME"].Value.ToString();
                    fCurr.Text = fromCurrName.Text;
                    toCurrNameLB.Text = ShowGridView.CurrentRow.Cells["to_CUR_NAME"].Value.ToString();
                    tCurr.Text = toCurrNameLB.Text;
                    string g = getExcPrice(0);

                    // The stored rate and amounts replace whatever the currency changes and
                    // getExcPrice may have produced.
                    exchRate.Text = ShowGridView.CurrentRow.Cells["EXCH_RATE"].Value.ToString();
                    exchRate2.Text = exchRate.Text;
                    crossAmount.Text = ShowGridView.CurrentRow.Cells["cross_AMOUNT"].Value.ToString();
                    // Reformats with grouping and two decimals, so 1234.5 shows as "1,234.50"
                    // under the current culture. Text that cannot be parsed is left unchanged.
                    try
                    {
                        decimal v = Convert.ToDecimal(crossAmount.Text);
                        crossAmount.Text = v.ToString("#,##0.00");
                    }
                    catch
                    {
                    }
                    crossAmount2.Text = crossAmount.Text;
                    tra_amount.Text = ShowGridView.CurrentRow.Cells["CASHE_AMOUNT"].Value.ToString();
                    try
                    {
                        decimal v = Convert.ToDecimal(tra_amount.Text);
                        tra_amount.Text = v.ToString("#,##0.00");
                    }
                    catch
                    {
                    }
                    tra_amount2.Text = tra_amount.Text;
                    statusDesc.Text = ShowGridView.CurrentRow.Cells["ST_DESC"].Value.ToString();
                    stCode.Text = ShowGridView.CurrentRow.Cells["STATUS"].Value.ToString();
                    execUser.Text = ShowGridView.CurrentRow.Cells["USER_NAME"].Value.ToString();
                    userBranch.Text = ShowGridView.CurrentRow.Cells["ARABIC_BRA_NAME"].Value.ToString();
                    clientName.Text = ShowGridView.CurrentRow.Cells["CLIENT_NAME"].Value.ToString();
                    userId.Text = ShowGridView.CurrentRow.Cells["CREATE_USER"].Value.ToString();
                    // Each account field is read in its own try, so a missing column or a null
                    // value only skips that field and leaves its previous text in place.
                    try
                    {
                        fromAcc.Text = ShowGridView.CurrentRow.Cells["FROMACCNO"].Value.ToString();
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        toAcc.Text = ShowGridView.CurrentRow.Cells["TOACCNO"].Value.ToString();
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        accName.Text = ShowGridView.CurrentRow.Cells["FROM_ACC_NAME"].Value.ToString();
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        accName2.Text = ShowGridView.CurrentRow.Cells["TO_ACC_NAME"].Value.ToString();
                    }
                    catch (Exception)
                    {
                    }
                    // Checks for null before ToString, because a cell with no value would
                    // otherwise throw and abort loading the rest of the row.
                    transNotes.Text = ShowGridView.CurrentRow.Cells["NOTE"].Value == null ? string.Empty : ShowGridView.CurrentRow.Cells["NOTE"].Value.ToString();
                    // If the nationality code is missing or cannot be converted to int, the
                    // selection falls back to -1.
                    try
                    {
                        NationalityList.SelectedValue = Convert.ToInt32(ShowGridView.CurrentRow.Cells["NATIONALITY"].Value);
                    }
                    catch (Exception ex_In_Nat)
                    {
                        NationalityList.SelectedValue = -1;
                    }
                    try
                    {
                        // ID_TYPE is assigned as a string. If reading it throws, the selection
                        // falls back to -1.
                        IdType.SelectedValue = ShowGridView.CurrentRow.Cells["ID_TYPE"].Value.ToString();
                    }
                    catch (Exception ex_in_ID_TYPE)
                    {

                        IdType.SelectedValue = -1;
                    }
                    IdNumber.Text = ShowGridView.CurrentRow.Cells["ID_NUMBER"].Value == null ? string.Empty : ShowGridView.CurrentRow.Cells["ID_NUMBER"].Value.ToString();
                    issuePlace.Text = ShowGridView.CurrentRow.Cells["ISSUE_PLACE"].Value == null ? string.Empty : ShowGridView.CurrentRow.Cells["ISSUE_PLACE"].Value.ToString();
                    // Equal expiry and issue dates on the record go to setDateToNul(1) and
                    // setDateToNul(2); from the catch blocks, 1 pairs with the issue picker and 2
                    // with the expiry picker. Otherwise the expiry picker switches to dd/MM/yyyy
                    // and takes the parsed date. The comparison parses with the invariant culture,
                    // while the value assignment uses the current culture.
                    try
                    {
                        if (DateTime.Parse(ShowGridView.CurrentRow.Cells["EXP_DATE"].Value.ToString(), CultureInfo.InvariantCulture) == DateTime.Parse(ShowGridView.CurrentRow.Cells["RECID_ISSUE_DATE"].Value.ToString(), CultureInfo.InvariantCulture))
                        {
                            setDateToNul(1);
                            setDateToNul(2);
                        }
                        else
                        {
                            expDate.Format = DateTimePickerFormat.Custom;
                            expDate.CustomFormat = "dd/MM/yyyy";
                            expDate.Value = DateTime.Parse(ShowGridView.CurrentRow.Cells["EXP_DATE"].Value.ToString());

                        }
                    }
                    catch (Exception ex_In_Exp_Dae)
                    {
                        // Any failure in reading, parsing or comparing the dates resets only the
                        // expiry picker.
                        setDateToNul(2);
                    }
                    // Repeats the same equality test for the issue picker, so each picker is
                    // handled in its own try and a failure in one leaves the other as it was.
                    try
                    {
                        if (DateTime.Parse(ShowGridView.CurrentRow.Cells["EXP_DATE"].Value.ToString(), CultureInfo.InvariantCulture) == DateTime.Parse(ShowGridView.CurrentRow.Cells["RECID_ISSUE_DATE"].Value.ToString(), CultureInfo.InvariantCulture))
                        {
                            setDateToNul(1);
                            setDateToNul(2);
                        }
                        else
                        {
                            issueDate.Format = DateTimePickerFormat.Custom;
                            issueDate.CustomFormat = "dd/MM/yyyy";
                            issueDate.Value = DateTime.Parse(ShowGridView.CurrentRow.Cells["RECID_ISSUE_DATE"].Value.ToString());

                        }
                    }
                    catch (Exception ex_In_Exp_Dae)
                    {
                        setDateToNul(1);
                    }
                    // Status "1" or "-1" makes the transaction read-only: the fields lock and
                    // every change action is disabled. Printing stays open only for status "1".
                    if (stCode.Text == "-1" | stCode.Text == "1")
                    {
                        LockFiled();

                        button_new.Enabled = true;
                        button_Save.Enabled = false;
                        button_RoolBack.Enabled = false;
                        button_resave.Enabled = false;
                        button_approve.Enabled = false;
                        button_return.Enabled = false;
                        button_resend.Enabled = false;
                        if (stCode.Text == "1")
                        {
                            button_Print.Enabled = true;
                        }
                        else
                        {
                            button_Print.Enabled = false;
                        }
                        button_Reports.Enabled = true;
                        button_Update.Enabled = true;
                        button_Exit.Enabled = true;
                        button_cancle.Enabled = false;
                    }
                    else
                    {
                        // Any other status leaves the record open. Edit and cancel open only when
                        // the logged-in user created it, status "0" opens approve and return, and
                        // any other open status offers resend instead.
                        button_new.Enabled = true;
                        button_Save.Enabled = false;
                        button_RoolBack.Enabled = false;
                        if (userId.Text == Program.ID_User)
                        {
                            button_resave.Enabled = true;
                        }
                        else
                        {
                            button_resave.Enabled = false;
                        }
                        if (stCode.Text == "0")
                        {
                            button_approve.Enabled = true;
                            button_return.Enabled = true;
                            button_resend.Enabled = false;
                        }
                        else
                        {
                            button_approve.Enabled = false;
                            button_return.Enabled = false;
                            button_resend.Enabled = true;
                        }
                        // Print follows the same privilege rule as after a save: any approval flag
                        // disables printing, and the insert privilege alone enables it.
                        if (((Program.SELLB_CURR_AprvPrv == 1 | Program.SELLB_CURRACC_AprvPrv == 1 | Program.APPSELLB_CURR == 1)))
                        {
                            button_Print.Enabled = false;
                        }
                        else if ((Program.SELLB_CURR_InsPrv == 1 | Program.SELLB_CURR_InsPrv == 1))
                        {
                            button_Print.Enabled = true;
                        }
                        else
                        {
                            button_Print.Enabled = false;
                        }
                        button_Reports.Enabled = true;
                        button_Update.Enabled = true;
                        button_Exit.Enabled = true;
                        if (userId.Text == Program.ID_User)
                        {
                            button_cancle.Enabled = true;
                        }
                        else
                        {
                            button_cancle.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Two-click toggle driven by the button caption. The first click, on the edit caption,
        /// unlocks the form; the next click, on the save-edits caption, validates the entry and
        /// sends an "UPDATE" for opr_no.
        /// </summary>
        private void button_resave_Click(object sender, EventArgs e) //resave
        {
            try
            {
                // Entering edit mode unlocks the fields and disables the grid and most buttons,
                // leaving only rollback and this button active. Disabling the grid stops a
                // double-click from loading another row over the edit in progress.
                if (button_resave.Text == "تعديل")
                {

                    button_resave.Text = "حفظ التعديل";
                    button_new.Enabled = false;
                    button_Save.Enabled = false;
                    button_RoolBack.Enabled = true;
                    button_resave.Enabled = true;
                    button_approve.Enabled = false;
                    button_return.Enabled = false;
                    button_resend.Enabled = false;
                    button_Print.Enabled = false;
                    button_Reports.Enabled = false;
                    button_Update.Enabled = false;
                    button_Exit.Enabled = false;
                    button_cancle.Enabled = false;
                    unLockFiled();
                    ShowGridView.Enabled = false;
                    paidType.Enabled = false;
                    clearData.Enabled = true;
                    // returnFromUp marks that the form is in edit mode; it is set back to false
                    // only after a successful update.
                    returnFromUp = true;
                    return;
                }
                // Any caption other than the edit caption reaches this point. Setting the save
                // caption here means the check that follows always passes.
                button_resave.Text = "حفظ التعديل";
                if (button_resave.Text == "حفظ التعديل")
                {
                    // Runs the same validation rules as button_Save_Click, in the same order.
                    if (Convert.ToString(this.fromCurrList.SelectedValue) == Convert.ToString(this.toCurrList.SelectedValue))
                    {
                        MessageBox.Show("لايمكن البيع والشراء لنفس العملة");
                        return;
                    }

                    if (!string.IsNullOrEmpty(this.notes2.Text))
                    {
                        if (clientMobile.Focused)
                        {
                            MessageBox.Show("رقم الموبايل غير صحيح ... قم بتعديلة قبل الحفظ");
                            return;
                        }

                        if (exchRate.Focused)
                        {
                            MessageBox.Show("سعر الصرف غير صحيح ... قم بتعديلة قبل الحفظ");
                            return;
                        }
                    }

                    if (this.IdType.SelectedIndex >= 0 && this.cashChoice.Checked)
                    {
                        if (this.issueDate.Value.ToString() == this.expDate.Value.ToString())
                        {
                            MessageBox.Show("تاريخ اصدار وانتهاء البطاقة غير صحيح");
                            return;
                        }
                        if (string.IsNullOrEmpty(this.IdNumber.Text))
                        {
                            MessageBox.Show("لايمكن أن يكون رقم البطاقة فارغ");
                            return;
                        }
                        if (string.IsNullOrEmpty(this.issuePlace.Text))
                        {
                            MessageBox.Show("لايمكن أن يكون مكان الاصدار فارغ");
                            return;
                        }
                    }
                    if (this.cashChoice.Checked)
                    {
                        if (string.IsNullOrEmpty(this.tra_amount.Text) || string.IsNullOrEmpty(this.clientMobile.Text) || string.IsNullOrEmpty(this.clientName.Text))
                        {
                            MessageBox.Show("الرجاء ادخال جميع الحقول الضرورية");
                            return;
                        }
                    }
                    if (this.AccChoice.Checked)
                    {
                        if (string.IsNullOrEmpty(this.tra_amount.Text) || string.IsNullOrEmpty(this.clientMobile.Text) || string.IsNullOrEmpty(this.clientName.Text) || string.IsNullOrEmpty(this.fromAcc.Text) || string.IsNullOrEmpty(this.toAcc.Text) || string.IsNullOrEmpty(this.transNotes.Text))
                        {
                            MessageBox.Show("الرجاء ادخال جميع الحقول الضرورية");
                            return;
                        }
                    }
                    // The confirmation text asks about saving the changes rather than a new entry.
                    string message = "هل تريد بالتأكيد حفظ التعديلات؟";
                    MessageConfirmForm confirm = new MessageConfirmForm();
                    confirm.MessageText.Text = message;
                    confirm.ShowDialog();
                    if (confirm.result)
                    {
                        int paid_type = 0;
                        if (this.cashChoice.Checked)
                        {
                            paid_type = 1;
                        }
                        else
                        {
                            paid_type = 2;
                        }
                        string issue = "";
                        string exp = "";
                        if (this.IdType.SelectedIndex >= 0)
                        {
                            issue = this.issueDate.Value.ToString("dd/MM/yyyy");
                            exp = this.expDate.Value.ToString("dd/MM/yyyy");
                        }
                        else
                        {
                            issue = "";
                            exp = "";
                        }

                        string typeTP = "";
                        if (this.sellChoice.Checked)
                        {
                            typeTP = "S";
                        }
                        else
                        {
                            typeTP = "B";
                        }
                        string Approve = string.Empty;
                        // Same request as in button_Save_Click, but with "UPDATE" and the dates
                        // not passed through the dash-to-slash Replace. opr_no must still hold the
                        // code of the row being edited.
                        IrisService.Request_Struct request = new IrisService.Request_Struct(Program.Branches_ID, Program.ID_User, "UPDATE", clientName.Text, clientMobile.Text, Convert.ToDouble(tra_amount.Text), Convert.ToDouble(exchRate.Text), Convert.ToDouble(crossAmount.Text), transNotes.Text, fromCurrList.SelectedValue, toCurrList.SelectedValue, accName.Text, typeTP, 1, purposeList.SelectedValue, IdType.SelectedValue, IdNumber.Text, issuePlace.Text, issue, exp, NationalityList.SelectedValue, fromAcc.Text, toAcc.Text, clientId.Text, opr_no.Text, paid_type, Program.Computer_Name, Environment.UserName, Program.MAC_Address, Program.IP_Address, Program.ID_MotherBoard, Program.ID_MAC);
                        Class2 clsA = new Class2();
                        string strResultA = clsA.api_Process("BuySellCurr", request);
                        var resFirst = JObject.Parse(strResultA);
                        // On success the form locks, the caption returns to the edit label, and
                        // the grid, paidType and returnFromUp go back to their read-only state. On
                        // failure none of this runs, so the form stays in edit mode and the user
                        // can correct the entry and click again.
                        if (resFirst["status"].ToString() == "1")
                        {
                            LockFiled();
                            button_new.Enabled = true;
                            button_Save.Enabled = false;
                            button_RoolBack.Enabled = true;
                            button_resave.Enabled = true;
                            // With stCode "3", approve and return stay disabled and resend opens;
                            // any other code opens approve and return instead.
                            if (stCode.Text == "3")
                            {
                                button_approve.Enabled = false;

                                button_return.Enabled = false;


                            }
                            else
                            {
                                button_approve.Enabled = true;

                                button_return.Enabled = true;
                            }
                            if (stCode.Text == "3")
                            {
                                button_resend.Enabled = true;

                            }
                            else
                            {

                                button_resend.Enabled = false;
                            }
                            if (((Program.SELLB_CURR_AprvPrv == 1 | Program.SELLB_CURRACC_AprvPrv == 1) | Program.APPSELLB_CURR == 1))
                            {
                                button_Print.Enabled = false;
                            }
                            else if ((Program.SELLB_CURR_InsPrv == 1 | Program.SELLB_CURR_InsPrv == 1))
                            {
                                button_Print.Enabled = true;
                            }
                            else
                            {
                                button_Print.Enabled = false;
                            }
                            button_Reports.Enabled = true;
                            button_Update.Enabled = true;
                            button_Exit.Enabled = true;
                            button_cancle.Enabled = true;
                            // Takes the transaction code from the reply, so a missing TRA_CODE
                            // throws here, before the edit mode state below is reset.
                            opr_no.Text = resFirst["TRA_CODE"].ToString();
                            button_resave.Text = "تعديل";
                            ShowGridView.Enabled = true;
                            paidType.Enabled = true;
                            clearData.Enabled = false;
                            returnFromUp = false;
                        }
                        // The server message is shown after either outcome, and a successful
                        // update is followed by a grid refresh.
                        MessageBox.Show(resFirst["stMsg"].ToString());
                        if (resFirst["status"].ToString() == "1")
                        {
                            button_Update_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reapplies the dd/MM/yyyy display on every value change, the same format set when a
        /// record is loaded.
        /// </summary>
        private void issueDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                issueDate.Format = DateTimePickerFormat.Custom;
                issueDate.CustomFormat = "dd/MM/yyyy";
            }
            catch { }
        }

        /// <summary>
        /// The expiry picker gets the same dd/MM/yyyy display on every change, and an exception is
        /// swallowed.
        /// </summary>
        private void expDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                expDate.Format = DateTimePickerFormat.Custom;
                expDate.CustomFormat = "dd/MM/yyyy";
            }
            catch { }
        }
    }
}
