/*
 * Fills screen data from the local data class. Last_Login loads the table for the day number typed
 * in txt_date, keeps it in dt_view and shows its row count. DefultValues reads the current user's
 * branch details and prefills the beneficiary's mobile, ID and address fields from that table's
 * first row. Each field is filled in its own try, so a bad value in one column skips only that
 * field.
 */
using System;
using System.Windows.Forms;
using IrisSkin2;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Transactions;
using System.Web;
using System.Data;

namespace FendaTec
{
    public partial class Form_Transfer_money_Remove : Form
    {
        public void Last_Login()
        {
            System.Data.DataTable resultS;
            // Convert.ToInt32 throws on an empty or non-numeric txt_date, and nothing in this
            // method catches it.
            resultS = ClsOffData.New_Last_Login(System.Convert.ToInt32(txt_date.Text));
            // An empty result shows the Empty_Filed message and leaves dt_view holding the
            // previous table, while the count label below still drops to 0.
            if (resultS.Rows.Count <= 0) {
                CLS_MessagBox.Messag_Data_Resualt_iformatin("Empty_Filed", string.Empty);
            } else {
                try {
                    dt_view = resultS;
                } catch {
                }
            }
            label_RemitCount.Text = resultS.Rows.Count.ToString();
        }

        public void DefultValues()
        {
            System.Data.DataTable resultS = new System.Data.DataTable();
            resultS = ClsOffData.PBRANCH_WU_DETAILS(UserInformation.UserID);
            try {
                // Only row 0 is read. With no rows, this first Rows[0] throws into the outer catch
                // and the whole prefill ends silently. Text fields are filled only when blank and
                // the stored value is non-blank, so typed input is kept.
                if (BEN_MOBILE.Text.Trim() == "" && resultS.Rows[0]["BEN_MOBILE"].ToString().Trim() != "") {
                    BEN_MOBILE.Text = resultS.Rows[0]["BEN_MOBILE"].ToString();
                }
                try {
                    // The ID type overwrites the current selection whenever the stored value is
                    // non-blank; a non-numeric value fails the conversion and is skipped.
                    if (resultS.Rows[0]["BEN_ID_TYPE"].ToString().Trim() != "") {
                        BEN_ID_TYPE.SelectedValue = System.Convert.ToInt32(resultS.Rows[0]["BEN_ID_TYPE"].ToString());
                    }
                } catch {
                }
                try {
                    if (BEN_ID_NUMBER.Text.Trim() == "" && resultS.Rows[0]["BEN_ID_NUMBER"].ToString().Trim() != "") {
                        BEN_ID_NUMBER.Text = resultS.Rows[0]["BEN_ID_NUMBER"].ToString();
                    }
                } catch {
                }
                try {
                    // The two dates overwrite whatever is typed, even when the stored value is
                    // empty.
                    RECID_ISSUE_DATE.Text = resultS.Rows[0]["RECID_ISSUE_DATE"].ToString();
                } catch {
                }
                try {
                    BEN_EXP_DATE.Text = resultS.Rows[0]["BEN_EXP_DATE"].ToString();
                } catch {
                }
                try {
                    if (BEN_ISSUE_PLACE.Text.Trim() == "" && resultS.Rows[0]["BEN_ISSUE_PLACE"].ToString().Trim() != "") {
                        BEN_ISSUE_PLACE.Text = resultS.Rows[0]["BEN_ISSUE_PLACE"].ToString();
                    }
                } catch {
                }
                try {
                    // Nationality is set without checks. An empty stored value makes
                    // Convert.ToInt32 throw, and the current selection stays.
                    BEN_NATIONALITY.SelectedValue = System.Convert.ToInt32(resultS.Rows[0]["BEN_NATIONALITY"].ToString());
                } catch {
                }
                try {
                    if ((BEN_ADDRESS.Text.Trim() == "" && resultS.Rows[0]["BEN_ADDRESS"].ToString().Trim() != "")) {
                        BEN_ADDRESS.Text = resultS.Rows[0]["BEN_ADDRESS"].ToString();
                    }
                } catch {
                }
                try {
                    // BEN_MOBILE2 reads the same BEN_MOBILE column used for BEN_MOBILE above.
                    if (BEN_MOBILE2.Text.Trim() == "" && resultS.Rows[0]["BEN_MOBILE"].ToString().Trim() != "") {
                        BEN_MOBILE2.Text = resultS.Rows[0]["BEN_MOBILE"].ToString();
                    }
                } catch {
                }
            } catch {
            }
        }
    }
}
