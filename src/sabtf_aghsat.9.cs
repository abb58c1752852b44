namespace CYVELIN
{
    using Janus.Windows.GridEX.EditControls;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class sabtf_aghsat : orginal1
    {
        private void btn_help_Click(object sender, System.EventArgs e)
        {
            helpsaba.show(this);
		}

		private void grbx_newcast_Click(object sender, System.EventArgs e)
		{
            
		}

		private void ntb_avarz_Leave(object sender, System.EventArgs e)
		{
            // Each Leave handler in this form passes its control to the same myclass.s.leave call,
            // so any change to what happens when focus leaves a field belongs in that one call
            // rather than in each handler.
            myclass.s.leave(sender);
		}

		private void ntb_bedehi_azghabl_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
		}

		private void ntb_gamefactor_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
		}

        private void ntb_gamekol_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
		}

        private void ntb_sumkart_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
		}

		private void sabtf_aghsat_Resize(object sender, System.EventArgs e)
		{
			// ResumeLayout re-enables layout logic and carries out any pending layout on each
			// resize of the form.
			this.ResumeLayout();
		}

		private void tb_codehesab_inuse_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void tb_idtot_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void tb_mab_bank_TextChanged(object sender, System.EventArgs e)
		{
			// Setting Text inside its own TextChanged handler raises TextChanged again, so the
			// repeat stops only once mainclass.num_format returns the text unchanged.
			this.tb_mab_bank.Text = mainclass.num_format(this.tb_mab_bank.Text);
			// Replacing Text moves the caret, so it is put back at the end with an empty selection
			// and typing carries on after the last character.
			this.tb_mab_bank.Select(this.tb_mab_bank.Text.Length, 0);
		}

		private void tb_mablagh_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
		}

		private void tb_mablagh_TextChanged(object sender, System.EventArgs e)
		{
			// Same formatting and caret steps as tb_mab_bank_TextChanged, applied to tb_mablagh.
			this.tb_mablagh.Text = mainclass.num_format(this.tb_mablagh.Text);
			this.tb_mablagh.Select(this.tb_mablagh.Text.Length, 0);
		}

		private void tb_nam_inuse_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
		}

		private void tb_nampay_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
		}

		private void tb_shhesabpay_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
		}

		private void tb_shresidbank_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
		}

        private void tb_sumchk_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
		}

		private void tb_yaddasht_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
		}

		private void text14t_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
		}

		private void text20_Leave(object sender, System.EventArgs e)
		{
            myclass.s.leave(sender);
		}

		private void txt_cod_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void txt_mabsood_TextChanged(object sender, System.EventArgs e)
		{
			// Same formatting and caret steps as tb_mab_bank_TextChanged, applied to txt_mabsood.
			this.txt_mabsood.Text = mainclass.num_format(this.txt_mabsood.Text);
			this.txt_mabsood.Select(this.txt_mabsood.Text.Length, 0);
		}

		private void txt_sharh_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void tz_mab_TextChanged(object sender, System.EventArgs e)
		{
			// Same formatting and caret steps as tb_mab_bank_TextChanged, applied to tz_mab.
			this.tz_mab.Text = mainclass.num_format(this.tz_mab.Text);
			this.tz_mab.Select(this.tz_mab.Text.Length, 0);
		}

		protected override void Dispose(bool disposing)
		{
			// components is released only on an explicit Dispose; on the finalizer path, where
			// disposing is false, managed objects may already be finalized, so they are left
			// alone.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// The base call comes last, so the form's own resources are released after its
			// components.
			base.Dispose(disposing);
		}
	}
}
