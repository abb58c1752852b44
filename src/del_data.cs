/*
 * Deletes one chosen kind of record inside a Shamsi date range. It checks that a kind is picked,
 * that both dates are valid, and that the start is not after the end. It then asks for
 * confirmation, and only then makes the call. The radio buttons map to @st values by position. The
 * procedure's first returned cell, or a default text, is shown as the result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// «تغيير اطلاعات»: removes one kind of the current period's records whose date falls between
    /// two dates, through del_data_sp, the procedure seal_darai also works through. @st names the
    /// kind (see kinds), @d1 and @d2 the dates as ToSmalMiladiDate gives them. The procedure
    /// answers with one row whose first cell is the message shown.
    /// </summary>
    public partial class del_data : orginal1
    {
        /// <summary>
        /// The @st of each choice, in the order of the radio buttons.
        /// </summary>
        private readonly int[] kinds = new int[] { 1, 2, 3, 4 };
        /// <summary>
        /// Parallel to kinds: choices[i] selects kinds[i], and its Text names the kind in the
        /// confirmation message.
        /// </summary>
        private RadioButton[] choices;

        public del_data()
        {
            InitializeComponent();
            // Built after InitializeComponent, because the radio button fields are null until
            // then.
            choices = new RadioButton[] { rb_foroush, rb_kharid, rb_sanad, rb_anbar };
        }

        private void del_data_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            // Both boxes start at today, so the default range covers a single day.
            tb_d1.Text = mainclass.ShamsiDateNow();
            tb_d2.Text = mainclass.ShamsiDateNow();
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            int st = 0;
            string kind = "";
            // If several were checked, the last one in the array would win. With none checked, st
            // stays 0.
            for (int i = 0; i < choices.Length; i++)
                if (choices[i].Checked) { st = kinds[i]; kind = choices[i].Text; }
            if (st == 0)
            {
                MessageBox.Show("لطفا نوع اطلاعات را انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Each date is checked separately, so focus lands on the box that is wrong.
            if (!main.isdatep(tb_d1.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_d1.Focus();
                return;
            }
            if (!main.isdatep(tb_d2.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_d2.Focus();
                return;
            }
            // The dates are compared after ptoe converts them, not as text. Equal dates pass,
            // giving a one-day range.
            if (main.ptoe(tb_d1.Text) > main.ptoe(tb_d2.Text))
            {
                MessageBox.Show("تاریخ شروع از تاریخ پایان بزرگتر است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_d1.Focus();
                return;
            }
            // The default button is No, so pressing Enter declines the deletion.
            if (MessageBox.Show(kind + " از تاریخ " + tb_d1.Text + " تا تاریخ " + tb_d2.Text + " حذف مي شوند و قابل بازگشت نيستند. آيا ادامه مي دهيد؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;

            DataSet ds = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = new SqlCommand("del_data_sp", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@d1", mainclass.ToSmalMiladiDate(tb_d1.Text));
                cmd.Parameters.AddWithValue("@d2", mainclass.ToSmalMiladiDate(tb_d2.Text));
                cn.Open();
                // The connection is opened explicitly before Fill. Any result set the procedure
                // returns lands in ds.
                new SqlDataAdapter(cmd).Fill(ds);
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "del_data_sp", extention.setlenformsg(ex.Message), st.ToString());
                // On failure, the message box and log carry the @st value, and no result message
                // follows. The finally block still closes the connection.
                return;
            }
            finally
            {
                cn.Close();
            }
            // Used when the procedure returns no table or no row.
            string msg = "انجام شد";
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                msg = ds.Tables[0].Rows[0][0].ToString();
            MessageBox.Show(msg, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // The Enter key is suppressed and turned into a Tab, so Enter moves focus to the
                // next control in tab order.
                SendKeys.Send("{tab}");
            }
        }

        private void tb_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void del_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void del_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while the form is still open, before frm_close runs in
            // FormClosed.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void del_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
    }
}
