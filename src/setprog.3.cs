/*
 * Loads the settings form from the database when the form is shown. It first fills the ranking
 * combo from ref_ranking. It then reads one row of settings for the current user through the
 * usersettings procedure and copies each column onto a checkbox, radio button, text box or combo,
 * keeping a few of the loaded values in fields such as befor_ac_type, gfs83_first and gfs62_first.
 * Last, it reads the seting_extra_factor_sp row into twenty groups of combos and title boxes.
 * flag_load is false during all of this and is set to true only at the end.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;



namespace CYVELIN
{
    public partial class setprog : orginal1
    {
        /// <summary>
        /// Order matters here. The ranking list is bound to cmb_base_ranking before the settings
        /// row sets its SelectedValue. flag_load is cleared first and set again only as the final
        /// step, so it is false the whole time controls are being assigned from the database.
        /// </summary>
        private void setprog_Shown(object sender, EventArgs e)
        {
            // Cleared before any control is touched. It goes back to true only at the end of this
            // handler, and not at all if the second query throws, because that part has no try
            // around it.
            flag_load = false;
            try
            {
                // Loads the ranking reference table. Its nam and id columns become the combo's
                // display text and value.
                var ds_ = mainclass.selsql("select * from dbo.ref_ranking");
                // With no ranking rows the combo is left unbound, so the later assignment of gfs19
                // to SelectedValue has no id list to match against.
                if (ds_.Tables[0].Rows.Count > 0)
                {
                    cmb_base_ranking.DataSource = ds_.Tables[0];
                    cmb_base_ranking.DisplayMember = "nam";
                    cmb_base_ranking.ValueMember = "id";
                }
                ds_.Dispose();

                // Asks usersettings for mode 1 and the current user's id. The command gets its own
                // connection, which is opened by hand below.
                var cn = new SqlCommand("usersettings", new SqlConnection(mainclass.ConString()));
                cn.CommandType = CommandType.StoredProcedure;
                cn.Parameters.AddWithValue("@st", 1);
                cn.Parameters.AddWithValue("@iduser", rpti.curuserid());
                // Because the connection is opened before Fill, the adapter leaves it open
                // afterwards, which is why it is closed explicitly once every column has been
                // read.
                cn.Connection.Open();
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(cn);
                // Fill puts the result in ds.Tables[0]. Only its first row is read below, so any
                // further rows are ignored.
                da.Fill(ds);

                #region gfs
                // Rows[0] is read here, before the row count is checked further down, so an empty
                // result throws at this line and is handled by the general catch. Any nonzero
                // gfs43 selects the second option: gfs43 = 2 gives rb_ac_type2 and befor_ac_type =
                // 1.
                if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs43"].ToString(), "0")) == 0)
                {
                    rb_ac_type1.Checked = true;
                    // befor_ac_type keeps the option as loaded, apart from the radio button that
                    // the user can change afterwards.
                    this.befor_ac_type = 0;
                }
                else
                {
                    rb_ac_type2.Checked = true;
                    this.befor_ac_type = 1;
                }

                // gfs44 uses the same zero versus nonzero split, and befor_rb_stut records 0 or 1
                // as loaded.
                if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs44"].ToString(), "0")) == 0)
                {
                    rb_kala_s1.Checked = true;
                    befor_rb_stut = 0;
                }
                else
                {
                    rb_kala_s2.Checked = true;
                    befor_rb_stut = 1;
                }

                // Any nonzero gfs45 ticks chbx_seal_baz; only 0 or an empty cell leaves it clear.
                if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs45"].ToString(), "0")) == 0)
                {
                    chbx_seal_baz.Checked = false;
                }
                else
                {
                    chbx_seal_baz.Checked = true;
                }

                // These columns go through Convert.ToBoolean on their text, which accepts only
                // True or False in any letter case. A value of 1, or the empty string from a NULL
                // cell, throws FormatException and ends loading in the general catch.
                uiCheckBox1.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["nagative_forosh"].ToString());
                uiCheckBox5.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["use_chksereal"].ToString());
                chbx_comp.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["pric_comp"].ToString());
                chbx_lastprice_view.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["lastprice_v_fnumb"].ToString());
                chbx_phaval_anbar.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["print_haval_anbar"].ToString());
                chbx_pricview_fpage.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["lastpric_v_fpage"].ToString());
                chbx_pricview_ppage.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["lastpric_v_ppage"].ToString());
                // Numbers and dates are copied as text without parsing. Only the two date fields
                // are trimmed of surrounding spaces.
                tb_factorp_num.Text = ds.Tables[0].Rows[0]["fp_num"].ToString();
                tb_havalnum.Text = ds.Tables[0].Rows[0]["haval_anbar_num"].ToString();
                txtFDate.Text = ds.Tables[0].Rows[0]["fdate"].ToString().Trim();
                txtEDate.Text = ds.Tables[0].Rows[0]["edate"].ToString().Trim();
                // Only the exact text 1 ticks this box. Any other text, including True, leaves it
                // unchecked.
                this.chk_sabtFuture.Checked = ds.Tables[0].Rows[0]["gfs46"].ToString() == "1";

                // The chained assignment gives WasLastGfs47Manual and the manual radio the same
                // value. The next line sets the auto radio to the opposite, so exactly one of the
                // pair ends up checked whatever the cell held.
                rb_TasvieCalcManual.Checked = WasLastGfs47Manual = ds.Tables[0].Rows[0]["gfs47"].ToString() == "1";
                rb_TasvieCalcAuto.Checked = !rb_TasvieCalcManual.Checked;

                // gfs49 is paired the same way: text 1 checks rb_SortModeTarikhSanad, and anything
                // else checks rb_SortModeTarikhSabt.
                rb_SortModeTarikhSanad.Checked = ds.Tables[0].Rows[0]["gfs49"].ToString() == "1";
                rb_SortModeTarikhSabt.Checked = !rb_SortModeTarikhSanad.Checked;
                // pric_comp_kasr always sets one of the two price radios, so neither keeps a
                // selection from the designer.
                if (Convert.ToBoolean(ds.Tables[0].Rows[0]["pric_comp_kasr"].ToString()))
                    rd_pricwithkasr.Checked = true;
                else
                    rd_pricwithoutkasr.Checked = true;

                // This guard is reached only when a row exists, because Rows[0] was already read
                // above. The lines inside pass the raw cell to Convert.ToBoolean, where a bit or
                // any nonzero number works but DBNull throws InvalidCastException.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    chbx_visitor.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs6"]);
                    chbx_addkala_forosh.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs7"]);
                    chbx_change_datesanad.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs8"]);
                    chbx_use_yadd.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs9"]);
                    chbx_p_resid_factor.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs11"]);
                    chbx_tasvie.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs15"]);
                    chbx_daynumb.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs27"]);
                    chbx_calc_numb.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs18"]);
                    // Matches gfs19 against the id column that was bound to this combo at the top
                    // of the handler.
                    cmb_base_ranking.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs19"]);
                    // NumericUpDown rejects a gfs20 outside its Minimum and Maximum with
                    // ArgumentOutOfRangeException, which stops loading at this point.
                    num_month_ranking.Value = Convert.ToDecimal(ds.Tables[0].Rows[0]["gfs20"]);
                    chbx_addkala_bay.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs21"]);
                    chb_update_site.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs12"]);
                    // Visibility is only switched on here. When gfs12 is false the checkbox keeps
                    // whatever visibility it already had.
                    if (chb_update_site.Checked)
                    {
                        chb_update_site.Visible = true;
                    }

                    chbx_usegift_lastpric.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs22"]);
                    // gfs23 and the later count fields are placed in text boxes as text, with no
                    // numeric check.
                    tb_dayedit.Text = mainclass.Nz(ds.Tables[0].Rows[0]["gfs23"].ToString(), "0");
                    // gfs13 picks one of three layout radios for codes 1, 2 and 3. Any other code,
                    // such as 0, leaves all three as they were. The cell is converted again for
                    // each comparison.
                    if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs13"].ToString(), "0")) == 1)
                    {
                        rd_phesab_portriot.Checked = true;
                    }
                    else if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs13"].ToString(), "0")) == 2)
                    {
                        rd_phesab_landscape.Checked = true;
                    }
                    else if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs13"].ToString(), "0")) == 3)
                    {
                        rd_phesab_a5_landscp.Checked = true;
                    }

                    chbx_active_avma.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs14"]);
                    // gfs16 and then gfs17 follow the same pattern with codes 1 and 2. Other codes
                    // change neither radio.
                    if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs16"].ToString(), "0")) == 1)
                    {
                        rd_just_paydate.Checked = true;
                    }
                    else if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs16"].ToString(), "0")) == 2)
                    {
                        rd_2_paydate.Checked = true;
                    }
                    if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs17"].ToString(), "0")) == 1)
                    {
                        rd_price_nocontinue.Checked = true;
                    }
                    else if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs17"].ToString(), "0")) == 2)
                    {
                        rd_price_continue.Checked = true;
                    }
                    // Here 1 means rd_yes_kart and 0 means rd_no_kart. Any other value leaves both
                    // untouched.
                    if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs24"].ToString(), "0")) == 1)
                    {
                        rd_yes_kart.Checked = true;
                    }
                    else if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs24"].ToString(), "0")) == 0)
                    {
                        rd_no_kart.Checked = true;
                    }

                    chbx_visitorper_kasrtakh.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs25"]);
                    chbx_tozihfactor.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs26"]);
                    chbx_chkpric_bay.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["gfs30"]);
                    count_p.Text = mainclass.Nz(ds.Tables[0].Rows[0]["gfs33"].ToString(), "0");
                    count_d.Text = mainclass.Nz(ds.Tables[0].Rows[0]["gfs34"].ToString(), "0");
                    // gfs32 uses 1 for rb_am_last and 0 for rb_am_kala, and changes nothing for
                    // other codes.
                    if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs32"].ToString(), "0")) == 1)
                    {
                        rb_am_last.Checked = true;
                    }
                    else if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs32"].ToString(), "0")) == 0)
                    {
                        rb_am_kala.Checked = true;
                    }
                    // gfs38 is used directly as a list position, so it must fall within the
                    // combo's items or SelectedIndex throws ArgumentOutOfRangeException. A value
                    // of -1 clears the selection.
                    cmb_raghsati.SelectedIndex = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs38"].ToString(), "0"));
                    cmb_pc_name.Text = ds.Tables[0].Rows[0]["rotdata"].ToString();
                    chbx_euprice_active.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["use_euprice"]);
                    chbx_expdat_active.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["use_expdat"]);

                    // Any nonzero gfs31 ticks chbx_view_sanad.
                    if (Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["gfs31"].ToString(), "0")) == 0)
                    {
                        chbx_view_sanad.Checked = false;
                    }
                    else
                    {
                        chbx_view_sanad.Checked = true;
                    }
                }

                // These lines sit outside the row-count guard and parse the cell text to an
                // integer first. 0 gives false and any other integer gives true, so 2 gives true.
                // Text such as True throws FormatException.
                chb_gfs1.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs1"].ToString()));
                chb_gfs2.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs2"].ToString()));
                chb_gfs3.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs3"].ToString()));
                chb_gfs4.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs4"].ToString()));
                chb_gfs5.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs5"].ToString()));
                chb_gfs41.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs41"].ToString()));
                chb_gfs42.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs42"].ToString()));
                chb_gfs50.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs50"].ToString()));
                chb_gfs51.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs51"].ToString()));
                chb_gfs52.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs52"].ToString()));
                chb_gfs53.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs53"].ToString()));
                chb_gfs54.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs54"].ToString()));
                chb_gfs55.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs55"].ToString()));
                chb_gfs56.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs56"].ToString()));
                chb_gfs57.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs57"].ToString()));
                chb_gfs58.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs58"].ToString()));
                chb_gfs59.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs59"].ToString()));
                chb_gfs60.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs60"].ToString()));
                chb_gfs61.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs61"].ToString()));
                chb_gfs62.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs62"].ToString()));
                chb_gfs63.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs63"].ToString()));
                chb_gfs64.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs64"].ToString()));
                chb_gfs65.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs65"].ToString()));
                chb_gfs66.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs66"].ToString()));
                // gfs67 is both switch and amount. 0 hides the limit label and box. Any other
                // number ticks the checkbox, shows them and writes the number into tb_limitnumb,
                // so 5 shows 5. On 0 the text box keeps its previous text.
                int _gfs67 = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs67"].ToString());
                if (_gfs67 == 0)
                {
                    chb_gfs67.Checked = false;
                    lbl_limitnmb.Visible = false;
                    tb_limitnumb.Visible = false;
                }
                else
                {
                    chb_gfs67.Checked = true;
                    lbl_limitnmb.Visible = true;
                    tb_limitnumb.Visible = true;
                    tb_limitnumb.Text = _gfs67.ToString();
                }
                chb_gfs68.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs68"].ToString()));
                chb_gfs69.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs69"].ToString()));
                chb_gfs70.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs70"].ToString()));
                chb_gfs71.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs71"].ToString()));
                chb_gfs72.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs72"].ToString()));
                chb_gfs73.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs73"].ToString()));
                chb_gfs74.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs74"].ToString()));
                chb_gfs75.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs75"].ToString()));
                chb_gfs76.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs76"].ToString()));
                chb_gfs77.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs77"].ToString()));
                chb_gfs78.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs78"].ToString()));
                chb_gfs79.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs79"].ToString()));
                chb_gfs80.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs80"].ToString()));
                chb_gfs81.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs81"].ToString()));
                chb_gfs82.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs82"].ToString()));
                // gfs83 picks one of three radios: 0 rb_fifo, 1 rb_avrage, 2 rb_lifo. The raw
                // number goes to gfs83_first first, so a value outside 0 to 2 is still kept there
                // while no radio changes.
                int tmp = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs83"].ToString());
                gfs83_first = tmp;
                if (tmp == 0)
                {
                    rb_fifo.Checked = true;
                }
                // These are separate ifs rather than else-if, but a single value can match only
                // one of them.
                if (tmp == 1)
                {
                    rb_avrage.Checked = true;
                }
                if (tmp == 2)
                {
                    rb_lifo.Checked = true;
                }

                chb_gfs84.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs84"].ToString()));
                chb_gfs85.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs85"].ToString()));
                chb_gfs86.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs86"].ToString()));
                // gfs87 repeats the gfs67 pattern for lbl_limitday and tb_limitday, with two
                // differences. A 0 also resets tb_limitday to 0, and the nonzero case copies the
                // cell text rather than a parsed number.
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["gfs87"].ToString()) == 0)
                {
                    chb_gfs87.Checked = false;
                    lbl_limitday.Visible = false;
                    tb_limitday.Visible = false;
                    tb_limitday.Text = "0";
                }
                else
                {
                    chb_gfs87.Checked = true;
                    lbl_limitday.Visible = true;
                    tb_limitday.Visible = true;
                    tb_limitday.Text = ds.Tables[0].Rows[0]["gfs87"].ToString();
                }

                chb_gfs88.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs88"].ToString()));
                chb_gfs89.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs89"].ToString()));
                chb_gfs90.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs90"].ToString()));
                chb_gfs91.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs91"].ToString()));
                chb_gfs92.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs92"].ToString()));
                chb_gfs93.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs93"].ToString()));
                chb_gfs94.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs94"].ToString()));
                chb_gfs95.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs95"].ToString()));
                chb_gfs96.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs96"].ToString()));
                chb_gfs97.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs97"].ToString()));
                chb_gfs98.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs98"].ToString()));
                chb_gfs99.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs99"].ToString()));
                chb_gfs100.Checked = Convert.ToBoolean(Convert.ToInt32(ds.Tables[0].Rows[0]["gfs100"].ToString()));
                // The checkboxes for gfs62 and gfs63 hold only zero versus nonzero, so the full
                // loaded numbers are kept here. gfs62 = 3 ticks chb_gfs62 and stores 3 in
                // gfs62_first.
                gfs62_first = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs62"].ToString());
                gfs63_first = Convert.ToInt32(ds.Tables[0].Rows[0]["gfs63"].ToString());
                #endregion

                // Reached only when every column above was read without an exception.
                cn.Connection.Close();
                ds.Dispose();

            }
            catch (SqlException ex)
            {
                // SqlException is caught before the general Exception because it derives from it,
                // which gives database errors their own title and log context.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log call runs only after the modal message box is dismissed, with the form
                // name and usersettings as context.
                run_sp.set_exception_log(this.Name, "usersettings", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                // Handles every other failure in the try, including missing columns, out-of-range
                // indexes and the format errors from the conversions above.
                MessageBox.Show(ex.Message.setlenformsg(), "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,setprog_shown()", ex.Message.setlenformsg(), "");
            }


            // The second query runs whether or not the first part succeeded. It is not inside the
            // try, so any error here leaves the handler with flag_load still false. Only @st = 2
            // is passed, with no user id.
            SqlCommand cn2 = new SqlCommand("seting_extra_factor_sp", new SqlConnection(mainclass.ConString()));
            cn2.CommandType = CommandType.StoredProcedure;
            cn2.Parameters.AddWithValue("@st", 2);
            // Opened by hand, so Fill leaves the connection open afterwards.
            cn2.Connection.Open();
            DataSet ds2 = new DataSet();
            SqlDataAdapter da2 = new SqlDataAdapter(cn2);
            da2.Fill(ds2);
            // Controls are filled only when exactly one row comes back. Zero or several rows leave
            // every factor control unchanged.
            if (ds2.Tables[0].Rows.Count == 1)
            {
                // Each cf value is a position in the matching cb_f combo. A DBNull cell throws
                // InvalidCastException, and an index past the list throws
                // ArgumentOutOfRangeException.
                this.cb_f1.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf1"]);
                this.cb_f2.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf2"]);
                this.cb_f3.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf3"]);
                this.cb_f4.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf4"]);
                this.cb_f5.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf5"]);
                this.cb_f6.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf6"]);
                this.cb_f7.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf7"]);
                this.cb_f8.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf8"]);
                this.cb_f9.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf9"]);
                this.cb_f10.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf10"]);
                this.cb_f11.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf11"]);
                this.cb_f12.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf12"]);
                this.cb_f13.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf13"]);
                this.cb_f14.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf14"]);
                this.cb_f15.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf15"]);
                this.cb_f16.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf16"]);
                this.cb_f17.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf17"]);
                this.cb_f18.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf18"]);
                this.cb_f19.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf19"]);
                this.cb_f20.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["cf20"]);

                // Titles are copied as text, and a NULL cell becomes an empty string.
                this.tb_onvan1.Text = ds2.Tables[0].Rows[0]["onvan1"].ToString();
                this.tb_onvan2.Text = ds2.Tables[0].Rows[0]["onvan2"].ToString();
                this.tb_onvan3.Text = ds2.Tables[0].Rows[0]["onvan3"].ToString();
                this.tb_onvan4.Text = ds2.Tables[0].Rows[0]["onvan4"].ToString();
                this.tb_onvan5.Text = ds2.Tables[0].Rows[0]["onvan5"].ToString();
                this.tb_onvan6.Text = ds2.Tables[0].Rows[0]["onvan6"].ToString();
                this.tb_onvan7.Text = ds2.Tables[0].Rows[0]["onvan7"].ToString();
                this.tb_onvan8.Text = ds2.Tables[0].Rows[0]["onvan8"].ToString();
                this.tb_onvan9.Text = ds2.Tables[0].Rows[0]["onvan9"].ToString();
                this.tb_onvan10.Text = ds2.Tables[0].Rows[0]["onvan10"].ToString();
                this.tb_onvan11.Text = ds2.Tables[0].Rows[0]["onvan11"].ToString();
                this.tb_onvan12.Text = ds2.Tables[0].Rows[0]["onvan12"].ToString();
                this.tb_onvan13.Text = ds2.Tables[0].Rows[0]["onvan13"].ToString();
                this.tb_onvan14.Text = ds2.Tables[0].Rows[0]["onvan14"].ToString();
                this.tb_onvan15.Text = ds2.Tables[0].Rows[0]["onvan15"].ToString();
                this.tb_onvan16.Text = ds2.Tables[0].Rows[0]["onvan16"].ToString();
                this.tb_onvan17.Text = ds2.Tables[0].Rows[0]["onvan17"].ToString();
                this.tb_onvan18.Text = ds2.Tables[0].Rows[0]["onvan18"].ToString();
                this.tb_onvan19.Text = ds2.Tables[0].Rows[0]["onvan19"].ToString();
                this.tb_onvan20.Text = ds2.Tables[0].Rows[0]["onvan20"].ToString();
                // ctype values go through their text before parsing, so a NULL cell becomes an
                // empty string and throws FormatException rather than InvalidCastException.
                this.cb_type1.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype1"].ToString());
                this.cb_type2.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype2"].ToString());
                this.cb_type3.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype3"].ToString());
                this.cb_type4.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype4"].ToString());
                this.cb_type5.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype5"].ToString());
                this.cb_type6.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype6"].ToString());
                this.cb_type7.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype7"].ToString());
                this.cb_type8.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype8"].ToString());
                this.cb_type9.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype9"].ToString());
                this.cb_type10.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype10"].ToString());
                this.cb_type11.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype11"].ToString());
                this.cb_type12.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype12"].ToString());
                this.cb_type13.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype13"].ToString());
                this.cb_type14.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype14"].ToString());
                this.cb_type15.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype15"].ToString());
                this.cb_type16.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype16"].ToString());
                this.cb_type17.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype17"].ToString());
                this.cb_type18.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype18"].ToString());
                this.cb_type19.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype19"].ToString());
                this.cb_type20.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["ctype20"].ToString());
                // creq values are converted from the raw cell, as cf is, and follow the same range
                // rule for each c_req combo.
                this.c_req1.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq1"]);
                this.c_req2.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq2"]);
                this.c_req3.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq3"]);
                this.c_req4.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq4"]);
                this.c_req5.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq5"]);
                this.c_req6.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq6"]);
                this.c_req7.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq7"]);
                this.c_req8.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq8"]);
                this.c_req9.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq9"]);
                this.c_req10.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq10"]);
                this.c_req11.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq11"]);
                this.c_req12.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq12"]);
                this.c_req13.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq13"]);
                this.c_req14.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq14"]);
                this.c_req15.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq15"]);
                this.c_req16.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq16"]);
                this.c_req17.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq17"]);
                this.c_req18.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq18"]);
                this.c_req19.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq19"]);
                this.c_req20.SelectedIndex = Convert.ToInt32(ds2.Tables[0].Rows[0]["creq20"]);
            }

            // Set only after both loads have finished, so it stays false if anything in the second
            // part threw.
            flag_load = true;
        }
    }
}
