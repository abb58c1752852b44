/*
 * Event handlers for the bayclose form: loading and saving form settings, per-field enter/leave
 * formatting and checks, and a grid of cheques tied to the number in bay.tb_sh. A cheque is
 * checked field by field in bt_vorod_Click and written through run_sp.baychktmpins_sp. It is
 * removed from the dg_chk KeyDown handler through run_sp.del_baychktemp, and both paths then call
 * refresh_dg_chk. refresh_dg_chk and refresh_bay_haz fill grids from stored procedures and share
 * the form's conn and st fields; refresh_dg_chk also stores the cheque total in sum_chk before
 * calling calc_mandfinal. When idna_edit is non-zero, each added or removed cheque also gets a
 * text note under numfact_ebay through run_sp.insert_yadfactor.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class bayclose : orginal1
    {
        /// <summary>
        /// Disables cmb_l5, cmb_l6 and mcb_visitor when the matching mainclass count (level 5,
        /// level 6, level 4) is zero, so those pickers stay unusable. It then sets factor_type on
        /// get_extra_factor1 to 1 and passes the form to myclass.s.frm_load.
        /// </summary>
        private void bayclose_Load(object sender, EventArgs e)
        {
            if (mainclass.count_level5() == 0)
            {
                this.cmb_l5.Enabled = false;
            }
            if (mainclass.count_level6() == 0)
            {
                this.cmb_l6.Enabled = false;
            }
            if (mainclass.count_level4() == 0)
            {
                this.mcb_visitor.Enabled = false;
            }
            this.get_extra_factor1.factor_type = 1;
            myclass.s.frm_load(this);
        }

        /// <summary>
        /// Leaving the form hands it to myclass.s.frm_close; closing it saves its settings through
        /// save_form_setting below.
        /// </summary>
        private void bayclose_Leave(object sender, EventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void bayclose_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        public void refresh_bay_haz()
        {
            DataSet ds = new DataSet();
            // This conversion runs before the try block, so empty or non-numeric text in bay.tb_sh
            // throws out of this method instead of reaching the handlers below.
            int idcast = Convert.ToInt32(this.bay.tb_sh.Text.Trim());
            // st is a form field, not a local, so 3 stays stored after this call until
            // refresh_dg_chk sets it to 4.
            this.st = 3;
            try
            {
                this.conn.Open();
                SqlCommand cmd = this.conn.CreateCommand();
                cmd.CommandText = "bayclose_haz";
                // CommandTimeout is in seconds, so a slow procedure can block the form for up to
                // 15000 seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", this.st);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                ds.Clear();
                adapter.Fill(ds);
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged with the procedure name and the st
                // value "3"; any other exception is only logged.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bay_haz", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_bay_haz()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // The finally block closes conn on success and on failure, so the next method that
                // opens the shared connection finds it closed.
                this.conn.Close();
            }
            // Binds the first result table. This runs after the try block, outside its handlers.
            this.dg_bay_haz.DataSource = ds.Tables[0];
        }

        public void refresh_dg_chk()
        {
            DataSet ds = new DataSet();
            int idcast = Convert.ToInt32(this.bay.tb_sh.Text);
            this.st = 4;
            try
            {
                this.conn.Open();
                SqlCommand cmd = this.conn.CreateCommand();
                cmd.CommandText = "bayclose_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", this.st);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                ds.Clear();
                adapter.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayclose_sp", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_chk()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                this.conn.Close();
            }
            // With no cheque rows, the grid is bound to an empty DataSet and the total resets to
            // 0, whatever the second table holds.
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.dg_chk.DataSource = ds.Tables[0];
                if (ds.Tables[1].Rows.Count > 0)
                {
                    // The sm text goes through mainclass.Nz with "0" before becoming a decimal.
                    // For example, sm = 2500000 sets sum_chk to 2500000, and tb_sumchk shows that
                    // decimal's string form.
                    this.sum_chk = Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[0]["sm"].ToString(), "0"));
                    this.tb_sumchk.Text = this.sum_chk.ToString();
                }
                else
                {
                    this.sum_chk = 0M;
                    this.tb_sumchk.Text = "0";
                }
            }
            else
            {
                DataSet empty = new DataSet();
                empty.Clear();
                this.dg_chk.DataSource = empty;
                this.sum_chk = 0M;
                this.tb_sumchk.Text = "0";
            }
            // calc_mandfinal runs after every reload so the remaining figures use the new sum_chk;
            // tb_pardakht_naghdi_Leave triggers the same recalculation.
            this.calc_mandfinal();
        }

        /// <summary>
        /// The enter and leave handlers of bt_enseraf and bt_sabt only pass the button to
        /// myclass.s.btn_e and btn_l.
        /// </summary>
        private void bt_enseraf_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_enseraf);
        }

        private void bt_enseraf_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_enseraf);
        }

        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(this.bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(this.bt_sabt);
        }

        /// <summary>
        /// Checks the cheque inputs in a fixed order and stops at the first failure, showing a
        /// message and usually moving focus to the failing control. The order is: bank selected,
        /// cheque number present and numeric, amount present, numeric, non-zero and at most twelve
        /// digits, due date valid, cheque type selected, the mainclass.cup2(20, 1, 1, 0) check, and
        /// an optional numeric tb_sayad. Only after all of these does it insert the cheque.
        /// </summary>
        private void bt_vorod_Click(object sender, EventArgs e)
        {
            if (this.cmb_banknam.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام بانك را با دقت انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.cmb_banknam.Focus();
            }
            else if (string.IsNullOrEmpty(this.tb_chknumber.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_chknumber.Focus();
                this.tb_chknumber.SelectAll();
            }
            else if (!mainclass.IsNumeric(this.tb_chknumber.Value.ToString(), "", 0, 1))
            {
                MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_chknumber.Focus();
                this.tb_chknumber.SelectAll();
            }
            else if (string.IsNullOrEmpty(this.tb_mablagh.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_mablagh.Focus();
                this.tb_mablagh.SelectAll();
            }
            else if (!mainclass.IsNumeric(this.tb_mablagh.Value.ToString().Trim(), "", 0, 1))
            {
                MessageBox.Show("!مبلغ چك ارزش عددي ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_mablagh.Focus();
                this.tb_mablagh.SelectAll();
            }
            else if (Convert.ToDecimal(this.tb_mablagh.Value.ToString().Trim()) == 0M)
            {
                MessageBox.Show(" مبلغ چك نمی تواند صفر باشد  ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_mablagh.Focus();
                this.tb_mablagh.SelectAll();
            }
            else if (Convert.ToDecimal(this.tb_mablagh.Text.Replace(",", "").Trim()) > 999999999999M)
            {
                MessageBox.Show("!مبلغ چك نمی تواند یزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_mablagh.Focus();
                this.tb_mablagh.SelectAll();
            }
            else
            {
                // main.machdate normalizes the typed due date and main.isdatep checks the result;
                // the same normalized string is converted later by main.ptoe.
                string datesh = main.machdate(this.tb_sarresid.Text.Trim());
                if (!main.isdatep(datesh))
                {
                    MessageBox.Show("!لطفا تاريخ را صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_sarresid.Focus();
                    this.tb_sarresid.SelectAll();
                }
                else if (this.cmb_chktype.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع چک را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.cmb_chktype.Focus();
                }
                else if (!mainclass.cup2(20, 1, 1, 0))
                {
                    MessageBox.Show("شما مجوز ثبت چک پرداختنی را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (this.tb_sayad.Text.Trim() != "" & !mainclass.IsNumeric(this.tb_sayad.Text, "", 0, 1))
                {
                    MessageBox.Show("لطفا شماره صیادی را اصلاح کنید");
                    this.tb_sayad.Focus();
                    this.tb_sayad.SelectAll();
                }
                else
                {
                    string numchk = this.tb_chknumber.Value.ToString().Trim();
                    decimal tmablagh = Convert.ToDecimal(this.tb_mablagh.Value.ToString().Trim());
                    DateTime now = DateTime.Now.Date;
                    DateTime zdateen = main.ptoe(datesh);
                    int numfact = Convert.ToInt32(this.bay.tb_sh.Text.Trim());
                    string tozihat_ = this.tb_tozihat.Text;
                    string bank = this.cmb_banknam.Text.Trim();
                    // Each cheque inserted here is sent with type 2 and fal set to false.
                    int type = 2;
                    // Reads the account number sh and idbank from dbo.tafseal for the selected
                    // bank's id. Rows[0] is read directly below, so the selected id must have a
                    // row there.
                    DataSet banksh = mainclass.selsql("select sh,idbank from dbo.tafseal where id=" + Convert.ToInt32(this.cmb_banknam.SelectedValue.ToString()).ToString());
                    int idbank = Convert.ToInt32(mainclass.Nz(banksh.Tables[0].Rows[0]["idbank"].ToString(), "0"));
                    string shhesab = mainclass.Nz(banksh.Tables[0].Rows[0]["sh"].ToString(), "0");
                    bool fal = false;
                    int tiptut = 0;
                    int idtaf = Convert.ToInt32(this.cmb_banknam.SelectedValue.ToString());
                    string sayad = this.tb_sayad.Text.Trim();
                    // The checks above already rule out index -1, so tiptut holds the position in
                    // cmb_chktype, not a stored value. For example, picking the third item sends
                    // 2.
                    if (this.cmb_chktype.SelectedIndex != -1)
                    {
                        tiptut = Convert.ToInt32(this.cmb_chktype.SelectedIndex);
                    }
                    // On a false return, every field keeps its typed value so the user can retry.
                    if (!run_sp.baychktmpins_sp(numchk, tmablagh, now, zdateen, numfact, tozihat_, bank, type, shhesab, fal, idbank, tiptut, idtaf, sayad))
                    {
                        MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        // The note is written only while idna_edit is non-zero. It combines
                        // serial, bank, account number, amount, due date and numfact_ebay.
                        if (this.idna_edit != 0L)
                        {
                            string myst = "";
                            myst = "اضافه شدن چک با شماره سریال " + numchk.Trim() + " و نام بانک-" + bank + " و شماره حساب " + shhesab.Trim() + " به مبلغ " + tmablagh.ToString().Trim() + " و تاریخ سررسید " + this.tb_sarresid.Text.Trim() + " به ثبت موقت شماره " + this.numfact_ebay.Trim() + "";
                            run_sp.insert_yadfactor(myst, this.numfact_ebay, Convert.ToInt32(this.bay.tb_sh.Text.Trim()));
                        }
                        // The grid and total reload before the fields are cleared. Focus then
                        // moves to tb_yad, ready for the next entry.
                        this.refresh_dg_chk();
                        this.tb_chknumber.Clear();
                        this.tb_mablagh.Clear();
                        this.tb_tozihat.Clear();
                        this.tb_sarresid.Clear();
                        this.tb_sayad.Clear();
                        banksh.Dispose();
                        this.tb_yad.Focus();
                    }
                }
            }
        }

        private void cmb_banknam_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cmb_banknam_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// If cmb_l5 has text that matches no item (SelectedIndex -1), a message is shown and focus
        /// returns to it; empty text passes.
        /// </summary>
        private void cmb_l5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.cmb_l5.Text.Trim()))
            {
                if (Convert.ToInt32(this.cmb_l5.SelectedIndex) == -1)
                {
                    MessageBox.Show("لطفا سطح پنجم را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.cmb_l5.Focus();
                }
            }
        }

        /// <summary>
        /// Same check as cmb_l5_Leave but for cmb_l6, and without calling myclass.s.leave first.
        /// </summary>
        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.cmb_l6.Text.Trim()))
            {
                if (Convert.ToInt32(this.cmb_l6.SelectedIndex) == -1)
                {
                    MessageBox.Show("لطفا سطح ششم را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.cmb_l6.Focus();
                }
            }
        }

        private void dg_chk_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// Does nothing on an empty grid. Pause removes the grid's sorts. Delete removes the
        /// current cheque after a Yes confirmation, except when idchktype is 3 (it must be removed
        /// from its own section) or stutchk is 4 or 15.
        /// </summary>
        private void dg_chk_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.dg_chk.RowCount == 0)
            {
                return;
            }
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(this.dg_chk);
            }
            if (e.KeyCode == Keys.Delete)
            {
                int idtmp = Convert.ToInt32(this.dg_chk.CurrentRow.Cells["idtmp"].Value);
                int idchk = Convert.ToInt32(this.dg_chk.CurrentRow.Cells["idchk_dg"].Value);
                int idcast = Convert.ToInt32(this.bay.tb_sh.Text);
                int stutchk = Convert.ToInt32(this.dg_chk.CurrentRow.Cells["stutchk"].Value);
                int idchktype = Convert.ToInt32(this.dg_chk.CurrentRow.Cells["idchktype"].Value);
                if (idchktype == 3)
                {
                    MessageBox.Show("ین چک مربوط به هزینه سر شکن است و تنها از طریق همان بخش قابل حذف است", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (stutchk == 4 || stutchk == 15)
                {
                    MessageBox.Show("امکان حذف این چک وجود ندارد", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (MessageBox.Show("آيا شما مي خواهيد اين چک حذف شود؟", "حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    // del_baychktemp receives the row's idtmp, the number in bay.tb_sh and idchk;
                    // the note and the reload follow only when it returns true.
                    if (run_sp.del_baychktemp(idtmp, idcast, idchk))
                    {
                        if (this.idna_edit != 0L)
                        {
                            // These cells are read after the delete call but before
                            // refresh_dg_chk, while the grid still shows the deleted row, so the
                            // note describes the removed cheque.
                            string serial = this.dg_chk.CurrentRow.Cells["sh"].Value.ToString();
                            string bank = this.dg_chk.CurrentRow.Cells["bank"].Value.ToString();
                            string shhesab = this.dg_chk.CurrentRow.Cells["shhesab"].Value.ToString();
                            string mab = this.dg_chk.CurrentRow.Cells["mab"].Value.ToString();
                            string paydate = this.dg_chk.CurrentRow.Cells["paydate"].Value.ToString();
                            string myst = "";
                            myst = "حذف چک با شماره سریال " + serial.Trim() + " و نام بانک-" + bank.Trim() + " و شماره حساب " + shhesab.Trim() + " به مبلغ " + mab.Trim() + " و تاریخ سررسید " + paydate.Trim() + " از ثبت موقت شماره " + this.numfact_ebay.Trim();
                            run_sp.insert_yadfactor(myst, this.numfact_ebay, Convert.ToInt32(this.bay.tb_sh.Text));
                        }
                        this.refresh_dg_chk();
                    }
                }
            }
        }

        private void label22_Click(object sender, EventArgs e)
        {
        }

        private void mcb_sandogh_Enter(object sender, EventArgs e)
        {
        }

        private void mcb_sandogh_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// If mcb_visitor has text that matches no item, a message is shown and focus returns to
        /// it; empty text passes.
        /// </summary>
        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.mcb_visitor.Text.Trim()))
            {
                if (Convert.ToInt32(this.mcb_visitor.SelectedIndex) == -1)
                {
                    MessageBox.Show("لطفا نام ویزیتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.mcb_visitor.Focus();
                }
            }
        }

        /// <summary>
        /// On entry, calls myclass.s.enter and then myclass.s.tb_ew on ntb_darsad.
        /// </summary>
        private void ntb_darsad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(this.ntb_darsad);
        }

        /// <summary>
        /// Delete sets both ntb_darsad and ntb_mablaghtakhfif to "0" and then calls calc_t26, so
        /// the dependent figures follow the cleared values at once.
        /// </summary>
        private void ntb_darsad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.ntb_darsad.Text = "0";
                this.ntb_mablaghtakhfif.Text = "0";
                this.calc_t26();
            }
        }

        private void ntb_hazinehaml_Enter(object sender, EventArgs e)
        {
        }

        private void ntb_hazinehaml_Leave(object sender, EventArgs e)
        {
        }

        private void ntb_hazinehaml2_Enter(object sender, EventArgs e)
        {
        }

        private void ntb_hazinehaml2_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// These enter handlers only call myclass.s.enter. The ones that also call myclass.s.tb_num
        /// are used on tb_mablagh, ntb_takhfiferiali, tb_av_ma, tb_chknumber, tb_daybazpardakht and
        /// tb_pardakht_naghdi.
        /// </summary>
        private void ntb_jamekolkharid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_jamemande_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mablagh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(this.tb_mablagh);
        }

        private void ntb_mablaghtakhfif_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_mandeghabl_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_mandepardakht_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_takhfifkala_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_takhfiferiali_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(this.ntb_takhfiferiali);
        }

        private void tb_av_ma_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(this.tb_av_ma);
        }

        /// <summary>
        /// A non-numeric Value keeps focus on tb_av_ma with its text selected; a numeric one
        /// triggers calc_t26.
        /// </summary>
        private void tb_av_ma_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!mainclass.IsNumeric(this.tb_av_ma.Value.ToString(), "", 0, 1))
            {
                MessageBox.Show("اين عدد قابل قبول نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_av_ma.Focus();
                this.tb_av_ma.SelectAll();
            }
            else
            {
                this.calc_t26();
            }
        }

        private void tb_chknumber_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(this.tb_chknumber);
        }

        private void tb_chknumber_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Tests Text, while bt_vorod_Click tests Value. An empty field passes here and is caught
        /// when the cheque is added.
        /// </summary>
        private void tb_chknumber_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.tb_chknumber.Text.Trim()))
            {
                if (!mainclass.IsNumeric(this.tb_chknumber.Text, "", 0, 1))
                {
                    MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_chknumber.Focus();
                    this.tb_chknumber.SelectAll();
                }
            }
        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(this.tb_date);
        }

        /// <summary>
        /// Trims spaces, normalizes with main.machdate and checks with main.isdatep. On success the
        /// normalized date is written back and myclass.s.tb_lw is applied; on failure focus stays
        /// with the text selected.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string datesh = this.tb_date.Text;
            datesh = datesh.Trim(new char[] { ' ' });
            datesh = main.machdate(datesh);
            if (!main.isdatep(datesh))
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_date.Focus();
                this.tb_date.SelectAll();
            }
            else
            {
                this.tb_date.Text = datesh;
                myclass.s.tb_lw(this.tb_date);
            }
        }

        private void tb_daybazpardakht_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(this.tb_daybazpardakht);
        }

        private void tb_mablagh_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_monprice_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Empty text is replaced with "0" before the numeric check below.
            if (string.IsNullOrEmpty(this.tb_monprice.Text.Trim()))
            {
                this.tb_monprice.Text = "0";
            }
            this.tb_monprice.Text = "0";
            if (!mainclass.IsNumeric(this.tb_monprice.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت ارز را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_monprice.Focus();
                this.tb_monprice.SelectAll();
            }
        }

        private void tb_pardakht_naghdi_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(this.tb_pardakht_naghdi);
        }

        private void tb_pardakht_naghdi_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// A numeric value triggers calc_mandfinal, so the remaining figures combine this amount
        /// with sum_chk. A non-numeric value keeps focus here.
        /// </summary>
        private void tb_pardakht_naghdi_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!mainclass.IsNumeric(this.tb_pardakht_naghdi.Value.ToString(), "", 0, 1))
            {
                MessageBox.Show("اين عدد قابل قبول نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_pardakht_naghdi.Focus();
                this.tb_pardakht_naghdi.SelectAll();
            }
            else
            {
                this.calc_mandfinal();
            }
        }

        private void tb_sarresid_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(this.tb_sarresid);
        }

        private void tb_sarresid_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Unlike tb_date_Leave, an invalid date only shows a message and does not hold focus;
        /// bt_vorod_Click checks the date again before inserting.
        /// </summary>
        private void tb_sarresid_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string datesh = this.tb_sarresid.Text;
            datesh = main.machdate(datesh);
            if (!main.isdatep(datesh))
            {
                MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                this.tb_sarresid.Text = datesh;
                myclass.s.tb_lw(this.tb_sarresid);
            }
        }

        /// <summary>
        /// tb_shfactor and tb_yad use myclass.s.tb_e on entry. tb_yad_Leave below calls only tb_l,
        /// without myclass.s.leave.
        /// </summary>
        private void tb_shfactor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(this.tb_shfactor);
        }

        private void tb_tozihat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(this.tb_tozihat);
        }

        private void tb_tozihat_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tb_tozihat_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_yad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_e(this.tb_yad);
        }

        private void tb_yad_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_l(this.tb_yad);
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {
        }
    }
}
