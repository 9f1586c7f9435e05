// Stand-in back end, money area: accounts and their movements (the ledger every area posts to), cash
// deposit/withdrawal vouchers, account statements, fund and transfer reports, and the account,
// customer and ledger searches.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RemitServer
{
    public partial class Server
    {
        partial void RegisterCash()
        {
            methods["getExcPrice"] = GetExcPrice;
            methods["CashInOut"] = CashInOut;
            methods["getCashInOutData"] = GetCashInOutData;
            methods["getBranchList"] = GetBranchList;
            methods["getCurrencies"] = r => new JArray(Table("currencies").OfType<JObject>().Select(c => new JObject { ["CurrencyCode"] = (int)c["CurrencyCode"], ["CurrencyArDesc"] = c["CurrencyArDesc"] }));
            methods["getLedGroups"] = r => Rows("ledGroups", "DTL_TXT_ID", "DTL_TXT_NAME");
            methods["getCustGroups"] = r => Rows("custGroups", "DTL_TXT_ID", "VALUE_CHAR1");
            methods["execAccStatBr"] = AccountStatement;
            methods["execAccStatBr2"] = AccountsStatement;
            methods["getMyFundInventroy"] = GetMyFundInventory;
            methods["getMyFunds"] = GetMyFunds;
            methods["getFundsToApprove"] = GetFundsToApprove;
            methods["getTransFromAccToAccData"] = GetTransFromAccToAccData;
            methods["getAccounts"] = GetAccounts;
            methods["searchCustomers"] = SearchCustomers;
            methods["searchLedgers"] = SearchLedgers;
        }

        static readonly CultureInfo CI = CultureInfo.InvariantCulture;

        // ---- shared pieces (other areas may call these) ----

        public JObject Account(string accNo)
        {
            return Table("accounts").OfType<JObject>().FirstOrDefault(a => (string)a["AccNo"] == (accNo ?? "").Trim());
        }

        /// <summary>A currency by its ISO-like code (CurrencyCode, e.g. 886) or its internal code (CUR_CODE, e.g. 1).</summary>
        public JObject Curr(string code)
        {
            code = (code ?? "").Trim();
            var all = Table("currencies").OfType<JObject>();
            return all.FirstOrDefault(c => (string)c["CurrencyCode"] == code) ?? all.FirstOrDefault(c => (string)c["CUR_CODE"] == code);
        }

        public JObject Customer(string custNo)
        {
            return Table("customers").OfType<JObject>().FirstOrDefault(c => (string)c["CustNo"] == custNo);
        }

        public JObject Ledger(string ledNo)
        {
            return Table("ledgers").OfType<JObject>().FirstOrDefault(l => (string)l["LedNo"] == ledNo);
        }

        /// <summary>Balance (debit minus credit) of the movements recorded on the account, up to a day when given.</summary>
        public decimal Balance(string accNo, DateTime? upTo = null)
        {
            return Movements(accNo).Where(m => upTo == null || Day(m) <= upTo.Value).Sum(m => (decimal)m["Debit"] - (decimal)m["Credit"]);
        }

        /// <summary>Records one movement on an account, dated now.</summary>
        public void Move(string account, decimal debit, decimal credit, string note, string refNo)
        {
            Move(account, debit, credit, note, refNo, note);
        }

        /// <summary>Records one movement on an account, dated now; type is the movement's kind as statements show it, user who did it.</summary>
        public void Move(string account, decimal debit, decimal credit, string note, string refNo, string type, string user = "")
        {
            var acc = Account(account);
            Table("movements").Add(new JObject
            {
                ["SEQ"] = Next("movement"),
                ["AccNo"] = account,
                ["TRA_DATE"] = DateTime.Now.ToString("yyyy/MM/dd", CI),
                ["TRA_TIME"] = DateTime.Now.ToString("HH:mm:ss", CI),
                ["Debit"] = debit,
                ["Credit"] = credit,
                ["Note"] = note ?? "",
                ["RefNo"] = refNo ?? "",
                ["TraType"] = type ?? "",
                ["User"] = user ?? "",
                ["BraID"] = acc == null ? "" : (string)acc["BraID"]
            });
        }

        IEnumerable<JObject> Movements(string accNo)
        {
            return Table("movements").OfType<JObject>().Where(m => (string)m["AccNo"] == accNo).OrderBy(m => Day(m)).ThenBy(m => (string)m["TRA_TIME"]).ThenBy(m => (long)m["SEQ"]);
        }

        static DateTime Day(JObject m) { return ParseDay((string)m["TRA_DATE"]) ?? DateTime.MinValue; }

        /// <summary>A date sent as yyyy/MM/dd or dd/MM/yyyy (with / or -), or null.</summary>
        static DateTime? ParseDay(string s)
        {
            DateTime d;
            string[] formats = { "yyyy/MM/dd", "yyyy/M/d", "dd/MM/yyyy", "d/M/yyyy", "yyyy-MM-dd", "dd-MM-yyyy" };
            if (DateTime.TryParseExact((s ?? "").Trim(), formats, CI, DateTimeStyles.None, out d)) return d.Date;
            return null;
        }

        static decimal Num(string s)
        {
            decimal d;
            return decimal.TryParse((s ?? "").Replace(",", ""), NumberStyles.Any, CI, out d) ? d : 0;
        }

        /// <summary>"-1" or "" leaves that end of a range open.</summary>
        static bool InRange(decimal value, string from, string to)
        {
            bool open(string x) => string.IsNullOrWhiteSpace(x) || x.Trim() == "-1";
            return (open(from) || value >= Num(from)) && (open(to) || value <= Num(to));
        }

        static bool InDays(string day, string from, string to)
        {
            var d = ParseDay(day); var f = ParseDay(from); var t = ParseDay(to);
            return d != null && (f == null || d >= f) && (t == null || d <= t);
        }

        static bool All(string v) { return string.IsNullOrWhiteSpace(v) || v == "-1" || v == "0"; }

        string CurName(string code) { var c = Curr(code); return c == null ? "" : (string)c["CurrencyArDesc"]; }
        string CurCode(string code) { var c = Curr(code); return c == null ? "" : (string)c["CUR_CODE"]; }
        decimal RateOf(string code) { var c = Curr(code); return c == null ? 1 : (decimal)c["Rate"]; }
        string AccName(string accNo) { var a = Account(accNo); return a == null ? accNo : (string)a["AccName"]; }
        string SubOf(string accNo) { var a = Account(accNo); return a == null ? "" : (string)a["Sub"]; }
        string UserName(string tellOrLogin)
        {
            var u = Teller(tellOrLogin) ?? User(tellOrLogin ?? "");
            return u == null ? tellOrLogin : (string)u["UserName"];
        }
        string SubAlias(string sub)
        {
            var s = Table("subAccSeq").OfType<JObject>().FirstOrDefault(x => (string)x["SubAcc"] == sub);
            return s == null ? sub : (string)s["Alias"];
        }
        static string FlagName(string flag) { return flag == "1" ? "معتمد" : flag == "2" ? "ملغي" : "غير معتمد"; }

        /// <summary>A row of the account search (also getAcc's rows).</summary>
        JObject AccountRow(JObject a)
        {
            var cur = Curr((string)a["CurrencyCode"]);
            var cust = Customer((string)a["CustNo"]);
            return new JObject
            {
                ["accountNumber"] = a["AccNo"],
                ["accountName"] = a["AccName"],
                ["currCode"] = cur["CUR_CODE"],
                ["currCode2"] = cur["CurrencyCode"],
                ["CurrName"] = cur["CurrencyArDesc"],
                ["customerNo"] = a["CustNo"],
                ["customerName"] = cust == null ? "" : cust["CustName"],
                ["ledgerNo"] = a["LedNo"],
                ["branchId"] = a["BraID"],
                ["balance"] = Balance((string)a["AccNo"]),
                ["IsBox"] = a["IsBox"],
                ["Sign"] = a["Sign"]
            };
        }

        // ---- look-ups ----

        object GetExcPrice(JObject req)
        {
            var c = Curr(ValAny(req, 0, "currCode"));
            if (c == null) return null;
            return new JArray(new JObject { ["EXCHANGE_RATE"] = c["Rate"] });
        }

        object GetBranchList(JObject req)
        {
            string bra = ValAny(req, 1, "P_BRA_ID");
            var rows = Table("branches").OfType<JObject>().Where(b => All(bra) || (string)b["BraID"] == bra)
                .Select(b => new JObject { ["BRANCH_CODE"] = b["BraID"], ["BRANCH_A_NAME"] = b["BraName"] });
            return new JArray(rows);
        }

        // ---- cash deposit / withdrawal ----

        static JObject CashReply(string status, string msg, JObject op)
        {
            return new JObject
            {
                ["status"] = status, ["stMsg"] = msg,
                ["operationNo"] = op == null ? "" : op["TRA_ID"], ["type_id"] = op == null ? "" : op["TypeId"],
                ["CYCLE_NO"] = op == null ? "" : op["CYCLE_NO"], ["TRA_TRA_ID"] = op == null ? "" : op["TRA_TRA_ID"], ["TRA_ID"] = op == null ? "" : op["TRA_ID"]
            };
        }

        /// <summary>ADD stores a pending voucher; UPDATE changes a pending one; APPROVE posts it (deposit: till debit, customer credit;
        /// withdrawal: customer debit, till credit); CANCLE cancels a pending one.</summary>
        object CashInOut(JObject req)
        {
            string action = ValAny(req, 18, "operation_type_Up").ToUpperInvariant();
            JObject op = null;
            if (action != "ADD")
            {
                string id1 = ValAny(req, 19, "TRA_ID1"), id2 = ValAny(req, 20, "TRA_TRA_ID");
                op = Table("cashOps").OfType<JObject>().FirstOrDefault(o => (id1 != "" && (string)o["TRA_ID1"] == id1) || (id2 != "" && (string)o["TRA_TRA_ID"] == id2));
                if (op == null) return CashReply("0", "العملية غير موجودة", null);
                if ((string)op["Flag"] != "0") return CashReply("0", (string)op["Flag"] == "1" ? "العملية معتمدة مسبقا" : "العملية ملغاة", op);
            }

            if (action == "ADD" || action == "UPDATE")
            {
                string acc1 = ValAny(req, 13, "acc1"), acc2 = ValAny(req, 14, "acc2"), bra = ValAny(req, 0, "branchId");
                var a1 = Account(acc1); var a2 = Account(acc2);
                if (a1 == null || (string)a1["IsBox"] != "1") return CashReply("0", "حساب الصندوق غير موجود", op);
                if (a2 == null) return CashReply("0", "حساب الطرف الثاني غير موجود", op);
                if ((string)a1["CurrencyCode"] != (string)a2["CurrencyCode"]) return CashReply("0", "عملة الحسابين غير متطابقة", op);
                decimal amount1 = Num(ValAny(req, 3, "amount1")), amount2 = Num(ValAny(req, 10, "amount2"));
                if (amount1 <= 0 || amount2 <= 0) return CashReply("0", "المبلغ غير صحيح", op);
                bool withdrawal = ValAny(req, 1, "opr_type") == "3";
                bool inter = (string)a2["BraID"] != bra;
                string teller = ValAny(req, 9, "toller");
                if (op == null)
                {
                    long id = Next("cashOp");
                    op = new JObject
                    {
                        ["TRA_ID"] = id.ToString(CI), ["TRA_ID1"] = id.ToString(CI), ["TRA_TRA_ID"] = Next("tra").ToString(CI),
                        ["CYCLE_NO"] = "1", ["BraID"] = bra, ["Teller"] = teller, ["User"] = UserName(teller),
                        ["TRA_DATE"] = DateTime.Now.ToString("yyyy/MM/dd", CI), ["TRA_TIME"] = DateTime.Now.ToString("HH:mm:ss", CI), ["Flag"] = "0"
                    };
                    Table("cashOps").Add(op);
                }
                op["TypeId"] = withdrawal ? (inter ? "31" : "3") : (inter ? "30" : "4");
                op["Acc1"] = acc1; op["Acc2"] = acc2;
                op["Amount1"] = amount1; op["Rate1"] = Num(ValAny(req, 4, "rate1")); op["Eq1"] = Num(ValAny(req, 5, "Eqamount1"));
                op["Amount2"] = amount2; op["Rate2"] = Num(ValAny(req, 11, "rate2")); op["Eq2"] = Num(ValAny(req, 12, "Eqamount2"));
                op["AttachNum"] = ValAny(req, 6, "ATTACH_NUM"); op["CustName"] = ValAny(req, 7, "custName"); op["Notes"] = ValAny(req, 8, "notes");
                op["DebitNote"] = ValAny(req, 15, "depitNote"); op["CreditNote"] = ValAny(req, 16, "creditNote"); op["RefNo"] = ValAny(req, 17, "refNo");
                op["Mobile"] = Val(req, "custMobile");
                return CashReply("1", action == "ADD" ? "تم حفظ العملية بنجاح" : "تم تعديل العملية بنجاح", op);
            }

            if (action == "APPROVE")
            {
                string type = CashTypeName((string)op["TypeId"]);
                string id = (string)op["TRA_ID"];
                string till = (string)op["Acc1"], cust = (string)op["Acc2"];
                string dn = (string)op["DebitNote"], cn = (string)op["CreditNote"], notes = (string)op["Notes"];
                string user = UserName(ValAny(req, 9, "toller"));
                if ((string)op["TypeId"] == "3" || (string)op["TypeId"] == "31")
                {
                    Move(cust, (decimal)op["Amount2"], 0, dn != "" ? dn : notes, id, type, user);
                    Move(till, 0, (decimal)op["Amount1"], cn != "" ? cn : notes, id, type, user);
                }
                else
                {
                    Move(till, (decimal)op["Amount1"], 0, dn != "" ? dn : notes, id, type, user);
                    Move(cust, 0, (decimal)op["Amount2"], cn != "" ? cn : notes, id, type, user);
                }
                op["Flag"] = "1";
                op["AppUser"] = user;
                return CashReply("1", "تم اعتماد العملية بنجاح", op);
            }

            if (action == "CANCLE" || action == "CANCEL")
            {
                op["Flag"] = "2";
                return CashReply("1", "تم الغاء العملية", op);
            }
            return CashReply("0", "نوع العملية غير معروف", op);
        }

        static string CashTypeName(string typeId)
        {
            switch (typeId)
            {
                case "3": return "سحب نقدي";
                case "31": return "سحب نقدي بين الفروع";
                case "30": return "ايداع نقدي بين الفروع";
                default: return "ايداع نقدي";
            }
        }

        /// <summary>The cash vouchers of the branch in a date range. Filters (all "-1" = any): val1b/val2b currency (internal code) range,
        /// intfC/intdb sub-account flag of the till / customer account, intdc status (1 approved, 0 pending, 2 cancelled),
        /// op_id 4 (or 30) deposits / 3 (or 31) withdrawals / anything else all.</summary>
        object GetCashInOutData(JObject req)
        {
            string bra = ValAny(req, 1, "BRA_ID"), from = ValAny(req, 3, "dat1"), to = ValAny(req, 4, "dat2");
            string c1 = Val(req, "val1b"), c2 = Val(req, "val2b"), s1 = Val(req, "intfC"), s2 = Val(req, "intdb"), st = Val(req, "intdc");
            string opId = ValAny(req, 2, "op_id");
            bool? deposits = opId == "4" || opId == "30" ? true : opId == "3" || opId == "31" ? (bool?)false : null;
            var rows = Table("cashOps").OfType<JObject>().Where(o =>
            {
                string t = (string)o["TypeId"];
                bool dep = t == "4" || t == "30";
                return (All(bra) || (string)o["BraID"] == bra) && InDays((string)o["TRA_DATE"], from, to)
                    && InRange(Num(CurCode((string)Account((string)o["Acc1"])["CurrencyCode"])), c1, c2)
                    && (All2(s1) || SubOf((string)o["Acc1"]) == s1) && (All2(s2) || SubOf((string)o["Acc2"]) == s2)
                    && (All2(st) || (string)o["Flag"] == st)
                    && (deposits == null || deposits == dep);
            }).OrderBy(o => (string)o["TRA_DATE"]).ThenBy(o => (string)o["TRA_ID"]).Select(o =>
            {
                string cur = (string)Account((string)o["Acc1"])["CurrencyCode"];
                string mobile = (string)o["Mobile"];
                return new JObject
                {
                    ["TRA_ID"] = o["TRA_ID"], ["TRA_TIME"] = o["TRA_TIME"], ["TRA_DATE"] = o["TRA_DATE"], ["OPER_NAME"] = CashTypeName((string)o["TypeId"]),
                    ["FROM_ACCOUNT"] = AccName((string)o["Acc1"]), ["SUM_TRA_ACCOUNT"] = o["Amount1"], ["FROM_CURRENCY"] = CurName(cur),
                    ["EQU_SUM_TRA_ACCOUNT"] = o["Eq1"], ["EXCHANGE_PRICE"] = o["Rate1"],
                    ["TO_ACCOUNT"] = AccName((string)o["Acc2"]), ["OTHER_SUM_TRA_ACCOUNT"] = o["Amount2"], ["TO_CURRENCY"] = CurName(cur),
                    ["OTHER_EQU_SUM_TRA_ACCOUNT"] = o["Eq2"], ["OTHER_EXCHANGE_PRICE"] = o["Rate2"], ["USER_NAME"] = o["User"],
                    ["FROM_ACC_NO"] = o["Acc1"], ["TO_ACC_NO"] = o["Acc2"], ["CUST_NAME"] = o["CustName"], ["CASH_NOTES"] = o["Notes"],
                    ["TRA_TYPE_ID"] = o["TypeId"], ["CREDIT_REMARKS"] = o["CreditNote"], ["DEBIT_REMARKS"] = o["DebitNote"],
                    ["INVOICE_NO"] = o["RefNo"], ["ATTACH_NUM"] = o["AttachNum"], ["MOBILE_NUM"] = string.IsNullOrEmpty(mobile) ? "-" : mobile,
                    ["TRA_ID1"] = o["TRA_ID1"], ["TRA_TRA_ID"] = o["TRA_TRA_ID"], ["CYCLE_NO"] = o["CYCLE_NO"], ["FLAG"] = o["Flag"]
                };
            });
            var arr = new JArray(rows);
            return arr.Count == 0 ? null : arr;
        }

        /// <summary>"-1" or empty: no filter (unlike All, "0" is a value here).</summary>
        static bool All2(string v) { return string.IsNullOrWhiteSpace(v) || v == "-1"; }

        // ---- statements ----

        static JObject StatementRow(string status, decimal bal, decimal deb, decimal cre, int debCount, int creCount, JArray dtl)
        {
            return new JObject
            {
                ["status"] = status, ["OUT_SUM_CRNT_BAL"] = bal, ["OUT_SUM_DEB_AMT"] = deb, ["OUT_SUM_CRE_AMT"] = cre,
                ["OUT_SUM_DEB_TRA"] = debCount, ["OUT_SUM_CRE_TRA"] = creCount, ["DTL"] = dtl.ToString(Formatting.None)
            };
        }

        /// <summary>Statement of one account (key branch-customer-currency-ledger-sub): P_LED_NO the customer, P_DTL_ID the ledger,
        /// P_CUS_ID the sub-account, P_CUR_CODE/P_BRANCH_ID 0 = any; P_F_DT..P_T_DT (dd/MM/yyyy). DTL rows: the opening balance,
        /// then each movement (P_IS_CREDIT 1: one row per day) with debit FLD_NUM4, credit FLD_NUM5, running balance FLD_NUM6.</summary>
        object AccountStatement(JObject req)
        {
            string cust = Val(req, "P_LED_NO"), led = Val(req, "P_DTL_ID"), sub = Val(req, "P_CUS_ID"), cur = Val(req, "P_CUR_CODE"), bra = Val(req, "P_BRANCH_ID");
            var accs = Table("accounts").OfType<JObject>().Where(a => (string)a["CustNo"] == cust && (string)a["LedNo"] == led && (string)a["Sub"] == sub
                && (All(cur) || Curr(cur) == Curr((string)a["CurrencyCode"])) && (All(bra) || (string)a["BraID"] == bra)).Select(a => (string)a["AccNo"]).ToList();
            if (accs.Count == 0)
                return new JArray(new JObject { ["status"] = "faild", ["Msg"] = "الحساب غير موجود" });
            DateTime from = ParseDay(Val(req, "P_F_DT")) ?? DateTime.MinValue, to = ParseDay(Val(req, "P_T_DT")) ?? DateTime.MaxValue.Date;
            var movs = Table("movements").OfType<JObject>().Where(m => accs.Contains((string)m["AccNo"]))
                .OrderBy(m => Day(m)).ThenBy(m => (string)m["TRA_TIME"]).ThenBy(m => (long)m["SEQ"]).ToList();
            decimal running = movs.Where(m => Day(m) < from).Sum(m => (decimal)m["Debit"] - (decimal)m["Credit"]);
            var period = movs.Where(m => Day(m) >= from && Day(m) <= to).ToList();
            var dtl = new JArray(new JObject
            {
                ["TRA_SEQ"] = 0, ["FLD_CHAR1"] = "", ["TODAY_DATE"] = from == DateTime.MinValue ? "" : from.ToString("yyyy/MM/dd", CI),
                ["FLD_NUM4"] = 0m, ["FLD_NUM5"] = 0m, ["FLD_NUM6"] = running, ["FLD_CHAR2"] = "رصيد سابق", ["FLD_CHAR3"] = "", ["FLD_CHAR5"] = "الرصيد السابق للفترة"
            });
            int n = 0;
            if (Val(req, "P_IS_CREDIT") == "1")
            {
                foreach (var g in period.GroupBy(m => Day(m)))
                {
                    decimal d = g.Sum(m => (decimal)m["Debit"]), c = g.Sum(m => (decimal)m["Credit"]);
                    running += d - c;
                    dtl.Add(new JObject
                    {
                        ["TRA_SEQ"] = ++n, ["FLD_CHAR1"] = g.Count().ToString(CI), ["TODAY_DATE"] = g.Key.ToString("yyyy/MM/dd", CI),
                        ["FLD_NUM4"] = d, ["FLD_NUM5"] = c, ["FLD_NUM6"] = running, ["FLD_CHAR2"] = "اجمالي حركات اليوم", ["FLD_CHAR3"] = "",
                        ["FLD_CHAR5"] = string.Join(" - ", g.Select(m => (string)m["Note"]).Distinct())
                    });
                }
            }
            else
            {
                foreach (var m in period)
                {
                    running += (decimal)m["Debit"] - (decimal)m["Credit"];
                    dtl.Add(new JObject
                    {
                        ["TRA_SEQ"] = ++n, ["FLD_CHAR1"] = m["SEQ"].ToString(), ["TODAY_DATE"] = m["TRA_DATE"],
                        ["FLD_NUM4"] = m["Debit"], ["FLD_NUM5"] = m["Credit"], ["FLD_NUM6"] = running,
                        ["FLD_CHAR2"] = m["TraType"], ["FLD_CHAR3"] = m["RefNo"], ["FLD_CHAR5"] = m["Note"]
                    });
                }
            }
            return new JArray(StatementRow("1", running, period.Sum(m => (decimal)m["Debit"]), period.Sum(m => (decimal)m["Credit"]),
                period.Count(m => (decimal)m["Debit"] != 0), period.Count(m => (decimal)m["Credit"] != 0), dtl));
        }

        /// <summary>Statement of several accounts. Filters: P_BRANCH_ID, P_CUR_CODE (0 = any), P_LED_NO the customer and P_DTL_ID the
        /// ledger ("" = any), P_F_CUS -2 with subActCode the sub-account, P_SRC_LED_GRP_CODE / P_SRC_CUST_GRP_CODE (0 = any),
        /// P_F_LED 1 moved in the period only; balance P_MVS_FLAG 0 at the end date, 1 now, 2 up to yesterday; P_BRANCH nature
        /// 3 all, 1 debit, 2 credit, 0 not zero, 4 zero. P_IS_CREDIT 1: detail (a master row per account then its movements), else one row per account.</summary>
        object AccountsStatement(JObject req)
        {
            string bra = Val(req, "P_BRANCH_ID"), cur = Val(req, "P_CUR_CODE"), cust = Val(req, "P_LED_NO"), led = Val(req, "P_DTL_ID");
            string subSel = Val(req, "P_F_CUS"), sub = Val(req, "subActCode"), ledGrp = Val(req, "P_SRC_LED_GRP_CODE"), custGrp = Val(req, "P_SRC_CUST_GRP_CODE");
            string balType = Val(req, "P_MVS_FLAG"), nature = Val(req, "P_BRANCH");
            bool movedOnly = Val(req, "P_F_LED") == "1", detail = Val(req, "P_IS_CREDIT") == "1";
            DateTime from = ParseDay(Val(req, "P_F_DT")) ?? DateTime.MinValue, to = ParseDay(Val(req, "P_T_DT")) ?? DateTime.MaxValue.Date;
            DateTime balDay = balType == "1" ? DateTime.MaxValue.Date : balType == "2" ? DateTime.Today.AddDays(-1) : to;

            var dtl = new JArray();
            decimal sumBal = 0, sumDeb = 0, sumCre = 0; int debCount = 0, creCount = 0, n = 0;
            foreach (var a in Table("accounts").OfType<JObject>())
            {
                string accNo = (string)a["AccNo"];
                var customer = Customer((string)a["CustNo"]); var ledger = Ledger((string)a["LedNo"]);
                if (!(All(bra) || (string)a["BraID"] == bra) || !(All(cur) || Curr(cur) == Curr((string)a["CurrencyCode"]))) continue;
                if (cust != "" && (string)a["CustNo"] != cust || led != "" && (string)a["LedNo"] != led) continue;
                if (subSel == "-2" && (string)a["Sub"] != sub) continue;
                if (!All(ledGrp) && (ledger == null || (string)ledger["LedGroup"] != ledGrp)) continue;
                if (!All(custGrp) && (customer == null || (string)customer["CustGroup"] != custGrp)) continue;
                var movs = Movements(accNo).ToList();
                var period = movs.Where(m => Day(m) >= from && Day(m) <= to).ToList();
                if (movedOnly && period.Count == 0) continue;
                decimal bal = movs.Where(m => Day(m) <= balDay).Sum(m => (decimal)m["Debit"] - (decimal)m["Credit"]);
                if (nature == "1" && bal <= 0 || nature == "2" && bal >= 0 || nature == "0" && bal == 0 || nature == "4" && bal != 0) continue;

                decimal opening = movs.Where(m => Day(m) < from).Sum(m => (decimal)m["Debit"] - (decimal)m["Credit"]);
                decimal deb = period.Sum(m => (decimal)m["Debit"]), cre = period.Sum(m => (decimal)m["Credit"]);
                int dc = period.Count(m => (decimal)m["Debit"] != 0), cc = period.Count(m => (decimal)m["Credit"] != 0);
                sumBal += bal; sumDeb += deb; sumCre += cre; debCount += dc; creCount += cc;
                string braName = Branch((string)a["BraID"]) == null ? "" : (string)Branch((string)a["BraID"])["BraName"];
                string custName = customer == null ? (string)a["AccName"] : (string)customer["CustName"];
                string ledName = ledger == null ? "" : (string)ledger["LedName"];
                string subText = a["Sub"] + " | " + SubAlias((string)a["Sub"]);
                if (!detail)
                {
                    dtl.Add(new JObject
                    {
                        ["TRA_SEQ"] = ++n, ["FLD_CHAR1"] = braName, ["FLD_CHAR2"] = ledName, ["FLD_CHAR3"] = CurName((string)a["CurrencyCode"]),
                        ["FLD_CHAR4"] = custName, ["FLD_CHAR5"] = subText, ["FLD_CHAR9"] = accNo,
                        ["FLD_NUM1"] = bal > 0 ? bal : 0m, ["FLD_NUM5"] = bal < 0 ? -bal : 0m
                    });
                    continue;
                }
                dtl.Add(new JObject
                {
                    ["TRA_SEQ"] = ++n, ["FLD_CHAR1"] = braName, ["FLD_CHAR4"] = custName, ["FLD_CHAR3"] = CurName((string)a["CurrencyCode"]),
                    ["FLD_CHAR2"] = ledName, ["FLD_CHAR5"] = subText, ["FLD_NUM2"] = opening, ["FLD_NUM3"] = deb, ["FLD_CHAR6"] = dc.ToString(CI),
                    ["FLD_NUM4"] = cre, ["FLD_CHAR7"] = cc.ToString(CI), ["FLD_NUM1"] = bal,
                    ["TODAY_DATE"] = movs.Count == 0 ? "" : (string)movs.Last()["TRA_DATE"], ["FLD_CHAR9"] = accNo, ["MASTR_DTL_FLAG"] = "1", ["ACCT_ID"] = accNo
                });
                decimal running = opening;
                foreach (var m in period)
                {
                    running += (decimal)m["Debit"] - (decimal)m["Credit"];
                    dtl.Add(new JObject
                    {
                        ["TRA_SEQ"] = ++n, ["FLD_CHAR1"] = m["SEQ"].ToString(), ["FLD_CHAR4"] = m["Note"], ["FLD_CHAR3"] = CurName((string)a["CurrencyCode"]),
                        ["FLD_CHAR2"] = m["TraType"], ["FLD_CHAR5"] = m["RefNo"], ["FLD_NUM2"] = 0m, ["FLD_NUM3"] = m["Debit"], ["FLD_CHAR6"] = "",
                        ["FLD_NUM4"] = m["Credit"], ["FLD_CHAR7"] = "", ["FLD_NUM1"] = running, ["TODAY_DATE"] = m["TRA_DATE"],
                        ["FLD_CHAR9"] = accNo, ["MASTR_DTL_FLAG"] = "2", ["ACCT_ID"] = accNo
                    });
                }
            }
            return new JArray(StatementRow("1", sumBal, sumDeb, sumCre, debCount, creCount, dtl));
        }

        // ---- funds and transfer reports ----

        /// <summary>Fund counts of the branch: APPROVE_TYPE status, FROM_DATE..TO_DATE, fund currency (internal code), sub-account
        /// and counted-amount ranges, INVENTORY_ID (-1 = any). SYSTEM_BALANCE is the till's balance from its movements up to the count's date.</summary>
        object GetMyFundInventory(JObject req)
        {
            string bra = ValAny(req, 1, "BranchID"), flag = ValAny(req, 2, "APPROVE_TYPE"), inv = ValAny(req, 11, "INVENTORY_ID");
            var rows = Table("fundInventories").OfType<JObject>().Where(f =>
            {
                var acc = Account((string)f["AccNo"]);
                return (All(bra) || (string)f["BraID"] == bra) && (All2(flag) || (string)f["Flag"] == flag)
                    && InDays((string)f["TRA_DATE"], ValAny(req, 3, "FROM_DATE"), ValAny(req, 4, "TO_DATE"))
                    && InRange(Num(CurCode((string)acc["CurrencyCode"])), ValAny(req, 5, "FROM_FUND_CURCODE"), ValAny(req, 6, "TO_FUND_CURCODE"))
                    && InRange(Num((string)acc["Sub"]), ValAny(req, 7, "FROM_FUND_SUB_ACT"), ValAny(req, 8, "TO_FUND_SUB_ACT"))
                    && InRange((decimal)f["CurrentBalance"], ValAny(req, 9, "FROM_AMOUNT"), ValAny(req, 10, "TO_AMOUNT"))
                    && (All2(inv) || (string)f["INVENTORY_ID"] == inv);
            }).Select(f =>
            {
                var acc = Account((string)f["AccNo"]);
                string cur = (string)acc["CurrencyCode"];
                decimal current = (decimal)f["CurrentBalance"], system = Balance((string)f["AccNo"], ParseDay((string)f["TRA_DATE"]));
                return new JObject
                {
                    ["B_TRA_ID"] = f["B_TRA_ID"], ["TRA_TIME"] = f["TRA_TIME"], ["TRA_DATE"] = f["TRA_DATE"], ["FUND_DESC"] = acc["AccName"],
                    ["CUST_NUM_NEW"] = f["AccNo"], ["CUR_NAME"] = CurName(cur), ["CURRENT_BALANCE"] = current, ["SYSTEM_BALANCE"] = system,
                    ["DIFF_BAL"] = current - system, ["NOTES"] = f["Notes"], ["MANAGER_NOTES"] = f["ManagerNotes"], ["FLAG_NAME"] = FlagName((string)f["Flag"]),
                    ["USER_NAME"] = UserName((string)f["User"]), ["LAST_UPDATE_DATE"] = f["LastUpdateDate"], ["LAST_UPDATE_USER_NAME"] = UserName((string)f["LastUpdateUser"]),
                    ["FLAG"] = f["Flag"], ["EQU_CURRENT_BAL"] = current * RateOf(cur), ["EXCHANGE_PRICE"] = RateOf(cur), ["CLASSDTL"] = SubAlias((string)acc["Sub"]),
                    ["INVENTORY_ID"] = f["INVENTORY_ID"], ["CYCLE_NO"] = f["CYCLE_NO"], ["TRA_ID"] = f["TRA_ID"]
                };
            });
            var arr = new JArray(rows);
            return arr.Count == 0 ? null : arr;
        }

        JObject SettlementRow(JObject s)
        {
            string cur = (string)s["CurrencyCode"];
            decimal amount = (decimal)s["Amount"];
            return new JObject
            {
                ["TRA_ID"] = s["TRA_ID"], ["TRA_TIME"] = s["TRA_TIME"], ["TRA_DATE"] = s["TRA_DATE"],
                ["FROM_ACCOUNT"] = AccName((string)s["FromAcc"]), ["TO_ACCOUNT"] = AccName((string)s["ToAcc"]),
                ["TRA_AMT"] = amount, ["EQU_TRA_AMT"] = amount * RateOf(cur), ["EXCHANGE_PRICE"] = RateOf(cur),
                ["APPROVE_DATE"] = s["AppDate"], ["APPROVE_FLAG_NAME"] = FlagName((string)s["Flag"]), ["APPROVE_FLAG"] = s["Flag"],
                ["USER_NAME"] = UserName((string)s["User"]), ["APP_USER_NAME"] = (string)s["AppUser"] == "" ? "" : UserName((string)s["AppUser"]),
                ["FROM_ACC_NO"] = s["FromAcc"], ["TO_ACC_NO"] = s["ToAcc"], ["TRA_TRA_ID"] = s["TRA_ID"], ["REQ_ID"] = s["ReqId"], ["NOTES"] = s["Notes"],
                ["CUR_CODE"] = CurCode(cur), ["CLASSDTL"] = SubAlias(SubOf((string)s["FromAcc"])),
                ["OPER_NAME"] = (string)s["OperType"] == "1" ? "تعزيز صندوق من الخزينة" : "توريد من الصندوق الى الخزينة",
                ["B_TRA_ID"] = s["TRA_ID"], ["BOX_TRA_ID"] = s["TRA_ID"], ["RReason"] = s["RReason"]
            };
        }

        /// <summary>Fund/treasury settlements of the branch: REQ_STATUS, fromDate..toDate, currency (internal code), sub-account
        /// (of the fund side) and amount ranges, REQ_ID (-1 = any).</summary>
        object GetMyFunds(JObject req)
        {
            string bra = ValAny(req, 1, "BRANCH_ID"), flag = ValAny(req, 2, "REQ_STATUS"), reqId = ValAny(req, 11, "REQ_ID");
            var rows = Table("fundSettlements").OfType<JObject>().Where(s =>
                (All(bra) || (string)s["BraID"] == bra) && (All2(flag) || (string)s["Flag"] == flag)
                && InDays((string)s["TRA_DATE"], ValAny(req, 3, "fromDate"), ValAny(req, 4, "toDate"))
                && InRange(Num(CurCode((string)s["CurrencyCode"])), ValAny(req, 5, "fromCurrency"), ValAny(req, 6, "toCurrency"))
                && InRange(Num(SubOf((string)s["FromAcc"])), ValAny(req, 7, "fromMianFlag"), ValAny(req, 8, "toMianFlag"))
                && InRange((decimal)s["Amount"], ValAny(req, 9, "fromAmount"), ValAny(req, 10, "toAmount"))
                && (All2(reqId) || (string)s["ReqId"] == reqId)).Select(SettlementRow);
            var arr = new JArray(rows);
            return arr.Count == 0 ? null : arr;
        }

        /// <summary>The branch's settlements of one day (sent in branch_id) with the given approval flag.</summary>
        object GetFundsToApprove(JObject req)
        {
            string bra = ValAny(req, 1, "close_branch"), day = ValAny(req, 2, "branch_id"), flag = ValAny(req, 3, "approve_flag");
            var rows = Table("fundSettlements").OfType<JObject>().Where(s =>
                (All(bra) || (string)s["BraID"] == bra) && InDays((string)s["TRA_DATE"], day, day) && (All2(flag) || (string)s["Flag"] == flag)).Select(SettlementRow);
            var arr = new JArray(rows);
            return arr.Count == 0 ? null : arr;
        }

        /// <summary>Account-to-account transfers of the branch: dat1..dat2, val1b..val2b currency (internal code) range,
        /// intfC/intdb sub-account flag of the from/to account, intdc status (-1 = any).</summary>
        object GetTransFromAccToAccData(JObject req)
        {
            string bra = ValAny(req, 1, "BRA_ID"), st = ValAny(req, 9, "intdc"), s1 = ValAny(req, 7, "intfC"), s2 = ValAny(req, 8, "intdb");
            var rows = Table("accTransfers").OfType<JObject>().Where(t =>
                (All(bra) || (string)t["BraID"] == bra) && InDays((string)t["TRA_DATE"], ValAny(req, 3, "dat1"), ValAny(req, 4, "dat2"))
                && InRange(Num(CurCode((string)Account((string)t["FromAcc"])["CurrencyCode"])), ValAny(req, 5, "val1b"), ValAny(req, 6, "val2b"))
                && (All2(s1) || SubOf((string)t["FromAcc"]) == s1) && (All2(s2) || SubOf((string)t["ToAcc"]) == s2)
                && (All2(st) || (string)t["Flag"] == st)).Select(t =>
            {
                string c1 = (string)Account((string)t["FromAcc"])["CurrencyCode"], c2 = (string)Account((string)t["ToAcc"])["CurrencyCode"];
                decimal a1 = (decimal)t["Amount"], a2 = (decimal)t["ToAmount"];
                return new JObject
                {
                    ["TRA_ID"] = t["TRA_ID"], ["TRA_TIME"] = t["TRA_TIME"], ["TRA_DATE"] = t["TRA_DATE"], ["OPER_NAME"] = t["OPER_NAME"],
                    ["FROM_ACCOUNT"] = AccName((string)t["FromAcc"]), ["SUM_TRA_ACCOUNT"] = a1, ["FROM_CURRENCY"] = CurName(c1),
                    ["EQU_SUM_TRA_ACCOUNT"] = a1 * RateOf(c1), ["EXCHANGE_PRICE"] = RateOf(c1),
                    ["TO_ACCOUNT"] = AccName((string)t["ToAcc"]), ["OTHER_SUM_TRA_ACCOUNT"] = a2, ["TO_CURRENCY"] = CurName(c2),
                    ["OTHER_EQU_SUM_TRA_ACCOUNT"] = a2 * RateOf(c2), ["OTHER_EXCHANGE_PRICE"] = RateOf(c2), ["USER_NAME"] = UserName((string)t["User"]),
                    ["FROM_ACC_NO"] = t["FromAcc"], ["TO_ACC_NO"] = t["ToAcc"], ["CASH_NOTES"] = t["Notes"], ["TRA_TYPE_ID"] = t["TRA_TYPE_ID"],
                    ["TRA_ID1"] = t["TRA_ID1"], ["TRA_TRA_ID"] = t["TRA_TRA_ID"], ["CYCLE_NO"] = t["CYCLE_NO"], ["FLAG"] = t["Flag"]
                };
            });
            var arr = new JArray(rows);
            return arr.Count == 0 ? null : arr;
        }

        // ---- pickers ----

        /// <summary>Account search. curr: currency (ISO or internal code; "-1"/"" any; with operationType "BuySell0" the currency to
        /// leave out); IsBox "1" tills only, "0" no tills; IsMyAcc "1" the tills of TELL_ID; braId; accNo an account number or
        /// customer number (or part of one); CustName part of the name.</summary>
        object GetAccounts(JObject req)
        {
            string curr = ValAny(req, 0, "curr"), isBox = Val(req, "IsBox"), mine = Val(req, "IsMyAcc"), opType = Val(req, "operationType");
            string bra = ValAny(req, 4, "braId"), accNo = Val(req, "accNo").Trim(), name = Val(req, "CustName").Trim(), tell = ValAny(req, -1, "TELL_ID", "toller");
            var cur = All2(curr) ? null : Curr(curr);
            var rows = Table("accounts").OfType<JObject>().Where(a =>
            {
                var c = Curr((string)a["CurrencyCode"]);
                var cust = Customer((string)a["CustNo"]);
                bool currOk = cur == null || (opType == "BuySell0" ? c != cur : c == cur);
                return currOk && (isBox == "1" ? (string)a["IsBox"] == "1" : isBox == "0" ? (string)a["IsBox"] != "1" : true)
                    && (mine != "1" || tell == "" || (string)a["Teller"] == tell)
                    && (All(bra) || (string)a["BraID"] == bra)
                    && (accNo == "" || (string)a["CustNo"] == accNo || ((string)a["AccNo"]).Contains(accNo))
                    && (name == "" || ((string)a["AccName"]).Contains(name) || (cust != null && ((string)cust["CustName"]).Contains(name)));
            }).Select(AccountRow);
            var arr = new JArray(rows);
            return arr.Count == 0 ? null : arr;
        }

        /// <summary>Customer search (Form_search_customers). P_F_CUS_ID: numbers from this one on (0 any); P_CUST_GRP (0 any);
        /// P_CUS_ID / P_CUS_NAME part of the number / name; with P_BRA_ID, P_CUR_CODE, P_F_LED_CODE..P_T_LED_CODE only customers
        /// holding a matching account.</summary>
        object SearchCustomers(JObject req)
        {
            string bra = Val(req, "P_BRA_ID"), cur = Val(req, "P_CUR_CODE"), fLed = Val(req, "P_F_LED_CODE"), tLed = Val(req, "P_T_LED_CODE");
            string grp = Val(req, "P_CUST_GRP"), from = Val(req, "P_F_CUS_ID"), no = Val(req, "P_CUS_ID").Trim(), name = Val(req, "P_CUS_NAME").Trim();
            bool byAccount = !All(bra) || !All(cur) || !All2(fLed) || !All2(tLed);
            var cc = All(cur) ? null : Curr(cur);
            var rows = Table("customers").OfType<JObject>().Where(c =>
                (All(grp) || (string)c["CustGroup"] == grp) && (All(from) || Num((string)c["CustNo"]) >= Num(from))
                && ((string)c["CustNo"]).Contains(no) && ((string)c["CustName"]).Contains(name)
                && (!byAccount || Table("accounts").OfType<JObject>().Any(a => (string)a["CustNo"] == (string)c["CustNo"]
                    && (All(bra) || (string)a["BraID"] == bra) && (cc == null || Curr((string)a["CurrencyCode"]) == cc)
                    && InRange(Num((string)a["LedNo"]), fLed, tLed))))
                .Select(c => new JObject { ["CUST_ID"] = c["CustNo"], ["CUST_NAME"] = c["CustName"], ["MOBILE"] = c["Mobile"], ["BRA_ID"] = c["BraID"], ["CUST_GRP"] = c["CustGroup"] });
            var arr = new JArray(rows);
            return arr.Count == 0 ? null : arr;
        }

        /// <summary>Ledger search (Form_serach_ledgers). P_F_LED_CODE: ledgers from this one on ("-1" any); P_LED_GRP (0 any);
        /// P_BRA_ID: ledgers with accounts in that branch (0 any); P_LED_NO / P_LED_NAME part of the number / name.</summary>
        object SearchLedgers(JObject req)
        {
            string from = Val(req, "P_F_LED_CODE"), grp = Val(req, "P_LED_GRP"), bra = Val(req, "P_BRA_ID"), no = Val(req, "P_LED_NO").Trim(), name = Val(req, "P_LED_NAME").Trim();
            var rows = Table("ledgers").OfType<JObject>().Where(l =>
                (All2(from) || Num((string)l["LedNo"]) >= Num(from)) && (All(grp) || (string)l["LedGroup"] == grp)
                && ((string)l["LedNo"]).Contains(no) && ((string)l["LedName"]).Contains(name)
                && (All(bra) || Table("accounts").OfType<JObject>().Any(a => (string)a["LedNo"] == (string)l["LedNo"] && (string)a["BraID"] == bra)))
                .Select(l => new JObject { ["LED_CODE"] = l["LedNo"], ["LED_NAME"] = l["LedName"], ["LED_GRP"] = l["LedGroup"] });
            var arr = new JArray(rows);
            return arr.Count == 0 ? null : arr;
        }
    }
}
