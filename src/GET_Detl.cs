using Newtonsoft.Json.Linq;
using System;


namespace FendaTec
{
    /// <summary>
    /// Caches the branch contact details in static fields, so every caller shares one copy for the
    /// life of the process.
    /// </summary>
    static class GET_Detl
    {

        public static string TEL_NUM = "";
        public static string FAX_NUM = "";
        public static string PO_BOX_NUM = "";
        public static string EMAIL_ADDR = "";
        public static string ARABIC_BRA_ADDR = "";



        public static void Get_getFoonBr()
        {
            try
            {
                // A non-blank phone number counts as already loaded, so the service is called only
                // until one non-blank value arrives.
                if (TEL_NUM.Trim() != string.Empty)
                {
                    return;
                }

                var _Param =
                       (new { ID_User = Program.ID_User, Branches_ID = Program.Branches_ID, MAC_Address = Program.MAC_Address, PCNAME = Program.PCNAME });

                Class2 objPrc = new Class2();

                string _ResultConfig = (objPrc.api_Process("DeskBr_getFoonBr", _Param));
                // An empty JSON array means the service had no row; the fields then keep their
                // previous values.
                if (_ResultConfig != "[]")
                {

                    // Any parse or network failure lands in the empty catch and leaves the fields
                    // as they were.
                    TEL_NUM = (JObject.Parse(_ResultConfig).SelectToken("TEL_NUM").ToString());
                    FAX_NUM = (JObject.Parse(_ResultConfig).SelectToken("FAX_NUM").ToString());
                    PO_BOX_NUM = (JObject.Parse(_ResultConfig).SelectToken("PO_BOX_NUM").ToString());
                    EMAIL_ADDR = (JObject.Parse(_ResultConfig).SelectToken("EMAIL_ADDR").ToString());
                    ARABIC_BRA_ADDR = (JObject.Parse(_ResultConfig).SelectToken("ARABIC_BRA_ADDR").ToString());

                }



            }
            catch { }
        }
    }
}
