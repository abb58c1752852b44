/*
 * A form for copying an existing invoice and turning it into a new one. The new invoice can be a
 * sale, a purchase or a sales return, and it is booked to a customer picked from a searchable
 * grid. The grid is filtered by keys typed while it has focus: the typed text is kept in sstr,
 * turned into a pattern in the hidden cchar box, and fill_dgcast reloads the grid from that
 * pattern. bt_sabt_Click checks the tracking number, the chosen customer and the invoice type,
 * then loads the source invoice's rows through the copyfactor_convert procedure. It hands those
 * rows to one of three per-row insert loops, picked by the combo index. The customer id used by
 * those checks is held in idcast_copy, which is set when Enter is pressed in the grid or when
 * focus leaves the grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
	/// <summary>
	/// Fields shared by the handlers: sstr and cchar carry the grid filter, and idcast_copy carries
	/// the chosen customer id from the grid events to bt_sabt_Click.
	/// </summary>
	public class copy_convertfactor : System.Windows.Forms.Form
	{
		/// <summary>
		/// Characters typed into the grid so far, in typing order; Left or Right in the grid
		/// empties it again.
		/// </summary>
		string sstr = "";
		private Janus.Windows.EditControls.UIGroupBox panel1;
        private Label label1;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        /// <summary>
        /// Hidden box (Visible is false) that holds the filter pattern; fill_dgcast reads only this
        /// box, never sstr directly.
        /// </summary>
        private TextBox cchar;
        public Janus.Windows.GridEX.GridEX dg_castcopyconvert;
        /// <summary>
        /// Zero means no customer has been picked yet, and bt_sabt_Click refuses to go on while it
        /// stays zero.
        /// </summary>
        int idcast_copy = 0;
        private Janus.Windows.EditControls.UIComboBox cmb_ftype;
        private Label label2;
        private TextBox tb_shfactor_cf;
        private Janus.Windows.EditControls.UIButton btn_help;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public copy_convertfactor()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        /// <summary>
        /// Reloads the customer grid from cchar's pattern, replacing the previous DataSource with
        /// the first table of the result.
        /// </summary>
        void fill_dgcast()
        {
            DataSet dscast = new DataSet();

            // The pattern is passed through mainclass.uch before the search, so every caller only
            // has to set cchar.Text.
            dscast = mainclass.search_castcopy(mainclass.uch(cchar.Text));
           dg_castcopyconvert.DataSource = dscast.Tables[0];


        }
        /// <summary>
        /// Registers the form with myclass.s, restores the saved grid layout when
        /// globalvarable.grid_setting is on, and fills the grid with the initial "%%" pattern.
        /// </summary>
        private void copyfactor_Load(object sender, System.EventArgs e)
        {
            myclass.s.frm_load(this);
            // With KeyPreview on, the form's KeyDown sees Escape before the focused control does,
            // so Escape closes the form from any field.
            KeyPreview = true;
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_castcopyconvert.LoadComponentSettings();
            }
            // "%%" is the pattern with an empty typed part, the same value Left/Right reset to, so
            // the first load matches the reset state.
            this.cchar.Text = "%%";
            fill_dgcast();
        }

        private void copyfactor_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Form-level keys: Escape closes the form, and Return is caught here without any action.
        /// </summary>
        private void copyfactor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        Close();

                        break;
                    }

                case Keys.Return:
                    {
                    
                        break;
                    }

            }
        }

        private void bt_enseraf_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Grid keys: Pause clears the grid's sorts, Left/Right clear the filter, and Return takes
        /// the current row as the customer.
        /// </summary>
        private void dg_castcopy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_castcopyconvert);

            switch (e.KeyCode)
            {
                // Both arrows empty sstr and reload with "%%", so the next typed key starts a
                // fresh filter.
                case Keys.Left:
                case Keys.Right:
                
                    {
                        sstr = "";
                        cchar.Text = "%%";
                        fill_dgcast();
                        break;
                    }
                // With no rows there is nothing to take, so the handler leaves idcast_copy
                // unchanged. Otherwise it stores the current row's id and moves focus to the copy
                // button, which ends the Enter chain that starts in the tracking-number box.
                case Keys.Return:

                    {
                        if (dg_castcopyconvert.RowCount <= 0)
                            return;
                        idcast_copy = Convert.ToInt32(dg_castcopyconvert.GetRow().Cells["id"].Value);
                        bt_sabt.Focus();

                        break;
                    }
                case Keys.Up:

                    {
                        break;
                    }
            }
        }



        /// <summary>
        /// Appends each accepted key to sstr and refilters at once. For example, typing "a" then
        /// "b" gives sstr "ab", cchar "%ab%" and two grid reloads.
        /// </summary>
        private void dg_castcopy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The keys accepted are: ASCII letters; codes 128 to 254; codes 1515 to 1740; and
            // codes 40 to 57 except 47 ('/'), which covers ( ) * + , - . and the digits. Any other
            // key, including Backspace, leaves the filter unchanged.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                   (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) ||
                   (e.KeyChar > 1514 && e.KeyChar < 1741) ||
                   (e.KeyChar > '\'' && e.KeyChar < ':' && e.KeyChar != '/'))
            {
                sstr = sstr + Convert.ToString(e.KeyChar);
                 cchar.Text = "%" + sstr + "%";
                fill_dgcast();
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first one that fails: text present,
        /// numeric, tracking number known to chk_shfactor_convert, customer chosen, access granted
        /// by cup2, invoice type chosen. It then loads the source rows and dispatches on the combo
        /// index.
        /// </summary>
        private void bt_sabt_Click(object sender, System.EventArgs e)
        {
            int stut = 0;
            if (string.IsNullOrEmpty(tb_shfactor_cf.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره ثبت را وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               tb_shfactor_cf.Focus();
                return;
            }
            // The box's MaxLength of 9 limits a digit string to 999,999,999, which is below
            // Int32.MaxValue, so the Convert.ToInt32 calls after this check cannot overflow on
            // plain digits.
            if (!mainclass.IsNumeric(tb_shfactor_cf.Text, "", 0, 0))
            {
                MessageBox.Show("لطفا شماره ثبت را با دقت وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shfactor_cf.Focus();
                return;
            }
            if (run_sp.chk_shfactor_convert(Convert.ToInt32(tb_shfactor_cf.Text)) == false)
            {
                MessageBox.Show("این شماره ثبت وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shfactor_cf.Focus();
                return;
            }
            // Clicking this button moves focus off the grid, and dg_castcopy_Leave then sets
            // idcast_copy from the grid's current row. So this check fails only when the grid had
            // no rows or focus never entered the grid.
            if (idcast_copy == 0)
            {
                MessageBox.Show("لطفا نام مشتری را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_castcopyconvert.Focus();
                return;
            }
                // Access to the chosen customer is checked by mainclass.cup2 with the arguments 3,
                // 1 and 0; false stops the copy before any database work.
                if (mainclass.cup2(idcast_copy, 3, 1, 0) == false)
                {
                    MessageBox.Show("شما دسترسی به حساب این شخص را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                     MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // SelectedIndex is -1 until an item is chosen; the index order 0, 1, 2 comes from
                // the combo items added in InitializeComponent.
                if (cmb_ftype.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع فاکتور را برای تبدیل مشخص کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_ftype.Focus();
                    return;
                }
            int nshfactor = Convert.ToInt32(tb_shfactor_cf.Text);
            DataSet dfactor = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();

                SqlCommand sqlcmd = con.CreateCommand();
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // Procedure mode @st = 2 with the tracking number fills dfactor with the source
                // invoice's item rows, which every insert loop reads as Tables[0]. CommandTimeout
                // is counted in seconds, so 15000 allows about four hours.
                sqlcmd.CommandText = "copyfactor_convert";
                sqlcmd.CommandTimeout = 15000;
                sqlcmd.Parameters.AddWithValue("@st", 2);
                sqlcmd.Parameters.AddWithValue("@shfactor", nshfactor);

                SqlDataAdapter da = new SqlDataAdapter(sqlcmd);
                dfactor.Clear();
                da.Fill(dfactor);
            }

            catch (SqlException exc1)
            {
                // SQL errors are shown to the user and logged under the procedure name with code
                // "2".
                MessageBox.Show(extention.setlenformsg(exc1.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log("run_sp(class)", "copyfactor_convert", extention.setlenformsg(exc1.Message), "2"); 
            
            }
            catch (System.Exception e1)
            {
                // Any other exception is logged without a message box.
                run_sp.set_exception_log("run_sp(class)", "no_sp,bt_sabt_Click()", extention.setlenformsg(e1.Message), "");
            }
            finally
            {
                // The connection is closed in finally, so it is released on every path through the
                // try.
                con.Close();
            }
            // Index 0 is the first combo item (sale), 1 the second (purchase) and 2 the third
            // (sales return); each case first runs its own checks, then calls one insert loop.
            switch (cmb_ftype.SelectedIndex)
            {
                case 0 :
                    // A status of -1 or 3 from get_stut blocks the copy with an information
                    // message; other values let it continue.
                    stut = mainclass.get_stut(idcast_copy);
                    if (stut == -1)
                    {
                        MessageBox.Show("حساب این شخص باز است ،امکان کپی فاکتور نمی باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (stut == 3)
                    {
                        MessageBox.Show("حساب این شخص در حال تغییر است، امکان کپی فاکتور نمی باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The sale path also needs mainclass.cup(1) to pass; the return path in case 2
                    // skips this check.
                    if (mainclass.cup(1) == false)
                    {
                        MessageBox.Show("شما مجوز فروش كالا را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The customer's status is set to -1 before any rows are inserted, so a later
                    // get_stut on this customer returns -1 and the status checks above block a
                    // second copy.
                    run_sp.run_sp_edit_stut_cast(idcast_copy, -1);
                    add_to_prctmp_forosh(dfactor);
                    break;
                case 1:
                    // The purchase path is blocked while bayprctmp already holds any row for this
                    // customer. For example, a count of 2 stops it, and a count of 0 lets it go on
                    // to add_to_bayprctmp.
                    System.Data.DataSet ds = mainclass.selsql("select count(id) as c from bayprctmp where idcast=" + idcast_copy.ToString());
                    if(ds.Tables[0].Rows.Count>0)
                    {
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) > 0)
                    {
                        MessageBox.Show("امکان کپی و تبدیل به فاکتور خرید وجود ندارد زیرا فاکتور خرید ثبت نشده وجود دارد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    }
                    else
                    { }

                    add_to_bayprctmp(dfactor);
                    break;
                case 2 :
                    stut = mainclass.get_stut(idcast_copy);
                    if (stut == -1)
                    {
                        MessageBox.Show("حساب این شخص باز است ،امکان کپی فاکتور نمی باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (stut == 3)
                    {
                        MessageBox.Show("حساب این شخص در حال تغییر است، امکان کپی فاکتور نمی باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // The same status write as case 0, made before the return rows are added.
                    run_sp.run_sp_edit_stut_cast(idcast_copy, -1);
                    add_to_prctmp_mforosh(dfactor);
                    break;
            }
            // Reached only when a case finishes. The insert loops return void, so the box is
            // cleared even if a loop stopped partway through its rows.
            tb_shfactor_cf.Clear();
            tb_shfactor_cf.Focus();


           }
        /// <summary>
        /// Inserts each source row as a sale line through run_sp_add_to_prctmp. It stops at the
        /// first row that fails a check or an insert, and rows already inserted stay in place. The
        /// success message appears only after the last row.
        /// </summary>
        void add_to_prctmp_forosh(DataSet dskala)
        {
            for (int i = 0; i < dskala.Tables[0].Rows.Count; i++)
            {

                    // globalvarable.ns is set again for every row. It is true only when negative
                    // sales are allowed (nag_forosh) and the row's warehouse id is 1.
                    if (globalvarable.nag_forosh == true && Convert.ToInt32(dskala.Tables[0].Rows[i]["idanbar"]) == 1)
                        globalvarable.ns = true;
                
                    else
                        globalvarable.ns = false;
                
                // A row whose warehouse is not permitted ends the whole loop; rows inserted before
                // it are not rolled back.
                if (!( run_sp.chk_anbar_permision(Convert.ToInt32(dskala.Tables[0].Rows[i]["idanbar"]))))
                    {
                        MessageBox.Show("شما مجوز دسترسی به انبار کالای " + dskala.Tables[0].Rows[i]["nam"].ToString().Trim() + "   را ندارید،کپی و تبدیل فاکتور امکان پذیر نیست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    
                    decimal npr = 0;
                    int ncodekala = Convert.ToInt32(dskala.Tables[0].Rows[i]["cod"]);
                    int nanbar = Convert.ToInt32(dskala.Tables[0].Rows[i]["idanbar"]);
                    decimal nprtakh = Convert.ToDecimal(dskala.Tables[0].Rows[i]["price"]);
                    decimal nnum = Convert.ToDecimal(dskala.Tables[0].Rows[i]["numb"]);
                    decimal nmaliat = Convert.ToDecimal(mainclass.Nz(dskala.Tables[0].Rows[i]["ptk"].ToString(), "0"));
                    string syad = mainclass.Nz(dskala.Tables[0].Rows[i]["yad"].ToString(), "");
                    decimal nprvfrvah = Convert.ToDecimal(dskala.Tables[0].Rows[i]["pric"]);

                    int nstutpri = Convert.ToInt32(dskala.Tables[0].Rows[i]["stut"]);
                    decimal numb2 = Convert.ToDecimal(dskala.Tables[0].Rows[i]["numb2"]);
                    // Price follows the row's stut: 1 takes the "price" column, 2 takes "pric",
                    // and any other value leaves the price at 0.
                    if (nstutpri == 1)
                    {
                        npr = nprtakh;
                    }
                    else
                    {
                        if (nstutpri == 2)
                        {
                            npr = nprvfrvah;
                        }
                    }
               
                // dqty supplies the item's current stock ("numb"), name, box, group, weight and
                // the "pric" value, always read from its first row. denfc holds the current user's
                // message settings.
                DataSet dqty = run_sp.selnumbq_numbq(ncodekala);
                DataSet denfc = mainclass.selsql("select * from dbo.localusersetting where iduser=" + rpti.curuserid().ToString());
                // Blocks only when stock is below the copied quantity. For example, with stock 5
                // and quantity 8: if nag_forosh is off, the row is refused; if the warehouse is
                // not 1, it is refused; otherwise the user may be asked to confirm.
                if (Convert.ToDecimal(dqty.Tables[0].Rows[0]["numb"]) < nnum)
                {
                    if (!(globalvarable.nag_forosh))
                    {
                        MessageBox.Show("امکان انتقال کالای " + dqty.Tables[0].Rows[0]["nam"].ToString().Trim() + "  نمی باشد، زیرا تعداد آن منفی می شود", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    if (nanbar != 1)
                    {
                        MessageBox.Show("امکان انتقال کالای " + dqty.Tables[0].Rows[0]["nam"].ToString().Trim() + " نمی باشد، زیرا تعداد آن منفی می شود و این انبار ،انبار مرکزی نیست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    else
                    {
                        // The confirmation is asked only when stock is still zero or above. Stock
                        // of -2 against quantity 8 is inserted without a prompt.
                        if (Convert.ToDecimal(dqty.Tables[0].Rows[0]["numb"]) >= 0)
                        {
                            if (Convert.ToBoolean(denfc.Tables[0].Rows[0]["msg_numb"]))
                            {
                                // msg_numb_key only picks the default button: Button1 makes Yes
                                // the default and Button2 makes No the default. Answering No ends
                                // the loop.
                                if (Convert.ToBoolean(denfc.Tables[0].Rows[0]["msg_numb_key"]))
                                {
                                    if (MessageBox.Show("تعداد کالای  " + dqty.Tables[0].Rows[0]["nam"].ToString().Trim() + " منفی می شود \nآیا ادامه می دهید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                        MessageBoxDefaultButton.Button1) == DialogResult.No)
                                        return;
                                }
                                else
                                {
                                    if (MessageBox.Show("تعداد کالای  " + dqty.Tables[0].Rows[0]["nam"].ToString().Trim() + " منفی می شود \nآیا ادامه می دهید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                     MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        return;
                                }
                            }
                        }

                    }
                }

                // The invoice id is read from the grid's current row on each pass, not from
                // idcast_copy, so both values come from whichever row has focus at that moment.
                int idfac = Convert.ToInt32(dg_castcopyconvert.GetRow().Cells["id"].Value);
                int nbox = Convert.ToInt32(dqty.Tables[0].Rows[0]["box"]);
                decimal nbard = Convert.ToDecimal(dqty.Tables[0].Rows[0]["pric"]);
                int nshbard = 0;
                // Line status 1 is passed for sale lines; the return loop passes 2 instead.
                int nstut = 1;// add forosh
                int ngrp = Convert.ToInt32(dqty.Tables[0].Rows[0]["mainid"]);
                int nvazn = 0;
                double nwi = Convert.ToDouble(dqty.Tables[0].Rows[0]["wi"]);
                DateTime tdate = DateTime.Now.Date;
                double visitor = Convert.ToDouble(mainclass.Nz(dskala.Tables[0].Rows[i]["per_visitor"].ToString(), "0"));
                decimal nprspecial = Convert.ToDecimal(mainclass.Nz(dskala.Tables[0].Rows[i]["euprice"].ToString(), "0"));
                double per_ma = 0;
                double per_av = 0;
                rpti.userset();
                // per_ma and per_av are taken from the source row only when use_av_ma is on. They
                // are then forced to 0 when tafseal has no row with st_taf = 14.
                if (globalvarable.use_av_ma)
                {
                    per_ma = Convert.ToDouble(dskala.Tables[0].Rows[i]["per_ma"]);
                    per_av = Convert.ToDouble(dskala.Tables[0].Rows[i]["per_av"]);
                }
                DataSet dgrpp = mainclass.selsql("select count(id) as c from tafseal where st_taf=14");
                if (Convert.ToInt32(dgrpp.Tables[0].Rows[0]["c"]) == 0)
                {
                    per_ma = 0;
                    per_av = 0; ;
                }
                dgrpp.Dispose();
                // Only after a successful insert does calc_chk_prc run for that item and invoice.
                // A failed insert shows a message and ends the loop.
                if (run_sp.run_sp_add_to_prctmp(ncodekala, nnum, idfac, npr, nbox, nbard, nshbard, nstut, ngrp, nanbar, nvazn, nmaliat, nwi, tdate, syad, per_ma, per_av, visitor, nprspecial, "", false, 0, "", "", "", numb2))
                {
                    run_sp.calc_chk_prc(ncodekala, Convert.ToInt32(dg_castcopyconvert.GetRow().Cells["id"].Value));
                }
                
                    
                        
                 
                else
                {
                    MessageBox.Show("عمليات با شكست مواجه شد");
                    return;
                }
                
            }
            MessageBox.Show("کپی و تبدیل فاکتور با موفقیت انجام شد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
             MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// Same steps as add_to_prctmp_forosh, except that the quantity is negated and line status
        /// 2 is passed.
        /// </summary>
        void add_to_prctmp_mforosh(DataSet dskala)
        {
            for (int i = 0; i < dskala.Tables[0].Rows.Count; i++)
            {
                if (globalvarable.nag_forosh == true && Convert.ToInt32(dskala.Tables[0].Rows[i]["idanbar"]) == 1)
                    globalvarable.ns = true;
                else
                    globalvarable.ns = false;
                if (!(run_sp.chk_anbar_permision(Convert.ToInt32(dskala.Tables[0].Rows[i]["idanbar"]))))
                {
                    MessageBox.Show("شما مجوز دسترسی به انبار کالای " + dskala.Tables[0].Rows[i]["nam"].ToString().Trim() + "   را ندارید،کپی و تبدیل فاکتور امکان پذیر نیست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                
                decimal npr = 0;
                int ncodekala = Convert.ToInt32(dskala.Tables[0].Rows[i]["cod"]);
                int nanbar = Convert.ToInt32(dskala.Tables[0].Rows[i]["idanbar"]);
                decimal nprtakh = Convert.ToDecimal(dskala.Tables[0].Rows[i]["price"]);
                // The quantity is sign-flipped: a source numb of 4 becomes -4.
                decimal nnum = -1 * Convert.ToDecimal(dskala.Tables[0].Rows[i]["numb"]);
                decimal nmaliat = Convert.ToDecimal(mainclass.Nz(dskala.Tables[0].Rows[i]["ptk"].ToString(), "0"));
                string syad = mainclass.Nz(dskala.Tables[0].Rows[i]["yad"].ToString(), "");
                decimal nprvfrvah = Convert.ToDecimal(dskala.Tables[0].Rows[i]["pric"]);
                int nstutpri = Convert.ToInt32(dskala.Tables[0].Rows[i]["stut"]);
                decimal numb2 = Convert.ToDecimal(dskala.Tables[0].Rows[i]["numb2"]);
                if (nstutpri == 1)
                {
                    npr = nprtakh;
                }
                else
                {
                    if (nstutpri == 2)
                    {
                        npr = nprvfrvah;
                    }
                }
             
                DataSet dqty = run_sp.selnumbq_numbq(ncodekala);
                DataSet denfc = mainclass.selsql("select * from dbo.localusersetting where iduser=" + rpti.curuserid().ToString());
                // With a negative quantity, this test trips only when stock is below that negative
                // number. For example, stock -6 against -4 trips it, but stock 0 against -4 does
                // not.
                if (Convert.ToDecimal(dqty.Tables[0].Rows[0]["numb"]) < nnum)
                {
                    if (!(globalvarable.nag_forosh))
                    {
                        MessageBox.Show("امکان انتقال کالای " + dqty.Tables[0].Rows[0]["nam"].ToString().Trim() + "  نمی باشد، زیرا تعداد آن منفی می شود", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    if (nanbar != 1)
                    {
                        MessageBox.Show("امکان انتقال کالای " + dqty.Tables[0].Rows[0]["nam"].ToString().Trim() + " نمی باشد، زیرا تعداد آن منفی می شود و این انبار ،انبار مرکزی نیست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    else
                    {
                        if (Convert.ToDecimal(dqty.Tables[0].Rows[0]["numb"]) >= 0)
                        {
                            if (Convert.ToBoolean(denfc.Tables[0].Rows[0]["msg_numb"]))
                            {
                                if (Convert.ToBoolean(denfc.Tables[0].Rows[0]["msg_numb_key"]))
                                {
                                    if (MessageBox.Show("تعداد کالای  " + dqty.Tables[0].Rows[0]["nam"].ToString().Trim() + " منفی می شود \nآیا ادامه می دهید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button1) == DialogResult.No)
                                        return;
                                }
                                else
                                {
                                    if (MessageBox.Show("تعداد کالای  " + dqty.Tables[0].Rows[0]["nam"].ToString().Trim() + " منفی می شود \nآیا ادامه می دهید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                     MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        return;
                                }
                            }
                        }

                    }
                }
                int idfac = Convert.ToInt32(dg_castcopyconvert.GetRow().Cells["id"].Value);
                int nbox = Convert.ToInt32(dqty.Tables[0].Rows[0]["box"]);
                decimal nbard = Convert.ToDecimal(dqty.Tables[0].Rows[0]["pric"]);
                int nshbard = 0;
                int nstut = 2;

                int ngrp = Convert.ToInt32(dqty.Tables[0].Rows[0]["mainid"]);
                int nvazn = 0;
                double nwi = Convert.ToDouble(dqty.Tables[0].Rows[0]["wi"]);
                DateTime tdate = DateTime.Now.Date;
                double visitor = Convert.ToDouble(mainclass.Nz(dskala.Tables[0].Rows[i]["per_visitor"].ToString(), "0"));
                decimal nprspecial = Convert.ToDecimal(mainclass.Nz(dskala.Tables[0].Rows[i]["euprice"].ToString(), "0"));
                double per_ma = 0;
                double per_av = 0;
                rpti.userset();
                if (globalvarable.use_av_ma)
                {
                    per_ma = Convert.ToDouble(dskala.Tables[0].Rows[i]["per_ma"]);
                    per_av = Convert.ToDouble(dskala.Tables[0].Rows[i]["per_av"]);
                }
                DataSet dgrpp = mainclass.selsql("select count(id) as c from tafseal where st_taf=14");
                if (Convert.ToInt32(dgrpp.Tables[0].Rows[0]["c"]) == 0)
                {
                    per_ma = 0;
                    per_av = 0; ;
                }
                dgrpp.Dispose();

                if (run_sp.run_sp_add_to_prctmp(ncodekala, nnum, idfac, npr, nbox, nbard, nshbard, nstut, ngrp, nanbar, nvazn, nmaliat, nwi, tdate, syad, per_ma, per_av, visitor, nprspecial, "", false, 0, "", "", "", numb2))
                {
                    run_sp.calc_chk_prc(ncodekala, Convert.ToInt32(dg_castcopyconvert.GetRow().Cells["id"].Value));
                }
                
                else
                {
                    MessageBox.Show("عمليات با شكست مواجه شد");
                    return;
                }
               
            }
            MessageBox.Show("کپی و تبدیل فاکتور با موفقیت انجام شد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// Inserts each source row as a purchase line through mainclass.insintobayprctmp_sp. Box,
        /// unit, group and weight come from the source row, not from a stock lookup. The loop stops
        /// at the first failed check or insert.
        /// </summary>
        void add_to_bayprctmp(DataSet dskala)
        {
            for (int i = 0; i < dskala.Tables[0].Rows.Count; i++)
            {
                decimal npr = 0;

                int nanbar = Convert.ToInt32(dskala.Tables[0].Rows[i]["idanbar"]);
                int ncodekala = Convert.ToInt32(dskala.Tables[0].Rows[i]["cod"]);
                decimal nprtakh = Convert.ToDecimal(dskala.Tables[0].Rows[i]["price"]);
                decimal nnum = Convert.ToDecimal(dskala.Tables[0].Rows[i]["numb"]);
                decimal nmaliat = Convert.ToDecimal(mainclass.Nz(dskala.Tables[0].Rows[i]["ptk"].ToString(), "0"));
                string syad = mainclass.Nz(dskala.Tables[0].Rows[i]["yad"].ToString(), "");
                decimal nprvfrvah = Convert.ToDecimal(dskala.Tables[0].Rows[i]["pric"]);
                int nstutpri = Convert.ToInt32(dskala.Tables[0].Rows[i]["stut"]);
                
                // A refused warehouse ends the loop with a general message that does not name the
                // item.
                if (!(run_sp.chk_anbar_permision(nanbar)))
                {
                    MessageBox.Show("شما مجوز دسترسی به این انبار را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (nstutpri == 1)
                {
                    npr = nprtakh;
                }
                else
                {
                    if (nstutpri == 2)
                    {
                        npr = nprvfrvah;
                    }
                }
                rpti.userset();
                // When price_outrang is 1, a price that fails chklowprice stops the loop.
                // Otherwise the user is asked, and only No stops it.
                if (globalvarable.price_outrang == 1)
                {
                    if (run_sp.chklowprice(ncodekala, Convert.ToDecimal(npr)) == false)
                    {
                        MessageBox.Show("قیمت کالای " + dskala.Tables[0].Rows[i]["nam"].ToString() + " خارج از محدوده قیمت است،کپی و تبدیل امکان پذیر نیست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                else
                {
                    if (run_sp.chklowprice(ncodekala, Convert.ToDecimal(npr)) == false)
                    {
                        if (MessageBox.Show("قیمت کالای " + dskala.Tables[0].Rows[i]["nam"].ToString() + " خارج از محدوده قیمت است،آیا ادامه می دهید؟", "نرم افزار حسابداري نمونه", MessageBoxButtons.YesNo,
                              MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                        {
                            return;
                        }
                    }


                }
                // n1 holds the procedure's @outvar result. If the call throws, n1 stays 0 and the
                // row is sent with 1.
                int n1 = 0;
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    int n2 = 3;
                    con.Open();

                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 15000;
                    cmd.CommandText = "bayprctmp_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", n2);
                    // @outvar is an output parameter; it is read after ExecuteScalar returns, and
                    // the scalar result itself is ignored.
                    SqlParameter sp = cmd.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                    sp.Direction = System.Data.ParameterDirection.Output;
                    cmd.ExecuteScalar();
                    n1 = (int)cmd.Parameters["@outvar"].Value;
                    cmd = null;
                    sp = null;
                }

                catch (SqlException exc1)
                {
                    MessageBox.Show(extention.setlenformsg(exc1.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                 MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bayprctmp_sp", extention.setlenformsg(exc1.Message), "3"); 
                }
                catch (System.Exception e1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,add_to_bayprctmp()", extention.setlenformsg(e1.Message), "");
                }
                finally
                {
                    con.Close();
                }
                // cod_kala holds the row's "nam" text; cod_kala2 is that same text passed through
                // mainclass.uch.
                string cod_kala = mainclass.Nz(dskala.Tables[0].Rows[i]["nam"].ToString(), "");
                string cod_kala2 = mainclass.uch(cod_kala);
                string unit = mainclass.Nz(dskala.Tables[0].Rows[i]["unit"].ToString(), "");
                int nbox = Convert.ToInt32(dskala.Tables[0].Rows[i]["box"]);
                int id_factor = Convert.ToInt32(dg_castcopyconvert.GetRow().Cells["id"].Value);
                int nstut = 2;
                int ngrp = Convert.ToInt32(dskala.Tables[0].Rows[i]["mainid"]);
                double nwi = Convert.ToDouble(dskala.Tables[0].Rows[i]["wi"]);
                decimal numb2 = Convert.ToDecimal(dskala.Tables[0].Rows[i]["numb2"]);
                DateTime date;
                date = new DateTime();
                // The full current time is kept here, while the sale and return loops pass only
                // DateTime.Now.Date.
                date = DateTime.Now;
                string ncom = "";
                string syad2 = syad;
                // snumtext is built by main.numbtxt2 from the quantity and the box count.
                string snumtext = main.numbtxt2(nnum, Convert.ToInt64(nbox));
                double per_ma = 0;
                double per_av = 0;
                rpti.userset();
                if (globalvarable.use_av_ma)
                {
                    per_ma = Convert.ToDouble(dskala.Tables[0].Rows[i]["per_ma"]);
                    per_av = Convert.ToDouble(dskala.Tables[0].Rows[i]["per_av"]);
                }
                // The value passed is n1 + 1, with n1 re-read from bayprctmp_sp for every row.
                if (mainclass.insintobayprctmp_sp(ncodekala, cod_kala, cod_kala2, npr, nbox, unit, id_factor, nstut, ngrp, nmaliat, nanbar, date, nnum, snumtext, n1 + 1, ncom, syad2, nwi,
                per_ma,per_av,0m,0,"","",numb2))
                { }
                else
                {
                    MessageBox.Show("عمليات با شكست مواجه شد دوباره امتحان كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                  // calc_chk_prc runs only after a successful insert, because a failed insert
                  // returns first.
                  run_sp.calc_chk_prc(ncodekala, id_factor);
            
               
            }
            MessageBox.Show("کپی و تبدیل فاکتور با موفقیت انجام شد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Leaving the grid stores the current row's id as the customer, so moving focus to the
        /// copy button is enough to pick one.
        /// </summary>
        private void dg_castcopy_Leave(object sender, System.EventArgs e)
        {
            if (dg_castcopyconvert.RowCount <= 0)
                return;
            idcast_copy = Convert.ToInt32(dg_castcopyconvert.GetRow().Cells["id"].Value);
        }

        /// <summary>
        /// A right click opens the grid settings form non-modally for this grid.
        /// </summary>
        private void dg_castcopy_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting ss = new frmgridxsetting(dg_castcopyconvert);
                ss.Show();
            }
        }

        /// <summary>
        /// Return moves focus to the invoice-type combo. SuppressKeyPress stops the key from also
        /// reaching the text box.
        /// </summary>
        private void tb_shfactor_copyf_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmb_ftype.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Return moves on to the customer grid, whose own Return then focuses the copy button.
        /// </summary>
        private void cmb_ftype_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dg_castcopyconvert.Focus();
                e.SuppressKeyPress = true;
            }

        }

        /// <summary>
        /// Form settings are saved through myclass.s while the form is closing; frm_close runs
        /// afterwards in FormClosed.
        /// </summary>
        private void copy_convertfactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// The Enter and Leave handlers for the three input controls all pass the control to
        /// myclass.s.enter or myclass.s.leave.
        /// </summary>
        private void cchar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shfactor_cf_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_ftype_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shfactor_cf_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_ftype_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cchar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Each resize calls ResumeLayout on the form.
        /// </summary>
        private void copy_convertfactor_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when called from Dispose() and not from a finalizer;
			// base.Dispose then releases the controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the controls and wires every handler above. The combo items are added in sale,
		/// purchase, sales-return order, which fixes the indexes used in bt_sabt_Click. The
		/// tracking box is limited to 9 characters, and cchar is created hidden.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout dg_castcopyconvert_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(copy_convertfactor));
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_ftype = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_shfactor_cf = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_castcopyconvert = new Janus.Windows.GridEX.GridEX();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.cchar = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_castcopyconvert)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.cmb_ftype);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_shfactor_cf);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(492, 42);
            this.panel1.TabIndex = 0;
            // 
            // cmb_ftype
            // 
            this.cmb_ftype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_ftype.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "فروش";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "خرید";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "مرجوعی فروش";
            this.cmb_ftype.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cmb_ftype.Location = new System.Drawing.Point(6, 11);
            this.cmb_ftype.Name = "cmb_ftype";
            this.cmb_ftype.Size = new System.Drawing.Size(153, 21);
            this.cmb_ftype.TabIndex = 1;
            this.cmb_ftype.Tag = "label2,in";
            this.cmb_ftype.Leave += new System.EventHandler(this.cmb_ftype_Leave);
            this.cmb_ftype.Enter += new System.EventHandler(this.cmb_ftype_Enter);
            this.cmb_ftype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_ftype_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(160, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 14);
            this.label2.TabIndex = 17;
            this.label2.Text = "تبدیل به نوع فاکتور:";
            // 
            // tb_shfactor_cf
            // 
            this.tb_shfactor_cf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shfactor_cf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shfactor_cf.Location = new System.Drawing.Point(270, 11);
            this.tb_shfactor_cf.MaxLength = 9;
            this.tb_shfactor_cf.Name = "tb_shfactor_cf";
            this.tb_shfactor_cf.Size = new System.Drawing.Size(108, 21);
            this.tb_shfactor_cf.TabIndex = 0;
            this.tb_shfactor_cf.Tag = "label1,se";
            this.tb_shfactor_cf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shfactor_copyf_KeyDown);
            this.tb_shfactor_cf.Leave += new System.EventHandler(this.tb_shfactor_cf_Leave);
            this.tb_shfactor_cf.Enter += new System.EventHandler(this.tb_shfactor_cf_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(380, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 14);
            this.label1.TabIndex = 15;
            this.label1.Text = "ش.پیگیری:";
            // 
            // dg_castcopyconvert
            // 
            this.dg_castcopyconvert.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_castcopyconvert.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_castcopyconvert_DesignTimeLayout.LayoutString = resources.GetString("dg_castcopyconvert_DesignTimeLayout.LayoutString");
            this.dg_castcopyconvert.DesignTimeLayout = dg_castcopyconvert_DesignTimeLayout;
            this.dg_castcopyconvert.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_castcopyconvert.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_castcopyconvert.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_castcopyconvert.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_castcopyconvert.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_castcopyconvert.GroupByBoxVisible = false;
            this.dg_castcopyconvert.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_castcopyconvert.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_castcopyconvert.Location = new System.Drawing.Point(0, 42);
            this.dg_castcopyconvert.Name = "dg_castcopyconvert";
            this.dg_castcopyconvert.RecordNavigator = true;
            this.dg_castcopyconvert.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_castcopyconvert.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_castcopyconvert.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_castcopyconvert.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_castcopyconvert.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_castcopyconvert.SelectedInactiveFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_castcopyconvert.Size = new System.Drawing.Size(492, 268);
            this.dg_castcopyconvert.TabIndex = 1;
            this.dg_castcopyconvert.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_castcopyconvert.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_castcopyconvert.Leave += new System.EventHandler(this.dg_castcopy_Leave);
            this.dg_castcopyconvert.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_castcopy_MouseClick);
            this.dg_castcopyconvert.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_castcopy_KeyDown);
            this.dg_castcopyconvert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_castcopy_KeyPress);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf.Location = new System.Drawing.Point(331, 316);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 3;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(392, 316);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(100, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 2;
            this.bt_sabt.Tag = "tr";
            this.bt_sabt.Text = "کپی و تبدیل فاکتور";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // cchar
            // 
            this.cchar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cchar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cchar.Location = new System.Drawing.Point(132, 316);
            this.cchar.Name = "cchar";
            this.cchar.Size = new System.Drawing.Size(74, 21);
            this.cchar.TabIndex = 24;
            this.cchar.Visible = false;
            this.cchar.Leave += new System.EventHandler(this.cchar_Leave);
            this.cchar.Enter += new System.EventHandler(this.cchar_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(6, 316);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // copy_convertfactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(492, 376);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.cchar);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.dg_castcopyconvert);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "copy_convertfactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کپی و تبدیل فاکتور";
            this.Load += new System.EventHandler(this.copyfactor_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.copyfactor_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.copy_convertfactor_FormClosing);
            this.Resize += new System.EventHandler(this.copy_convertfactor_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.copyfactor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_castcopyconvert)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	
	}
}
