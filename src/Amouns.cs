/*
 * Holds one fee quote as plain settable values: a fee amount with its currency code and name, an
 * exchange rate with an integer rate operator, and the paying currency's code and name; nothing
 * here computes or checks them.
 */
namespace FendaTec
{
    public class Amouns
    {

        private double _FeeAmount;
        private int _FeeCurr;
        private string _P_curr_NAME;
        private double _ExchRate;
        private int _RateOperator;
        private int _PayingCurr;
        private string _PayingCurrNam;

        public double FeeAmount { get => _FeeAmount; set => _FeeAmount = value; }
        public int FeeCurr { get => _FeeCurr; set => _FeeCurr = value; }
        public string P_curr_NAME { get => _P_curr_NAME; set => _P_curr_NAME = value; }
        public double ExchRate { get => _ExchRate; set => _ExchRate = value; }
        public int RateOperator { get => _RateOperator; set => _RateOperator = value; }
        public int PayingCurr { get => _PayingCurr; set => _PayingCurr = value; }
        public string PayingCurrNam { get => _PayingCurrNam; set => _PayingCurrNam = value; }
    }
}
