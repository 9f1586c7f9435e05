using Microsoft.VisualBasic.PowerPacks;
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using IrisSkin2;
//Form designer inserts code to DataBindings property in InternalInitDataBindings method,
namespace FendaTec
{
    public partial class Form_Transfer_money_Remove : Form
    {
        protected System.Data.DataTable DataBindingsResultBarcode = new System.Data.DataTable();
        /// <summary>
        /// Clears the barcode result table and refills it from the form's fields. Any failure,
        /// including bad input, shows the No_InterNet message and is logged.
        /// </summary>
        void DataBindingsDataSetAcces()
        {
            // To prevent infinitive recursion
            DataBindingsResultBarcode.Clear();
            // Attempt to fill DataSet
            try {
                // Convert.ToInt32 throws on an empty or non-numeric branch, so that case also ends
                // in the catch.
                this.getBarcodeResultTableAdapter.Fill(this.ClsOffData.GetBarcodeResult, System.Convert.ToInt32(this.txt_P_BRANCH.Text), this.txt_P_DOC_SEQ.Text, ref DataBindingsResultBarcode ,this.txt_P_PAYMENT_ID.Text ,this.txt_P_COMPLETE_FLAG.Text);
                // Attach event hanlers that Update database when filled
                DataBindingsDataSetHandler();
            } catch {
                CLS_MessagBox.Messag_Data("No_InterNet");
        		CLS_Log.LogFile(UserInformation.ComputerName, "", Application.ProductName, "", this.Name, System.Reflection.MethodBase.GetCurrentMethod().Name, "", "", "", this,"");
            }
        }

        /// <summary>
        /// Nesting depth of the DisableEventsBegin/End pairs. The DataBindings and GUI methods
        /// share this one counter.
        /// </summary>
        private int __DisableEventCount = 0;

        // BindingSource.ListChanged event handler to update database after user has changed a value
        private System.ComponentModel.ListChangedEventHandler DataBindingsSourceListChanged;
        /// <summary>
        /// Builds the list-changed handler, then turns database updates on.
        /// </summary>
        void DataBindingsDataSetHandler()
        {
            DataBindingsSourceListChanged = new System.ComponentModel.ListChangedEventHandler(DataBindingsSourceListChanged_Void);
            // To be able to disable update database when data base is filled
            __DataBindingsDataSetUpdate = true;
        }
        // Updates database after user has changed a value
        System.Boolean __DataBindingsDataSetUpdate = new System.Boolean();
        // Disables database update when user changes value
        public void DataSetUpdateOff()
        {
            __DataBindingsDataSetUpdate = false;
        }
        // Enables database update when user changes value
        public void DataBindingsSetUpdateOn()
        {
            __DataBindingsDataSetUpdate = true;
        }
        // Disables event handling
        public void DataBindingsDisableEventsBegin()
        {
            __DisableEventCount = (System.Int32)(__DisableEventCount + 1);
        }
        // Enables event handling
        public void DataBindingsDisableEventsEnd()
        {
            if ((__DisableEventCount > 0)) {
                __DisableEventCount = (System.Int32)(__DisableEventCount - 1);
            } else {
                // An End without a matching Begin stops at Debugger.Break, so the count never goes
                // below zero.
                System.Diagnostics.Debugger.Break();
            }
        }
        void DataBindingsDataSetAccesLock()
        {
            // Dropping the handler reference here undoes the handler set in
            // DataBindingsDataSetHandler.
            DataBindingsSourceListChanged = null;
        }
        public void DataBindingsDeinitialize()
        {
            try {
            } catch {
            }
        }
    }
}
