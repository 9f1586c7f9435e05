// Stand-in for the IBS transfer network (an outside service).
// AddIncomingTransfers records the transfers it is given and answers from them: a transfer is taken
// when it carries its numbers and was not taken before.
using System.Collections.Generic;
using System.Linq;

namespace IBSLinkService
{
    /// <summary>One remittance handed to the network, as the branch fills it from its list.</summary>
    public class Transfers
    {
        public string TheNumber { get; set; }
        public string PublicNumber { get; set; }
        public string TheDate { get; set; }
        public string RemittanceAmount { get; set; }
        public string RemittanceCurrencyName { get; set; }
        public string SenderName { get; set; }
        public string SenderPhone { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverPhone { get; set; }
        public string TheTarget { get; set; }
        /// <summary>Set by the network when it takes the transfer.</summary>
        public bool AutoDelivery { get; set; }
    }

    public class IBSoftNetworkProvider
    {
        static readonly List<Transfers> received = new List<Transfers>();

        /// <summary>Every transfer the network has taken so far.</summary>
        public static IList<Transfers> Received
        {
            get { lock (received) return received.ToList(); }
        }

        public IBS.Services.MethodResult AddIncomingTransfers(Transfers[] transfers, bool AutoDelivery)
        {
            var taken = new List<string>();
            var refused = new List<string>();
            lock (received)
            {
                foreach (var t in transfers ?? new Transfers[0])
                {
                    if (t == null || string.IsNullOrEmpty(t.PublicNumber) || string.IsNullOrEmpty(t.TheNumber))
                        refused.Add("(بدون رقم)");
                    else if (received.Any(x => x.PublicNumber == t.PublicNumber))
                        refused.Add(t.PublicNumber);
                    else
                    {
                        t.AutoDelivery = AutoDelivery;
                        received.Add(t);
                        taken.Add(t.PublicNumber);
                    }
                }
            }
            bool ok = taken.Count > 0 && refused.Count == 0;
            return new IBS.Services.MethodResult
            {
                State = ok,
                Result = taken.Count.ToString(),
                Description = ok ? "تمت إضافة " + taken.Count + " حوالة" : "لم تُضف " + refused.Count + " حوالة (موجودة مسبقاً أو بلا رقم)",
                ExtraInfo = string.Join(",", taken.Concat(refused))
            };
        }
    }
}

namespace IBS.Services
{
    /// <summary>The network's answer to a call.</summary>
    public class MethodResult
    {
        public bool State { get; set; }
        public string Result { get; set; }
        public string Description { get; set; }
        public string ExtraInfo { get; set; }
    }
}
