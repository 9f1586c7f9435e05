/*
 * Handles field navigation, fee recalculation, receipt printing and resetting for a new entry on
 * the send-remittance form. Each Leave handler shown restores the highlight that its Enter handler
 * set. Leaving a field that affects amounts or routing recomputes fees and totals through
 * getFeeData and Sum_Total_AMOUNT. When the shared tab flag is set, the handler moves focus to the
 * next field and clears the flag. Print_Sanad picks one of four embedded RDLC receipts from the
 * two cash radio buttons and fills it from the form's fields, and button_New_Click resets the form
 * and builds a fresh REQUEST_CODE.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace FendaTec
{
    // Moved from Form_Send_Money (the older copy of this form, out of the build): the handlers and
    // helpers this form wires or calls that only that copy held.
    public partial class Form_Send_Remitances : Form
    {
        /// <summary>
        /// Brings the dependent amount fields into line when the origination amount loses focus. It
        /// then always chains into ORIGINATION_CURRENCY_Leave, so fees and totals are recomputed
        /// from the new amount.
        /// </summary>
        private void  ORIGINATION_AMOUNT_Leave(object sender, EventArgs e)
        {

            // An empty amount blanks the transaction and fee fields; the amount-in-words label is
            // blanked further down.
            if (ORIGINATION_AMOUNT.Text.Trim() == "")
            {
                TRANSACTION_AMOUNT.Text = "";
                FEE_AMOUNT.Text = "";
            }


            // Only the exact text "0" is matched here. "0.0" or "00" fall through, and their
            // fields are not zeroed.
            if (ORIGINATION_AMOUNT.Text.Trim() == "0")
            {
                TRANSACTION_AMOUNT.Text = "0";
                FEE_AMOUNT.Text = "0";
            }


            try
            {
                // When both currencies are equal, the transaction amount is copied as typed: 500
                // sent in a currency to the same currency gives 500. With different currencies
                // this method leaves the field unchanged.
                if (ORIGINATION_AMOUNT.Text.Trim() != "" && DESTINATION_CURRENCY.Text.Trim() == ORIGINATION_CURRENCY.Text.Trim())
                {
                    TRANSACTION_AMOUNT.Text = ORIGINATION_AMOUNT.Text.Trim();
                }
                if (ORIGINATION_AMOUNT.Text.Trim() == "")
                {
                    label_ORIGINATION_AMOUNT.Text = "";
                }
                else
                {
                    // double.Parse followed by ToString normalises the text before CONV_CHAR
                    // renders it with the currency, so "0500" is passed as "500". A non-numeric
                    // amount throws, the empty catch swallows it, and the label keeps its previous
                    // text.
                    label_ORIGINATION_AMOUNT.Text = Program.CONV_CHAR((double.Parse(ORIGINATION_AMOUNT.Text.Trim()).ToString()), ORIGINATION_CURRENCY.Text.Trim(), "");
                }

            }
            catch
            {

            }

            // Removes the YellowGreen highlight set by ORIGINATION_AMOUNT_Enter.
            ORIGINATION_AMOUNT.BackColor = Color.White ;


            // When tab is set, focus jumps to the currency box and its list opens. Clearing tab
            // here means the chained ORIGINATION_CURRENCY_Leave below does not also jump to
            // FEE_AMOUNT.
            if (tab == true)
            {
               ORIGINATION_CURRENCY.Focus();
               ORIGINATION_CURRENCY.DroppedDown = true;
                tab = false;

            }

            // This runs on every leave, not only when the currency changes, so fee data and totals
            // follow the amount.
            ORIGINATION_CURRENCY_Leave(sender, e);

        }





        /// <summary>
        /// Recomputes fee data and totals after the currency box loses focus or when called from
        /// ORIGINATION_AMOUNT_Leave.
        /// </summary>
        private void ORIGINATION_CURRENCY_Leave(object sender, EventArgs e)
        {

            // All steps share one try block. If getFeeData throws, the colour reset, the change
            // handlers, the total and the focus jump are all skipped without a message.
            try
            {

                getFeeData();
                ORIGINATION_CURRENCY.BackColor = Color.White ;
                // The amount and currency change handlers are rerun by hand here, so their work
                // happens after the fee data has been reloaded.
                ORIGINATION_AMOUNT_TextChanged(sender, e);
                ORIGINATION_CURRENCY_SelectedIndexChanged(sender, e);

                // The total is summed last, after the fee and amount fields have been refreshed.
                Sum_Total_AMOUNT();


                // When tab is set, focus moves on to FEE_AMOUNT and the flag is cleared, so the
                // jump happens once.
                if (tab == true)
                {
                    FEE_AMOUNT.Focus();
                    tab = false;

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds and shows the printed receipt for the current remittance. Type_Print is passed
        /// through unchanged as the P_image_copy report parameter.
        /// </summary>
        private void Print_Sanad(string Type_Print)
        {
            
            try
            {
                if (Convert.ToDouble(Status.Text.Trim() ) != 1)
                {
                    return;
                }
                 if (REMIT_CODE.Text.Trim() == "")
                {
                    return;
                }
                // The print button is disabled once both checks pass; nothing in this method
                // enables it again.
                button_Print.Enabled = false;
            }
            catch
            {
                return;
            }
            try
            {
                Form_Report_View reprt = new Form_Report_View();
                // The report's ORIGINATION_AMOUNT parameter takes the Total_AMOUNT text, and
                // label_ORIGINATION_AMOUNT takes labelTotalAmt, not the origination amount field.
                string Origination_Amount = Total_AMOUNT.Text;
                // The two radio buttons choose the layout; their four combinations each have one
                // branch, so exactly one runs. Both checked gives Report_Send_Remit1 with 28
                // parameters: 24 shared fields, then user, print time, phone and fax. Each array
                // size must equal the number of slots filled below.
                if (radioButton_cash.Checked == true && radioButton_pop_cash.Checked == true)
                {
                    ReportParameter[] parameters = new ReportParameter[28];
                    parameters[0] = new ReportParameter("REMIT_CODE", REMIT_CODE.Text.Trim());
                    parameters[1] = new ReportParameter("BRANCHNAME", Program.Agnt_Name + " - " + Program.Branches_Name);
                    parameters[2] = new ReportParameter("P_image_copy", Type_Print);

                    parameters[3] = new ReportParameter("DeliverStatus", DeliverStatus.Text.Trim());
                    parameters[4] = new ReportParameter("recNum", REMIT_SEQ.Text.Trim());
                    parameters[5] = new ReportParameter("ReceiverName", BEN_NAME.Text.Trim());
                    parameters[6] = new ReportParameter("BEN_ADDRESS", BEN_ADDRESS.Text.Trim());
                    parameters[7] = new ReportParameter("ReceiverPhone", BEN_MOBILE.Text.Trim());
                    parameters[8] = new ReportParameter("BEN_ID_TYPE", BEN_ID_TYPE.ToString());
                    parameters[9] = new ReportParameter("BEN_ID_NUMBER", BEN_ID_NUMBER.ToString());
                    parameters[10] = new ReportParameter("SenderName", SENDER_NAME.Text.Trim());
                    parameters[11] = new ReportParameter("SENDER_ADDRESS", SENDER_ADDRESS.Text.Trim());
                    parameters[12] = new ReportParameter("SenderPhone", SENDER_MOBILE.Text.Trim());
                    parameters[13] = new ReportParameter("REMIT_DATE", REMIT_DATE.Text.Trim());
                    try
                    {
                        // Amounts get thousands separators and two decimals, so 1234.5 becomes
                        // 1,234.50 under a culture that uses comma and dot. Text that
                        // Convert.ToDecimal rejects is printed as typed.
                        parameters[14] = new ReportParameter("ORIGINATION_AMOUNT", Convert.ToDecimal(Origination_Amount).ToString("#,##0.00"));
                    }
                    catch
                    {
                        parameters[14] = new ReportParameter("ORIGINATION_AMOUNT", Origination_Amount);
                    }
                    parameters[15] = new ReportParameter("ORIGINATION_CURRENCY", ORIGINATION_CURRENCY.Text.Trim());
                    parameters[16] = new ReportParameter("label_ORIGINATION_AMOUNT", labelTotalAmt.Text.Trim());
                    try
                    {
                        parameters[17] = new ReportParameter("TRANSACTION_AMOUNT", Convert.ToDecimal(TRANSACTION_AMOUNT.Text.Trim()).ToString("#,##0.00"));
                    }
                    catch
                    {
                        parameters[17] = new ReportParameter("TRANSACTION_AMOUNT", TRANSACTION_AMOUNT.Text.Trim());
                    }
                    parameters[18] = new ReportParameter("DESTINATION_CURRENCY", DESTINATION_CURRENCY.Text.Trim());
                    parameters[19] = new ReportParameter("label_TRANSACTION_AMOUNT", label_TRANSACTION_AMOUNT.Text.Trim());
                    try
                    {
                        parameters[20] = new ReportParameter("AgentCommission", Convert.ToDecimal(FEE_AMOUNT.Text.Trim()).ToString("#,##0.00"));
                    }
                    catch
                    {
                        parameters[20] = new ReportParameter("AgentCommission", FEE_AMOUNT.Text.Trim());
                    }
                    parameters[21] = new ReportParameter("FeeCurr", FEE_CUR_CODE.Text.Trim());
                    parameters[22] = new ReportParameter("Notes", SEND_NOTE.Text.Trim());
                    parameters[23] = new ReportParameter("RemittancePurpose", PURPOSE_ID.Text.Trim());
                    parameters[24] = new ReportParameter("ID_User", Program.ID_User);
                    parameters[25] = new ReportParameter("P_DateTime", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    parameters[26] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                    parameters[27] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                    // The value is the name of the report embedded in the assembly, and it must
                    // match that resource exactly for the report to load.
                    reprt.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Send_Remit1.rdlc";
                    reprt.reportViewer1.LocalReport.SetParameters(parameters);
                }
                else if (radioButton_cash.Checked == true && radioButton_pop_cash.Checked == false)
                {
                    ReportParameter[] parameters = new ReportParameter[33];
                    parameters[0] = new ReportParameter("REMIT_CODE", REMIT_CODE.Text.Trim());
                    parameters[1] = new ReportParameter("BRANCHNAME", Program.Agnt_Name + " - " + Program.Branches_Name);
                    parameters[2] = new ReportParameter("P_image_copy", Type_Print);

                    parameters[3] = new ReportParameter("DeliverStatus", DeliverStatus.Text.Trim());
                    parameters[4] = new ReportParameter("recNum", REMIT_SEQ.Text.Trim());
                    parameters[5] = new ReportParameter("ReceiverName", BEN_NAME.Text.Trim());
                    parameters[6] = new ReportParameter("BEN_ADDRESS", BEN_ADDRESS.Text.Trim());
                    parameters[7] = new ReportParameter("ReceiverPhone", BEN_MOBILE.Text.Trim());
                    parameters[8] = new ReportParameter("BEN_ID_TYPE", BEN_ID_TYPE.ToString());
                    parameters[9] = new ReportParameter("BEN_ID_NUMBER", BEN_ID_NUMBER.ToString());
                    parameters[10] = new ReportParameter("SenderName", SENDER_NAME.Text.Trim());
                    parameters[11] = new ReportParameter("SENDER_ADDRESS", SENDER_ADDRESS.Text.Trim());
                    parameters[12] = new ReportParameter("SenderPhone", SENDER_MOBILE.Text.Trim());
                    parameters[13] = new ReportParameter("REMIT_DATE", REMIT_DATE.Text.Trim());
                    try
                    {
                        parameters[14] = new ReportParameter("ORIGINATION_AMOUNT", Convert.ToDecimal(Origination_Amount).ToString("#,##0.00"));
                    }
                    catch
                    {
                        parameters[14] = new ReportParameter("ORIGINATION_AMOUNT", Origination_Amount);
                    }
                    parameters[15] = new ReportParameter("ORIGINATION_CURRENCY", ORIGINATION_CURRENCY.Text.Trim());
                    parameters[16] = new ReportParameter("label_ORIGINATION_AMOUNT", labelTotalAmt.Text.Trim());
                    try
                    {
                        parameters[17] = new ReportParameter("TRANSACTION_AMOUNT", Convert.ToDecimal(TRANSACTION_AMOUNT.Text.Trim()).ToString("#,##0.00"));
                    }
                    catch
                    {
                        parameters[17] = new ReportParameter("TRANSACTION_AMOUNT", TRANSACTION_AMOUNT.Text.Trim());
                    }
                    parameters[18] = new ReportParameter("DESTINATION_CURRENCY", DESTINATION_CURRENCY.Text.Trim());
                    parameters[19] = new ReportParameter("label_TRANSACTION_AMOUNT", label_TRANSACTION_AMOUNT.Text.Trim());
                    try
                    {
                        parameters[20] = new ReportParameter("AgentCommission", Convert.ToDecimal(FEE_AMOUNT.Text.Trim()).ToString("#,##0.00"));
                    }
                    catch
                    {
                        parameters[20] = new ReportParameter("AgentCommission", FEE_AMOUNT.Text.Trim());
                    }
                    parameters[21] = new ReportParameter("FeeCurr", FEE_CUR_CODE.Text.Trim());
                    parameters[22] = new ReportParameter("Notes", SEND_NOTE.Text.Trim());
                    parameters[23] = new ReportParameter("RemittancePurpose", PURPOSE_ID.Text.Trim());
                    parameters[24] = new ReportParameter("Ben_ACCOUNT_NAME", Ben_ACCOUNT_NAME.Text.Trim());
                    parameters[25] = new ReportParameter("BEN_ACCOUNT", BEN_ACCOUNT.Text.Trim());
                    // label_AgentCommission uses double.Parse with no local fallback. A
                    // non-numeric FEE_AMOUNT throws here, and the outer catch ends the method with
                    // no report shown; the same holds in the next two branches.
                    parameters[26] = new ReportParameter("label_AgentCommission", Program.CONV_CHAR(double.Parse(FEE_AMOUNT.Text.Trim()).ToString(), FEE_CUR_CODE.Text.Trim(), ""));
                    parameters[27] = new ReportParameter("GLOBAL_CODE", GlobalCode.Text.Trim());
                    parameters[28] = new ReportParameter("OUTCOM_SEQ", OUTCOM_SEQ.Text.Trim());
                    parameters[29] = new ReportParameter("ID_User", Program.ID_User);
                    parameters[30] = new ReportParameter("P_DateTime", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    parameters[31] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                    parameters[32] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                    reprt.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Send_Remit2.rdlc";
                    reprt.reportViewer1.LocalReport.SetParameters(parameters);
                }
                else if (radioButton_cash.Checked == false && radioButton_pop_cash.Checked == true)
                {
                    ReportParameter[] parameters = new ReportParameter[33];
                    parameters[0] = new ReportParameter("REMIT_CODE", REMIT_CODE.Text.Trim());
                    parameters[1] = new ReportParameter("BRANCHNAME", Program.Agnt_Name + " - " + Program.Branches_Name);
                    parameters[2] = new ReportParameter("P_image_copy", Type_Print);

                    parameters[3] = new ReportParameter("DeliverStatus", DeliverStatus.Text.Trim());
                    parameters[4] = new ReportParameter("recNum", REMIT_SEQ.Text.Trim());
                    parameters[5] = new ReportParameter("ReceiverName", BEN_NAME.Text.Trim());
                    parameters[6] = new ReportParameter("BEN_ADDRESS", BEN_ADDRESS.Text.Trim());
                    parameters[7] = new ReportParameter("ReceiverPhone", BEN_MOBILE.Text.Trim());
                    parameters[8] = new ReportParameter("BEN_ID_TYPE", BEN_ID_TYPE.ToString());
                    parameters[9] = new ReportParameter("BEN_ID_NUMBER", BEN_ID_NUMBER.ToString());
                    parameters[10] = new ReportParameter("SenderName", SENDER_NAME.Text.Trim());
                    parameters[11] = new ReportParameter("SENDER_ADDRESS", SENDER_ADDRESS.Text.Trim());
                    parameters[12] = new ReportParameter("SenderPhone", SENDER_MOBILE.Text.Trim());
                    parameters[13] = new ReportParameter("REMIT_DATE", REMIT_DATE.Text.Trim());
                    try
                    {
                        parameters[14] = new ReportParameter("ORIGINATION_AMOUNT", Convert.ToDecimal(Origination_Amount).ToString("#,##0.00"));
                    }
                    catch
                    {
                        parameters[14] = new ReportParameter("ORIGINATION_AMOUNT", Origination_Amount);
                    }
                    parameters[15] = new ReportParameter("ORIGINATION_CURRENCY", ORIGINATION_CURRENCY.Text.Trim());
                    parameters[16] = new ReportParameter("label_ORIGINATION_AMOUNT", labelTotalAmt.Text.Trim());
                    try
                    {
                        parameters[17] = new ReportParameter("TRANSACTION_AMOUNT", Convert.ToDecimal(TRANSACTION_AMOUNT.Text.Trim()).ToString("#,##0.00"));
                    }
                    catch
                    {
                        parameters[17] = new ReportParameter("TRANSACTION_AMOUNT", TRANSACTION_AMOUNT.Text.Trim());
                    }
                    parameters[18] = new ReportParameter("DESTINATION_CURRENCY", DESTINATION_CURRENCY.Text.Trim());
                    parameters[19] = new ReportParameter("label_TRANSACTION_AMOUNT", label_TRANSACTION_AMOUNT.Text.Trim());
                    try
                    {
                        parameters[20] = new ReportParameter("AgentCommission", Convert.ToDecimal(FEE_AMOUNT.Text.Trim()).ToString("#,##0.00"));
                    }
                    catch
                    {
                        parameters[20] = new ReportParameter("AgentCommission", FEE_AMOUNT.Text.Trim());
                    }
                    parameters[21] = new ReportParameter("FeeCurr", FEE_CUR_CODE.Text.Trim());
                    parameters[22] = new ReportParameter("Notes", SEND_NOTE.Text.Trim());
                    parameters[23] = new ReportParameter("RemittancePurpose", PURPOSE_ID.Text.Trim());

                    parameters[24] = new ReportParameter("SENDER_DELEGATE", SENDER_DELEGATE.Text.Trim());
                    parameters[25] = new ReportParameter("SENDER_ACCOUNT", SENDER_ACCOUNT.Text.Trim());
                    parameters[26] = new ReportParameter("label_AgentCommission", Program.CONV_CHAR(double.Parse(FEE_AMOUNT.Text.Trim()).ToString(), FEE_CUR_CODE.Text.Trim(), ""));
                    parameters[27] = new ReportParameter("GLOBAL_CODE", GlobalCode.Text.Trim());
                    parameters[28] = new ReportParameter("OUTCOM_SEQ", OUTCOM_SEQ.Text.Trim());
                    parameters[29] = new ReportParameter("ID_User", Program.ID_User);
                    parameters[30] = new ReportParameter("P_DateTime", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    parameters[31] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                    parameters[32] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                    reprt.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Send_Remit3.rdlc";
                    reprt.reportViewer1.LocalReport.SetParameters(parameters);
                }
                else if (radioButton_cash.Checked == false && radioButton_pop_cash.Checked == false)
                {
                    ReportParameter[] parameters = new ReportParameter[35];
                    parameters[0] = new ReportParameter("REMIT_CODE", REMIT_CODE.Text.Trim());
                    parameters[1] = new ReportParameter("BRANCHNAME", Program.Agnt_Name + " - " + Program.Branches_Name);
                    parameters[2] = new ReportParameter("P_image_copy", Type_Print);

                    parameters[3] = new ReportParameter("DeliverStatus", DeliverStatus.Text.Trim());
                    parameters[4] = new ReportParameter("recNum", REMIT_SEQ.Text.Trim());
                    parameters[5] = new ReportParameter("ReceiverName", BEN_NAME.Text.Trim());
                    parameters[6] = new ReportParameter("BEN_ADDRESS", BEN_ADDRESS.Text.Trim());
                    parameters[7] = new ReportParameter("ReceiverPhone", BEN_MOBILE.Text.Trim());
                    parameters[8] = new ReportParameter("BEN_ID_TYPE", BEN_ID_TYPE.ToString());
                    parameters[9] = new ReportParameter("BEN_ID_NUMBER", BEN_ID_NUMBER.ToString());
                    parameters[10] = new ReportParameter("SenderName", SENDER_NAME.Text.Trim());
                    parameters[11] = new ReportParameter("SENDER_ADDRESS", SENDER_ADDRESS.Text.Trim());
                    parameters[12] = new ReportParameter("SenderPhone", SENDER_MOBILE.Text.Trim());
                    parameters[13] = new ReportParameter("REMIT_DATE", REMIT_DATE.Text.Trim());
                    try
                    {
                        parameters[14] = new ReportParameter("ORIGINATION_AMOUNT", Convert.ToDecimal(Origination_Amount).ToString("#,##0.00"));
                    }
                    catch
                    {
                        parameters[14] = new ReportParameter("ORIGINATION_AMOUNT", Origination_Amount);
                    }
                    parameters[15] = new ReportParameter("ORIGINATION_CURRENCY", ORIGINATION_CURRENCY.Text.Trim());
                    parameters[16] = new ReportParameter("label_ORIGINATION_AMOUNT", labelTotalAmt.Text.Trim());
                    try
                    {
                        parameters[17] = new ReportParameter("TRANSACTION_AMOUNT", Convert.ToDecimal(TRANSACTION_AMOUNT.Text.Trim()).ToString("#,##0.00"));
                    }
                    catch
                    {
                        parameters[17] = new ReportParameter("TRANSACTION_AMOUNT", TRANSACTION_AMOUNT.Text.Trim());
                    }
                    parameters[18] = new ReportParameter("DESTINATION_CURRENCY", DESTINATION_CURRENCY.Text.Trim());
                    parameters[19] = new ReportParameter("label_TRANSACTION_AMOUNT", label_TRANSACTION_AMOUNT.Text.Trim());
                    try
                    {
                        parameters[20] = new ReportParameter("AgentCommission", Convert.ToDecimal(FEE_AMOUNT.Text.Trim()).ToString("#,##0.00"));
                    }
                    catch
                    {
                        parameters[20] = new ReportParameter("AgentCommission", FEE_AMOUNT.Text.Trim());
                    }
                    parameters[21] = new ReportParameter("FeeCurr", FEE_CUR_CODE.Text.Trim());
                    parameters[22] = new ReportParameter("Notes", SEND_NOTE.Text.Trim());
                    parameters[23] = new ReportParameter("RemittancePurpose", PURPOSE_ID.Text.Trim());

                    parameters[24] = new ReportParameter("SENDER_DELEGATE", SENDER_DELEGATE.Text.Trim());
                    parameters[25] = new ReportParameter("SENDER_ACCOUNT", SENDER_ACCOUNT.Text.Trim());
                    parameters[26] = new ReportParameter("label_AgentCommission", Program.CONV_CHAR(double.Parse(FEE_AMOUNT.Text.Trim()).ToString(), FEE_CUR_CODE.Text.Trim(), ""));
                    parameters[27] = new ReportParameter("GLOBAL_CODE", GlobalCode.Text.Trim());
                    parameters[28] = new ReportParameter("OUTCOM_SEQ", OUTCOM_SEQ.Text.Trim());
                    parameters[29] = new ReportParameter("Ben_ACCOUNT_NAME", Ben_ACCOUNT_NAME.Text.Trim());
                    parameters[30] = new ReportParameter("BEN_ACCOUNT", BEN_ACCOUNT.Text.Trim());
                    parameters[31] = new ReportParameter("ID_User", Program.ID_User);
                    parameters[32] = new ReportParameter("P_DateTime", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                    parameters[33] = new ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                    parameters[34] = new ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);
                    reprt.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Send_Remit4.rdlc";
                    reprt.reportViewer1.LocalReport.SetParameters(parameters);
                }

                // Show is modeless, so the receipt opens in its own window and control returns at
                // once. The grid is then enabled again.
                reprt.reportViewer1.Refresh();
                reprt.Show();

                dGV.Enabled = true;
            }
            catch { }
        }

        /// <summary>
        /// A REMITCASH_Prnt_Prv of 0 blocks printing with a message. Any other value prints with
        /// P_image_copy set to "2".
        /// </summary>
        private void button_Print_Click(object sender, EventArgs e)
        {

            if (Program.REMITCASH_Prnt_Prv == 0)
            {

                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية للطباعة ");
                return;
            }
            else
                Print_Sanad("2");
        }

        /// <summary>
        /// Resets the form for a new remittance: it clears the identifiers, switches the buttons to
        /// entry mode, clears and unlocks the inputs, and fills the default selections.
        /// </summary>
        private void button_New_Click(object sender, EventArgs e)
        {


            REMIT_CODE.Text = "";
            REMIT_DATE.Text = "";
            REMIT_SEQ.Text = "";


            // Save and the rollback button are enabled; print, approve, remove and edit are
            // disabled.
            button_Save.Enabled = true;
            button_Print.Enabled = false;
            button_RoolBack.Enabled = true;
            button_ِApprov.Enabled = false;
            button_Remove_Remit.Enabled = false;
            button_Edit.Enabled = false;


            Clear_text();
            Locked_text(false, true);
            // The account radio buttons and both group boxes are usable only when
            // Program.FTACCOUNT is exactly 1; any other value disables them.
            if (Program.FTACCOUNT == 1)
            {
                radioButton_account.Enabled = true;
                radioButton_pop_account.Enabled = true;

                groupBox1.Enabled = true;
                groupBox2.Enabled = true;
            }
            else
            {
                radioButton_account.Enabled = false;
                radioButton_pop_account.Enabled = false;
                groupBox1.Enabled = false;
                groupBox2.Enabled = false;
            }
            button_Show_SIG_PIC.Visible = false;





            radioButton_cash.Enabled = true;
            radioButton_pop_cash.Enabled = true;
            // Both cash radios start checked, which is the combination Print_Sanad maps to
            // Report_Send_Remit1.
            radioButton_cash.Checked = true;
            radioButton_pop_cash.Checked = true;



            // The random part runs from 10000 to 99999999 because Next's upper bound is exclusive,
            // so it has 5 to 8 digits. The code set here is kept if the longer form below throws.
            Random r = new Random();
            int n = r.Next(10000, 100000000);
            REQUEST_CODE = Program.AgntCode + Convert.ToString(n) ;
            try
            {
                // The longer code appends two-digit year, month, day, minute and second, with no
                // hour. For example, a random value of 345678 gives the agent code, then "345678",
                // then ten time digits.
                REQUEST_CODE = Program.AgntCode + Convert.ToString(n)+ System.DateTime.Now.ToString("yy") + System.DateTime.Now.ToString("MM")  + System.DateTime.Now.ToString("dd") + System.DateTime.Now.ToString("mm") + System.DateTime.Now.ToString("ss");
            }
            catch
            {

            }

            try
            {
                // Country, region and currency defaults each sit in their own try block, so a
                // value that one list rejects does not stop the others. Refresh redraws the form
                // after the country is set.
                COUNTRY.SelectedValue = 967;
                this.Refresh();
            }
            catch
            {

            }

            try
            {
                // Program.Region must convert to an int; if it does not, the region selection is
                // left as it was.
                RegionId.SelectedValue = Convert.ToInt32(Program.Region);
            }
            catch
            {

            }
            try
            {
                // ORIGINATION_AMOUNT is focused again after the block, so the form ends on the
                // amount field whether or not the currency default succeeded.
                ORIGINATION_AMOUNT.Focus();
                ORIGINATION_CURRENCY.SelectedValue = 886;
            }
            catch
            {

            }
            ORIGINATION_AMOUNT.Focus();

        }

        /// <summary>
        /// Reloads the sent-remittances list only when REMITCASH_Qry_Prv is not 0.
        /// </summary>
        private void button_Update_Click(object sender, EventArgs e)
        {

            if (Program.REMITCASH_Qry_Prv == 0)
            {

                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "ليس لديك صلاحية لعرض الحوالات");
                return;
            }

            // The search box is cleared before the reload starts.
            textBox_Search.Text = "";
            try
            {
                // set_dataSend runs on a new background thread, so this handler returns at once
                // and the thread does not keep the process alive when the app exits. A failure to
                // start it is swallowed.
                System.Threading.Thread tLoadSent = new System.Threading.Thread(new System.Threading.ThreadStart(set_dataSend));
                tLoadSent.IsBackground = true;
                tLoadSent.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each Enter handler here highlights its field in YellowGreen, and the matching Leave
        /// handler sets it back to White.
        /// </summary>
        private void COUNTRY_Enter(object sender, EventArgs e)
        {
            COUNTRY.BackColor = Color.YellowGreen;
        }

        /// <summary>
        /// Leaving the country recomputes fees and total. Each call has its own try block, so a
        /// failed fee lookup still lets the total be recomputed.
        /// </summary>
        private void COUNTRY_Leave(object sender, EventArgs e)
        {

            COUNTRY.BackColor = Color.White  ;

            try
            {
                getFeeData();
            }
            catch
            {

            }

            try
            {
                Sum_Total_AMOUNT();
            }
            catch
            {

            }

            // When tab is set, focus moves on to the region box and the flag is cleared.
            if (tab == true)
            {
                RegionId.Focus();
                tab = false;

            }
        }

        /// <summary>
        /// On an entry while ch_reg is false, reruns the country change handler, then sets ch_reg
        /// so later entries skip the call.
        /// </summary>
        private void RegionId_Enter(object sender, EventArgs e)
        {
            try
            {
                RegionId.BackColor = Color.YellowGreen;
                if (ch_reg == false)
                {
                    COUNTRY_SelectedValueChanged(sender, e);
                    ch_reg = true;
                }



            }
            catch
            {

            }
        }

        /// <summary>
        /// When tab is set, focus goes to ToAgent if panel10 is visible, or back to
        /// ORIGINATION_AMOUNT if it is not. Fees and total are then recomputed for the chosen
        /// region.
        /// </summary>
        private void RegionId_Leave(object sender, EventArgs e)
        {
            RegionId.BackColor = Color.White ;

            if (tab == true)
            {
                if (panel10.Visible == true)
                {
                    ToAgent.Focus();
                }
                else
                {

                    ORIGINATION_AMOUNT.Focus();
                }
                tab = false;

            }
            try
            {
                getFeeData();
                Sum_Total_AMOUNT();
            }
            catch
            {

            }
        }

        private void ORIGINATION_AMOUNT_Enter(object sender, EventArgs e)
        {


            try
            {
                ORIGINATION_AMOUNT.BackColor = Color.YellowGreen;
            }
            catch
            {

            }
        }

        private void ORIGINATION_CURRENCY_Enter(object sender, EventArgs e)
        {

            ORIGINATION_CURRENCY.BackColor = Color.YellowGreen;
        }
         
        private void PURPOSE_ID_Enter(object sender, EventArgs e)
        {
            PURPOSE_ID.BackColor = Color.YellowGreen;
        }

        /// <summary>
        /// When tab is set, focus moves on to the purpose description.
        /// </summary>
        private void PURPOSE_ID_Leave(object sender, EventArgs e)
        {
            PURPOSE_ID.BackColor = Color.White ;
            if (tab == true)
            {
                PURPOSE_DESCRIPTION.Focus();
                tab = false;

            }
        }

        private void SEND_NOTE_Enter(object sender, EventArgs e)
        {
            SEND_NOTE.BackColor = Color.YellowGreen;
        }

        /// <summary>
        /// When tab is set, focus moves to the save button without pressing it.
        /// </summary>
        private void SEND_NOTE_Leave(object sender, EventArgs e)
        {
            SEND_NOTE.BackColor = Color.White ;
            if (tab == true)
            {
                button_Save.Focus();
                tab = false;

            }
        }

        private void PURPOSE_DESCRIPTION_Enter(object sender, EventArgs e)
        {
            PURPOSE_DESCRIPTION.BackColor = Color.YellowGreen;
        }

        #region "Calls Events PURPOSE_DESCRIPTION"
            /// <summary>
            /// Unlike SEND_NOTE_Leave, tabbing out of this field calls button_Save_Click directly.
            /// The tab flag is cleared only after that call returns.
            /// </summary>
            private void PURPOSE_DESCRIPTION_Leave(object sender, EventArgs e)
            {
                PURPOSE_DESCRIPTION.BackColor = Color.White;
                if ((tab == true))
                {
                    button_Save_Click(sender, e);
                    tab = false;
                }
            }
        #endregion
    }
}
