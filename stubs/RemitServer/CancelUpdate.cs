// Stand-in back end, cancel and update area: the cancel request (DeskBr_paidRemit with remitCondition "2"),
// its approval (DeskBr_APPROV_REMIT operation 3), and the amendments of DeskBr_updRemit (sender or beneficiary
// name/mobile/note, region/agent/paying commission, pay to an account), saved for تحقيق or applied at once.
// Statuses: see Send.cs.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace RemitServer
{
    public partial class Server
    {
        partial void RegisterCancelUpdate()
        {
            methods["DeskBr_updRemit"] = UpdRemit;
        }

        /// <summary>The cancel data a rollback removes.</summary>
        static readonly string[] CancelFields = { "CANCEL_BRANCH", "CANCEL_USER", "CANCEL_DATE", "CANCEL_TIME", "CANCEL_NOTE", "CANCEL_FEE", "CANCEL_PC" };

        /// <summary>
        /// A cancel request (userAcc, remitCode, DO_Cash, CANCEL_NOTE, Branches_ID): a reason is needed. Cancelled at
        /// once (result 1, CANCEL/1) when the user may approve cancellations, else waiting for تحقيق (result 2, PENDING/2).
        /// </summary>
        object CancelRequest(JObject req)
        {
            string user = Val(req, "userAcc", 0), code = Val(req, "remitCode", 2).Trim(), note = Val(req, "CANCEL_NOTE", 6).Trim();
            string branch = Val(req, "Branches_ID", req.Count - 1);
            var r = FindRemit(code);
            if (r == null) return PidReply(0, "رقم الحوالة " + code + " غير صحيح", null);
            string why = Refused(r, "2");
            if (why == "" && S(r["STATUS"]) == "2") why = "على الحوالة رقم " + code + " طلب إلغاء بانتظار التحقيق";
            if (why != "") return PidReply(0, why, null);
            if (note == "") return PidReply(0, "قم بإدخال سبب الإلغـاء", null);
            r["CANCEL_BRANCH"] = branch;
            r["CANCEL_USER"] = user;
            r["CANCEL_DATE"] = Now("yyyy/MM/dd");
            r["CANCEL_TIME"] = Now("HH:mm:ss");
            r["CANCEL_NOTE"] = note;
            r["CANCEL_FEE"] = Val(req, "DO_Cash", 5) == "1" ? "1" : "0";
            r["CANCEL_PC"] = Val(req, "PCNAME", 8);
            r["CANCEL_FROM_STATUS"] = S(r["STATUS"]);
            if (MayApprove(user, S(r["REMIT_TYPE"]) == "2" ? "CNCLACCNT" : "REMITCNCL"))
            {
                FinishCancel(r, user);
                return PidReply(1, "تم إلغاء الحوالة رقم " + code, r);
            }
            r["STATUS"] = "2";
            return PidReply(2, "تم تسجيل طلب إلغاء الحوالة رقم " + code + " بانتظار التحقيق", r);
        }

        /// <summary>Marks a remittance cancelled; an account already debited gets the amount back, and the fee when DO_Cash was 1.</summary>
        void FinishCancel(JObject r, string user)
        {
            r["DELIVER_STATUS"] = "CANCEL";
            r["STATUS"] = "1";
            r["CANCEL_APPROVE_USER"] = user;
            if (S(r["ACC_DEBITED"]) == "1")
            {
                string acc = S(r["SENDER_ACCOUNT"]);
                double back = InAccountCurr(acc, D(r["ORIG_AMOUNT"]), S(r["ORIG_CURR"]))
                              + (S(r["CANCEL_FEE"]) == "1" ? InAccountCurr(acc, D(r["FEE_AMOUNT"]), S(r["FEE_CURR"])) : 0);
                AccountMove(acc, 0, back, "إلغاء الحوالة الصادرة رقم " + S(r["REMIT_CODE"]), r, user);
                r["ACC_DEBITED"] = "0";
            }
        }

        /// <summary>DeskBr_APPROV_REMIT operation 3 on a cancel request waiting for تحقيق.</summary>
        object ApproveCancel(JObject r, string user)
        {
            if (!MayApprove(user, S(r["REMIT_TYPE"]) == "2" ? "CNCLACCNT" : "REMITCNCL"))
                return ApproveReply(false, "ليس لديك صلاحية لتحقيق إلغاء الحوالات", r);
            FinishCancel(r, user);
            return ApproveReply(true, "تم تحقيق إلغاء الحوالة رقم " + S(r["REMIT_CODE"]) + " بنجاح", r);
        }

        /// <summary>
        /// An amendment (SNDR_BEN 1 sender, 2 beneficiary: NAME, MOBILE, NARRATION; 3 region TO_DEST, agent TO_STATE,
        /// paying commission FEE_CHANGED/FEE_AMOUNT; 4 pay to the account BEN_ACCOUNT). has_appr_prv 0 saves it for
        /// تحقيق, 1 applies it (with what was saved) when the user holds the approve right, else is refused. Only a
        /// pending, not paid or cancelled, remittance takes one.
        /// </summary>
        object UpdRemit(JObject req)
        {
            string user = Val(req, "USER_ID", 0), code = Val(req, "REMIT_CODE", 2).Trim(), type = Val(req, "SNDR_BEN", 4);
            var r = FindRemit(code);
            if (r == null) return new { result = 0, stMsg = "رقم الحوالة " + code + " غير صحيح" };
            string why = Refused(r, "3");
            if (why != "") return new { result = 0, stMsg = why };
            var saved = r["PENDING_UPDATE"] as JObject;
            if (saved != null && S(saved["SNDR_BEN"]) != type) saved = null;
            var ch = new JObject
            {
                ["SNDR_BEN"] = type, ["NAME"] = Val(req, "NAME", 5).Trim(), ["MOBILE"] = Val(req, "MOBILE", 6).Trim(), ["NARRATION"] = Val(req, "NARRATION", 7).Trim(),
                ["FEE_CHANGED"] = Val(req, "FEE_CHANGED", 8), ["FEE_AMOUNT"] = D(Val(req, "FEE_AMOUNT", 9)), ["TO_DEST"] = Val(req, "TO_DEST", 10),
                ["TO_STATE"] = Val(req, "TO_STATE", 11), ["BEN_ACCOUNT"] = Val(req, "BEN_ACCOUNT", 13).Trim(), ["ACC_NAME"] = Val(req, "ACC_NAME", 29).Trim(),
                ["TITLE"] = Val(req, "UseName", 17), ["OLD"] = Val(req, "NOTE_SEND_POP", 18), ["NEW"] = Val(req, "NOTE_TRANS_POP", 19), ["USER"] = user
            };
            if (saved != null)
                foreach (var p in saved.Properties())
                    if (S(ch[p.Name]) == "" || S(ch[p.Name]) == "0") ch[p.Name] = p.Value;
            string bad = "";
            if ((type == "1" || type == "2") && S(ch["NAME"]) == "" && S(ch["MOBILE"]) == "" && S(ch["NARRATION"]) == "")
                bad = "لا توجد بيانات للتعديل";
            else if (type == "3" && Find("regions", "Region_Id", S(ch["TO_DEST"])) == null) bad = "قم بإختيار منطقة المستفيد";
            else if (type == "4" && Account(S(ch["BEN_ACCOUNT"])) == null) bad = "حساب المستفيد " + S(ch["BEN_ACCOUNT"]) + " غير صحيح";
            else if (type != "1" && type != "2" && type != "3" && type != "4") bad = "نوع التعديل غير معروف";
            if (bad != "") return new { result = 0, stMsg = bad };

            if (Val(req, "has_appr_prv", 14) != "1")
            {
                ch["DATE"] = Now("yyyy/MM/dd");
                r["PENDING_UPDATE"] = ch;
                return new { result = 1, stMsg = "تم حفظ تعديل الحوالة رقم " + code + " بانتظار التحقيق" };
            }
            if (!MayApprove(user, UpdateRights(type))) return new { result = 0, stMsg = "ليس لديك صلاحية لتحقيق تعديل الحوالة" };
            ApplyUpdate(r, ch, user);
            return new { result = 1, stMsg = "تم تحقيق تعديل الحوالة رقم " + code + " بنجاح" };
        }

        /// <summary>The privileges whose approve right approves an amendment of that SNDR_BEN (as the update screen checks them).</summary>
        static string[] UpdateRights(string type)
        {
            return type == "3" ? new[] { "REMITUPD", "REMITUPDREG" } : type == "4" ? new[] { "REMITUPD", "CHNGBNACC" } : new[] { "REMITUPD" };
        }

        /// <summary>DeskBr_APPROV_REMIT operation 2 on a remittance with a saved amendment.</summary>
        object ApproveUpdate(JObject r, string user)
        {
            if (!MayApprove(user, UpdateRights(S(r["PENDING_UPDATE"]["SNDR_BEN"]))))
                return ApproveReply(false, "ليس لديك صلاحية لتحقيق تعديل الحوالة", r);
            ApplyUpdate(r, (JObject)r["PENDING_UPDATE"], user);
            return ApproveReply(true, "تم تحقيق تعديل الحوالة رقم " + S(r["REMIT_CODE"]) + " بنجاح", r);
        }

        /// <summary>Writes an amendment into the remittance and keeps it in its UPDATES history.</summary>
        void ApplyUpdate(JObject r, JObject ch, string user)
        {
            string name = S(ch["NAME"]), mobile = S(ch["MOBILE"]), note = S(ch["NARRATION"]);
            switch (S(ch["SNDR_BEN"]))
            {
                case "1":
                    if (name != "") r["SENDER_NAME"] = name;
                    if (mobile != "") r["SENDER_MOBILE"] = mobile;
                    if (note != "" && note != "_") r["SEND_NOTE"] = note;
                    break;
                case "2":
                    if (name != "") r["BEN_NAME"] = name;
                    if (mobile != "") r["BEN_MOBILE"] = mobile;
                    if (note != "" && note != "_") r["DELIVERED_NOTE"] = note;
                    break;
                case "3":
                    string region = S(ch["TO_DEST"]);
                    r["REGION_ID"] = region;
                    r["COUNTRY_ID"] = CountryOfRegion(region);
                    r["AGENT_ID"] = S(ch["TO_STATE"]) == "0" ? "" : S(ch["TO_STATE"]);
                    if (S(ch["FEE_CHANGED"]) == "2") { r["PAID_COMM"] = 0; r["REC_COMM"] = 0; }
                    else if (S(ch["FEE_CHANGED"]) == "1") { r["PAID_COMM"] = D(ch["FEE_AMOUNT"]); r["REC_COMM"] = D(ch["FEE_AMOUNT"]); }
                    else
                    {
                        var fee = ComputeFee(D(r["ORIG_AMOUNT"]), S(r["ORIG_CURR"]), region, S(r["REMIT_TYPE"]), S(r["FEE_CURR"]));
                        if (fee != null) { r["PAID_COMM"] = fee["PaidCommision"]; r["REC_COMM"] = fee["ReceivCommAmount"]; }
                    }
                    break;
                case "4":
                    var acc = Account(S(ch["BEN_ACCOUNT"]));
                    r["DELIVER_VIA"] = "2";
                    r["BEN_ACCOUNT"] = S(acc["AccNo"]);
                    r["BEN_ACC_NAME"] = S(ch["ACC_NAME"]) != "" ? S(ch["ACC_NAME"]) : S(acc["AccName"]);
                    r["BEN_CLIENT"] = S(acc["CustNo"]);
                    break;
            }
            var hist = r["UPDATES"] as JArray;
            if (hist == null) r["UPDATES"] = hist = new JArray();
            hist.Add(new JObject
            {
                ["DATE"] = Now("yyyy/MM/dd"), ["TIME"] = Now("HH:mm:ss"), ["USER"] = user, ["TYPE"] = S(ch["SNDR_BEN"]),
                ["TITLE"] = S(ch["TITLE"]), ["OLD"] = S(ch["OLD"]), ["NEW"] = S(ch["NEW"])
            });
            r.Remove("PENDING_UPDATE");
        }
    }
}
