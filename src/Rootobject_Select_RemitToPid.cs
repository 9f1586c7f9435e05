namespace FendaTec
{
    /// <summary>
    /// The reply of a payout or cancel request (DeskBr_paidRemit): result 0 refused, 1 done,
    /// 2 awaiting approval, with the message and the remittance's new state.
    /// </summary>
    public class Rootobject_Select_RemitToPid
    {
        public int result { get; set; }
        public string stMsg { get; set; }
        public string DeliverStatus { get; set; }
        public string De_Status { get; set; }
        public string P_INCOM_SEQ { get; set; }
        public string P_DELIVER_DATE { get; set; }
        public SyncData[] SyncData { get; set; }
    }
}
