/*
 * Edits a stored remittance in two steps, save and then approve, for three kinds of change: sender
 * or beneficiary details, destination region/agent/fee, and payment into an account. Each button
 * handler checks permission flags, sets the shared fields TYPE_EDIT and TypeButtonEdite, and calls
 * F_Update with 0 for the save step or 1 for the approve step. F_Update validates the inputs for
 * that edit kind and asks for confirmation. It then builds the title P_Titel and before/after
 * texts, and sends one request named DeskBr_updRemit through Class2. On a result of "1" it copies
 * new values into the displayed fields and moves the button state forward; approval steps then
 * print a receipt through Print_Sanad, which reads those fields and P_Titel. get_FEE_AMOUNT
 * separately fetches the fee for the chosen destination and writes it into PaidComm, which the
 * receipt total uses.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace FendaTec
{
    public partial class Form_Transfer_updateNew : Form
    {
        /// <summary>
        /// P_has_appr_prv is passed through unchanged as has_appr_prv; the save handlers pass 0 and
        /// the approve handlers pass 1. TYPE_EDIT and TypeButtonEdite must be set before the call,
        /// since every branch below reads them.
        /// </summary>
        private void F_Update(int P_has_appr_prv)
        {
            String snd_name = "-";
            String rcv_name = "-";
            // With no remittance code the method returns without any message or request.
            if (REMIT_CODE.Text.Trim() == string.Empty) { 
                return;
            }
            Double P_FEE_AMOUNT = 0;
            int P_TO_STATE = 0;
            String P_FIELD_1 = "";
            String P_FIELD_2 = "";
            String P_FIELD_3 = "";
            // UPDATE1 maps to type_Edit 1 for the sender or 2 for the beneficiary, UPDATE3 to 3
            // and UPDATE4 to 4. The value is sent as SNDR_BEN, and P_FIELD_1..3 become NAME,
            // MOBILE and NARRATION.
            if (TYPE_EDIT == "UPDATE1")
                {
                if (radioButton1.Checked == true)
                {
                    type_Edit = 1;
                    P_FIELD_1 = NEW_SENDER_NAME.Text.Trim();
                    P_FIELD_2 = NEW_SENDER_MOBILE.Text.Trim();
                    P_FIELD_3 = NOTE_SEND.Text.Trim();
                }
                else
                {
                    type_Edit = 2;
                    P_FIELD_1 = NEW_BEN_NAME.Text.Trim();
                    P_FIELD_2 = NEW_BEN_MOBILE.Text.Trim();
                    P_FIELD_3 = NOTE_TRANS.Text.Trim();
                }
                if (radioButton1.Checked == true)
                {
                    // All three sender fields empty blocks the request only while DeliverStatus
                    // reads "PENDING"; for any other status an empty edit goes through.
                    if ( (NEW_SENDER_NAME.Text.Trim() == string.Empty && NEW_SENDER_MOBILE.Text.Trim() == string.Empty && NOTE_SEND.Text.Trim() == string.Empty)  && (DeliverStatus.Text.Trim() == "PENDING"))
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال أسم المرسل أو رقم الموبايل أو ملاحظات الارسال لإكمال العملية");
                        NEW_SENDER_NAME.Focus();
                        return;
                    }
                }
                if (radioButton2.Checked == true)
                {
                    if ((NEW_BEN_NAME.Text.Trim() == string.Empty && NEW_BEN_MOBILE.Text.Trim() == string.Empty && NOTE_TRANS.Text.Trim() == string.Empty)  && (DeliverStatus.Text.Trim() == "PENDING"))
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قم بإدخال أسم المستلم أو رقم الموبايل أو ملاحظات التسليم لإكمال العملية ");
                        NEW_BEN_NAME.Focus();
                        return;
                    }
                }
                
            }

            else if (TYPE_EDIT == "UPDATE3")
            {
                type_Edit = 3;
                // P_FEE_CHANGED is sent as FEE_CHANGED: 2 clears the fee, 0 leaves it, and 1 sets
                // a new amount. When the clear box is checked, its handler has already put "0" in
                // Add_FEE_AMOUNT, so the test below stays false and 2 is kept.
                if (checkBox_CLearFeeAmount.Checked == true) { P_FEE_CHANGED = 2; P_FEE_AMOUNT = 0; }
                else  if (checkBox_CLearFeeAmount.Checked == false && Add_FEE_AMOUNT.Text.Trim() == "") { P_FEE_CHANGED = 0;  }
                
                if (Add_FEE_AMOUNT.Text.Trim() != "" && Convert.ToDouble(Add_FEE_AMOUNT.Text.Trim()) != 0)  { P_FEE_CHANGED = 1; }
                   if (COUNTRY.SelectedValue == DBNull.Value)
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قـم بإختيـار دولة المستفيد لإكمـال العملية");
                        RegionId.Focus();
                        return;
                    }
                    if (RegionId.SelectedValue == DBNull.Value)
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قـم بإختيـار منطقـة المستفيد لإكمـال العملية");
                        RegionId.Focus();
                        return;
                    }
                    // An agent is required only while panel_TO_DEST is visible.
                    if (panel_TO_DEST.Visible == true && ToAgent.SelectedValue == DBNull.Value)//ToAgent
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قـم بإختيـار الوكيـل المعني بتسليم الحــوالة لإكمـال العملية");
                        ToAgent.Focus();
                        return;
                    }
                if (panel_TO_DEST.Visible == true && ToAgent.SelectedValue != DBNull.Value)
                {
                    // TO_STATE stays 0 when the agent panel is hidden.
                    P_TO_STATE = Convert.ToInt32(ToAgent.SelectedValue);
                }
                if (Add_FEE_AMOUNT.Text.Trim() != "") { P_FEE_AMOUNT = Convert.ToDouble(Add_FEE_AMOUNT.Text.Trim()); }
            }
            else if (TYPE_EDIT == "UPDATE4")
            {
                type_Edit = 4;
                // Payment to an account needs an account number. BEN_ACC_NAME is sent alongside it
                // as ACC_NAME, and view_BEN_ACC_ID fills both.
                if (BEN_ACCOUNT.Text.Trim() == "")
                {
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "قـم بإدخـال رقـم حســاب العميـل لإكمـال العملية");
                    BEN_ACCOUNT.Focus();
                    return; 
                }
            }



            // If the user declines the confirmation, nothing has been sent and no field has
            // changed.
            if (!CLS_MessagBox.Messag_Data_return_Check("Empty_Filed", "تعديل", "تأكيد العملية")) { return; }

            // P_Titel is a form field. It goes out as UseName here, is rebuilt after a successful
            // reply, and is printed by Print_Sanad as the receipt title.
            P_Titel = "";
            // The title follows the radio choice even for UPDATE3 and UPDATE4 edits; the
            // button_Approv2 and button_Approv3 checks below may replace it.
            if (radioButton1.Checked == true)
            {
                P_Titel = "تعديل بيـانات المرسل";
                if (NEW_SENDER_NAME.Text.Trim() != "") {
                    P_Titel += " الأسم ";
                    // snd_name and rcv_name carry the old and new values, sent as NOTE_SEND_POP
                    // and NOTE_TRANS_POP. If the name changes from A to B and the mobile from 1 to
                    // 2, they become "A1" and "B2". If only the mobile changes, the "-" start
                    // stays: "-1" and "-2".
                    snd_name = SENDER_NAME.Text.Trim();
                    rcv_name = NEW_SENDER_NAME.Text.Trim();
                }
                if (NEW_SENDER_MOBILE.Text.Trim() != "") { snd_name += SENDER_MOBILE.Text.Trim(); rcv_name += NEW_SENDER_MOBILE.Text.Trim(); P_Titel += " موبايل المرسل "; }
                if (NOTE_SEND.Text.Trim() != "") { P_Titel += " ملاحظـة الاصدار "; }
           }
            else
            {
                // In the beneficiary branch BEN_NAME and BEN_MOBILE are updated only after a
                // successful reply. snd_name and rcv_name stay "-".
                P_Titel = "تعديل بيـانات المستفيد"; 
                if (NEW_BEN_NAME.Text.Trim() != "") { P_Titel += " الأسم "; }
                if (NEW_BEN_MOBILE.Text.Trim() != "") { P_Titel += " موبايل المستلم "; }
                if (NOTE_TRANS.Text.Trim() != "") { P_Titel += " ملاحظـة التسليم "; }
            }
            try
            {
                if (TypeButtonEdite == "button_Approv2")//عند إتخاذ الخطوة الثانية في تعديل المنطقة او حساب او الرسوم
                {
                    if (checkBox_CLearFeeAmount.Checked == true) { P_Titel = "تصفير عمولة التسليم"; }
                }
                else if (TypeButtonEdite == "button_Approv3")//عند طلب الدفع الى حساب
                {
                    if (BEN_ACCOUNT.Text.Trim() != "") { P_Titel = " دفع الحوالة إلى حسـاب " + BEN_ACCOUNT.Text.Trim(); snd_name = DELIVER_VIA.Text.Trim(); rcv_name = " دفع الحوالة إلى حسـاب " + BEN_ACCOUNT.Text.Trim();  }
                }
            }
            catch { }
            if (TypeButtonEdite == "button_Approv1" && P_Titel=="")
            {
                P_Titel = "تحقيق تعديل بيانات الحوالة";
            }
            if (TypeButtonEdite == "button_Approv2" && P_Titel == "")
            {
                P_Titel = "تحقيق تعديل بيانات المنطقة -العمولة";
            }
            if (TypeButtonEdite == "button_Approv3" && P_Titel == "")
            {
                P_Titel = "تحقيق تعديل الحوالةالى حساب "+BEN_ACCOUNT.Text.Trim();
            }
            dGV.Enabled = true;

            

            Random rnd = new Random();
            int h = rnd.Next(10000, 100000000);
            String ReqCode = Program.AgntCode + Convert.ToString(h);

            // APPR_STATUS and TR_TYPE are fixed, and BEN_ACC_ID is always empty.
            // RegionId.SelectedValue is sent as it stands for every edit kind, not only UPDATE3.
            object input = new
            {
                USER_ID = Program.ID_User.ToString(),
                AgntCode = Program.AgntCode,
                REMIT_CODE = REMIT_CODE.Text.Trim(),
                BEN_ACC_ID = "",
                SNDR_BEN =type_Edit,
                NAME = P_FIELD_1.Trim(),
                MOBILE = P_FIELD_2.Trim(),
                NARRATION = P_FIELD_3.Trim(),
                FEE_CHANGED = P_FEE_CHANGED,
                FEE_AMOUNT = P_FEE_AMOUNT,
                TO_DEST = RegionId.SelectedValue,
                TO_STATE = P_TO_STATE,
                APPR_STATUS = 2,
                BEN_ACCOUNT = BEN_ACCOUNT.Text.Trim(),
                has_appr_prv = P_has_appr_prv,
                MACAddress = Program.MAC_Address,
                PCName = Program.PCNAME,
                UseName = P_Titel,
                NOTE_SEND_POP = snd_name,
                NOTE_TRANS_POP = rcv_name,
                BRANCH_ID = Program.Branches_ID,
                TR_TYPE = 1,
                TELLER_ID = Program.TELL_ID,
                COMP_NAME = Program.Computer_Name,
                USR_NAME = Environment.UserName,
                MAC = Program.MAC_Address,
                IP = Program.IP_Address,
                DISC_NUM = Program.ID_MotherBoard,
                APP_ID = Program.ID_MAC,
                ACC_NAME = BEN_ACC_NAME.Text.Trim()
            };

            Class2 api = new Class2();

            // A reply of exactly "[]" is treated as no answer, and nothing further happens, with
            // no message.
            string result = api.api_Process("DeskBr_updRemit", input);

            // The title is cleared so that it can be rebuilt from the changes that were actually
            // applied before any receipt is printed.
            P_Titel = "";
            if (result != "[]")
            {
               resultS Class = JsonConvert.DeserializeObject<resultS>(result);

                if (NOTE_TRANS.Text.Trim() == "") NOTE_TRANS.Text = "_";
                if (NOTE_SEND.Text.Trim() == "") NOTE_SEND.Text = "_";

                // The server result is compared as text. Only "1" counts as success.
                if (Class.result.ToString() == "1")
                {
                    if (radioButton1.Checked == true)
                    {
                        P_Titel = "تعديل بيـانات المرسل";
                        // New values are copied into the current fields, so the receipt, which
                        // reads SENDER_NAME and SENDER_MOBILE, shows the updated data.
                        if (NEW_SENDER_NAME.Text.Trim() != "") { SENDER_NAME.Text = NEW_SENDER_NAME.Text.Trim(); P_Titel += " الأسم "; }
                        if (NEW_SENDER_MOBILE.Text.Trim() != "") { SENDER_MOBILE.Text = NEW_SENDER_MOBILE.Text.Trim(); P_Titel += " موبايل المرسل "; }
                        if (NOTE_SEND.Text.Trim() != "") { P_Titel += " ملاحظـة الاصدار "; }
                    }
                    else
                    {
                        P_Titel = "تعديل بيـانات المستفيد";
                        if (NEW_BEN_NAME.Text.Trim() != "") { BEN_NAME.Text = NEW_BEN_NAME.Text.Trim(); P_Titel += " الأسم "; }
                        if (NEW_BEN_MOBILE.Text.Trim() != "") { BEN_MOBILE.Text = NEW_BEN_MOBILE.Text.Trim(); P_Titel += " موبايل المستلم "; }
                        if (NOTE_TRANS.Text.Trim() != "") { P_Titel += " ملاحظـة التسليم "; }
                    }
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("info", Class.stMsg.ToString());

                    try
                    {
                        // Button flow for each edit kind: a successful save disables its save
                        // button and enables the matching approve button. A successful approval
                        // disables that approve button and prints. A failed reply changes no
                        // button, so the same step can be retried.
                        if (TypeButtonEdite == "button_Save1") // في حالة إتخاد الخطوة الاولى تعديل بيانات المرسل أو المتسلم
                        {
                            button_Save1.Enabled = false;
                            button_Approv1.Enabled = true;
                        }
                        else if (TypeButtonEdite == "button_Approv1") // في حالة تحقيق عملية تعديل بيانات المرسل أو المستلم
                        {
                            button_Approv1.Enabled = false;
                            Print_Sanad("1");
                        }
                        else if (TypeButtonEdite == "button_Save2")//عند إتخاذ الخطوة الاولى في تعديل المنطقة او حساب او الرسوم
                        {
                            button_Save2.Enabled = false;
                            button_Approv2.Enabled = true;
                        }
                        else if (TypeButtonEdite == "button_Approv2")//عند إتخاذ الخطوة الثانية في تعديل المنطقة او حساب او الرسوم
                        {

                            // A cleared fee overrides the rebuilt title on the receipt.
                            if (checkBox_CLearFeeAmount.Checked == true) { P_Titel = "تصفير عمولة التسليم"; }

                            button_Approv2.Enabled = false;
                            Print_Sanad("1");
                        }
                        else if (TypeButtonEdite == "button_Save3")//عند طلب الدفع الى حساب
                        {
                            BEN_ACCOUNT.Enabled = false;
                            button_Save3.Enabled = false;
                            button_Approv3.Enabled = true;
                            DELIVER_VIA.Text = "  إلى حساب " + BEN_ACCOUNT.Text.Trim();
                        }
                        else if (TypeButtonEdite == "button_Approv3")//عند طلب الدفع الى حساب
                        {
                            if (BEN_ACCOUNT.Text.Trim() != "")
                            {
                                P_Titel = " دفع الحوالة إلى حسـاب " + BEN_ACCOUNT.Text.Trim();
                                DELIVER_VIA.Text = "  إلى حساب " + BEN_ACCOUNT.Text.Trim();
                            }
                            button_Approv3.Enabled = false;
                            Print_Sanad("1");
                        }
                        dGV.Enabled = true;
                    }
                    catch { }
                    // P_image_copy is set only after a successful reply.
                    P_image_copy = "1";
                }
                else  
                {
                    // On failure the server's own message is shown.
                    CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", Class.stMsg.ToString());
                    dGV.Enabled = true;
                }
            }


        }
        private void button_Save1_Click(object sender, EventArgs e)
        {
            // Access is refused only when every listed flag is 0, so a non-zero REMITUPD allows
            // every edit and approval.
            if (Program.REMITUPD == 0 && Program.REMITUPD_Upd_Prv == 0) { MessageBox.Show("ليس لديك صلاحية لتعديل البيانات"); return; }

            TYPE_EDIT = "UPDATE1";
            TypeButtonEdite = "button_Save1";
            F_Update(0);
        }

        private void button_Save2_Click(object sender, EventArgs e)
        {
            if (Program.REMITUPD == 0 && Program.REMITUPDREG == 0 && Program.REMITUPDREG_Upd_Prv == 0) { MessageBox.Show("ليس لديك صلاحية لتعديل المنطقة - العمولة"); return; }
            TYPE_EDIT = "UPDATE3";
            TypeButtonEdite = "button_Save2";
            F_Update(0);
        }

        private void button_Save3_Click(object sender, EventArgs e)
        {
            if (Program.REMITUPD == 0 && Program.CHNGBNACC == 0 && Program.CHNGBNACC_Upd_Prv == 0) { MessageBox.Show("ليس لديك صلاحية لتعديل الحوالة الى حساب"); return; }
            TYPE_EDIT = "UPDATE4";
            TypeButtonEdite = "button_Save3";
            F_Update(0);
        }

        private void button_Approv1_Click(object sender, EventArgs e)
        {
            if (Program.REMITUPD == 0 && Program.REMITUPD_Aprv_Prv == 0) { MessageBox.Show("ليس لديك صلاحية لتحقيق تعديل الحوالة"); return; }
            TYPE_EDIT = "UPDATE1";
            TypeButtonEdite = "button_Approv1";
            // Approval resends the values still on screen with has_appr_prv 1, so the new-value
            // fields must not be cleared between save and approve.
            F_Update(1);
           
        }

        private void button_Approv2_Click(object sender, EventArgs e)
        {
            if (Program.REMITUPD == 0 && Program.REMITUPDREG == 0 && Program.REMITUPDREG_Aprv_Prv == 0) { MessageBox.Show("ليس لديك صلاحية لتحقيق عملية التعديل"); return; }
            TYPE_EDIT = "UPDATE3";
            TypeButtonEdite = "button_Approv2";
            F_Update(1);
        }

        private void button_Approv3_Click(object sender, EventArgs e)
        {
            if (Program.REMITUPD == 0 && Program.CHNGBNACC == 0 && Program.CHNGBNACC_Aprv_Prv == 0) { MessageBox.Show("ليس لديك صلاحية لتحقيق تعديل الحوالة الى حساب"); return; }
            TYPE_EDIT = "UPDATE4";
            TypeButtonEdite = "button_Approv3";
            F_Update(1);
        }

        /// <summary>
        /// Opens the account picker filtered by the currency id looked up from the destination
        /// currency name. Only an OK result fills the account number and name. Any exception is
        /// caught, and the fields are left as they were.
        /// </summary>
        private void view_BEN_ACC_ID_Click(object sender, EventArgs e)
        {
            try
            {
                Form_get_accounts f = new Form_get_accounts();
                f.P_CURRENCY = Program.S_Curr_Id(DESTINATION_CURRENCY.Text.Trim());
                DialogResult loadResult = f.ShowDialog();
                if (loadResult == DialogResult.OK)
                {
                    BEN_ACCOUNT.Text = f.s_ACCOUNT.ToString();
                    BEN_ACC_NAME.Text = f.s_ACCOUNT_NAME.ToString();
                }
            }
            catch { }
        }

        /// <summary>
        /// Clearing is one-way. Once checked, both the checkbox and the fee box are disabled, so
        /// the zero fee cannot be undone on this form.
        /// </summary>
        private void checkBox_CLearFeeAmount_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_CLearFeeAmount.Checked == true) 
            {
                Add_FEE_AMOUNT.Text = "0";
                Add_FEE_AMOUNT.Enabled = false;
                checkBox_CLearFeeAmount.Enabled = false;  
            }
        }

        /// <summary>
        /// Only the panel for the chosen party stays editable, which keeps the fields F_Update
        /// reads for type_Edit 1 or 2 consistent with the radio choice.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            panel_Ben.Enabled = false;
            panel_Sender.Enabled = true;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            panel_Ben.Enabled = true;
            panel_Sender.Enabled = false;
        }

        private void NEW_BEN_NAME_Enter(object sender, EventArgs e)
        {
        }

        private void NEW_SENDER_NAME_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unlike button_Print_Click, this prints with no date check.
        /// </summary>
        private void button_Print2_Click(object sender, EventArgs e)
        {
            Print_Sanad("2");
        }

        /// <summary>
        /// Type_Print is not read. The receipt content comes entirely from the current field values
        /// and P_Titel. Any exception, such as a missing control value, is caught, and no report is
        /// shown.
        /// </summary>
        private void Print_Sanad(string Type_Print)
        {
            try
            {
                Form_Report_View f = new Form_Report_View();
                // The array length must equal the number of parameters filled (indexes 0 to 31).
                // An unfilled slot would pass a null entry to SetParameters.
                Microsoft.Reporting.WinForms.ReportParameter[] rpis = new Microsoft.Reporting.WinForms.ReportParameter[32];
                rpis[0]=new Microsoft.Reporting.WinForms.ReportParameter ("REMIT_CODE", REMIT_CODE.Text.Trim());
                rpis[1]=new Microsoft.Reporting.WinForms.ReportParameter ("BRANCHNAME", Program.Agnt_Name + " - " + Program.Branches_Name);
                rpis[2]=new Microsoft.Reporting.WinForms.ReportParameter ("P_image_copy", "1");
                rpis[3]=new Microsoft.Reporting.WinForms.ReportParameter ("DeliverStatus", DeliverStatus.Text.Trim());
                rpis[4]=new Microsoft.Reporting.WinForms.ReportParameter ("recNum", REMIT_SEQ.Text.Trim());
                rpis[5]=new Microsoft.Reporting.WinForms.ReportParameter ("ReceiverName", BEN_NAME.Text.Trim());
                rpis[6]=new Microsoft.Reporting.WinForms.ReportParameter ("BEN_ADDRESS", ""); 
                if (string.IsNullOrEmpty(NEW_BEN_MOBILE.Text)) { rpis[7] = new Microsoft.Reporting.WinForms.ReportParameter("ReceiverPhone", BEN_MOBILE.Text.Trim()); } else { rpis[7] = new Microsoft.Reporting.WinForms.ReportParameter("ReceiverPhone", NEW_BEN_MOBILE.Text.Trim()); }
                rpis[8] = new Microsoft.Reporting.WinForms.ReportParameter("BEN_ID_TYPE", "");
                rpis[9] = new Microsoft.Reporting.WinForms.ReportParameter("BEN_ID_NUMBER", "");
                rpis[10] = new Microsoft.Reporting.WinForms.ReportParameter("SenderName", SENDER_NAME.Text.Trim());
                rpis[11] = new Microsoft.Reporting.WinForms.ReportParameter("SENDER_ADDRESS", "");
                if (string.IsNullOrEmpty(NEW_SENDER_MOBILE.Text)) { rpis[12] = new Microsoft.Reporting.WinForms.ReportParameter("SenderPhone", SENDER_MOBILE.Text.Trim()); } else { rpis[12] = new Microsoft.Reporting.WinForms.ReportParameter("SenderPhone", NEW_SENDER_MOBILE.Text.Trim()); }
                rpis[13] = new Microsoft.Reporting.WinForms.ReportParameter("REMIT_DATE", REMIT_DATE.Text.Trim());
                rpis[14] = new Microsoft.Reporting.WinForms.ReportParameter("RECEIPT_AMOUNT", TRANSACTION_AMOUNT.Text.Trim());
                rpis[15] = new Microsoft.Reporting.WinForms.ReportParameter("RECEIPT_CURR_ID", DESTINATION_CURRENCY.Text.Trim());
                rpis[16] = new Microsoft.Reporting.WinForms.ReportParameter("TXT_RECEIPT_AMOUNT", label_ORIGINATION_AMOUNT.Text.Trim());
                // The note printed follows the radio choice: the delivery note for the
                // beneficiary, or the send note for the sender.
                if (radioButton2.Checked == true) {
                    rpis[17] = new Microsoft.Reporting.WinForms.ReportParameter("DELIVERED_NOTE", NOTE_TRANS.Text.Trim()); 
                }
                else { rpis[17] = new Microsoft.Reporting.WinForms.ReportParameter("DELIVERED_NOTE", NOTE_SEND.Text.Trim());  }
                rpis[18] = new Microsoft.Reporting.WinForms.ReportParameter("RemittancePurpose", PURPOSE_ID.Text.Trim());
                rpis[19] = new Microsoft.Reporting.WinForms.ReportParameter("ID_User", Program.ID_User);
                rpis[20] = new Microsoft.Reporting.WinForms.ReportParameter("P_DateTime", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                rpis[21] = new Microsoft.Reporting.WinForms.ReportParameter("P_Srv",Srvc.SelectedValue.ToString())  ;
                rpis[22] = new Microsoft.Reporting.WinForms.ReportParameter("RegionIdMe", RegionId.Text.ToString());
                rpis[23] = new Microsoft.Reporting.WinForms.ReportParameter("DELIVER_DATE", DELIVER_DATE.Text.Trim());
                // The fee is added only when it is in the same currency as the amount. For
                // example, an amount of 100 and a fee of 5 in the same currency print 105;
                // otherwise the amount alone is printed. Both texts must parse as numbers.
                if (DESTINATION_CURRENCY.Text.Trim() == PaidCurrName.Text.Trim())
                {
                    rpis[24] = new Microsoft.Reporting.WinForms.ReportParameter("Total_AMOUNT", Convert.ToString(Convert.ToDouble(TRANSACTION_AMOUNT.Text.Trim()) + Convert.ToDouble(PaidComm.Text.Trim())));
                    rpis[25] = new Microsoft.Reporting.WinForms.ReportParameter("CURR", DESTINATION_CURRENCY.Text.Trim());
                }
                else
                {
                    rpis[24] = new Microsoft.Reporting.WinForms.ReportParameter("Total_AMOUNT", TRANSACTION_AMOUNT.Text.Trim());
                    rpis[25] = new Microsoft.Reporting.WinForms.ReportParameter("CURR", DESTINATION_CURRENCY.Text.Trim());
                }
                rpis[26] = new Microsoft.Reporting.WinForms.ReportParameter("Fee_AMOUNT", PaidComm.Text.Trim());
                rpis[27] = new Microsoft.Reporting.WinForms.ReportParameter("Fee_Curr", PaidCurrName.Text.Trim());
                rpis[28] = new Microsoft.Reporting.WinForms.ReportParameter("DELIVER_VIA", DELIVER_VIA.Text.Trim());

                rpis[29] = new Microsoft.Reporting.WinForms.ReportParameter("TEL_NUM", GET_Detl.TEL_NUM);
                rpis[30] = new Microsoft.Reporting.WinForms.ReportParameter("FAX_NUM", GET_Detl.FAX_NUM);

                rpis[31] = new Microsoft.Reporting.WinForms.ReportParameter("P_Titel", P_Titel);
                // The name must match the embedded .rdlc resource, and the report must declare
                // every parameter named above.
                f.reportViewer1.LocalReport.ReportEmbeddedResource = "FendaTec.Reports.Report_Update_Remit1.rdlc";
                f.reportViewer1.LocalReport.SetParameters(rpis);
                f.reportViewer1.RefreshReport();
      
                // The report window is shown without blocking, so the edit form stays usable.
                f.Show();
            }
            catch
            {
            }
        }

        private void button_Print_Click(object sender, EventArgs e)
        {
            // The receipt can be printed only on the remittance's own date, compared as text
            // against Program.sysDate.
            if (REMIT_DATE.Text.Trim() != Program.sysDate)
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", " لايمكن طباعة الاشعار يرجى التواصل مع الإدارة العامة ");
                return;
            }
            Print_Sanad("2");
        }
        /// <summary>
        /// Requests the fee for the destination region and agent chosen on the form, through
        /// api_Process1 with the name SendComm. All control reads and writes go through Invoke,
        /// which runs them on the thread that owns the form. The reply fills PaidComm and
        /// PaidCurrName, which Print_Sanad uses for the fee and total.
        /// </summary>
        private void get_FEE_AMOUNT()
        {
            Random rnd = new Random();
            int h = rnd.Next(10000, 100000000);
            String REQUEST_CODE = Program.AgntCode + Convert.ToString(h);
            object input = new object();
            string V_ToAgent = "";
            this.Invoke(new MethodInvoker(() =>
            {
                // A null or DBNull agent selection is sent as an empty string.
                if (ToAgent.SelectedValue == null || ToAgent.SelectedValue == DBNull.Value) { V_ToAgent = ""; } else { V_ToAgent = ToAgent.SelectedValue.ToString(); }
            }));

            this.Invoke(new MethodInvoker(() =>
            {
                // The request object is built inside Invoke because RegionId.SelectedValue is read
                // there.
                input = new
                {
                    USER_ID = Program.ID_User,
                    REQUEST_CODE = REQUEST_CODE,
                    TRX_ACTIVITY = "1",
                    REMIT_ORDER_ID = 2,
                    SRVC = 0,
                    P_FROM_CURR = 2,
                    TO_DEST = RegionId.SelectedValue, 
                    TO_STATE = V_ToAgent,
                    USER_ID1=Program.ID_User,
                    AgntCode=Program.AgntCode,
                    Branches_ID=Program.Branches_ID

                };
            }));
            Class2 api = new Class2();
            string result = api.api_Process1("SendComm", input);
            if (result != "[]")
            {
                Rootobject_Fee Country = JsonConvert.DeserializeObject<Rootobject_Fee>(result);
                // The fee for the new destination is shown in place of the remittance's fee.
                int FeeAmount = Country.FeeAmount;
                // FeeCurr_R, MinAmount_R and MaxAmount_R are form fields kept after the call;
                // FeeCurr_R is read again inside the next Invoke.
                FeeCurr_R = Country.FeeCurr;
                MinAmount_R = Country.MinAmount;
                MaxAmount_R = Country.MaxAmount;

                this.Invoke(new MethodInvoker(() =>
                {
                    PaidComm.Text = FeeAmount.ToString();
                }));

                this.Invoke(new MethodInvoker(() =>
                {
                    PaidCurrName.Text = Program.S_Curr_Name(FeeCurr_R.ToString());
                }));
            }
        }

        /// <summary>
        /// Standard form disposal: designer components are released only on an explicit dispose,
        /// before the base cleanup.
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
