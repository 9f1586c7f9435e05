// Stand-in back end, send area: earlier senders/beneficiaries, exchange rates, fees, issuing and editing a
// remittance, the approvals of DeskBr_APPROV_REMIT, the branch's sent list, signatures, voucher data and the
// sent/received reports. Remittances live in the state table "remittances" (one object per remittance).
//
// Status of a remittance: DELIVER_STATUS (the text the screens compare) and STATUS (the id they compare):
//   PENDING/0  sent, waiting for تحقيق        PENDING/1  approved, ready to pay
//   PENDING/9  paid, payout waiting for تحقيق  PENDING/2  cancel requested, waiting for تحقيق
//   paid/1     paid                            CANCEL/1   cancelled
// An operation completes at once when the acting user holds the approve right (AprvPrv) of its privilege;
// otherwise it waits for تحقيق, which only a user with that right gives. A send to a region marked SendApprove "1" always waits.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace RemitServer
{
    public partial class Server
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        partial void RegisterSend()
        {
            methods["DeskBr_GetDataSendOrBen"] = GetDataSendOrBen;
            methods["getExchangeRate"] = GetExchangeRate;
            methods["getExchRateValues"] = GetExchRateValues;
            methods["getRemitancesFee"] = GetRemitancesFee;
            methods["SendComm"] = SendComm;
            methods["DeskBr_SendeRemit_UP2"] = SendRemit;
            methods["DeskBr_APPROV_REMIT"] = ApproveRemit;
            methods["DeskBr_Remit_Branch_Send"] = BranchSendList;
            methods["DeskBr_get_SIG_PIC"] = GetSigPic;
            methods["getRemitanceData"] = GetRemitanceData;
            methods["DeskBr_Remit_BrSend_Rpt"] = r => BranchReport(r, true);
            methods["DeskBr_Remit_BrRecv_Rpt"] = r => BranchReport(r, false);
        }

        // ---------------------------------------------------------------- shared helpers

        JArray Remits { get { return Table("remittances"); } }

        public JObject FindRemit(string code)
        {
            code = (code ?? "").Trim();
            return code == "" ? null : Remits.OfType<JObject>().FirstOrDefault(r => (string)r["REMIT_CODE"] == code);
        }

        /// <summary>The request value at a position (callers name these values differently).</summary>
        static string Pos(JObject req, int position) { return Val(req, "\0", position); }

        static string S(JToken t) { return t == null || t.Type == JTokenType.Null ? "" : t.ToString(); }

        static double D(string s)
        {
            double v;
            return double.TryParse((s ?? "").Trim(), NumberStyles.Any, Inv, out v) ? v : 0;
        }

        static double D(JToken t) { return D(S(t)); }

        static string F(double v) { return Math.Round(v, 2).ToString("0.##", Inv); }

        JObject Find(string table, string key, string value)
        {
            return Table(table).OfType<JObject>().FirstOrDefault(r => S(r[key]) == (value ?? "").Trim());
        }

        double Rate(string code) { var c = Curr(code); return c == null ? 0 : D(c["Rate"]); }
        string RegionName(string id) { var r = Find("regions", "Region_Id", id); return r == null ? "" : S(r["Region_Name"]); }
        string CountryOfRegion(string id) { var r = Find("regions", "Region_Id", id); return r == null ? "" : S(r["CountryCode"]); }
        string CountryName(string id) { var r = Find("countries", "CountryID", id); return r == null ? "" : S(r["CountryName"]); }
        string AgentName(string id) { var r = Find("agents", "AgentCode", id); return r == null ? "" : S(r["AgentAName"]); }
        string PurposeName(string id) { var r = Find("purposes", "PurPose_id", id); return r == null ? "" : S(r["PurPose_AR_name"]); }
        string ServiceName(string id) { var r = Find("services", "CODE", id); return r == null ? "" : S(r["DESC_ARAB"]); }
        string IdTypeName(string id) { var r = Find("idTypes", "CODE", id); return r == null ? id : S(r["DESC_ARAB"]); }
        string BranchName(string id) { var b = Branch((id ?? "").Trim()); return b == null ? "" : S(b["BraName"]); }

        /// <summary>True when the user's privilege of one of the codes carries the approve right.</summary>
        bool MayApprove(string login, params string[] codes)
        {
            var u = User(login ?? "");
            if (u == null || u["UserPriv"] == null) return false;
            return u["UserPriv"].OfType<JObject>().Any(p => codes.Contains(S(p["CODE"])) && S(p["AprvPrv"]) == "1");
        }

        static string Now(string format) { return DateTime.Now.ToString(format, Inv); }

        /// <summary>A stored yyyy/MM/dd date as the screens show it (dd/MM/yyyy, the masks "00/00/0000").</summary>
        static string Shown(string stored)
        {
            DateTime d;
            return DateTime.TryParseExact(stored ?? "", "yyyy/MM/dd", Inv, DateTimeStyles.None, out d) ? d.ToString("dd/MM/yyyy", Inv) : "";
        }

        /// <summary>A request date in any of the forms the screens send, as yyyy/MM/dd ("" when none).</summary>
        static string DateArg(string text)
        {
            DateTime d;
            string[] forms = { "yyyy/MM/dd", "dd/MM/yyyy", "yyyy-MM-dd", "dd-MM-yyyy", "yyyy/M/d", "d/M/yyyy" };
            return DateTime.TryParseExact((text ?? "").Trim(), forms, Inv, DateTimeStyles.None, out d) ? d.ToString("yyyy/MM/dd", Inv) : "";
        }

        /// <summary>The first request value that reads as a date, and the value after it.</summary>
        static string DateIn(JObject req, out string next)
        {
            var vals = req.Properties().Select(p => S(p.Value)).ToList();
            for (int i = 0; i < vals.Count; i++)
            {
                string d = DateArg(vals[i]);
                if (d != "") { next = i + 1 < vals.Count ? vals[i + 1] : ""; return d; }
            }
            next = "";
            return "";
        }

        static string StatusDesc(JObject r)
        {
            string ds = S(r["DELIVER_STATUS"]), st = S(r["STATUS"]);
            if (ds == "paid") return "مصروفة";
            if (ds == "CANCEL") return "ملغاة";
            switch (st)
            {
                case "0": return "معلقة بانتظار التحقيق";
                case "9": return "مصروفة بانتظار التحقيق";
                case "2": return "طلب إلغاء بانتظار التحقيق";
                default: return "جاهزة للصرف";
            }
        }

        /// <summary>Records a remittance's movement on an account through Cash.cs's ledger (debit lowers a customer account, credit raises it).</summary>
        void AccountMove(string accNo, double debit, double credit, string note, JObject r, string user)
        {
            if (Account(accNo) == null) return;
            Move(accNo.Trim(), (decimal)Math.Round(debit, 2), (decimal)Math.Round(credit, 2), note, S(r["REMIT_CODE"]), "حوالات", UserName(user));
        }

        /// <summary>The amount in the currency of an account, converted through the rates.</summary>
        double InAccountCurr(string accNo, double amount, string curr)
        {
            var acc = Account(accNo);
            string ac = acc == null ? curr : S(acc["CurrencyCode"]);
            if (ac == curr || Rate(ac) == 0) return amount;
            return Math.Round(amount * Rate(curr) / Rate(ac), 2);
        }

        /// <summary>Debits the sender's account with amount and fee once the send is approved.</summary>
        void DebitSender(JObject r, string user)
        {
            if (S(r["REMIT_TYPE"]) != "2" || S(r["ACC_DEBITED"]) == "1") return;
            string acc = S(r["SENDER_ACCOUNT"]);
            double total = InAccountCurr(acc, D(r["ORIG_AMOUNT"]), S(r["ORIG_CURR"])) + InAccountCurr(acc, D(r["FEE_AMOUNT"]), S(r["FEE_CURR"]));
            AccountMove(acc, total, 0, "حوالة صادرة رقم " + S(r["REMIT_CODE"]) + " إلى " + S(r["BEN_NAME"]), r, user);
            r["ACC_DEBITED"] = "1";
        }

        /// <summary>The fee rule for a currency, region and cash (1) or account (2) sender: the most specific one.</summary>
        JObject FeeRule(string curr, string region, string payType)
        {
            return Table("feeRules").OfType<JObject>()
                .Where(f => S(f["CurrencyCode"]) == curr && (S(f["Region_Id"]) == "" || S(f["Region_Id"]) == region)
                            && (S(f["PayType"]) == "" || S(f["PayType"]) == payType))
                .OrderByDescending(f => (S(f["Region_Id"]) != "" ? 2 : 0) + (S(f["PayType"]) != "" ? 1 : 0))
                .FirstOrDefault();
        }

        /// <summary>
        /// The fee of an amount by the seed's rules: percent of the amount kept between the rule's min and max, in
        /// the rule's fee currency or converted to the chosen one. Null when no rule fits.
        /// </summary>
        JObject ComputeFee(double amount, string curr, string region, string payType, string feeCurr)
        {
            var rule = FeeRule(curr, region, payType);
            if (rule == null) return null;
            string ruleCurr = S(rule["FeeCurr"]) == "" ? curr : S(rule["FeeCurr"]);
            double fee = Math.Min(Math.Max(amount * D(rule["Percent"]) / 100, D(rule["MinFee"])), D(rule["MaxFee"]));
            double min = D(rule["MinFee"]), max = D(rule["MaxFee"]);
            if (feeCurr != "" && feeCurr != ruleCurr && Rate(feeCurr) > 0)
            {
                double k = Rate(ruleCurr) / Rate(feeCurr);
                fee *= k; min *= k; max *= k;
                ruleCurr = feeCurr;
            }
            var shares = (Db["settings"] as JObject ?? new JObject())["RemitFeeShares"] as JObject ?? new JObject();
            double ho = D(shares["HeadOffice"]), send = D(shares["Send"]), recv = D(shares["Receive"]);
            double all = ho + send + recv;
            if (all <= 0) { send = 1; all = 1; }
            fee = Math.Round(fee, 2);
            return new JObject
            {
                ["FEEAMOUNT"] = fee, ["FEECURCODE"] = ruleCurr, ["MinValue"] = Math.Round(min, 2), ["MaxValue"] = Math.Round(max, 2),
                ["ORIGINALFEE"] = fee, ["PaidCommision"] = Math.Round(fee * recv / all, 2),
                ["HoCommAmount"] = Math.Round(fee * ho / all, 2), ["ReceivCommAmount"] = Math.Round(fee * recv / all, 2),
                ["SenderCommAmount"] = Math.Round(fee * send / all, 2),
                ["SUMREMITAMOUNT"] = Math.Round(amount + (ruleCurr == curr ? fee : 0), 2),
                ["PaidCurrCode"] = curr, ["FEEEXCHANGERATE"] = Rate(ruleCurr)
            };
        }

        // ---------------------------------------------------------------- look-ups

        /// <summary>
        /// Earlier senders or beneficiaries found in the stored remittances by mobile, name or ID number (request
        /// values by position: user, branch, value, type). One row per person, newest first; beneficiaries of a
        /// remittance ready to pay come first. ID data come from the remittance or the person's latest payout.
        /// </summary>
        object GetDataSendOrBen(JObject req)
        {
            string value = Pos(req, 2).Trim(), type = Pos(req, 3).Trim().ToUpperInvariant();
            if (value == "") return null;
            bool sender = type.StartsWith("SENDER");
            string field = sender ? "SENDER_" : "BEN_";
            Func<JObject, bool> match;
            if (type.EndsWith("MOBILE")) match = r => S(r[field + "MOBILE"]) == value || (!sender && S(r["BEN_MOBILE2"]) == value);
            else if (type.EndsWith("NAME")) match = r => S(r[field + "NAME"]).Contains(value);
            else if (type.EndsWith("ID_NUMBER")) match = r => S(r[field + "ID_NUMBER"]) == value;
            else return null;

            var found = Remits.OfType<JObject>().Where(match)
                .OrderByDescending(r => !sender && S(r["DELIVER_STATUS"]) == "PENDING" && S(r["STATUS"]) == "1")
                .ThenByDescending(r => S(r["REMIT_DATE"]) + S(r["REMIT_TIME"]), StringComparer.Ordinal).ToList();
            var rows = new JArray();
            var seen = new HashSet<string>();
            foreach (var r in found)
            {
                string key = sender ? S(r["SENDER_NAME"]) + "|" + S(r["SENDER_MOBILE"]) : S(r["BEN_NAME"]) + "|" + S(r["BEN_MOBILE"]);
                if (!seen.Add(key)) continue;
                var id = S(r["BEN_ID_NUMBER"]) != "" ? r : Remits.OfType<JObject>()
                    .Where(o => S(o["BEN_ID_NUMBER"]) != "" && S(o["BEN_NAME"]) == S(r["BEN_NAME"]) && S(o["BEN_MOBILE"]) == S(r["BEN_MOBILE"]))
                    .OrderByDescending(o => S(o["PAY_DATE"]) + S(o["PAY_TIME"]), StringComparer.Ordinal).FirstOrDefault() ?? new JObject();
                rows.Add(new JObject
                {
                    ["SENDER_FIRST_NAME"] = S(r["SENDER_NAME"]), ["SENDER_MOBILE"] = S(r["SENDER_MOBILE"]), ["SENDER_ADDRESS"] = S(r["SENDER_ADDRESS"]),
                    ["SENDER_DELEGATE"] = S(r["SENDER_DELEGATE"]), ["SENDER_ACCOUNT"] = S(r["SENDER_ACCOUNT"]),
                    ["PURPOSE_ID"] = PurposeName(S(r["PURPOSE_ID"])), ["PURPOSE_DESCRIPTION"] = S(r["PURPOSE_DESC"]), ["Global_CardNumber"] = S(r["GLOBAL_CODE"]),
                    ["BEN_SEQ"] = (rows.Count + 1).ToString(Inv), ["BEN_ID"] = (rows.Count + 1).ToString(Inv),
                    ["BEN_FIRST_NAME"] = S(r["BEN_NAME"]), ["BEN_OTH_NAM_2"] = "", ["BEN_LAST_NAM"] = "",
                    ["BEN_MOBILE"] = S(r["BEN_MOBILE"]), ["BEN_MOBILE2"] = S(id["BEN_MOBILE2"]) != "" ? S(id["BEN_MOBILE2"]) : S(r["BEN_MOBILE"]),
                    ["BEN_ADDRESS"] = S(r["BEN_ADDRESS"]), ["BEN_ACCOUNT"] = S(r["BEN_ACCOUNT"]),
                    ["BEN_ID_TYPE"] = S(id["BEN_ID_TYPE"]), ["BEN_ID_NUMBER"] = S(id["BEN_ID_NUMBER"]),
                    ["RECID_ISSUE_DATE"] = S(id["BEN_ISSUE_DATE"]), ["BEN_EXP_DATE"] = S(id["BEN_EXP_DATE"]),
                    ["BEN_ISSUE_PLACE"] = S(id["BEN_ISSUE_PLACE"]), ["BEN_INSUER_PLACE"] = S(id["BEN_ISSUE_PLACE"]), ["BEN_INSUER_DATE"] = S(id["BEN_ISSUE_DATE"]),
                    ["BEN_NATIONALITY"] = S(id["BEN_NATIONALITY"]),
                    ["BEN_COUNTRY_NAME"] = CountryName(CountryOfRegion(S(r["REGION_ID"]))), ["BEN_CITY_NAME"] = RegionName(S(r["REGION_ID"])),
                    ["REMIT_CODE"] = S(r["REMIT_CODE"]), ["REMIT_DATE"] = Shown(S(r["REMIT_DATE"])),
                    ["RECEIPT_AMOUNT"] = F(D(r["PAY_AMOUNT"])), ["RECEIPT_CURR_ID"] = S(r["PAY_CURR"])
                });
            }
            return rows.Count == 0 ? null : rows;
        }

        /// <summary>Rates of the two currencies against the local one; status "0" with a Message when one may not be used.</summary>
        object GetExchangeRate(JObject req)
        {
            var o = Curr(ValAny(req, 1, "origin"));
            var d = Curr(ValAny(req, 2, "dest"));
            if (o == null || d == null)
                return new { status = "0", OrigExchRate = 0, DestExchRate = 0, Message = "العملة غير معرفة" };
            if (S(o["SEND_ALLOWED"]) != "1")
                return new { status = "0", OrigExchRate = 0, DestExchRate = 0, Message = "لا يسمح بالإرسال بعملة " + S(o["CurrencyArDesc"]) };
            if (S(d["RECIV_ALLOWED"]) != "1")
                return new { status = "0", OrigExchRate = 0, DestExchRate = 0, Message = "لا يسمح بالصرف بعملة " + S(d["CurrencyArDesc"]) };
            return new { status = "1", OrigExchRate = D(o["Rate"]), DestExchRate = D(d["Rate"]), Message = "" };
        }

        /// <summary>The fee rule of a destination: its least fee, fee currency and the allowed fee range, and the currency's rates.</summary>
        object GetExchRateValues(JObject req)
        {
            string curr = ValAny(req, 2, "CurrCode", "V_FromCodeID"), region = ValAny(req, 3, "Region", "V_Region_Id"), feeCurr = ValAny(req, 4, "ACCESS_FEE_TYPE");
            var rule = FeeRule(curr, region, "1");
            var c = Curr(curr);
            if (rule == null || c == null) return null;
            var fee = ComputeFee(0, curr, region, "1", Curr(feeCurr) == null ? "" : S(Curr(feeCurr)["CurrencyCode"]));
            return new JArray(new JObject
            {
                ["FeeAmount"] = fee["FEEAMOUNT"], ["FeeCurr"] = fee["FEECURCODE"], ["MinAmount"] = fee["MinValue"], ["MaxAmount"] = fee["MaxValue"],
                ["SellPrice"] = D(c["SellRate"]), ["buyPrice"] = D(c["BuyRate"])
            });
        }

        /// <summary>
        /// The fee of a remittance: amount (in DESTINATION_CURRENCY, which the screen keeps equal to the sent one),
        /// region, cash or account sender, and the fee currency the user chose (FEE_CHANGED 3/4 or FeeCncl 3).
        /// </summary>
        object GetRemitancesFee(JObject req)
        {
            double amount = D(Val(req, "ORIGINATION_AMOUNT", 0));
            string curr = Val(req, "DESTINATION_CURRENCY", 4);
            if (Curr(curr) == null) curr = Val(req, "ORIGINATION_CURRENCY", 3);
            curr = Curr(curr) == null ? curr : S(Curr(curr)["CurrencyCode"]);
            string chg = Val(req, "FEE_CHANGED", 12), cncl = Val(req, "FeeCncl", 13);
            string feeCurr = chg == "3" || chg == "4" || cncl == "3" ? Val(req, "FEE_CUR_CODE", 16) : "";
            if (Curr(feeCurr) == null) feeCurr = "";
            if (amount <= 0) return null;
            return ComputeFee(amount, curr, Val(req, "REGION_ID", 8), Val(req, "TELL_AGENT", 6) == "1" ? "1" : "2", feeCurr);
        }

        /// <summary>The fee rule of a new destination (region TO_DEST, currency P_FROM_CURR): least fee and range, as whole numbers.</summary>
        object SendComm(JObject req)
        {
            string region = ValAny(req, 6, "TO_DEST");
            var c = Curr(ValAny(req, 5, "P_FROM_CURR"));
            if (c == null) return null;
            var fee = ComputeFee(0, S(c["CurrencyCode"]), region, "1", "");
            if (fee == null) return null;
            return new
            {
                FeeAmount = (int)Math.Round(D(fee["FEEAMOUNT"])), FeeCurr = int.Parse(S(fee["FEECURCODE"]), Inv),
                MinAmount = (int)Math.Round(D(fee["MinValue"])), MaxAmount = (int)Math.Round(D(fee["MaxValue"])), Status = 1
            };
        }

        // ---------------------------------------------------------------- issue and edit

        /// <summary>Rootobject1-shaped reply of a send or edit.</summary>
        static object SendReply(int result, string msg, JObject r)
        {
            r = r ?? new JObject();
            return new
            {
                result, stMsg = msg, RequestCode = S(r["REMIT_CODE"]), P_REMIT_DATE = Shown(S(r["REMIT_DATE"])),
                P_DELIVER_STATUS = S(r["DELIVER_STATUS"]), P_DELIVER_STATUS_id = S(r["STATUS"]), P_STATUS_DESC = r.Count == 0 ? "" : StatusDesc(r),
                P_REMIT_SEQ = S(r["REMIT_SEQ"]), P_OUTCOM_SEQ = S(r["OUTCOM_SEQ"])
            };
        }

        /// <summary>
        /// New remittance or edit of a pending one (IS_EDIT 2 with the code of a stored remittance). Values by name,
        /// else by the position of the edit payload. A new one gets a code and sequence; it is approved at once
        /// (result 1, PENDING/1) when the user may approve and the region needs no approval, else waits (result 2,
        /// PENDING/0). An edit keeps the remittance pending.
        /// </summary>
        object SendRemit(JObject req)
        {
            string user = Val(req, "CURR_CODE", 2), branch = Val(req, "BR_CODE", 1), code = Val(req, "P_REMIT_CODE", 3).Trim();
            var old = FindRemit(code);
            bool edit = Val(req, "IS_EDIT", 33) == "2" && old != null;
            if (!edit)
            {
                string reqCode = Val(req, "REQUEST_CODE");
                if (reqCode == "" && old == null) reqCode = code;
                var done = reqCode == "" ? null : Remits.OfType<JObject>().FirstOrDefault(x => S(x["REQUEST_CODE"]) == reqCode);
                if (done != null) return SendReply(S(done["STATUS"]) == "1" ? 1 : 2, "الحوالة مرسلة مسبقاً برقم " + S(done["REMIT_CODE"]), done);
                code = reqCode;
            }
            else if (S(old["DELIVER_STATUS"]) != "PENDING" || S(old["STATUS"]) != "0")
                return SendReply(0, "لا يمكن تعديل الحوالة رقم " + code + " لأنها " + StatusDesc(old), null);

            string region = Val(req, "REGION_ID", 4), curr = Val(req, "P_ORGN_CODE", 14), payCurr = Val(req, "P_PAYOUT_CURR", 21);
            double amount = D(Val(req, "P_ORGN_AMNT", 15)), payAmount = D(Val(req, "P_PAYOUT_AMNT", 20)), fee = D(Val(req, "FEE_AMOUNT", 29));
            string feeCurr = Val(req, "FEE_CUR_CODE", 30), feeChanged = Val(req, "FEE_CHANGED", 32);
            string fromType = Val(req, "From_Type", 18) == "2" ? "2" : "1", toType = Val(req, "To_Type", 19) == "2" ? "2" : "1";
            var c = Curr(curr);
            if (Val(req, "SENDER_NAME", 6).Trim() == "") return SendReply(0, "قم بإدخال أسم المرسل", null);
            if (Val(req, "BEN_NAME", 7).Trim() == "") return SendReply(0, "قم بإدخال أسم المستلم", null);
            if (Find("regions", "Region_Id", region) == null) return SendReply(0, "قم بإختيار المنطقة من القائمة", null);
            if (c == null || S(c["SEND_ALLOWED"]) != "1") return SendReply(0, "عملة الحوالة غير مسموح بها", null);
            if (amount < D(c["MinAmount"]) || amount > D(c["MaxAmount"]))
                return SendReply(0, "مبلغ الحوالة يجب أن يكون مابين " + S(c["MinAmount"]) + " و " + S(c["MaxAmount"]) + " " + S(c["CurrencyArDesc"]), null);
            if (fromType == "2" && Account(Val(req, "DR_ACCT_NO", 27)) == null) return SendReply(0, "حساب المرسل غير صحيح", null);
            if (toType == "2" && Val(req, "CR_ACCT_NO", 25).Trim() == "") return SendReply(0, "قم بإدخال حساب المستفيد", null);
            var rule = ComputeFee(amount, curr, region, fromType, Curr(feeCurr) == null ? "" : feeCurr);
            if (rule == null) return SendReply(0, "لا توجد عمولة معرفة لهذه الوجهة", null);
            if (feeChanged != "2" && (fee < D(rule["MinValue"]) - 0.01 || fee > D(rule["MaxValue"]) + 0.01))
                return SendReply(0, "مبلغ العمولة يجب أن يكون مابين " + S(rule["MinValue"]) + " و " + S(rule["MaxValue"]) + " " + CurName(S(rule["FEECURCODE"])), null);
            if (feeChanged == "2") fee = 0;
            if (payAmount <= 0) payAmount = amount;
            if (Curr(payCurr) == null) payCurr = curr;

            var r = edit ? old : new JObject();
            if (!edit)
            {
                r["REMIT_CODE"] = branch + Next("remit_code").ToString(Inv).PadLeft(Math.Max(0, 10 - branch.Length), '0');
                r["REQUEST_CODE"] = code;
                r["SERVICE_CODE"] = "1";
                r["REMIT_SEQ"] = Next("remit_seq_" + branch).ToString(Inv);
                r["OUTCOM_SEQ"] = "";
                r["REMIT_DATE"] = Now("yyyy/MM/dd");
                r["REMIT_TIME"] = Now("HH:mm:ss");
                r["BRANCH_ID"] = branch;
                r["USER_ID"] = user;
                r["UNIQ_CODE"] = Val(req, "UNIQ_CODE", 0);
                r["DELIVER_STATUS"] = "PENDING";
                r["STATUS"] = "0";
            }
            else r["EDIT_USER"] = user;
            r["REGION_ID"] = region;
            r["COUNTRY_ID"] = CountryOfRegion(region);
            r["AGENT_ID"] = Val(req, "AGENT_NAME", 5) == "0" ? "" : Val(req, "AGENT_NAME", 5);
            r["FIXING_AGENT"] = Val(req, "fixingAgents", 52);
            r["SENDER_NAME"] = Val(req, "SENDER_NAME", 6).Trim();
            r["SENDER_MOBILE"] = Val(req, "SENDER_MOBILE", 11).Trim();
            r["SENDER_ADDRESS"] = Val(req, "SENDER_ADDRESS", 22).Trim();
            r["BEN_NAME"] = Val(req, "BEN_NAME", 7).Trim();
            r["BEN_MOBILE"] = Val(req, "BEN_MOBILE", 12).Trim();
            r["BEN_ADDRESS"] = Val(req, "BEN_ADDRESS", 10).Trim();
            r["PURPOSE_ID"] = Val(req, "PURPOSE_ID", 13);
            r["PURPOSE_DESC"] = Val(req, "PURPOSE_DESCRIPTION");
            r["SEND_NOTE"] = Val(req, "SEND_NOTE", 16).Trim();
            r["GLOBAL_CODE"] = Val(req, "GlobalCode", 17).Trim();
            r["REMIT_TYPE"] = fromType;
            r["DELIVER_VIA"] = toType;
            r["SENDER_ACCOUNT"] = fromType == "2" ? Val(req, "DR_ACCT_NO", 27).Trim() : "";
            r["SENDER_CLIENT"] = fromType == "2" ? Val(req, "DR_CLNT_CODE", 26) : "";
            r["SENDER_DELEGATE"] = Val(req, "DR_ACCT_NAME", 28).Trim();
            r["BEN_ACCOUNT"] = toType == "2" ? Val(req, "CR_ACCT_NO", 25).Trim() : "";
            r["BEN_ACC_NAME"] = toType == "2" ? Val(req, "CR_ACCT_NAME", 24).Trim() : "";
            r["BEN_CLIENT"] = toType == "2" ? Val(req, "CR_CLNT_CODE", 23) : "";
            r["ORIG_AMOUNT"] = amount;
            r["ORIG_CURR"] = S(c["CurrencyCode"]);
            r["PAY_AMOUNT"] = payAmount;
            r["PAY_CURR"] = S(Curr(payCurr)["CurrencyCode"]);
            r["FEE_AMOUNT"] = Math.Round(fee, 2);
            r["FEE_CURR"] = S(rule["FEECURCODE"]);
            r["ORIGINAL_FEE"] = rule["ORIGINALFEE"];
            r["FEE_CHANGED"] = feeChanged;
            r["PAID_COMM"] = feeChanged == "2" ? 0 : rule["PaidCommision"];
            r["HO_COMM"] = feeChanged == "2" ? 0 : rule["HoCommAmount"];
            r["REC_COMM"] = feeChanged == "2" ? 0 : rule["ReceivCommAmount"];
            r["SEND_COMM"] = feeChanged == "2" ? 0 : rule["SenderCommAmount"];
            r["SUM_AMOUNT"] = Math.Round(amount + (S(rule["FEECURCODE"]) == S(c["CurrencyCode"]) ? fee : 0), 2);
            r["FEE_RATE"] = rule["FEEEXCHANGERATE"];
            r["EXCH_RATE"] = D(c["Rate"]);
            r["PC_NAME"] = Val(req, "pcname", 36);
            r["PC_USER"] = Val(req, "pcuser", 39);
            if (!edit) Remits.Add(r);

            bool atOnce = S(Find("regions", "Region_Id", region)["SendApprove"]) != "1"
                          && MayApprove(user, fromType == "2" ? "FTACCOUNT" : "REMITCASH");
            if (atOnce)
            {
                Approve(r, user);
                return SendReply(1, (edit ? "تم تعديل وتحقيق الحوالة رقم " : "تم إرسال الحوالة رقم ") + S(r["REMIT_CODE"]) + " بنجاح", r);
            }
            return SendReply(2, (edit ? "تم تعديل الحوالة رقم " : "تم حفظ الحوالة رقم ") + S(r["REMIT_CODE"]) + " بانتظار التحقيق", r);
        }

        /// <summary>Marks a sent remittance approved: ready to pay, with its outgoing sequence; debits the sender's account.</summary>
        void Approve(JObject r, string user)
        {
            r["STATUS"] = "1";
            r["OUTCOM_SEQ"] = Next("outcom_seq_" + S(r["BRANCH_ID"])).ToString(Inv);
            r["APPROVE_USER"] = user;
            r["APPROVE_DATE"] = Now("yyyy/MM/dd");
            DebitSender(r, user);
        }

        // ---------------------------------------------------------------- approvals

        /// <summary>Rootobject_APPROVE-shaped reply.</summary>
        static object ApproveReply(bool ok, string msg, JObject r)
        {
            r = r ?? new JObject();
            string date = S(r["DELIVER_STATUS"]) == "paid" ? S(r["PAY_DATE"]) : S(r["DELIVER_STATUS"]) == "CANCEL" ? S(r["CANCEL_DATE"]) : "";
            return new
            {
                status = ok ? 1 : 0, result = msg, P_STATUS_DESC = r.Count == 0 ? "" : StatusDesc(r), P_DELIVER_STATUS = S(r["DELIVER_STATUS"]),
                P_status = (int)D(S(r["STATUS"])), P_DELIVER_DATE = Shown(date), P_REMIT_SEQ = S(r["REMIT_SEQ"]), P_OUTCOM_SEQ = S(r["OUTCOM_SEQ"])
            };
        }

        /// <summary>
        /// DeskBr_APPROV_REMIT, values by position: branch, user, code, operation, sub-value. Operation 1 approves a
        /// send; 2 approves a payout waiting for تحقيق, else a saved update; 3 approves a cancel request; 4 cancels a
        /// send not yet approved; 5 rolls back a payout or cancel request waiting for تحقيق. Operations 1 to 4 are
        /// refused (status 0) to a user without the approve right of the operation.
        /// </summary>
        object ApproveRemit(JObject req)
        {
            string branch = Pos(req, 0), user = Pos(req, 1), op = Pos(req, 3);
            var r = FindRemit(Pos(req, 2));
            if (r == null) return ApproveReply(false, "رقم الحوالة غير صحيح", null);
            string ds = S(r["DELIVER_STATUS"]), st = S(r["STATUS"]);
            switch (op)
            {
                case "1":
                    if (ds != "PENDING" || st != "0") return ApproveReply(false, "لا يمكن تحقيق الحوالة لأنها " + StatusDesc(r), r);
                    if (!MayApprove(user, S(r["REMIT_TYPE"]) == "2" ? "FTACCOUNT" : "REMITCASH")) return ApproveReply(false, "ليس لديك صلاحية لتحقيق الحوالة", r);
                    Approve(r, user);
                    return ApproveReply(true, "تم تحقيق الحوالة رقم " + S(r["REMIT_CODE"]) + " بنجاح", r);
                case "2":
                    if (ds == "PENDING" && st == "9") return ApprovePayout(r, user);
                    if (r["PENDING_UPDATE"] is JObject) return ApproveUpdate(r, user);
                    return ApproveReply(false, "لا توجد عملية بانتظار التحقيق على الحوالة رقم " + S(r["REMIT_CODE"]), r);
                case "3":
                    if (ds != "PENDING" || st != "2") return ApproveReply(false, "لا يوجد طلب إلغاء بانتظار التحقيق على الحوالة", r);
                    return ApproveCancel(r, user);
                case "4":
                    if (ds != "PENDING" || st != "0") return ApproveReply(false, "لا يمكن إلغاء الحوالة لأنها " + StatusDesc(r), r);
                    if (!MayApprove(user, S(r["REMIT_TYPE"]) == "2" ? "CNCLACCNT" : "REMITCNCL")) return ApproveReply(false, "ليس لديك صلاحية لإلغاء الحوالة", r);
                    r["DELIVER_STATUS"] = "CANCEL";
                    r["STATUS"] = "1";
                    r["CANCEL_BRANCH"] = branch;
                    r["CANCEL_USER"] = user;
                    r["CANCEL_DATE"] = Now("yyyy/MM/dd");
                    r["CANCEL_TIME"] = Now("HH:mm:ss");
                    r["CANCEL_NOTE"] = "إلغاء من شاشة الإصدار";
                    return ApproveReply(true, "تم إلغاء الحوالة رقم " + S(r["REMIT_CODE"]), r);
                case "5":
                    if (ds != "PENDING" || (st != "9" && st != "2")) return ApproveReply(false, "لا توجد عملية للتراجع عنها على الحوالة", r);
                    string back = st == "2" && S(r["CANCEL_FROM_STATUS"]) != "" ? S(r["CANCEL_FROM_STATUS"]) : "1";
                    foreach (var k in st == "9" ? PayFields : CancelFields) r.Remove(k);
                    r.Remove("CANCEL_FROM_STATUS");
                    r["STATUS"] = back;
                    return ApproveReply(true, (st == "9" ? "تم التراجع عن صرف الحوالة رقم " : "تم التراجع عن طلب إلغاء الحوالة رقم ") + S(r["REMIT_CODE"]), r);
                default:
                    return ApproveReply(false, "عملية غير معروفة", r);
            }
        }

        // ---------------------------------------------------------------- lists, signature, voucher, reports

        /// <summary>One row of the sent list (every value a string, so the screens' RowFilter can join columns).</summary>
        JObject SentRow(JObject r)
        {
            double rate = D(r["EXCH_RATE"]);
            return new JObject
            {
                ["ResCode"] = "1", ["REMIT_CODE"] = S(r["REMIT_CODE"]), ["REMIT_DATE"] = Shown(S(r["REMIT_DATE"])), ["REMIT_SEQ"] = S(r["REMIT_SEQ"]),
                ["OUTCOM_SEQ"] = S(r["OUTCOM_SEQ"]), ["PublicNumber"] = S(r["REMIT_CODE"]), ["TheNumber"] = S(r["OUTCOM_SEQ"]), ["REMIT_TYPE"] = S(r["REMIT_TYPE"]), ["remit_type_dsc"] = S(r["REMIT_TYPE"]) == "2" ? "من حساب" : "نقداً",
                ["DELIVER_VIA"] = S(r["DELIVER_VIA"]), ["DELIVER_VIA_dsc"] = S(r["DELIVER_VIA"]) == "2" ? "إلى حساب" : "نقداً",
                ["DELIVER_STATUS"] = S(r["DELIVER_STATUS"]), ["DELIVER_STATUS_id"] = S(r["STATUS"]), ["STATUS_DESC"] = StatusDesc(r), ["Status"] = StatusDesc(r),
                ["ORIGINATION_AMOUNT"] = F(D(r["ORIG_AMOUNT"])), ["ORIGINATION_CURRENCY"] = CurName(S(r["ORIG_CURR"])),
                ["ORIG_BASE_AMOUNT"] = F(D(r["ORIG_AMOUNT"]) * rate),
                ["TRANSACTION_AMOUNT"] = F(D(r["PAY_AMOUNT"])), ["DESTINATION_CURRENCY"] = CurName(S(r["PAY_CURR"])),
                ["TRANS_BASE_AMOUNT"] = F(D(r["PAY_AMOUNT"]) * Rate(S(r["PAY_CURR"]))), ["EXCHANGE_RATE"] = F(rate),
                ["SENDER_FIRST_NAME"] = S(r["SENDER_NAME"]), ["SENDER_MOBILE"] = S(r["SENDER_MOBILE"]), ["SENDER_ACCOUNT"] = S(r["SENDER_ACCOUNT"]),
                ["SENDER_ACC_ID"] = S(r["SENDER_CLIENT"]), ["SENDER_DELEGATE"] = S(r["SENDER_DELEGATE"]),
                ["BEN_FIRST_NAME"] = S(r["BEN_NAME"]), ["BEN_MOBILE"] = S(r["BEN_MOBILE"]), ["BEN_ACCOUNT"] = S(r["BEN_ACCOUNT"]),
                ["BEN_ACC_ID"] = S(r["BEN_CLIENT"]), ["BEN_ACC_NAME"] = S(r["BEN_ACC_NAME"]),
                ["TO_COUNTRY"] = CountryName(S(r["COUNTRY_ID"])), ["Region_Name"] = RegionName(S(r["REGION_ID"])),
                ["PURPOSE_ID"] = PurposeName(S(r["PURPOSE_ID"])), ["PURPOSE_DESC"] = S(r["PURPOSE_DESC"]), ["SEND_NOTE"] = S(r["SEND_NOTE"]),
                ["GlobalCode"] = S(r["GLOBAL_CODE"]), ["ORIGINAL_FEE"] = F(D(r["ORIGINAL_FEE"])), ["PAID_COMMISION"] = F(D(r["PAID_COMM"])),
                ["HO_COMM_AMOUNT"] = F(D(r["HO_COMM"])), ["RECEIV_COMM_AMOUNT"] = F(D(r["REC_COMM"])), ["SENDER_COMM_AMOUNT"] = F(D(r["SEND_COMM"])),
                ["SUM_REMIT_AMOUNT"] = F(D(r["SUM_AMOUNT"])), ["FEE_EXCHANGE_RATE"] = F(D(r["FEE_RATE"])),
                ["Fee_Amount"] = F(D(r["FEE_AMOUNT"])), ["FEE_CUR_CODE"] = CurName(S(r["FEE_CURR"])), ["FEE_CHANGED"] = S(r["FEE_CHANGED"]) == "" ? "0" : S(r["FEE_CHANGED"]),
                ["BRANCH_A_NAME_Send"] = BranchName(S(r["BRANCH_ID"])), ["user_id"] = S(r["USER_ID"]), ["SERVICE_A_NAME"] = ServiceName(S(r["SERVICE_CODE"])),
                ["PC_NAME"] = S(r["PC_NAME"]), ["PC_USER_NAME"] = S(r["PC_USER"])
            };
        }

        /// <summary>
        /// The branch's sent remittances of a day (the first date among the values), the user's own unless
        /// P_CHK_ALL_USER is "1". A ResCode "0" row when there are none.
        /// </summary>
        object BranchSendList(JObject req)
        {
            string after, date = DateIn(req, out after);
            string user = Pos(req, 0), branch = ValAny(req, 3, "P_BRANCHES_ID", "Branches_ID", "BR_CODE");
            string all = ValAny(req, 9, "P_CHK_ALL_USER", "CHK_ALL_USER");
            var rows = new JArray(Remits.OfType<JObject>()
                .Where(r => S(r["SERVICE_CODE"]) == "1" && S(r["BRANCH_ID"]) == branch && (date == "" || S(r["REMIT_DATE"]) == date)
                            && (all == "1" || string.Equals(S(r["USER_ID"]), user, StringComparison.OrdinalIgnoreCase)))
                .OrderByDescending(r => S(r["REMIT_TIME"]), StringComparer.Ordinal).Select(SentRow));
            if (rows.Count == 0) return new JArray(new JObject { ["ResCode"] = "0", ["ResMsg"] = "لا توجد حوالات صادرة في التاريخ المحدد" });
            return rows;
        }

        /// <summary>The signature of a customer (by customer or account number): a generated PNG when none is stored. "[]" when the customer has none.</summary>
        object GetSigPic(JObject req)
        {
            string client = Pos(req, 1).Trim();
            var acc = Account(client);
            if (acc != null) client = S(acc["CustNo"]);
            var sig = Find("signatures", "CustNo", client);
            if (sig == null) return null;
            var cust = Customer(client);
            string pic = S(sig["SIG_PIC"]);
            if (pic == "") pic = Convert.ToBase64String(SignaturePng(S(sig["SIG_NOTE"]) + client));
            return new JArray(new JObject
            {
                ["CLIENT_ACCOUNT"] = client, ["CUST_NAME"] = cust == null ? "" : S(cust["CustName"]), ["SIG_PIC"] = pic, ["SIG_NOTE"] = S(sig["SIG_NOTE"])
            });
        }

        /// <summary>A small grayscale PNG with a stroke drawn from the text's characters (a stand-in signature).</summary>
        static byte[] SignaturePng(string text)
        {
            const int w = 120, h = 40;
            var pix = new byte[h, w];
            for (int y = 0; y < h; y++) for (int x = 0; x < w; x++) pix[y, x] = 255;
            int seed = text.Aggregate(17, (a, ch) => a * 31 + ch);
            double py = h / 2.0;
            for (int x = 4; x < w - 4; x++)
            {
                py += Math.Sin((x + seed % 97) / 6.0) * 1.6 + Math.Cos(text[x % Math.Max(1, text.Length)] / 3.0);
                py = Math.Max(4, Math.Min(h - 5, py));
                for (int t = -1; t <= 1; t++) pix[(int)py + t, x] = 0;
            }
            var raw = new MemoryStream();
            for (int y = 0; y < h; y++) { raw.WriteByte(0); for (int x = 0; x < w; x++) raw.WriteByte(pix[y, x]); }
            byte[] data = raw.ToArray();
            var z = new MemoryStream();
            z.WriteByte(0x78); z.WriteByte(0x9C);
            using (var def = new DeflateStream(z, CompressionMode.Compress, true)) def.Write(data, 0, data.Length);
            uint a1 = 1, a2 = 0;
            foreach (byte b in data) { a1 = (a1 + b) % 65521; a2 = (a2 + a1) % 65521; }
            WriteBE(z, (a2 << 16) | a1);
            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var ihdr = new MemoryStream();
            WriteBE(ihdr, w); WriteBE(ihdr, h); ihdr.Write(new byte[] { 8, 0, 0, 0, 0 }, 0, 5);
            Chunk(png, "IHDR", ihdr.ToArray());
            Chunk(png, "IDAT", z.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void WriteBE(Stream s, uint v) { s.Write(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }, 0, 4); }
        static void WriteBE(Stream s, int v) { WriteBE(s, (uint)v); }

        static void Chunk(Stream s, string type, byte[] data)
        {
            WriteBE(s, data.Length);
            var body = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            s.Write(body, 0, body.Length);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in body)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            WriteBE(s, crc ^ 0xFFFFFFFF);
        }

        /// <summary>Voucher data of one remittance (OPT1); flagQuery 2 (paid/cancel notices) wants a paid or cancelled one.</summary>
        object GetRemitanceData(JObject req)
        {
            var r = FindRemit(ValAny(req, 0, "OPT1"));
            if (r == null) return new JArray(new JObject { ["ResCode"] = "0", ["ResMsg"] = "رقم الحوالة غير صحيح" });
            string ds = S(r["DELIVER_STATUS"]);
            if (ValAny(req, 1, "flagQuery") == "2" && ds != "paid" && ds != "CANCEL")
                return new JArray(new JObject { ["ResCode"] = "0", ["ResMsg"] = "الحوالة غير مصروفة وغير ملغاة" });
            double fee = D(r["FEE_AMOUNT"]), pay = D(r["PAY_AMOUNT"]);
            return new JArray(new JObject
            {
                ["ResCode"] = "1", ["Deliver_Status"] = ds, ["REMIT_CODE"] = S(r["REMIT_CODE"]), ["REMIT_SEQ"] = S(r["REMIT_SEQ"]),
                ["BEN_NAME"] = S(r["BEN_NAME"]), ["BEN_ADDRESS"] = S(r["BEN_ADDRESS"]), ["BEN_MOBILE"] = S(r["BEN_MOBILE"]),
                ["BEN_ID_TYPE"] = S(r["BEN_ID_TYPE"]) == "" ? "" : IdTypeName(S(r["BEN_ID_TYPE"])), ["BEN_ID_NUMBER"] = S(r["BEN_ID_NUMBER"]),
                ["SENDER_NAME"] = S(r["SENDER_NAME"]), ["SENDER_ADDRESS"] = S(r["SENDER_ADDRESS"]), ["SENDER_MOBILE"] = S(r["SENDER_MOBILE"]),
                ["REMIT_DATE"] = Shown(S(r["REMIT_DATE"])), ["totalAmt"] = F(D(r["SUM_AMOUNT"])),
                ["DESTINATION_CURRENCY"] = CurName(S(r["PAY_CURR"])), ["TRANSACTION_AMOUNT"] = F(pay),
                ["DEST_AMOUNT_WORDS"] = AmountWords(pay, CurName(S(r["PAY_CURR"]))),
                ["FEE_AMOUNT"] = F(fee), ["FEE_CUR_CODE"] = CurName(S(r["FEE_CURR"])), ["FEE_AMOUNT_WORDS"] = AmountWords(fee, CurName(S(r["FEE_CURR"]))),
                ["SEND_NOTE"] = S(r["SEND_NOTE"]), ["PURPOSE_ID"] = PurposeName(S(r["PURPOSE_ID"])), ["SENDER_DELEGATE"] = S(r["SENDER_DELEGATE"]),
                ["OUTCOM_SEQ"] = S(r["OUTCOM_SEQ"]), ["GLOBAL_CODE"] = S(r["GLOBAL_CODE"]), ["SENDER_ACCOUNT"] = S(r["SENDER_ACCOUNT"]),
                ["remit_type"] = S(r["REMIT_TYPE"]), ["deliver_via"] = S(r["DELIVER_VIA"]),
                ["fromBranch"] = BranchName(S(r["BRANCH_ID"])), ["deliverBranch"] = BranchName(S(r[ds == "CANCEL" ? "CANCEL_BRANCH" : "PAY_BRANCH"])),
                ["fromUser"] = UserName(S(r["USER_ID"])), ["deliver_user"] = UserName(S(r[ds == "CANCEL" ? "CANCEL_USER" : "PAY_USER"])),
                ["BEN_ACC_NAME"] = S(r["BEN_ACC_NAME"]), ["BEN_ACCOUNT"] = S(r["BEN_ACCOUNT"]),
                ["DELIVER_DATE"] = Shown(S(r[ds == "CANCEL" ? "CANCEL_DATE" : "PAY_DATE"])), ["SERVICE_CODE"] = S(r["SERVICE_CODE"])
            });
        }

        /// <summary>
        /// Sent (by the branch) or received (paid by the branch) remittances between fromDate and toDate: one row
        /// each, with the count and totals of its currency for the totals layout. A ResCode "0" row when none.
        /// </summary>
        object BranchReport(JObject req, bool sent)
        {
            string branch = ValAny(req, 3, "P_ID_Branch"), from = DateArg(ValAny(req, 6, "fromDate")), to = DateArg(ValAny(req, 7, "toDate"));
            var list = Remits.OfType<JObject>().Where(r =>
            {
                string d = sent ? S(r["REMIT_DATE"]) : S(r["PAY_DATE"]);
                bool mine = sent ? S(r["BRANCH_ID"]) == branch : S(r["PAY_BRANCH"]) == branch && S(r["DELIVER_STATUS"]) == "paid";
                return mine && string.CompareOrdinal(d, from) >= 0 && string.CompareOrdinal(d, to) <= 0;
            }).OrderBy(r => sent ? S(r["REMIT_DATE"]) + S(r["REMIT_TIME"]) : S(r["PAY_DATE"]) + S(r["PAY_TIME"]), StringComparer.Ordinal).ToList();
            if (list.Count == 0)
                return new JArray(new JObject { ["ResCode"] = "0", ["ResMsg"] = sent ? "لا توجد حوالات صادرة في الفترة المحددة" : "لا توجد حوالات مصروفة في الفترة المحددة" });
            var rows = new JArray();
            foreach (var r in list)
            {
                string curr = S(r["PAY_CURR"]);
                var same = list.Where(o => S(o["PAY_CURR"]) == curr).ToList();
                rows.Add(new JObject
                {
                    ["REMIT_CODE"] = S(r["REMIT_CODE"]), ["REMIT_DATE"] = Shown(S(r["REMIT_DATE"])), ["REMIT_SEQ"] = S(r["REMIT_SEQ"]),
                    ["DELIVER_DATE"] = Shown(S(r["PAY_DATE"])), ["INCOM_SEQ"] = S(r["INCOM_SEQ"]),
                    ["SENDER_NAME"] = S(r["SENDER_NAME"]), ["SENDER_MOBILE"] = S(r["SENDER_MOBILE"]), ["BEN_NAME"] = S(r["BEN_NAME"]), ["BEN_MOBILE"] = S(r["BEN_MOBILE"]),
                    ["REGION_NAME"] = RegionName(S(r["REGION_ID"])), ["AMOUNT"] = F(D(r["PAY_AMOUNT"])), ["CURRENCY"] = CurName(curr),
                    ["FEE_AMOUNT"] = F(D(r["FEE_AMOUNT"])), ["FEE_CURRENCY"] = CurName(S(r["FEE_CURR"])), ["PAID_COMMISION"] = F(D(r["PAID_COMM"])),
                    ["STATUS_DESC"] = StatusDesc(r), ["USER_NAME"] = UserName(S(r[sent ? "USER_ID" : "PAY_USER"])),
                    ["BRANCH_NAME"] = BranchName(S(r[sent ? "BRANCH_ID" : "PAY_BRANCH"])),
                    ["TOTAL_COUNT"] = same.Count.ToString(Inv), ["TOTAL_AMOUNT"] = F(same.Sum(o => D(o["PAY_AMOUNT"]))),
                    ["TOTAL_FEE"] = F(same.Where(o => S(o["FEE_CURR"]) == curr).Sum(o => D(o["FEE_AMOUNT"])))
                });
            }
            return rows;
        }

        // ---------------------------------------------------------------- amount in Arabic words

        static readonly string[] Ones = { "", "واحد", "اثنان", "ثلاثة", "أربعة", "خمسة", "ستة", "سبعة", "ثمانية", "تسعة", "عشرة",
            "أحد عشر", "اثنا عشر", "ثلاثة عشر", "أربعة عشر", "خمسة عشر", "ستة عشر", "سبعة عشر", "ثمانية عشر", "تسعة عشر" };
        static readonly string[] Tens = { "", "", "عشرون", "ثلاثون", "أربعون", "خمسون", "ستون", "سبعون", "ثمانون", "تسعون" };
        static readonly string[] Hundreds = { "", "مائة", "مائتان", "ثلاثمائة", "أربعمائة", "خمسمائة", "ستمائة", "سبعمائة", "ثمانمائة", "تسعمائة" };

        static string Below1000(int n)
        {
            var parts = new List<string>();
            if (n >= 100) parts.Add(Hundreds[n / 100]);
            n %= 100;
            if (n > 0 && n < 20) parts.Add(Ones[n]);
            else if (n >= 20) parts.Add(n % 10 == 0 ? Tens[n / 10] : Ones[n % 10] + " و" + Tens[n / 10]);
            return string.Join(" و", parts);
        }

        /// <summary>The amount in Arabic words with its currency, e.g. "مائة وخمسون دولار امريكي فقط لا غير".</summary>
        static string AmountWords(double amount, string currency)
        {
            long whole = (long)Math.Floor(Math.Round(amount, 2));
            int cents = (int)Math.Round((Math.Round(amount, 2) - whole) * 100);
            string[,] names = { { "مليار", "ملياران", "مليارات" }, { "مليون", "مليونان", "ملايين" }, { "ألف", "ألفان", "آلاف" } };
            long[] units = { 1000000000, 1000000, 1000 };
            var parts = new List<string>();
            for (int i = 0; i < units.Length; i++)
            {
                int g = (int)(whole / units[i] % 1000);
                if (g == 1) parts.Add(names[i, 0]);
                else if (g == 2) parts.Add(names[i, 1]);
                else if (g >= 3 && g <= 10) parts.Add(Below1000(g) + " " + names[i, 2]);
                else if (g > 10) parts.Add(Below1000(g) + " " + names[i, 0]);
            }
            if (whole % 1000 > 0) parts.Add(Below1000((int)(whole % 1000)));
            string words = parts.Count == 0 ? "صفر" : string.Join(" و", parts);
            if (cents > 0) words += " و" + cents.ToString(Inv) + "/100";
            return words + " " + currency + " فقط لا غير";
        }
    }
}
