/*
 * Gathers into one type several groups of reply data that Json.NET can fill: file-format settings
 * (code, delimiter, first line, columns, header flag), status and result codes with messages,
 * request and transfer details, and an optional list of SyncData records. Every member is a plain
 * get/set over a private field, so a reply fills only the properties whose keys it contains and
 * leaves the rest at their defaults: null for strings and the list, 0 for integers. Nothing checks
 * which group of properties a reply actually used.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace FendaTec
{
    public class resultS
    {

        private string _FormatCode;
        /// <summary>
        /// An int, so a reply without this key leaves it at 0, and nothing separates that case from
        /// a reply that sends 0.
        /// </summary>
        private int _FirstLineNo;
        private string _DelimiterType;
        private int _FormatType;
        private string _FormatColumns;
        /// <summary>
        /// A header flag kept as a string rather than a bool, so whatever text the reply sends is
        /// stored and callers decide how to read it.
        /// </summary>
        private string _WithHeader;
        private string _CurrFormat;
        /// <summary>
        /// The class holds status, ResCode and result as three separate ints, plus ResMsg and stMsg
        /// as two messages; each is set independently, so callers must read the ones their reply
        /// actually fills.
        /// </summary>
        private int _status;
        private int _ResCode;
        private string _ResMsg;
        private string _RequstSeq;
        /// <summary>
        /// RequestDate and RequstDate are distinct properties with separate storage and separate
        /// JSON keys; a value sent under one is not visible through the other.
        /// </summary>
        private string _RequestDate;
        private string _RequstDate;
        private string _ServiceAName;
        private string _RequstStatusD;
        private string _RequstStatus;
        private string _SenderName;
        private string _RecName;
        private string _BenMobile;
        private string _UserId;
        private string _CreateDate;
        private string _CurrencyDesc;
        private string _TransAmount;
        private string _REMIT;
        private string _SourceAgent;
        private string _ReqstDesc;
        private string _SubAgent;
        private string _TransKey;
        private string _ApprvDate;
        private string _REQ_CODE;
        private string _agentCode;
        private string _Req_Type;
        private string _ToAgent;
        private string _ReqCurrency;
        private string _ReqDate;
        private string _ReqPurpose;
        private string _NOTE;
        private string _SubAccSeq;
        private string _reqNo;
        private int _result;
        private string _stMsg;
        private string _RequestCode;
        /// <summary>
        /// Starts as null and stays null when the reply has no SyncData key, so loops over it need
        /// a null check first.
        /// </summary>
        private List<SyncData> _syncData;

        public string FormatCode { get => _FormatCode; set => _FormatCode = value; }
        public int FirstLineNo { get => _FirstLineNo; set => _FirstLineNo = value; }
        public string DelimiterType { get => _DelimiterType; set => _DelimiterType = value; }
        public int FormatType { get => _FormatType; set => _FormatType = value; }
        public string FormatColumns { get => _FormatColumns; set => _FormatColumns = value; }
        public string WithHeader { get => _WithHeader; set => _WithHeader = value; }
        public string CurrFormat { get => _CurrFormat; set => _CurrFormat = value; }
        public int status { get => _status; set => _status = value; }
        public int ResCode { get => _ResCode; set => _ResCode = value; }
        public string ResMsg { get => _ResMsg; set => _ResMsg = value; }
        public string RequstSeq { get => _RequstSeq; set => _RequstSeq = value; }
        public string RequestDate { get => _RequestDate; set => _RequestDate = value; }
        public string RequstDate { get => _RequstDate; set => _RequstDate = value; }
        public string ServiceAName { get => _ServiceAName; set => _ServiceAName = value; }
        public string RequstStatusD { get => _RequstStatusD; set => _RequstStatusD = value; }
        public string RequstStatus { get => _RequstStatus; set => _RequstStatus = value; }
        public string SenderName { get => _SenderName; set => _SenderName = value; }
        public string RecName { get => _RecName; set => _RecName = value; }
        public string BenMobile { get => _BenMobile; set => _BenMobile = value; }
        public string UserId { get => _UserId; set => _UserId = value; }
        public string CreateDate { get => _CreateDate; set => _CreateDate = value; }
        public string CurrencyDesc { get => _CurrencyDesc; set => _CurrencyDesc = value; }
        public string TransAmount { get => _TransAmount; set => _TransAmount = value; }
        public string REMIT { get => _REMIT; set => _REMIT = value; }
        public string SourceAgent { get => _SourceAgent; set => _SourceAgent = value; }
        public string ReqstDesc { get => _ReqstDesc; set => _ReqstDesc = value; }
        public string SubAgent { get => _SubAgent; set => _SubAgent = value; }
        public string TransKey { get => _TransKey; set => _TransKey = value; }
        public string ApprvDate { get => _ApprvDate; set => _ApprvDate = value; }
        public string REQ_CODE { get => _REQ_CODE; set => _REQ_CODE = value; }
        public string agentCode { get => _agentCode; set => _agentCode = value; }
        public string Req_Type { get => _Req_Type; set => _Req_Type = value; }
        public string ToAgent { get => _ToAgent; set => _ToAgent = value; }
        public string ReqCurrency { get => _ReqCurrency; set => _ReqCurrency = value; }
        public string ReqDate { get => _ReqDate; set => _ReqDate = value; }
        public string ReqPurpose { get => _ReqPurpose; set => _ReqPurpose = value; }
        public string NOTE { get => _NOTE; set => _NOTE = value; }
        public string SubAccSeq { get => _SubAccSeq; set => _SubAccSeq = value; }
        public string reqNo { get => _reqNo; set => _reqNo = value; }
        public int result { get => _result; set => _result = value; }
        public string stMsg { get => _stMsg; set => _stMsg = value; }
        public string RequestCode { get => _RequestCode; set => _RequestCode = value; }

        /// <summary>
        /// Pins the JSON key to "SyncData" so it stays the same even if the C# property is renamed.
        /// </summary>
        [JsonProperty("SyncData")]
        public List<SyncData> SyncData { get => _syncData; set => _syncData = value; }
    }


}
