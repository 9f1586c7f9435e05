// Stand-in back end, pay-out area: finding a remittance to pay, cancel or update (getBranchRemitNew), paying it
// in cash or into an account (DeskBr_paidRemit, execExtRemit for the other services), approving a payout, and
// the branch's paid/cancelled list (DeskBr_Remit_Branch_PAID). Statuses: see Send.cs.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace RemitServer
{
    public partial class Server
    {
        partial void RegisterPay()
        {
            methods["getBranchRemitNew"] = GetBranchRemit;
            methods["DeskBr_paidRemit"] = PaidRemit;
            methods["execExtRemit"] = ExecExtRemit;
            methods["DeskBr_Remit_Branch_PAID"] = BranchPaidList;
        }

        /// <summary>The payout data a rollback removes.</summary>
        static readonly string[] PayFields = { "PAY_BRANCH", "PAY_USER", "PAY_DATE", "PAY_TIME", "INCOM_SEQ", "BEN_ID_TYPE", "BEN_ID_NUMBER",
            "BEN_ISSUE_DATE", "BEN_EXP_DATE", "BEN_ISSUE_PLACE", "BEN_NATIONALITY", "BEN_MOBILE2", "BEN_BIRTH_DATE", "PAY_NOTES", "PAY_PC" };

        static JArray Refusal(string msg) { return new JArray(new JObject { ["ResCode"] = "0", ["ResMsg"] = msg }); }

        static string DeliverVia(JObject r) { return S(r["DELIVER_VIA"]) == "2" ? "DEPOSIT" : "PICKUP"; }

        string SourceName(JObject r) { return S(r["BRANCH_ID"]) != "" ? BranchName(S(r["BRANCH_ID"])) : S(r["SOURCE_NAME"]); }

        /// <summary>Why a remittance may not be paid (operation "1"), cancelled ("2") or updated ("3"); "" when it may.</summary>
        static string Refused(JObject r, string op)
        {
            string ds = S(r["DELIVER_STATUS"]), st = S(r["STATUS"]), code = S(r["REMIT_CODE"]);
            if (ds == "paid") return "الحوالة رقم " + code + " مصروفة بتاريخ " + Shown(S(r["PAY_DATE"]));
            if (ds == "CANCEL") return "الحوالة رقم " + code + " ملغاة بتاريخ " + Shown(S(r["CANCEL_DATE"]));
            if (op == "1" && st == "0") return "الحوالة رقم " + code + " لم يتم تحقيقها بعد";
            if (op == "1" && st == "2") return "على الحوالة رقم " + code + " طلب إلغاء بانتظار التحقيق";
            if (op != "1" && st == "9") return "الحوالة رقم " + code + " قيد الصرف بانتظار التحقيق";
            if (op == "3" && st == "2") return "على الحوالة رقم " + code + " طلب إلغاء بانتظار التحقيق";
            return "";
        }

        /// <summary>
        /// A stored remittance by code (position 1) and service (position 2), for paying (position 3 = "1"),
        /// cancelling ("2") or updating ("3"). ResCode 0 with ResMsg when unknown, paid, cancelled or in a state
        /// that operation cannot take; ResCode 2 (a notice to accept) when the remittance was amended.
        /// </summary>
        object GetBranchRemit(JObject req)
        {
            string code = Pos(req, 1).Trim(), srvc = Pos(req, 2).Trim(), op = Pos(req, 3).Trim();
            var r = FindRemit(code);
            if (r == null || (srvc != "" && srvc != "0" && S(r["SERVICE_CODE"]) != srvc))
                return Refusal("رقم الحوالة " + code + " غير صحيح أو غير موجود في خدمة " + ServiceName(srvc));
            string why = Refused(r, op);
            if (why != "") return Refusal(why);
            var last = (r["UPDATES"] as JArray)?.OfType<JObject>().LastOrDefault();
            string via = DeliverVia(r);
            return new JArray(new JObject
            {
                ["ResCode"] = last == null ? "1" : "2",
                ["ResMsg"] = last == null ? "" : "تم تعديل هذه الحوالة بتاريخ " + Shown(S(last["DATE"])) + ": " + S(last["TITLE"]),
                ["RemitCode"] = S(r["REMIT_CODE"]), ["RemitDate"] = Shown(S(r["REMIT_DATE"])),
                ["TheNumber"] = S(r["INCOM_SEQ"]) != "" ? S(r["INCOM_SEQ"]) : S(r["REMIT_SEQ"]), ["REMIT_SEQ"] = S(r["REMIT_SEQ"]),
                ["TransactionAmount"] = F(D(r["PAY_AMOUNT"])), ["RemittanceCurrencyName"] = CurName(S(r["PAY_CURR"])),
                ["SenderName"] = S(r["SENDER_NAME"]), ["SenderMobile"] = S(r["SENDER_MOBILE"]),
                ["BenName"] = S(r["BEN_NAME"]), ["BEN_ADDRESS"] = S(r["BEN_ADDRESS"]), ["BenMobile"] = S(r["BEN_MOBILE"]),
                ["RECEIPT_EXCH_RATE"] = F(Rate(S(r["PAY_CURR"]))), ["PaidCurrName"] = S(r["FEE_CURR"]) != "" ? S(r["FEE_CURR"]) : S(r["PAY_CURR"]),
                ["PaidComm"] = F(D(r["PAID_COMM"])), ["DeliverStatus"] = S(r["DELIVER_STATUS"]), ["Status"] = S(r["STATUS"]),
                ["REMIT_TYPE"] = S(r["REMIT_TYPE"]) == "2" ? "من حساب" : "نقداً", ["REMIT_TYPE_id"] = S(r["REMIT_TYPE"]) == "2" ? "2" : "1",
                ["SENDER_ACC_NAME"] = S(r["SENDER_DELEGATE"]), ["SENDER_ACCOUNT"] = S(r["SENDER_ACCOUNT"]), ["SENDER_ACC_ID"] = S(r["SENDER_CLIENT"]),
                ["DELIVER_VIA"] = via == "DEPOSIT" ? "إلى حساب" : "نقداً", ["DELIVER_VIA_id"] = via,
                ["BEN_ACCOUNT"] = S(r["BEN_ACCOUNT"]), ["BEN_ACC_NAME"] = S(r["BEN_ACC_NAME"]), ["GLOBAL_CODE"] = S(r["GLOBAL_CODE"]),
                ["RegionId"] = RegionName(S(r["REGION_ID"])), ["PurposeDescription"] = PurposeName(S(r["PURPOSE_ID"])),
                ["AgentCommission"] = F(D(r["REC_COMM"])), ["ExtraComm"] = F(D(r["EXTRA_COMM"])), ["SoucrceName"] = SourceName(r),
                ["USERID"] = S(r["USER_ID"]), ["DeliveredNote"] = S(r["DELIVERED_NOTE"]), ["StatusDesc"] = StatusDesc(r)
            });
        }

        /// <summary>Reply of a payout or cancel request (Rootobject_Select_RemitToPid).</summary>
        static object PidReply(int result, string msg, JObject r)
        {
            r = r ?? new JObject();
            string date = S(r["DELIVER_STATUS"]) == "CANCEL" ? S(r["CANCEL_DATE"]) : S(r["PAY_DATE"]);
            return new
            {
                result, stMsg = msg, DeliverStatus = S(r["DELIVER_STATUS"]), De_Status = S(r["STATUS"]),
                P_INCOM_SEQ = S(r["INCOM_SEQ"]), P_DELIVER_DATE = Shown(date), P_STATUS_DESC = r.Count == 0 ? "" : StatusDesc(r)
            };
        }

        /// <summary>DeskBr_paidRemit: remitCondition "2" is a cancel request (CancelUpdate.cs), anything else pays service 1.</summary>
        object PaidRemit(JObject req)
        {
            if (Val(req, "remitCondition") == "2" || req.Property("CANCEL_NOTE", StringComparison.OrdinalIgnoreCase) != null)
                return CancelRequest(req);
            string msg;
            var r = Pay(req, out msg);
            return PidReply(r == null ? 0 : S(r["STATUS"]) == "9" ? 2 : 1, msg, r);
        }

        /// <summary>Pays a remittance of another service: the same payout, answered with SyncData.</summary>
        object ExecExtRemit(JObject req)
        {
            string msg;
            var r = Pay(req, out msg);
            if (r == null) return new { result = 0, stMsg = msg, SyncData = new JArray() };
            return new
            {
                result = S(r["STATUS"]) == "9" ? 2 : 1, stMsg = msg,
                SyncData = new JArray(new JObject
                {
                    ["status"] = S(r["STATUS"]), ["DeliverStatus"] = S(r["DELIVER_STATUS"]), ["TheNumber"] = S(r["INCOM_SEQ"]),
                    ["TheDate"] = Shown(S(r["PAY_DATE"])), ["PublicNumber"] = S(r["REMIT_CODE"]), ["RemittanceAmount"] = F(D(r["PAY_AMOUNT"])),
                    ["RemittanceCurrencyName"] = CurName(S(r["PAY_CURR"])), ["ReceiverName"] = S(r["BEN_NAME"]), ["SenderName"] = S(r["SENDER_NAME"])
                })
            };
        }

        /// <summary>
        /// Records the payout of the remittance PublicNumber of SERVICE_CODE with the beneficiary's ID data (a cash
        /// pickup needs ID type and number; a deposit needs a known account). Paid at once (paid/1, an account
        /// credited) when the user may approve payouts, else waiting for تحقيق (PENDING/9). Null with msg when refused.
        /// </summary>
        JObject Pay(JObject req, out string msg)
        {
            string user = Val(req, "P_USR_ID", 0), code = Val(req, "PublicNumber", 1).Trim(), srvc = Val(req, "SERVICE_CODE", 5);
            string branch = Val(req, "Branches_ID", req.Count - 1);
            var r = FindRemit(code);
            if (r == null || (srvc != "" && S(r["SERVICE_CODE"]) != srvc)) { msg = "رقم الحوالة " + code + " غير صحيح"; return null; }
            msg = Refused(r, "1");
            if (msg == "" && S(r["STATUS"]) != "1") msg = "الحوالة رقم " + code + " " + StatusDesc(r);
            if (msg != "") return null;
            bool deposit = DeliverVia(r) == "DEPOSIT";
            string idType = Val(req, "ReceiverIDType", 6), idNo = Val(req, "ReceiverID", 7).Trim();
            if (!deposit && (idType == "" || idNo == "")) { msg = "قم بإدخال نوع ورقم هوية المستلم"; return null; }
            if (deposit && Account(S(r["BEN_ACCOUNT"])) == null) { msg = "حساب المستفيد " + S(r["BEN_ACCOUNT"]) + " غير صحيح"; return null; }

            string nationality = ValAny(req, -1, "BEN_NATIONALITY", "Nationality");
            r["PAY_BRANCH"] = branch;
            r["PAY_USER"] = user;
            r["PAY_DATE"] = Now("yyyy/MM/dd");
            r["PAY_TIME"] = Now("HH:mm:ss");
            r["INCOM_SEQ"] = Next("incom_seq_" + branch).ToString(Inv);
            r["BEN_ID_TYPE"] = idType;
            r["BEN_ID_NUMBER"] = idNo;
            r["BEN_ISSUE_DATE"] = Val(req, "RECID_ISSUE_DATE", 8);
            r["BEN_EXP_DATE"] = Val(req, "EXP_DATE", 9);
            r["BEN_ISSUE_PLACE"] = Val(req, "RECID_ISSUING_AUTHORITY", 10);
            r["BEN_NATIONALITY"] = nationality;
            r["BEN_MOBILE2"] = Val(req, "senderPhone", 4);
            r["BEN_BIRTH_DATE"] = Val(req, "BirthDate");
            r["PAY_NOTES"] = Val(req, "Notes", 3);
            r["PAY_PC"] = Val(req, "PC_NAME", 13);
            if (MayApprove(user, deposit ? new[] { "PAIDFRACC" } : new[] { "REMITRECIV", "REMITRECIVAPRV" }))
            {
                FinishPayout(r, user);
                msg = "تم صرف الحوالة رقم " + code + " بمبلغ " + F(D(r["PAY_AMOUNT"])) + " " + CurName(S(r["PAY_CURR"]));
            }
            else
            {
                r["STATUS"] = "9";
                msg = "تم حفظ صرف الحوالة رقم " + code + " بانتظار التحقيق";
            }
            return r;
        }

        /// <summary>Marks a payout done; a deposit credits the beneficiary's account.</summary>
        void FinishPayout(JObject r, string user)
        {
            r["DELIVER_STATUS"] = "paid";
            r["STATUS"] = "1";
            r["PAY_APPROVE_USER"] = user;
            if (DeliverVia(r) == "DEPOSIT")
            {
                string acc = S(r["BEN_ACCOUNT"]);
                AccountMove(acc, 0, InAccountCurr(acc, D(r["PAY_AMOUNT"]), S(r["PAY_CURR"])), "حوالة واردة رقم " + S(r["REMIT_CODE"]) + " من " + S(r["SENDER_NAME"]), r, user);
            }
        }

        /// <summary>DeskBr_APPROV_REMIT operation 2 on a payout waiting for تحقيق.</summary>
        object ApprovePayout(JObject r, string user)
        {
            if (!MayApprove(user, DeliverVia(r) == "DEPOSIT" ? new[] { "PAIDFRACC" } : new[] { "REMITRECIV", "REMITRECIVAPRV" }))
                return ApproveReply(false, "ليس لديك صلاحية لتحقيق صرف الحوالة", r);
            FinishPayout(r, user);
            return ApproveReply(true, "تم تحقيق صرف الحوالة رقم " + S(r["REMIT_CODE"]) + " بنجاح", r);
        }

        /// <summary>One row of the paid/cancelled list (every value a string).</summary>
        JObject PaidRow(JObject r)
        {
            bool cancel = S(r["DELIVER_STATUS"]) == "CANCEL" || S(r["STATUS"]) == "2";
            string via = DeliverVia(r);
            return new JObject
            {
                ["ResCode"] = "1", ["PublicNumber"] = S(r["REMIT_CODE"]), ["TRANSACTION_DATE"] = Shown(S(r["REMIT_DATE"])),
                ["DELIVER_DATE"] = Shown(S(r[cancel ? "CANCEL_DATE" : "PAY_DATE"])), ["TheNumber"] = S(r["INCOM_SEQ"]), ["REMIT_SEQ"] = S(r["REMIT_SEQ"]),
                ["SERVICE_CODE"] = S(r["SERVICE_CODE"]), ["SERVICE_A_NAME"] = ServiceName(S(r["SERVICE_CODE"])),
                ["RemittanceAmount"] = F(D(r["PAY_AMOUNT"])), ["RemittanceCurrencyName"] = CurName(S(r["PAY_CURR"])),
                ["PAID_COMMISION"] = F(D(r["PAID_COMM"])), ["PAID_CURR_COMM"] = CurName(S(r["FEE_CURR"]) != "" ? S(r["FEE_CURR"]) : S(r["PAY_CURR"])),
                ["REMIT_TYPE"] = S(r["REMIT_TYPE"]) == "2" ? "2" : "1", ["REMIT_TYPE_"] = S(r["REMIT_TYPE"]) == "2" ? "من حساب" : "نقداً",
                ["DELIVER_VIA"] = via, ["DELIVER_VIA_"] = via == "DEPOSIT" ? "إلى حساب" : "نقداً",
                ["SENDER_ACCOUNT"] = S(r["SENDER_ACCOUNT"]), ["SENDER_ACCOUNT_NAME"] = S(r["SENDER_DELEGATE"]),
                ["BEN_ACC_NAME"] = S(r["BEN_ACC_NAME"]), ["BEN_ACCOUNT"] = S(r["BEN_ACCOUNT"]),
                ["SenderName"] = S(r["SENDER_NAME"]), ["SenderPhone"] = S(r["SENDER_MOBILE"]), ["ReceiverName"] = S(r["BEN_NAME"]),
                ["ReceiverPhone"] = S(r["BEN_MOBILE2"]) != "" ? S(r["BEN_MOBILE2"]) : S(r["BEN_MOBILE"]), ["RECIPIENT_ADDRESS_1"] = S(r["BEN_ADDRESS"]),
                ["DeliverStatus"] = S(r["DELIVER_STATUS"]), ["status_id"] = S(r["STATUS"]), ["Status"] = StatusDesc(r),
                ["Notes"] = S(r["PAY_NOTES"]), ["NOTE"] = S(r["CANCEL_NOTE"]), ["DELIVER_AGENT"] = SourceName(r), ["SOURCE_DESC"] = SourceName(r),
                ["SoucrceName"] = SourceName(r), ["RegionId"] = RegionName(S(r["REGION_ID"])), ["RegionName"] = RegionName(S(r["REGION_ID"])),
                ["TheTarget"] = CountryName(S(r["COUNTRY_ID"])), ["GlobalCode"] = S(r["GLOBAL_CODE"]),
                ["ExchangerAccountAmount"] = F(D(r["PAY_AMOUNT"])), ["ExchangerAccountCurrencyName"] = CurName(S(r["PAY_CURR"])),
                ["RemittancePurpose"] = PurposeName(S(r["PURPOSE_ID"])), ["AgentCommission"] = F(D(r["REC_COMM"])),
                ["CenterCommission"] = F(D(r["HO_COMM"])), ["CommissionCurrency"] = CurName(S(r["FEE_CURR"])),
                ["RECID_ISSUING_AUTHORITY"] = S(r["BEN_ISSUE_PLACE"]), ["EXP_DATE"] = S(r["BEN_EXP_DATE"]), ["ISSUE_DATE"] = S(r["BEN_ISSUE_DATE"]),
                ["ID_TYPE"] = S(r["BEN_ID_TYPE"]) == "" ? "" : IdTypeName(S(r["BEN_ID_TYPE"])), ["IdNumber"] = S(r["BEN_ID_NUMBER"]),
                ["RECEIPT_CURR_ID"] = S(r["PAY_CURR"]), ["RECEIPT_CURR_ID_Name"] = CurName(S(r["PAY_CURR"])),
                ["RECEIPT_EXCH_RATE"] = F(Rate(S(r["PAY_CURR"]))), ["RECEIPT_AMOUNT"] = F(D(r["PAY_AMOUNT"])),
                ["USERID"] = S(r[cancel ? "CANCEL_USER" : "PAY_USER"]), ["TransKey"] = S(r["INCOM_SEQ"]),
                ["PcName"] = S(r[cancel ? "CANCEL_PC" : "PAY_PC"]), ["WinUser"] = UserName(S(r[cancel ? "CANCEL_USER" : "PAY_USER"]))
            };
        }

        /// <summary>
        /// The branch's payouts ("3_1" at position 6) or cancellations ("3_2") of one day (the first date among the
        /// values), of the service at position 5 when given, the user's own unless the value after the date is "1".
        /// A ResCode "0" row when there are none.
        /// </summary>
        object BranchPaidList(JObject req)
        {
            string all, date = DateIn(req, out all);
            string user = Pos(req, 0), branch = Pos(req, 2), srvc = Pos(req, 5), kind = Pos(req, 6);
            bool cancel = kind == "3_2";
            var rows = new JArray(Remits.OfType<JObject>().Where(r =>
            {
                string ds = S(r["DELIVER_STATUS"]), st = S(r["STATUS"]);
                bool state = cancel ? ds == "CANCEL" || ds == "PENDING" && st == "2" : ds == "paid" || ds == "PENDING" && st == "9";
                string pre = cancel ? "CANCEL_" : "PAY_";
                return state && S(r[pre + "BRANCH"]) == branch && (date == "" || S(r[pre + "DATE"]) == date)
                       && (srvc == "" || srvc == "0" || S(r["SERVICE_CODE"]) == srvc)
                       && (all == "1" || string.Equals(S(r[pre + "USER"]), user, StringComparison.OrdinalIgnoreCase));
            }).OrderByDescending(r => S(r[cancel ? "CANCEL_TIME" : "PAY_TIME"]), StringComparer.Ordinal).Select(PaidRow));
            if (rows.Count == 0) return Refusal(cancel ? "لا توجد حوالات ملغاة في التاريخ المحدد" : "لا توجد حوالات مصروفة في التاريخ المحدد");
            return rows;
        }
    }
}
