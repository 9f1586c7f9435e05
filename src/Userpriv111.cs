/*
 * Holds two strings and five integers as settable properties, with no logic.
 */
namespace FendaTec
{
    public class Userpriv111
    {
        public string CODE { get; set; }
        public string DESC { get; set; }
        /// <summary>
        /// Nothing limits these integers, so any int value is stored.
        /// </summary>
        public int InsPrv { get; set; }
        public int QryPrv { get; set; }
        public int UpdPrv { get; set; }
        public int AprvPrv { get; set; }
        public int PrntPrv { get; set; }
    }
}
