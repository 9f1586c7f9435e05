/*
 * Fetches remittance data and pricing for the send-remittance form from one back-end service, then
 * writes the replies into the form's controls and static fields. The nested Apps class sends every
 * request through Class2.api_Process by service method name. The form methods build anonymous
 * request objects from Program's session and machine values plus the current combo-box selections.
 * Batch and party lookups turn the JSON replies into DataTables, fee and rate lookups read them
 * into Root_get_exch, and one rate call reads a bare number. Control access is mostly wrapped in
 * this.Invoke, and most failures are caught and dropped, so the form keeps its earlier values.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using IBSLinkService;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using System.Management;
using Newtonsoft.Json.Linq;
namespace FendaTec
{
    public partial class Form_Send_Remitances : Form
    {
        /// <summary>
        /// These static strings belong to the class, not to one form instance. A value fetched by
        /// one lookup stays visible to every open form and to later lookups until it is reset.
        /// </summary>
        public static String BEN_ID_NUMBER = "";
        // BEN_RECID_ISSUE_DATE
        public static String BEN_RECID_ISSUE_DATE = "";
        /// <summary>
        /// Holds the expiry date text exactly as the service returns it; nothing here parses or
        /// checks its format.
        /// </summary>
        public static String BEN_EXP_DATE = "";
        public static String SENDER_ID_NUMBER = "";
        public static String SENDER_RECID_ISSUE_DATE = "";
        public static String SENDER_EXP_DATE = "";
        /// <summary>
        /// The sender lookup fills this only while it is still blank, so a value that is already
        /// present wins over the reply.
        /// </summary>
        public static String SENDER_ISSUE_PLACE = "";
        public static String BEN_ISSUE_PLACE = "";
        // Data Card Type 
        public static String Data_card_Type = "";
        #region Class

        /// <summary>
        /// Every value in this reply shape is typed int, so a JSON number with a fractional part
        /// cannot bind to these properties.
        /// </summary>
        public class Rootobject_Fee
        {
            public int FeeAmount { get; set; }
            public int FeeCurr { get; set; }
            public int MinAmount { get; set; }
            public int MaxAmount { get; set; }
            public int Status { get; set; }
        }


        /// <summary>
        /// Newtonsoft matches JSON keys to these property names without regard to case by default,
        /// so the names must match the keys the service sends.
        /// </summary>
        public class Rootobject1
        {
            public int result { get; set; }
            public string stMsg { get; set; }
            public string RequestCode { get; set; } // Request Code
            public string P_REMIT_DATE { get; set; } // p_remittance date 
            public string P_DELIVER_STATUS { get; set; }
            public string P_DELIVER_STATUS_id { get; set; }
            public string P_STATUS_DESC { get; set; }
            public string P_OUTCOM_SEQ { get; set; }
            public string P_REMIT_SEQ { get; set; }
        }
        /// <summary>
        /// Both Get_Fee_Amount and getExchRate read replies into this shape. Status gates the fee
        /// path and FeeAmount gates the rate path. Keys missing from the reply leave the defaults:
        /// zero for numbers and null for strings.
        /// </summary>
        public class Root_get_exch
        {
            public int Status { get; set; }
            public double FeeAmount { get; set; }
            public double MinAmount { get; set; }
            public double MaxAmount { get; set; }
            public double EXCHRAT { get; set; }
            public string P_OUTCOM { get; set; }
            public string p_SUPER_HO { get; set; }
            public string p_SUPER_BR { get; set; }
            public string P_FEE { get; set; }
            public string p_REC_AG { get; set; }
            public string p_SEND_AG { get; set; }
            public string p_OUR_ACC { get; set; }
            public double ORIGINALFEE { get; set; }
        }

        /// <summary>
        /// Wraps an array of Form_Transfer_money.Class1 under the key Property1.
        /// </summary>
        public class Rootobject
        {
            public Form_Transfer_money.Class1[] Property1 { get; set; }
        }



        /// <summary>
        /// Holds two parallel sets, prefixed s_ and b_, each with a rate, a minimum and a maximum,
        /// plus oper_math; all of them are kept as text.
        /// </summary>
        public class Class_getExchRateValues
        {
            public string oper_math { get; set; }
            public string s_rate { get; set; }
            public string s_min_rate { get; set; }
            public string s_max_rate { get; set; }
            public string b_rate { get; set; }
            public string b_min_rate { get; set; }
            public string b_max_rate { get; set; }
        }

        /// <summary>
        /// Only status and P_status are ints, so dates such as P_DELIVER_DATE arrive as unparsed
        /// strings.
        /// </summary>
        public class Rootobject_APPROVE
        {
            public int status { get; set; }
            public string result { get; set; }
            public string P_STATUS_DESC { get; set; }
            public string P_DELIVER_STATUS { get; set; }
            public int P_status { get; set; }
            public string P_DELIVER_DATE { get; set; }
            public string P_OUTCOM_SEQ { get; set; }
            public string P_REMIT_SEQ { get; set; }
        }
        /// <summary>
        /// The service calls of the methods below, by the service's own method names: the one back end of
        /// Class2 (Program.apiUrl), the replies read as these callers read them.
        /// </summary>
        static class Apps
        {
            /// <summary>
            /// Each call builds a fresh Class2 and passes it the service method name and the
            /// request object. The string reply comes back unchanged, so callers do their own
            /// parsing.
            /// </summary>
            static string Call(string method, object input) { return new Class2().api_Process(method, input); }
            /// <summary>
            /// Newtonsoft needs a JSON array of flat objects to build a DataTable. A reply of any
            /// other shape throws here, and the caller's catch absorbs it.
            /// </summary>
            public static DataTable Get_Remittance_Batches(object input) { return JsonConvert.DeserializeObject<DataTable>(Call("Get_Remittance_Batches", input)); }
            public static DataTable Get_Remit_Information(object input) { return JsonConvert.DeserializeObject<DataTable>(Call("Get_Remit_Information", input)); }
            /// <summary>
            /// The fee call and both rate calls return the raw string. Get_Fee_Amount and
            /// getExchRate parse it into Root_get_exch, while getExchRateValues_Remit reads it as a
            /// bare number.
            /// </summary>
            public static string Get_Fee_Amount(object input) { return Call("Get_Fee_Amount", input); }
            public static string Get_Exch_Rate(object input) { return Call("Get_Exch_Rate", input); }
            public static string Get_ExchRate_SP(object input) { return Call("Get_ExchRate_SP", input); }
        }
        #endregion

        #region Func


        /// <summary>
        /// Loads the remittance batches for the selected region and agent into dt_view and updates
        /// the remittance count label. Any exception, including a failed call, is swallowed.
        /// </summary>
        void GetRemittance_batches()
        {
            try
            {

                string V_ToAgent = "";
                // When the agent box shows no text, ToAgentId is sent empty; SelectedValue is read
                // only when the box shows text.
                if (ToAgent.Text.Trim() != string.Empty)
                {
                    V_ToAgent = ToAgent.SelectedValue.ToString();
                }

                // The service reads these key names as spelled. For a batch listing, account_no is
                // fixed at 0 and PaymentId and pin are sent empty, while remitMode carries
                // Program.PCNAME.
                var input = new
                {
                    pun = Program.ID_User,
                    _BRANCH = Program.Branches_ID,
                    account_no = 0,
                    PaymentId = "",
                    pin = "",
                    remit_type = RegionId.SelectedValue,
                    ToAgentId = V_ToAgent,
                    remitMode = Program.PCNAME,

                    mac = Program.MAC_Address,
                    terminalid = Program.Computer_Name,
                    userid = Environment.UserName,
                    ip = Program.IP_Address,
                    motherBoard = Program.ID_MotherBoard,
                    PCNAME_MAC = Program.ID_MAC,
                    TELLID = Program.TELL_ID
                };
                DataTable resultS = Apps.Get_Remittance_Batches(input);
                if (resultS.Rows.Count > 0)
                {
                    try
                    {
                        // A first row with ResID "0" is treated as a message reply: its ResMsg is
                        // shown and the count label is left alone. A missing ResID column throws
                        // into the empty catch below.
                        if (resultS.Rows[0]["ResID"].ToString() == "0")
                        {
                            this.Invoke((MethodInvoker)delegate
                            {
                                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", resultS.Rows[0]["ResMsg"].ToString());
                            });

                        }
                        else
                        {

                            this.Invoke((MethodInvoker)delegate
                            {
                                // The label shows one less than the row count: a six-row table
                                // displays 5.
                                label_RemitCount.Text = Convert.ToString(resultS.Rows.Count - 1);
                            });

                        }
                    }
                    catch
                    {
                    }

                    #region dt_view
                    // This runs whether the first row held data or a message, so dt_view can end
                    // up holding a message table.
                    this.Invoke((MethodInvoker)delegate
                    {
                        try
                        {
                            dt_view = new DataTable();
                            // dt_view refers to the returned table itself, so the DataTable
                            // created on the line before is discarded.
                            dt_view = resultS;

                        }
                        catch
                        {
                        }
                    });
                    #endregion
                }// NO Data 
                else
                {
                    // This branch is reached with zero rows, so the label reads -1, and dt_view
                    // keeps whatever table it held before.
                    label_RemitCount.Text = Convert.ToString(resultS.Rows.Count - 1);
                    return;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Looks up the sender of payment apmt_num with selectMod "4" and fills blank sender fields
        /// from the first row of the reply.
        /// </summary>
        void GetRemitInformationSender(string apmt_num, int apmt_mode)
        {
            try
            {
                var input = new
                {
                    pun = Program.ID_User,
                    _BRANCH = Program.Branches_ID,
                    PaymentId = apmt_num,
                    pin = "",
                    selectMod = "4",

                    mac = Program.MAC_Address,
                    terminalid = Program.Computer_Name,
                    userid = Environment.UserName,
                    ip = Program.IP_Address,
                    motherBoard = Program.ID_MotherBoard,
                    PCNAME_MAC = Program.ID_MAC,
                    TELLID = Program.TELL_ID
                };
                // An empty reply table leaves the form untouched. Only Rows[0] is read, even if
                // more rows arrive.
                DataTable resultS = Apps.Get_Remit_Information(input);
                if (resultS.Rows.Count > 0)
                {
                    // Each field below has its own try, so a missing column or an unparseable
                    // number skips only that field. A missing SENDER_FIRST_NAME column instead
                    // throws to the outer catch, which skips every field after it.
                    this.Invoke((MethodInvoker)delegate
                    {
                        try
                        {
                            // Only a blank name box is filled, so a name the teller has already
                            // typed is kept. A DBNull value becomes an empty string through
                            // ToString.
                            if (SENDER_NAME.Text.Trim() == "")
                            {
                                SENDER_NAME.Text = resultS.Rows[0]["SENDER_FIRST_NAME"].ToString();
                            }

                            try
                            {
                                if (SENDER_MOBILE.Text.Trim() == "" && resultS.Rows[0]["SENDER_MOBILE"].ToString().Trim() != "")
                                {
                                    SENDER_MOBILE.Text = resultS.Rows[0]["SENDER_MOBILE"].ToString();
                                }
                            }
                            catch { }

                            try
                            {
                                if (SENDER_ADDRESS.Text.Trim() == "" && resultS.Rows[0]["SENDER_ADDRESS"].ToString().Trim() != "")
                                {
                                    SENDER_ADDRESS.Text = resultS.Rows[0]["SENDER_ADDRESS"].ToString();
                                }
                            }
                            catch { }
                            // SENDER_ID_TYPE
                            try
                            {
                                // The ID type is overwritten on every lookup. An empty or
                                // non-numeric value throws in Convert.ToInt32 and leaves the
                                // previous type in place.
                                SENDER_ID_TYPE = Convert.ToInt32(resultS.Rows[0]["SENDER_ID_TYPE"].ToString());
                            }
                            catch { }

                            try
                            {
                                // The ID number is filled only while the static field is blank.
                                // After one successful lookup it keeps that value across later
                                // payments until it is reset.
                                if (SENDER_ID_NUMBER.Trim() == "" && resultS.Rows[0]["SENDER_ID_NUMBER"].ToString().Trim() != "")
                                {
                                    SENDER_ID_NUMBER = resultS.Rows[0]["SENDER_ID_NUMBER"].ToString();
                                }

                            }
                            catch { }
                            // issue date 
                            try
                            {
                                // Unlike the ID number, the issue and expiry dates are replaced
                                // whenever the reply has a non-blank value. They can therefore
                                // come from a newer lookup than the stored ID number.
                                if (resultS.Rows[0]["SENDER_ISSUE_DATE"].ToString().Trim() != "")
                                {
                                    SENDER_RECID_ISSUE_DATE = resultS.Rows[0]["SENDER_ISSUE_DATE"].ToString();
                                }
                            }
                            catch { }
                            // EXE_DATE_ID_SENDER
                            try
                            {
                                if (resultS.Rows[0]["SENDER_EXP_DATE"].ToString().Trim() != "")
                                {
                                    SENDER_EXP_DATE = resultS.Rows[0]["SENDER_EXP_DATE"].ToString();
                                }
                            }
                            catch { }
                            try
                            {
                                if (SENDER_ISSUE_PLACE.Trim() == "" && resultS.Rows[0]["SENDER_ISSUE_PLACE"].ToString().Trim() != "")
                                {
                                    SENDER_ISSUE_PLACE = resultS.Rows[0]["SENDER_ISSUE_PLACE"].ToString();
                                }

                            }
                            catch { }

                            try
                            {
                                SENDER_NATIONALITY = Convert.ToInt32(resultS.Rows[0]["SENDER_NATIONALITY"].ToString());
                            }
                            catch { }
                        }
                        catch
                        {

                        }
                    });


                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Follows the same flow as the sender lookup, but with selectMod "12" and the BEN_
        /// columns, filling the beneficiary controls and static fields.
        /// </summary>
        void GetRemitInformationReceiver(string apmt_num, int apmt_mode)
        {
            try
            {
                var input = new
                {
                    pun = Program.ID_User,
                    _BRANCH = Program.Branches_ID,
                    PaymentId = apmt_num,
                    pin = "",
                    selectMod = "12",

                    mac = Program.MAC_Address,
                    terminalid = Program.Computer_Name,
                    userid = Environment.UserName,
                    ip = Program.IP_Address,
                    motherBoard = Program.ID_MotherBoard,
                    PCNAME_MAC = Program.ID_MAC,
                    TELLID = Program.TELL_ID
                };
                DataTable resultS = Apps.Get_Remit_Information(input);
                if (resultS.Rows.Count > 0)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        try
                        {
                            // As on the sender side, values already typed into the name, mobile
                            // and address boxes take priority over the reply.
                            if (BEN_NAME.Text.Trim() == "")
                            {
                                BEN_NAME.Text = resultS.Rows[0]["BEN_FIRST_NAME"].ToString();
                            }

                            try
                            {
                                if (BEN_MOBILE.Text.Trim() == "" && resultS.Rows[0]["BEN_MOBILE"].ToString().Trim() != "")
                                {
                                    BEN_MOBILE.Text = resultS.Rows[0]["BEN_MOBILE"].ToString();
                                }
                            }
                            catch { }

                            try
                            {
                                if (BEN_ADDRESS.Text.Trim() == "" && resultS.Rows[0]["BEN_ADDRESS"].ToString().Trim() != "")
                                {
                                    BEN_ADDRESS.Text = resultS.Rows[0]["BEN_ADDRESS"].ToString();
                                }
                            }
                            catch { }
                            // BEN_ID_TYPE
                            try
                            {
                                // BEN_ID_TYPE and BEN_NATIONALITY are overwritten whenever the
                                // reply holds a whole number; any other value leaves them
                                // unchanged.
                                BEN_ID_TYPE = Convert.ToInt32(resultS.Rows[0]["BEN_ID_TYPE"].ToString());
                            }
                            catch { }

                            try
                            {
                                // Filled only while blank, so because the field is static, a
                                // beneficiary ID from an earlier lookup persists across payments.
                                if (BEN_ID_NUMBER.Trim() == "" && resultS.Rows[0]["BEN_ID_NUMBER"].ToString().Trim() != "")
                                {
                                    BEN_ID_NUMBER = resultS.Rows[0]["BEN_ID_NUMBER"].ToString();
                                }

                            }
                            catch { }
                            try
                            {
                                // The dates are replaced by any non-blank reply value, whatever is
                                // already stored.
                                if (resultS.Rows[0]["BEN_ISSUE_DATE"].ToString().Trim() != "")
                                {
                                    BEN_RECID_ISSUE_DATE = resultS.Rows[0]["BEN_ISSUE_DATE"].ToString();
                                }
                            }
                            catch { }
                            try
                            {
                                if (resultS.Rows[0]["BEN_EXP_DATE"].ToString().Trim() != "")
                                {
                                    BEN_EXP_DATE = resultS.Rows[0]["BEN_EXP_DATE"].ToString();
                                }
                            }
                            catch { }
                            try
                            {
                                if (BEN_ISSUE_PLACE.Trim() == "" && resultS.Rows[0]["BEN_ISSUE_PLACE"].ToString().Trim() != "")
                                {
                                    BEN_ISSUE_PLACE = resultS.Rows[0]["BEN_ISSUE_PLACE"].ToString();
                                }

                            }
                            catch { }

                            try
                            {
                                BEN_NATIONALITY = Convert.ToInt32(resultS.Rows[0]["BEN_NATIONALITY"].ToString());
                            }
                            catch { }
                        }
                        catch
                        {

                        }
                    });


                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fetches the fee, the limits and the exchange rate for the current selections, stores
        /// them on the form and recalculates totals. Because all control access here goes through
        /// Invoke, the method can run off the UI thread.
        /// </summary>
        public void Get_Fee_Amount()
        {
            try
            {


                string V_ToAgent = "";
                this.Invoke((MethodInvoker)delegate
                {
                    if (ToAgent.Text.Trim() != string.Empty)
                    {
                        V_ToAgent = ToAgent.SelectedValue.ToString();
                    }
                });

                object input = null;
                // The request is built on the UI thread because it reads combo boxes. If a
                // conversion throws, the empty catch leaves input null, and the null is still
                // passed to the service.
                this.Invoke((MethodInvoker)delegate
                {
                    try
                    {
                        // The keys do not follow the value names: remitMode carries FeeAmount_R as
                        // a double, PaymentId carries MinAmount_R, and mac carries MaxAmount_R.
                        // The service reads each value under its key, so changing a key or the
                        // value paired with it changes the request.
                        input = new
                        {
                            pun = Program.ID_User,
                            account_no = 1,
                            _BRANCH = Program.Branches_ID,
                            pin = RegionId.SelectedValue,
                            remit_type = System.Convert.ToInt32(ORIGINATION_CURRENCY.SelectedValue),
                            ToAgentId = FEE_CUR_CODE.SelectedValue,
                            remitMode = System.Convert.ToDouble(FeeAmount_R),
                            PaymentId = MinAmount_R,
                            mac = MaxAmount_R,
                            terminalid = Program.PCNAME,
                            userid = Program.MAC_Address,
                            ip = Program.Computer_Name,
                            motherBoard = System.Environment.UserName,
                            PCNAME_MAC = Program.IP_Address,
                            TELLID = Program.ID_MotherBoard,
                            BANK_CHRG = Program.ID_MAC,
                            OUTCOM_CML = Program.TELL_ID
                        };
                    }
                    catch { }
                });
                // The call blocks until the service replies. A null reply or invalid JSON throws
                // in DeserializeObject, and the outer catch ends the method with nothing changed.
                string resultS = Apps.Get_Fee_Amount(input);
                Root_get_exch Country = (Root_get_exch)JsonConvert.DeserializeObject<Root_get_exch>(resultS);

                // With a Status of zero or below, nothing on the form changes.
                if (Country.Status > 0)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        try
                        {
                            FEE_AMOUNT.Text = Country.FeeAmount.ToString();
                        }
                        catch { }

                        try
                        {
                            FeeAmount_R_EXCH = Country.FeeAmount;
                        }
                        catch { }

                        try
                        {
                            // FeeCurr_R_EXCH comes from the fee currency box, not from the reply.
                            FeeCurr_R_EXCH = System.Convert.ToInt32(FEE_CUR_CODE.SelectedValue);
                        }
                        catch { }

                        try
                        {
                            MinAmount_R_EXCH = Country.MinAmount;
                        }
                        catch { }

                        try
                        {
                            MaxAmount_R_EXCH = Country.MaxAmount;
                        }
                        catch { }
                        try
                        {
                            EXCHRAT = Country.EXCHRAT;
                        }
                        catch { }

                        // Calc Values 
                        try
                        {
                            // This runs last, so the fee, limits and rate above are already stored
                            // when the totals are recalculated.
                            Sum_Total_AMOUNT();
                        }
                        catch
                        {

                        }
                    });
                }

            }
            catch { }

        }

        /// <summary>
        /// Fetches the rate for the selected region, agent and destination currency, then sets
        /// TRANSACTION_AMOUNT to the origin amount times EXCHRAT.
        /// </summary>
        void getExchRate()
        {
            try
            {
                #region getExchRate
                string V_ToAgent = "";
                this.Invoke((MethodInvoker)delegate
                {
                    if (ToAgent.Text.Trim() != string.Empty)
                    {
                        try
                        {
                            V_ToAgent = ToAgent.SelectedValue.ToString();
                        }
                        catch { }
                    }
                });
                object input = null;
                this.Invoke((MethodInvoker)delegate
                {
                    try
                    {
                        input = new
                        {
                            pun = Program.ID_User,
                            remittance_id = 1,
                            _BRANCH = Program.Branches_ID,
                            remittance_type = RegionId.SelectedValue,
                            to_agent = V_ToAgent,
                            to_currency = DESTINATION_CURRENCY.SelectedValue,

                            mac = Program.PCNAME,
                            terminalid = Program.MAC_Address,
                            userid = Program.Computer_Name,
                            ip = System.Environment.UserName,
                            motherBoard = Program.IP_Address,
                            PCNAME_MAC = Program.ID_MotherBoard,
                            TELLID = Program.ID_MAC,
                            BANK_CHRG = Program.TELL_ID
                        };
                    }
                    catch { }
                });
                string resultS = Apps.Get_Exch_Rate(input);
                Root_get_exch Country = (Root_get_exch)JsonConvert.DeserializeObject<Root_get_exch>(resultS);

                // The amount is converted only when the reply's FeeAmount is positive. For
                // example, FeeAmount 2 with EXCHRAT 3.75 turns 100 into 375, while FeeAmount 0
                // leaves the amount unchanged.
                if (Country.FeeAmount > 0)
                {

                    this.Invoke((MethodInvoker)delegate
                    {
                        // A non-numeric origin amount throws inside Invoke. The exception comes
                        // back on the calling thread, where the outer catch drops it.
                        TRANSACTION_AMOUNT.Text = Convert.ToString(Convert.ToDouble(ORIGINATION_AMOUNT.Text.Trim()) * Country.EXCHRAT);
                    });
                }
                #endregion
            }
            catch { }
        }

        #region getExchRateValues
        /// <summary>
        /// Fetches a bare rate from Get_ExchRate_SP and converts the origin amount according to
        /// which side uses currency 886.
        /// </summary>
        void getExchRateValues_Remit()
        {
            try
            {
                #region getExchRateValues
                string V_ToAgent = "";
                this.Invoke((MethodInvoker)delegate
                {
                    if (ToAgent.Text.Trim() != string.Empty)
                    {
                        V_ToAgent = ToAgent.SelectedValue.ToString();
                    }
                });
                object input = null;
                string resultData = null;
                this.Invoke((MethodInvoker)delegate
                {
                    try
                    {
                        input = new
                        {
                            pun = Program.ID_User,
                            remittance_id = 1,
                            _BRANCH = Program.Branches_ID,
                            remittance_type = RegionId.SelectedValue,
                            to_agent = V_ToAgent,
                            to_currency = DESTINATION_CURRENCY.SelectedValue,

                            mac = Program.PCNAME,
                            terminalid = Program.MAC_Address,
                            userid = Program.Computer_Name,
                            ip = System.Environment.UserName,
                            motherBoard = Program.IP_Address,
                            PCNAME_MAC = Program.ID_MotherBoard,
                            TELLID = Program.ID_MAC,
                            BANK_CHRG = Program.TELL_ID
                        };
                    }
                    catch { }
                });
                try
                {
                    // The reply must be a plain number string. Calling ToString on a null reply
                    // throws, which leads to the catch that shows the no-rate message.
                    resultData = Apps.Get_ExchRate_SP(input).ToString();

                    #region resultData
                    this.Invoke((MethodInvoker)delegate
                    {
                        // Only the case where exactly one side is 886 is handled: from 886 the
                        // amount is divided by the rate, and toward 886 it is multiplied. If both
                        // sides or neither side is 886, TRANSACTION_AMOUNT stays unchanged.
                        if (ORIGINATION_CURRENCY.SelectedValue.ToString() == "886" && DESTINATION_CURRENCY.SelectedValue.ToString() != "886")
                        {
                            #region  from TWD To Other 
                            try
                            {
                                // For example, 1000 at a rate of 32 gives 31.25.
                                TRANSACTION_AMOUNT.Text = Convert.ToString(Convert.ToDouble(ORIGINATION_AMOUNT.Text.Trim()) / Convert.ToDouble(resultData)).ToString();
                            }
                            catch
                            {

                            }
                            #endregion
                        }// From TWD To Other 
                        else if (ORIGINATION_CURRENCY.SelectedValue.ToString() != "886" && DESTINATION_CURRENCY.SelectedValue.ToString() == "886")
                        {
                            #region  From AnyOther To TWD 
                            try
                            {
                                // For example, 100 at a rate of 32 gives 3200.
                                TRANSACTION_AMOUNT.Text = Convert.ToString(Convert.ToDouble(resultData) * Convert.ToDouble(ORIGINATION_AMOUNT.Text.Trim())).ToString();
                            }
                            catch
                            {

                            }
                            #endregion
                        }
                    });
                    #endregion
                }
                catch
                {

                    // The message box appears whenever the service call, the ToString on its
                    // reply, or the currency check above throws. A null SelectedValue in that
                    // check raises through Invoke and lands here as well.
                    try
                    {
                        CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", "لا يوجد سعر تحويل \n\r" +
                   "الرجاء الاتصال بإدارة الحوالات في الشركة ");
                    }
                    catch { }
                }


                #endregion

            }
            catch { }
        }
        #endregion
        #endregion
    }
}
