/*
 * Two nested classes that only carry values through public get/set properties, with no methods or
 * checks of their own.
 */
using Newtonsoft.Json;
using System.Security.Cryptography;

namespace FendaTec
{
    public partial class Form_Transfer_updateNew
    {
        public class Rootobject_APPROVE
        {
            public int status { get; set; }
            public string result { get; set; }
            public string P_STATUS_DESC { get; set; }
            public string P_DELIVER_STATUS { get; set; }
            /// <summary>
            /// P_status is a string and separate from the int status above, so each holds its own
            /// value.
            /// </summary>
            public string P_status { get; set; }
            public string P_DELIVER_DATE { get; set; }



        }
        /// <summary>
        /// Every property here is int, so amounts and limits can only hold whole numbers.
        /// </summary>
        public class Rootobject_Fee
        {
            public int FeeAmount { get; set; }
            public int FeeCurr { get; set; }
            public int MinAmount { get; set; }
            public int MaxAmount { get; set; }
            public int Status { get; set; }
        }
    }
}
