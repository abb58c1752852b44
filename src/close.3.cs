/*
 * Fills the closing form for the record id held in a1.tb_17, then sets up focus and recalculates
 * totals when the discount changes. close_Load calls the close_sp stored procedure with @st 1 and
 * reads about seventeen result tables by position into totals, combo lists and defaults. From
 * those values it derives the totals shown on the form. When the looked-up idnaghd_edit is
 * nonzero, it then reloads the saved row from fn_naghd, overwrites the defaults and records
 * starting values in *_first fields. Selections are assigned several times in a fixed order, and
 * the last assignment wins.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace CYVELIN
{
  public partial class close : Form
  {
    /// <summary>
    /// Turns user text into an SQL numeric literal for the concatenated queries below. The text is
    /// trimmed, parsed with the current culture and written with invariant formatting, so the
    /// decimal point is always '.'. With a culture that uses ',' for grouping, " 1,234.50" becomes
    /// "1234.50", keeping the scale of the decimal. Null or unparsable input yields the literal
    /// NULL, and a comparison such as id=NULL matches no rows.
    /// </summary>
    private static string sql_number(string value)
    {
        decimal n;
        if (value != null && decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out n))
            return n.ToString(CultureInfo.InvariantCulture);
        return "NULL";
    }

    /// <summary>
    /// Load handler; the order of its steps matters, because later steps overwrite selections and
    /// texts set by earlier ones.
    /// </summary>
    private void close_Load(object sender, System.EventArgs e)
    {
        rpti.userset();
        this.KeyPreview = true;
        // Close() only begins closing the form; execution continues through the rest of this
        // method afterwards.
        if (mainclass.cup(22) == false)
        {
            MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            this.Close();
        }
        // get_extra_factor1.factor_type is set to 2 before close_refresh runs.
        get_extra_factor1.factor_type = 2;
        close_refresh();
        if (globalvarable.grid_setting)
        {
            // Grid layouts are restored only when globalvarable.grid_setting is on.
            dg_chkclose.LoadComponentSettings();
            dg_hazineclose.LoadComponentSettings();
        }

        DataSet dsgen = new DataSet();
        DataSet tmpds = new DataSet();
        int edit_sp;

        // This first query decides whether the form opens for an existing record: a nonzero
        // idnaghd_edit switches on edit mode below. The code expects the query to return at least
        // one row.
        tmpds = mainclass.selsql("select idnaghd_edit,monid  from dbo.tafseal where id=" + sql_number(a1.tb_17.Text));

        // A missing idnaghd_edit falls back to "0" through mainclass.Nz, so the Convert.ToInt64
        // calls further on get a number.
        tb_idnaghd.Text = mainclass.Nz(tmpds.Tables[0].Rows[0]["idnaghd_edit"].ToString(), "0");
        string monid = tmpds.Tables[0].Rows[0]["monid"].ToString();
        // A monid that is not an integer, such as an empty value from a NULL column, skips both
        // branches, and tb_price_arz keeps its designer state.
        if (mainclass.isint(monid))
        {
            if (Convert.ToInt32(monid) > 0)
            {
                tb_price_arz.Enabled = true;
                // The monunit name for monid becomes the label next to the enabled tb_price_arz
                // field.
                label_arz.Text = mainclass.DLookup("nam", "monunit", "id=" + monid);
            }
            else
            {
                tb_price_arz.Enabled = false;
            }
        }

        dsgen.Clear(); edit_sp = 0;
        // edit_sp is sent to close_sp as @edit: 1 when an existing record id is present, otherwise
        // 0.
        if (Convert.ToInt64(tb_idnaghd.Text) != 0)
        {
            edit_sp = 1;
        }
        // st selects the mode of close_sp and is passed as @st. Mode 1 returns the multi-table set
        // read below, and mode 12 is used later for the remembered levels.
        st = 1;
        try
        {
            idca = Convert.ToInt32(a1.tb_17.Text);
            conn.Open();
            SqlCommand myCmd1;
            myCmd1 = conn.CreateCommand();
            myCmd1.CommandText = "close_sp";
            // CommandTimeout is in seconds, so the procedure may run for a long time before
            // ADO.NET gives up.
            myCmd1.CommandTimeout = 15000;
            myCmd1.CommandType = CommandType.StoredProcedure;
            myCmd1.Parameters.AddWithValue("@st", st);
            myCmd1.Parameters.AddWithValue("@edit", edit_sp);
            myCmd1.Parameters.AddWithValue("@idcast", idca);
            myCmd1.Parameters.AddWithValue("@idnaghd", Convert.ToInt64(tb_idnaghd.Text));
            myCmd1.Parameters.AddWithValue("@iduser", rpti.curuserid());
            SqlDataAdapter da = new SqlDataAdapter(myCmd1);
            dsgen.Clear();
            // Fill puts each result set of close_sp into dsgen.Tables in order. All later reads
            // use fixed indices 0 to 16, so the procedure's output order must stay in step with
            // this code.
            da.Fill(dsgen);
        }
        catch (SqlException sqlex)
        {
            // SQL errors are shown and logged with the st value "1". Other exceptions are only
            // logged.
            MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log(this.Name, "close_sp", extention.setlenformsg(sqlex.Message), "1");
        }
        catch (Exception ex)
        {
            run_sp.set_exception_log(this.Name, "no_sp,close_Load()", extention.setlenformsg(ex.Message), "");
        }
        finally
        {
            // The connection is closed in finally, so it is released on both success and failure.
            conn.Close();
        }

        //==========خواندن تخفیف کلی
        if (dsgen.Tables[1].Rows.Count > 0) ntb_game_mablaghe_kala.Text = mainclass.cut_per(dsgen.Tables[1].Rows[0]["exp1"].ToString());
        else ntb_game_mablaghe_kala.Text = "0";

        // Tables[5] and [6] give the amounts to subtract and to add. A NULL sum becomes "0" before
        // cut_per sees it.
        if (dsgen.Tables[5].Rows.Count > 0) ntb_game_kasr_azfactor.Text = mainclass.cut_per(Convert.ToString(mainclass.Nz(Convert.ToString(dsgen.Tables[5].Rows[0]["exp1sm"]), "0")));
        else ntb_game_kasr_azfactor.Text = "0";

        if (dsgen.Tables[6].Rows.Count > 0) ntb_game_ezafe_befactor.Text = mainclass.cut_per(Convert.ToString(mainclass.Nz(Convert.ToString(dsgen.Tables[6].Rows[0]["exp2sm"]), "0")));
        else ntb_game_ezafe_befactor.Text = "0";

        // tdbn takes the prior balance from sel_mande_ghabl when editing. ntb_bedehi_azghabl is
        // set to "0" only when that call returns no row.
        decimal tdbn = 0;
        DataSet dsm;
        if (Convert.ToInt64(tb_idnaghd.Text) == 0)
        {
            if (dsgen.Tables[0].Rows.Count > 0)
            {
                ntb_bedehi_azghabl.Text = mainclass.cut_per(dsgen.Tables[0].Rows[0]["mand"].ToString());
                // A tsh value whose trimmed length is exactly 8 flips the sign of mand. For
                // example, mand 500 is shown as -500.
                if (dsgen.Tables[0].Rows[0]["tsh"].ToString().Trim().Length == 8) ntb_bedehi_azghabl.Text = mainclass.cut_per(Convert.ToString(Convert.ToDecimal(dsgen.Tables[0].Rows[0]["mand"]) * -1));
            }
            else ntb_bedehi_azghabl.Text = "0";
        }
        else //(idnaghd != 0 )
        {
            tdbn = 0;
            // For an existing record, the prior balance is read by record id through
            // run_sp.sel_mande_ghabl instead of from Tables[0].
            dsm = run_sp.sel_mande_ghabl(Convert.ToInt64(tb_idnaghd.Text));

            if (dsm.Tables[0].Rows.Count > 0)
            {
                tdbn = Convert.ToDecimal(mainclass.Nz(dsm.Tables[0].Rows[0]["mand"].ToString(), "0"));
            }
            else
            {
                ntb_bedehi_azghabl.Text = "0";
            }
        }
        //==========خواندن تخفیف ردیفی
        darsad.Text = mainclass.Nz(dsgen.Tables[7].Rows[0]["sumtakh"].ToString(), "0");
        //******************************************************
        ntb_gamefactor.Text = Convert.ToString((Convert.ToDecimal(ntb_game_mablaghe_kala.Text) + Convert.ToDecimal(ntb_game_ezafe_befactor.Text)) - Convert.ToDecimal(ntb_game_kasr_azfactor.Text));
        // rpti.userset() is called again before each globalvarable flag is read, here
        // memory_bazpardakhtday.
        rpti.userset();
        if (globalvarable.memory_bazpardakhtday == true)
        {
            if (dsgen.Tables[8].Rows.Count > 0)
            {
                tb_daybazpardakht.Text = mainclass.Nz(dsgen.Tables[8].Rows[0]["salbon"].ToString(), "0");
            }
        }
        // Tables[2] through [4] feed the grid, the visitor list and the cash-box list. Both lists
        // bind id as the value and nam as the display text.
        dg_hazineclose.DataSource = dsgen.Tables[2];
        mcb_visitor.DataSource = dsgen.Tables[3];
        mcb_visitor.DisplayMember = "nam";
        mcb_visitor.ValueMember = "id";

        mcb_sandogh.DataSource = dsgen.Tables[4];
        mcb_sandogh.DisplayMember = "nam";
        mcb_sandogh.ValueMember = "id";
        // The first cash box is the default. The remembered one from Tables[9] replaces it when
        // memory_sandogh is on.
        if (mcb_sandogh.Items.Count > 0) mcb_sandogh.SelectedIndex = 0;
        rpti.userset();
        if (globalvarable.memory_sandogh == true)
        {
            if (dsgen.Tables[9].Rows.Count > 0)
            {
                // SelectedValue is matched against the id column of Tables[4].
                if (mcb_sandogh.Items.Count > 0) mcb_sandogh.SelectedValue = Convert.ToInt32(dsgen.Tables[9].Rows[0]["idtafseal"]);
            }
        }
        if (dsgen.Tables[10].Rows.Count > 0)
        {
            // A count of 0 in Tables[10] disables the visitor and commission controls. Lines
            // further down can disable them again when count_level4 is 0.
            if (Convert.ToInt32(dsgen.Tables[10].Rows[0]["c"]) == 0)
            {
                mcb_visitor.Enabled = false;
                ntb_hagolamal.Enabled = false;
            }
        }
        if (dsgen.Tables[11].Rows.Count > 0)
        {
            // The bank list is bound only when Tables[11] has rows. SelectedIndex -1 leaves it
            // with no preselected bank until Tables[16] or the saved record picks one.
            cmb_bank_close.DataSource = dsgen.Tables[11];
            cmb_bank_close.DisplayMember = "nam";
            cmb_bank_close.ValueMember = "id";
            cmb_bank_close.SelectedIndex = -1;
        }
        decimal xsumavma = 0;
        if (dsgen.Tables[12].Rows.Count > 0)
        {
            tb_sum_av_ma.Text = mainclass.Nz(dsgen.Tables[12].Rows[0]["sum_avma"].ToString(), "0");
            ntb_avarz.Text = mainclass.num_format(mainclass.Nz(dsgen.Tables[12].Rows[0]["sum_avma"].ToString(), "0"));
            // xsumavma holds the unformatted tax sum. A zero here makes the tax field editable in
            // the branch below.
            xsumavma = Convert.ToDecimal(mainclass.Nz(dsgen.Tables[12].Rows[0]["sum_avma"].ToString(), "0"));
        }
        else
        {
            tb_sum_av_ma.Text = "0";
        }

        // When Tables[15] is empty, the tax field is disabled and forced to "0", so it adds
        // nothing to the totals.
        if (dsgen.Tables[15].Rows.Count==0) //اگر کاتالوگ حسابداربان مربوط به مالیات بر ارزش افزوده کالا و خدمات وجود نداشت
        {
            tb_sum_av_ma.Enabled = false;
            tb_sum_av_ma.Text = "0";
        }
        else
        {
            if (xsumavma == 0)
            {
                ntb_avarz.Text = "0" ;
                tb_sum_av_ma.Enabled = true;
                tb_sum_av_ma.ReadOnly = false;
                tb_sum_av_ma.Text = "0"; 
            }

            // Inside this branch the date field is locked when mainclass.cup(539) is false or
            // change_sdate is off. The edit branch checks 539 again.
            if (!mainclass.cup(539))
            {
                tb_date.Enabled = false;
            }
            if (globalvarable.change_sdate == false)
            {
                tb_date.Enabled = false;
            }
        }

        // Commas are stripped only from tb_sum_av_ma here. The item total (the first table's
        // exp1), plus the added amount, minus the subtracted amount, gives ntb_gamefactor: 1000 +
        // 50 - 30 = 1020. Adding the tax and removing the row discount gives 90 + 1020 - 20 =
        // 1090. Adding the prior balance of 300 gives ntb_gamekol 1390.
        sum_kala_az.Text = Convert.ToString((Convert.ToDecimal(tb_sum_av_ma.Text.Replace(",","")) + Convert.ToDecimal(ntb_gamefactor.Text))-Convert.ToDecimal(mainclass.Nz(darsad.Text,"0")));
        ntb_gamekol.Text = Convert.ToString(Convert.ToDecimal(sum_kala_az.Text) + Convert.ToDecimal(mainclass.Nz(ntb_bedehi_azghabl.Text, "0")));
        //*********************
        //خواندن درصد افزایش فاکتور بر اساس درصد ردیفی کالاهای موجود در فرم ورود فاکتور
        //----------- درصد افزایش فاکتور ردیفی
        tb_monprice.Text = "0";
        if (dsgen.Tables[13].Rows.Count > 0)
        {
            // monprice is read as an integer and converted to a bool, so any nonzero value checks
            // chb_darai: "1" is true and "0" is false.
            chb_darai.Checked = Convert.ToBoolean(Convert.ToInt32(mainclass.Nz(dsgen.Tables[13].Rows[0]["monprice"].ToString(), "0")));
        }
        else
        {
            tb_monprice.Text = "0";
            chb_darai.Checked = false;
        }

        //*************
        //-----حق العمل ویزیتور
        if (dsgen.Tables[14].Rows.Count > 0)
        {
            // The visitor commission from Tables[14] is formatted with num_format. Later code
            // strips the commas again before comparing it.
            ntb_hagolamal.Text = mainclass.num_format(mainclass.Nz(dsgen.Tables[14].Rows[0]["visit"].ToString(), "0"));
        }
        else
        {
            ntb_hagolamal.Text = "0";
        }
        if (Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", "")) != 0)
        {
        }
        // mandefactor and fill_levels run before the level and visitor selections are cleared to
        // -1 just below.
        mandefactor();
        fill_levels();

        cmb_l5.SelectedIndex = -1;
        cmb_l6.SelectedIndex = -1;
        mcb_visitor.SelectedIndex = -1;
        //==========

        //مشخصات دریافت کننده و تایید کننده را از عقب فاکتور بردار
        rpti.userset();
        // With memory_levels on, close_sp mode 12 returns one row of earlier visitor and level
        // ids. Each is applied only when greater than 0 and the combo has items.
        if (globalvarable.memory_levels == true)
        {
            DataSet dst = new DataSet();
            st = 12;
            try
            {
                conn.Open();
                SqlCommand myCmd1;
                myCmd1 = conn.CreateCommand();
                myCmd1.CommandType = CommandType.StoredProcedure;
                myCmd1.CommandText = "close_sp";
                myCmd1.Parameters.AddWithValue("@st", st);
                // Mode 12 receives only @st and @idcast; @edit, @idnaghd and @iduser are not
                // added.
                myCmd1.Parameters.AddWithValue("@idcast", Convert.ToInt32(a1.tb_17.Text));

                SqlDataAdapter da = new SqlDataAdapter(myCmd1);
                dst.Clear();
                da.Fill(dst);
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry carries "12" to match the st value of this call.
                run_sp.set_exception_log(this.Name, "close_sp", extention.setlenformsg(sqlex.Message), "12");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,close_Load()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            if (dst.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt32(dst.Tables[0].Rows[0]["idvisitor"]) > 0)
                {
                    if (mcb_visitor.Items.Count > 0) mcb_visitor.SelectedValue = Convert.ToInt32(dst.Tables[0].Rows[0]["idvisitor"]);
                }
                if (Convert.ToInt32(dst.Tables[0].Rows[0]["lastrec"]) > 0)
                {
                    if (cmb_l6.Items.Count > 0) cmb_l6.SelectedValue = Convert.ToInt32(dst.Tables[0].Rows[0]["lastrec"]);
                }
                if (Convert.ToInt32(dst.Tables[0].Rows[0]["firstrec"]) > 0)
                {
                    if (cmb_l5.Items.Count > 0) cmb_l5.SelectedValue = Convert.ToInt32(dst.Tables[0].Rows[0]["firstrec"]);
                }
            }
        }
        // The largest idvisitor in fn_prctmp() for this id overrides the remembered visitor
        // whenever it is nonzero.
        int idvs = Convert.ToInt32(mainclass.Dmax("idvisitor", "fn_prctmp()", "idcast=" + idca.ToString()));
        if (idvs != 0)
        {
            mcb_visitor.SelectedValue = idvs;
        }
        //-----پیشنهاد بانک دریافت
        if (dsgen.Tables[16].Rows.Count > 0)
        {
            // A bank id from Tables[16] that does not match any bank leaves SelectedIndex at -1.
            // The next lines then clear the leftover text.
            if (cmb_bank_close.Items.Count > 0) cmb_bank_close.SelectedValue = Convert.ToInt32(mainclass.Nz(dsgen.Tables[16].Rows[0]["idtafseal"].ToString(), "0"));
            if (cmb_bank_close.SelectedIndex == -1)
            {
                cmb_bank_close.Text = "";
            }
        }
        // dsgen is disposed after its tables have been bound to the grid and combos.
        dsgen.Dispose();
        //----------

        ds_naghd.Clear();
        // refresh_dg_chk and summab_cal run after all the lists above are bound and before the
        // record is loaded.
        refresh_dg_chk();
        summab_cal();
        // Edit mode starts here. It reloads the saved values over the defaults, and edit = true
        // later stops the date from being reset to today.
        if (Convert.ToInt64(tb_idnaghd.Text)!=0)
        {
            cb_novee_factor.Enabled = false;
            edit = true;

            // The stored row is loaded by id from fn_naghd. The code expects exactly this id to
            // exist, because Rows[0] is read directly. Amounts are cast to bigint, and price_arz
            // is cast to three decimals.
            ds_naghd = mainclass.selsql("SELECT id, numfact, idsanad,convert(bigint,bas) as bas,convert(bigint,bed) as bed, dat, stut, sharh, sstut, yad, idcast, idcuruser, curusernam, lastrec, idchk,idpc, firstrec, idkol, idmoin, idtafseal, item,radifid, takh, mand, tsh, idsaz, idbank, salbon, sarmaya, pay, nowdate, edit, date_edit, iduser_edit,idvisitor,ltrim(rtrim(isnull(sec_nam,''))) as sec_nam,convert(float,isnull(monprice,0)) as monprice,convert(decimal(21,3),price_arz) as price_arz  FROM  dbo.fn_naghd() fn_naghd where id=" + Convert.ToInt64(tb_idnaghd.Text));
            numfact_edit = ds_naghd.Tables[0].Rows[0]["numfact"].ToString();
            tb_date.Text = mainclass.ToShamsiDate(Convert.ToDateTime(ds_naghd.Tables[0].Rows[0]["dat"]));
            tb_sec_nam.Text = mainclass.Nz(ds_naghd.Tables[0].Rows[0]["sec_nam"].ToString(), "");
            tb_price_arz.Text = ds_naghd.Tables[0].Rows[0]["price_arz"].ToString();
            //خواندن درصد افزایش فاکتور توسط ادمین

            tb_monprice.Text = "0";
            chb_darai.Checked = Convert.ToBoolean(Convert.ToInt32(mainclass.Nz(ds_naghd.Tables[0].Rows[0]["monprice"].ToString(), "0")));

            //********************
            int edt_idkol = Convert.ToInt32(mainclass.Nz(ds_naghd.Tables[0].Rows[0]["idkol"].ToString(), "1"));
            DataSet dsrf;
 
            // The ref number is looked up in sanad with numfact used as idsanad. It defaults to 0
            // when there is no row.
            dsrf = mainclass.selsql("SELECT isnull(ref,0) as refr FROM  dbo.sanad() where idsanad=" + sql_number(numfact_edit));
            if (dsrf.Tables[0].Rows.Count != 0)
            {
                ntb_ref.Text = dsrf.Tables[0].Rows[0]["refr"].ToString();
            }
            else ntb_ref.Text = "0";
            dsrf.Dispose();
            if (cmb_l5.Items.Count > 0) cmb_l5.SelectedValue = Convert.ToInt32(mainclass.Nz(ds_naghd.Tables[0].Rows[0]["firstrec"].ToString(), "0"));
            if (cmb_l6.Items.Count > 0) cmb_l6.SelectedValue = Convert.ToInt32(mainclass.Nz(ds_naghd.Tables[0].Rows[0]["lastrec"].ToString(), "0"));
                tb_shfactor.Text = mainclass.Nz(ds_naghd.Tables[0].Rows[0]["idsaz"].ToString(), "0");
            //------ کاهش درصد تخفیف ها با توجه به تخفیف ردیفی توسط این قسمت----------
                DataSet tmpdsn = new DataSet();
                decimal ctk = 0;
                // The row discount is recomputed from the temporary line items. For example, price
                // 1000, numb 2 and ptk 10 give 200, and the total is rounded to a whole number.
                tmpdsn = mainclass.selsql("select convert(decimal,round(sum(price*numb*ptk/100),0)) as sumtakh from dbo.fn_prctmp_tmp() where idcast=" + idca.ToString());
                if (tmpdsn.Tables[0].Rows.Count > 0)
                {
                    ctk = Convert.ToDecimal(mainclass.Nz(tmpdsn.Tables[0].Rows[0]["sumtakh"].ToString(), "0"));
                }

                // The stored takh is floored and the row discount is removed, so only the overall
                // part stays. For example, 1500.7 and 200 give 1500 - 200 = 1300.
                ntb_takhfif.Text = Convert.ToString(Math.Floor(Convert.ToDecimal(mainclass.Nz(ds_naghd.Tables[0].Rows[0]["takh"].ToString(), "0"))) - ctk);

            //-------------------
            tb_yaddasht.Text = mainclass.Nz(ds_naghd.Tables[0].Rows[0]["yad"].ToString(), "");
            tb_daybazpardakht.Text = mainclass.Nz(ds_naghd.Tables[0].Rows[0]["salbon"].ToString(), "0");

            //خواندن حق العمل ویزیتور مربوط به این فاکتور
            int idkol1 = 0;
            // The idkol of the tafseal row with st_taf 22 is passed with 8 to sel_naghdByidkol.
            // Its bed amount becomes the commission stored for this record.
            DataSet dskol3 = mainclass.selsql("select idkol from tafseal where st_taf=22"); //حق العمل ویزیتور
            if (dskol3.Tables[0].Rows.Count > 0)
            {
                idkol1 = Convert.ToInt32(dskol3.Tables[0].Rows[0]["idkol"]);
            }
            else
            {
                idkol1 = 0;
            }
            DataSet dsn5;
            dsn5 = run_sp.sel_naghdByidkol(numfact_edit, idkol1, 8);
            if (dsn5.Tables[0].Rows.Count > 0) ntb_hagolamal_naghd.Text = mainclass.num_format(Convert.ToString(mainclass.Nz(dsn5.Tables[0].Rows[0]["bed"].ToString(), "0")));
            else ntb_hagolamal_naghd.Text = "0";
            //***** خواندن مبلغ دریافت نقدی  و صندوق
            string ss = "select * from fn_naghd()  where  stut=1 and numfact=" + sql_number(numfact_edit);
            DataSet ds2 = mainclass.selsql(ss);
            if (ds2.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt32(mainclass.Nz(ds2.Tables[0].Rows[0]["idtafseal"].ToString(), "0")) != 0)
                {
                    if (mcb_sandogh.Items.Count > 0) mcb_sandogh.SelectedValue = Convert.ToInt32(mainclass.Nz(ds2.Tables[0].Rows[0]["idtafseal"].ToString(), "0"));
                }
                ntb_pardakhte_naghdi.Text = mainclass.Nz(ds2.Tables[0].Rows[0]["bed"].ToString(), "0");
                if (ntb_pardakhte_naghdi.Text.Contains("."))
                {
                    // The fraction is cut off at the first '.', so "2500.00" becomes "2500".
                    ntb_pardakhte_naghdi.Text = ntb_pardakhte_naghdi.Text.Substring(0, ntb_pardakhte_naghdi.Text.IndexOf("."));
                }
            }
            //خواندن مبلغ و بانک دریافت
            ss = "select * from fn_naghd()  where  stut=115 and numfact=" + sql_number(numfact_edit);
            DataSet ds3 = mainclass.selsql(ss);
            if (ds3.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt32(mainclass.Nz(ds3.Tables[0].Rows[0]["idtafseal"].ToString(), "0")) != 0)
                {
                    if (cmb_bank_close.Items.Count > 0) cmb_bank_close.SelectedValue = Convert.ToInt32(mainclass.Nz(ds3.Tables[0].Rows[0]["idtafseal"].ToString(), "0"));
                    tb_idbankkart.Text = mainclass.Nz(ds3.Tables[0].Rows[0]["idtafseal"].ToString(), "0");
                }
                else
                {
                    tb_idbankkart.Text = "0";
                }
                tb_mab_bank.Text = Convert.ToString(Convert.ToDecimal(mainclass.Nz(ds3.Tables[0].Rows[0]["bed"].ToString(), "0")));
                tb_mab_bank.Text = mainclass.cut_per(tb_mab_bank.Text);
                // The amount goes through decimal conversion, cut_per and then num_format, with
                // commas removed before the final formatting.
                tb_mab_bank.Text = mainclass.num_format(tb_mab_bank.Text.Replace(",", ""));
            }
            //**********************
            DataSet ds45 = mainclass.selsql("select * from dbo.fn_prctmp() where numfacto=" + sql_number(numfact_edit));
            if (ds45.Tables[0].Rows.Count > 0)
            {
                // The visitor comes from the tp column of the first fn_prctmp row for this
                // numfacto. ag picks value 2 when true and 1 otherwise.
                if (mcb_visitor.Items.Count > 0) mcb_visitor.SelectedValue = Convert.ToDecimal(mainclass.Nz(ds45.Tables[0].Rows[0]["tp"].ToString(), "0"));
                if (Convert.ToBoolean(mainclass.Nz(ds45.Tables[0].Rows[0]["ag"].ToString(), "0")))
                    cb_novee_factor.SelectedValue = 2;
                else
                    cb_novee_factor.SelectedValue = 1;
            }
            // The commission computed from the items (ntb_hagolamal) is compared with the saved
            // one. Answering No puts the saved amount back. Answering Yes keeps the computed one.
            if (Convert.ToDecimal(mainclass.Nz(ntb_hagolamal_naghd.Text.Replace(",",""),"0")) != Convert.ToDecimal(mainclass.Nz(ntb_hagolamal.Text.Replace(",",""),"0")))
            {
                if (MessageBox.Show(" حق العمل ویزیتور محاسبه شده بر اساس درصد ویزیتور کالاهای این فاکتور با حق العمل ویزیتور ثبت شده برای این فاکتور متفاوت می باشد" +
                    "\n\n" + "آیا مایل به اعمال حق العمل محاسبه شده جدید بر اساس درصد ویزیتور کالاها می باشید؟", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    ntb_hagolamal.Text =  ntb_hagolamal_naghd.Text;
                }
            }
            // When the tax field is editable, the saved tax (bas) replaces it, or it is set to 0.
            // When the field is locked, the saved value is only compared with the computed one,
            // and a notice is shown if they differ.
            if (tb_sum_av_ma.Enabled == true)
            {
                int idkol = 0;
                DataSet dskol = mainclass.selsql("select idkol from tafseal where  st_taf=14");
                if (dskol.Tables[0].Rows.Count > 0)
                {
                    idkol = Convert.ToInt32(dskol.Tables[0].Rows[0]["idkol"]);
                }
                else
                {
                    idkol = 0;
                }
                DataSet dsn4;
                // The same st_taf 14 account is queried with 40 in both branches.
                dsn4 = run_sp.sel_naghdByidkol(numfact_edit, idkol, 40);
                if (dsn4.Tables[0].Rows.Count > 0)
                {
                    tb_sum_av_ma.Text = mainclass.Nz(dsn4.Tables[0].Rows[0]["bas"].ToString(), "0");
                }
                else
                {
                    tb_sum_av_ma.Text = "0";
                }
                dsn4.Dispose();
            }
            else  
            {

                int idkol43 = 0;
                DataSet dskol22 = mainclass.selsql("select idkol from tafseal where  st_taf=14 ");
                if (dskol22.Tables[0].Rows.Count > 0)
                {
                    idkol43 = Convert.ToInt32(dskol22.Tables[0].Rows[0]["idkol"]);
                }
                else
                {
                    idkol43 = 0;
                }
                decimal tsbma = 0;
                DataSet dsn4;
                dsn4 = run_sp.sel_naghdByidkol(numfact_edit, idkol43, 40);
                if (dsn4.Tables[0].Rows.Count > 0)
                {
                    tsbma = Convert.ToDecimal(mainclass.Nz(dsn4.Tables[0].Rows[0]["bas"].ToString(), "0"));
                }
                else
                {
                    tsbma = 0;
                }
                dsn4.Dispose();
                // A saved tax of 0 never triggers the notice.
                if (tsbma!=0 && tsbma!=Convert.ToDecimal(mainclass.Nz(tb_sum_av_ma.Text.Replace(",",""),"0")))
                {
                    MessageBox.Show("مبلغ عوارض و مالیات به علت  وارد کردن درصد عوارض و مالیات در فرم تعداد, تغییر می یابد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            //----------------------
            //------- مقادیر اولیه  مواردي که درخصوص این موارد پس از واکشی فاکتور تغییری ایجاد شود و با افزایش و یا کاهش درصد ، حساسیت اینگونه موارد سنجیده شود

            dat_first = tb_date.Text;
            
            // These *_first fields are assigned only in edit mode. They hold the values as loaded,
            // before the user changes anything.
            jkf_first = Convert.ToDecimal(ntb_game_kasr_azfactor.Value);
            j_ezaf_first = Convert.ToDecimal(ntb_game_ezafe_befactor.Value);
            pnaghd_first = Convert.ToDecimal(ntb_pardakhte_naghdi.Text.Replace(",", ""));
            takhfif_first = Convert.ToDecimal(ntb_takhfif.Text.Replace(",", ""));
            haghv_first = Convert.ToDecimal(ntb_hagolamal.Text.Replace(",", ""));
            mab_bank_first = Convert.ToDecimal(tb_mab_bank.Text.Replace(",",""));
            banktxt_kart_first = mainclass.Nz(cmb_bank_close.Text.Trim(),"");
            // The bank and cash-box ids are recorded only when a value is selected, so a null
            // SelectedValue leaves the earlier field value.
            if (cmb_bank_close.SelectedValue!=null) bankvalue_kart_first = Convert.ToInt32(cmb_bank_close.SelectedValue);
            sandogh_first = mainclass.Nz(mcb_sandogh.Text.Trim(),"");
            if (mcb_sandogh.SelectedValue!=null) sandogh_value_first =  Convert.ToInt32(mcb_sandogh.SelectedValue);
            // A cash-box text of "0" is stored as empty, matching the Nz default used for no text.
            if (sandogh_first == "0")
            {
                sandogh_first = "";
            }
            // The repayment days are parsed after stripping commas, with "0" used when the field
            // is blank.
            day_first = Convert.ToInt32(mainclass.Nz(tb_daybazpardakht.Text.Replace(",", "").ToString(), "0"));

            //******************
            bt_sabt.Text = "ذخیره F2";
            tmpdsn.Dispose();
            ds3.Dispose();
            // Each cup check below can only disable an edit control; none of them enables one.
            // Checks 537 and 542 each lock two controls.
            if (!mainclass.cup(535))
                ntb_pardakhte_naghdi.Enabled = false;
            if (!mainclass.cup(536))
                ntb_takhfif.Enabled = false;
            if (!mainclass.cup(537))
            {
                bt_vorod.Enabled = false;
                dg_chkclose.Enabled = false;
            }
            if (!mainclass.cup(538))
                tb_mab_bank.Enabled = false;
            if (!mainclass.cup(539))
                tb_date.Enabled = false;
            if (!mainclass.cup(540))
                tb_sum_av_ma.Enabled = false;
            if (!mainclass.cup(541))
                mcb_sandogh.Enabled = false;
            if (!mainclass.cup(542))
            {
                cmb_bank_close.Enabled = false;
                bt_send_pos.Enabled = false;
            }
            if (!mainclass.cup(543))
                ntb_hagolamal.Enabled = false;
            if (!mainclass.cup(544))
                mcb_visitor.Enabled = false;
            if (!mainclass.cup(545))
                cmb_l5.Enabled = false;
            if (!mainclass.cup(546))
                cmb_l6.Enabled = false;
        }
        //برای فاکتور جدید تاریخ امروز را قرار بدهد
        if (edit == false)
        {
            // edit is set to true only in the branch above in this method. A new record therefore
            // gets today's date, converted by mainclass.ToShamsiDate.
            tb_date.Text = mainclass.ToShamsiDate(System.DateTime.Now.Date);
        }
        // refresh_mand and close_refresh run again after all values are in place.
        refresh_mand();
        close_refresh();
        if (mcb_sandogh.SelectedValue != null)
        {
            // A cash-box value of 0 falls back to the first item in the list.
            if (Convert.ToInt32(mcb_sandogh.SelectedValue) == 0) 
            {
                mcb_sandogh.SelectedIndex = 0;
            }
        }
        // When a level count is zero, its combo is disabled, and a zero count_level4 also locks
        // the visitor and commission controls.
        if (mainclass.count_level5() == 0) cmb_l5.Enabled = false;
        if (mainclass.count_level6() == 0) cmb_l6.Enabled = false;
        if (mainclass.count_level4() == 0)
        {
            mcb_visitor.Enabled = false;
            ntb_hagolamal.Enabled = false;
        }
        // Layout is suspended around frm_load so the panel is laid out once after it returns.
        tableLayoutPanel1.SuspendLayout();
        CYVELIN.myclass.s.frm_load(this);
        tableLayoutPanel1.ResumeLayout();
    }
        //******************
    private void set_focus()
    {
        // rpti.userset() runs before globalvarable.focus_close is read. A null-like value becomes
        // 0 through Nz.
        rpti.userset();
        int set_foc=0;
        set_foc = Convert.ToInt32(mainclass.Nz(globalvarable.focus_close.ToString(),"0"));
        // Values other than 0 to 4 leave focus unchanged.
        switch (set_foc) 
        {
            // In case 0 several Focus calls run in sequence, and the last one wins. With grid rows
            // the grid ends up focused. Otherwise the date field or tb_monprice is focused,
            // depending on change_sdate.
            case 0:
                if (dg_hazineclose.RowCount > 0)
                {
                    dg_hazineclose.Focus();
                    dg_hazineclose.Col = 1;
                }
                else
                {
                    tb_date.Focus();    
                    tb_date.SelectAll();
                }

                // When change_sdate is off, the date field is disabled and focus moves to
                // tb_monprice instead.
                if (globalvarable.change_sdate == false)
                {
                    tb_date.Enabled = false;
                    tb_monprice.Focus();
                }
                else
                {
                    tb_date.Focus();
                    tb_date.SelectAll();
                }
                if (dg_hazineclose.RowCount > 0)
                {
                    dg_hazineclose.Focus();
                }
                break;
            // In case 1 the grid is preferred, and the date or tb_monprice is used only when the
            // grid is empty.
            case 1:
                if (dg_hazineclose.RowCount > 0)
                {
                    dg_hazineclose.Focus();
                    dg_hazineclose.Col = 1;
                }
                else
                {
                    if (globalvarable.change_sdate == false)
                    {
                        tb_date.Enabled = false;
                        tb_monprice.Focus();
                    }
                    else
                    {
                        tb_date.Focus();
                        tb_date.SelectAll();
                    }
                }
                break;
            // Case 2 ignores the grid and goes straight to the date field or tb_monprice.
            case 2:

                if (globalvarable.change_sdate == false)
                {
                    tb_date.Enabled = false;
                    tb_monprice.Focus();
                }
                else
                {
                    tb_date.Focus();
                    tb_date.SelectAll();
                }
                break;
            case 3:
                ntb_pardakhte_naghdi.Focus();
                break;
            case 4:
                tb_monprice.Focus();
                break;

        }
    }

    //************************** ====زده شدن تخفیف
    private void ntb_takhfif_TextChanged(object sender, System.EventArgs e)
    {
        // Nothing is recalculated unless both the cash payment and the discount, with commas
        // removed, pass mainclass.IsNumeric.
        if (mainclass.IsNumeric(ntb_pardakhte_naghdi.Text.Replace(",", ""), "", 0, 0) && mainclass.IsNumeric(ntb_takhfif.Text.Replace(",", ""), "", 0, 0))
        {
            // refresh_mand runs before the totals that subtract the discount are derived.
            refresh_mand();

            // For example, ntb_gamefactor 1020 plus ntb_avarz 90, minus a discount of "1,000",
            // gives 110. ntb_gamekol 1200 minus 1000 gives 200.
            ntb_kasre_takhfif_gamekala.Text = Convert.ToString((Convert.ToDecimal(ntb_gamefactor.Text) + Convert.ToDecimal(ntb_avarz.Text)) - Convert.ToDecimal(ntb_takhfif.Text.Replace(",", "")));
            ntb_kasre_takhfif_gamekol.Text = Convert.ToString(Convert.ToDecimal(ntb_gamekol.Text) - Convert.ToDecimal(ntb_takhfif.Text.Replace(",", "")));
            // If the control raises TextChanged on this assignment, the handler runs again with
            // the formatted text.
            ntb_takhfif.Text = mainclass.num_format(ntb_takhfif.Text.Replace(",", ""));
            // The caret is moved to the end so typing continues after any separators that
            // formatting added.
            ntb_takhfif.SelectionStart = ntb_takhfif.Text.Length;
            ntb_takhfif.SelectionLength = 0;

        }
    }
    //***********************
  }
}
