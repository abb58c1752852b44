/*
 * Lets the user pick a row from a searchable grid, then enter a received check's bank, serial,
 * amount, account number and description and record it. Letters or digits typed on the grid are
 * added to sstr_cast, wrapped in percent signs in the hidden cchar box, and sent by fill_dgcast to
 * run_sp.search_cast_chk_dar_tz; Left or Right resets that filter. Enter on a grid row copies its
 * id into the hidden tb_idcastchkdar box and starts an Enter-key chain through the input boxes to
 * the save button. bt_sabt_Click checks the fields in a fixed order. While the hidden tb_idtmpchk
 * box holds 0 it saves through run_sp.sabt_chk_dar_tz; otherwise it calls se.fill_dgdar and
 * closes. The hidden boxes, sstr_cast and se are the state these handlers share.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class chkdar_tz : Form
    {
        /// <summary>
        /// Set to true only by fillcmb_mahalechk, and only after its dataset fill completes without
        /// an exception.
        /// </summary>
        bool flag = false;
        /// <summary>
        /// Stores se1 in se so that bt_sabt_Click can call fill_dgdar on it when tb_idtmpchk holds
        /// a nonzero id.
        /// </summary>
        public chkdar_tz(sanad_eftetahiye se1)
        {
            se = se1;
            InitializeComponent();            
        }

        /// <summary>
        /// Leaves se null. The save path taken when tb_idtmpchk is nonzero calls se.fill_dgdar, so
        /// that path needs a form built with the other constructor, or it throws
        /// NullReferenceException.
        /// </summary>
        public chkdar_tz()
        {
            InitializeComponent();
        }

        private void chkdar_eft_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// WinForms raises FormClosing before FormClosed, so form settings are saved before
        /// frm_close runs in the FormClosed handler.
        /// </summary>
        private void chkdar_eft_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Only a right click acts. Show opens the settings window without blocking, so each right
        /// click opens another window bound to the same grid.
        /// </summary>
        private void dg_cast_dar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_dar_tz);
                frm.Show();
            }
        }

        /// <summary>
        /// This handler sees keys from every child control because Load sets KeyPreview to true, so
        /// Escape closes the form wherever focus is. Every other key is ignored here.
        /// </summary>
        private void chkdar_eft_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Escape:
                    Close();
                    break;
                default:
                    break;
            }
        }

        sanad_eftetahiye se;
        /// <summary>
        /// Holds the characters typed on the grid since the last reset. It starts as null, and C#
        /// string concatenation treats null as empty, so the first keystroke gives just that
        /// character.
        /// </summary>
        string sstr_cast;
        /// <summary>
        /// Sends the current cchar text through mainclass.uch to the search call and binds the grid
        /// to the first returned table. A result with no tables would make Tables[0] throw.
        /// </summary>
        private void fill_dgcast()
        {
            DataSet ds1 = new DataSet();            
            ds1 = run_sp.search_cast_chk_dar_tz(mainclass.uch(cchar.Text));
            dg_dar_tz.DataSource = ds1.Tables[0];
        }

        /// <summary>
        /// Runs frm_load and userset, turns on KeyPreview for the Escape handler, and restores
        /// saved grid layout only when globalvarable.grid_setting is true. The filter is then reset
        /// and the grid filled once.
        /// </summary>
        private void chkdar_eft_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            this.KeyPreview = true;
            rpti.userset();
            if (globalvarable.grid_setting) { dg_dar_tz.LoadComponentSettings(); }
            // Nothing sits between the two percent signs; this is the same reset used by the Left
            // and Right keys and after a successful save.
            cchar.Text = "%%";
            fill_dgcast();
        }

        private void dg_cast_dar_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sorts and then still reaches the switch, where it falls to
            // the default case and does nothing more.
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_dar_tz);
            switch (e.KeyCode)
            {
                // Left and Right drop everything typed so far and refill the grid with the empty
                // pattern, which is the only way to shorten the filter, since Backspace is not
                // accepted by the KeyPress handler.
                case Keys.Left:
                case Keys.Right:
                    sstr_cast = "";
                    cchar.Text = "%%";
                    fill_dgcast();
                    break;
                case Keys.Enter:
                    // With no rows the handler returns early, so tb_idcastchkdar keeps whatever id
                    // was chosen before.
                    if (dg_dar_tz.RowCount <= 0) return;                    
                    // The current row's id column is passed through Nz with a "0" default before
                    // being stored, so bt_sabt_Click can treat 0 as "nothing chosen". Focus then
                    // moves to the bank box, the first stop of the Enter chain.
                    tb_idcastchkdar.Text = mainclass.Nz(dg_dar_tz.GetRow().Cells["id"].Value.ToString(), "0");                    
                    tb_bank_dar.Focus();
                    break;
                case Keys.Up:
                    break;
                default:
                    break;
            }
        }

        private void dg_cast_dar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts ASCII letters, codes 128 to 254, codes 1515 to 1740, and codes 40 to 57
            // except 47 ('/'), which includes the digits. Because the bounds use strict
            // comparisons, codes 127, 255, 1514 and 1741 are rejected. Any other key, Backspace
            // included, leaves the filter unchanged.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                (e.KeyChar > (char)127 && e.KeyChar < (char)255) ||
                (e.KeyChar > (char)1514 && e.KeyChar < (char)1741) ||
                (e.KeyChar > (char)39 && e.KeyChar < (char)58 && e.KeyChar != (char)47))
            {
                // Each accepted key extends the filter and refills the grid at once. For example,
                // typing 'a' then 'b' gives sstr_cast "ab" and cchar "%ab%", so the grid is
                // fetched twice.
                sstr_cast = sstr_cast + e.KeyChar;
                cchar.Text = "%" + sstr_cast + "%";
                fill_dgcast();
            }
        }

        /// <summary>
        /// Enter moves focus bank → check number → amount → account number → description → save
        /// button, in the order of these handlers.
        /// </summary>
        private void tb_bank_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                tb_shcheck.Focus();
        }

        private void tb_shcheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                ntb_mab_dar.Focus();
        }

        private void ntb_mab_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)            
                tb_shhesab_dar.Focus();
        }

        private void tb_sarresid_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)            
                tb_shhesab_dar.Focus();
        }

        private void tb_shhesab_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)            
                tb_tovzihat_dar.Focus();
        }

        /// <summary>
        /// Two gates run first: run_sp.chk_permis_sanad must return true, and
        /// run_sp.cod_taf_auto(29, 0) must not return 0; each failure shows a message and stops.
        /// After that, the value of tb_idtmpchk picks one of two branches that apply the same
        /// checks in the same order.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (run_sp.cod_taf_auto(29, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت چک تضمینی تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصلهای حسابداری با ثبت اتوماتیک یک سرفصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);            
            }
            else
            {
                // Nz supplies "0" for an empty box before the conversion. The designer starts this
                // hidden box at "0", so the direct-save branch below is the default.
                if (Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text, "0")) == 0)
                {
                    // A zero id means no grid row was confirmed with Enter. Focus goes back to the
                    // grid so the user can pick one.
                    if (Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")) == 0)
                    {
                        MessageBox.Show("لطفا نام مشتری را با فشار کلید اینتر بر روی نام مورد نظر , انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_dar_tz.Focus();
                    }
                    else if (string.IsNullOrEmpty(tb_bank_dar.Text.Trim()))
                    {
                        MessageBox.Show("لطفا نام بانك را وارد كنيد.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_bank_dar.Focus();
                    }
                    else if (string.IsNullOrEmpty(tb_shcheck.Text.Trim()))
                    {
                        MessageBox.Show("لطفا شماره سريال را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_shcheck.Focus();
                    }
                    else if (!mainclass.IsNumeric(tb_shcheck.Text.ToString(), "", 0, 1))
                    {
                        MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_shcheck.Focus();
                        tb_shcheck.SelectAll();
                    }
                    else if (string.IsNullOrEmpty(ntb_mab_dar.Text.Trim()))
                    {
                        MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                        ntb_mab_dar.SelectAll();
                    }
                    else if (!mainclass.IsNumeric(ntb_mab_dar.Value.ToString(), "", 0, 1))
                    {
                        MessageBox.Show("مبلغ ارزش عدد ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                        ntb_mab_dar.SelectAll();
                    }
                    else
                    {
                        // If chk_serial_tz returns false, the user gets a Yes/No prompt; only No
                        // ends the handler. Yes, or a true result, goes on to the remaining
                        // checks.
                        if (!run_sp.chk_serial_tz(tb_shcheck.Text.Trim(), Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")), 1))
                        {
                            if (MessageBox.Show("این شماره سریال را قبلا وارد کرده اید آيا از ادامه عمليات مطمئن هستيد", "نرم افزارحسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // The account-number and zero-amount checks run after the serial prompt,
                        // so a user can confirm a repeated serial and then still be stopped here.
                        if (string.IsNullOrEmpty(tb_shhesab_dar.Text.Trim()))
                        {
                            MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_shhesab_dar.Focus();
                        }
                        else if (Convert.ToInt64(ntb_mab_dar.Value) == 0)
                        {
                            MessageBox.Show("مبلغ صفر غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            ntb_mab_dar.Focus();
                        }
                        else
                        {
                            // All saved values are read from the boxes only after every check has
                            // passed.
                            int id_cast = Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0"));
                            // deen is fixed at 1 on this path.
                            int deen = 1;
                            string namebank = mainclass.Nz(tb_bank_dar.Text, "");
                            // The TextChanged handlers pass these boxes through num_format after
                            // removing commas, so commas are stripped again here so that the saved
                            // values have none.
                            string namechek = mainclass.Nz(tb_shcheck.Text.Replace(",",""), "");
                            string shhesab = mainclass.Nz(tb_shhesab_dar.Text.Replace(",",""), "");
                            Decimal mabchek = Convert.ToDecimal(mainclass.Nz(ntb_mab_dar.Value.ToString(), "0"));
                            // tozihatcheck is the trimmed description after a fixed label and a
                            // dash, and tozihatcheck2 is the trimmed description alone. With an
                            // empty description, tozihatcheck is just the label and dash.
                            string tozihatcheck = "چک دریافتی تضمینی -" + mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");
                            string tozihatcheck2 = mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");                            
                            // Only the date part of the current time is kept.
                            DateTime tarikh = System.DateTime.Now.Date;
                            
                            // When the save call returns false, an error message is shown and all
                            // fields stay filled so the user can retry.
                            if (!run_sp.sabt_chk_dar_tz(1, id_cast, deen, namebank, namechek, shhesab, mabchek, tozihatcheck, tozihatcheck2, tarikh))
                            {
                                MessageBox.Show("ثبت چک با مشکل مواجه شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else
                            {
                                MessageBox.Show("ثبت چک انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                // On success the input boxes are cleared, but tb_idcastchkdar
                                // keeps its id, so the next save uses the same grid row unless
                                // another is chosen.
                                tb_bank_dar.Text = "";
                                tb_shcheck.Text = "";
                                ntb_mab_dar.Text = "";
                                tb_shhesab_dar.Text = "";
                                tb_tovzihat_dar.Text = "";
                                dg_dar_tz.Focus();
                                sstr_cast = "";
                                // The filter is reset here, but fill_dgcast is not called, so the
                                // grid keeps its current rows until the next filter key.
                                cchar.Text = "%%";
                            }
                        }
                    }
                }
                else
                {
                    // This branch runs when tb_idtmpchk is nonzero. It repeats both gates and the
                    // same field checks, but on success it does not call sabt_chk_dar_tz.
                    if (!run_sp.chk_permis_sanad())
                    {
                        MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else if (run_sp.cod_taf_auto(29, 0) == 0)
                    {
                        MessageBox.Show(" سر فصل تفضیلی برای ثبت چک تضمینی تعریف نشده است لطفا با مراجعه به منوی ارتباط سرفصلهای حسابداری با ثبت اتوماتیک یک سرفصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else if (Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")) == 0)
                    {
                        MessageBox.Show("لطفا نام مشتری را با فشار کلید اینتر بر روی نام مورد نظر , انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_dar_tz.Focus();
                    }
                    else if (string.IsNullOrEmpty(tb_bank_dar.Text.Trim()))
                    {
                        MessageBox.Show("لطفا نام بانك را وارد كنيد.", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_bank_dar.Focus();
                    }
                    else if (string.IsNullOrEmpty(tb_shcheck.Text.Trim()))
                    {
                        MessageBox.Show("لطفا شماره سريال را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_shcheck.Focus();
                    }
                    else if (!mainclass.IsNumeric(tb_shcheck.Text.ToString(), "", 0, 1))
                    {
                        MessageBox.Show("شماره چك بايد ارزش عددي داشته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_shcheck.Focus();
                        tb_shcheck.SelectAll();
                    }
                    else if (string.IsNullOrEmpty(ntb_mab_dar.Text.Trim()))
                    {
                        MessageBox.Show("لطفا مبلغ چك را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                        ntb_mab_dar.SelectAll();
                    }
                    else if (!mainclass.IsNumeric(ntb_mab_dar.Value.ToString(), "", 0, 1))
                    {
                        MessageBox.Show("مبلغ ارزش عدد ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        ntb_mab_dar.Focus();
                        ntb_mab_dar.SelectAll();
                    }
                    else
                    {
                        if (!run_sp.chk_serial_tz(tb_shcheck.Text.Trim(), Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0")), 1))
                        {
                            if (MessageBox.Show("این شماره سریال را قبلا وارد کرده اید آيا از ادامه عمليات مطمئن هستيد", "نرم افزارحسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        if (string.IsNullOrEmpty(tb_shhesab_dar.Text.Trim()))
                        {
                            MessageBox.Show("لطفا شماره حساب را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            tb_shhesab_dar.Focus();
                        }
                        else if (Convert.ToInt64(ntb_mab_dar.Value) == 0)
                        {
                            MessageBox.Show("مبلغ صفر غير قابل قبول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            ntb_mab_dar.Focus();
                        }
                        else
                        {
                            int id_cast = Convert.ToInt32(mainclass.Nz(tb_idcastchkdar.Text, "0"));
                            int deen = 1;
                            string namebank = mainclass.Nz(tb_bank_dar.Text, "");
                            string namechek = mainclass.Nz(tb_shcheck.Text, "");
                            string shhesab = mainclass.Nz(tb_shhesab_dar.Text, "");
                            Decimal mabchek = Convert.ToDecimal(mainclass.Nz(ntb_mab_dar.Value.ToString(), "0"));
                            string tozihatcheck = "چک دریافتی تضمینی -" + mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");
                            string tozihatcheck2 = mainclass.Nz(tb_tovzihat_dar.Text.Trim(), "");
                            DateTime tarikh = System.DateTime.Now.Date;
                            int idtmp_chk = Convert.ToInt32(mainclass.Nz(tb_idtmpchk.Text, "0"));
                            // Calls se.fill_dgdar and then closes this form, which also runs the
                            // closing handlers that save settings.
                            se.fill_dgdar();
                            this.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closing from here also goes through FormClosing and FormClosed, the same as closing with
        /// Escape.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tb_tovzihat_dar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                bt_sabt.Focus();
            }
        }
        private void fillcmb_mahalechk()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            int st;
            st = 20;
            try
            {
                DataSet ds1 = new DataSet();
                ds1.Clear();
                cn.Open();
                SqlCommand SC = cn.CreateCommand();
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandText = "sanad_eftetahiye_sp";
                SC.Parameters.AddWithValue("@st", st);
                SqlDataAdapter SDA = new SqlDataAdapter(SC);
                SDA.Fill(ds1);
                // This line is reached only when Open and Fill both finish without an exception.
                flag = true;
            }
            catch (SqlException es)
            {
                MessageBox.Show(extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", extention.setlenformsg(es.Message), st.ToString());
            }
            catch (Exception er)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmb_mahalechk()", extention.setlenformsg(er.Message), "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void filllist_mahalechk(int idmahalechk)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            int st;
            st = 21;            
            try{
                DataSet ds1 = new DataSet();
                ds1.Clear();
                cn.Open();
                SqlCommand SC = cn.CreateCommand();
                SC.CommandType = CommandType.StoredProcedure;
                SC.CommandText = "sanad_eftetahiye_sp";
                SC.Parameters.AddWithValue("@st", st);
                SC.Parameters.AddWithValue("@idmahalechk", idmahalechk);
                SqlDataAdapter SDA = new SqlDataAdapter(SC);
                SDA.Fill(ds1);                
            }
            catch (SqlException es)
            {
                MessageBox.Show(extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp", extention.setlenformsg(es.Message), st.ToString());
            }
            catch (Exception er)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filllist_mahalechk()", extention.setlenformsg(er.Message), "");
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Each Leave handler below passes its own control to the same shared call, so every field
        /// behaves the same way when focus leaves it.
        /// </summary>
        private void tb_bank_dar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_shcheck_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_mab_dar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_shhesab_dar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_tovzihat_dar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idtmpchk_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idcastchkdar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cchar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }


        /// <summary>
        /// Each Enter handler below passes its own control to the same shared call, matching the
        /// Leave handlers above.
        /// </summary>
        private void tb_bank_dar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_shcheck_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_mab_dar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_shhesab_dar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_tovzihat_dar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idtmpchk_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idcastchkdar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cchar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Passes this form to helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// The text is reformatted through num_format with its commas removed first. Assigning Text
        /// here raises TextChanged again, and this stops only when the formatted text matches the
        /// current text. The caret is then moved to the end, so an edit in the middle of the number
        /// sends the caret to the end.
        /// </summary>
        private void ntb_mab_dar_TextChanged(object sender, EventArgs e)
        {
            ntb_mab_dar.Text = mainclass.num_format(ntb_mab_dar.Text.Replace(",", ""));
            ntb_mab_dar.SelectionStart = ntb_mab_dar.Text.Length;
            ntb_mab_dar.SelectionLength = 0;
        }

        /// <summary>
        /// Same reformatting as the amount box. Its result is why IsNumeric and the save code see
        /// the check number only after this runs.
        /// </summary>
        private void tb_shcheck_TextChanged(object sender, EventArgs e)
        {
            tb_shcheck.Text = mainclass.num_format(tb_shcheck.Text.Replace(",", ""));
            tb_shcheck.SelectionStart = tb_shcheck.Text.Length;
            tb_shcheck.SelectionLength = 0;
        }

        /// <summary>
        /// Same reformatting for the account number; the direct-save path removes the commas again
        /// before saving.
        /// </summary>
        private void tb_shhesab_dar_TextChanged(object sender, EventArgs e)
        {
            tb_shhesab_dar.Text = mainclass.num_format(tb_shhesab_dar.Text.Replace(",", ""));
            tb_shhesab_dar.SelectionStart = tb_shhesab_dar.Text.Length;
            tb_shhesab_dar.SelectionLength = 0;
        }

        private void chkdar_tz_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
    }
}
