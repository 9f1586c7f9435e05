/*
 * Holds the application's process-wide state as public static fields, along with the startup entry
 * point and helpers that other windows call. Main starts the Windows Forms loop with Form_Main.
 * Everything else shares state through these static fields rather than through parameters. Most
 * loader methods follow one cache-first path: read a local table through DCL, and only when it has
 * no rows, ask the web service through Select_DataInWebServeice, which wraps Class2.api_Process
 * and Json.NET; most then insert the fetched rows locally so the next call stays local. Every
 * request carries ID_User, MAC_Address and PCNAME, and several also carry AgntCode, so those
 * fields must be set before a loader runs. CONV_CHAR, the currency lookups and the request-code
 * generators are independent helpers that read the same shared fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using Newtonsoft.Json;

namespace FendaTec
{
    static class Program
    {
        /// <summary>
        /// Shared System.Timers.Timer. This timer type raises Elapsed on a thread-pool thread
        /// unless SynchronizingObject is set, so any handler attached to it that touches forms has
        /// to marshal back to the UI thread.
        /// </summary>
        public static System.Timers.Timer timer;
        /// <summary>
        /// Single data-access object, created when Program is first used. Every loader below reads
        /// and fills its local lookup table through this one instance, using SelectData for the
        /// cache check and InsertAndUpdate_Data for the copy.
        /// </summary>
        public static DataAccessLayer DCL = new DataAccessLayer();
        /// <summary>
        /// Read once, when the static fields initialize. The ?? fallback applies only when the
        /// apiUrl key is absent from the configuration file; a key that is present but empty yields
        /// an empty string, not the fallback.
        /// </summary>
        public static string apiUrl = System.Configuration.ConfigurationManager.AppSettings["apiUrl"] ?? "https://remit.example:7050/restWS_BR/resources/DWS/";
        public static int width_pixel = 500;
        public static int height_pixel = 300;
        public static string Method_Name;
        /// <summary>
        /// The count and its _old partner both start at 0, so they compare equal until one of them
        /// is assigned.
        /// </summary>
        public static int mobileRequestCount = 0;
        public static int mobileRequestCount_old = 0;
        /// <summary>
        /// Both date strings are fixed when Program first initializes, using DateTime.ToString with
        /// the current culture's format. Anything that later parses or compares them as text
        /// depends on that same culture.
        /// </summary>
        public static string mobileRequestDate_old = DateTime.Now.ToString();
        public static string mobileRequestDate = DateTime.Now.ToString();
        /// <summary>
        /// All of these start false except sarf_AutoDelivery, which starts true. Because they are
        /// static, any window that changes one changes it for the whole process.
        /// </summary>
        public static bool Chek_DataInLogin = false,
                        Chek_CountryCode = false,
                        Chek_SENDER_NATIONALITY = false,
                        Chek_BEN_NATIONALITY = false,
                        Chek_getPurposes = false,
                        Chek_getSrvc = false,
                        Chek_getSrvc_wa = false,
                        Chek_agentsList = false,
                        Chek_SubAccSeq = false,
                        Chek_format_batch_Agent = false,
                        Chek_Curr_Me = false,
                        sarf_AutoDelivery = true;
        public static string CheckUpdate = "0";
        public static string QryPriv = "1";
        public static string trsNo = "0", trsNo1 = "0";
        public static string Mov_Txt = "شركة نموذجية";
        public static int Delete_Syn = 0;
        public static int PAIDSRV = 0;

        /// <summary>
        /// From here the class declares feature permissions in groups of six ints: one with the
        /// feature's name and five with the suffixes _Ins_Prv, _Qry_Prv, _Upd_Prv, _Aprv_Prv and
        /// _Prnt_Prv. All start at 0, so until something assigns them, every feature reads as 0 in
        /// each of its six values.
        /// </summary>
        public static int report_1031 = 0;
        public static int report_1031_Ins_Prv = 0;
        public static int report_1031_Qry_Prv = 0;
        public static int report_1031_Upd_Prv = 0;
        public static int report_1031_Aprv_Prv = 0;
        public static int report_1031_Prnt_Prv = 0;

        public static int report_1036 = 0;
        public static int report_1036_Ins_Prv = 0;
        public static int report_1036_Qry_Prv = 0;
        public static int report_1036_Upd_Prv = 0;
        public static int report_1036_Aprv_Prv = 0;
        public static int report_1036_Prnt_Prv = 0;

        public static int REMITCNCL = 0;
        public static int REMITCNCL_Ins_Prv = 0;
        public static int REMITCNCL_Qry_Prv = 0;
        public static int REMITCNCL_Upd_Prv = 0;
        public static int REMITCNCL_Aprv_Prv = 0;
        public static int REMITCNCL_Prnt_Prv = 0;

        public static int REMITUPD = 0;
        public static int REMITUPD_Ins_Prv = 0;
        public static int REMITUPD_Qry_Prv = 0;
        public static int REMITUPD_Upd_Prv = 0;
        public static int REMITUPD_Aprv_Prv = 0;
        public static int REMITUPD_Prnt_Prv = 0;

        public static int CNCLACCNT = 0;
        public static int CNCLACCNT_Ins_Prv = 0;
        public static int CNCLACCNT_Qry_Prv = 0;
        public static int CNCLACCNT_Upd_Prv = 0;
        public static int CNCLACCNT_Aprv_Prv = 0;
        public static int CNCLACCNT_Prnt_Prv = 0;

        public static int REJECTACCNT = 0;
        public static int REJECTACCNT_Ins_Prv = 0;
        public static int REJECTACCNT_Qry_Prv = 0;
        public static int REJECTACCNT_Upd_Prv = 0;
        public static int REJECTACCNT_Aprv_Prv = 0;
        public static int REJECTACCNT_Prnt_Prv = 0;

        public static int BEGIN_BALANCE = 0;
        public static int BEGIN_BALANCE_Ins_Prv = 0;
        public static int BEGIN_BALANCE_Qry_Prv = 0;
        public static int BEGIN_BALANCE_Upd_Prv = 0;
        public static int BEGIN_BALANCE_Aprv_Prv = 0;
        public static int BEGIN_BALANCE_Prnt_Prv = 0;

        public static int Accounting_Manual = 0;
        public static int Accounting_Manual_Ins_Prv = 0;
        public static int Accounting_Manual_Qry_Prv = 0;
        public static int Accounting_Manual_Upd_Prv = 0;
        public static int Accounting_Manual_Aprv_Prv = 0;
        public static int Accounting_Manual_Prnt_Prv = 0;

        public static int REMITREQSTAPRV = 0;
        public static int REMITREQSTAPRV_Ins_Prv = 0;
        public static int REMITREQSTAPRV_Qry_Prv = 0;
        public static int REMITREQSTAPRV_Upd_Prv = 0;
        public static int REMITREQSTAPRV_Aprv_Prv = 0;
        public static int REMITREQSTAPRV_Prnt_Prv = 0;

        public static int remit_restrict = 0;
        public static int remit_restrict_Ins_Prv = 0;
        public static int remit_restrict_Qry_Prv = 0;
        public static int remit_restrict_Upd_Prv = 0;
        public static int remit_restrict_Aprv_Prv = 0;
        public static int remit_restrict_Prnt_Prv = 0;

        public static int curr_sett = 0;
        public static int curr_sett_Ins_Prv = 0;
        public static int curr_sett_Qry_Prv = 0;
        public static int curr_sett_Upd_Prv = 0;
        public static int curr_sett_Aprv_Prv = 0;
        public static int curr_sett_Prnt_Prv = 0;

        public static int ClearingCheqsWithdrawal = 0;
        public static int ClearingCheqsWithdrawal_Ins_Prv = 0;
        public static int ClearingCheqsWithdrawal_Qry_Prv = 0;
        public static int ClearingCheqsWithdrawal_Upd_Prv = 0;
        public static int ClearingCheqsWithdrawal_Aprv_Prv = 0;
        public static int ClearingCheqsWithdrawal_Prnt_Prv = 0;

        public static int ADDUSR = 0;
        public static int ADDUSR_Ins_Prv = 0;
        public static int ADDUSR_Qry_Prv = 0;
        public static int ADDUSR_Upd_Prv = 0;
        public static int ADDUSR_Aprv_Prv = 0;
        public static int ADDUSR_Prnt_Prv = 0;

        public static int report_1010 = 0;
        public static int report_1010_Ins_Prv = 0;
        public static int report_1010_Qry_Prv = 0;
        public static int report_1010_Upd_Prv = 0;
        public static int report_1010_Aprv_Prv = 0;
        public static int report_1010_Prnt_Prv = 0;

        public static int report_1032 = 0;
        public static int report_1032_Ins_Prv = 0;
        public static int report_1032_Qry_Prv = 0;
        public static int report_1032_Upd_Prv = 0;
        public static int report_1032_Aprv_Prv = 0;
        public static int report_1032_Prnt_Prv = 0;

        public static int report_1041 = 0;
        public static int report_1041_Ins_Prv = 0;
        public static int report_1041_Qry_Prv = 0;
        public static int report_1041_Upd_Prv = 0;
        public static int report_1041_Aprv_Prv = 0;
        public static int report_1041_Prnt_Prv = 0;

        public static int user_allow = 0;
        public static int user_allow_Ins_Prv = 0;
        public static int user_allow_Qry_Prv = 0;
        public static int user_allow_Upd_Prv = 0;
        public static int user_allow_Aprv_Prv = 0;
        public static int user_allow_Prnt_Prv = 0;

        public static int AGENTSYNC = 0;
        public static int AGENTSYNC_Ins_Prv = 0;
        public static int AGENTSYNC_Qry_Prv = 0;
        public static int AGENTSYNC_Upd_Prv = 0;
        public static int AGENTSYNC_Aprv_Prv = 0;
        public static int AGENTSYNC_Prnt_Prv = 0;

        public static int CommissionsLedDef = 0;
        public static int CommissionsLedDef_Ins_Prv = 0;
        public static int CommissionsLedDef_Qry_Prv = 0;
        public static int CommissionsLedDef_Upd_Prv = 0;
        public static int CommissionsLedDef_Aprv_Prv = 0;
        public static int CommissionsLedDef_Prnt_Prv = 0;

        public static int REPORTS = 0;
        public static int REPORTS_Ins_Prv = 0;
        public static int REPORTS_Qry_Prv = 0;
        public static int REPORTS_Upd_Prv = 0;
        public static int REPORTS_Aprv_Prv = 0;
        public static int REPORTS_Prnt_Prv = 0;

        public static int AGNTBRNCH = 0;
        public static int AGNTBRNCH_Ins_Prv = 0;
        public static int AGNTBRNCH_Qry_Prv = 0;
        public static int AGNTBRNCH_Upd_Prv = 0;
        public static int AGNTBRNCH_Aprv_Prv = 0;
        public static int AGNTBRNCH_Prnt_Prv = 0;

        public static int banks_sett = 0;
        public static int banks_sett_Ins_Prv = 0;
        public static int banks_sett_Qry_Prv = 0;
        public static int banks_sett_Upd_Prv = 0;
        public static int banks_sett_Aprv_Prv = 0;
        public static int banks_sett_Prnt_Prv = 0;

        public static int LEDGERS_PREPARING = 0;
        public static int LEDGERS_PREPARING_Ins_Prv = 0;
        public static int LEDGERS_PREPARING_Qry_Prv = 0;
        public static int LEDGERS_PREPARING_Upd_Prv = 0;
        public static int LEDGERS_PREPARING_Aprv_Prv = 0;
        public static int LEDGERS_PREPARING_Prnt_Prv = 0;

        public static int FININICAL_PERIODS = 0;
        public static int FININICAL_PERIODS_Ins_Prv = 0;
        public static int FININICAL_PERIODS_Qry_Prv = 0;
        public static int FININICAL_PERIODS_Upd_Prv = 0;
        public static int FININICAL_PERIODS_Aprv_Prv = 0;
        public static int FININICAL_PERIODS_Prnt_Prv = 0;

        public static int CASHOFFLINE = 0;
        public static int CASHOFFLINE_Ins_Prv = 0;
        public static int CASHOFFLINE_Qry_Prv = 0;
        public static int CASHOFFLINE_Upd_Prv = 0;
        public static int CASHOFFLINE_Aprv_Prv = 0;
        public static int CASHOFFLINE_Prnt_Prv = 0;

        public static int countris_sett = 0;
        public static int countris_sett_Ins_Prv = 0;
        public static int countris_sett_Qry_Prv = 0;
        public static int countris_sett_Upd_Prv = 0;
        public static int countris_sett_Aprv_Prv = 0;
        public static int countris_sett_Prnt_Prv = 0;

        public static int privi_manu = 0;
        public static int privi_manu_Ins_Prv = 0;
        public static int privi_manu_Qry_Prv = 0;
        public static int privi_manu_Upd_Prv = 0;
        public static int privi_manu_Aprv_Prv = 0;
        public static int privi_manu_Prnt_Prv = 0;

        public static int MaturedCheques = 0;
        public static int MaturedCheques_Ins_Prv = 0;
        public static int MaturedCheques_Qry_Prv = 0;
        public static int MaturedCheques_Upd_Prv = 0;
        public static int MaturedCheques_Aprv_Prv = 0;
        public static int MaturedCheques_Prnt_Prv = 0;

        public static int LEDGERS_SETTING = 0;
        public static int LEDGERS_SETTING_Ins_Prv = 0;
        public static int LEDGERS_SETTING_Qry_Prv = 0;
        public static int LEDGERS_SETTING_Upd_Prv = 0;
        public static int LEDGERS_SETTING_Aprv_Prv = 0;
        public static int LEDGERS_SETTING_Prnt_Prv = 0;

        public static int ValidationsMonitor = 0;
        public static int ValidationsMonitor_Ins_Prv = 0;
        public static int ValidationsMonitor_Qry_Prv = 0;
        public static int ValidationsMonitor_Upd_Prv = 0;
        public static int ValidationsMonitor_Aprv_Prv = 0;
        public static int ValidationsMonitor_Prnt_Prv = 0;

        public static int JOURNAL_FUNC = 0;
        public static int JOURNAL_FUNC_Ins_Prv = 0;
        public static int JOURNAL_FUNC_Qry_Prv = 0;
        public static int JOURNAL_FUNC_Upd_Prv = 0;
        public static int JOURNAL_FUNC_Aprv_Prv = 0;
        public static int JOURNAL_FUNC_Prnt_Prv = 0;

        public static int spent_SpecialVoucher = 0;
        public static int spent_SpecialVoucher_Ins_Prv = 0;
        public static int spent_SpecialVoucher_Qry_Prv = 0;
        public static int spent_SpecialVoucher_Upd_Prv = 0;
        public static int spent_SpecialVoucher_Aprv_Prv = 0;
        public static int spent_SpecialVoucher_Prnt_Prv = 0;

        public static int BRANCHES_JOURNALS = 0;
        public static int BRANCHES_JOURNALS_Ins_Prv = 0;
        public static int BRANCHES_JOURNALS_Qry_Prv = 0;
        public static int BRANCHES_JOURNALS_Upd_Prv = 0;
        public static int BRANCHES_JOURNALS_Aprv_Prv = 0;
        public static int BRANCHES_JOURNALS_Prnt_Prv = 0;

        public static int report_1038 = 0;
        public static int report_1038_Ins_Prv = 0;
        public static int report_1038_Qry_Prv = 0;
        public static int report_1038_Upd_Prv = 0;
        public static int report_1038_Aprv_Prv = 0;
        public static int report_1038_Prnt_Prv = 0;

        public static int MANUALFILE = 0;
        public static int MANUALFILE_Ins_Prv = 0;
        public static int MANUALFILE_Qry_Prv = 0;
        public static int MANUALFILE_Upd_Prv = 0;
        public static int MANUALFILE_Aprv_Prv = 0;
        public static int MANUALFILE_Prnt_Prv = 0;

        public static int report_1042 = 0;
        public static int report_1042_Ins_Prv = 0;
        public static int report_1042_Qry_Prv = 0;
        public static int report_1042_Upd_Prv = 0;
        public static int report_1042_Aprv_Prv = 0;
        public static int report_1042_Prnt_Prv = 0;

        public static int CentralBankEntries = 0;
        public static int CentralBankEntries_Ins_Prv = 0;
        public static int CentralBankEntries_Qry_Prv = 0;
        public static int CentralBankEntries_Upd_Prv = 0;
        public static int CentralBankEntries_Aprv_Prv = 0;
        public static int CentralBankEntries_Prnt_Prv = 0;

        public static int REMITRECIV = 0;
        public static int REMITRECIV_Ins_Prv = 0;
        public static int REMITRECIV_Qry_Prv = 0;
        public static int REMITRECIV_Upd_Prv = 0;
        public static int REMITRECIV_Aprv_Prv = 0;
        public static int REMITRECIV_Prnt_Prv = 0;

        public static int RemitAdmin = 0;
        public static int RemitAdmin_Ins_Prv = 0;
        public static int RemitAdmin_Qry_Prv = 0;
        public static int RemitAdmin_Upd_Prv = 0;
        public static int RemitAdmin_Aprv_Prv = 0;
        public static int RemitAdmin_Prnt_Prv = 0;

        public static int ADDSORCE = 0;
        public static int ADDSORCE_Ins_Prv = 0;
        public static int ADDSORCE_Qry_Prv = 0;
        public static int ADDSORCE_Upd_Prv = 0;
        public static int ADDSORCE_Aprv_Prv = 0;
        public static int ADDSORCE_Prnt_Prv = 0;

        public static int restrict_sett = 0;
        public static int restrict_sett_Ins_Prv = 0;
        public static int restrict_sett_Qry_Prv = 0;
        public static int restrict_sett_Upd_Prv = 0;
        public static int restrict_sett_Aprv_Prv = 0;
        public static int restrict_sett_Prnt_Prv = 0;

        public static int REMITAPPRV = 0;
        public static int REMITAPPRV_Ins_Prv = 0;
        public static int REMITAPPRV_Qry_Prv = 0;
        public static int REMITAPPRV_Upd_Prv = 0;
        public static int REMITAPPRV_Aprv_Prv = 0;
        public static int REMITAPPRV_Prnt_Prv = 0;

        public static int Main_Account = 0;
        public static int Main_Account_Ins_Prv = 0;
        public static int Main_Account_Qry_Prv = 0;
        public static int Main_Account_Upd_Prv = 0;
        public static int Main_Account_Aprv_Prv = 0;
        public static int Main_Account_Prnt_Prv = 0;

        public static int agents_groups = 0;
        public static int agents_groups_Ins_Prv = 0;
        public static int agents_groups_Qry_Prv = 0;
        public static int agents_groups_Upd_Prv = 0;
        public static int agents_groups_Aprv_Prv = 0;
        public static int agents_groups_Prnt_Prv = 0;

        public static int exchRate_groups = 0;
        public static int exchRate_groups_Ins_Prv = 0;
        public static int exchRate_groups_Qry_Prv = 0;
        public static int exchRate_groups_Upd_Prv = 0;
        public static int exchRate_groups_Aprv_Prv = 0;
        public static int exchRate_groups_Prnt_Prv = 0;

        /// <summary>
        /// This group spells its suffixes InsPrv, QryPrv, UpdPrv, AprvPrv and PrntPrv, without the
        /// underscore the other groups use, so code referring to it has to use these names exactly.
        /// </summary>
        public static int SELLB_CURR = 0;
        public static int SELLB_CURR_InsPrv = 0;
        public static int SELLB_CURR_QryPrv = 0;
        public static int SELLB_CURR_UpdPrv = 0;
        public static int SELLB_CURR_AprvPrv = 0;
        public static int SELLB_CURR_PrntPrv = 0;

        public static int PROFILSMANAG = 0;
        public static int PROFILSMANAG_Ins_Prv = 0;
        public static int PROFILSMANAG_Qry_Prv = 0;
        public static int PROFILSMANAG_Upd_Prv = 0;
        public static int PROFILSMANAG_Aprv_Prv = 0;
        public static int PROFILSMANAG_Prnt_Prv = 0;

        public static int SANAD_KABTH = 0;
        public static int SANAD_KABTH_Ins_Prv = 0;
        public static int SANAD_KABTH_Qry_Prv = 0;
        public static int SANAD_KABTH_Upd_Prv = 0;
        public static int SANAD_KABTH_Aprv_Prv = 0;
        public static int SANAD_KABTH_Prnt_Prv = 0;
        public static int pass_upd = 0;
        public static int pass_upd_Ins_Prv = 0;
        public static int pass_upd_Qry_Prv = 0;
        public static int pass_upd_Upd_Prv = 0;
        public static int pass_upd_Aprv_Prv = 0;
        public static int pass_upd_Prnt_Prv = 0;

        public static int AccountsLimits = 0;
        public static int AccountsLimits_Ins_Prv = 0;
        public static int AccountsLimits_Qry_Prv = 0;
        public static int AccountsLimits_Upd_Prv = 0;
        public static int AccountsLimits_Aprv_Prv = 0;
        public static int AccountsLimits_Prnt_Prv = 0;

        public static int interBranch_Sarf = 0;
        public static int interBranch_Sarf_Ins_Prv = 0;
        public static int interBranch_Sarf_Qry_Prv = 0;
        public static int interBranch_Sarf_Upd_Prv = 0;
        public static int interBranch_Sarf_Aprv_Prv = 0;
        public static int interBranch_Sarf_Prnt_Prv = 0;

        public static int report_1011 = 0;
        public static int report_1011_Ins_Prv = 0;
        public static int report_1011_Qry_Prv = 0;
        public static int report_1011_Upd_Prv = 0;
        public static int report_1011_Aprv_Prv = 0;
        public static int report_1011_Prnt_Prv = 0;

        public static int report_1033 = 0;
        public static int report_1033_Ins_Prv = 0;
        public static int report_1033_Qry_Prv = 0;
        public static int report_1033_Upd_Prv = 0;
        public static int report_1033_Aprv_Prv = 0;
        public static int report_1033_Prnt_Prv = 0;

        public static int privi_view = 0;
        public static int privi_view_Ins_Prv = 0;
        public static int privi_view_Qry_Prv = 0;
        public static int privi_view_Upd_Prv = 0;
        public static int privi_view_Aprv_Prv = 0;
        public static int privi_view_Prnt_Prv = 0;

        public static int SafeChequesSettl = 0;
        public static int SafeChequesSettl_Ins_Prv = 0;
        public static int SafeChequesSettl_Qry_Prv = 0;
        public static int SafeChequesSettl_Upd_Prv = 0;
        public static int SafeChequesSettl_Aprv_Prv = 0;
        public static int SafeChequesSettl_Prnt_Prv = 0;

        public static int COMSETTING = 0;
        public static int COMSETTING_Ins_Prv = 0;
        public static int COMSETTING_Qry_Prv = 0;
        public static int COMSETTING_Upd_Prv = 0;
        public static int COMSETTING_Aprv_Prv = 0;
        public static int COMSETTING_Prnt_Prv = 0;

        public static int GENERAL_SETTING = 0;
        public static int GENERAL_SETTING_Ins_Prv = 0;
        public static int GENERAL_SETTING_Qry_Prv = 0;
        public static int GENERAL_SETTING_Upd_Prv = 0;
        public static int GENERAL_SETTING_Aprv_Prv = 0;
        public static int GENERAL_SETTING_Prnt_Prv = 0;

        public static int REPORTS_SETTING = 0;
        public static int REPORTS_SETTING_Ins_Prv = 0;
        public static int REPORTS_SETTING_Qry_Prv = 0;
        public static int REPORTS_SETTING_Upd_Prv = 0;
        public static int REPORTS_SETTING_Aprv_Prv = 0;
        public static int REPORTS_SETTING_Prnt_Prv = 0;

        public static int APPSELLB_CURR = 0;
        public static int APPSELLB_CURR_Ins_Prv = 0;
        public static int APPSELLB_CURR_Qry_Prv = 0;
        public static int APPSELLB_CURR_Upd_Prv = 0;
        public static int APPSELLB_CURR_Aprv_Prv = 0;
        public static int APPSELLB_CURR_Prnt_Prv = 0;

        public static int files_sett = 0;
        public static int files_sett_Ins_Prv = 0;
        public static int files_sett_Qry_Prv = 0;
        public static int files_sett_Upd_Prv = 0;
        public static int files_sett_Aprv_Prv = 0;
        public static int files_sett_Prnt_Prv = 0;

        public static int LEDGERS_CHART = 0;
        public static int LEDGERS_CHART_Ins_Prv = 0;
        public static int LEDGERS_CHART_Qry_Prv = 0;
        public static int LEDGERS_CHART_Upd_Prv = 0;
        public static int LEDGERS_CHART_Aprv_Prv = 0;
        public static int LEDGERS_CHART_Prnt_Prv = 0;

        public static int USERAGENT_ADD = 0;
        public static int USERAGENT_ADD_Ins_Prv = 0;
        public static int USERAGENT_ADD_Qry_Prv = 0;
        public static int USERAGENT_ADD_Upd_Prv = 0;
        public static int USERAGENT_ADD_Aprv_Prv = 0;
        public static int USERAGENT_ADD_Prnt_Prv = 0;

        public static int AccountsOpening = 0;
        public static int AccountsOpening_Ins_Prv = 0;
        public static int AccountsOpening_Qry_Prv = 0;
        public static int AccountsOpening_Upd_Prv = 0;
        public static int AccountsOpening_Aprv_Prv = 0;
        public static int AccountsOpening_Prnt_Prv = 0;

        public static int report_1037 = 0;
        public static int report_1037_Ins_Prv = 0;
        public static int report_1037_Qry_Prv = 0;
        public static int report_1037_Upd_Prv = 0;
        public static int report_1037_Aprv_Prv = 0;
        public static int report_1037_Prnt_Prv = 0;

        public static int FundsInventory = 0;
        public static int FundsInventory_Ins_Prv = 0;
        public static int FundsInventory_Qry_Prv = 0;
        public static int FundsInventory_Upd_Prv = 0;
        public static int FundsInventory_Aprv_Prv = 0;
        public static int FundsInventory_Prnt_Prv = 0;

        public static int TREASURY_TO_FUND = 0;
        public static int TREASURY_TO_FUND_Ins_Prv = 0;
        public static int TREASURY_TO_FUND_Qry_Prv = 0;
        public static int TREASURY_TO_FUND_Upd_Prv = 0;
        public static int TREASURY_TO_FUND_Aprv_Prv = 0;
        public static int TREASURY_TO_FUND_Prnt_Prv = 0;

        public static int clients_faclitic = 0;
        public static int clients_faclitic_Ins_Prv = 0;
        public static int clients_faclitic_Qry_Prv = 0;
        public static int clients_faclitic_Upd_Prv = 0;
        public static int clients_faclitic_Aprv_Prv = 0;
        public static int clients_faclitic_Prnt_Prv = 0;

        public static int USRADMIN = 0;
        public static int USRADMIN_Ins_Prv = 0;
        public static int USRADMIN_Qry_Prv = 0;
        public static int USRADMIN_Upd_Prv = 0;
        public static int USRADMIN_Aprv_Prv = 0;
        public static int USRADMIN_Prnt_Prv = 0;


        public static int remitMontering = 0;
        public static int remitMontering_Ins_Prv = 0;
        public static int remitMontering_Qry_Prv = 0;
        public static int remitMontering_Upd_Prv = 0;
        public static int remitMontering_Aprv_Prv = 0;
        public static int remitMontering_Prnt_Prv = 0;

        public static int clients_info = 0;
        public static int clients_info_Ins_Prv = 0;
        public static int clients_info_Qry_Prv = 0;
        public static int clients_info_Upd_Prv = 0;
        public static int clients_info_Aprv_Prv = 0;
        public static int clients_info_Prnt_Prv = 0;

        public static int id_sett = 0;
        public static int id_sett_Ins_Prv = 0;
        public static int id_sett_Qry_Prv = 0;
        public static int id_sett_Upd_Prv = 0;
        public static int id_sett_Aprv_Prv = 0;
        public static int id_sett_Prnt_Prv = 0;

        public static int basic_voucher = 0;
        public static int basic_voucher_Ins_Prv = 0;
        public static int basic_voucher_Qry_Prv = 0;
        public static int basic_voucher_Upd_Prv = 0;
        public static int basic_voucher_Aprv_Prv = 0;
        public static int basic_voucher_Prnt_Prv = 0;

        public static int report_1003 = 0;
        public static int report_1003_Ins_Prv = 0;
        public static int report_1003_Qry_Prv = 0;
        public static int report_1003_Upd_Prv = 0;
        public static int report_1003_Aprv_Prv = 0;
        public static int report_1003_Prnt_Prv = 0;

        public static int BRANCHES_INFO = 0;
        public static int BRANCHES_INFO_Ins_Prv = 0;
        public static int BRANCHES_INFO_Qry_Prv = 0;
        public static int BRANCHES_INFO_Upd_Prv = 0;
        public static int BRANCHES_INFO_Aprv_Prv = 0;
        public static int BRANCHES_INFO_Prnt_Prv = 0;

        public static int report_1029 = 0;
        public static int report_1029_Ins_Prv = 0;
        public static int report_1029_Qry_Prv = 0;
        public static int report_1029_Upd_Prv = 0;
        public static int report_1029_Aprv_Prv = 0;
        public static int report_1029_Prnt_Prv = 0;

        public static int report_1049 = 0;
        public static int report_1049_Ins_Prv = 0;
        public static int report_1049_Qry_Prv = 0;
        public static int report_1049_Upd_Prv = 0;
        public static int report_1049_Aprv_Prv = 0;
        public static int report_1049_Prnt_Prv = 0;

        public static int CustomersInfo = 0;
        public static int CustomersInfo_Ins_Prv = 0;
        public static int CustomersInfo_Qry_Prv = 0;
        public static int CustomersInfo_Upd_Prv = 0;
        public static int CustomersInfo_Aprv_Prv = 0;
        public static int CustomersInfo_Prnt_Prv = 0;

        public static int SANAD_SARF = 0;
        public static int SANAD_SARF_Ins_Prv = 0;
        public static int SANAD_SARF_Qry_Prv = 0;
        public static int SANAD_SARF_Upd_Prv = 0;
        public static int SANAD_SARF_Aprv_Prv = 0;
        public static int SANAD_SARF_Prnt_Prv = 0;

        public static int interBranch_voucher = 0;
        public static int interBranch_voucher_Ins_Prv = 0;
        public static int interBranch_voucher_Qry_Prv = 0;
        public static int interBranch_voucher_Upd_Prv = 0;
        public static int interBranch_voucher_Aprv_Prv = 0;
        public static int interBranch_voucher_Prnt_Prv = 0;

        public static int accStatment = 0;
        public static int accStatment_Ins_Prv = 0;
        public static int accStatment_Qry_Prv = 0;
        public static int accStatment_Upd_Prv = 0;
        public static int accStatment_Aprv_Prv = 0;
        public static int accStatment_Prnt_Prv = 0;

        public static int REPORTS_FUNC = 0;
        public static int REPORTS_FUNC_Ins_Prv = 0;
        public static int REPORTS_FUNC_Qry_Prv = 0;
        public static int REPORTS_FUNC_Upd_Prv = 0;
        public static int REPORTS_FUNC_Aprv_Prv = 0;
        public static int REPORTS_FUNC_Prnt_Prv = 0;

        public static int agentsReq = 0;
        public static int agentsReq_Ins_Prv = 0;
        public static int agentsReq_Qry_Prv = 0;
        public static int agentsReq_Upd_Prv = 0;
        public static int agentsReq_Aprv_Prv = 0;
        public static int agentsReq_Prnt_Prv = 0;

        public static int REMITQUERY = 0;
        public static int REMITQUERY_Ins_Prv = 0;
        public static int REMITQUERY_Qry_Prv = 0;
        public static int REMITQUERY_Upd_Prv = 0;
        public static int REMITQUERY_Aprv_Prv = 0;
        public static int REMITQUERY_Prnt_Prv = 0;

        public static int BLACKLST = 0;
        public static int BLACKLST_Ins_Prv = 0;
        public static int BLACKLST_Qry_Prv = 0;
        public static int BLACKLST_Upd_Prv = 0;
        public static int BLACKLST_Aprv_Prv = 0;
        public static int BLACKLST_Prnt_Prv = 0;

        public static int REMITRECIVOFF = 0;
        public static int REMITRECIVOFF_Ins_Prv = 0;
        public static int REMITRECIVOFF_Qry_Prv = 0;
        public static int REMITRECIVOFF_Upd_Prv = 0;
        public static int REMITRECIVOFF_Aprv_Prv = 0;
        public static int REMITRECIVOFF_Prnt_Prv = 0;

        public static int comm_groups = 0;
        public static int comm_groups_Ins_Prv = 0;
        public static int comm_groups_Qry_Prv = 0;
        public static int comm_groups_Upd_Prv = 0;
        public static int comm_groups_Aprv_Prv = 0;
        public static int comm_groups_Prnt_Prv = 0;

        public static int EXTERNAL_REMIT = 0;
        public static int EXTERNAL_REMIT_Ins_Prv = 0;
        public static int EXTERNAL_REMIT_Qry_Prv = 0;
        public static int EXTERNAL_REMIT_Upd_Prv = 0;
        public static int EXTERNAL_REMIT_Aprv_Prv = 0;
        public static int EXTERNAL_REMIT_Prnt_Prv = 0;

        public static int BEGIN_ACCOUNTS_BALANCE = 0;
        public static int BEGIN_ACCOUNTS_BALANCE_Ins_Prv = 0;
        public static int BEGIN_ACCOUNTS_BALANCE_Qry_Prv = 0;
        public static int BEGIN_ACCOUNTS_BALANCE_Upd_Prv = 0;
        public static int BEGIN_ACCOUNTS_BALANCE_Aprv_Prv = 0;
        public static int BEGIN_ACCOUNTS_BALANCE_Prnt_Prv = 0;

        public static int complex_voucher = 0;
        public static int complex_voucher_Ins_Prv = 0;
        public static int complex_voucher_Qry_Prv = 0;
        public static int complex_voucher_Upd_Prv = 0;
        public static int complex_voucher_Aprv_Prv = 0;
        public static int complex_voucher_Prnt_Prv = 0;

        public static int kabth_SpecialVoucher = 0;
        public static int kabth_SpecialVoucher_Ins_Prv = 0;
        public static int kabth_SpecialVoucher_Qry_Prv = 0;
        public static int kabth_SpecialVoucher_Upd_Prv = 0;
        public static int kabth_SpecialVoucher_Aprv_Prv = 0;
        public static int kabth_SpecialVoucher_Prnt_Prv = 0;

        public static int interBranch_Kabth = 0;
        public static int interBranch_Kabth_Ins_Prv = 0;
        public static int interBranch_Kabth_Qry_Prv = 0;
        public static int interBranch_Kabth_Upd_Prv = 0;
        public static int interBranch_Kabth_Aprv_Prv = 0;
        public static int interBranch_Kabth_Prnt_Prv = 0;

        public static int accValidation = 0;
        public static int accValidation_Ins_Prv = 0;
        public static int accValidation_Qry_Prv = 0;
        public static int accValidation_Upd_Prv = 0;
        public static int accValidation_Aprv_Prv = 0;
        public static int accValidation_Prnt_Prv = 0;

        public static int FundValidation = 0;
        public static int FundValidation_Ins_Prv = 0;
        public static int FundValidation_Qry_Prv = 0;
        public static int FundValidation_Upd_Prv = 0;
        public static int FundValidation_Aprv_Prv = 0;
        public static int FundValidation_Prnt_Prv = 0;

        public static int report_1012 = 0;
        public static int report_1012_Ins_Prv = 0;
        public static int report_1012_Qry_Prv = 0;
        public static int report_1012_Upd_Prv = 0;
        public static int report_1012_Aprv_Prv = 0;
        public static int report_1012_Prnt_Prv = 0;

        public static int report_1035 = 0;
        public static int report_1035_Ins_Prv = 0;
        public static int report_1035_Qry_Prv = 0;
        public static int report_1035_Upd_Prv = 0;
        public static int report_1035_Aprv_Prv = 0;
        public static int report_1035_Prnt_Prv = 0;

        public static int report_1039 = 0;
        public static int report_1039_Ins_Prv = 0;
        public static int report_1039_Qry_Prv = 0;
        public static int report_1039_Upd_Prv = 0;
        public static int report_1039_Aprv_Prv = 0;
        public static int report_1039_Prnt_Prv = 0;

        public static int CURRENT_USERS = 0;
        public static int CURRENT_USERS_Ins_Prv = 0;
        public static int CURRENT_USERS_Qry_Prv = 0;
        public static int CURRENT_USERS_Upd_Prv = 0;
        public static int CURRENT_USERS_Aprv_Prv = 0;
        public static int CURRENT_USERS_Prnt_Prv = 0;


        public static int interBranch_Complexvoucher = 0;
        public static int interBranch_Complexvoucher_Ins_Prv = 0;
        public static int interBranch_Complexvoucher_Qry_Prv = 0;
        public static int interBranch_Complexvoucher_Upd_Prv = 0;
        public static int interBranch_Complexvoucher_Aprv_Prv = 0;
        public static int interBranch_Complexvoucher_Prnt_Prv = 0;

        public static int QuryMontring = 0;
        public static int QuryMontring_Ins_Prv = 0;
        public static int QuryMontring_Qry_Prv = 0;
        public static int QuryMontring_Upd_Prv = 0;
        public static int QuryMontring_Aprv_Prv = 0;
        public static int QuryMontring_Prnt_Prv = 0;

        public static int report_1044 = 0;
        public static int report_1044_Ins_Prv = 0;
        public static int report_1044_Qry_Prv = 0;
        public static int report_1044_Upd_Prv = 0;
        public static int report_1044_Aprv_Prv = 0;
        public static int report_1044_Prnt_Prv = 0;

        public static int FUND_TREASURY_APPROVAL = 0;
        public static int FUND_TREASURY_APPROVAL_Ins_Prv = 0;
        public static int FUND_TREASURY_APPROVAL_Qry_Prv = 0;
        public static int FUND_TREASURY_APPROVAL_Upd_Prv = 0;
        public static int FUND_TREASURY_APPROVAL_Aprv_Prv = 0;
        public static int FUND_TREASURY_APPROVAL_Prnt_Prv = 0;

        public static int agentsAppReq = 0;
        public static int agentsAppReq_Ins_Prv = 0;
        public static int agentsAppReq_Qry_Prv = 0;
        public static int agentsAppReq_Upd_Prv = 0;
        public static int agentsAppReq_Aprv_Prv = 0;
        public static int agentsAppReq_Prnt_Prv = 0;

        public static int FUND_TO_TREASURY = 0;
        public static int FUND_TO_TREASURY_Ins_Prv = 0;
        public static int FUND_TO_TREASURY_Qry_Prv = 0;
        public static int FUND_TO_TREASURY_Upd_Prv = 0;
        public static int FUND_TO_TREASURY_Aprv_Prv = 0;
        public static int FUND_TO_TREASURY_Prnt_Prv = 0;

        public static int dept_sections = 0;
        public static int dept_sections_Ins_Prv = 0;
        public static int dept_sections_Qry_Prv = 0;
        public static int dept_sections_Upd_Prv = 0;
        public static int dept_sections_Aprv_Prv = 0;
        public static int dept_sections_Prnt_Prv = 0;

        public static int EXCHRATSETT = 0;
        public static int EXCHRATSETT_Ins_Prv = 0;
        public static int EXCHRATSETT_Qry_Prv = 0;
        public static int EXCHRATSETT_Upd_Prv = 0;
        public static int EXCHRATSETT_Aprv_Prv = 0;
        public static int EXCHRATSETT_Prnt_Prv = 0;
        public static int GENERAL_PREPARING = 0;
        public static int GENERAL_PREPARING_Ins_Prv = 0;
        public static int GENERAL_PREPARING_Qry_Prv = 0;
        public static int GENERAL_PREPARING_Upd_Prv = 0;
        public static int GENERAL_PREPARING_Aprv_Prv = 0;
        public static int GENERAL_PREPARING_Prnt_Prv = 0;

        public static int ACCOUNTING_PRIV = 0;
        public static int ACCOUNTING_PRIV_Ins_Prv = 0;
        public static int ACCOUNTING_PRIV_Qry_Prv = 0;
        public static int ACCOUNTING_PRIV_Upd_Prv = 0;
        public static int ACCOUNTING_PRIV_Aprv_Prv = 0;
        public static int ACCOUNTING_PRIV_Prnt_Prv = 0;

        public static int REMITRECIVAPRV = 0;
        public static int REMITRECIVAPRV_Ins_Prv = 0;
        public static int REMITRECIVAPRV_Qry_Prv = 0;
        public static int REMITRECIVAPRV_Upd_Prv = 0;
        public static int REMITRECIVAPRV_Aprv_Prv = 0;
        public static int REMITRECIVAPRV_Prnt_Prv = 0;

        public static int EXPRTREMIT = 0;
        public static int EXPRTREMIT_Ins_Prv = 0;
        public static int EXPRTREMIT_Qry_Prv = 0;
        public static int EXPRTREMIT_Upd_Prv = 0;
        public static int EXPRTREMIT_Aprv_Prv = 0;
        public static int EXPRTREMIT_Prnt_Prv = 0;

        public static int USER_STOP_INFO = 0;
        public static int USER_STOP_INFO_Ins_Prv = 0;
        public static int USER_STOP_INFO_Qry_Prv = 0;
        public static int USER_STOP_INFO_Upd_Prv = 0;
        public static int USER_STOP_INFO_Aprv_Prv = 0;
        public static int USER_STOP_INFO_Prnt_Prv = 0;
        public static int SafeChequesInventory = 0;
        public static int SafeChequesInventory_Ins_Prv = 0;
        public static int SafeChequesInventory_Qry_Prv = 0;
        public static int SafeChequesInventory_Upd_Prv = 0;
        public static int SafeChequesInventory_Aprv_Prv = 0;
        public static int SafeChequesInventory_Prnt_Prv = 0;

        public static int report_1034 = 0;
        public static int report_1034_Ins_Prv = 0;
        public static int report_1034_Qry_Prv = 0;
        public static int report_1034_Upd_Prv = 0;
        public static int report_1034_Aprv_Prv = 0;
        public static int report_1034_Prnt_Prv = 0;

        public static int report_1040 = 0;
        public static int report_1040_Ins_Prv = 0;
        public static int report_1040_Qry_Prv = 0;
        public static int report_1040_Upd_Prv = 0;
        public static int report_1040_Aprv_Prv = 0;
        public static int report_1040_Prnt_Prv = 0;

        /// <summary>
        /// Like SELLB_CURR, this group uses the suffixes without the underscore before Prv.
        /// </summary>
        public static int SELLB_CURRACC = 0;
        public static int SELLB_CURRACC_InsPrv = 0;
        public static int SELLB_CURRACC_QryPrv = 0;
        public static int SELLB_CURRACC_UpdPrv = 0;
        public static int SELLB_CURRACC_AprvPrv = 0;
        public static int SELLB_CURRACC_PrntPrv = 0;

        public static int FTACCOUNT = 0;
        public static int FTACCOUNT_Ins_Prv = 0;
        public static int FTACCOUNT_Qry_Prv = 0;
        public static int FTACCOUNT_Upd_Prv = 0;
        public static int FTACCOUNT_Aprv_Prv = 0;
        public static int FTACCOUNT_Prnt_Prv = 0;

        public static int report_1054 = 0;
        public static int report_1054_Ins_Prv = 0;
        public static int report_1054_Qry_Prv = 0;
        public static int report_1054_Upd_Prv = 0;
        public static int report_1054_Aprv_Prv = 0;
        public static int report_1054_Prnt_Prv = 0;

        public static int CLOSING_RUNING = 0;
        public static int CLOSING_RUNING_Ins_Prv = 0;
        public static int CLOSING_RUNING_Qry_Prv = 0;
        public static int CLOSING_RUNING_Upd_Prv = 0;
        public static int CLOSING_RUNING_Aprv_Prv = 0;
        public static int CLOSING_RUNING_Prnt_Prv = 0;

        public static int FROMBATCH = 0;
        public static int FROMBATCH_Ins_Prv = 0;
        public static int FROMBATCH_Qry_Prv = 0;
        public static int FROMBATCH_Upd_Prv = 0;
        public static int FROMBATCH_Aprv_Prv = 0;
        public static int FROMBATCH_Prnt_Prv = 0;

        public static int REMITCASH = 0;
        public static int REMITCASH_Ins_Prv = 0;
        public static int REMITCASH_Qry_Prv = 0;
        public static int REMITCASH_Upd_Prv = 0;
        public static int REMITCASH_Aprv_Prv = 0;
        public static int REMITCASH_Prnt_Prv = 0;

        public static int REMITSTOP = 0;
        public static int REMITSTOP_Ins_Prv = 0;
        public static int REMITSTOP_Qry_Prv = 0;
        public static int REMITSTOP_Upd_Prv = 0;
        public static int REMITSTOP_Aprv_Prv = 0;
        public static int REMITSTOP_Prnt_Prv = 0;

        public static int AGNTSETTING = 0;
        public static int AGNTSETTING_Ins_Prv = 0;
        public static int AGNTSETTING_Qry_Prv = 0;
        public static int AGNTSETTING_Upd_Prv = 0;
        public static int AGNTSETTING_Aprv_Prv = 0;
        public static int AGNTSETTING_Prnt_Prv = 0;

        public static int RECIVTOACC = 0;
        public static int RECIVTOACC_Ins_Prv = 0;
        public static int RECIVTOACC_Qry_Prv = 0;
        public static int RECIVTOACC_Upd_Prv = 0;
        public static int RECIVTOACC_Aprv_Prv = 0;
        public static int RECIVTOACC_Prnt_Prv = 0;

        public static int QURYBYNAM = 0;
        public static int QURYBYNAM_Ins_Prv = 0;
        public static int QURYBYNAM_Qry_Prv = 0;
        public static int QURYBYNAM_Upd_Prv = 0;
        public static int QURYBYNAM_Aprv_Prv = 0;
        public static int QURYBYNAM_Prnt_Prv = 0;

        public static int LEDGERS_REPORTS = 0;
        public static int LEDGERS_REPORTS_Ins_Prv = 0;
        public static int LEDGERS_REPORTS_Qry_Prv = 0;
        public static int LEDGERS_REPORTS_Upd_Prv = 0;
        public static int LEDGERS_REPORTS_Aprv_Prv = 0;
        public static int LEDGERS_REPORTS_Prnt_Prv = 0;

        public static int ACCOUNTING_OPENNING = 0;
        public static int ACCOUNTING_OPENNING_Ins_Prv = 0;
        public static int ACCOUNTING_OPENNING_Qry_Prv = 0;
        public static int ACCOUNTING_OPENNING_Upd_Prv = 0;
        public static int ACCOUNTING_OPENNING_Aprv_Prv = 0;
        public static int ACCOUNTING_OPENNING_Prnt_Prv = 0;

        public static int REMITREQST = 0;
        public static int REMITREQST_Ins_Prv = 0;
        public static int REMITREQST_Qry_Prv = 0;
        public static int REMITREQST_Upd_Prv = 0;
        public static int REMITREQST_Aprv_Prv = 0;
        public static int REMITREQST_Prnt_Prv = 0;

        public static int ACCVOUCHERS = 0;
        public static int ACCVOUCHERS_Ins_Prv = 0;
        public static int ACCVOUCHERS_Qry_Prv = 0;
        public static int ACCVOUCHERS_Upd_Prv = 0;
        public static int ACCVOUCHERS_Aprv_Prv = 0;
        public static int ACCVOUCHERS_Prnt_Prv = 0;

        public static int PAIDFRACC = 0;
        public static int PAIDFRACC_Ins_Prv = 0;
        public static int PAIDFRACC_Qry_Prv = 0;
        public static int PAIDFRACC_Upd_Prv = 0;
        public static int PAIDFRACC_Aprv_Prv = 0;
        public static int PAIDFRACC_Prnt_Prv = 0;

        public static int RejectedCheques = 0;
        public static int RejectedCheques_Ins_Prv = 0;
        public static int RejectedCheques_Qry_Prv = 0;
        public static int RejectedCheques_Upd_Prv = 0;
        public static int RejectedCheques_Aprv_Prv = 0;
        public static int RejectedCheques_Prnt_Prv = 0;


        public static int report_1001 = 0;
        public static int report_1001_Ins_Prv = 0;
        public static int report_1001_Qry_Prv = 0;
        public static int report_1001_Upd_Prv = 0;
        public static int report_1001_Aprv_Prv = 0;
        public static int report_1001_Prnt_Prv = 0;

        public static int Account_statement = 0;
        public static int Account_statement_Ins_Prv = 0;
        public static int Account_statement_Qry_Prv = 0;
        public static int Account_statement_Upd_Prv = 0;
        public static int Account_statement_Aprv_Prv = 0;
        public static int Account_statement_Prnt_Prv = 0;

        public static int ExchangeDiffrences = 0;
        public static int ExchangeDiffrences_Ins_Prv = 0;
        public static int ExchangeDiffrences_Qry_Prv = 0;
        public static int ExchangeDiffrences_Upd_Prv = 0;
        public static int ExchangeDiffrences_Aprv_Prv = 0;
        public static int ExchangeDiffrences_Prnt_Prv = 0;

        public static int TransferFromToAccount = 0;
        public static int TransferFromToAccount_Ins_Prv = 0;
        public static int TransferFromToAccount_Qry_Prv = 0;
        public static int TransferFromToAccount_Upd_Prv = 0;
        public static int TransferFromToAccount_Aprv_Prv = 0;
        public static int TransferFromToAccount_Prnt_Prv = 0;

        public static int AccountsAuthentication = 0;
        public static int AccountsAuthentication_Ins_Prv = 0;
        public static int AccountsAuthentication_Qry_Prv = 0;
        public static int AccountsAuthentication_Upd_Prv = 0;
        public static int AccountsAuthentication_Aprv_Prv = 0;
        public static int AccountsAuthentication_Prnt_Prv = 0;

        public static int AccountsAuthentication_interBranch = 0;
        public static int AccountsAuthentication_interBranch_Ins_Prv = 0;
        public static int AccountsAuthentication_interBranch_Qry_Prv = 0;
        public static int AccountsAuthentication_interBranch_Upd_Prv = 0;
        public static int AccountsAuthentication_interBranch_Aprv_Prv = 0;
        public static int AccountsAuthentication_interBranch_Prnt_Prv = 0;

        public static int AGENTQUERY = 0;
        public static int AGENTQUERY_Ins_Prv = 0;
        public static int AGENTQUERY_Qry_Prv = 0;
        public static int AGENTQUERY_Upd_Prv = 0;
        public static int AGENTQUERY_Aprv_Prv = 0;
        public static int AGENTQUERY_Prnt_Prv = 0;

        public static int REMITUPDREG = 0;
        public static int REMITUPDREG_Ins_Prv = 0;
        public static int REMITUPDREG_Qry_Prv = 0;
        public static int REMITUPDREG_Upd_Prv = 0;
        public static int REMITUPDREG_Aprv_Prv = 0;
        public static int REMITUPDREG_Prnt_Prv = 0;

        public static int CHNGBNACC = 0;
        public static int CHNGBNACC_Ins_Prv = 0;
        public static int CHNGBNACC_Qry_Prv = 0;
        public static int CHNGBNACC_Upd_Prv = 0;
        public static int CHNGBNACC_Aprv_Prv = 0;
        public static int CHNGBNACC_Prnt_Prv = 0;

        public static int mobileReq = 0;
        public static int mobileReq_Ins_Prv = 0;
        public static int mobileReq_Qry_Prv = 0;
        public static int mobileReq_Upd_Prv = 0;
        public static int mobileReq_Aprv_Prv = 0;
        public static int mobileReq_Prnt_Prv = 0;

        public static int topUpFiles = 0;
        public static int topUpFiles_Ins_Prv = 0;
        public static int topUpFiles_Qry_Prv = 0;
        public static int topUpFiles_Upd_Prv = 0;
        public static int topUpFiles_Aprv_Prv = 0;
        public static int topUpFiles_Prnt_Prv = 0;

        public static int topUpFilesBoxes = 0;
        public static int topUpFilesBoxes_Ins_Prv = 0;
        public static int topUpFilesBoxes_Qry_Prv = 0;
        public static int topUpFilesBoxes_Upd_Prv = 0;
        public static int topUpFilesBoxes_Aprv_Prv = 0;
        public static int topUpFilesBoxes_Prnt_Prv = 0;

        public static int cashServices = 0;
        public static int cashServices_Ins_Prv = 0;
        public static int cashServices_Qry_Prv = 0;
        public static int cashServices_Upd_Prv = 0;
        public static int cashServices_Aprv_Prv = 0;
        public static int cashServices_Prnt_Prv = 0;

        public static int ReCopyOther = 0;
        public static int ReCopyOther_Ins_Prv = 0;
        public static int ReCopyOther_Qry_Prv = 0;
        public static int ReCopyOther_Upd_Prv = 0;
        public static int ReCopyOther_Aprv_Prv = 0;
        public static int ReCopyOther_Prnt_Prv = 0;

        public static int SELLBUY_ACC_InterBranch = 0;
        public static int SELLBUY_ACC_InterBranch_Ins_Prv = 0;
        public static int SELLBUY_ACC_InterBranch_Qry_Prv = 0;
        public static int SELLBUY_ACC_InterBranch_Upd_Prv = 0;
        public static int SELLBUY_ACC_InterBranch_Aprv_Prv = 0;
        public static int SELLBUY_ACC_InterBranch_Prnt_Prv = 0;

        public static string sysDate = "";
        public static int autoAuth = 0;
        /// <summary>
        /// These three tables start null, so reading Rows from one before it is assigned throws
        /// NullReferenceException.
        /// </summary>
        public static System.Data.DataTable ListCurr = null;
        public static System.Data.DataTable ListIDS = null;
        public static System.Data.DataTable RegionsList = null;



        public static int Rprt_Inbr_Flag = 0, Entry_Show_Flag = 0, Entry_Inbr_Show_Flag = 0, Statement_Inbr_Flag = 0;
        public static int Zero_Commission = 0, Chng_Paid_Curr = 0, Intermid_Entry_Flag = 0, Upd_To_Acc = 0;
        public static int Comm_Updat = 0, Excel_Flag = 0, Fixingpaid_Agent = 0, Chng_Send_Curr = 0;
        public static int Count_remittances_send_Sync = 0, Count_remittances_send_Sync_ME = 0, Count_remittances_send_Sync_ME_err = 0;
        public static int Count_remit_Transfer_send_ME = 0, Count_remit_Transfer_send_Sync = 0,Count_Transfer_requests_accept=0, Count_Transfer_requests_NO_accept=0;
        /// <summary>
        /// Cached lookup tables, all null until assigned. The loaders below fill
        /// DataTable_CountryCode, DataTable_SENDER_NATIONALITY, DataTable_BEN_NATIONALITY,
        /// DataTable_PURPOSE_ID, DataTable_Srvc, DataTable_Srvc_wa, DataTable_AgentAName,
        /// DataTable_SubAccSeq, DataTable_Curr_Me and DataTable_RegionsDtl, while S_Curr_Name and
        /// S_Curr_Id read DataTable_Currency. A loader whose local table is empty and whose web
        /// call returns nothing leaves its table null, so readers should check for null.
        /// </summary>
        public static DataTable DataTable_getBranches, DataTable_CountryCode, DataTable_Region, DataTable_Currency, DataTable_ListIDS_DESC_ARAB1,
           DataTable_ListIDS_DESC_ARAB2, DataTable_FEE_CUR_CODE, DataTable_PURPOSE_ID,
           DataTable_SENDER_NATIONALITY, DataTable_BEN_NATIONALITY, DataTable_Srvc, DataTable_Srvc_wa, DataTable_AgentAName, DataTable_SubAccSeq,
           DataTable_Curr_Me, DataTable_Curr_Ebda, DataTable_RegionsDtl, DataTable_agentsList,DataTable_getAcc,
           DataTable_Currency_DESTINATION, DataTable_Currency_FeeAmount, DataTable_Userpriv;

        public static string Branches_ID = "0", Branches_Name = "";

        public static string CUR_CODE, CurrencyCode, CurrencyArDesc, MinAmount, MaxAmount, SEND_ALLOWED, RECIV_ALLOWED, CODE, DESC_ARAB, LENGTH, CHECK_EXPIRE, Listid_SEND_ALLOWED, Listid_RECIV_ALLOWED, Region_Id, Region_Name,
            PaidOptions, ExtraComm, CountryCode, IsPublic, SendApprove;

        public static DataTable dt;
        /// <summary>
        /// Batch file format settings that format_batch_Agent_ overwrites together from one
        /// agentRequest reply with reqCode 9. Along with DelimiterType and FormatType further down,
        /// they keep their previous values when that call returns "[]" or fails.
        /// </summary>
        public static string FormatCode;
        public static int FirstLineNo;
        public static string FormatColumns, WithHeader, CurrFormat;
        public static int w_pixel;
        public static int h_pixel;
        public static System.Windows.Forms.TabControl tbc;


        #region login

        public static string AppVer = "V1.1";
        /// <summary>
        /// change_pass starts as "no" and the identity strings start empty. ID_User is sent as
        /// user_id_Me by every loader below, so it must be set before any of them runs. Data_Year
        /// and Year_mali start at the same default year.
        /// </summary>
        public static string change_pass = "no", ID_User = "", name_User = ""
                    , pass = ""; public static int Data_Year = 2019, Year_mali = 2019;

        #endregion

        #region main

        public static bool CHeck_Exit_app = false;

        #endregion

        public static string state_log = "no";

        #region------------------

        public static DataTable DT_SIG_PIC;
        public static System.Drawing.Image SIG_PIC;
        public static int INdex;
        public static DataTable UserPriv;
        public static string Computer_Name;
        public static string IP_Address;
        /// <summary>
        /// MAC_Address and PCNAME travel as MAC and COMP in every web request built below; like the
        /// other strings here, they start null until assigned.
        /// </summary>
        public static string MAC_Address;
        public static string ID_MAC;
        public static string ID_MotherBoard;
        public static string PCNAME;

        /// <summary>
        /// Starting values for the batch format: an empty delimiter and FormatType 3. They are kept
        /// until format_batch_Agent_ receives a reply it can read.
        /// </summary>
        public static string DelimiterType = "";
        public static int FormatType = 3;
       

        #endregion
        /// <summary>
        /// Agent code, 0 until assigned. It is sent as br_code in the agentRequest calls and forms
        /// the leading digits of the codes from REQUEST_CODE_ and random, so with the default 0,
        /// those codes begin with "0".
        /// </summary>
        public static int AgntCode;
        public static string Agnt_Name;
        public static string Status;
        public static string Msg;
        public static int Brcode;
        public static string Region;
        public static string UniqCode;
        public static string sessionKey;
        public static string clientKey;
        public static string TELL_ID;

        public static int ShowBal;

        public static int Count_remittances_send_ME;

        public static bool Application_Exit = false, showImag = false;

        /// <summary>
        /// Visual styles and the text-rendering default must be set before the first window is
        /// created, which is why both calls come before Run. STAThread gives the UI thread the
        /// single-threaded apartment that Windows Forms controls and common dialogs need.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Application.Run(new Form_Main());
            }
            // Closing the login ends the program from inside the main window's Load (Application.Exit);
            // under Mono, Run then shows the already disposed window.
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Spells an amount in Arabic words followed by the currency name, and the fraction in
        /// words followed by the sub-unit name. currnce1 may be the Arabic name or a numeric code
        /// string; the chain below only chooses currnce2, and a currnce1 that matches none of the
        /// branches keeps whatever currnce2 the caller passed. currnce1 is appended to the result
        /// exactly as passed, so a code given instead of a name appears in the output as those
        /// digits.
        /// </summary>
        public static string CONV_CHAR(string NUM, string currnce1, string currnce2)
        {
            // Each branch accepts either spelling of one currency. Only some set a sub-unit word;
            // the rest set currnce2 to empty, so their fraction part is printed with nothing after
            // it but a space.
            if (currnce1 == "ريال يمني" || currnce1=="886")
            {
                currnce2 = "فلس";
            }
            else if (currnce1 == "يورو" || currnce1 == "978")
            {
                currnce2 = "";
            }
            else if (currnce1 == "مصري جنيه " || currnce1 == "881")
            {
                currnce2 = "";

            }
            else if (currnce1 == "دولار امريكي" || currnce1 == "884")
            {

                currnce2 = "سنت";

            }
            else if (currnce1 == "جنيه استرليني" || currnce1 == "826")
            {
                currnce2 = "";

            }
            else if (currnce1 == "درهم اماراتي" || currnce1 == "784")
            {
                currnce2 = "";

            }
            else if (currnce1 == "ريال سعودي" || currnce1 == "682")
            {
                currnce2 = "هللة";

            }
            else if (currnce1 == "ريال قطري" || currnce1 == "634")
            {
                currnce2 = "";

            }
            else if (currnce1 == "عماني" || currnce1 == "512")
            {
                currnce2 = "";

            }
            else if (currnce1 == "دينار كويتي" || currnce1 == "414")
            {
                currnce2 = "";
            }
            else if (currnce1 == "اردني" || currnce1 == "400")
            {
                currnce2 = "";
            }
            else if (currnce1 == "بر حبشي" || currnce1 == "230")
            {
                currnce2 = "";
            }
            else if (currnce1 == "بحريني" || currnce1 == "48")
            {
                currnce2 = "";
            }


            if (NUM == string.Empty)
            {
                return "";
            }
           // Splitting on a literal '.' ignores the culture. For example, "1250" gives one part
           // and "1250.75" gives two, while anything with more than one dot falls through to the
           // final branch and returns an empty string.
           string[] n = NUM.Split('.');
            if (n.LongLength.ToString() == "1")
            {
                ulong cee = 0;
                // Round-trips the digits through double before parsing as ulong, so leading zeros
                // drop and "007" becomes 7. A negative amount such as "-5" fails the ulong parse,
                // which leaves cee at 0.
                ulong.TryParse((Convert.ToDouble(n[0]).ToString()), out cee);
                string m = Convert.ToDouble(n[0]).ToString();

                string cas;
                // cee is 0 both for a true zero and for a failed parse. Either case returns the
                // zero word instead of calling ConvertToArabic, so that call is reached only with
                // a value of at least 1.
                if (cee <= 0)

                {
                    cas = "صفر";
                }
                else
                    cas = NumberToText.ConvertToArabic((ulong.Parse(m.ToString())));
                // Whole amounts never mention the sub-unit: "1250" returns the words for 1250, a
                // space and currnce1.
                return cas + " " + currnce1;
            }

            else if (n.LongLength.ToString() == "2")
            {
                // Same double round-trip as the one-part branch, so "007.5" reads its integer part
                // as 7.
                ulong ce = 0;
                ulong.TryParse((Convert.ToDouble(n[0]).ToString()), out ce);
                string mi = Convert.ToDouble(n[0]).ToString();


                string cr;
                // A zero integer part gives no words here rather than the zero word. So "0.75"
                // returns a leading space, currnce1, the joining و, and then the words for 75
                // followed by the sub-unit.
                if (ce <= 0)

                {
                    cr = "";
                }
                else
                    cr = NumberToText.ConvertToArabic((ulong.Parse(mi.ToString())));
                // A fraction that is numerically zero, such as "12.00" or "12.0", drops the
                // sub-unit part entirely and returns just the integer words and currnce1.
                if (Convert.ToDouble(n[1]) == 0.0)
                {
                    
                    return cr + " " + currnce1;
                }
                else
                {
                    ulong c = 0;
                    // The fraction digits are read as a whole number, not scaled to hundredths.
                    // "12.50" reads 50 while "12.5" reads 5, so the number of digits the caller
                    // passes decides the sub-unit count.
                    ulong.TryParse((Convert.ToDouble(n[1]).ToString()), out c);
                    string i = Convert.ToDouble(n[1]).ToString();

                    string con;

                    if (c <= 0)

                    {
                        con = "";
                    }
                    else
                        con = NumberToText.ConvertToArabic((ulong.Parse(i.ToString())));
                    // Joins the two parts with the Arabic conjunction و. When currnce2 is empty,
                    // the result ends in a trailing space.
                    return cr + " " + currnce1 + " و " + con + " " + currnce2;
                }
            }



            else
            {
                return "";
            }

        }
        /// <summary>
        /// Maps a currency code to its Arabic description by scanning DataTable_Currency row by row
        /// and returning the first row whose CurrencyCode text equals id exactly. No match returns
        /// an empty string. A null table or a missing column does the same, because the empty catch
        /// swallows the exception.
        /// </summary>
        public static string S_Curr_Name(string id)
        {
            try
            {
                #region for
                for (int i = 0; i < DataTable_Currency.Rows.Count; i++)
                {
                    if (id == DataTable_Currency.Rows[i]["CurrencyCode"].ToString())
                    {
                        return DataTable_Currency.Rows[i]["CurrencyArDesc"].ToString();
                    }
                }
                #endregion
            }
            catch { }
            return "";
        }
        /// <summary>
        /// Inverse of S_Curr_Name: returns the CurrencyCode of the first row whose CurrencyArDesc
        /// equals nam exactly, spacing included. Returns an empty string when nothing matches or
        /// DataTable_Currency cannot be read.
        /// </summary>
        public static string S_Curr_Id(string nam)
        {
            try
            {
                #region for
                for (int i = 0; i < DataTable_Currency.Rows.Count; i++)
                {
                    if (nam == DataTable_Currency.Rows[i]["CurrencyArDesc"].ToString())
                    {
                        return DataTable_Currency.Rows[i]["CurrencyCode"].ToString();
                    }
                }
                #endregion
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Builds a request code by appending a random number from 10000 to 999999999 to the
        /// decimal text of AgntCode, with no padding, so the length varies. For AgntCode 12, the
        /// number 45678 gives "1245678" and 123456789 gives "12123456789". If anything throws, the
        /// catch returns C as it stood.
        /// </summary>
        public static string REQUEST_CODE_()
        {
            string C = "";
            try
            {
                #region
                Random random = new Random();
                int randomNumber = random.Next(10000, 1000000000);
                C = FendaTec.Program.AgntCode+System.Convert.ToString(randomNumber);
                return C;
                #endregion
            }
            catch { return C; }
        }

        /// <summary>
        /// Like REQUEST_CODE_ but with a fixed-width suffix. Next(0, 1000000) gives 0 to 999999 and
        /// D6 pads it to six digits, so AgntCode 12 with 345 yields "12000345" and the suffix is
        /// always six characters.
        /// </summary>
        public static string random()
        {
            Random randomdig = new Random();
            string dig = randomdig.Next(0, 1000000).ToString("D6");
            return FendaTec.Program.AgntCode + dig;
        }

        /// <summary>
        /// Runs img_show1 on a new thread marked IsBackground, so that thread never keeps the
        /// process alive once the foreground threads have ended.
        /// </summary>
        public static void start_img1()
        {
            Thread thread = new Thread(new ThreadStart(img_show1))
            {
                IsBackground = true
            };
            thread.Start();
        }

        public static void img_show1()
        {
        }


        /// <summary>
        /// Closes the first open form whose Name is "Form_ImageMove", matching the form's Name
        /// property rather than its type. The loop walks OpenForms from the end because Close
        /// removes the form from that collection, and it stops after one close. As a Windows Forms
        /// call, it has to run on the UI thread.
        /// </summary>
        public static void img_close1()
        {
            for (int i = Application.OpenForms.Count-1; i >= 0 ; i--)
            {
                if (Application.OpenForms[i].Name == "Form_ImageMove")
                {
                    Application.OpenForms[i].Close();
                    break;
                }
            }

        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' literal in the insert
        /// statements below; for example, it's becomes it''s. Callers pass DataRow values through
        /// ToString, and a DBNull value converts to an empty string, so a null column reaches the
        /// table as ''.
        /// </summary>
        static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Fills DataTable_CountryCode from the local Country table or, when that table has no
        /// rows, from the getCountries service. It then copies the fetched rows into Country so
        /// that later calls, including SENDER_NATIONALITY_ and BEN_NATIONALITY_, stay local. If the
        /// local query throws, the outer catch leaves the field unchanged and no web call is made.
        /// </summary>
        public static void CountryCode_()
        {
            try
            {
                DataTable T1 = new DataTable();
                
                T1 = DCL.SelectData("select CountryID, CountryName from Country  ");
                // Any local row at all counts as a full cache. The service is not asked again, so
                // changes on the server show up only after the local table is emptied.
                if (T1.Rows.Count != 0)
                {
                    DataTable_CountryCode = T1;
                    return;
                }
                var input = new { user_id_Me = ID_User, MAC = MAC_Address, COMP = PCNAME };
                // Select_DataInWebServeice returns null for an empty reply or a failure. In that
                // case the loop below throws on Rows, the inner catch ends the method, and
                // DataTable_CountryCode stays null with nothing written locally.
                DataTable_CountryCode = Select_DataInWebServeice("getCountries", input);
                try
                {
                    for (int i = 0; i < DataTable_CountryCode.Rows.Count; i++)
                    {
                        // Each row goes in as its own statement. The returned bool is not read, so
                        // a row reported as not written is passed over and the loop goes on. An
                        // exception instead stops the loop at that row, leaving a partial local
                        // table that the next call will treat as complete because it has rows.
                        bool gg =DCL.InsertAndUpdate_Data("insert into Country (CountryID,CountryName) values ('" + SqlText(DataTable_CountryCode.Rows[i]["CountryID"].ToString()) + "','" + SqlText(DataTable_CountryCode.Rows[i]["CountryName"].ToString()) + "')");
                    }
                }
                catch { }
            }
            catch { }
        }
        /// <summary>
        /// Same cache-first read of the Country table as CountryCode_, but the fetched rows are not
        /// written back. While Country is empty, every call goes to getCountries; running
        /// CountryCode_ first lets this one read locally.
        /// </summary>
        public static void SENDER_NATIONALITY_()
        {
            try
            {
                DataTable T1 = new DataTable();
                
                T1 = DCL.SelectData("select CountryID, CountryName from Country  ");
                if (T1.Rows.Count != 0)
                {
                    DataTable_SENDER_NATIONALITY = T1;
                    return;
                }
                var input = new { user_id_Me = ID_User, MAC = MAC_Address, COMP = PCNAME };
                DataTable_SENDER_NATIONALITY = Select_DataInWebServeice("getCountries", input);
            }
            catch { }
        }

        /// <summary>
        /// Behaves like SENDER_NATIONALITY_, reading the same Country table or getCountries reply
        /// from its own call and storing the result in DataTable_BEN_NATIONALITY.
        /// </summary>
        public static void BEN_NATIONALITY_()
        {
            try
            {
                DataTable T1 = new DataTable();
                
                T1 = DCL.SelectData("select CountryID, CountryName from Country  ");
                if (T1.Rows.Count != 0)
                {
                    DataTable_BEN_NATIONALITY = T1;
                    return;
                }
                var input = new { user_id_Me = ID_User, MAC = MAC_Address, COMP = PCNAME };
                DataTable_BEN_NATIONALITY = Select_DataInWebServeice("getCountries", input);
            }
            catch { }
        }


        /// <summary>
        /// Cache-first load of purposes into DataTable_PURPOSE_ID. Local rows come back sorted by
        /// PurPose_id. On the first run, the table keeps whatever order the getPurposes service
        /// returned; only later runs read the sorted local copy.
        /// </summary>
        public static void getPurposes_()
        {
            try
            {
                DataTable T1 = new DataTable();
                
                T1 = DCL.SelectData("select PurPose_id,PurPose_AR_name from Purposes order by PurPose_id");
                if (T1.Rows.Count != 0)
                {
                    DataTable_PURPOSE_ID = T1;
                    return;
                }
                var input = new { user_id_Me = ID_User, MAC = MAC_Address, COMP = PCNAME };
                DataTable_PURPOSE_ID = Select_DataInWebServeice("getPurposes", input);
                try
                {
                    for (int i = 0; i < DataTable_PURPOSE_ID.Rows.Count; i++)
                    {
                        bool gg = DCL.InsertAndUpdate_Data("insert into Purposes (PurPose_id ,PurPose_AR_name) values ('" + SqlText(DataTable_PURPOSE_ID.Rows[i]["PurPose_id"].ToString()) + "','" + SqlText(DataTable_PURPOSE_ID.Rows[i]["PurPose_AR_name"].ToString()) + "')");
                    }
                }
                catch { }
            }
            catch { }
        }
        /// <summary>
        /// Cache-first load of service definitions into DataTable_Srvc, writing five columns per
        /// fetched row back into Srvc. The insert reads the reply's column as ShowImage while the
        /// select names it showImage; DataRow lookup by name falls back to a case-insensitive
        /// match, so either spelling finds the column as long as only one exists. A reply missing
        /// any of the five columns makes the indexer throw, and the inner catch stops the copy.
        /// </summary>
        public static void getSrvc_()
        {
            try
            {
                DataTable T1 = new DataTable();
                
                T1 = DCL.SelectData("select CODE,DESC_ARAB,LENGTH,toLength,showImage from Srvc order by CODE"); 
                if (T1.Rows.Count != 0)
                {
                    DataTable_Srvc = T1;
                    return;
                }
                var input = new { user_id_Me = ID_User, MAC = MAC_Address, COMP = PCNAME };
                DataTable_Srvc = Select_DataInWebServeice("getSrvc", input);
                try
                {
                    for (int i = 0; i < DataTable_Srvc.Rows.Count; i++)
                    {
                        // All five values are written as quoted text literals, so LENGTH and
                        // toLength reach the table as text whatever type the reply gave them.
                        bool gg = DCL.InsertAndUpdate_Data("insert into Srvc (CODE,DESC_ARAB,LENGTH,toLength,showImage) values ('" + SqlText(DataTable_Srvc.Rows[i]["CODE"].ToString()) + "','" + SqlText(DataTable_Srvc.Rows[i]["DESC_ARAB"].ToString()) + "','" + SqlText(DataTable_Srvc.Rows[i]["LENGTH"].ToString()) + "','" + SqlText(DataTable_Srvc.Rows[i]["toLength"].ToString()) + "','" + SqlText(DataTable_Srvc.Rows[i]["ShowImage"].ToString()) + "')");
                    }
                }
                catch { }
            }
            catch { }
        }
        /// <summary>
        /// Same pattern as getSrvc_ for a second list, fetched through the getSrvc1 service and
        /// cached in the separate Srvc_wa table.
        /// </summary>
        public static void getSrvc_Wa_()
        {
            try
            {
                DataTable T1 = new DataTable();
                
                T1 = DCL.SelectData("select CODE,DESC_ARAB,LENGTH,toLength,showImage from Srvc_wa order by CODE");
                if (T1.Rows.Count != 0)
                {
                    DataTable_Srvc_wa = T1;
                    return;
                }
                var input = new { user_id_Me = ID_User, MAC = MAC_Address, COMP = PCNAME };
                DataTable_Srvc_wa = Select_DataInWebServeice("getSrvc1", input);
                try
                {
                    for (int i = 0; i < DataTable_Srvc_wa.Rows.Count; i++)
                    {
                        bool gg = DCL.InsertAndUpdate_Data("insert into Srvc_wa (CODE,DESC_ARAB,LENGTH,toLength,ShowImage) values ('" + SqlText(DataTable_Srvc_wa.Rows[i]["CODE"].ToString()) + "','" + SqlText(DataTable_Srvc_wa.Rows[i]["DESC_ARAB"].ToString()) + "','" + SqlText(DataTable_Srvc_wa.Rows[i]["LENGTH"].ToString()) + "','" + SqlText(DataTable_Srvc_wa.Rows[i]["toLength"].ToString()) + "','" + SqlText(DataTable_Srvc_wa.Rows[i]["ShowImage"].ToString()) + "')");
                    }
                }
                catch { }
            }
            catch { }
        }

        /// <summary>
        /// Cache-first load of agent codes and names into DataTable_AgentAName, fetched from
        /// agentsList1 and kept in the local agents table.
        /// </summary>
        public static void agentsList_()
        {
            try
            {
                DataTable T1 = new DataTable();
                
                T1 = DCL.SelectData("select AgentCode ,AgentAName from agents ");
                if (T1.Rows.Count != 0)
                {
                    DataTable_AgentAName = T1;
                    return;
                }
                var input = new { user_id_Me = ID_User, MAC = MAC_Address, COMP = PCNAME };
                DataTable_AgentAName = Select_DataInWebServeice("agentsList1", input);
                try
                {
                    for (int i = 0; i < DataTable_AgentAName.Rows.Count; i++)
                    {
                        bool gg = DCL.InsertAndUpdate_Data("insert into agents (AgentCode,AgentAName) values ('" + SqlText(DataTable_AgentAName.Rows[i]["AgentCode"].ToString()) + "','" + SqlText(DataTable_AgentAName.Rows[i]["AgentAName"].ToString()) + "')");
                    }
                }
                catch { }
            }
            catch { }
        }
        /// <summary>
        /// Cache-first load of sub-accounts into DataTable_SubAccSeq. The fetch goes through the
        /// shared agentRequest service with reqCode 8 and br_code set to AgntCode, so AgntCode must
        /// be set first. format_batch_Agent_ and get_Curr_Me_ use the same service with reqCode 9
        /// and 11.
        /// </summary>
        public static void SubAccSeq_()
        { 
            try
            {
                DataTable T1 = new DataTable();
                
                T1 = DCL.SelectData("select SubAcc,Alias from SubAccSeq ");
                if (T1.Rows.Count != 0)
                {
                    DataTable_SubAccSeq = T1;
                    return;
                }
                Random random = new Random();
                int randomNumber = random.Next(10000, 100000000);
                String merchant_reference_number = FendaTec.Program.AgntCode + System.Convert.ToString(randomNumber);
                var input = new { user_id_Me = ID_User, br_code = AgntCode, reqCode = 8, MAC = MAC_Address, COMP = PCNAME };
                DataTable_SubAccSeq = Select_DataInWebServeice("agentRequest", input);
                try
                {
                    for (int i = 0; i < DataTable_SubAccSeq.Rows.Count; i++)
                    {
                        bool gg = DCL.InsertAndUpdate_Data("insert into SubAccSeq (SubAcc ,Alias) values ('" + SqlText(DataTable_SubAccSeq.Rows[i]["SubAcc"].ToString()) + "','" + SqlText(DataTable_SubAccSeq.Rows[i]["Alias"].ToString()) + "')");
                    }
                }
                catch { }
            }
            catch { }
        }
        
        /// <summary>
        /// Loads the batch file format for this agent with no local cache. It calls agentRequest
        /// with reqCode 9 directly through Class2 and reads the reply as a single resultS object
        /// rather than a table. The seven static format fields are assigned only after the reply
        /// deserializes, so they change together or not at all.
        /// </summary>
        public static void format_batch_Agent_()
        {
            
            try
            {
                Random random = new Random();
                int randomNumber = random.Next(10000, 100000000);
                String merchant_reference_number = FendaTec.Program.AgntCode + System.Convert.ToString(randomNumber);

                // comp = 0 and COMP = PCNAME are two distinct members of the anonymous type, since
                // C# names are case-sensitive, so both keys go into the request.
                var input12 = new { user_id_Me = ID_User, br_code = AgntCode, comp = 0, reqCode = 9, MAC = MAC_Address, COMP = PCNAME };
                Class2 SV = new Class2();
                String d1 = SV.api_Process("agentRequest", input12);

                // An exact "[]" reply leaves every format field unchanged. Any other reply that is
                // not a single JSON object, such as a non-empty array, makes DeserializeObject
                // throw. A reply of null deserializes to null and fails at the first field read.
                // In both cases the outer catch leaves the fields as they were.
                if (d1 != "[]")
                {
                    resultS r1 = JsonConvert.DeserializeObject<resultS>(d1);
                    FormatCode = r1.FormatCode;
                    FirstLineNo = r1.FirstLineNo;
                    DelimiterType = r1.DelimiterType;
                    FormatType = r1.FormatType;
                    FormatColumns = r1.FormatColumns;
                    WithHeader = r1.WithHeader;
                    CurrFormat = r1.CurrFormat;
                }
                else
                {

                }
            }
            catch { }
        }

        /// <summary>
        /// Cache-first load of the currency mapping rows (ExpType, SysCode, ExpCode, SysDesc) into
        /// DataTable_Curr_Me. They are fetched through agentRequest with reqCode 11 and br_code
        /// AgntCode, cached in Currency_s_Me, and read back ordered by ExpType.
        /// </summary>
        public static void get_Curr_Me_()
        {
            try
            {
                DataTable T1 = new DataTable();
               
               
                T1 = DCL.SelectData("select ExpType,SysCode,ExpCode,SysDesc from Currency_s_Me order by ExpType");
                if (T1.Rows.Count != 0)
                {
                    DataTable_Curr_Me = T1;
                    return;
                }

                var input12 = new { user_id_Me = ID_User, br_code = AgntCode, reqCode = 11, MAC = MAC_Address, COMP = PCNAME };
                DataTable_Curr_Me = Select_DataInWebServeice("agentRequest", input12);
                try
                {
                    for (int i = 0; i < DataTable_Curr_Me.Rows.Count; i++)
                    {
                        bool gg = DCL.InsertAndUpdate_Data("insert into Currency_s_Me (ExpType,SysCode,ExpCode,SysDesc) values ('" + SqlText(DataTable_Curr_Me.Rows[i]["ExpType"].ToString()) + "','" + SqlText(DataTable_Curr_Me.Rows[i]["SysCode"].ToString()) + "','" + SqlText(DataTable_Curr_Me.Rows[i]["ExpCode"].ToString()) + "','" + SqlText(DataTable_Curr_Me.Rows[i]["SysDesc"].ToString()) + "')");
                    }
                }
                catch { }
            }
            catch { }
        }

        /// <summary>
        /// Cache-first load of region details into DataTable_RegionsDtl from the RegionsDtl
        /// service. They are cached in the table of the same name and read back ordered by
        /// UniqCode; unlike the agentRequest calls, this request carries no br_code.
        /// </summary>
        public static void RegionsDtl_()
        {
            try
            {
                DataTable T1 = new DataTable();
                
                T1 = DCL.SelectData("select Region_Id,UniqCode,AgentName from RegionsDtl order by UniqCode");
                if (T1.Rows.Count != 0)
                {
                    DataTable_RegionsDtl = T1;
                    return;
                }
                var input12 = new { user_id_Me = ID_User, MAC = MAC_Address, COMP = PCNAME };
                DataTable_RegionsDtl = Select_DataInWebServeice("RegionsDtl", input12);
                try
                {
                    for (int i = 0; i < DataTable_RegionsDtl.Rows.Count; i++)
                    {
                        bool gg = DCL.InsertAndUpdate_Data("insert into RegionsDtl (Region_Id,UniqCode,AgentName) values ('" + SqlText(DataTable_RegionsDtl.Rows[i]["Region_Id"].ToString()) + "','" + SqlText(DataTable_RegionsDtl.Rows[i]["UniqCode"].ToString()) + "','" + SqlText(DataTable_RegionsDtl.Rows[i]["AgentName"].ToString()) + "')");
                    }
                }
                catch { }
            }
            catch { }
        }
        
        /// <summary>
        /// Calls the service named by TableName through Class2.api_Process and turns the JSON reply
        /// into a DataTable with Json.NET. Returns null both when the reply is exactly "[]" and
        /// when anything throws, including on a null reply or one that is not an array of objects,
        /// so callers cannot tell no data from a failed call. A reply such as "[ ]" with inner
        /// spaces does not match the string test and comes back as a table with no rows instead of
        /// null.
        /// </summary>
        public static DataTable Select_DataInWebServeice(string TableName, object input)
        {
            try
            {
                string d1;
                Class2 SV = new Class2();
                d1 = SV.api_Process(TableName, input);
                if (d1 != "[]"  )
                {
                    // The reply's property names become the column names that the loaders read,
                    // such as CountryID or PurPose_id. A property missing on the service side
                    // therefore surfaces as a thrown lookup in the copy loops, not here.
                    DataTable r1 = JsonConvert.DeserializeObject<DataTable>(d1);
                        return r1;
                }
            }
            catch (Exception)
            {

                // The exception itself is discarded, so a caller sees only null.
                return null;
            }
            return null;
        }
    }
}
