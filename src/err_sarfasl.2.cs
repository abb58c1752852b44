/*
 * A dialog lists the account-coding errors handed in by its caller beneath a read-only message and
 * offers repair actions, each run through a stored procedure. The constructor stores the table,
 * the text and a mode number `st`; Load binds them, and every button turns `st` into the `@st`
 * code it sends. Automatic repair maps 1 to 32 and 2 to 33, the total-code repair maps 2 to 4 and
 * 3 to 6, and delete passes `st` unchanged before reloading the grid through `err_coding`.
 * `runsql2` and `runsql3` copy the first returned row back into the current grid row's cells.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    public partial class err_sarfasl : orginal1
    {
        /// <summary>
        /// Message shown in `tb_txt` on load.
        /// </summary>
        string t;
        int st;
        /// <summary>
        /// Replaced by the caller's table in the constructor, so the initializer's empty table is
        /// never shown.
        /// </summary>
        private DataTable ds = new DataTable();
        public err_sarfasl(DataTable d, string txt,int s)
        {
            InitializeComponent();
            t = txt;
            ds = d;
            st = s;
        }
        private void err_sanad_efte_Load(object sender, EventArgs e)
        {
            rpti.userset();

            // The saved grid layout is restored only when the global grid-setting flag is on.
            if (globalvarable.grid_setting)
            {
                dg_list_err.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            tb_txt.Text = t;
            // `tb_txt` is borderless and read-only, so matching the form's colour makes it read
            // like a label.
            tb_txt.BackColor = this.BackColor;
            dg_list_err.DataSource = ds;
            // Mode 0 has no automatic repair, so that button is disabled.
            if (st == 0)
            {
                btn_asl_auto.Enabled = false;
            }
            uiButton1.Focus();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_sabt_final_Click(object sender, EventArgs e)
        {
            // `runsql` shows its own errors, so the form closes whether or not the procedure
            // succeeded.
            runsql(st);
            this.Close();

        }
        void runsql(int st)
        {
            // Modes other than 1 and 2 leave `@st` at 0; for example `st` = 2 sends 33.
            int iok = 0;
            if (st == 1)
            {
                iok = 32;
            }
            if (st == 2)
            {
                iok = 33;
            }


            // Each call opens its own connection, and the finally block closes it on success or
            // error.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand sharp = new SqlCommand();

            try
            {
                sharp.Connection = conn;
                sharp.CommandText = "sanad_eftetahiye_sp";
                sharp.CommandType = CommandType.StoredProcedure;
                sharp.Parameters.AddWithValue("@st", iok);
                // `CommandTimeout` is in seconds, so 15000 allows a very long run.
                sharp.CommandTimeout = 15000;

                conn.Open();
                sharp.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "حسابداری صبا");
            }
            finally
            {
                conn.Close();
            }
        }
        void runsql2(int st)
        {
            // `Row` is negative when no grid row is current; the user is told to pick a heading
            // first.
            if (dg_list_err.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا سر فصل مورد نظر را انتخاب کنید", "صبا");
                return;
            }

            int id = Convert.ToInt32(dg_list_err.GetRow().Cells["id"].Value.ToString());

            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand sharp = new SqlCommand();

            try
            {
                sharp.Connection = conn;
                sharp.CommandText = "asl_err_sarfasl";
                sharp.CommandType = CommandType.StoredProcedure;
                // The caller picks the code: delete passes the form's `st`, and the total-code
                // repair passes 4, 6 or 0.
                sharp.Parameters.AddWithValue("@st", st);
                sharp.Parameters.AddWithValue("@id", id);
                sharp.CommandTimeout = 15000;

                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter(sharp);
                da.Fill(ds);
                // Only row 0 of table 0 is used; an empty result throws here and the catch shows
                // it.
                dg_list_err.GetRow().Cells["nam"].Text=ds.Tables[0].Rows[0]["nam"].ToString();
                dg_list_err.GetRow().Cells["msharh"].Text = ds.Tables[0].Rows[0]["msharh"].ToString();
                dg_list_err.GetRow().Cells["sharh"].Text = ds.Tables[0].Rows[0]["sharh"].ToString();
                dg_list_err.GetRow().Cells["idtafseal"].Text = ds.Tables[0].Rows[0]["tafseal"].ToString();
                dg_list_err.GetRow().Cells["idmoin"].Text = ds.Tables[0].Rows[0]["idmoin"].ToString();
                dg_list_err.GetRow().Cells["idkol"].Text = ds.Tables[0].Rows[0]["idkol"].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "حسابداری صبا");
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Sends code 5 with the row id and the chosen `idmoin`, then writes the first returned row
        /// into the current grid row.
        /// </summary>
        void runsql3(int id,int idmoin)
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand sharp = new SqlCommand();

            try
            {
                sharp.Connection = conn;
                sharp.CommandText = "asl_err_sarfasl";
                sharp.CommandType = CommandType.StoredProcedure;
                // Fixed code 5 here, unlike `runsql2`, whose code comes from its caller.
                sharp.Parameters.AddWithValue("@st", 5);
                sharp.Parameters.AddWithValue("@id", id);
                sharp.Parameters.AddWithValue("@idmoin", idmoin);
                sharp.CommandTimeout = 15000;

                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter(sharp);
                da.Fill(ds);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "حسابداری صبا");
            }
            finally
            {
                conn.Close();
            }
            
                // These writes come after the finally block, so they run even when the fill above
                // failed.
                dg_list_err.GetRow().Cells["nam"].Text = ds.Tables[0].Rows[0]["nam"].ToString();
                dg_list_err.GetRow().Cells["msharh"].Text = ds.Tables[0].Rows[0]["msharh"].ToString();
                dg_list_err.GetRow().Cells["sharh"].Text = ds.Tables[0].Rows[0]["sharh"].ToString();
                dg_list_err.GetRow().Cells["idtafseal"].Text = ds.Tables[0].Rows[0]["tafseal"].ToString();
                dg_list_err.GetRow().Cells["idmoin"].Text = ds.Tables[0].Rows[0]["idmoin"].ToString();
                dg_list_err.GetRow().Cells["idkol"].Text = ds.Tables[0].Rows[0]["idkol"].ToString();

            
        }
        private void err_sarfasl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        private void tb_txt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_txt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void err_sarfasl_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Asks the user to confirm, right-aligned; No returns without touching the database.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            string freetext = " در این عملیات سرفصلهای تفضیلی دارای ایراد مشروط به نداشتن گردش ومربوط نیودن به کالاها حذف می گردد \r\n آیا ادامه می دهید؟";
            if (MessageBox.Show(freetext, "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }
            else
            {
                runsql2(st);
                // After the delete the grid is rebuilt from `err_coding` with the same mode,
                // instead of patching cells.
                get_ds_err(st);
            }

        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            string freetext = " در این عملیات سر فصل کل , حساب معین به عنوان سر فصل کل حساب تفضیل در نظر گرقته میشود \r\n آیا ادامه می دهید؟";
            if (MessageBox.Show(freetext, "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }

            // Only modes 2 and 3 map to a repair code; any other mode sends 0.
            int st2 = 0;
            if (st == 2)
            {
                st2 = 4;
            }
            if (st == 3)
            {
                st2 = 6;
            }

            // No reload follows; `runsql2` updates the current row's cells in place.
            runsql2(st2);
        }

        private void btn_asl_obdato_Click(object sender, EventArgs e)
        {
            if (dg_list_err.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا سر فصل مورد نظر را انتخاب کنید", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_list_err.Focus();
                return;
            }
            // In mode 2 the action applies only to rows whose `msharh` cell is blank.
            if (st == 2)
            {
                string message = dg_list_err.GetRow().Cells["msharh"].Text.ToString();
                if (message.Trim().Length != 0)
                {
                    MessageBox.Show(" این کلید تنها برای سرفصلهایی کار می کند که سر فصل معین آنها وجود نداشته باشد", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            // `idkol` stays 0 unless the row has one and the mode is 1 or 3; it is passed to the
            // picker dialog.
            int idkol = 0;
            if (dg_list_err.GetValue("idkol").ToString().Trim() != "")
            {
                if (st == 3  || st == 1)
                {
                    idkol = Convert.ToInt32(dg_list_err.GetValue("idkol").ToString());
                }
            }
            int id = Convert.ToInt32(dg_list_err.GetValue("id").ToString());

            int resualt = 0;
            select_obdato rp = new select_obdato(idkol);
            // Modal call: execution waits here until the picker closes.
            rp.ShowDialog();

            // The picker returns its choice as text in `tb_resualt`; -1 means nothing was chosen.
            resualt = Convert.ToInt32(rp.tb_resualt.Text);

            if (resualt == -1)
            {
                return;
            }
            // The picked value is sent as `@idmoin` for the selected row.
            runsql3(id, resualt);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void err_sarfasl_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void err_sarfasl_Resize(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Replaces the grid's data source with table 0 of `err_coding` for the given mode.
        /// </summary>
        private void get_ds_err(int st)
        {
            DataSet ds = new DataSet();
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                SqlCommand sharp = new SqlCommand();
                sharp.Connection = conn;
                conn.Open();
                sharp.CommandType = CommandType.StoredProcedure;
                sharp.CommandText = "err_coding";
                sharp.Parameters.AddWithValue("@st", st);

                SqlDataAdapter da = new SqlDataAdapter(sharp);
                da.Fill(ds);
                // Rebinding discards the caller's original table, so the grid now shows the
                // server's current list.
                dg_list_err.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg().ToString(), "صبا");
            }
        }

    }
}
