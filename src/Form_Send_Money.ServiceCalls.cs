/*
 * Fills and recalculates the send-money form by calling a remote JSON API for fees and exchange
 * rates, and by reading sender, beneficiary and receipt data from SQL. Each API method builds an
 * anonymous object from the logged-in user, branch, region, currency choices and machine
 * identifiers. It serializes that object with Json.NET and posts it through
 * Program.Calling_API.CallingAPI to Program.URL_API + "API_CARDS/" + Program.API_VERSION + an
 * endpoint name. The reply is then read with JObject, with one of the classes below, or with
 * Program.select_command. Results land in form controls and in shared fields such as FeeAmount_R,
 * MinAmount_R, MaxAmount_R, EXCHRAT and the static ID strings. Most steps sit in empty catch
 * blocks, so a failed call, parse or conversion leaves the affected control or field as it was.
 */
using System;
using System.Data;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using IBSLinkService;
using Newtonsoft.Json.Linq;

namespace FendaTec
{
    public partial class Form_Send_Money : Form
    {
        /// <summary>
        /// Static, so every Form_Send_Money instance shares these values. FindSenderById and
        /// FindBeneficiaryById write them from the first matching database row: the ID numbers and
        /// issue places only while still blank, the issue and expiry dates whenever the row holds
        /// non-empty text.
        /// </summary>
        public static string BEN_ID_NUMBER = "", BEN_RECID_ISSUE_DATE = "", BEN_EXP_DATE="" , SENDER_ID_NUMBER="" , SENDER_RECID_ISSUE_DATE="" , SENDER_EXP_DATE="" , SENDER_ISSUE_PLACE="";
        public static string Data_card_Type = "";

        /// <summary>
        /// Reply shape with a result code, message, request code and the P_ date, status and
        /// sequence fields. Each public property reads and writes one private field, and Json.NET
        /// matches JSON names to these property names.
        /// </summary>
        public class Rootobject1
        {
            private int zu;
            private string zv;
            private string zw;
            private string zx;
            private string zy;
            private string zz;
            private string aaa;
            private string aab;
            private string aac;

            public int result { get => zu; set => zu = value; }
            public string stMsg { get => zv; set => zv = value; }
            public string RequestCode { get => zw; set => zw = value; }
            public string P_REMIT_DATE { get => zx; set => zx = value; }
            public string P_DELIVER_STATUS { get => zy; set => zy = value; }
            public string P_DELIVER_STATUS_id { get => zz; set => zz = value; }
            public string P_STATUS_DESC { get => aaa; set => aaa = value; }
            public string P_OUTCOM_SEQ { get => aab; set => aab = value; }
            public string P_REMIT_SEQ { get => aac; set => aac = value; }
        }
        /// <summary>
        /// Reply type for the Trxcards_remit_set_fee call. Every member is an int, unlike
        /// Root_get_exch, which carries the fee limits as doubles.
        /// </summary>
        public class Rootobject_Fee
        {
            private int aad;
            private int aae;
            private int aaf;
            private int aag;
            private int aah;
            public int FeeAmount { get => aad; set => aad = value; }
            public int FeeCurr { get => aae; set => aae = value; }
            public int MinAmount { get => aaf; set => aaf = value; }
            public int MaxAmount { get => aag; set => aag = value; }
            public int Status { get => aah; set => aah = value; }
        }

        /// <summary>
        /// Reply type for Trxcards_get_exch and Trxcard_get_curr_exgrate. A property absent from
        /// the JSON keeps its default of 0, so a missing EXCHRAT reaches the callers as a rate of
        /// 0.
        /// </summary>
        public class Root_get_exch
        {
            private int aai;
            private double aaj;
            private double aak;
            private double aal;
            private double aam;
            public int Status { get => aai; set => aai = value; }
            public double FeeAmount { get => aaj; set => aaj = value; }
            public double MinAmount { get => aak; set => aak = value; }
            public double MaxAmount { get => aal; set => aal = value; }
            public double EXCHRAT { get => aam; set => aam = value; }
        }

        /// <summary>
        /// Wraps a JSON array under the Property1 name.
        /// </summary>
        public class Rootobject
        {
            private Class1[] aan;
            public Class1[] Property1 { get => aan; set => aan = value; }
        }

        /// <summary>
        /// Uses the same names as the columns that Trxcards_remit_get_ExchRateValues reads from its
        /// reply table, with every value kept as a string; oper_math there chooses division or
        /// multiplication.
        /// </summary>
        public class Class_getExchRateValues
        {
            private string aao;
            private string aap;
            private string aaq;
            private string aar;
            private string aas;
            private string aat;
            private string aau;
            public string oper_math { get => aao; set => aao = value; }
            public string s_rate { get => aap; set => aap = value; }
            public string s_min_rate { get => aaq; set => aaq = value; }
            public string s_max_rate { get => aar; set => aar = value; }
            public string b_rate { get => aas; set => aas = value; }
            public string b_min_rate { get => aat; set => aat = value; }
            public string b_max_rate { get => aau; set => aau = value; }

        }
        /// <summary>
        /// Approval reply holding an int status and an int P_status next to the string result,
        /// description, delivery and sequence fields.
        /// </summary>
        public class Rootobject_APPROVE
        {
            private int aav;
            private string aaw;
            private string aax;
            private string aay;
            private int aaz;
            private string aba;
            private string abb;
            private string abc;

            public int status { get => aav; set => aav = value; }
            public string result { get => aaw; set => aaw = value; }
            public string P_STATUS_DESC { get => aax; set => aax = value; }
            public string P_DELIVER_STATUS { get => aay; set => aay = value; }
            public int P_status { get => aaz; set => aaz = value; }
            public string P_DELIVER_DATE { get => aba; set => aba = value; }
            public string P_OUTCOM_SEQ { get => abb; set => abb = value; }
            public string P_REMIT_SEQ { get => abc; set => abc = value; }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal in concatenated
        /// SQL text without ending it early; for example, O'Neil becomes O''Neil. A null value
        /// becomes an empty string through Convert.ToString.
        /// </summary>
        private static string Sql_Quote(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Runs the receipt-count stored procedure with the current user and branch as quoted
        /// string arguments. Rows[0] is read outside any try, so the procedure must return at least
        /// one row.
        /// </summary>
        public void POSReceiptCount()
        {
            DataTable resultS = Program.execute_SQL.GetData("SP_Trxcards_Remit_POSReceptCount_SELECT '" + Sql_Quote(Program.ID_User) + "','" + Sql_Quote(Program.Branches_ID) + "'");
            // A first row whose ResMsg is Empty_Filed goes to the message box helper instead of
            // updating the label.
            if (resultS.Rows[0]["ResMsg"].ToString().Trim().Equals("Empty_Filed"))
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", resultS.Rows[0]["ResMsg"].ToString());
            }
            else
            {
                // The label shows one less than the number of rows, so 5 returned rows display as
                // 4.
                label_RemitCount.Text = Convert.ToString(resultS.Rows.Count-1);
            }

            // dt_view receives the returned table in both branches, including the Empty_Filed
            // case.
            try
            {
                dt_view = new DataTable();
                dt_view = resultS;

            }
            catch
            {
            }


        }

        /// <summary>
        /// Asks the API for the fee on the entered origin amount and currency between the selected
        /// region and agent. It then shows the fee and keeps its amount, currency and limits in
        /// FeeAmount_R, FeeCurr_R, MinAmount_R and MaxAmount_R, which Trxcard_Remit_set_Fee later
        /// sends back.
        /// </summary>
        public void CLS_Send_Get_Fee()
        {
            string V_ToAgent = "";
            // Never assigned after this, so Request_code always goes out as an empty string.
            string REQUEST_CODE = "";
            string resultData = "";
            object input = null;

            // With no text in ToAgent the destination region is sent empty. With text but no
            // selected item, SelectedValue is null, and the exception reaches the caller because
            // this read sits outside any try.
            if (ToAgent.Text.Trim()!=string.Empty)
            {
                 V_ToAgent = ToAgent.SelectedValue.ToString();
            }
            try
            {
                try
                {
                    input = new
                        {
                        User_Login = Program.ID_User,
                        Branch_ID = Program.Branches_ID,
                        Origin_Region_Code = RegionId.SelectedValue,
                        Dest_Region_Code = V_ToAgent,
                        Origin_Currency = ORIGINATION_CURRENCY.SelectedValue,
                        Origin_Amount = Convert.ToDouble(ORIGINATION_AMOUNT.Text.Trim()),
                        Request_code = REQUEST_CODE,
                        AppName_Computer = Program.PCNAME,
                        Mac_Address = Program.MAC_Address ,
                        HostName = Program.Computer_Name ,
                        LoginWindows = Environment.UserName ,
                        IP_Address = Program.IP_Address ,
                        ID_MotherBoard = Program.ID_MotherBoard ,
                        ID_MAC = Program.ID_MAC ,
                        TEL_ID = Program.TELL_ID
                    };
                }
                catch
                {
                }
                 resultData = Program.Calling_API.CallingAPI(Program.URL_API+"API_CARDS/"+Program.API_VERSION+"/Trxcards_remit_get_fee", Newtonsoft.Json.JsonConvert.SerializeObject(input));
                // When CLearFeeAmount is disabled the reply's fee is ignored: FEE_CHANGED becomes
                // 2 and the fee box shows 0.
                if (!CLearFeeAmount.Enabled)
                {
                    FEE_CHANGED = 2;
                    FEE_AMOUNT.Text = "0";
                    
                }
                else 
                {
                    // An empty origin amount blanks the fee box without touching the stored fee
                    // fields.
                    if (ORIGINATION_AMOUNT.Text.Trim()=="")
                    {
                        FEE_AMOUNT.Text = "";
                    }
                    else
                    {
                        // Each line parses the whole reply again. A missing token makes
                        // SelectToken return null, so ToString throws and the outer catch skips
                        // the rest. If MinAmount is absent, for example, FeeAmount_R and FeeCurr_R
                        // are already updated, but MaxAmount_R and the fee box are not.
                        FeeAmount_R = Convert.ToDouble(JObject.Parse(resultData).SelectToken("FeeAmount").ToString());
                        FeeCurr_R = Convert.ToInt32(JObject.Parse(resultData).SelectToken("FeeCurr").ToString());
                        MinAmount_R = Convert.ToDouble(JObject.Parse(resultData).SelectToken("MinAmount").ToString());
                        MaxAmount_R = Convert.ToDouble(JObject.Parse(resultData).SelectToken("MaxAmount").ToString());
                        FEE_AMOUNT.Text = JObject.Parse(resultData).SelectToken("FeeAmount").ToString();

                    }
                   
                }
                // Runs after either branch unless an earlier step threw, so the fee currency text
                // is refreshed even when the fee was forced to 0 or blanked. The FeeCurr value
                // goes through Program.S_Curr_Name into FEE_CUR_CODE.
                if (JObject.Parse(resultData).SelectToken("FeeCurr").ToString()!=string.Empty)
                {
                    try
                    {
                        FEE_CUR_CODE.Text = Program.S_Curr_Name(JObject.Parse(resultData).SelectToken("FeeCurr").ToString());
                    }
                    catch 
                    {
                    }
                }
            }
            catch
            {
               
            }
           

        }
        /// <summary>
        /// Prefills sender details from the first tbl_data_Sender row that matches the typed
        /// SENDER_NO and the current SENDER_ID_TYPE. The WHERE clause excludes empty numbers and
        /// types, so a blank SENDER_NO finds nothing, and no match leaves every field unchanged.
        /// </summary>
        public void FindSenderById() 
        {
            // ISNULL turns a null issue place into '' and null dates into '1900-01-01', so a
            // matched row always has non-empty date text and the date checks below pass.
            DataTable resultS = Program.execute_SQL.GetData("select SENDER_ID,SENDER_ID_NUMBER,SENDER_ID_TYPE,SENDER_COUNTRY_NAME,SENDER_FIRST_NAME,SENDER_ADDRESS,SENDER_MOBILE ,ISNULL(SENDER_ISSUE_PLACE,'') as SENDER_ISSUE_PLACE ,ISNULL(SENDER_ISSUE_DATE,'1900-01-01') as SENDER_ISSUE_DATE  ,ISNULL(SENDER_EXP_DATE,'1900-01-01') as SENDER_EXP_DATE ,SENDER_NATIONALITY,SENDER_BIOMETRIC_IMAGE from tbl_data_Sender where SENDER_ID_NUMBER = '" + Sql_Quote(SENDER_NO.Text.Trim()) + "' and SENDER_ID_TYPE= '" + Sql_Quote(SENDER_ID_TYPE) + "' and SENDER_ID_NUMBER <>'' and SENDER_ID_TYPE <> '' ");
            
            if (resultS.Rows.Count > 0)
            {
                try
                {
                    // Name, mobile and address only fill controls the user left blank, so typed
                    // text is never overwritten; mobile and address also skip blank stored values.
                    if (SENDER_NAME.Text.Trim() == "")
                    {
                        SENDER_NAME.Text = resultS.Rows[0]["SENDER_FIRST_NAME"].ToString();
                    }

                    // Each field has its own try, so one bad value does not stop the rest.
                    try
                    {
                        if (SENDER_MOBILE.Text.Trim()== "" && resultS.Rows[0]["SENDER_MOBILE"].ToString().Trim()!= "")
                        {
                            SENDER_MOBILE.Text = resultS.Rows[0]["SENDER_MOBILE"].ToString(); 
                        }
                    }
                    catch
                    {

                    }

                    try
                    {
                        if (SENDER_ADDRESS.Text.Trim() == "" && resultS.Rows[0]["SENDER_ADDRESS"].ToString().Trim() != "")
                        {
                            SENDER_ADDRESS.Text = resultS.Rows[0]["SENDER_ADDRESS"].ToString();
                        }
                    }
                    catch
                    {

                    }

                    try
                    {
                            // Overwritten whenever the stored value parses as an int; otherwise
                            // the previous type stays.
                            SENDER_ID_TYPE = Convert.ToInt32(resultS.Rows[0]["SENDER_ID_TYPE"].ToString());
                    }
                    catch
                    {

                    }

                    try
                    {
                        if (SENDER_ID_NUMBER.Trim() == "" && resultS.Rows[0]["SENDER_ID_NUMBER"].ToString().Trim() != "")
                        {
                            SENDER_ID_NUMBER = resultS.Rows[0]["SENDER_ID_NUMBER"].ToString();
                        }
                    }
                    catch
                    {

                    }

                    try
                    {
                        
                            // Unlike the ID number and issue place, both dates replace any earlier
                            // value, including with the 1900-01-01 default from the query.
                            if (resultS.Rows[0]["SENDER_ISSUE_DATE"].ToString().Trim() != "" )
                            {
                                SENDER_RECID_ISSUE_DATE = resultS.Rows[0]["SENDER_ISSUE_DATE"].ToString();
                            }
                        
                    }
                    catch
                    {

                    }

                    try
                    {

                        if (resultS.Rows[0]["SENDER_EXP_DATE"].ToString().Trim() != "" )
                        {
                            SENDER_EXP_DATE = resultS.Rows[0]["SENDER_EXP_DATE"].ToString();
                        }
                    }
                    catch
                    {

                    }

                    try
                    {
                        if (SENDER_ISSUE_PLACE.Trim() == "" && resultS.Rows[0]["SENDER_ISSUE_PLACE"].ToString().Trim() != "")
                        {
                            SENDER_ISSUE_PLACE = resultS.Rows[0]["SENDER_ISSUE_PLACE"].ToString();
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                            // Like the ID type, nationality is overwritten whenever the stored
                            // text parses as an int.
                            SENDER_NATIONALITY = Convert.ToInt32(resultS.Rows[0]["SENDER_NATIONALITY"].ToString());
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
        /// <summary>
        /// Follows the same steps as FindSenderById against tbl_data_Beneficiary_hist, using BEN_NO
        /// and BEN_ID_TYPE, but the query has no ISNULL.
        /// </summary>
        public void FindBeneficiaryById()
        {
           
            DataTable resultS = Program.execute_SQL.GetData("select SENDER_ID,BEN_FIRST_NAME,BEN_ADDRESS,BEN_MOBILE ,BEN_ID_TYPE ,BEN_ID_NUMBER ,BEN_ISSUE_PLACE ,BEN_ISSUE_DATE ,BEN_EXP_DATE ,BEN_NATIONALITY from tbl_data_Beneficiary_hist where BEN_ID_NUMBER = '" + Sql_Quote(BEN_NO.Text.Trim()) + "' and BEN_ID_TYPE= '" + Sql_Quote(BEN_ID_TYPE) + "' and BEN_ID_NUMBER <>'' and BEN_ID_TYPE <> '' ");
            
            if (resultS.Rows.Count > 0)
            {
                try
                {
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
                    catch
                    {

                    }

                    try
                    {
                        if (BEN_ADDRESS.Text.Trim() == "" && resultS.Rows[0]["BEN_ADDRESS"].ToString().Trim() != "")
                        {
                            BEN_ADDRESS.Text = resultS.Rows[0]["BEN_ADDRESS"].ToString();
                        }
                    }
                    catch
                    {

                    }

                    try
                    {
                            // Overwritten whenever the stored value parses as an int.
                            BEN_ID_TYPE = Convert.ToInt32(resultS.Rows[0]["BEN_ID_TYPE"].ToString());
                    }
                    catch
                    {

                    }

                    try
                    {
                        if (BEN_ID_NUMBER.Trim() == "" && resultS.Rows[0]["BEN_ID_NUMBER"].ToString().Trim() != "")
                        {
                            BEN_ID_NUMBER = resultS.Rows[0]["BEN_ID_NUMBER"].ToString();
                        }
                    }
                    catch
                    {

                    }

                    try
                    {
                        
                            // Without ISNULL, a null date reads as DBNull, whose text is empty, so
                            // the previous BEN_RECID_ISSUE_DATE is kept. The same holds for
                            // BEN_EXP_DATE and BEN_ISSUE_PLACE below.
                            if (resultS.Rows[0]["BEN_ISSUE_DATE"].ToString().Trim() != "")
                            {
                                BEN_RECID_ISSUE_DATE = resultS.Rows[0]["BEN_ISSUE_DATE"].ToString();
                            }
                        
                    }
                    catch
                    {

                    }

                    try
                    {
                        
                            if (resultS.Rows[0]["BEN_EXP_DATE"].ToString().Trim() != "")
                            {
                                BEN_EXP_DATE = resultS.Rows[0]["BEN_EXP_DATE"].ToString();
                            }
                        
                    }
                    catch
                    {

                    }

                    try
                    {
                        if (BEN_ISSUE_PLACE.Trim() == "" && resultS.Rows[0]["BEN_ISSUE_PLACE"].ToString().Trim() != "")
                        {
                            BEN_ISSUE_PLACE = resultS.Rows[0]["BEN_ISSUE_PLACE"].ToString();
                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                            BEN_NATIONALITY = Convert.ToInt32(resultS.Rows[0]["BEN_NATIONALITY"].ToString());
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
        /// <summary>
        /// Writes the fee back to the API with IsFee_Write set to 1. It sends the region, the
        /// origin currency as an int, the currency chosen in FEE_CUR_CODE, and the stored
        /// FeeAmount_R, MinAmount_R and MaxAmount_R rather than the text boxes. Nothing on the form
        /// is changed from the reply.
        /// </summary>
        public void Trxcard_Remit_set_Fee()
        {
            string V_ToAgent = "";
            object input = null;

            if (ToAgent.Text.Trim()!=string.Empty)
            {
                V_ToAgent = ToAgent.SelectedValue.ToString();
            }
            try
            {
                try
                {
                    input = new
                    {
                        User_Login = Program.ID_User,
                        IsFee_Write = 1,
                        Branch_ID = Program.Branches_ID,
                        Origin_Region_Code = RegionId.SelectedValue,
                        Curr_Code = Convert.ToInt32(ORIGINATION_CURRENCY.SelectedValue),
                        Fee_Curr_Code = FEE_CUR_CODE.SelectedValue,
                        Fee_Amount = Convert.ToDouble(FeeAmount_R),
                        Fee_Min_Amount = MinAmount_R,
                        Fee_Max_Amount = MaxAmount_R,

                        AppName_Computer = Program.PCNAME,
                        Mac_Address = Program.MAC_Address ,
                        HostName = Program.Computer_Name ,
                        LoginWindows = Environment.UserName ,
                        IP_Address = Program.IP_Address ,
                        ID_MotherBoard = Program.ID_MotherBoard ,
                        ID_MAC = Program.ID_MAC ,
                        TEL_ID = Program.TELL_ID
                    };
                }
                catch
                {
                }
                string resultData = Program.Calling_API.CallingAPI(Program.URL_API+"API_CARDS/"+Program.API_VERSION+"/Trxcards_remit_set_fee", Newtonsoft.Json.JsonConvert.SerializeObject(input));
                Rootobject_Fee Branches = Newtonsoft.Json.JsonConvert.DeserializeObject<Rootobject_Fee>(resultData);
            }
            catch
            {
            }

        }
        /// <summary>
        /// Fetches the fee limits and exchange rate for the chosen destination currency, copies
        /// them into the fee box and the _EXCH fields, then recalculates totals.
        /// </summary>
        public void Get_Exchng_Rates()
        {
            string V_ToAgent = "";

            if (ToAgent.Text.Trim()!=string.Empty)
            {
                V_ToAgent = ToAgent.SelectedValue.ToString();
            }
            try
            {
                var input = new
                {
                    User_Login = Program.ID_User,
                    Branch_ID = Program.Branches_ID,
                    Origin_Region_Code = RegionId.SelectedValue,
                    Dest_Region_Code = V_ToAgent,
                    Dest_Currency = DESTINATION_CURRENCY.SelectedValue,

                    AppName_Computer = Program.PCNAME,
                    Mac_Address = Program.MAC_Address ,
                    HostName = Program.Computer_Name ,
                    LoginWindows = Environment.UserName ,
                    IP_Address = Program.IP_Address ,
                    ID_MotherBoard = Program.ID_MotherBoard ,
                    ID_MAC = Program.ID_MAC ,
                    TEL_ID = Program.TELL_ID
                };
                string resultData = Program.Calling_API.CallingAPI(Program.URL_API+"API_CARDS/" + Program.API_VERSION + "/Trxcards_get_exch", Newtonsoft.Json.JsonConvert.SerializeObject(input));
                // If the reply deserializes to null, each read of Country below throws inside its
                // own try. Those fields keep their old values, while FeeCurr_R_EXCH and
                // Sum_Total_AMOUNT still run.
                Root_get_exch Country = Newtonsoft.Json.JsonConvert.DeserializeObject<Root_get_exch>(resultData);

                try
                {
                    FEE_AMOUNT.Text = Country.FeeAmount.ToString();
                }
                catch
                {

                }

                try
                {
                    FeeAmount_R_EXCH = Country.FeeAmount;
                }
                catch
                {

                }

                try
                {
                    // The fee currency comes from the FEE_CUR_CODE combo, not from the reply.
                    FeeCurr_R_EXCH = Convert.ToInt32(FEE_CUR_CODE.SelectedValue);
                }
                catch
                {

                }

                try
                {
                    MinAmount_R_EXCH = Country.MinAmount;
                }
                catch
                {

                }

                try
                {
                    MaxAmount_R_EXCH = Country.MaxAmount;
                }
                catch
                {

                }

                try
                {
                    EXCHRAT = Country.EXCHRAT;
                }
                catch
                {

                }

                try
                {
                    // Called only after the fee and rate fields above have been updated.
                    Sum_Total_AMOUNT();
                }
                catch
                {

                }
            }
            catch
            {

            }
        }
        public void Trxcard_Remit_Get_ExchRate()
        {
            string V_ToAgent = "";
            object input = null;

            if (ToAgent.Text.Trim()!=string.Empty)
            {
                V_ToAgent = ToAgent.SelectedValue.ToString();
            }
            try
            {
                try
                {
                    input = new
                    {
                        User_Login = Program.ID_User,
                        IsFee_Write = 1,
                        Branch_ID = Program.Branches_ID,
                        Origin_Region_Code = RegionId.SelectedValue,
                        Dest_Region_Code = V_ToAgent,
                        Dest_Currency = DESTINATION_CURRENCY.SelectedValue,

                        AppName_Computer = Program.PCNAME,
                        Mac_Address = Program.MAC_Address ,
                        HostName = Program.Computer_Name ,
                        LoginWindows = Environment.UserName ,
                        IP_Address = Program.IP_Address ,
                        ID_MotherBoard = Program.ID_MotherBoard ,
                        ID_MAC = Program.ID_MAC ,
                        TEL_ID = Program.TELL_ID
                    };
                }
                catch
                {
                }
                string resultData = Program.Calling_API.CallingAPI(Program.URL_API+"API_CARDS/" + Program.API_VERSION + "/Trxcards_remit_get_exchRate", Newtonsoft.Json.JsonConvert.SerializeObject(input));
                if (entertrans_Rate.Checked == true)
                {
                    // Currency code 886 decides the direction. From 886 to another currency the
                    // amount is divided, e.g. 1000 / 250 = 4; from another currency to 886 it is
                    // multiplied, e.g. 4 * 250 = 1000. When both or neither are 886, the amount
                    // does not change.
                    if (ORIGINATION_CURRENCY.SelectedValue.ToString() == "886" && DESTINATION_CURRENCY.SelectedValue.ToString() != "886")
                    {
                        try
                        {
                            TRANSACTION_AMOUNT.Text =  Convert.ToString(Convert.ToDouble(ORIGINATION_AMOUNT.Text.Trim()) / Convert.ToDouble(resultData)).ToString();
                        }catch{}

                    }
                    else if (ORIGINATION_CURRENCY.SelectedValue.ToString() != "886" && DESTINATION_CURRENCY.SelectedValue.ToString() == "886")
                    {
                        try
                        {
                            TRANSACTION_AMOUNT.Text =  Convert.ToString(Convert.ToDouble(resultData) * Convert.ToDouble(ORIGINATION_AMOUNT.Text.Trim())).ToString();
                        }
                        catch { }
                        
                    }

                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// Converts the origin amount into TRANSACTION_AMOUNT with the EXCHRAT returned by
        /// Trxcard_get_curr_exgrate, sending Curr_Type 1; for example, 100 at a rate of 3.75 gives
        /// 375.
        /// </summary>
        public void Trxcard_Remit_get_CurrExchRate()
        {
            string V_ToAgent = "";
            object input = null;

            if (ToAgent.Text.Trim()!=string.Empty)
            {

                // Here the SelectedValue read is wrapped, so a combo with text but no selected
                // item sends an empty destination region instead of throwing to the caller.
                try { V_ToAgent = ToAgent.SelectedValue.ToString(); }catch{}
            }
            try
            {
                try
                {
                    input = new
                    {
                        User_Login = Program.ID_User,
                        Curr_Type = 1,
                        Branch_ID = Program.Branches_ID,
                        Origin_Region_Code = RegionId.SelectedValue,
                        Dest_Region_Code = V_ToAgent,
                        Dest_Currency = DESTINATION_CURRENCY.SelectedValue,

                        AppName_Computer = Program.PCNAME,
                        Mac_Address = Program.MAC_Address ,
                        HostName = Program.Computer_Name ,
                        LoginWindows = Environment.UserName ,
                        IP_Address = Program.IP_Address ,
                        ID_MotherBoard = Program.ID_MotherBoard ,
                        ID_MAC = Program.ID_MAC ,
                        TEL_ID = Program.TELL_ID
                    };
                }
                catch
                {
                }
                string resultData = Program.Calling_API.CallingAPI(Program.URL_API+"API_CARDS/"+Program.API_VERSION+"/Trxcard_get_curr_exgrate", Newtonsoft.Json.JsonConvert.SerializeObject(input));
                Root_get_exch Country = Newtonsoft.Json.JsonConvert.DeserializeObject<Root_get_exch>(resultData);
                // An EXCHRAT missing from the reply stays 0 and sets the amount to 0. A
                // non-numeric origin amount throws and leaves the amount unchanged.
                TRANSACTION_AMOUNT.Text = Convert.ToString(Convert.ToDouble(ORIGINATION_AMOUNT.Text.Trim())*Country.EXCHRAT);

            }
            catch
            {

            }

        }
        /// <summary>
        /// Gets the sell and buy rate values as a table and applies s_rate to the origin amount in
        /// the direction that oper_math gives.
        /// </summary>
        public void Trxcards_remit_get_ExchRateValues()
        {
            string V_ToAgent = "";
            object input = null;

            if (ToAgent.Text.Trim()!=string.Empty)
            {
                V_ToAgent = ToAgent.SelectedValue.ToString();
            }
            try
            {
                try
                {
                    input = new
                    {
                        User_Login = Program.ID_User,
                        Curr_Type = 1,
                        Branch_ID = Program.Branches_ID,
                        Origin_Region_Code = RegionId.SelectedValue,
                        Dest_Region_Code = V_ToAgent,
                        Dest_Currency = ORIGINATION_CURRENCY.SelectedValue,
                        Origin_Currency =DESTINATION_CURRENCY.SelectedValue,

                        AppName_Computer = Program.PCNAME,
                        Mac_Address = Program.MAC_Address ,
                        HostName = Program.Computer_Name ,
                        LoginWindows = Environment.UserName ,
                        IP_Address = Program.IP_Address ,
                        ID_MotherBoard = Program.ID_MotherBoard ,
                        ID_MAC = Program.ID_MAC ,
                        TEL_ID = Program.TELL_ID
                    };
                }
                catch
                {
                }
                string resultData = Program.Calling_API.CallingAPI(Program.URL_API+"API_CARDS/" + Program.API_VERSION + "/Trxcards_remit_get_ExchRateValues", Newtonsoft.Json.JsonConvert.SerializeObject(input));
                // Program.select_command turns the reply into a DataTable and only its first row
                // is read. An empty table throws into the catch, leaving the amount unchanged.
                DataTable SU = Program.select_command(resultData);
                // oper_math 0 divides the origin amount by s_rate (500 / 4 = 125), and 1
                // multiplies it (500 * 4 = 2000). Any other value leaves TRANSACTION_AMOUNT as it
                // was, and the b_ and min/max columns are not read here.
                if (SU.Rows[0]["oper_math"].ToString() == "0")
                {
                    TRANSACTION_AMOUNT.Text = Convert.ToString(Convert.ToDouble(ORIGINATION_AMOUNT.Text) / Convert.ToDouble(SU.Rows[0]["s_rate"].ToString()));
                }
                else if (SU.Rows[0]["oper_math"].ToString() == "1")
                {
                    TRANSACTION_AMOUNT.Text = Convert.ToString(Convert.ToDouble(SU.Rows[0]["s_rate"].ToString()) * Convert.ToDouble(ORIGINATION_AMOUNT.Text));
                }

            }
            catch
            {

            }
        }
    }
}
