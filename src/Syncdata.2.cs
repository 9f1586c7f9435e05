/*
 * A plain data holder for one remittance record, with every value kept as a string, including
 * amounts, commissions and the date. Each public property reads and writes its own private backing
 * field with no checks or conversion. The parameterless constructor sets nothing, so every value
 * starts as null until it is assigned.
 */
using System;
using System.Net.NetworkInformation;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
namespace FendaTec
{
    public class Syncdata
    {
        /// <summary>
        /// Backing fields, one per property below; nothing else in the class touches them.
        /// </summary>
        private String theNumber;
        private String remittanceAmount;
        private String remittancecurrencyname;
        private String receivername;
        private String sendername;
        private String thedate;
        private String senderphone;
        private String receiverphone;
        private String soucrcename;
        private String thetarget;
        private String notes;
        private String exchangeraccountamount;
        private String exchangeraccountcurrencyname;
        private String remittancepurpose;
        private String commissioncurrency;
        private String centercommission;
        private String agentcommission;
        private String agentcommission1;
        private String publicnumber;

        public String TheNumber { get => theNumber; set => theNumber = value; }
        public String RemittanceAmount { get => remittanceAmount; set => remittanceAmount = value; }
        public String RemittanceCurrencyName { get => remittancecurrencyname; set => remittancecurrencyname = value; }
        public String ReceiverName { get => receivername; set => receivername = value; }
        public String SenderName { get => sendername; set => sendername = value; }
        public String TheDate { get => thedate; set => thedate = value; }
        public String SenderPhone { get => senderphone; set => senderphone = value; }
        public String ReceiverPhone { get => receiverphone; set => receiverphone = value; }
        public String SoucrceName { get => soucrcename; set => soucrcename = value; }
        public String TheTarget { get => thetarget; set => thetarget = value; }
        public String Notes { get => notes; set => notes = value; }
        /// <summary>
        /// Amounts and their currency names are separate strings. Nothing here links an amount to
        /// its currency or checks the number format.
        /// </summary>
        public String ExchangerAccountAmount { get => exchangeraccountamount; set => exchangeraccountamount = value; }
        public String ExchangerAccountCurrencyName { get => exchangeraccountcurrencyname; set => exchangeraccountcurrencyname = value; }
        public String RemittancePurpose { get => remittancepurpose; set => remittancepurpose = value; }
        public String CommissionCurrency { get => commissioncurrency; set => commissioncurrency = value; }

        /// <summary>
        /// Commission values are text as well, so any sum or comparison needs the caller to parse
        /// them first.
        /// </summary>
        public String CenterCommission { get => centercommission; set => centercommission = value; }

        public String AgentCommission { get => agentcommission; set => agentcommission = value; }

        public String AgentCommission1 { get => agentcommission1; set => agentcommission1 = value; }
        public String PublicNumber { get => publicnumber; set => publicnumber = value; }




        /// <summary>
        /// Leaves every field null, so any code that expects text must check for null or set the
        /// properties first.
        /// </summary>
        public Syncdata()
        {





        }


    }
}
