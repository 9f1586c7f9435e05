// Stand-in back end, start-up area: sign-in, password change and the look-ups the login and the main
// window load (branches, countries, purposes, services, agents, regions, agent requests 8/9/11).
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RemitServer
{
    public partial class Server
    {
        partial void RegisterLogin()
        {
            methods["UserLogin"] = UserLogin;
            methods["DeskBr_ChangePass"] = ChangePass;
            methods["getBranch"] = GetBranch;
            methods["DeskBr_getFoonBr"] = GetFoonBr;
            methods["getCountries"] = r => Rows("countries", "CountryID", "CountryName");
            methods["getPurposes"] = r => Rows("purposes", "PurPose_id", "PurPose_AR_name");
            methods["getSrvc"] = r => Rows("services", "CODE", "DESC_ARAB", "LENGTH", "toLength", "ShowImage");
            methods["getSrvc1"] = r => Rows("servicesWa", "CODE", "DESC_ARAB", "LENGTH", "toLength", "ShowImage");
            methods["agentsList1"] = r => Rows("agents", "AgentCode", "AgentAName");
            methods["RegionsDtl"] = r => Rows("regionsDtl", "Region_Id", "UniqCode", "AgentName");
            methods["agentRequest"] = AgentRequest;
            methods["getAcc"] = GetAcc;
            methods["getMobileRequestCount"] = MobileRequestCount;
        }

        /// <summary>The seed user with that login id (case-insensitive), or null.</summary>
        public JObject User(string loginId)
        {
            return Table("users").OfType<JObject>().FirstOrDefault(u => string.Equals((string)u["LoginId"], loginId.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The user whose teller id is given, or null.</summary>
        public JObject Teller(string tellId)
        {
            return Table("users").OfType<JObject>().FirstOrDefault(u => (string)u["TELL_ID"] == tellId);
        }

        public JObject Branch(string braId)
        {
            return Table("branches").OfType<JObject>().FirstOrDefault(b => (string)b["BraID"] == braId);
        }

        /// <summary>The rows of a seed table, with only the named columns.</summary>
        JArray Rows(string table, params string[] columns)
        {
            var rows = Table(table).OfType<JObject>().Select(r => new JObject(columns.Select(c => new JProperty(c, r[c]))));
            var a = new JArray(rows);
            return a.Count == 0 ? null : a;
        }

        /// <summary>The first value present among several names a request may use.</summary>
        static string ValAny(JObject req, int position, params string[] names)
        {
            foreach (var n in names)
                if (req.Properties().Any(p => string.Equals(p.Name, n, StringComparison.OrdinalIgnoreCase))) return Val(req, n);
            return Val(req, "\0", position);
        }

        static string Today() { return DateTime.Today.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture); }

        /// <summary>Status "1" with the user's session, privileges and look-ups; "3" when the password must change; "0" with Msg otherwise.</summary>
        object UserLogin(JObject req)
        {
            string login = ValAny(req, 0, "login_user"), pass = ValAny(req, 1, "login_pass"), bra = ValAny(req, 3, "branchesvalue");
            var user = User(login);
            if (user == null || (string)user["Password"] != pass)
                return new { Status = "0", Msg = "اسم المستخدم او كلمة المرور غير صحيحة" };
            var branches = user["Branches"].Values<string>().ToList();
            if (bra != "" && bra != "0" && !branches.Contains(bra))
                return new { Status = "0", Msg = "لا تملك صلاحية الدخول على هذا الفرع" };
            if ((string)user["MustChange"] == "1")
                return new { Status = "3", Msg = "يجب تغيير كلمة المرور قبل الدخول", UserName = (string)user["UserName"], TELL_ID = (string)user["TELL_ID"] };

            var branch = Branch(bra != "" && bra != "0" ? bra : branches[0]);
            var settings = Db["settings"] as JObject ?? new JObject();
            string session = Guid.NewGuid().ToString("N");
            user["sessionKey"] = session;
            var curr = Table("currencies").OfType<JObject>().First();
            var id = Table("idTypes").OfType<JObject>().First();
            var region = Table("regions").OfType<JObject>().FirstOrDefault(r => (string)r["Region_Id"] == (string)branch["Region"]) ?? new JObject();
            return new JObject
            {
                ["Status"] = "1",
                ["Msg"] = "تم تسجيل الدخول بنجاح",
                ["Link"] = "",
                ["UserName"] = user["UserName"],
                ["UniqCode"] = branch["UniqCode"],
                ["AgentName"] = branch["AgentName"],
                ["TELL_ID"] = user["TELL_ID"],
                ["SHOW_BALANC"] = user["SHOW_BALANC"],
                ["Region"] = branch["Region"],
                ["sessionKey"] = session,
                ["clientKey"] = ValAny(req, 4, "key"),
                ["CheckUpdate"] = settings["CheckUpdate"],
                ["QryPriv"] = user["QryPriv"],
                ["Mov_Txt"] = settings["Mov_Txt"],
                ["sysDate"] = Today(),
                ["OtherPriv"] = user["OtherPriv"].ToString(Formatting.None),
                ["UserPriv"] = user["UserPriv"],
                ["ListCurr"] = Rows("currencies", "CurrencyCode", "CurrencyArDesc", "CUR_CODE"),
                ["ListIDS"] = Rows("idTypes", "CODE", "DESC_ARAB"),
                ["RegionsList"] = Rows("regions", "CountryCode", "Region_Id", "Region_Name"),
                // The top-level look-up fields the login copies into Program: the local currency, the first ID type, the branch's region.
                ["CUR_CODE"] = curr["CUR_CODE"], ["CurrencyCode"] = curr["CurrencyCode"], ["CurrencyArDesc"] = curr["CurrencyArDesc"],
                ["MinAmount"] = curr["MinAmount"], ["MaxAmount"] = curr["MaxAmount"], ["SEND_ALLOWED"] = curr["SEND_ALLOWED"], ["RECIV_ALLOWED"] = curr["RECIV_ALLOWED"],
                ["CODE"] = id["CODE"], ["DESC_ARAB"] = id["DESC_ARAB"], ["LENGTH"] = id["LENGTH"], ["CHECK_EXPIRE"] = id["CHECK_EXPIRE"],
                ["Region_Id"] = region["Region_Id"], ["Region_Name"] = region["Region_Name"], ["PaidOptions"] = region["PaidOptions"], ["ExtraComm"] = region["ExtraComm"],
                ["CountryCode"] = region["CountryCode"], ["IsPublic"] = region["IsPublic"], ["SendApprove"] = region["SendApprove"]
            };
        }

        /// <summary>Replaces the password when the old one is right; the must-change mark is cleared.</summary>
        object ChangePass(JObject req)
        {
            var user = User(ValAny(req, 0, "ID_User"));
            string oldPass = ValAny(req, 1, "oldPass"), newPass = ValAny(req, 2, "newPass");
            if (user == null || (string)user["Password"] != oldPass)
                return new { status = "0", Status = "0", stMsg = "كلمة المرور القديمة غير صحيحة", Msg = "كلمة المرور القديمة غير صحيحة" };
            if (newPass.Trim() == "" || newPass == oldPass)
                return new { status = "0", Status = "0", stMsg = "كلمة المرور الجديدة غير مقبولة", Msg = "كلمة المرور الجديدة غير مقبولة" };
            user["Password"] = newPass;
            user["MustChange"] = "0";
            return new { status = "1", Status = "1", stMsg = "تم تغيير كلمة المرور بنجاح", Msg = "تم تغيير كلمة المرور بنجاح" };
        }

        /// <summary>The branches the typed user may log in to.</summary>
        object GetBranch(JObject req)
        {
            var user = User(ValAny(req, 0, "IDUser"));
            if (user == null) return null;
            var ids = user["Branches"].Values<string>().ToList();
            var rows = Table("branches").OfType<JObject>().Where(b => ids.Contains((string)b["BraID"]))
                .Select(b => new JObject { ["BraID"] = b["BraID"], ["BraName"] = b["BraName"] });
            return new JArray(rows);
        }

        object GetFoonBr(JObject req)
        {
            var b = Branch(ValAny(req, 1, "Branches_ID"));
            if (b == null) return null;
            return new JObject { ["TEL_NUM"] = b["TEL_NUM"], ["FAX_NUM"] = b["FAX_NUM"], ["PO_BOX_NUM"] = b["PO_BOX_NUM"], ["EMAIL_ADDR"] = b["EMAIL_ADDR"], ["ARABIC_BRA_ADDR"] = b["ARABIC_BRA_ADDR"] };
        }

        /// <summary>8: sub-account aliases; 9: the batch file format (one object); 11: the currency code mapping.</summary>
        object AgentRequest(JObject req)
        {
            switch (ValAny(req, 2, "reqCode", "requestType", "serviceReq"))
            {
                case "8": return Rows("subAccSeq", "SubAcc", "Alias");
                case "9": return Db["batchFormat"];
                case "11": return Rows("currencyMe", "ExpType", "SysCode", "ExpCode", "SysDesc");
                default: return null;
            }
        }

        /// <summary>The accounts of the login branch, in the account search's row shape.</summary>
        object GetAcc(JObject req)
        {
            string bra = ValAny(req, 1, "BranchID");
            var rows = Table("accounts").OfType<JObject>().Where(a => (string)a["BraID"] == bra).Select(AccountRow);
            var arr = new JArray(rows);
            return arr.Count == 0 ? null : arr;
        }

        /// <summary>Row 0: the number of mobile requests waiting (Status "0") and the time of the newest.</summary>
        object MobileRequestCount(JObject req)
        {
            var waiting = Table("mobileRequests").OfType<JObject>().Where(m => (string)m["Status"] == "0").ToList();
            string last = waiting.Select(m => (string)m["TRANS_DATE"]).OrderBy(d => d, StringComparer.Ordinal).LastOrDefault() ?? "";
            return new JArray(new JObject { ["reqCount"] = waiting.Count, ["TRANS_DATE"] = last });
        }
    }
}
