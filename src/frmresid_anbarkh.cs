/*
 * Runs a keyboard-driven purchase proforma entry form for one supplier, whose code the caller puts
 * in tb_cod. Load binds the goods grid to a LIKE pattern kept in tb_search_s, and Shown fills the
 * header and the supplier's pending lines from prctmpq_residkh_sp. Typing in the goods grid builds
 * sstr and re-queries the list. Enter or a double-click loads the product into `me` and opens
 * grp_numb, where Enter in the price box or the add button posts the line and resets the entry.
 * Save sends the header through prctmpq_residkh_ins_sp and closes; Cancel deletes the supplier's
 * lines first; every close releases the supplier's status.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// Purchase proforma entry (the list is resid_kalakh), laid out as the warehouse receipt
    /// frmresid_anbar but on prctmpq_residkh_sp: the goods list on the left, the proforma's
    /// temporary lines on the right. The caller fills tb_cod (supplier), tb_resid (the proforma
    /// being changed, 0 for a new one) and tb_shfactor before the form is shown.
    /// </summary>
    public partial class frmresid_anbarkh : orginal1
    {
        /// <summary>The typed search text without the % wrappers.</summary>
        public string sstr = "";

        /// <summary>The product row that the quantity boxes are filled for (numbq_havalkh).</summary>
        private DataSet me = new DataSet();

        public frmresid_anbarkh()
        {
            InitializeComponent();
        }

        private void frmresid_anbarkh_Load(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                // Saved grid layouts are applied only when the global setting is on; the form's
                // own settings are written back in FormClosing.
                if (globalvarable.grid_setting)
                {
                    dg_danbar_res.LoadComponentSettings();
                    dg_sanbar_res.LoadComponentSettings();
                }
                myclass.s.frm_load(this);
                // A pattern of "%%" lists every product, so the goods grid starts unfiltered,
                // matching the empty sstr.
                tb_search_s.Text = "%%";
                refresh_dg_agnas_sourc();
                // Load runs before Shown, so today's date is only a default: a pending header
                // found in Shown replaces it with that header's date.
                tb_date.Text = mainclass.ShamsiDateNow();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5990);
            }
        }

        /// <summary>
        /// Loads the supplier's name and, when one is pending, the proforma header (st 5, as
        /// prctmpq_resid_sp does for the receipt), then the temporary lines.
        /// </summary>
        private void frmresid_anbarkh_Shown(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
                {
                    try
                    {
                        connection.Open();
                        SqlCommand command = new SqlCommand
                        {
                            Connection = connection,
                            CommandType = CommandType.StoredProcedure,
                            CommandText = "prctmpq_residkh_sp"
                        };
                        command.Parameters.AddWithValue("@st", 5);
                        // tb_cod must hold an integer. Otherwise the conversion throws, the outer
                        // handler reports it, and neither tb_resid is defaulted nor the lines grid
                        // filled.
                        command.Parameters.AddWithValue("@idcast", Convert.ToInt32(tb_cod.Text));
                        command.Parameters.AddWithValue("@id_resid", Convert.ToInt32(mainclass.Nz(tb_resid.Text, "0")));
                        SqlDataAdapter adapter = new SqlDataAdapter(command);
                        DataSet set = new DataSet();
                        adapter.Fill(set);
                        // The first result set carries the supplier's name in its first cell. The
                        // second carries the header columns id, shfactor, yad and dat, and is read
                        // only when it has a row.
                        if (set.Tables.Count > 0 && set.Tables[0].Rows.Count > 0)
                        {
                            tb_nam.Text = set.Tables[0].Rows[0][0] + "";
                        }
                        if (set.Tables.Count > 1 && set.Tables[1].Rows.Count > 0)
                        {
                            tb_resid.Text = set.Tables[1].Rows[0]["id"] + "";
                            // A factor number the caller already typed is kept; the stored one is
                            // used only when the box is empty.
                            if (tb_shfactor.Text.Trim() == "")
                            {
                                tb_shfactor.Text = set.Tables[1].Rows[0]["shfactor"] + "";
                            }
                            tb_yaddasht.Text = set.Tables[1].Rows[0]["yad"] + "";
                            tb_date.Text = main.machdate(mainclass.ToShamsiDate(set.Tables[1].Rows[0]["dat"] + ""));
                        }
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "prctmpq_residkh_sp", extention.setlenformsg(exception.Message), "5");
                    }
                }
                // tb_resid ends up numeric, even after a SQL error above, because add_line and the
                // save call convert it with Convert.ToInt32.
                if (tb_resid.Text.Trim() == "")
                {
                    tb_resid.Text = "0";
                }
                // The lines are loaded for the supplier whether or not a header was found, so
                // lines left from an earlier session reappear.
                refresh_dg_d(Convert.ToInt32(tb_cod.Text));
                dg_sanbar_res.Focus();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5991);
            }
        }

        /// <summary>
        /// Lists the goods (prctmpq_residkh_sp st 1) for the LIKE pattern in tb_search_s, keeping
        /// the current row.
        /// </summary>
        public void refresh_dg_agnas_sourc()
        {
            try
            {
                // -1 marks "no current row". Otherwise the current product's id is kept, so that
                // after the rebind Find can move the cursor back to that product if it is still
                // listed.
                int fid = -1;
                if (dg_sanbar_res.RowCount > 0 && dg_sanbar_res.Row >= 0)
                {
                    fid = Convert.ToInt32(dg_sanbar_res.GetRow().Cells["id"].Value);
                }
                DataSet ds = run_sp.selprcq_residkh_s(tb_search_s.Text);
                // A null result leaves the grid bound to its previous list.
                if (ds == null) return;
                dg_sanbar_res.AutomaticSort = false;
                dg_sanbar_res.DataSource = ds.Tables[0];
                if (fid != -1 && dg_sanbar_res.RowCount > 0)
                {
                    // Find searches the id column from the first row for an exact match of the
                    // remembered id.
                    dg_sanbar_res.Find(dg_sanbar_res.RootTable.Columns["id"], ConditionOperator.Equal, fid, 0, 1);
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5992);
            }
        }

        /// <summary>Rebinds the proforma lines of the supplier (prctmpq_residkh_sp st 3).</summary>
        public void refresh_dg_d(int idcast)
        {
            try
            {
                DataSet ds = run_sp.selprctmpq_residkh_des(idcast);
                if (ds != null) dg_danbar_res.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5993);
            }
        }

        private void dg_sanbar_res_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Right:
                        dg_danbar_res.Focus();
                        break;
                    // Left drops the whole search: sstr and the pattern are reset and the full
                    // list is reloaded.
                    case Keys.Left:
                        sstr = "";
                        tb_search_s.Text = "%%";
                        refresh_dg_agnas_sourc();
                        break;
                    case Keys.Back:
                        // Backspace trims one character only while there is typed text. For
                        // example, sstr "abc" becomes "ab" and the pattern "%ab%". With sstr empty
                        // the key is not suppressed and reaches the grid normally.
                        if (sstr.Length > 0)
                        {
                            e.SuppressKeyPress = true;
                            sstr = sstr.Substring(0, sstr.Length - 1);
                            tb_search_s.Text = "%" + sstr + "%";
                            refresh_dg_agnas_sourc();
                        }
                        break;
                    // Enter is suppressed so the grid does not act on it, and the current product
                    // is opened for quantity and price instead.
                    case Keys.Return:
                        e.SuppressKeyPress = true;
                        start_line();
                        break;
                    case Keys.Pause:
                        myclass.s.remove_gridex_sorts(dg_sanbar_res);
                        break;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5994);
            }
        }

        /// <summary>Letters and the characters '(' to '9' extend the search, as in frmresid_anbar.</summary>
        private void dg_sanbar_res_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            // Each accepted character is appended to sstr and the pattern is rebuilt around it.
            // For example, sstr "ab" plus 'c' gives "%abc%", then the list is re-queried and the
            // current product is kept if it still matches.
            if ((c > '\x007f' && c < 'ÿ') || (c > '\x05ea' && c < '\x06cd') || (c > '\'' && c < ':'))
            {
                sstr = sstr + c;
                tb_search_s.Text = "%" + sstr + "%";
                refresh_dg_agnas_sourc();
            }
        }

        private void dg_sanbar_res_DoubleClick(object sender, EventArgs e)
        {
            start_line();
        }

        /// <summary>
        /// Reads the chosen product through numbq_havalkh (id, mainid, box, nam, unit, unit2,
        /// price) and moves to the quantity and price boxes.
        /// </summary>
        private void start_line()
        {
            // Nothing happens on an empty goods grid or without a current row.
            if (dg_sanbar_res.RowCount == 0 || dg_sanbar_res.Row < 0) return;
            // `me` is replaced by the product's row here and kept until the next selection.
            // add_line reads id, box and mainid from it, not from the grid, so later grid movement
            // does not change the line being added.
            me = run_sp.selnumbq_numbq_havalkh(Convert.ToInt32(dg_sanbar_res.GetRow().Cells["id"].Value));
            if (me == null || me.Tables.Count == 0 || me.Tables[0].Rows.Count == 0) return;
            DataRow r = me.Tables[0].Rows[0];
            // For example, nam "Pen", unit "pcs", unit2 "box" and box 12 show as "Pen   (pcs -
            // box)   12".
            lbl_kala.Text = r["nam"] + "   (" + r["unit"] + " - " + r["unit2"] + ")   " + r["box"];
            ntb_numb.Text = "";
            // The price box is prefilled from the product's price column, so Enter can accept it
            // unchanged.
            ntb_pric.Text = mainclass.Nz(r["price"].ToString(), "0");
            // Enabling grp_numb also enables bt_add, which sits inside it, so a line can only be
            // posted after a product was opened here.
            grp_numb.Enabled = true;
            ntb_numb.Focus();
        }

        private void ntb_numb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // The price text is selected so that typing overwrites the prefilled price instead
                // of appending to it.
                ntb_pric.Focus();
                ntb_pric.SelectAll();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // With KeyPreview on, the form's KeyDown sees this Escape first. It does not close
                // the form while grp_numb is enabled, so Escape here only abandons the line.
                e.SuppressKeyPress = true;
                end_line();
            }
        }

        private void ntb_pric_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                add_line();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                end_line();
            }
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            add_line();
        }

        /// <summary>
        /// Adds the line through run_sp_add_to_prctmp_residkh (prctmpq_residkh_sp st 2): the
        /// quantity is in single units, the price is the unit price.
        /// </summary>
        private void add_line()
        {
            try
            {
                // Without a loaded product there is nothing to post.
                if (me == null || me.Tables.Count == 0 || me.Tables[0].Rows.Count == 0) return;
                // Commas are removed so grouped input such as "1,250" is read as 1250.
                string numbtxt = ntb_numb.Text.Replace(",", "").Trim();
                string prictxt = ntb_pric.Text.Replace(",", "").Trim();
                // The quantity must be numeric and above zero. The price may be zero but not
                // negative; each failure returns focus to the box at fault and leaves the entry
                // open.
                if (!mainclass.IsNumeric(numbtxt, "", 0, 0) || Convert.ToDecimal(numbtxt) <= 0)
                {
                    MessageBox.Show("لطفا تعداد را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_numb.Focus();
                    return;
                }
                if (!mainclass.IsNumeric(prictxt, "", 0, 0) || Convert.ToDecimal(prictxt) < 0)
                {
                    MessageBox.Show("قیمت کالا نمی تواند منفی  باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_pric.Focus();
                    return;
                }
                DataRow r = me.Tables[0].Rows[0];
                int idcast = Convert.ToInt32(tb_cod.Text);
                if (tb_resid.Text.Trim() == "") tb_resid.Text = "0";
                // The arguments are product id, quantity, supplier, box, proforma id, mainid,
                // price, then 0, today's date and an empty string. The date passed is today's, not
                // tb_date.
                if (run_sp.run_sp_add_to_prctmp_residkh(Convert.ToInt32(r["id"]), Convert.ToDecimal(numbtxt), idcast,
                    Convert.ToInt32(r["box"]), Convert.ToInt32(tb_resid.Text), Convert.ToInt32(r["mainid"]),
                    Convert.ToDecimal(prictxt), 0, DateTime.Now.Date, ""))
                {
                    // On success the lines grid is rebound and the entry is closed. On failure the
                    // boxes keep their values so the user can retry.
                    refresh_dg_d(idcast);
                    end_line();
                }
                else
                {
                    MessageBox.Show("عمليات با شكست مواجه شد");
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5995);
            }
        }

        private void end_line()
        {
            lbl_kala.Text = "";
            ntb_numb.Text = "";
            ntb_pric.Text = "";
            // Disabling the group also disables bt_add until the next product is opened.
            grp_numb.Enabled = false;
            // Only sstr is cleared; tb_search_s and the goods list keep their filter until the
            // next search key rebuilds the pattern from scratch.
            sstr = "";
            dg_sanbar_res.Focus();
        }

        /// <summary>Delete removes the current line (prctmpq_residkh_sp st 4).</summary>
        private void dg_danbar_res_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                {
                    myclass.s.remove_gridex_sorts(dg_danbar_res);
                }
                else if (e.KeyCode == Keys.Left)
                {
                    dg_sanbar_res.Focus();
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    // With no line to delete, Delete just returns focus to the goods grid.
                    if (dg_danbar_res.RowCount == 0 || dg_danbar_res.Row < 0)
                    {
                        dg_sanbar_res.Focus();
                        return;
                    }
                    int id = Convert.ToInt32(dg_danbar_res.GetRow().Cells["id"].Value);
                    // The row position is taken before the rebind so the cursor can stay in place,
                    // clamped to the new last row. For example, deleting index 4 of five rows
                    // leaves four, and MoveTo(min(4, 3)) selects index 3.
                    int row = dg_danbar_res.Row;
                    run_sp.run_sp_del_from_prctmpkh_resid(id);
                    refresh_dg_d(Convert.ToInt32(tb_cod.Text));
                    // When the last line is gone, focus goes back to the goods grid.
                    if (dg_danbar_res.RowCount == 0)
                    {
                        dg_sanbar_res.Focus();
                    }
                    else
                    {
                        dg_danbar_res.MoveTo(Math.Min(row, dg_danbar_res.RowCount - 1));
                    }
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5996);
            }
        }

        private void grid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-click opens the settings window for whichever grid raised the event, since
                // both grids share this handler.
                new frmgridxsetting((GridEX)sender).Show();
            }
        }

        private void grid_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e((GridEX)sender);
        }

        private void grid_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l((GridEX)sender);
        }

        private void box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter moves on as Tab does, following the tab order factor number, date, note.
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_date_Leave(object sender, EventArgs e)
        {
            // The typed date is normalized by machdate before the shared leave handling runs.
            tb_date.Text = main.machdate(tb_date.Text);
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Saves the proforma through prctmpq_residkh_ins_sp, as frmresid_anbar saves its receipt
        /// through prctmpq_resid_ins_sp: 0 in @id_resid makes a new one, another value replaces
        /// that proforma. The first cell returned is the proforma's id (-1, -2: failed).
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving requires at least one line in the grid.
                if (dg_danbar_res.RowCount == 0) return;
                // The checks run in order: period permission, access to the supplier's account, a
                // non-empty factor number, then date format and date range. The first failure
                // stops the save, and the field ones return focus to their box.
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                int idcast = Convert.ToInt32(tb_cod.Text);
                if (!mainclass.cup2(idcast, 3, 1, 0))
                {
                    MessageBox.Show("شما  به حساب این شخص دسترسی ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (string.IsNullOrEmpty(tb_shfactor.Text.Trim()))
                {
                    MessageBox.Show("لطفا شماره فاکتور را وارد کنید", "صبا", MessageBoxButtons.OK);
                    tb_shfactor.Focus();
                    return;
                }
                // The date is normalized again here because Save can be clicked without tb_date
                // ever losing focus.
                tb_date.Text = main.machdate(tb_date.Text);
                if (!main.isdatep(tb_date.Text))
                {
                    MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                    return;
                }
                if (!main.Is_DateLimitOK(tb_date.Text))
                {
                    MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_date.Focus();
                    return;
                }
                int id_resid = 0;
                using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
                {
                    try
                    {
                        connection.Open();
                        SqlCommand command = new SqlCommand
                        {
                            Connection = connection,
                            CommandType = CommandType.StoredProcedure,
                            CommandText = "prctmpq_residkh_ins_sp"
                        };
                        command.Parameters.AddWithValue("@dat", mainclass.ToSmalMiladiDate(tb_date.Text));
                        command.Parameters.AddWithValue("@usernam", rpti.curusernam());
                        command.Parameters.AddWithValue("@userid", Convert.ToInt32(rpti.curuserid()));
                        command.Parameters.AddWithValue("@tim", DateTime.Now.TimeOfDay.ToString());
                        // The description is the fixed purchase proforma text followed by the
                        // supplier's name as loaded in Shown.
                        command.Parameters.AddWithValue("@sharh", "پیش فاکتور خرید از " + tb_nam.Text);
                        command.Parameters.AddWithValue("@idcast", idcast);
                        command.Parameters.AddWithValue("@shfactor", tb_shfactor.Text.Trim());
                        command.Parameters.AddWithValue("@yad", tb_yaddasht.Text);
                        command.Parameters.AddWithValue("@id_resid", Convert.ToInt32(mainclass.Nz(tb_resid.Text, "0")));
                        SqlDataAdapter adapter = new SqlDataAdapter(command);
                        DataSet ds = new DataSet();
                        adapter.Fill(ds);
                        // Only the first cell of the first result is read. A missing result set or
                        // row throws outside the SqlException catch and is reported by the outer
                        // handler instead.
                        id_resid = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "prctmpq_residkh_ins_sp", extention.setlenformsg(exception.Message), "0");
                        return;
                    }
                }
                // A result of zero or below means the procedure did not save; the form stays open
                // with its lines intact.
                if (id_resid <= 0)
                {
                    MessageBox.Show("ایراد در ثبت پیش فاکتور خرید . عملیات متوقف شد");
                    return;
                }
                MessageBox.Show("پیش فاکتور خرید ثبت شد\r\nشماره ثبت " + id_resid.ToString(), "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Closing raises FormClosing, which releases the supplier's account as on every
                // other exit.
                Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5997);
            }
        }

        /// <summary>Drops the temporary lines of the supplier (prctmpq_residkh_sp st 8) and closes.</summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            try
            {
                // The second button, No, is the default, so pressing Enter on the prompt keeps the
                // lines.
                if (MessageBox.Show("آیا از حذف اطلاعات وارد شده مطمئن هستید", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    return;
                }
                using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
                {
                    try
                    {
                        connection.Open();
                        SqlCommand command = new SqlCommand
                        {
                            Connection = connection,
                            CommandType = CommandType.StoredProcedure,
                            CommandText = "prctmpq_residkh_sp"
                        };
                        // Only the supplier code is sent, so all of this supplier's temporary
                        // lines are removed, not just those visible now.
                        command.Parameters.AddWithValue("@st", 8);
                        command.Parameters.AddWithValue("@idcast", Convert.ToInt32(tb_cod.Text));
                        command.ExecuteNonQuery();
                    }
                    catch (SqlException exception)
                    {
                        MessageBox.Show(extention.setlenformsg(exception.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "prctmpq_residkh_sp", extention.setlenformsg(exception.Message), "8");
                    }
                }
                // The form closes even if the delete raised a SQL error, which has already been
                // shown and logged.
                Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5998);
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmresid_anbarkh_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form only outside line entry. While grp_numb is enabled, Escape
            // reaches the quantity or price box instead and ends the line.
            if (e.KeyCode == Keys.Escape && !grp_numb.Enabled)
            {
                Close();
            }
        }

        /// <summary>The supplier's account is released (stut 0) whichever way the form closes.</summary>
        private void frmresid_anbarkh_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                int idcast;
                // TryParse keeps closing from throwing when tb_cod is empty or not numeric; in
                // that case no supplier is released.
                if (int.TryParse(tb_cod.Text, out idcast))
                {
                    run_sp.run_sp_edit_stut_cast(idcast, 0);
                }
                myclass.s.save_form_setting(this);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5999);
            }
        }

        private void frmresid_anbarkh_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
