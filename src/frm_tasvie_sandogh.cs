/*
 * Builds a cash box settlement voucher through one stored procedure, tasvie_sandogh_sp, whose @st
 * value picks the step. Each handler that changes the rows calls the procedure and then
 * refresh_new_sanad and get_bed_bas in that order, so the grid, the debit and credit totals and
 * the remaining balance are read back from the server. The rows are keyed on the server by
 * rpti.curuserid, and the form holds only the displayed copy of them. Posting reruns get_bed_bas
 * and goes ahead only when it reports a zero balance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Settlement voucher of a cash box («تسویه صندوق»). The box's balance on the chosen date is
    /// put on the voucher as a credit row, the counter rows are added one by one in
    /// frmAddMixDoc_tasvie (which calls refresh_new_sanad and get_bed_bas here after each row),
    /// and once debits and credits are equal the rows are posted as one temporary voucher. The
    /// rows wait in the user's temporary table, kept by tasvie_sandogh_sp: st 12 lists them,
    /// 13 adds one, 14 gives the remaining balance (mand), 15 deletes one and 16 posts them.
    /// </summary>
    public partial class frm_tasvie_sandogh : orginal1
    {
        public frm_tasvie_sandogh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs tasvie_sandogh_sp. Output parameters named in outs are added as int outputs and
        /// read back into outv in the same order.
        /// </summary>
        DataSet tasvie_sandogh_sp(int st, string[] outs, int[] outv, params object[] pars)
        {
            // The DataSet is created before the try so that it is returned even when the call
            // fails; it then has no tables, which is why the callers test Tables.Count.
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "tasvie_sandogh_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                // pars is read as name/value pairs, so ("@iduser", 7, "@id", 12) gives two
                // parameters; an odd trailing name has no value and the i + 1 < pars.Length test
                // drops it.
                for (int i = 0; i + 1 < pars.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)pars[i], pars[i + 1]);
                // Output parameters are added after the inputs and are typed int; outv must be at
                // least as long as outs.
                if (outs != null)
                    foreach (string o in outs)
                        cmd.Parameters.Add(o, SqlDbType.Int).Direction = ParameterDirection.Output;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // The outputs are read only after Fill has consumed the result sets, which is when
                // the values of output parameters are available.
                if (outs != null)
                    for (int i = 0; i < outs.Length; i++)
                        outv[i] = cmd.Parameters[outs[i]].Value == DBNull.Value ? -1 : Convert.ToInt32(cmd.Parameters[outs[i]].Value);
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tasvie_sandogh_sp", extention.setlenformsg(exc.Message), st.ToString());
                // outv starts as zeros, so without this reset a failed post would leave @err at 0
                // and bt_sabt_Click would report success; -1 makes it report failure instead.
                if (outv != null) for (int i = 0; i < outv.Length; i++) outv[i] = -1;
            }
            catch (Exception econ)
            {
                // Errors that are not from SQL are only logged, with no message to the user.
                run_sp.set_exception_log(this.Name, "no_sp,tasvie_sandogh_sp()", extention.setlenformsg(econ.Message), st.ToString());
                if (outv != null) for (int i = 0; i < outv.Length; i++) outv[i] = -1;
            }
            finally
            {
                // Runs on every path; closing a connection that never opened does not throw.
                conn.Close();
            }
            return ds;
        }

        /// <summary>
        /// Reloads the voucher rows of this user (id, nam, sharh, bed, bas) and their totals.
        /// </summary>
        public void refresh_new_sanad()
        {
            DataSet ds = tasvie_sandogh_sp(12, null, null, "@iduser", rpti.curuserid());
            // When the call failed there is no table, and the grid and totals keep their previous
            // values.
            if (ds.Tables.Count == 0) return;
            dg_sanad.DataSource = ds.Tables[0];
            // Captions are matched to column keys without regard to case; a key the result set
            // lacks is simply skipped.
            string[,] cap = { { "nam", "نام حساب" }, { "sharh", "شرح" }, { "bed", "بدهکار" }, { "bas", "بستانکار" }, { "id", "ردیف" } };
            for (int i = 0; i < cap.GetLength(0); i++)
                foreach (Janus.Windows.GridEX.GridEXColumn c in dg_sanad.RootTable.Columns)
                    if (string.Equals(c.Key, cap[i, 0], StringComparison.OrdinalIgnoreCase)) c.Caption = cap[i, 1];
            // The totals are summed on the client. For example, rows with bed 500 and 0 and bas 0
            // and 500 give 500 in both boxes.
            decimal bed = 0, bas = 0;
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // Each cell goes through mainclass.Nz with "0" as its fallback before
                // Convert.ToDecimal, and a column that is missing adds nothing.
                if (ds.Tables[0].Columns.Contains("bed")) bed += Convert.ToDecimal(mainclass.Nz(r["bed"].ToString(), "0"));
                if (ds.Tables[0].Columns.Contains("bas")) bas += Convert.ToDecimal(mainclass.Nz(r["bas"].ToString(), "0"));
            }
            ntb_bed.Value = bed;
            ntb_bas.Value = bas;
        }

        /// <summary>
        /// The voucher's remaining balance from st 14 (mand: credits less debits); 0 means the
        /// voucher balances and can be posted.
        /// </summary>
        public void get_bed_bas()
        {
            DataSet ds = tasvie_sandogh_sp(14, null, null, "@iduser", rpti.curuserid());
            // Stays 0 when the procedure returns no row.
            decimal mand = 0;
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                mand = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["mand"].ToString(), "0"));
            ntb_mand.Value = mand;
        }

        /// <summary>
        /// Loads the cash boxes from tfbts_sp step 4 and leaves none selected, so the user must
        /// pick one; bt_mand_Click checks this.
        /// </summary>
        void sandogh_select()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "tfbts_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tfbts_sp", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sandogh_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // On failure the combo stays unbound.
            if (ds.Tables.Count == 0) return;
            mcb_sandogh.DataSource = ds.Tables[0];
            mcb_sandogh.DisplayMember = "nam";
            mcb_sandogh.ValueMember = "id";
            mcb_sandogh.SelectedIndex = -1;
        }

        /// <summary>
        /// The boxes are loaded before the rows, and the rows are read for this user, so rows
        /// already in the user's temporary table show again when the form opens.
        /// </summary>
        private void frm_tasvie_sandogh_Load(object sender, EventArgs e)
        {
            rpti.userset();
            tb_date.Text = mainclass.ShamsiDateNow();
            sandogh_select();
            refresh_new_sanad();
            get_bed_bas();
            // The date can be edited only when globalvarable.change_sdate is set.
            if (!globalvarable.change_sdate) tb_date.Enabled = false;
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Puts the chosen box's balance on the date as the voucher's credit row.
        /// </summary>
        private void bt_mand_Click(object sender, EventArgs e)
        {
            if (mcb_sandogh.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام صندوق را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_sandogh.Focus();
                return;
            }
            if (!main.isdatep(tb_date.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                return;
            }
            int ids = Convert.ToInt32(mcb_sandogh.SelectedValue);
            // The Shamsi date in the box is converted to a Gregorian DateTime before the balance
            // is asked for the chosen box id.
            decimal mand = run_sp.lastsandogh_select(Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text)), ids);
            // A zero balance adds no row.
            if (mand == 0)
            {
                MessageBox.Show("این صندوق مانده ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            string sharh = "تسویه صندوق " + mcb_sandogh.Text.Trim() + " تا تاریخ " + tb_date.Text.Trim();
            // The sign of the balance picks the side. A balance of 1500 becomes bas 1500 and bed
            // 0, while -800 becomes bed 800 and bas 0. Zero has already returned above, so exactly
            // one side is nonzero.
            tasvie_sandogh_sp(13, null, null, "@sharh", sharh, "@bed", mand < 0 ? -mand : 0m, "@bas", mand > 0 ? mand : 0m,
                "@idtaf", ids, "@iduser", rpti.curuserid(), "@idl5", 0, "@idl6", 0);
            refresh_new_sanad();
            get_bed_bas();
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            // The add form gets this form so that it can call refresh_new_sanad and get_bed_bas
            // after each row.
            frmAddMixDoc_tasvie f = new frmAddMixDoc_tasvie(this, rpti.curuserid());
            myclass.s.showf(f);
        }

        private void bt_delrow_Click(object sender, EventArgs e)
        {
            // Needs a focused row as well as a non-empty grid.
            if (dg_sanad.RowCount == 0 || dg_sanad.GetRow() == null) return;
            // The default button is No, so pressing Enter keeps the row.
            if (MessageBox.Show("آیا ردیف انتخاب شده حذف شود؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            // The server row is found by the id column of the focused grid row.
            tasvie_sandogh_sp(15, null, null, "@id", Convert.ToInt64(dg_sanad.GetRow().Cells["id"].Value), "@iduser", rpti.curuserid());
            refresh_new_sanad();
            get_bed_bas();
        }

        /// <summary>
        /// Posts the rows as one temporary voucher (st 16): @err 0 means done and @idsanad is its
        /// number; the rows then leave the temporary table.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // Checks run in this order: the period permission, at least one row, a zero balance, a
            // valid date and the pc id. The first one that fails stops the post.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت سند جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (dg_sanad.RowCount == 0)
            {
                MessageBox.Show("سند ردیفی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Reread so that the balance test uses the server's current value, not the one left
            // from the last refresh.
            get_bed_bas();
            if (Convert.ToDecimal(ntb_mand.Value) != 0)
            {
                MessageBox.Show("سند تراز نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // All three date checks must pass.
            if (!main.isdatep(tb_date.Text) || !main.Is_DateLimitOK(tb_date.Text) || !main.Is_DateOkForFuture(tb_date.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                return;
            }
            int idpc;
            // The value read by readidpc1 is sent as @idpc.
            if (!run_sp.readidpc1(out idpc))
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // An empty description is passed through mainclass.Nz with the default settlement text
            // as the fallback.
            string sharh = mainclass.Nz(tb_sharh.Text.Trim(), "تسویه صندوق");
            int[] outv = new int[2];
            // outs and outv share positions: outv[0] receives @err and outv[1] receives @idsanad.
            tasvie_sandogh_sp(16, new string[] { "@err", "@idsanad" }, outv,
                "@iduser", rpti.curuserid(), "@usernam", rpti.curusernam(),
                "@dat", Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text)), "@sharh", sharh, "@idpc", idpc);
            // Any nonzero value stops here, including the -1 set when the call failed.
            if (outv[0] != 0)
            {
                MessageBox.Show("سند ثبت نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            MessageBox.Show("شماره ثبت موقت " + outv[1].ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            // The refresh shows the table after the posted rows have left it.
            tb_sharh.Text = "";
            refresh_new_sanad();
            get_bed_bas();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frm_tasvie_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form, and Insert does the same as the add button.
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.Insert) bt_add_Click(sender, e);
        }

        private void dg_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete does the same as the delete button, including its confirmation.
            if (e.KeyCode == Keys.Delete) bt_delrow_Click(sender, e);
        }

        private void box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void frm_tasvie_sandogh_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while the form is still closing, before frm_close runs in
            // FormClosed.
            myclass.s.save_form_setting(this);
        }

        private void frm_tasvie_sandogh_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
