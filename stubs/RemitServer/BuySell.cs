// Buy and sell currency (Form_Buying_currencies, Form_Buying_currenciesReports): the rate board, the
// rates of a pair with their allowed band, the operations (table sellBuy) and their list.
// Rates come from the currencies of the seed: BuyRate/SellRate are the price of one unit in the local
// currency (settings.SbLocalCurrency), MinRate/MaxRate the lowest and highest price allowed.
using System;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace RemitServer
{
    public partial class Server
    {
        partial void RegisterBuySell()
        {
            methods["getSellBuyRate"] = GetSellBuyRate;
            methods["getSellBuyExchRate"] = GetSellBuyExchRate;
            methods["BuySellCurr"] = BuySellCurr;
            methods["getMySellBuyData"] = GetMySellBuyData;
        }

        static readonly CultureInfo SbInv = CultureInfo.InvariantCulture;

        string SbLocalCurrency { get { return (string)Db["settings"]?["LocalCurrency"] ?? "886"; } }

        static double SbNum(JToken t) { return t == null || t.Type == JTokenType.Null ? 0 : Convert.ToDouble(((JValue)t).Value, SbInv); }

        static double SbToNum(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Any, SbInv, out d) ? d : 0;
        }

        /// <summary>The board: every currency but the local one, priced in the local currency.</summary>
        object GetSellBuyRate(JObject req)
        {
            var local = Curr(SbLocalCurrency);
            var rows = Table("currencies").OfType<JObject>().Where(c => (string)c["CurrencyCode"] != SbLocalCurrency)
                .Select(c => new JObject
                {
                    ["CURRENCY_CODE"] = c["CurrencyArDesc"],
                    ["DESTINATION_CURRENCY"] = local?["CurrencyArDesc"],
                    ["BRATE"] = c["BuyRate"],
                    ["SRATE"] = c["SellRate"]
                });
            var a = new JArray(rows);
            return a.Count == 0 ? null : a;
        }

        /// <summary>
        /// The quote of a pair: the rate is the price of the dearer currency in the other one. When the
        /// source currency is the dearer, oper_math is 1 (counter amount = amount × rate), else 0
        /// (counter amount = amount ÷ rate). min and max are how far below and above the rate a typed
        /// rate may go. Null when a currency is unknown or both are the same.
        /// </summary>
        JObject SbQuote(string from, string to)
        {
            JObject f = Curr(from), t = Curr(to);
            if (f == null || t == null || from == to) return null;
            bool fromDearer = SbNum(f["Rate"]) >= SbNum(t["Rate"]);
            JObject hi = fromDearer ? f : t, lo = fromDearer ? t : f;
            Func<double, double> r4 = v => Math.Round(v, 4);
            double s = r4(SbNum(hi["SellRate"]) / SbNum(lo["SellRate"])), b = r4(SbNum(hi["BuyRate"]) / SbNum(lo["BuyRate"]));
            double low = SbNum(hi["MinRate"]) / SbNum(lo["MaxRate"]), high = SbNum(hi["MaxRate"]) / SbNum(lo["MinRate"]);
            return new JObject
            {
                ["status"] = "1",
                ["oper_math"] = fromDearer ? 1 : 0,
                ["s_rate"] = s, ["s_min_rate"] = r4(s - low), ["s_max_rate"] = r4(high - s),
                ["b_rate"] = b, ["b_min_rate"] = r4(b - low), ["b_max_rate"] = r4(high - b),
                ["stMsg"] = ""
            };
        }

        object GetSellBuyExchRate(JObject req)
        {
            string from = Val(req, "curCodeFrom", 0), to = Val(req, "curCodeTo", 1);
            var q = SbQuote(from, to);
            if (q != null) return q;
            return new { status = "0", stMsg = from == to ? "لايمكن البيع والشراء لنفس العملة" : "لا يوجد سعر صرف لهذه العملة" };
        }

        static readonly string[] SbStatusNames = { "-1", "ملغاة", "0", "مفتوحة", "1", "معتمدة", "3", "مرتجعة" };

        static string SbStatusName(string code)
        {
            for (int i = 0; i < SbStatusNames.Length; i += 2) if (SbStatusNames[i] == code) return SbStatusNames[i + 1];
            return code;
        }

        static object SbReply(string status, string msg, string code)
        {
            return new { status, stMsg = msg, TRA_CODE = code };
        }

        /// <summary>ADD, UPDATE, RESEND, RETURN, APPROVE and CANCEl of one operation.</summary>
        object BuySellCurr(JObject req)
        {
            string op = Val(req, "operation", 2).ToUpperInvariant(), code = Val(req, "opr_no", 24), user = Val(req, "ID_User", 1);
            var rec = Table("sellBuy").OfType<JObject>().FirstOrDefault(r => (string)r["TR_CODE"] == code);
            if (op != "ADD" && rec == null) return SbReply("0", "العملية غير موجودة", code);
            string status = (string)rec?["STATUS"];
            switch (op)
            {
                case "ADD":
                case "UPDATE":
                    if (op == "UPDATE" && status != "0" && status != "3") return SbReply("0", "لا يمكن تعديل العملية في حالتها الحالية", code);
                    string error = SbCheck(req);
                    if (error != null) return SbReply("0", error, code);
                    if (op == "ADD")
                    {
                        rec = new JObject { ["TR_CODE"] = Next("sellBuy").ToString(SbInv), ["STATUS"] = "0", ["CREATE_USER"] = user, ["BraID"] = Val(req, "Branches_ID", 0), ["TRANS_DATE"] = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", SbInv) };
                        Table("sellBuy").Add(rec);
                    }
                    else
                        SbReverseMovements(rec, user);
                    SbFill(rec, req);
                    SbPostMovements(rec, user);
                    return SbReply("1", op == "ADD" ? "تم حفظ العملية بنجاح" : "تم تعديل العملية بنجاح", (string)rec["TR_CODE"]);
                case "RESEND":
                    return SbSetStatus(rec, "3", "0", "تمت اعادة ارسال العملية");
                case "RETURN":
                    return SbSetStatus(rec, "0", "3", "تم ارجاع العملية");
                case "APPROVE":
                    return SbSetStatus(rec, "0", "1", "تم اعتماد العملية");
                case "CANCEL":
                    if (status != "0" && status != "3") return SbReply("0", "لا يمكن الغاء العملية في حالتها الحالية", code);
                    SbReverseMovements(rec, user);
                    rec["STATUS"] = "-1";
                    return SbReply("1", "تم الغاء العملية", code);
                default:
                    return SbReply("0", "عملية غير معروفة", code);
            }
        }

        static object SbSetStatus(JObject rec, string from, string to, string msg)
        {
            if ((string)rec["STATUS"] != from) return SbReply("0", "لا يمكن تنفيذ الاجراء على العملية في حالتها الحالية (" + SbStatusName((string)rec["STATUS"]) + ")", (string)rec["TR_CODE"]);
            rec["STATUS"] = to;
            return SbReply("1", msg, (string)rec["TR_CODE"]);
        }

        /// <summary>The reason an operation is refused, or null: the amount, the pair, the rate band and, when paid by account, the accounts.</summary>
        string SbCheck(JObject req)
        {
            string from = Val(req, "fromCurr", 9), to = Val(req, "toCurr", 10);
            if (SbToNum(Val(req, "tra_amount", 5)) <= 0 || SbToNum(Val(req, "crossAmount", 7)) <= 0) return "المبلغ غير صحيح";
            var q = SbQuote(from, to);
            if (q == null) return from == to ? "لايمكن البيع والشراء لنفس العملة" : "لا يوجد سعر صرف لهذه العملة";
            string side = Val(req, "typeTP", 12) == "S" ? "s" : "b";
            double rate = SbToNum(Val(req, "exchRate", 6)), mid = (double)q[side + "_rate"];
            if (rate < mid - (double)q[side + "_min_rate"] - 1e-9 || rate > mid + (double)q[side + "_max_rate"] + 1e-9)
                return "سعر الصرف خارج الحدود المسموحة";
            if (Val(req, "paid_type", 25) == "2")
            {
                JObject fa = Account(Val(req, "fromAcc", 21)), ta = Account(Val(req, "toAcc", 22));
                if (fa == null || ta == null) return "الحساب غير موجود";
                if ((string)fa["CurrencyCode"] != from || (string)ta["CurrencyCode"] != to) return "عملة الحساب لا تطابق عملة العملية";
            }
            return null;
        }

        /// <summary>Copies the request into the stored operation, in the list's column names.</summary>
        void SbFill(JObject rec, JObject req)
        {
            string from = Val(req, "fromCurr", 9), to = Val(req, "toCurr", 10), paid = Val(req, "paid_type", 25);
            double amount = SbToNum(Val(req, "tra_amount", 5)), cross = SbToNum(Val(req, "crossAmount", 7));
            var user = User((string)rec["CREATE_USER"]);
            var branch = Branch((string)rec["BraID"]);
            JObject fa = Account(Val(req, "fromAcc", 21)), ta = Account(Val(req, "toAcc", 22));
            rec["MOBILE"] = Val(req, "clientMobile", 4);
            rec["CLIENT_NAME"] = Val(req, "clientName", 3);
            rec["PAID"] = paid;
            rec["PAID_TYPE"] = rec["PAY_TYPE"] = paid == "1" ? "نقد" : "حساب";
            rec["TYPE"] = Val(req, "typeTP", 12);
            rec["TRANS_TYPE"] = Val(req, "typeTP", 12) == "S" ? "بيع" : "شراء";
            rec["FROM_CURR_CODE"] = from;
            rec["TO_CURR_CODE"] = to;
            rec["from_CUR_NAME"] = Curr(from)["CurrencyArDesc"];
            rec["to_CUR_NAME"] = Curr(to)["CurrencyArDesc"];
            rec["EXCH_RATE"] = SbToNum(Val(req, "exchRate", 6));
            rec["CASHE_AMOUNT"] = amount;
            rec["cross_AMOUNT"] = cross;
            rec["TRANS_BASE_AMT"] = Math.Round(amount * SbNum(Curr(from)["Rate"]), 2);
            rec["CROSS_BASE_AMT"] = Math.Round(cross * SbNum(Curr(to)["Rate"]), 2);
            rec["ST_DESC"] = SbStatusName((string)rec["STATUS"]);
            rec["USER_NAME"] = user?["UserName"] ?? rec["CREATE_USER"];
            rec["NOTE"] = Val(req, "transNotes", 8);
            rec["PURPOSE"] = Val(req, "purpose", 14);
            rec["ARABIC_BRA_NAME"] = branch?["BraName"] ?? "";
            rec["NATIONALITY"] = Val(req, "Nationality", 20);
            rec["ID_TYPE"] = Val(req, "IdType", 15);
            rec["ID_NUMBER"] = Val(req, "IdNumber", 16);
            rec["ISSUE_PLACE"] = Val(req, "issuePlace", 17);
            rec["RECID_ISSUE_DATE"] = SbIsoDate(Val(req, "issueDate", 18));
            rec["EXP_DATE"] = SbIsoDate(Val(req, "expDate", 19));
            rec["FROMACCNO"] = paid == "2" ? Val(req, "fromAcc", 21) : "";
            rec["TOACCNO"] = paid == "2" ? Val(req, "toAcc", 22) : "";
            rec["FROM_ACC_NAME"] = paid == "2" ? (string)fa?["AccName"] : "";
            rec["TO_ACC_NAME"] = paid == "2" ? (string)ta?["AccName"] : "";
        }

        /// <summary>dd/MM/yyyy (as the screen sends it) to yyyy/MM/dd; "" stays "".</summary>
        static string SbIsoDate(string d)
        {
            DateTime v;
            return DateTime.TryParseExact(d, "dd/MM/yyyy", SbInv, DateTimeStyles.None, out v) ? v.ToString("yyyy/MM/dd", SbInv) : "";
        }

        /// <summary>
        /// Paid by account: a purchase debits the client's first account by the amount and credits the
        /// second by the counter amount; a sale (TYPE "S") credits the first and debits the second.
        /// </summary>
        void SbPostMovements(JObject rec, string user)
        {
            if ((string)rec["PAID"] != "2") return;
            string note = (string)rec["TRANS_TYPE"] + " عملة " + rec["TR_CODE"];
            SbMove(rec, (string)rec["TYPE"] == "S", note, user);
        }

        /// <summary>Takes back what SbPostMovements recorded (before an update, on a cancel), whichever way it went.</summary>
        void SbReverseMovements(JObject rec, string user)
        {
            if ((string)rec["PAID"] != "2") return;
            string note = "عكس " + rec["TRANS_TYPE"] + " عملة " + rec["TR_CODE"];
            SbMove(rec, (string)rec["TYPE"] != "S", note, user);
        }

        /// <summary>The two movements of an operation: the first account credited (or, when not, debited) by the amount, the second the other way by the counter amount.</summary>
        void SbMove(JObject rec, bool creditFirst, string note, string user)
        {
            decimal amount = (decimal)rec["CASHE_AMOUNT"], cross = (decimal)rec["cross_AMOUNT"];
            Move((string)rec["FROMACCNO"], creditFirst ? 0 : amount, creditFirst ? amount : 0, note, (string)rec["TR_CODE"], "بيع وشراء العملات", user);
            Move((string)rec["TOACCNO"], creditFirst ? cross : 0, creditFirst ? 0 : cross, note, (string)rec["TR_CODE"], "بيع وشراء العملات", user);
        }

        static readonly string[] SbListColumns = { "TR_CODE", "TRANS_DATE", "MOBILE", "PAID_TYPE", "PAY_TYPE", "TRANS_TYPE", "from_CUR_NAME", "to_CUR_NAME", "EXCH_RATE", "CASHE_AMOUNT", "cross_AMOUNT", "CROSS_BASE_AMT", "TRANS_BASE_AMT", "ST_DESC", "STATUS", "USER_NAME", "CLIENT_NAME", "NOTE", "ARABIC_BRA_NAME", "TO_CURR_CODE", "FROM_CURR_CODE", "NATIONALITY", "ID_TYPE", "ID_NUMBER", "ISSUE_PLACE", "EXP_DATE", "RECID_ISSUE_DATE", "FROMACCNO", "TOACCNO", "FROM_ACC_NAME", "TO_ACC_NAME", "CREATE_USER" };

        /// <summary>The operations of the branch (or of the user alone) in a date range, by status, payment and side.</summary>
        object GetMySellBuyData(JObject req)
        {
            string bra = Val(req, "BRANCH_ID", 1), user = Val(req, "USER_ID", 0), all = Val(req, "ALL_BRANCH", 2);
            string fromDate = Val(req, "FROM_DATE", 3), toDate = Val(req, "TO_DATE", 4), status = Val(req, "STATUS", 5);
            string paid = Val(req, "PAID_TYPE", 6), side = Val(req, "TRANS_TYPE", 7);
            var rows = Table("sellBuy").OfType<JObject>().Where(r =>
                    (string)r["BraID"] == bra
                    && (all == "1" || (string)r["CREATE_USER"] == user)
                    && string.CompareOrdinal(((string)r["TRANS_DATE"]).Substring(0, 10), fromDate) >= 0
                    && string.CompareOrdinal(((string)r["TRANS_DATE"]).Substring(0, 10), toDate) <= 0
                    && (status == "-2" || status == "" || (string)r["STATUS"] == status)
                    && (paid == "-1" || paid == "" || (string)r["PAID"] == paid)
                    && (side == "-1" || side == "" || (string)r["TYPE"] == (side == "1" ? "S" : "B")))
                .Select(r =>
                {
                    r["ST_DESC"] = SbStatusName((string)r["STATUS"]);
                    return new JObject(SbListColumns.Select(c => new JProperty(c, r[c])));
                });
            var a = new JArray(rows);
            return a.Count == 0 ? null : a;
        }
    }
}
