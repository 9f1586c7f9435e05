/*
 * GUI-side counterparts of the data-binding helpers. GUIDataSetAcces refills the barcode result
 * table from the branch, document-sequence, payment-id and completion-flag text boxes. The
 * Begin/End pair shares __DisableEventCount with the DataBindings versions, so calls from either
 * family nest in one count. The update-off, update-on, lock and deinitialize methods do nothing.
 */
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Data;
using System.Windows.Forms;
using IrisSkin2;
//Form designer inserts code to GUI property in InternalInitDataBindings method,
namespace FendaTec
{
    public partial class Form_Transfer_money_Remove : Form
    {
        void GUIDataSetAcces()
        {
            {
                // Clears the result table first so no old rows remain. There is no catch, so a
                // FormatException from Convert.ToInt32 on a non-numeric txt_P_BRANCH, or a failed
                // fill, reaches the caller.
                DataBindingsResultBarcode.Clear();
                // Attempt to fill DataSet
                this.getBarcodeResultTableAdapter.Fill(this.ClsOffData.GetBarcodeResult, System.Convert.ToInt32(this.txt_P_BRANCH.Text), this.txt_P_DOC_SEQ.Text, ref DataBindingsResultBarcode ,this.txt_P_PAYMENT_ID.Text ,this.txt_P_COMPLETE_FLAG.Text);
            }
        }

        public void GUISetUpdateOff()
        {
        }
        public void GUISetUpdateOn()
        {
        }
        // Disables event handling
        public void GUIDisableEventsBegin()
        {
            // Calls nest: Begin, Begin, End leaves the count at 1.
            __DisableEventCount = (System.Int32)(__DisableEventCount + 1);
        }
        // Enables event handling
        public void GUIDisableEventsEnd()
        {
            // Each End must match an earlier Begin; an End at count 0 calls Debugger.Break instead
            // of letting the count go negative.
            if ((__DisableEventCount > 0)) {
                __DisableEventCount = (System.Int32)(__DisableEventCount - 1);
            } else {
                System.Diagnostics.Debugger.Break();
            }
        }
        void GUIDataSetAccesLock()
        {
        }
        public void GUIDeinitialize()
        {
            try {
            } catch {
            }
        }
    }
}
