/*
 * Dialog that records or edits the final stock-count entry and reports the outcome back to the
 * form that opened it. On load it asks the database whether a stock count already exists and fills
 * the fields: today's date for a new one, or the stored date and title plus the hidden id for an
 * existing one. The save button validates the inputs, then inserts when the hidden id is 0 or
 * edits otherwise. In both cases it writes "1" or "0" into the caller's tb_chksabt and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class anbargardani_sabt : Form
    {
        /// <summary>
        /// Caller form; only its tb_chksabt is touched, as the success flag after a save attempt.
        /// </summary>
        private anbargardani anb1;
        public anbargardani_sabt(anbargardani anb)
        {
            this.anb1 = anb;
            InitializeComponent();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmRanking_prc_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Lets the form's KeyDown see keys before the focused control, so Enter and Escape
            // work from any field.
            this.KeyPreview = true;
            // Table 0 holds the current stock-count id in its first row, and table 1 holds that
            // record's date and title. If table 0 has no rows, every field stays empty.
            DataSet ds = run_sp.select_anbargardani_idlist();
            if (ds.Tables[0].Rows.Count > 0)
            {
                int idanbarg = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idanbarg"].ToString(), "0"));
                // Id 0 means no stock count is recorded yet, so only a default date is proposed
                // and tb_idanbarg stays empty, which later selects the insert path.
                if (idanbarg == 0)
                {
                    this.tb_dat.Text = main.machdate(mainclass.ShamsiDateNow());
                }
                else
                {
                    // The hidden box carries the id to btn_send_Click. A value such as 7 there
                    // makes the save an edit of record 7 instead of an insert.
                    this.tb_idanbarg.Text = idanbarg.ToString();
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        this.tb_dat.Text = mainclass.Nz(ds.Tables[1].Rows[0]["dat_sanad"].ToString(), "");
                        this.tb_anbargardaninam.Text = mainclass.Nz(ds.Tables[1].Rows[0]["nam"].ToString(), "");
                    }
                }
            }
        }

        private void frmRanking_prc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void frmRanking_prc_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape: this.Close(); break;
                case Keys.Enter:
                    // Enter is swallowed and replayed as Tab, moving focus to the next field
                    // instead of activating a default button.
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        private void dg_nosood_prc_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.tb_dat.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ ثبت انبار گردانی را وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_dat.Focus();
                return;
            }
            // The field is known to be non-empty here; an invalid date stops the save without
            // further message from this method.
            if (!mainclass.chk_date_janus(this.tb_dat))
                return;
            if (string.IsNullOrEmpty(this.tb_anbargardaninam.Text.Trim()))
            {
                MessageBox.Show("لطفا عنوان انبار گردانی جدید را وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_anbargardaninam.Focus();
                return;
            }

            string nam = this.tb_anbargardaninam.Text;
            // The box holds a Shamsi date, converted to a Gregorian string before parsing into
            // DateTime.
            DateTime dat = Convert.ToDateTime(mainclass.ToMiladiDate(this.tb_dat.Text));
            int curuserid = rpti.curuserid();
            // An empty hidden box counts as 0, meaning a new record.
            int idanbarg = Convert.ToInt32(mainclass.Nz(this.tb_idanbarg.Text, "0"));

            if (idanbarg == 0)
            {
                if (run_sp.anbargardani_sabt(nam, curuserid, dat))
                {
                    MessageBox.Show("ثبت اطلاعات با موفقيت انجام شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    anb1.tb_chksabt.Text = "1";
                }
                else
                {
                    MessageBox.Show("اشکال در ثبت اطلاعات");
                    anb1.tb_chksabt.Text = "0";
                    
                }
            }
            else
            {
                if (run_sp.anbargardani_edit(nam, curuserid, dat, idanbarg))
                {
                    MessageBox.Show("ویرایش اطلاعات با موفقيت انجام شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    anb1.tb_chksabt.Text = "1";
                }
                else
                {
                    MessageBox.Show("اشکال در ویرایش اطلاعات");
                    anb1.tb_chksabt.Text = "0";
                }
            }
            // Reached after either outcome of the database call; only the validation failures
            // above keep the dialog open.
            this.Close();
            return;
        }

        private void frmkala_nosood_FormClosing(object sender, FormClosingEventArgs e)
        {
           
            myclass.s.save_form_setting(this);
            
        }

        private void tb_dat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // An empty date is allowed while moving between fields and is only rejected on save.
            if (string.IsNullOrEmpty(this.tb_dat.Text.Trim()))
                return;
            if (!mainclass.chk_date_janus(this.tb_dat))
                return;
        }

        private void tb_dat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_anbargardaninam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idanbarg_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_anbargardaninam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_idanbarg_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void anbargardani_sabt_Resize(object sender, EventArgs e)
        {
            // Resumes layout on every resize event.
            this.ResumeLayout();
        }
    }
}
