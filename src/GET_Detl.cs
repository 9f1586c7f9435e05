/*
 * Keeps a branch's contact details in static fields that a single server call fills, and declares
 * the object shapes of a login reply and of its currency, ID-type and region rows. The five fields
 * start as empty strings, and in this code only Get_getFoonBr sets them. Get_Rootobject1 carries a
 * parsed login reply so that its message can be shown.
 */
using Newtonsoft.Json.Linq;
using System;


namespace FendaTec
{
    static class GET_Detl
    {

        /// <summary>
        /// These contact fields are shared across the process. A non-blank TEL_NUM marks the whole
        /// set as already loaded.
        /// </summary>
        public static string TEL_NUM = "";
        public static string FAX_NUM = "";
        public static string PO_BOX_NUM = "";
        public static string EMAIL_ADDR = "";
        public static string ARABIC_BRA_ADDR = "";



        public static void Get_getFoonBr()
        {
            try
            {
                // Skips the request when a phone number is already held, so repeat calls cost
                // nothing. If the server returns an empty TEL_NUM, every call asks again.
                if (TEL_NUM.Trim() != string.Empty)
                {
                    return;
                }

                // Identifies the caller to the server by user, branch, MAC address and PC name,
                // all taken from Program's static values.
                var _Param =
                       (new { ID_User = Program.ID_User, Branches_ID = Program.Branches_ID, MAC_Address = Program.MAC_Address, PCNAME = Program.PCNAME });

                Class2 objPrc = new Class2();

                string _ResultConfig = (objPrc.api_Process("DeskBr_getFoonBr", _Param));
                // A literal "[]" reply means no data and leaves the fields untouched. Any other
                // reply must be a JSON object, because JObject.Parse throws on an array and the
                // catch below then swallows the exception.
                if (_ResultConfig != "[]")
                {

                    // Each line parses the reply again and reads one top-level property. A missing
                    // property makes SelectToken return null and ToString throw, so fields
                    // assigned before it keep their new values while later ones stay as they were.
                    TEL_NUM = (JObject.Parse(_ResultConfig).SelectToken("TEL_NUM").ToString());
                    FAX_NUM = (JObject.Parse(_ResultConfig).SelectToken("FAX_NUM").ToString());
                    PO_BOX_NUM = (JObject.Parse(_ResultConfig).SelectToken("PO_BOX_NUM").ToString());
                    EMAIL_ADDR = (JObject.Parse(_ResultConfig).SelectToken("EMAIL_ADDR").ToString());
                    ARABIC_BRA_ADDR = (JObject.Parse(_ResultConfig).SelectToken("ARABIC_BRA_ADDR").ToString());

                }



            }
            catch { }
        }

        /// <summary>The login reply (UserLogin), as Form_Login reads it.</summary>
        public class Rootobject
        {
            public string Status { get; set; }
            public string UserName { get; set; }
            public string Msg { get; set; }
            public string UniqCode { get; set; }
            public string AgentName { get; set; }
            public string TELL_ID { get; set; }
            public int SHOW_BALANC { get; set; }
            public string Region { get; set; }
            public string sessionKey { get; set; }
            public string clientKey { get; set; }
            public string CheckUpdate { get; set; }
            public string QryPriv { get; set; }
            public string Mov_Txt { get; set; }
            public string sysDate { get; set; }
            public string Link { get; set; }
            public string OtherPriv { get; set; }
            public System.Data.DataTable UserPriv { get; set; }
            public System.Data.DataTable ListCurr { get; set; }
            public System.Data.DataTable ListIDS { get; set; }
            public System.Data.DataTable RegionsList { get; set; }
        }

        public class Listcurr
        {
            public string CUR_CODE { get; set; }
            public string CurrencyCode { get; set; }
            public string CurrencyArDesc { get; set; }
            /// <summary>
            /// The limits arrive as text and must be parsed before any numeric comparison.
            /// </summary>
            public string MinAmount { get; set; }
            public string MaxAmount { get; set; }
            public string SEND_ALLOWED { get; set; }
            public string RECIV_ALLOWED { get; set; }
        }

        public class Listid
        {
            public string CODE { get; set; }
            public string DESC_ARAB { get; set; }
            public string LENGTH { get; set; }
            public string CHECK_EXPIRE { get; set; }
            public string SEND_ALLOWED { get; set; }
            public string RECIV_ALLOWED { get; set; }
        }

        public class Regionslist
        {
            public string Region_Id { get; set; }
            public string Region_Name { get; set; }
            public string PaidOptions { get; set; }
            public string ExtraComm { get; set; }
            public string CountryCode { get; set; }
            public string IsPublic { get; set; }
            public string SendApprove { get; set; }
        }

        /// <summary>Holds a login reply for the UI thread; ShowRefusal shows the server's message of a refused login.</summary>
        public class Get_Rootobject1
        {
            /// <summary>
            /// Must be set before ShowRefusal runs, because that method reads Msg from it with no
            /// null check.
            /// </summary>
            public Rootobject Rootobject1;

            public void ShowRefusal()
            {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", Rootobject1.Msg);
            }
        }
    }
}
