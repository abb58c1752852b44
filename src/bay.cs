using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    /// <summary>
    /// Purchase invoice of one supplier (tb_sh = its account id, tb_nam = its name). The goods
    /// list (dg_agnasbay) comes from prcq_bay; Enter on a good opens bayprctmp, which asks count
    /// and price and writes the line into bayprctmp. The invoice lines (dg_factorbay) come from
    /// bay_sp: Enter opens bayprctmp_edit, Delete removes a line. F6 opens bayclose, which saves
    /// the invoice, sets flag_closbay to false and closes this form. idnaghd_bay is the id of the
    /// saved invoice being edited (0 for a new one), as numb_edit reports it.
    /// </summary>
    public partial class bay : orginal1
    {
        /// <summary>Id of the saved invoice being edited, 0 for a new invoice.</summary>
        public long idnaghd_bay = 0;

        /// <summary>
        /// True while the invoice is not closed through bayclose. bayclose sets it to false before
        /// it closes this form, so closing does not ask again.
        /// </summary>
        public bool flag_closbay = true;

        /// <summary>Text typed into the goods grid; it filters the list as "%text%".</summary>
        private string sstr = "";

        /// <summary>Warehouse passed to prcq_bay; 0 lists the goods of every warehouse.</summary>
        private int idanbar = 0;

        public bay()
        {
            InitializeComponent();
        }

        private void bay_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (!mainclass.cup(8))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                flag_closbay = false;
                Close();
                return;
            }
            myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                dg_agnasbay.LoadComponentSettings();
                dg_factorbay.LoadComponentSettings();
            }
            // Callers either call refresh_screen or only fill tb_sh and tb_nam before showing the
            // form; in the second case the invoice is loaded here.
            if (mainclass.isint(tb_sh.Text.Trim()) && dg_factorbay.DataSource == null)
            {
                refresh_screen(Convert.ToInt32(tb_sh.Text.Trim()));
            }
        }

        private void bay_Shown(object sender, EventArgs e)
        {
            dg_agnasbay.Focus();
        }

        /// <summary>
        /// Loads the supplier's pending purchase: its name, the invoice being edited if any, the
        /// goods list and the lines already entered.
        /// </summary>
        public void refresh_screen(int idcast)
        {
            tb_sh.Text = idcast.ToString();
            if (string.IsNullOrEmpty(tb_nam.Text.Trim()))
            {
                tb_nam.Text = mainclass.DLookup("nam", "tafseal", "id=" + idcast.ToString());
            }
            idnaghd_bay = 0;
            tb_edit.Text = "";
            DataSet ds = run_sp.chk_numb_edit(idcast);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt64(mainclass.Nz(ds.Tables[0].Rows[0]["idn"].ToString(), "0")) > 0)
                {
                    idnaghd_bay = Convert.ToInt64(ds.Tables[0].Rows[0]["idn"]);
                    if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                    {
                        tb_edit.Text = mainclass.Nz(ds.Tables[1].Rows[0]["numfact"].ToString(), "");
                    }
                }
            }
            if (ds != null) ds.Dispose();
            lbl_edit.Visible = idnaghd_bay != 0;
            tb_edit.Visible = idnaghd_bay != 0;
            refresh_agnas();
            refresh_factor();
        }

        /// <summary>
        /// Reloads the goods list through prcq_bay (run_sp.selprcq_bay) for the current filter.
        /// The rows need "id" and "mainid", which bayprctmp reads.
        /// </summary>
        public void refresh_agnas()
        {
            int idcast = Convert.ToInt32(mainclass.Nz(tb_sh.Text.Trim(), "0"));
            string srch = "%" + mainclass.uch(sstr) + "%";
            tb_search.Text = sstr;
            DataSet ds = run_sp.selprcq_bay(idanbar, srch, Convert.ToInt32(globalvarable.nag_forosh), idcast);
            if (ds != null && ds.Tables.Count > 0)
            {
                dg_agnasbay.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// Reloads the invoice lines through bay_sp mode 1: table 0 holds the lines (id, radif,
        /// cod, mainid, nam, numb, price, ...) and table 1 one row of totals (sumkol, sumtakh).
        /// </summary>
        public void refresh_factor()
        {
            int idcast = Convert.ToInt32(mainclass.Nz(tb_sh.Text.Trim(), "0"));
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "bay_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bay_sp", ex.Message.setlenformsg(), "1");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_factor()", ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                conn.Close();
            }
            if (ds.Tables.Count == 0) return;
            dg_factorbay.DataSource = ds.Tables[0];
            if (dg_factorbay.RowCount > 0)
            {
                dg_factorbay.MoveLast();
            }
            ntb_count.Text = dg_factorbay.RowCount.ToString();
            if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
            {
                ntb_sumkol.Text = mainclass.cut_per(mainclass.Nz(ds.Tables[1].Rows[0]["sumkol"].ToString(), "0"));
                ntb_sumtakh.Text = mainclass.cut_per(mainclass.Nz(ds.Tables[1].Rows[0]["sumtakh"].ToString(), "0"));
            }
            else
            {
                ntb_sumkol.Text = "0";
                ntb_sumtakh.Text = "0";
            }
        }

        /// <summary>Opens the count and price form for the current good.</summary>
        private void add_line()
        {
            if (dg_agnasbay.RowCount == 0 || dg_agnasbay.Row < 0) return;
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            bayprctmp f = new bayprctmp(this);
            f.Owner = this;
            myclass.s.showf_showdialog(f);
            f.Dispose();
            refresh_factor();
            dg_agnasbay.Focus();
        }

        /// <summary>Opens the change form for the current invoice line.</summary>
        private void edit_line()
        {
            if (dg_factorbay.RowCount == 0 || dg_factorbay.Row < 0) return;
            bayprctmp_edit f = new bayprctmp_edit(this);
            f.Owner = this;
            myclass.s.showf_showdialog(f);
            f.Dispose();
            refresh_factor();
            dg_factorbay.Focus();
        }

        /// <summary>
        /// Deletes the current line (bay_sp mode 3), renumbers the lines after it (bay_sp mode 4
        /// through set_radif1), refreshes the good's last purchase price and, while a saved
        /// invoice is being edited, notes the removal in the invoice's log.
        /// </summary>
        private void delete_line()
        {
            if (dg_factorbay.RowCount == 0 || dg_factorbay.Row < 0) return;
            if (MessageBox.Show("آيا رديف انتخاب شده حذف شود؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
            {
                return;
            }
            int idcast = Convert.ToInt32(tb_sh.Text.Trim());
            int id = Convert.ToInt32(dg_factorbay.GetRow().Cells["id"].Value);
            int radif = Convert.ToInt32(mainclass.Nz(dg_factorbay.GetRow().Cells["radif"].Value.ToString(), "0"));
            int mainid = Convert.ToInt32(mainclass.Nz(dg_factorbay.GetRow().Cells["mainid"].Value.ToString(), "0"));
            int cod = Convert.ToInt32(mainclass.Nz(dg_factorbay.GetRow().Cells["cod"].Value.ToString(), "0"));
            decimal numb = Convert.ToDecimal(mainclass.Nz(dg_factorbay.GetRow().Cells["numb"].Value.ToString(), "0"));
            decimal price = Convert.ToDecimal(mainclass.Nz(dg_factorbay.GetRow().Cells["price"].Value.ToString(), "0"));
            int rowcount = dg_factorbay.RowCount;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "bay_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bay_sp", ex.Message.setlenformsg(), "3");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,delete_line()", ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                conn.Close();
            }
            if (radif > 0)
            {
                run_sp.set_radif1(radif, rowcount, idcast);
            }
            if (mainid > 0)
            {
                main.refreshlastbay(mainid);
            }
            if (idnaghd_bay != 0 && tb_edit.Text.Trim().Length > 0)
            {
                run_sp.insert_yadfactor_kala(cod, 2, tb_edit.Text.Trim(), idcast, numb, price);
            }
            refresh_factor();
            dg_factorbay.Focus();
        }

        /// <summary>Opens bayclose, which saves the invoice and closes this form.</summary>
        private void close_factor()
        {
            if (dg_factorbay.RowCount == 0)
            {
                MessageBox.Show("فاكتور خريد فاقد كالا است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            bayclose f = new bayclose(this);
            myclass.s.showf_showdialog(f);
            f.Dispose();
            if (!IsDisposed && flag_closbay)
            {
                refresh_factor();
            }
        }

        /// <summary>Opens the sale price change of the current good.</summary>
        private void change_price()
        {
            if (dg_agnasbay.RowCount == 0 || dg_agnasbay.Row < 0) return;
            int mainid = Convert.ToInt32(mainclass.Nz(dg_agnasbay.GetRow().Cells["mainid"].Value.ToString(), "0"));
            chprice f = new chprice(mainid, this);
            myclass.s.showf_showdialog(f);
            f.Dispose();
            refresh_agnas();
        }

        private void dg_agnasbay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                add_line();
            }
            else if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                refresh_agnas();
            }
            else if (e.KeyCode == Keys.Back && sstr.Length > 0)
            {
                e.SuppressKeyPress = true;
                sstr = sstr.Substring(0, sstr.Length - 1);
                refresh_agnas();
            }
            else if (e.KeyCode == Keys.Down && dg_agnasbay.Row == dg_agnasbay.RowCount - 1)
            {
                dg_factorbay.Focus();
            }
        }

        private void dg_agnasbay_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c > 127 && c < 255)
                || (c > 1514 && c < 1741) || (c > 39 && c < 58 && c != 47))
            {
                sstr = sstr + c.ToString();
                refresh_agnas();
            }
        }

        private void dg_agnasbay_DoubleClick(object sender, EventArgs e)
        {
            add_line();
        }

        private void dg_factorbay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                edit_line();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                e.SuppressKeyPress = true;
                delete_line();
            }
            else if (e.KeyCode == Keys.Up && dg_factorbay.Row <= 0)
            {
                dg_agnasbay.Focus();
            }
        }

        private void dg_factorbay_DoubleClick(object sender, EventArgs e)
        {
            edit_line();
        }

        private void dg_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e((Janus.Windows.GridEX.GridEX)sender);
        }

        private void dg_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l((Janus.Windows.GridEX.GridEX)sender);
        }

        private void dg_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting((Janus.Windows.GridEX.GridEX)sender);
                f.Show();
            }
        }

        private void bt_close_Click(object sender, EventArgs e)
        {
            close_factor();
        }

        private void bt_delete_Click(object sender, EventArgs e)
        {
            delete_line();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bay_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
            {
                myclass.s.showcalculator();
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F6:
                    close_factor();
                    break;
                case Keys.F4:
                    change_price();
                    break;
            }
        }

        /// <summary>
        /// Leaving without closing the invoice keeps its lines for later, and the account stays
        /// marked 3, so the sales window offers this purchase again. With no line left the account
        /// is set back to 0.
        /// </summary>
        private void bay_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (flag_closbay && dg_factorbay.RowCount > 0)
            {
                if (MessageBox.Show("فاکتور خرید ثبت نشده است، ردیفها برای ادامه نگه داشته میشوند. خارج میشوید؟", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }
            }
            if (mainclass.isint(tb_sh.Text.Trim()) && (dg_factorbay.RowCount == 0 || !flag_closbay))
            {
                run_sp.run_sp_edit_stut_cast(Convert.ToInt32(tb_sh.Text.Trim()), 0);
            }
            myclass.s.save_form_setting(this);
        }

        private void bay_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
