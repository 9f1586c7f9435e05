/*
 * Holds the shapes of the replies the transfer form works with, plus the small objects that carry
 * its list results and requests. Rootobject_WS wraps a result code, a message and an array of
 * Syncdata records, while Rootobject wraps an array of Class1 records. Rootobject_APPROVE and
 * Rootobject_Fee are flat single replies. Every record field in Syncdata and Class1 is a string,
 * so amounts, dates and ids must be parsed by whoever reads them. ListReply moves a fetched
 * DataTable into the form and then shows its row count, in that order. The two generic request
 * classes fix their values at construction and expose them read-only.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Net.Cache;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;
namespace FendaTec
{
    public partial class Form_Transfer_money : Form
    {
        /// <summary>
        /// Top-level sync reply: an integer result code, a message text and the records. Nothing
        /// here ties result to SyncData, so a reply may carry a non-zero code together with
        /// records, or a null array. Readers should test both before use.
        /// </summary>
        public class Rootobject_WS
        {
            /// <summary>
            /// The private auto-properties are only storage and cannot be reached from outside the
            /// class. Code that maps by public member name sees only result, stMsg and SyncData
            /// below.
            /// </summary>
            private int _result { get; set; }
            private string _stMsg { get; set; }
            private Syncdata[] _SyncData { get; set; }
            /// <summary>
            /// Plain pass-through accessors with no validation or defaulting. An unset result reads
            /// 0, and an unset stMsg or SyncData reads null.
            /// </summary>
            public int result { get { return _result; } set { _result = value; } }
            public string stMsg { get { return _stMsg; } set { _stMsg = value; } }
            public Syncdata[] SyncData { get { return _SyncData; } set { _SyncData = value; } }
        }
        /// <summary>
        /// One remittance record of the sync reply. Every member is a string, including amounts,
        /// fees, commissions and TheDate, so nothing is checked on assignment. A value such as
        /// "150.5" stays text until a reader parses it, and a value never set stays null.
        /// </summary>
        public class Syncdata
        {
            /// <summary>
            /// One private backing property per public property below, paired by name with a
            /// leading underscore. Odd spellings such as _SoucrceName match their public twin
            /// exactly.
            /// </summary>
            private string _RegionId { get; set; }
            private string _DeliverStatus { get; set; }
            private string _status { get; set; }
            private string _TheNumber { get; set; }
            private string _RemittanceAmount { get; set; }
            private string _RemittanceCurrencyName { get; set; }
            private string _ReceiverName { get; set; }
            private string _SenderName { get; set; }
            private string _toCityName { get; set; }
            private string _TheDate { get; set; }
            private string _SenderPhone { get; set; }
            private string _ReceiverPhone { get; set; }
            private string _SoucrceName { get; set; }
            private string _TheTarget { get; set; }
            private string _Notes { get; set; }
            private string _FeeCurr { get; set; }
            private string _feeAmount { get; set; }
            private string _GlobalCode { get; set; }
            private string _ExchangerAccountAmount { get; set; }
            private string _ExchangerAccountCurrencyName { get; set; }
            private string _RemittancePurpose { get; set; }
            private string _CommissionCurrency { get; set; }
            private string _CenterCommission { get; set; }
            private string _AgentCommission { get; set; }
            private string _AgentCommission1 { get; set; }
            private string _toRegion { get; set; }

            private string _PublicNumber { get; set; }

            /// <summary>
            /// Each property only forwards to its backing member. The public names, including
            /// SoucrceName and the lower-case status, toCityName and feeAmount, are what any
            /// by-name mapping looks for, so renaming one changes what that mapping matches.
            /// </summary>
            public string RegionId { get { return _RegionId; } set { _RegionId = value; } }
            public string DeliverStatus { get { return _DeliverStatus; } set { _DeliverStatus = value; } }
            public string status { get { return _status; } set { _status = value; } }
            public string TheNumber { get { return _TheNumber; } set { _TheNumber = value; } }
            public string RemittanceAmount { get { return _RemittanceAmount; } set { _RemittanceAmount = value; } }
            public string RemittanceCurrencyName { get { return _RemittanceCurrencyName; } set { _RemittanceCurrencyName = value; } }
            public string ReceiverName { get { return _ReceiverName; } set { _ReceiverName = value; } }
            public string SenderName { get { return _SenderName; } set { _SenderName = value; } }
            public string toCityName { get { return _toCityName; } set { _toCityName = value; } }
            public string TheDate { get { return _TheDate; } set { _TheDate = value; } }
            public string SenderPhone { get { return _SenderPhone; } set { _SenderPhone = value; } }
            public string ReceiverPhone { get { return _ReceiverPhone; } set { _ReceiverPhone = value; } }
            public string SoucrceName { get { return _SoucrceName; } set { _SoucrceName = value; } }
            public string TheTarget { get { return _TheTarget; } set { _TheTarget = value; } }
            public string Notes { get { return _Notes; } set { _Notes = value; } }
            public string FeeCurr { get { return _FeeCurr; } set { _FeeCurr = value; } }
            public string feeAmount { get { return _feeAmount; } set { _feeAmount = value; } }
            public string GlobalCode { get { return _GlobalCode; } set { _GlobalCode = value; } }
            public string ExchangerAccountAmount { get { return _ExchangerAccountAmount; } set { _ExchangerAccountAmount = value; } }
            public string ExchangerAccountCurrencyName { get { return _ExchangerAccountCurrencyName; } set { _ExchangerAccountCurrencyName = value; } }
            public string RemittancePurpose { get { return _RemittancePurpose; } set { _RemittancePurpose = value; } }
            public string CommissionCurrency { get { return _CommissionCurrency; } set { _CommissionCurrency = value; } }
            public string CenterCommission { get { return _CenterCommission; } set { _CenterCommission = value; } }
            public string AgentCommission { get { return _AgentCommission; } set { _AgentCommission = value; } }
            /// <summary>
            /// AgentCommission1 is stored separately from AgentCommission; neither is derived from
            /// the other here.
            /// </summary>
            public string AgentCommission1 { get { return _AgentCommission1; } set { _AgentCommission1 = value; } }
            public string toRegion { get { return _toRegion; } set { _toRegion = value; } }
            public string PublicNumber { get { return _PublicNumber; } set { _PublicNumber = value; } }

        }


        /// <summary>
        /// Reply wrapper whose only content is the Property1 array of Class1 records. An absent
        /// array reads null, so callers must test it before looping.
        /// </summary>
        public class Rootobject
        {
            private Class1[] _Property1 { get; set; }
            public Class1[] Property1 { get { return _Property1; } set { _Property1 = value; } }
        }
        /// <summary>
        /// A detailed remittance record. It shares several names with Syncdata, such as SenderName,
        /// DeliverStatus, status, Notes, RegionId and the commission fields. Elsewhere it uses its
        /// own names, for example BenName and RemitDate where Syncdata has ReceiverName and
        /// TheDate, so values cannot be copied between the two by matching names alone.
        /// </summary>
        public class Class1
        {
            /// <summary>
            /// All backing values are strings, among them TransactionAmount, RECEIPT_EXCH_RATE and
            /// the commission fields. A rate such as "3.75" must be parsed before it takes part in
            /// any arithmetic.
            /// </summary>
            private string _TransactionAmount { get; set; }
            private string _RemittanceCurrencyName { get; set; }
            private string _DestinationCurrency { get; set; }
            private string _BenName { get; set; }
            private string _SenderName { get; set; }
            private string _SenderMobile { get; set; }
            private string _RemitDate { get; set; }
            private string _BenMobile { get; set; }
            private string _DELIVER_VIA { get; set; }
            private string _REMIT_TYPE { get; set; }
            private string _DELIVER_VIA_id { get; set; }
            private string _REMIT_TYPE_id { get; set; }
            private string _RECEIPT_EXCH_RATE { get; set; }
            private string _SENDER_ACCOUNT { get; set; }
            private string _BEN_ACCOUNT { get; set; }
            private string _REMIT_SEQ { get; set; }
            private string _GLOBAL_CODE { get; set; }
            private string _SENDER_ACC_ID { get; set; }
            private string _BEN_ACC_NAME { get; set; }
            private string _DeliverStatus { get; set; }
            private string _PaidComm { get; set; }
            private string _PaidCurrName { get; set; }
            private string _status { get; set; }
            private string _ServiceCode { get; set; }
            private string _ExtraComm { get; set; }
            private string _MsgReciver { get; set; }
            private string _SoucrceName { get; set; }
            private string _Notes { get; set; }
            private string _ExchangerAccountAmount { get; set; }
            private string _ExchangerAccountCurrencyName { get; set; }
            private string _PurposeDescription { get; set; }
            private string _CommissionCurrency { get; set; }
            private string _CenterCommission { get; set; }
            private string _AgentCommission { get; set; }
            private string _AgentCommission1 { get; set; }
            private string _RemitCode { get; set; }
            private string _USERID { get; set; }
            private string _RegionId { get; set; }

            public string TransactionAmount { get { return _TransactionAmount; } set { _TransactionAmount = value; } }
            public string RemittanceCurrencyName { get { return _RemittanceCurrencyName; } set { _RemittanceCurrencyName = value; } }
            public string DestinationCurrency { get { return _DestinationCurrency; } set { _DestinationCurrency = value; } }
            public string BenName { get { return _BenName; } set { _BenName = value; } }
            public string SenderName { get { return _SenderName; } set { _SenderName = value; } }
            public string SenderMobile { get { return _SenderMobile; } set { _SenderMobile = value; } }
            public string RemitDate { get { return _RemitDate; } set { _RemitDate = value; } }
            public string BenMobile { get { return _BenMobile; } set { _BenMobile = value; } }
            public string DELIVER_VIA { get { return _DELIVER_VIA; } set { _DELIVER_VIA = value; } }
            public string REMIT_TYPE { get { return _REMIT_TYPE; } set { _REMIT_TYPE = value; } }
            /// <summary>
            /// DELIVER_VIA_id and REMIT_TYPE_id sit beside DELIVER_VIA and REMIT_TYPE as separate
            /// strings. Nothing here keeps an id in step with its text.
            /// </summary>
            public string DELIVER_VIA_id { get { return _DELIVER_VIA_id; } set { _DELIVER_VIA_id = value; } }
            public string REMIT_TYPE_id { get { return _REMIT_TYPE_id; } set { _REMIT_TYPE_id = value; } }
            public string RECEIPT_EXCH_RATE { get { return _RECEIPT_EXCH_RATE; } set { _RECEIPT_EXCH_RATE = value; } }
            public string SENDER_ACCOUNT { get { return _SENDER_ACCOUNT; } set { _SENDER_ACCOUNT = value; } }
            public string BEN_ACCOUNT { get { return _BEN_ACCOUNT; } set { _BEN_ACCOUNT = value; } }
            public string REMIT_SEQ { get { return _REMIT_SEQ; } set { _REMIT_SEQ = value; } }
            public string GLOBAL_CODE { get { return _GLOBAL_CODE; } set { _GLOBAL_CODE = value; } }
            public string SENDER_ACC_ID { get { return _SENDER_ACC_ID; } set { _SENDER_ACC_ID = value; } }
            public string BEN_ACC_NAME { get { return _BEN_ACC_NAME; } set { _BEN_ACC_NAME = value; } }
            public string DeliverStatus { get { return _DeliverStatus; } set { _DeliverStatus = value; } }
            public string PaidComm { get { return _PaidComm; } set { _PaidComm = value; } }
            public string PaidCurrName { get { return _PaidCurrName; } set { _PaidCurrName = value; } }
            public string status { get { return _status; } set { _status = value; } }
            public string ServiceCode { get { return _ServiceCode; } set { _ServiceCode = value; } }
            public string ExtraComm { get { return _ExtraComm; } set { _ExtraComm = value; } }
            public string MsgReciver { get { return _MsgReciver; } set { _MsgReciver = value; } }
            public string SoucrceName { get { return _SoucrceName; } set { _SoucrceName = value; } }
            public string Notes { get { return _Notes; } set { _Notes = value; } }
            public string ExchangerAccountAmount { get { return _ExchangerAccountAmount; } set { _ExchangerAccountAmount = value; } }
            public string ExchangerAccountCurrencyName { get { return _ExchangerAccountCurrencyName; } set { _ExchangerAccountCurrencyName = value; } }
            public string PurposeDescription { get { return _PurposeDescription; } set { _PurposeDescription = value; } }
            public string CommissionCurrency { get { return _CommissionCurrency; } set { _CommissionCurrency = value; } }
            public string CenterCommission { get { return _CenterCommission; } set { _CenterCommission = value; } }
            public string AgentCommission { get { return _AgentCommission; } set { _AgentCommission = value; } }
            public string AgentCommission1 { get { return _AgentCommission1; } set { _AgentCommission1 = value; } }
            public string RemitCode { get { return _RemitCode; } set { _RemitCode = value; } }
            public string USERID { get { return _USERID; } set { _USERID = value; } }
            public string RegionId { get { return _RegionId; } set { _RegionId = value; } }
        }

        /// <summary>
        /// Flat reply of the approve call, using plain private fields instead of backing
        /// properties. It holds two integer codes, status and P_status, next to a string result.
        /// Both integers default to 0 when never set, so a real 0 cannot be told apart from an
        /// absent value.
        /// </summary>
        public class Rootobject_APPROVE
        {
            private int _status;
            private string _result;
            private string _P_STATUS_DESC;
            private string _P_DELIVER_STATUS;
            private int _P_status;
            private string _P_DELIVER_DATE;
            private string _P_REMIT_SEQ;
            private string _P_OUTCOM_SEQ;

            /// <summary>
            /// Accessors only forward. No link between status, P_status, P_STATUS_DESC and
            /// P_DELIVER_STATUS is kept here, so a reader must interpret each one itself.
            /// </summary>
            public int status { get { return _status; } set { _status = value; } }
            public string result { get { return _result; } set { _result = value; } }
            public string P_STATUS_DESC { get { return _P_STATUS_DESC; } set { _P_STATUS_DESC = value; } }
            public string P_DELIVER_STATUS { get { return _P_DELIVER_STATUS; } set { _P_DELIVER_STATUS = value; } }
            public int P_status { get { return _P_status; } set { _P_status = value; } }
            public string P_DELIVER_DATE { get { return _P_DELIVER_DATE; } set { _P_DELIVER_DATE = value; } }
            /// <summary>
            /// P_REMIT_SEQ and P_OUTCOM_SEQ are held as strings, so sequence values keep any
            /// leading zeros and are compared as text unless parsed.
            /// </summary>
            public string P_REMIT_SEQ { get { return _P_REMIT_SEQ; } set { _P_REMIT_SEQ = value; } }
            public string P_OUTCOM_SEQ { get { return _P_OUTCOM_SEQ; } set { _P_OUTCOM_SEQ = value; } }
        }

        /// <summary>
        /// Fee reply whose members are all int, so no fractional commission or limit can be held: a
        /// fee of 2.5 has no exact value here. MinAmount and MaxAmount are stored as given, and
        /// nothing checks that MinAmount is not above MaxAmount.
        /// </summary>
        public class Rootobject_Fee
        {
            private int _PAID_COMMISION;
            private int _PAID_CURR_COMM;
            private int _MinAmount;
            private int _MaxAmount;
            private int _Status;

            public int PAID_COMMISION { get { return _PAID_COMMISION; } set { _PAID_COMMISION = value; } }
            public int PAID_CURR_COMM { get { return _PAID_CURR_COMM; } set { _PAID_CURR_COMM = value; } }
            public int MinAmount { get { return _MinAmount; } set { _MinAmount = value; } }
            public int MaxAmount { get { return _MaxAmount; } set { _MaxAmount = value; } }
            /// <summary>
            /// Status reads 0 when never set, the same as a genuine 0 code.
            /// </summary>
            public int Status { get { return _Status; } set { _Status = value; } }
        }

        /// <summary>The list's reply on its way to the grid: HandToForm hands it to the form, ShowCount shows the count.</summary>
        sealed class ListReply
        {
            /// <summary>
            /// The form that receives the table. It must be set before either method runs, or both
            /// throw NullReferenceException.
            /// </summary>
            public Form_Transfer_money form;
            /// <summary>
            /// The fetched table. HandToForm stores this reference itself, since DataTable is a
            /// reference type, so later changes made through resultS also show up in form.dt_view.
            /// </summary>
            public System.Data.DataTable resultS;

            /// <summary>
            /// Replaces whatever table the form held. A null resultS leaves dt_view null, and a
            /// following ShowCount then throws.
            /// </summary>
            public void HandToForm()
            {
                form.dt_view = resultS;
            }

            /// <summary>
            /// Must run after HandToForm, because it reads form.dt_view; called first, it shows the
            /// count of the previous table. A table with 12 rows sets the label to "12", and an
            /// empty table sets "0". It writes a WinForms label, so it belongs on the thread that
            /// created the form.
            /// </summary>
            public void ShowCount()
            {
                form.label_RemitCount.Text = form.dt_view.Rows.Count.ToString();
            }
        }

        /// <summary>The request of DeskBr_APPROV_REMIT, as Form_Transfer_moneyAccount names its values.</summary>
        sealed class ApproveRemitRequest<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13>
        {
            /// <summary>
            /// C# gives generic class constructors no type inference, so each caller names all
            /// thirteen type arguments. Values are positional, so swapping two arguments of the
            /// same type, such as BRANCH_ID and ID_USER, compiles without notice.
            /// </summary>
            public ApproveRemitRequest(T1 BRANCH_ID, T2 ID_USER, T3 REMIT_CODE, T4 REMIT_STEP, T5 REMIT_PROCESS, T6 PC_NAME, T7 MAC_ADDRESS, T8 Computer_Name, T9 NET_USER_NAME, T10 IP_address, T11 iD_motherboard, T12 iD_mac, T13 TELL_ID)
            {
                // Each parameter is copied into the property of the same name. Assignments follow
                // the parameter order, so adding a value means extending the type list, the
                // parameters and these lines together.
                this.BRANCH_ID = BRANCH_ID; this.ID_USER = ID_USER; this.REMIT_CODE = REMIT_CODE; this.REMIT_STEP = REMIT_STEP; this.REMIT_PROCESS = REMIT_PROCESS;
                this.PC_NAME = PC_NAME; this.MAC_ADDRESS = MAC_ADDRESS; this.Computer_Name = Computer_Name; this.NET_USER_NAME = NET_USER_NAME;
                this.IP_address = IP_address; this.iD_motherboard = iD_motherboard; this.iD_mac = iD_mac; this.TELL_ID = TELL_ID;
            }
            /// <summary>
            /// Get-only auto-properties, set once in the constructor, so a request cannot change
            /// after it is built. Declaration order follows the constructor.
            /// </summary>
            public T1 BRANCH_ID { get; }
            public T2 ID_USER { get; }
            public T3 REMIT_CODE { get; }
            public T4 REMIT_STEP { get; }
            public T5 REMIT_PROCESS { get; }
            public T6 PC_NAME { get; }
            public T7 MAC_ADDRESS { get; }
            public T8 Computer_Name { get; }
            public T9 NET_USER_NAME { get; }
            public T10 IP_address { get; }
            public T11 iD_motherboard { get; }
            public T12 iD_mac { get; }
            public T13 TELL_ID { get; }
        }

        /// <summary>The request of DeskBr_GetDataSendOrBen, as Form_Transfer_moneyAccount names its values.</summary>
        sealed class SendOrBenRequest<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12>
        {
            /// <summary>
            /// Same pattern with twelve arguments, but ID_USER comes before BRANCH_ID here, the
            /// reverse of ApproveRemitRequest. Arguments copied from one call to the other must be
            /// reordered.
            /// </summary>
            public SendOrBenRequest(T1 ID_USER, T2 BRANCH_ID, T3 PARM_NAME, T4 PARM_TYPE, T5 PC_NAME, T6 MAC_ADDRESS, T7 Computer_Name, T8 NET_USER_NAME, T9 IP_address, T10 iD_motherboard, T11 iD_mac, T12 TELL_ID)
            {
                this.ID_USER = ID_USER; this.BRANCH_ID = BRANCH_ID; this.PARM_NAME = PARM_NAME; this.PARM_TYPE = PARM_TYPE;
                this.PC_NAME = PC_NAME; this.MAC_ADDRESS = MAC_ADDRESS; this.Computer_Name = Computer_Name; this.NET_USER_NAME = NET_USER_NAME;
                this.IP_address = IP_address; this.iD_motherboard = iD_motherboard; this.iD_mac = iD_mac; this.TELL_ID = TELL_ID;
            }
            /// <summary>
            /// Read-only after construction. PARM_NAME and PARM_TYPE take the place of REMIT_CODE,
            /// REMIT_STEP and REMIT_PROCESS in the approve request, and the machine and user
            /// details from PC_NAME to TELL_ID follow in the same order as there.
            /// </summary>
            public T1 ID_USER { get; }
            public T2 BRANCH_ID { get; }
            public T3 PARM_NAME { get; }
            public T4 PARM_TYPE { get; }
            public T5 PC_NAME { get; }
            public T6 MAC_ADDRESS { get; }
            public T7 Computer_Name { get; }
            public T8 NET_USER_NAME { get; }
            public T9 IP_address { get; }
            public T10 iD_motherboard { get; }
            public T11 iD_mac { get; }
            public T12 TELL_ID { get; }
        }
    }
}
