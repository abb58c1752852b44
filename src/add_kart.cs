/*
 * Validates a title and a Shamsi date, then inserts the card with one stored-procedure call,
 * closing with OK only after that call succeeds. The date is normalised by main.machdate when its
 * box loses focus and again on save, before main.isdatep checks it. A SQL error is shown and
 * logged and leaves the form open; any other exception goes to main.global_exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// New production card, opened from kart_tolid («کارت جدبد»): the card's title and date are
    /// stored through kart_tolid_sp st 1 (@nam, @dat), the step of that procedure that makes a
    /// card; the list then shows it among the cards in progress. DialogResult OK tells kart_tolid
    /// to reload its list.
    /// </summary>
    public partial class add_kart : orginal1
    {
        public add_kart()
        {
            InitializeComponent();
            // Every way out other than a completed insert keeps this Cancel result.
            DialogResult = DialogResult.Cancel;
        }

        private void add_kart_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // Filled in first, so a card dated today needs only a title.
            tb_date.Text = mainclass.ShamsiDateNow();
            tb_nam.Focus();
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            try
            {
                // A title of only spaces counts as empty. Each failed check puts focus back on its
                // box and returns before any connection opens.
                if (string.IsNullOrEmpty(tb_nam.Text.Trim()))
                {
                    MessageBox.Show("لطفا عنوان را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_nam.Focus();
                    return;
                }
                // The normalised text is written back into the box first, so the value isdatep
                // judges is the same one later converted for @dat.
                tb_date.Text = main.machdate(tb_date.Text);
                if (!main.isdatep(tb_date.Text))
                {
                    MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                    return;
                }
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                // finally closes the connection on every path, including the return after a
                // SqlException, which leaves DialogResult at Cancel.
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "kart_tolid_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.Parameters.AddWithValue("@st", 1);
                    cmd.Parameters.AddWithValue("@nam", tb_nam.Text.Trim());
                    cmd.Parameters.AddWithValue("@dat", mainclass.ToSmalMiladiDate(tb_date.Text));
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "kart_tolid_sp", ex.Message.setlenformsg(), "1");
                    return;
                }
                finally
                {
                    conn.Close();
                }
                // This runs only after ExecuteNonQuery has returned. OK is set before Close so the
                // caller reads it.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6610);
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter acts as Tab and follows TabIndex order: title, then date, then ثبت. Enter in the
        /// date box therefore moves to the button without saving.
        /// </summary>
        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_date_Leave(object sender, EventArgs e)
        {
            // Normalised here so the box already shows the matched form before save.
            tb_date.Text = main.machdate(tb_date.Text);
            myclass.s.leave(sender);
        }

        private void add_kart_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Escape arrive here from either box. It goes through bt_exit_Click so
            // the result stays Cancel.
            if (e.KeyCode == Keys.Escape)
            {
                bt_exit_Click(sender, e);
            }
        }

        private void add_kart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing precedes FormClosed on every close path, so settings are saved before
            // frm_close.
            myclass.s.save_form_setting(this);
        }

        private void add_kart_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
