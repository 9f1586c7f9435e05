namespace FendaTec
{
    public partial class Form_Blocked_movements_Cash : System.Windows.Forms.Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);

        }

        private void S_dGV_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                this.Type_copy = "2";
                this.S_Text_IDWallet.Text = this.S_dGV.Rows[e.RowIndex].Cells["CLIENT_ACC"].FormattedValue.ToString() + " " + S_dGV.Rows[e.RowIndex].Cells["CLIENT_NAME"].FormattedValue.ToString();
                this.S_SEQ.Text = this.S_dGV.Rows[e.RowIndex].Cells["TRANS_SEQ"].FormattedValue.ToString();
                this.S_TRA_DATE.Text = this.S_dGV.Rows[e.RowIndex].Cells["TRA_DATE"].FormattedValue.ToString();
                this.S_Text_Amount.Text = this.S_dGV.Rows[e.RowIndex].Cells["AMOUNT"].FormattedValue.ToString();
                this.comboBox4.Text = this.S_dGV.Rows[e.RowIndex].Cells["CURR_NAME"].FormattedValue.ToString();
                this.S_SEQ.Text = this.S_dGV.Rows[e.RowIndex].Cells["TRANS_SEQ"].FormattedValue.ToString();

                if (this.S_dGV.Rows[e.RowIndex].Cells["CLIENT_NAME"].FormattedValue.ToString().Trim()!="")
                {
                    this.S_button_Print.Enabled = true;
                }
                

            }
            catch { }
        }
        

    }
}
