/*
 * Holds one remittance record as string properties. These cover sender and beneficiary names,
 * addresses and mobiles, currencies, amounts, the exchange rate, dates, codes and delivery status,
 * along with result code and message fields. Amounts and rates are strings too, so any arithmetic
 * on them needs parsing first. There are no JSON attributes, so serialized names are the property
 * names, including the lower-case respOrderCode.
 */
using Newtonsoft.Json;

using System.Web;

namespace FendaTec
{
    public class Class3
    {
        /// <summary>
        /// ResCode and ResultCode are separate properties, and nothing here keeps them in step.
        /// </summary>
        public string ResCode { get; set; }
        public string ExchangeRate { get; set; }
        public string BenFirstName{ get; set; }
        public string SenderAddress{get; set; }
        public string DestinationCurrency{ get; set; }
        public string RemittanceCurrencyName1 { get; set; }
        public string BenAddress { get; set; }
        public string RemitDate { get; set; }
        public string RemitCode { get; set; }
        public string respOrderCode { get; set; }
        public string DeliverStatus { get; set; }
        public string SenderMiddleName { get; set; }
        public string SenderLastName { get; set; }
        public string BenMiddleName { get; set; }
        public string SenderFirstName { get; set; }
        public string OriginationCurrency { get; set; }
        public string SenderNationality { get; set; }
        public string TransactionAmount { get; set; }
        public string BenMobile { get; set; }
        public string PurposeDescription { get; set; }
        public string ResultMsg { get; set; }
        public string OriginationAmount { get; set; }
        public string ResultCode { get; set; }
        public string SenderMobile { get; set; }
        public string BenLastName { get; set; }

    }
}
