/*
 * Carries one remittance record as a flat set of properties, each a direct get/set over its own
 * backing field with no validation or conversion. Nearly every value, including amounts,
 * commissions, dates and phone numbers, is kept as text, so callers must parse them themselves;
 * only the fee amount is a double. Instances appear as the items of resultS.SyncData, which is
 * mapped to JSON through Json.NET.
 */
namespace FendaTec
{
    public class SyncData
    {
        private string _theNumber;
        /// <summary>
        /// Stored as a string, so a value like "1500.50" is kept exactly as received, and any
        /// formatting or culture-specific decimal separator is left for the caller to handle.
        /// </summary>
        private string _remittanceAmount;
        private string _remittanceCurrencyName;
        private string _regionId;
        private string _receiverName;
        private string _senderName;
        private string _deliverStatues;
        private string _serviceCode;
        private string _deliverVia;
        private string _remitType;
        private string _extraComm;
        private string _msgReciver;
        private string _senderPhone;
        /// <summary>
        /// A date kept as text with no enforced format, so comparing two of these as strings orders
        /// them correctly only if both use the same sortable layout.
        /// </summary>
        private string _theDate;
        private string _receiverPhone;
        private string _soucrceName;
        private string _notes;
        private string _exchangerAccountAmount;
        private string _exchangerAccountCurrencyName;
        private string _uSERID;
        private string _remittancePurpose;
        private string _pENDING;
        private string _commissionCurrency;
        private string _centerCommission;
        private string _agentCommission;
        private string _PublicNumber;
        private string _ResCode;
        private string _ResMsg;
        private string _TransKey;
        private string _TheTarget;
        /// <summary>
        /// The only numeric field here: a double that starts at 0, so an unset fee reads as 0
        /// rather than null, unlike the string fields, which start as null.
        /// </summary>
        private double _feeAmount;
        private string _feeCurr;

        public string TheNumber { get => _theNumber; set => _theNumber = value; }
        public string RemittanceAmount { get => _remittanceAmount; set => _remittanceAmount = value; }
        public string RemittanceCurrencyName { get => _remittanceCurrencyName; set => _remittanceCurrencyName = value; }
        public string RegionId { get => _regionId; set => _regionId = value; }
        public string ReceiverName { get => _receiverName; set => _receiverName = value; }
        public string SenderName { get => _senderName; set => _senderName = value; }
        public string DeliverStatues { get => _deliverStatues; set => _deliverStatues = value; }
        public string ServiceCode { get => _serviceCode; set => _serviceCode = value; }
        public string DeliverVia { get => _deliverVia; set => _deliverVia = value; }
        public string RemitType { get => _remitType; set => _remitType = value; }
        public string ExtraComm { get => _extraComm; set => _extraComm = value; }
        public string MsgReciver { get => _msgReciver; set => _msgReciver = value; }
        public string SenderPhone { get => _senderPhone; set => _senderPhone = value; }
        public string TheDate { get => _theDate; set => _theDate = value; }
        public string ReceiverPhone { get => _receiverPhone; set => _receiverPhone = value; }
        public string SoucrceName { get => _soucrceName; set => _soucrceName = value; }
        public string Notes { get => _notes; set => _notes = value; }
        public string ExchangerAccountAmount { get => _exchangerAccountAmount; set => _exchangerAccountAmount = value; }
        public string ExchangerAccountCurrencyName { get => _exchangerAccountCurrencyName; set => _exchangerAccountCurrencyName = value; }
        public string USERID { get => _uSERID; set => _uSERID = value; }
        public string RemittancePurpose { get => _remittancePurpose; set => _remittancePurpose = value; }
        public string PENDING { get => _pENDING; set => _pENDING = value; }
        public string CommissionCurrency { get => _commissionCurrency; set => _commissionCurrency = value; }
        public string CenterCommission { get => _centerCommission; set => _centerCommission = value; }
        public string AgentCommission { get => _agentCommission; set => _agentCommission = value; }
        public string PublicNumber { get => _PublicNumber; set => _PublicNumber = value; }
        public string ResCode { get => _ResCode; set => _ResCode = value; }
        public string ResMsg { get => _ResMsg; set => _ResMsg = value; }
        public string TransKey { get => _TransKey; set => _TransKey = value; }
        public string TheTarget { get => _TheTarget; set => _TheTarget = value; }
        /// <summary>
        /// If serialized through Json.NET, the key written is spelled exactly as this lower-case
        /// name, unlike its neighbour FeeCurr; incoming keys match case-insensitively by default,
        /// so renaming it changes the output key but not which input it reads.
        /// </summary>
        public double feeAmount { get => _feeAmount; set => _feeAmount = value; }
        public string FeeCurr { get => _feeCurr; set => _feeCurr = value; }
    }
}
