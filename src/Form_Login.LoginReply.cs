/*
 * Handles the server's reply to a login request inside the login form: the reply text is checked,
 * read as JSON into several shapes, and on success copied into static fields of Program that the
 * rest of the program reads. A successful reply also turns the UserPriv table into one flag per
 * feature plus five action sub-flags, empties a set of local tables, and refills the region,
 * currency and ID-type lookups either from the local store or, when that is empty, from the lists
 * in the reply. Work on the form's thread is then run through Invoke in a fixed order:
 * Start_get_data first, then the login mark and Close. Other statuses lead to a password-change
 * close, an update launch or a refusal message. Failures are swallowed at several levels, and the
 * busy picture is hidden at the end.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.IO.Compression;
using System.Diagnostics;
using System.Management;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FendaTec
{
    public partial class Form_Login : Form
    {
        /// <summary>
        /// Takes the reply text and returns nothing; callers see the outcome only through Program
        /// fields, Check_log_user, get_data1 and whether the form closes. The stages run in a set
        /// order: statics, then OtherPriv flags, then privilege flags, then local table refresh,
        /// then the calls on the form's thread. Every value this method sets is therefore in place
        /// before Start_get_data runs. Most stages have their own try, so a failure in one usually
        /// lets the later ones run. A failure outside those inner trys ends processing at that
        /// point.
        /// </summary>
        void Return_string_Login(string data_)
        {
            // The outer catch takes any exception not handled further in, including JSON errors
            // from the parses below. In that case nothing after the failing statement runs, the
            // form stays open, and only the last line, which hides pic_img, still executes.
            try
            {


                // Hidden at once, so the picture is already gone even on the paths that do nothing
                // else, such as the "[]" reply.
                pic_img.Visible = false;
                // The raw text is kept in the form's resultData field, and every parse below reads
                // that field, so the field and the parameter hold the same string for the rest of
                // the call.
                resultData = data_;
                // A reply of exactly "[]" counts as no answer: no Program field changes, no form
                // call is made, and the method only hides the picture. The test is an exact string
                // match, so a reply such as "[ ]" or one with surrounding whitespace does not take
                // this path and goes on to the parsing below.
                if (resultData != "[]")
                {

                    // Each delegate is assigned just before the Invoke that uses it, so each
                    // Invoke receives a non-null delegate. Each branch builds only the delegate it
                    // runs.
                    MethodInvoker methodInvoker4 = null;
                    MethodInvoker methodInvoker1 = null;
                    MethodInvoker methodInvoker2 = null;
                    MethodInvoker methodInvoker3 = null;
                    // These locals receive the bool results of DCL calls. The flow below never
                    // branches on them, so a delete or insert that reports failure does not stop
                    // the steps after it.
                    bool sql;
                    bool Ret_Insrt_Update;

                    // The wrapper's Rootobject1 property receives the main parse. The same wrapper
                    // is used later to call ShowRefusal for status "0".
                    GET_Detl.Get_Rootobject1 get_Rootobject = new GET_Detl.Get_Rootobject1();
                    GET_Detl.Get_getFoonBr();
                    // The same reply text is deserialised four times into four different types. By
                    // default Json.NET ignores JSON members that have no matching property, so one
                    // reply can feed the status object, the currency fields, the ID-type fields
                    // and the region fields at once.
                    get_Rootobject.Rootobject1 = JsonConvert.DeserializeObject<GET_Detl.Rootobject>(resultData);
                    // All three of these parses run before the status is checked. A reply that
                    // fails to map onto any one of them throws here and skips everything, even the
                    // status "0" refusal message.
                    GET_Detl.Listcurr listcurr_ = JsonConvert.DeserializeObject<GET_Detl.Listcurr>(resultData);
                    GET_Detl.Listid listid_ = JsonConvert.DeserializeObject<GET_Detl.Listid>(resultData);
                    GET_Detl.Regionslist regionslist_ = JsonConvert.DeserializeObject<GET_Detl.Regionslist>(resultData);
                    // Status is compared as a string. Only "1" is success; any other value,
                    // including null or "01", goes to the else branch, where "3", "0" and the
                    // update message are each checked on their own.
                    if (get_Rootobject.Rootobject1.Status == "1")
                    {
                        // The login id and password kept for later come from the text boxes,
                        // trimmed, not from the reply; typing " abc " stores "abc". The display
                        // name, by contrast, comes from the reply.
                        Program.ID_User = txtusername.Text.Trim();
                        Program.name_User = get_Rootobject.Rootobject1.UserName;
                        Program.pass = txtPass.Text.Trim();

                        Program.Msg = get_Rootobject.Rootobject1.Msg.ToString();
                        Program.UniqCode = get_Rootobject.Rootobject1.UniqCode;
                        Program.Agnt_Name = get_Rootobject.Rootobject1.AgentName;
                        Program.Status = get_Rootobject.Rootobject1.Status;
                        Program.Msg = get_Rootobject.Rootobject1.Msg;
                        Program.TELL_ID = get_Rootobject.Rootobject1.TELL_ID;
                        Program.ShowBal = get_Rootobject.Rootobject1.SHOW_BALANC;
                        Program.Region = get_Rootobject.Rootobject1.Region;
                        Program.UniqCode = get_Rootobject.Rootobject1.UniqCode;
                        // ListCurr, ListIDS and RegionsList are stored as received. When the local
                        // tables turn out empty further down, these same objects become the
                        // program's lookup tables and the source of the rows written back to the
                        // local store.
                        Program.ListCurr = get_Rootobject.Rootobject1.ListCurr;
                        Program.ListIDS = get_Rootobject.Rootobject1.ListIDS;
                        Program.RegionsList = get_Rootobject.Rootobject1.RegionsList;
                        Program.sessionKey = get_Rootobject.Rootobject1.sessionKey;
                        Program.clientKey = get_Rootobject.Rootobject1.clientKey;
                        Program.CheckUpdate = get_Rootobject.Rootobject1.CheckUpdate;
                        Program.QryPriv = get_Rootobject.Rootobject1.QryPriv;
                        // Mov_Txt is copied inside its own try, so a failure here cannot skip
                        // sysDate, the OtherPriv flags or the privilege loop that follow.
                        try
                        {
                            Program.Mov_Txt = get_Rootobject.Rootobject1.Mov_Txt;
                        }
                        catch
                        {

                        }
                        Program.sysDate = get_Rootobject.Rootobject1.sysDate;
                        // OtherPriv is itself a JSON string nested in the reply and is parsed a
                        // second time into a JObject. Keys are read in the order written and
                        // converted with ToInt16, so a value "1" gives 1 and "0" gives 0. A
                        // missing key makes the indexer return null, and ToString on it throws; a
                        // non-integer value also throws. Either way the catch ends the block at
                        // that key: flags before it are set, flags after it keep their old values.
                        // A missing Excel_Flag, for example, leaves Excel_Flag, Fixingpaid_Agent
                        // and Chng_Send_Curr unchanged.
                        try
                        {
                            var defects = JObject.Parse(get_Rootobject.Rootobject1.OtherPriv);
                            // Convert.ToInt16 accepts a leading sign and surrounding whitespace,
                            // so " 1" reads as 1. Values outside -32768 to 32767 throw
                            // OverflowException, which the same catch absorbs, ending the block at
                            // that key.
                            Program.Rprt_Inbr_Flag = Convert.ToInt16(defects["Rprt_Inbr_Flag"].ToString());
                            Program.Entry_Show_Flag = Convert.ToInt16(defects["Entry_Show_Flag"].ToString());
                            Program.Entry_Inbr_Show_Flag = Convert.ToInt16(defects["Entry_Inbr_Show_Flag"].ToString());
                            Program.Statement_Inbr_Flag = Convert.ToInt16(defects["Statement_Inbr_Flag"].ToString());
                            Program.Zero_Commission = Convert.ToInt16(defects["Zero_Commission"].ToString());
                            Program.Chng_Paid_Curr = Convert.ToInt16(defects["Chng_Paid_Curr"].ToString());
                            Program.Intermid_Entry_Flag = Convert.ToInt16(defects["Intermid_Entry_Flag"].ToString());
                            Program.Upd_To_Acc = Convert.ToInt16(defects["Upd_To_Acc"].ToString());
                            Program.Comm_Updat = Convert.ToInt16(defects["Comm_Updat"].ToString());
                            Program.Excel_Flag = Convert.ToInt16(defects["Excel_Flag"].ToString());
                            Program.Fixingpaid_Agent = Convert.ToInt16(defects["Fixingpaid_Agent"].ToString());
                            Program.Chng_Send_Curr = Convert.ToInt16(defects["Chng_Send_Curr"].ToString());
                        }
                        catch { }
                        // One try covers the whole loop. If UserPriv is null, or a row's branch
                        // reads a column the table does not have, the loop stops there. Rows after
                        // that point are never read, while flags already set by earlier rows stay
                        // set.
                        try
                        {
                            #region Type Data

                            // Each UserPriv row names one feature in CODE and carries five action
                            // columns. A matching row sets the feature flag to 1 unconditionally,
                            // then sets each sub-flag to 1 only when its column's text is exactly
                            // "1". Values such as "0", "true", " 1" or a database null (whose
                            // ToString is empty) leave the sub-flag as it was. This loop only ever
                            // raises flags to 1 and never lowers them, so row order does not
                            // change the result and earlier values of 1 survive even when this
                            // reply omits a feature.
                            for (int r = 0; r < get_Rootobject.Rootobject1.UserPriv.Rows.Count; r++)
                            {
                                // PAIDSRV is tested by a separate if, outside the else-if chain
                                // that begins with the next test. It therefore sets only the
                                // feature flag and reads none of the action columns. A PAIDSRV row
                                // then still runs through every comparison of the chain without
                                // matching any of them.
                                if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "PAIDSRV")
                                {
                                    Program.PAIDSRV = 1;
                                }
                                if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "CustomersInfo")
                                {
                                    // First link of the else-if chain. Worked row: CODE
                                    // CustomersInfo with InsPrv 1, QryPrv 1, UpdPrv 0, AprvPrv 0,
                                    // PrntPrv 1 sets CustomersInfo and its Ins, Qry and Prnt
                                    // sub-flags to 1 and leaves the Upd and Aprv sub-flags
                                    // untouched. The comparison is ordinal and case-sensitive, so
                                    // a row with CODE customersinfo matches nothing here and sets
                                    // nothing.
                                    Program.CustomersInfo = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.CustomersInfo_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.CustomersInfo_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.CustomersInfo_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.CustomersInfo_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.CustomersInfo_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "SafeChequesSettl")
                                {
                                    // Each branch writes only its own six Program fields, so
                                    // granting one feature never touches another's flags. The
                                    // feature flag alone only records that a row for the feature
                                    // arrived; it is set even when all five action columns are 0.
                                    Program.SafeChequesSettl = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.SafeChequesSettl_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.SafeChequesSettl_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.SafeChequesSettl_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.SafeChequesSettl_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.SafeChequesSettl_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "FUND_TREASURY_APPROVAL")
                                {

                                    // CODE is read and converted again for every comparison down
                                    // the chain. A row whose code sits near the end is compared
                                    // against each earlier string in turn, and the first equal
                                    // string ends the search for that row.
                                    Program.FUND_TREASURY_APPROVAL = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.FUND_TREASURY_APPROVAL_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.FUND_TREASURY_APPROVAL_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.FUND_TREASURY_APPROVAL_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.FUND_TREASURY_APPROVAL_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.FUND_TREASURY_APPROVAL_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "FROMBATCH")
                                {


                                    // A feature sent in two rows gets the union of both: one
                                    // FROMBATCH row with InsPrv 1 and another with PrntPrv 1 leave
                                    // both FROMBATCH_Ins_Prv and FROMBATCH_Prnt_Prv at 1, because
                                    // neither row can clear what the other set.
                                    Program.FROMBATCH = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.FROMBATCH_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.FROMBATCH_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.FROMBATCH_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.FROMBATCH_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.FROMBATCH_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "AGNTBRNCH")
                                {
                                    // With every action column "1", AGNTBRNCH and all five of its
                                    // sub-flags become 1. With every column "0", only AGNTBRNCH
                                    // becomes 1 and none of the five actions is granted.
                                    Program.AGNTBRNCH = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.AGNTBRNCH_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.AGNTBRNCH_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.AGNTBRNCH_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.AGNTBRNCH_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.AGNTBRNCH_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "BEGIN_BALANCE")
                                {
                                    // BEGIN_BALANCE and BEGIN_ACCOUNTS_BALANCE are separate codes
                                    // with separate fields. The test is whole-string equality, so
                                    // neither code ever matches the other's branch even though
                                    // both begin with BEGIN_.
                                    Program.BEGIN_BALANCE = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.BEGIN_BALANCE_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.BEGIN_BALANCE_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.BEGIN_BALANCE_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.BEGIN_BALANCE_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.BEGIN_BALANCE_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "ACCOUNTING_OPENNING")
                                {
                                    // Codes must equal the server's text character for character.
                                    // Changing a literal here without the same change in what the
                                    // server sends stops the flag from being set, and nothing
                                    // reports it.
                                    Program.ACCOUNTING_OPENNING = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.ACCOUNTING_OPENNING_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.ACCOUNTING_OPENNING_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.ACCOUNTING_OPENNING_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.ACCOUNTING_OPENNING_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.ACCOUNTING_OPENNING_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "USER_STOP_INFO")
                                {
                                    // Action columns are compared as text after ToString. A
                                    // numeric column holding the integer 1 therefore reads as "1"
                                    // and counts, while a decimal 1.0 reads as "1.0" (or with the
                                    // current culture's separator) and does not.
                                    Program.USER_STOP_INFO = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.USER_STOP_INFO_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.USER_STOP_INFO_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.USER_STOP_INFO_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.USER_STOP_INFO_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.USER_STOP_INFO_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "FundValidation")
                                {
                                    // FundValidation, ValidationsMonitor and accValidation are
                                    // three separate codes feeding three separate groups of
                                    // fields. A grant for one says nothing about the other two.
                                    Program.FundValidation = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.FundValidation_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.FundValidation_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.FundValidation_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.FundValidation_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.FundValidation_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "JOURNAL_FUNC")
                                {
                                    // JOURNAL_FUNC and BRANCHES_JOURNALS each have their own
                                    // branch and fields. A user can hold either, both or neither,
                                    // depending only on which rows the reply lists.
                                    Program.JOURNAL_FUNC = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.JOURNAL_FUNC_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.JOURNAL_FUNC_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.JOURNAL_FUNC_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.JOURNAL_FUNC_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.JOURNAL_FUNC_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "BRANCHES_INFO")
                                {
                                    Program.BRANCHES_INFO = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.BRANCHES_INFO_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.BRANCHES_INFO_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.BRANCHES_INFO_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.BRANCHES_INFO_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.BRANCHES_INFO_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "privi_view")
                                {
                                    // privi_view and privi_manu are lower-case codes. Because
                                    // matching is case-sensitive, a row must carry them in exactly
                                    // this case to count.
                                    Program.privi_view = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.privi_view_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.privi_view_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.privi_view_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.privi_view_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.privi_view_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "CLOSING_RUNING")
                                {
                                    Program.CLOSING_RUNING = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.CLOSING_RUNING_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.CLOSING_RUNING_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.CLOSING_RUNING_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.CLOSING_RUNING_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.CLOSING_RUNING_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REMITCNCL")
                                {
                                    // Worked row: CODE REMITCNCL with only QryPrv "1" sets
                                    // REMITCNCL and REMITCNCL_Qry_Prv to 1. REMITCNCL_Ins_Prv and
                                    // the other three sub-flags keep whatever values they held
                                    // before this reply.
                                    Program.REMITCNCL = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REMITCNCL_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REMITCNCL_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REMITCNCL_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REMITCNCL_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REMITCNCL_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "restrict_sett")
                                {
                                    // restrict_sett and remit_restrict are distinct codes. Each is
                                    // matched only by its own exact string and raises only its own
                                    // fields.
                                    Program.restrict_sett = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.restrict_sett_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.restrict_sett_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.restrict_sett_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.restrict_sett_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.restrict_sett_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "banks_sett")
                                {
                                    Program.banks_sett = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.banks_sett_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.banks_sett_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.banks_sett_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.banks_sett_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.banks_sett_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "AGNTBRNCH")
                                {
                                    Program.AGNTBRNCH = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.AGNTBRNCH_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.AGNTBRNCH_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.AGNTBRNCH_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.AGNTBRNCH_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.AGNTBRNCH_Prnt_Prv = 1;
                                }



                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "QURYBYNAM") { Program.QURYBYNAM = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.QURYBYNAM_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.QURYBYNAM_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.QURYBYNAM_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.QURYBYNAM_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.QURYBYNAM_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "EXCHRATSETT") { Program.EXCHRATSETT = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.EXCHRATSETT_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.EXCHRATSETT_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.EXCHRATSETT_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.EXCHRATSETT_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.EXCHRATSETT_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "LEDGERS_PREPARING") { Program.LEDGERS_PREPARING = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.LEDGERS_PREPARING_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.LEDGERS_PREPARING_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.LEDGERS_PREPARING_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.LEDGERS_PREPARING_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.LEDGERS_PREPARING_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "GENERAL_PREPARING") { Program.GENERAL_PREPARING = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.GENERAL_PREPARING_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.GENERAL_PREPARING_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.GENERAL_PREPARING_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.GENERAL_PREPARING_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.GENERAL_PREPARING_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "Main_Account") { Program.Main_Account = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.Main_Account_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.Main_Account_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.Main_Account_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.Main_Account_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.Main_Account_Prnt_Prv = 1; }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REMITREQSTAPRV")
                                {
                                    // REMITREQSTAPRV is a separate code from REMITREQST, even
                                    // though one contains the other. Whole-string equality sends
                                    // each to its own branch, so approving requests and making
                                    // them are granted independently.
                                    Program.REMITREQSTAPRV = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REMITREQSTAPRV_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REMITREQSTAPRV_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REMITREQSTAPRV_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REMITREQSTAPRV_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REMITREQSTAPRV_Prnt_Prv = 1;
                                }




                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "ACCVOUCHERS")
                                {
                                    Program.ACCVOUCHERS = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.ACCVOUCHERS_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.ACCVOUCHERS_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.ACCVOUCHERS_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.ACCVOUCHERS_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.ACCVOUCHERS_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "CASHOFFLINE")
                                {
                                    Program.CASHOFFLINE = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.CASHOFFLINE_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.CASHOFFLINE_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.CASHOFFLINE_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.CASHOFFLINE_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.CASHOFFLINE_Prnt_Prv = 1;
                                }





                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "countris_sett")
                                {
                                    Program.countris_sett = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.countris_sett_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.countris_sett_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.countris_sett_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.countris_sett_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.countris_sett_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "pass_upd") { Program.pass_upd = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.pass_upd_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.pass_upd_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.pass_upd_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.pass_upd_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.pass_upd_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "ExchangeDiffrences")
                                {
                                    Program.ExchangeDiffrences = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.ExchangeDiffrences_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.ExchangeDiffrences_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.ExchangeDiffrences_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.ExchangeDiffrences_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.ExchangeDiffrences_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "ValidationsMonitor")
                                {
                                    Program.ValidationsMonitor = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.ValidationsMonitor_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.ValidationsMonitor_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.ValidationsMonitor_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.ValidationsMonitor_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.ValidationsMonitor_Prnt_Prv = 1;
                                }



                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1010")
                                {
                                    // report_1010 and report_1011 differ in one character, and
                                    // each report number has its own branch and fields. A grant
                                    // for one report number never carries over to another.
                                    Program.report_1010 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1010_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1010_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1010_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1010_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1010_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1041")
                                {
                                    // Only report numbers that have a branch in this chain can be
                                    // granted. A row for a report number with no branch falls
                                    // through the chain and sets nothing.
                                    Program.report_1041 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1041_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1041_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1041_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1041_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1041_Prnt_Prv = 1;
                                }



                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "CURRENT_USERS")
                                {
                                    Program.CURRENT_USERS = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.CURRENT_USERS_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.CURRENT_USERS_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.CURRENT_USERS_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.CURRENT_USERS_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.CURRENT_USERS_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "accStatment")
                                {
                                    // accStatment and Account_statement are two different codes
                                    // that feed two different groups of fields, so a reply may
                                    // grant one without the other.
                                    Program.accStatment = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.accStatment_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.accStatment_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.accStatment_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.accStatment_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.accStatment_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "CommissionsLedDef")
                                {
                                    Program.CommissionsLedDef = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.CommissionsLedDef_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.CommissionsLedDef_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.CommissionsLedDef_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.CommissionsLedDef_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.CommissionsLedDef_Prnt_Prv = 1;
                                }




                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "ADDSORCE")
                                {
                                    Program.ADDSORCE = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.ADDSORCE_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.ADDSORCE_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.ADDSORCE_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.ADDSORCE_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.ADDSORCE_Prnt_Prv = 1;
                                }





                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "COMSETTING")
                                {
                                    Program.COMSETTING = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.COMSETTING_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.COMSETTING_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.COMSETTING_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.COMSETTING_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.COMSETTING_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "USRADMIN")
                                {
                                    // USRADMIN, ADDUSR and USERAGENT_ADD are three independent
                                    // grants, each with its own feature flag and sub-flags.
                                    Program.USRADMIN = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.USRADMIN_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.USRADMIN_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.USRADMIN_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.USRADMIN_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.USRADMIN_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "GENERAL_SETTING")
                                {
                                    Program.GENERAL_SETTING = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.GENERAL_SETTING_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.GENERAL_SETTING_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.GENERAL_SETTING_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.GENERAL_SETTING_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.GENERAL_SETTING_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "FININICAL_PERIODS")
                                {
                                    Program.FININICAL_PERIODS = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.FININICAL_PERIODS_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.FININICAL_PERIODS_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.FININICAL_PERIODS_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.FININICAL_PERIODS_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.FININICAL_PERIODS_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "agents_groups") { Program.agents_groups = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.agents_groups_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.agents_groups_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.agents_groups_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.agents_groups_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.agents_groups_Prnt_Prv = 1; }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "exchRate_groups")
                                {
                                    // exchRate_groups and EXCHRATSETT differ in both wording and
                                    // case, and each is matched only by its own literal.
                                    Program.exchRate_groups = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.exchRate_groups_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.exchRate_groups_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.exchRate_groups_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.exchRate_groups_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.exchRate_groups_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "PAIDFRACC")
                                {
                                    // PAIDFRACC is handled inside the chain with all five
                                    // sub-flags, unlike PAIDSRV, which is tested outside the chain
                                    // and sets only its feature flag.
                                    Program.PAIDFRACC = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.PAIDFRACC_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.PAIDFRACC_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.PAIDFRACC_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.PAIDFRACC_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.PAIDFRACC_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "LEDGERS_CHART")
                                {
                                    // LEDGERS_CHART, LEDGERS_PREPARING, LEDGERS_REPORTS and
                                    // LEDGERS_SETTING share a prefix but have separate branches
                                    // and fields.
                                    Program.LEDGERS_CHART = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.LEDGERS_CHART_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.LEDGERS_CHART_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.LEDGERS_CHART_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.LEDGERS_CHART_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.LEDGERS_CHART_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1001")
                                {
                                    // report_1001 is the lowest report number tested. The report
                                    // branches are not in numeric order, which makes no difference
                                    // because each compares the whole string.
                                    Program.report_1001 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1001_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1001_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1001_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1001_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1001_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "ADDUSR")
                                {
                                    Program.ADDUSR = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.ADDUSR_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.ADDUSR_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.ADDUSR_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.ADDUSR_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.ADDUSR_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "SafeChequesInventory")
                                {
                                    // SafeChequesInventory, SafeChequesSettl, MaturedCheques and
                                    // RejectedCheques are separate codes, each raising its own
                                    // group of six fields.
                                    Program.SafeChequesInventory = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.SafeChequesInventory_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.SafeChequesInventory_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.SafeChequesInventory_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.SafeChequesInventory_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.SafeChequesInventory_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "MaturedCheques")
                                {
                                    Program.MaturedCheques = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.MaturedCheques_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.MaturedCheques_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.MaturedCheques_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.MaturedCheques_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.MaturedCheques_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1049")
                                {
                                    Program.report_1049 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1049_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1049_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1049_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1049_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1049_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REPORTS_FUNC")
                                {
                                    // REPORTS_FUNC, REPORTS and REPORTS_SETTING are three separate
                                    // codes. A REPORTS row does not match REPORTS_FUNC or
                                    // REPORTS_SETTING, because the test is equality, not a prefix
                                    // match.
                                    Program.REPORTS_FUNC = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REPORTS_FUNC_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REPORTS_FUNC_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REPORTS_FUNC_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REPORTS_FUNC_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REPORTS_FUNC_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REMITMNTR")
                                {
                                    // The row code REMITMNTR raises fields named QuryMontring, not
                                    // fields named after the code. A search for either name will
                                    // not find the other.
                                    Program.QuryMontring = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.QuryMontring_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.QuryMontring_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.QuryMontring_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.QuryMontring_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.QuryMontring_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "agentsAppReq")
                                {
                                    // agentsAppReq and agentsReq are distinct codes, and each sets
                                    // only its own fields.
                                    Program.agentsAppReq = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.agentsAppReq_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.agentsAppReq_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.agentsAppReq_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.agentsAppReq_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.agentsAppReq_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "FUND_TO_TREASURY")
                                {
                                    // FUND_TO_TREASURY, TREASURY_TO_FUND and
                                    // FUND_TREASURY_APPROVAL are three separate grants. The order
                                    // of words in the code is part of the string being matched.
                                    Program.FUND_TO_TREASURY = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.FUND_TO_TREASURY_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.FUND_TO_TREASURY_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.FUND_TO_TREASURY_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.FUND_TO_TREASURY_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.FUND_TO_TREASURY_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REMITUPD")
                                {
                                    // REMITUPD reads all five action columns, while the longer
                                    // code REMITUPDREG, handled further down, reads only three of
                                    // them.
                                    Program.REMITUPD = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REMITUPD_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REMITUPD_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REMITUPD_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REMITUPD_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REMITUPD_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REMITSTOP")
                                {
                                    // REMITSTOP and USER_STOP_INFO are unrelated branches, each
                                    // raising only its own fields.
                                    Program.REMITSTOP = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REMITSTOP_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REMITSTOP_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REMITSTOP_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REMITSTOP_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REMITSTOP_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "AGNTSETTING")
                                {
                                    Program.AGNTSETTING = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.AGNTSETTING_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.AGNTSETTING_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.AGNTSETTING_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.AGNTSETTING_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.AGNTSETTING_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "CNCLACCNT")
                                {
                                    // CNCLACCNT and REJECTACCNT are separate codes with their own
                                    // flags.
                                    Program.CNCLACCNT = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.CNCLACCNT_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.CNCLACCNT_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.CNCLACCNT_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.CNCLACCNT_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.CNCLACCNT_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REJECTACCNT")
                                {
                                    Program.REJECTACCNT = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REJECTACCNT_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REJECTACCNT_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REJECTACCNT_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REJECTACCNT_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REJECTACCNT_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "id_sett") { Program.id_sett = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.id_sett_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.id_sett_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.id_sett_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.id_sett_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.id_sett_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "remit_restrict")
                                {
                                    Program.remit_restrict = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.remit_restrict_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.remit_restrict_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.remit_restrict_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.remit_restrict_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.remit_restrict_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "privi_manu")
                                {
                                    // privi_manu pairs with privi_view by name only; each is set
                                    // only when a row with its exact code arrives.
                                    Program.privi_manu = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.privi_manu_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.privi_manu_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.privi_manu_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.privi_manu_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.privi_manu_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "kabth_SpecialVoucher")
                                {
                                    // kabth_SpecialVoucher and spent_SpecialVoucher end with the
                                    // same suffix but are matched only in full, so each needs its
                                    // own row.
                                    Program.kabth_SpecialVoucher = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.kabth_SpecialVoucher_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.kabth_SpecialVoucher_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.kabth_SpecialVoucher_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.kabth_SpecialVoucher_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.kabth_SpecialVoucher_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "accValidation")
                                {
                                    Program.accValidation = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.accValidation_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.accValidation_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.accValidation_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.accValidation_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.accValidation_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1003")
                                {
                                    Program.report_1003 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1003_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1003_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1003_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1003_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1003_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1032")
                                {
                                    Program.report_1032 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1032_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1032_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1032_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1032_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1032_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1036")
                                {
                                    Program.report_1036 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1036_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1036_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1036_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1036_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1036_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "SANAD_SARF")
                                {

                                    // SANAD_SARF and SANAD_KABTH are separate codes with separate
                                    // fields.
                                    Program.SANAD_SARF = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.SANAD_SARF_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.SANAD_SARF_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.SANAD_SARF_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.SANAD_SARF_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.SANAD_SARF_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "interBranch_voucher")
                                {
                                    // interBranch_voucher, interBranch_Complexvoucher,
                                    // interBranch_Sarf and interBranch_Kabth each have their own
                                    // branch. A row for one raises none of the others.
                                    Program.interBranch_voucher = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.interBranch_voucher_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.interBranch_voucher_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.interBranch_voucher_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.interBranch_voucher_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.interBranch_voucher_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "SELLB_CURRACC")
                                {
                                    // For this code the sub-flag fields are named with InsPrv,
                                    // QryPrv and so on, without the underscore before Prv that
                                    // most features use. A maintainer adding a feature by copying
                                    // this branch must use the field names Program actually
                                    // declares.
                                    Program.SELLB_CURRACC = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.SELLB_CURRACC_InsPrv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.SELLB_CURRACC_QryPrv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.SELLB_CURRACC_UpdPrv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.SELLB_CURRACC_AprvPrv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.SELLB_CURRACC_PrntPrv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1054")
                                {
                                    Program.report_1054 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1054_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1054_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1054_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1054_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1054_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REMITQUERY")
                                {
                                    // REMITQUERY and QURYBYNAM are distinct codes and grants.
                                    Program.REMITQUERY = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REMITQUERY_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REMITQUERY_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REMITQUERY_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REMITQUERY_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REMITQUERY_Prnt_Prv = 1;
                                }



                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "RemitAdmin")
                                {
                                    Program.RemitAdmin = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.RemitAdmin_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.RemitAdmin_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.RemitAdmin_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.RemitAdmin_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.RemitAdmin_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REPORTS")
                                {
                                    Program.REPORTS = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REPORTS_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REPORTS_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REPORTS_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REPORTS_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REPORTS_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "RECIVTOACC")
                                {
                                    // RECIVTOACC and PAIDFRACC are separate branches, so each
                                    // grant must be sent in its own row.
                                    Program.RECIVTOACC = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.RECIVTOACC_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.RECIVTOACC_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.RECIVTOACC_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.RECIVTOACC_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.RECIVTOACC_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REPORTS_SETTING")
                                {
                                    Program.REPORTS_SETTING = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REPORTS_SETTING_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REPORTS_SETTING_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REPORTS_SETTING_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REPORTS_SETTING_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REPORTS_SETTING_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "comm_groups")
                                {
                                    Program.comm_groups = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.comm_groups_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.comm_groups_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.comm_groups_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.comm_groups_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.comm_groups_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "APPSELLB_CURR")
                                {
                                    // APPSELLB_CURR is a separate code from SELLB_CURR and uses
                                    // the underscore-before-Prv field names, unlike SELLB_CURR.
                                    Program.APPSELLB_CURR = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.APPSELLB_CURR_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.APPSELLB_CURR_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.APPSELLB_CURR_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.APPSELLB_CURR_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.APPSELLB_CURR_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "EXPRTREMIT")
                                {
                                    // EXPRTREMIT and EXTERNAL_REMIT are independent codes with
                                    // independent fields.
                                    Program.EXPRTREMIT = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.EXPRTREMIT_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.EXPRTREMIT_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.EXPRTREMIT_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.EXPRTREMIT_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.EXPRTREMIT_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "RejectedCheques")
                                {
                                    Program.RejectedCheques = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.RejectedCheques_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.RejectedCheques_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.RejectedCheques_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.RejectedCheques_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.RejectedCheques_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "BEGIN_ACCOUNTS_BALANCE")
                                {
                                    Program.BEGIN_ACCOUNTS_BALANCE = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.BEGIN_ACCOUNTS_BALANCE_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.BEGIN_ACCOUNTS_BALANCE_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.BEGIN_ACCOUNTS_BALANCE_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.BEGIN_ACCOUNTS_BALANCE_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.BEGIN_ACCOUNTS_BALANCE_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "USERAGENT_ADD")
                                {
                                    Program.USERAGENT_ADD = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.USERAGENT_ADD_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.USERAGENT_ADD_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.USERAGENT_ADD_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.USERAGENT_ADD_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.USERAGENT_ADD_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "Account_statement")
                                {
                                    Program.Account_statement = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.Account_statement_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.Account_statement_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.Account_statement_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.Account_statement_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.Account_statement_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "interBranch_Sarf")
                                {
                                    Program.interBranch_Sarf = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.interBranch_Sarf_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.interBranch_Sarf_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.interBranch_Sarf_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.interBranch_Sarf_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.interBranch_Sarf_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1033")
                                {
                                    Program.report_1033 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1033_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1033_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1033_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1033_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1033_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1038")
                                {
                                    Program.report_1038 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1038_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1038_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1038_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1038_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1038_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1040")
                                {
                                    Program.report_1040 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1040_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1040_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1040_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1040_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1040_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "MANUALFILE")
                                {
                                    Program.MANUALFILE = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.MANUALFILE_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.MANUALFILE_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.MANUALFILE_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.MANUALFILE_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.MANUALFILE_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "user_allow")
                                {
                                    Program.user_allow = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.user_allow_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.user_allow_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.user_allow_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.user_allow_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.user_allow_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1042")
                                {
                                    Program.report_1042 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1042_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1042_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1042_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1042_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1042_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "TREASURY_TO_FUND")
                                {

                                    Program.TREASURY_TO_FUND = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.TREASURY_TO_FUND_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.TREASURY_TO_FUND_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.TREASURY_TO_FUND_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.TREASURY_TO_FUND_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.TREASURY_TO_FUND_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REMITRECIV") { Program.REMITRECIV = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REMITRECIV_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REMITRECIV_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REMITRECIV_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REMITRECIV_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REMITRECIV_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REMITCNCL") { Program.REMITCNCL = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REMITCNCL_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REMITCNCL_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REMITCNCL_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REMITCNCL_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REMITCNCL_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "LEDGERS_SETTING")
                                {
                                    // LEDGERS_SETTING sets all six of its fields here as soon as
                                    // its code matches, which ends the search for that row.
                                    Program.LEDGERS_SETTING = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.LEDGERS_SETTING_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.LEDGERS_SETTING_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.LEDGERS_SETTING_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.LEDGERS_SETTING_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.LEDGERS_SETTING_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "PROFILSMANAG")
                                {
                                    // PROFILSMANAG is matched exactly as spelt here and raises
                                    // only its own fields.
                                    Program.PROFILSMANAG = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.PROFILSMANAG_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.PROFILSMANAG_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.PROFILSMANAG_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.PROFILSMANAG_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.PROFILSMANAG_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "curr_sett") { Program.curr_sett = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.curr_sett_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.curr_sett_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.curr_sett_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.curr_sett_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.curr_sett_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "AccountsLimits") { Program.AccountsLimits = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.AccountsLimits_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.AccountsLimits_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.AccountsLimits_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.AccountsLimits_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.AccountsLimits_Prnt_Prv = 1; }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "BRANCHES_JOURNALS")
                                {
                                    Program.BRANCHES_JOURNALS = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.BRANCHES_JOURNALS_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.BRANCHES_JOURNALS_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.BRANCHES_JOURNALS_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.BRANCHES_JOURNALS_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.BRANCHES_JOURNALS_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1012")
                                {
                                    Program.report_1012 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1012_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1012_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1012_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1012_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1012_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1034")
                                {
                                    Program.report_1034 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1034_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1034_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1034_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1034_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1034_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1037")
                                {
                                    Program.report_1037 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1037_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1037_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1037_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1037_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1037_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "FundsInventory")
                                {
                                    // FundsInventory and SafeChequesInventory share a word but are
                                    // matched only as whole strings.
                                    Program.FundsInventory = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.FundsInventory_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.FundsInventory_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.FundsInventory_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.FundsInventory_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.FundsInventory_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "interBranch_Complexvoucher")
                                {
                                    // interBranch_Complexvoucher and complex_voucher are separate
                                    // grants with separate fields.
                                    Program.interBranch_Complexvoucher = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.interBranch_Complexvoucher_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.interBranch_Complexvoucher_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.interBranch_Complexvoucher_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.interBranch_Complexvoucher_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.interBranch_Complexvoucher_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "AGENTSYNC")
                                {
                                    Program.AGENTSYNC = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.AGENTSYNC_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.AGENTSYNC_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.AGENTSYNC_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.AGENTSYNC_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.AGENTSYNC_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "FTACCOUNT") { Program.FTACCOUNT = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.FTACCOUNT_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.FTACCOUNT_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.FTACCOUNT_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.FTACCOUNT_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.FTACCOUNT_Prnt_Prv = 1; }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "CentralBankEntries") { Program.CentralBankEntries = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.CentralBankEntries_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.CentralBankEntries_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.CentralBankEntries_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.CentralBankEntries_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.CentralBankEntries_Prnt_Prv = 1; }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1044") { Program.report_1044 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1044_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1044_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1044_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1044_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1044_Prnt_Prv = 1; }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REMITCASH") { Program.REMITCASH = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REMITCASH_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REMITCASH_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REMITCASH_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REMITCASH_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REMITCASH_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "clients_faclitic") { Program.clients_faclitic = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.clients_faclitic_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.clients_faclitic_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.clients_faclitic_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.clients_faclitic_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.clients_faclitic_Prnt_Prv = 1; }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "ADDUSR")
                                {

                                    Program.ADDUSR = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.ADDUSR_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.ADDUSR_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.ADDUSR_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.ADDUSR_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.ADDUSR_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "LEDGERS_REPORTS") { Program.LEDGERS_REPORTS = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.LEDGERS_REPORTS_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.LEDGERS_REPORTS_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.LEDGERS_REPORTS_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.LEDGERS_REPORTS_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.LEDGERS_REPORTS_Prnt_Prv = 1; }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "Accounting_Manual") { Program.Accounting_Manual = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.Accounting_Manual_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.Accounting_Manual_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.Accounting_Manual_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.Accounting_Manual_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.Accounting_Manual_Prnt_Prv = 1; }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REMITREQST")
                                {
                                    // REMITREQST raises only its own fields. Approval is the
                                    // separate code REMITREQSTAPRV, handled earlier in the chain.
                                    Program.REMITREQST = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REMITREQST_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REMITREQST_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REMITREQST_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REMITREQST_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REMITREQST_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REMITRECIVAPRV")
                                {
                                    // REMITRECIV, REMITRECIVAPRV and REMITRECIVOFF are three codes
                                    // that begin alike. Whole-string equality keeps each one's row
                                    // from matching the others.
                                    Program.REMITRECIVAPRV = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REMITRECIVAPRV_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REMITRECIVAPRV_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REMITRECIVAPRV_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REMITRECIVAPRV_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REMITRECIVAPRV_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REMITRECIVOFF")
                                {
                                    Program.REMITRECIVOFF = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REMITRECIVOFF_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REMITRECIVOFF_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REMITRECIVOFF_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REMITRECIVOFF_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REMITRECIVOFF_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "EXTERNAL_REMIT") { Program.EXTERNAL_REMIT = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.EXTERNAL_REMIT_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.EXTERNAL_REMIT_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.EXTERNAL_REMIT_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.EXTERNAL_REMIT_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.EXTERNAL_REMIT_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "files_sett") { Program.files_sett = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.files_sett_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.files_sett_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.files_sett_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.files_sett_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.files_sett_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "ClearingCheqsWithdrawal")
                                {
                                    // ClearingCheqsWithdrawal is matched exactly, including case,
                                    // and sets only its own six fields.
                                    Program.ClearingCheqsWithdrawal = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.ClearingCheqsWithdrawal_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.ClearingCheqsWithdrawal_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.ClearingCheqsWithdrawal_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.ClearingCheqsWithdrawal_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.ClearingCheqsWithdrawal_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "SANAD_KABTH")
                                {
                                    Program.SANAD_KABTH = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.SANAD_KABTH_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.SANAD_KABTH_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.SANAD_KABTH_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.SANAD_KABTH_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.SANAD_KABTH_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "LEDGERS_SETTING")
                                {
                                    Program.LEDGERS_SETTING = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.LEDGERS_SETTING_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.LEDGERS_SETTING_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.LEDGERS_SETTING_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.LEDGERS_SETTING_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.LEDGERS_SETTING_Prnt_Prv = 1;
                                }



                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1011")
                                {
                                    Program.report_1011 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1011_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1011_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1011_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1011_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1011_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1029")
                                {
                                    Program.report_1029 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1029_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1029_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1029_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1029_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1029_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1031")
                                {
                                    Program.report_1031 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1031_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1031_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1031_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1031_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1031_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1035")
                                {
                                    Program.report_1035 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1035_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1035_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1035_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1035_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1035_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "report_1039")
                                {
                                    Program.report_1039 = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.report_1039_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.report_1039_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.report_1039_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.report_1039_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.report_1039_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "agentsReq") { Program.agentsReq = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.agentsReq_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.agentsReq_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.agentsReq_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.agentsReq_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.agentsReq_Prnt_Prv = 1; }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "dept_sections") { Program.dept_sections = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.dept_sections_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.dept_sections_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.dept_sections_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.dept_sections_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.dept_sections_Prnt_Prv = 1; }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REMITAPPRV")
                                {
                                    Program.REMITAPPRV = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.REMITAPPRV_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.REMITAPPRV_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REMITAPPRV_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REMITAPPRV_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REMITAPPRV_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "BLACKLST") { Program.BLACKLST = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.BLACKLST_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.BLACKLST_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.BLACKLST_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.BLACKLST_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.BLACKLST_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "remitMontering")
                                {
                                    // remitMontering and REMITMNTR are different codes. The first
                                    // raises remitMontering fields and the second raises
                                    // QuryMontring fields, so the two grants stay separate.
                                    Program.remitMontering = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.remitMontering_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.remitMontering_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.remitMontering_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.remitMontering_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.remitMontering_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "ACCOUNTING_PRIV") { Program.ACCOUNTING_PRIV = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.ACCOUNTING_PRIV_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.ACCOUNTING_PRIV_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.ACCOUNTING_PRIV_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.ACCOUNTING_PRIV_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.ACCOUNTING_PRIV_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "clients_info") { Program.clients_info = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.clients_info_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.clients_info_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.clients_info_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.clients_info_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.clients_info_Prnt_Prv = 1; }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "SELLB_CURR")
                                {
                                    // Like SELLB_CURRACC, this code's sub-flags are named without
                                    // the underscore before Prv.
                                    Program.SELLB_CURR = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.SELLB_CURR_InsPrv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.SELLB_CURR_QryPrv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.SELLB_CURR_UpdPrv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.SELLB_CURR_AprvPrv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.SELLB_CURR_PrntPrv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "AccountsOpening") { Program.AccountsOpening = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.AccountsOpening_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.AccountsOpening_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.AccountsOpening_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.AccountsOpening_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.AccountsOpening_Prnt_Prv = 1; }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "complex_voucher")
                                {
                                    // complex_voucher and basic_voucher are independent grants. A
                                    // reply can list either, both or neither.
                                    Program.complex_voucher = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.complex_voucher_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.complex_voucher_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.complex_voucher_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.complex_voucher_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.complex_voucher_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "basic_voucher")
                                {
                                    Program.basic_voucher = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.basic_voucher_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.basic_voucher_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.basic_voucher_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.basic_voucher_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.basic_voucher_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "interBranch_Kabth") { Program.interBranch_Kabth = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.interBranch_Kabth_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.interBranch_Kabth_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.interBranch_Kabth_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.interBranch_Kabth_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.interBranch_Kabth_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "spent_SpecialVoucher")
                                {
                                    Program.spent_SpecialVoucher = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.spent_SpecialVoucher_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.spent_SpecialVoucher_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.spent_SpecialVoucher_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.spent_SpecialVoucher_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.spent_SpecialVoucher_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "TransferFromToAccount") { Program.TransferFromToAccount = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.TransferFromToAccount_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.TransferFromToAccount_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.TransferFromToAccount_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.TransferFromToAccount_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.TransferFromToAccount_Prnt_Prv = 1; }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "authenticationReports")
                                {
                                    // The row code authenticationReports raises fields named
                                    // AccountsAuthentication. The code and the field names differ,
                                    // so a search by one will not find the other.
                                    Program.AccountsAuthentication = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.AccountsAuthentication_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.AccountsAuthentication_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.AccountsAuthentication_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.AccountsAuthentication_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.AccountsAuthentication_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "authenticationBrReports")
                                {
                                    // The row code authenticationBrReports raises the
                                    // AccountsAuthentication_interBranch fields, kept apart from
                                    // the fields set by authenticationReports.
                                    Program.AccountsAuthentication_interBranch = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.AccountsAuthentication_interBranch_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.AccountsAuthentication_interBranch_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.AccountsAuthentication_interBranch_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.AccountsAuthentication_interBranch_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.AccountsAuthentication_interBranch_Prnt_Prv = 1;
                                }

                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "AgentQry") { Program.AGENTQUERY = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.AGENTQUERY_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.AGENTQUERY_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.AGENTQUERY_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.AGENTQUERY_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.AGENTQUERY_Prnt_Prv = 1; }



                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "REMITUPDREG")
                                {
                                    // Only UpdPrv, AprvPrv and PrntPrv are read for this code. The
                                    // row's InsPrv and QryPrv values have no effect here.
                                    Program.REMITUPDREG = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.REMITUPDREG_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.REMITUPDREG_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.REMITUPDREG_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "CHNGBNACC")
                                {
                                    // As with REMITUPDREG, only the Upd, Aprv and Prnt columns are
                                    // read for CHNGBNACC. A row granting only insert or query
                                    // still raises CHNGBNACC itself and nothing else.
                                    Program.CHNGBNACC = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.CHNGBNACC_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.CHNGBNACC_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.CHNGBNACC_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "mobileReq")
                                {
                                    // mobileReq is matched in exactly this case and sets its own
                                    // six fields.
                                    Program.mobileReq = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.mobileReq_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.mobileReq_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.mobileReq_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.mobileReq_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.mobileReq_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "topUpFiles")
                                {
                                    // topUpFiles and topUpFilesBoxes are separate codes. The
                                    // shorter code's test does not catch the longer one, because
                                    // the comparison is equality, not a prefix match.
                                    Program.topUpFiles = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.topUpFiles_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.topUpFiles_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.topUpFiles_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.topUpFiles_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.topUpFiles_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "topUpFilesBoxes")
                                {
                                    Program.topUpFilesBoxes = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.topUpFilesBoxes_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.topUpFilesBoxes_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.topUpFilesBoxes_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.topUpFilesBoxes_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.topUpFilesBoxes_Prnt_Prv = 1;
                                }


                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "cashServices")
                                {
                                    Program.cashServices = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.cashServices_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.cashServices_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.cashServices_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.cashServices_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.cashServices_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "ReCopyOther")
                                {
                                    Program.ReCopyOther = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.ReCopyOther_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.ReCopyOther_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.ReCopyOther_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.ReCopyOther_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.ReCopyOther_Prnt_Prv = 1;
                                }
                                else if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["CODE"].ToString() == "SELLBUY_ACC_InterBranch")
                                {
                                    // Last branch of the chain. A row whose CODE matches none of
                                    // the tests, such as a new code from the server, falls off the
                                    // end and changes nothing. Supporting a new feature therefore
                                    // needs both a branch here and matching fields in Program.
                                    Program.SELLBUY_ACC_InterBranch = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["InsPrv"].ToString() == "1") Program.SELLBUY_ACC_InterBranch_Ins_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["QryPrv"].ToString() == "1") Program.SELLBUY_ACC_InterBranch_Qry_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["UpdPrv"].ToString() == "1") Program.SELLBUY_ACC_InterBranch_Upd_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["AprvPrv"].ToString() == "1") Program.SELLBUY_ACC_InterBranch_Aprv_Prv = 1; if (get_Rootobject.Rootobject1.UserPriv.Rows[r]["PrntPrv"].ToString() == "1") Program.SELLBUY_ACC_InterBranch_Prnt_Prv = 1;
                                }
                            }

                            #endregion
                        }
                        catch { }

                        #region Select Data Program value

                        #region delete Data Base
                        // Empties ten local tables on every successful login, before the lookup
                        // sections below read them. Region, Currency_s and DESC_ARAB1 are among
                        // them, so the selects further down normally find no rows and refill those
                        // three tables from this reply; each login thus replaces the cached
                        // lookups with the reply's. The other seven tables are emptied but not
                        // refilled in this method. All ten deletes share one try, so an exception
                        // in one skips the deletes after it.
                        try
                        {
                            if (Program.CheckUpdate == "1")
                            {

                            }


                            // Each result overwrites the one before and is not checked. If a
                            // delete on Region, Currency_s or DESC_ARAB1 leaves rows behind, the
                            // matching select below finds them and uses those older rows instead
                            // of the reply's list.
                            sql = DCL.InsertAndUpdate_Data(@"DELETE * FROM agents");
                            sql = DCL.InsertAndUpdate_Data(@"DELETE * FROM Country");
                            sql = DCL.InsertAndUpdate_Data(@"DELETE * FROM Currency_s");
                            sql = DCL.InsertAndUpdate_Data(@"DELETE * FROM DESC_ARAB1");
                            sql = DCL.InsertAndUpdate_Data(@"DELETE * FROM Purposes");
                            sql = DCL.InsertAndUpdate_Data(@"DELETE * FROM Region");
                            sql = DCL.InsertAndUpdate_Data(@"DELETE * FROM RegionsDtl");
                            sql = DCL.InsertAndUpdate_Data(@"DELETE * FROM Srvc");
                            sql = DCL.InsertAndUpdate_Data(@"DELETE * FROM Srvc_wa");
                            sql = DCL.InsertAndUpdate_Data(@"DELETE * FROM SubAccSeq");
                        }
                        catch { }

                        #endregion


                        #region Currency

                        // Copies the fields that the Listcurr parse read from the reply into
                        // Program. These are separate from the ListCurr table stored earlier. No
                        // try wraps these copies, so they depend on the parses above having
                        // produced objects.
                        Program.CUR_CODE = listcurr_.CUR_CODE;
                        Program.CurrencyCode = listcurr_.CurrencyCode;
                        Program.CurrencyArDesc = listcurr_.CurrencyArDesc;
                        Program.MinAmount = listcurr_.MinAmount;
                        Program.MaxAmount = listcurr_.MaxAmount;
                        Program.SEND_ALLOWED = listcurr_.SEND_ALLOWED;
                        Program.RECIV_ALLOWED = listcurr_.RECIV_ALLOWED;

                        #endregion

                        #region ListIDS

                        // Listcurr and Listid both carry SEND_ALLOWED and RECIV_ALLOWED. The
                        // ID-type pair goes into Listid_-prefixed fields, so it does not overwrite
                        // the currency pair set just above.
                        Program.CODE = listid_.CODE;
                        Program.DESC_ARAB = listid_.DESC_ARAB;
                        Program.LENGTH = listid_.LENGTH;
                        Program.CHECK_EXPIRE = listid_.CHECK_EXPIRE;
                        Program.Listid_SEND_ALLOWED = listid_.SEND_ALLOWED;
                        Program.Listid_RECIV_ALLOWED = listid_.RECIV_ALLOWED;


                        #endregion

                        #region Regionslist

                        // Region values come from the third parse of the same reply text, the
                        // Regionslist shape.
                        Program.Region_Id = regionslist_.Region_Id;
                        Program.Region_Name = regionslist_.Region_Name;
                        Program.PaidOptions = regionslist_.PaidOptions;
                        Program.ExtraComm = regionslist_.ExtraComm;
                        Program.CountryCode = regionslist_.CountryCode;
                        Program.IsPublic = regionslist_.IsPublic;
                        Program.SendApprove = regionslist_.SendApprove;
                        #endregion



                        #region My Datatable
                        #region DataTable_Region
                        int i1 = 50;
                        try
                        {

                            // Reads the cached regions, which the delete above normally emptied.
                            // Rows here mean the delete left data in place, and those rows become
                            // the program's region table. No rows means the reply's RegionsList is
                            // used and also written back row by row.
                            DataTable regions = DCL.SelectData(@"select CountryCode , Region_Id , Region_Name From  Region  ");
                            if (regions.Rows.Count != 0)
                            {
                                Program.DataTable_Region = regions;
                            }
                            else
                            {
                                Program.DataTable_Region = new DataTable();
                                // DataTable_Region now refers to the very same DataTable object as
                                // RegionsList, not a copy. The loop below can therefore count rows
                                // through one name and read them through the other, and any later
                                // change made through either name shows through both.
                                Program.DataTable_Region = Program.RegionsList;
                                try
                                {
                                    // Each insert has its own try, so a failed row skips only
                                    // itself. The surrounding try catches the case where
                                    // RegionsList is null: DataTable_Region is then null as well,
                                    // and nothing is written.
                                    for (int i = 0; i < Program.DataTable_Region.Rows.Count; i++)
                                    {
                                        try
                                        {

                                            // Values are spliced into the SQL text with every
                                            // single quote doubled, the standard escape inside a
                                            // quoted SQL literal. A name a'b is written as 'a''b'
                                            // and stored as a'b.
                                            Ret_Insrt_Update = DCL.InsertAndUpdate_Data("insert into Region (CountryCode,Region_Id,Region_Name) values ('" + Program.RegionsList.Rows[i]["CountryCode"].ToString().Replace("'", "''") + "','" + Program.RegionsList.Rows[i]["Region_Id"].ToString().Replace("'", "''") + "','" + Program.RegionsList.Rows[i]["Region_Name"].ToString().Replace("'", "''") + "')");
                                        }
                                        catch { }
                                    }
                                }
                                catch { }

                            }
                        }
                        catch { }

                        #endregion


                        #region DataTable_Currency
                        try
                        {

                            // Currencies are read back sorted by order_f, which the fallback
                            // insert below fills with the row index. The cache therefore keeps the
                            // reply's order: the reply's first currency gets order_f 0 and comes
                            // first on a later read.
                            DataTable currencies = DCL.SelectData(@"select CUR_CODE,CurrencyCode , CurrencyArDesc from Currency_s order by order_f");
                            if (currencies.Rows.Count != 0)
                            {
                                // In both branches the fee-currency table and the currency table
                                // end up as the same DataTable object, so they always list the
                                // same currencies in the same order.
                                Program.DataTable_Currency = currencies;
                                Program.DataTable_FEE_CUR_CODE = currencies;
                            }
                            else
                            {
                                Program.DataTable_Currency = new DataTable();
                                Program.DataTable_Currency = Program.ListCurr;

                                // Unlike the region section, this loop has no try of its own, only
                                // one around each insert. A null ListCurr throws at the row count,
                                // and the section's try then ends the block with
                                // DataTable_FEE_CUR_CODE still at its previous value.
                                for (int i = 0; i < Program.DataTable_Currency.Rows.Count; i++)
                                {
                                    try
                                    {


                                        // i is written unquoted into order_f as a number, while
                                        // the three text values have single quotes doubled. With
                                        // three currencies, the rows get order_f 0, 1 and 2.
                                        Ret_Insrt_Update = DCL.InsertAndUpdate_Data("insert into Currency_s (order_f,CurrencyCode,CurrencyArDesc,CUR_CODE) values (" + i + ",'" + Program.DataTable_Currency.Rows[i]["CurrencyCode"].ToString().Replace("'", "''") + "','" + Program.DataTable_Currency.Rows[i]["CurrencyArDesc"].ToString().Replace("'", "''") + "','" + Program.DataTable_Currency.Rows[i]["CUR_CODE"].ToString().Replace("'", "''") + "')");
                                    }
                                    catch { }
                                }

                                // Points the fee table at the same reply list that
                                // DataTable_Currency now holds. This step has its own try and runs
                                // even if some inserts above failed.
                                try
                                {
                                    Program.DataTable_FEE_CUR_CODE = new DataTable();
                                    Program.DataTable_FEE_CUR_CODE = Program.ListCurr;
                                }
                                catch { }
                            }

                        }
                        catch { }


                        #endregion
                        #region DESC_ARAB1
                        // Unlike the region and currency sections, this select and its branches
                        // sit in no section try. If SelectData throws here, the exception reaches
                        // the outer catch, Start_get_data is not run and the form does not close.
                        DataTable idTypes = DCL.SelectData(@"select CODE, DESC_ARAB from DESC_ARAB1 order by CODE ");
                        if (idTypes.Rows.Count != 0)
                        {
                            // Both ID-type tables, ARAB1 and ARAB2, receive the same DataTable
                            // object, here in the cached branch and in the reply branch below
                            // alike.
                            Program.DataTable_ListIDS_DESC_ARAB1 = idTypes;
                            Program.DataTable_ListIDS_DESC_ARAB2 = idTypes;
                        }
                        else
                        {
                            Program.DataTable_ListIDS_DESC_ARAB1 = new DataTable();
                            Program.DataTable_ListIDS_DESC_ARAB1 = Program.ListIDS;

                            try
                            {
                                // Writes each ID type to DESC_ARAB1. The per-row try skips only a
                                // failed row; the surrounding one covers a null ListIDS.
                                for (int i = 0; i < Program.ListIDS.Rows.Count; i++)
                                {
                                    try
                                    {


                                        // Only CODE and DESC_ARAB are written, with quotes
                                        // doubled. When a later login reads from the cache, it
                                        // therefore gets a two-column table, whatever other
                                        // columns the reply's ListIDS carried.
                                        Ret_Insrt_Update = DCL.InsertAndUpdate_Data("insert into  DESC_ARAB1 (CODE,DESC_ARAB) values ('" + Program.ListIDS.Rows[i]["CODE"].ToString().Replace("'", "''") + "','" + Program.ListIDS.Rows[i]["DESC_ARAB"].ToString().Replace("'", "''") + "')");
                                    }
                                    catch { }
                                }
                            }
                            catch { }

                            try
                            {
                                Program.DataTable_ListIDS_DESC_ARAB2 = new DataTable();
                                Program.DataTable_ListIDS_DESC_ARAB2 = Program.ListIDS;
                            }
                            catch { }
                        }
                        #endregion


                        #endregion

                        #endregion

                        #region 
                        // Invoke runs the delegate on the thread that owns the form's handle and
                        // blocks until it returns. Start_get_data therefore finishes before the
                        // close below begins.
                        if (methodInvoker1 == null)
                        {
                            methodInvoker1 = delegate ()
                            {
                                this.Start_get_data();
                            };
                        }
                        // If Start_get_data throws, Invoke passes the exception back to this
                        // thread. The outer catch takes it, the close below is skipped and the
                        // form stays open.
                        Invoke(methodInvoker1);
                        #endregion

                        // The login mark is set inside the same delegate as Close and before it,
                        // so it is already true when the form closes.
                        if (methodInvoker4 == null)
                        {
                            methodInvoker4 = delegate ()
                            {
                                Check_log_user = true;
                                this.Close();
                            };
                        }
                        Invoke(methodInvoker4);
                    }
                    else
                    {
                        // Any status other than "1" clears get_data1 before the three checks
                        // below. Those checks are separate ifs, not an else-if chain, so one reply
                        // can meet more than one of them, for example status "3" together with the
                        // update message.
                        get_data1 = false;
                        // Status "3" closes the form after storing the user id from the text box,
                        // setting CHeck_Exit_app and setting change_pass to "yes". No other reply
                        // field is copied and no privilege flag is set on this path.
                        if (get_Rootobject.Rootobject1.Status == "3")
                        {
                            if (methodInvoker3 == null)
                            {
                                methodInvoker3 = delegate ()
                                {
                                    Program.ID_User = txtusername.Text.Trim();
                                    Program.CHeck_Exit_app = true;
                                    Program.change_pass = "yes";
                                    Check_log_user = true;
                                    get_data1 = false;
                                    this.Close();
                                };
                            }
                            Invoke(methodInvoker3);
                        }

                        // Compares the whole message with a fixed Arabic text. Only an exact match
                        // starts the update path, so a different wording or extra spaces skip it.
                        // The status is not checked here, so this runs for any non-"1" status
                        // whose message matches.
                        if (get_Rootobject.Rootobject1.Msg.ToString() == "نرجو تحديث النسخه")
                        {
                            try
                            {
                                // The update address comes from the reply's Link. When that is
                                // empty or only whitespace, a built-in default address is used
                                // instead.
                                string link = get_Rootobject.Rootobject1.Link.ToString();
                                if (link.ToString().Trim() == string.Empty)
                                {
                                    link = "http://updates.example/updatesBr/FendaTec.exe";
                                }
                                // The chosen address is saved into column pa of table uo, with
                                // quotes doubled, before the updater starts. The statement has no
                                // WHERE clause, so every row of uo receives it.
                                Ret_Insrt_Update = DCL.InsertAndUpdate_Data("update  uo set pa='" + link.Replace("'", "''") + "'");


                                get_data1 = false;
                                // The updater is looked up in the process's current working
                                // directory, and the application exits right after starting it. If
                                // the start throws, for example because the file is not there, the
                                // catch swallows the error. The application then keeps running
                                // with the address already saved.
                                Process.Start(Environment.CurrentDirectory + @"\UpdateSys.exe");
                                Program.CHeck_Exit_app = true;
                                Application.Exit();
                            }
                            catch
                            {

                            }



                        }

                        // Status "0" shows the refusal through the wrapper on the form's thread.
                        // get_data1 is already false, and the form stays open.
                        if (get_Rootobject.Rootobject1.Status == "0")
                        {
                            if (methodInvoker2 == null)
                            {
                                methodInvoker2 = delegate ()
                                {
                                    get_Rootobject.ShowRefusal();
                                };
                            }
                            Invoke(methodInvoker2);
                        }
                    }
                }
                else
                {
                }




            }
            catch
            {

            }
            // Runs on every path that reaches the end of the method, including after the outer
            // catch has swallowed an exception.
            pic_img.Visible = false;
        }




    }
}
