/*
 * Lets the user type a number, pick a row in dg_castcopy, and copy the item rows that the stored
 * procedure copyfactor returns for that number onto the picked row's id. The grid is filtered as
 * the user types: keystrokes build sstr, the hidden cchar box holds it as a "%...%" pattern, and
 * fill_dgcast rebinds the grid from that pattern. The picked row's id is kept in idcast_copy,
 * which is set by pressing Enter in the grid or by leaving it, and bt_sabt_Click requires it to be
 * non-zero. After its checks pass, each returned row either opens a numb_copyfactor dialog or goes
 * through add_to_prctmp_copy, which runs stock and price checks before calling
 * run_sp.run_sp_add_to_prctmp.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public class copyfactor : Form
    {
        /// <summary>
        /// Id of the chosen grid row. 0 means no row has been chosen yet and blocks the copy. It is
        /// not reset after a successful copy, so the same row stays chosen for the next one.
        /// </summary>
        int idcast_copy = 0;
        /// <summary>
        /// Characters typed into the grid since the last reset. It starts null, and adding a char
        /// onto null gives a one-character string.
        /// </summary>
        string sstr;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UICheckBox chbx_chknumb;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        /// <summary>
        /// Hidden box (Visible is false) that only carries the current search pattern to
        /// fill_dgcast.
        /// </summary>
        private System.Windows.Forms.TextBox cchar;
        public Janus.Windows.GridEX.GridEX dg_castcopy;
        /// <summary>
        /// Number to copy from. MaxLength 9 caps it at 999,999,999, which fits in an int for the
        /// Convert.ToInt32 calls.
        /// </summary>
        public System.Windows.Forms.TextBox tb_shfactor_copyf;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        public copyfactor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rebinds the grid to the first table of the search result for the pattern in cchar,
        /// passed through mainclass.uch first. Called on load, on each accepted keystroke and on
        /// Left/Right.
        /// </summary>
        void fill_dgcast()
        {
            DataSet ds = new DataSet();
            ds = mainclass.search_castcopy(mainclass.uch(cchar.Text));
            dg_castcopy.DataSource = ds.Tables[0];

        }
        private void copyfactor_Load(object sender, EventArgs e)
        {
            
            myclass.s.frm_load(this);
            // KeyPreview lets copyfactor_KeyDown see Escape before the focused control does.
            KeyPreview = true;
            rpti.userset();
            if (globalvarable.grid_setting==true)
            {
                dg_castcopy.LoadComponentSettings();
            }
            // "%%" is the starting pattern before any keystroke, and it is also what Left/Right
            // restores.
            cchar.Text="%%";
            fill_dgcast();
         }

        private void copyfactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);

        }

        private void copyfactor_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form from any control because of KeyPreview. Enter is caught here
            // without setting Handled, so the control-level Enter handlers still run.
            switch (e.KeyCode)
            {
                case Keys.Escape :{
                    Close(); break;
                }
                case Keys.Enter:{break;}
            }
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg_castcopy_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause calls remove_gridex_sorts on the grid. It is checked apart from the switch,
            // which has no Pause case.
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_castcopy);
            }
            switch (e.KeyCode)
            {
                case Keys.Left:
                // Left and Right clear the typed search and reload the grid with the "%%" pattern.
                case Keys.Right: { 
                        sstr = "";
                        cchar.Text = "%%";
                        fill_dgcast();
                    break; }
                case Keys.Enter:
                    {
                        // The RowCount guard avoids reading GetRow() on an empty grid. With rows,
                        // Enter stores the current row's id and moves focus to bt_sabt, finishing
                        // the keyboard chain number box, checkbox, grid, button.
                        if (dg_castcopy.RowCount > 0)
                        {
                            idcast_copy = Convert.ToInt32(dg_castcopy.GetRow().Cells["id"].Value);
                            bt_sabt.Focus();
                        }
                        break;

                    }
                case Keys.Up: { break; }
            }
        }

        private void dg_castcopy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts A–Z, a–z, codes 128–254, codes 1515–1740, and codes 40–57 except 47. That
            // last range covers digits 0–9 and ( ) * + , - . but not /. Other keys, such as space
            // or backspace, leave the search unchanged. Example: typing "a" then "b" makes sstr
            // "ab" and cchar "%ab%", and the grid is reloaded after each key.
            if (
    (((e.KeyChar >= 'A') && (e.KeyChar <= 'Z'))
    || ((e.KeyChar >= 'a') && (e.KeyChar <= 'z')))
    || ((e.KeyChar > 127) && (e.KeyChar < 255))
    || ((e.KeyChar > 1514) && (e.KeyChar < 1741))
    || (((e.KeyChar > 39) && (e.KeyChar < 58)) && (e.KeyChar != 47))
   )
            {
                sstr = sstr + e.KeyChar;
                cchar.Text = "%" + sstr + "%";
                fill_dgcast();
            }

        }

        /// <summary>
        /// Validates in order and stops at the first failure: the number must be non-empty, numeric
        /// and known to run_sp.chk_shfactor, a row must be chosen, then the mainclass.cup2,
        /// get_stut and cup checks run. Only a get_stut result of 0 leads to the copy. Results of
        /// -1 and 3 stop with a message, and any other value falls through with nothing done.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(tb_shfactor_copyf.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره ثبت موقت را وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shfactor_copyf.Focus();
                return;
            }
            if (!(mainclass.IsNumeric(tb_shfactor_copyf.Text, "", 0, 0)))
            {
                

                MessageBox.Show("لطفا شماره ثبت موقت را با دقت وارد كنيد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shfactor_copyf.Focus();
                return;
            }
            if (!run_sp.chk_shfactor(Convert.ToInt32(tb_shfactor_copyf.Text)))
            {
                MessageBox.Show("این شماره ثبت موقت وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_shfactor_copyf.Focus();
                return;
            }
            // The missing-row case has no return, but the copy lives in the else branch, so
            // nothing more runs.
            if (idcast_copy == 0)
            {
                MessageBox.Show("لطفا نام مشتری را انتخاب کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_castcopy.Focus();
            }
            else
            {
                if(!mainclass.cup2(idcast_copy, 3, 1, 0))
                {
                    MessageBox.Show("شما دسترسی به حساب این شخص را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                int k = mainclass.get_stut(idcast_copy);
                if (k == -1)
                {
                    MessageBox.Show("حساب این شخص باز است ،امکان کپی فاکتور نمی باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (k == 3)
                {
                    MessageBox.Show("حساب این شخص در حال تغییر است، امکان کپی فاکتور نمی باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (!mainclass.cup(1))
                {
                    MessageBox.Show("شما مجوز فروش كالا را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // Parsed once here, after IsNumeric passed above, and reused as the procedure
                // parameter.
                int shtmp = Convert.ToInt32(tb_shfactor_copyf.Text);
                if (k == 0)
                {
                    DataSet ds = new DataSet();
                    SqlConnection conn = new SqlConnection(mainclass.ConString());
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "copyfactor";
                        // CommandTimeout is in seconds, so 15000 allows about 4 hours 10 minutes.
                        cmd.CommandTimeout = 15000;
                        cmd.Parameters.AddWithValue("@st", 2);
                        cmd.Parameters.AddWithValue("@shfactor", shtmp);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        ds.Clear();
                        // The adapter runs the procedure on the connection opened above. Only the
                        // first table of ds is read below.
                        da.Fill(ds);
                    }
                    catch (SqlException me)
                    {
                        MessageBox.Show(me.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log("run_sp(class)", "copyfactor", me.Message.setlenformsg(), "2");
                        return;
                    }
                    catch (Exception err)
                    {
                        run_sp.set_exception_log("run_sp(class)", "no_sp,bt_sabt_Click()", err.Message.setlenformsg(), "");
                        return;
                    }
                    finally
                    {
                        conn.Close();
                    }
                    
                    // Runs once the rows are fetched and before any row is handled, so it takes
                    // effect even if a row is later refused.
                    run_sp.run_sp_edit_stut_cast(idcast_copy, -1);


                    // With the checkbox ticked, each row is handed to a modal numb_copyfactor
                    // dialog instead of being added directly.
                    if (chbx_chknumb.Checked == true)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // globalvarable.ns is set for every row before it is handled: true
                            // only when nag_forosh is on and the row's idanbar is 1. The single &
                            // evaluates both sides, so idanbar is converted even when nag_forosh
                            // is off.
                            if (globalvarable.nag_forosh == true & Convert.ToInt32(ds.Tables[0].Rows[i]["idanbar"]) == 1)
                            {
                                globalvarable.ns = true;
                            }
                            else
                                globalvarable.ns = false;
                            // A refused store ends the whole method. Rows after it are skipped and
                            // no success message appears, while rows already handled stay handled.
                            if (run_sp.chk_anbar_permision(Convert.ToInt32(ds.Tables[0].Rows[i]["idanbar"])))
                            {
                                // The dialog gets this form and the row's cod in tb_idkala, and it
                                // is disposed right after it closes.
                                numb_copyfactor nu = new numb_copyfactor(this);
                                nu.tb_idkala.Text = ds.Tables[0].Rows[i]["cod"].ToString();
                                myclass.s.showf_showdialog(nu);
                                nu.Dispose();
                                

                            }
                            else
                            {
                                MessageBox.Show("شما مجوز دسترسی به انبار کالای " + ds.Tables[0].Rows[i]["nam"].ToString().Trim() + "   را ندارید،این کالا انتقال نمی یابد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }
                    }
                    else
                    {

                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            if (globalvarable.nag_forosh == true & Convert.ToInt32(ds.Tables[0].Rows[i]["idanbar"]) == 1)
                            {
                                globalvarable.ns = true;
                            }
                            else
                                globalvarable.ns = false;

                            if (run_sp.chk_anbar_permision(Convert.ToInt32(ds.Tables[0].Rows[i]["idanbar"])))
                            {
                                int cod = Convert.ToInt32(ds.Tables[0].Rows[i]["cod"]);
                                int idanbar = Convert.ToInt32(ds.Tables[0].Rows[i]["idanbar"].ToString());
                                decimal price = Convert.ToDecimal(ds.Tables[0].Rows[i]["price"]);
                                decimal q = Convert.ToDecimal(ds.Tables[0].Rows[i]["numb"]);
                                // ptk and yad go through mainclass.Nz with "0" and "" defaults,
                                // while price, numb and numb2 are converted directly.
                                decimal ptk = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[i]["ptk"].ToString(), "0"));
                                string yad = mainclass.Nz(ds.Tables[0].Rows[i]["yad"].ToString(), "");
                                decimal numb2 = Convert.ToDecimal(ds.Tables[0].Rows[i]["numb2"]);
                                // add_to_prctmp_copy returns nothing, so a row it refuses does not
                                // stop the loop and the success message still follows.
                                add_to_prctmp_copy(cod, idanbar, price, q, ptk, yad, numb2);
                            }
                            else { 
                                MessageBox.Show("شما مجوز دسترسی به انبار کالای " + ds.Tables[0].Rows[i]["nam"].ToString().Trim() + "   را ندارید،این کالا انتقال نمی یابد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }
                        

                    }
                    // Reached after every row was handled or skipped inside add_to_prctmp_copy. It
                    // clears the number and checkbox for the next copy but keeps idcast_copy.
                    MessageBox.Show("کپی فاکتور با موفقیت انجام شد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_shfactor_copyf.Clear();
                    chbx_chknumb.Checked = false;
                    tb_shfactor_copyf.Focus();


                }

            }
        }

        /// <summary>
        /// Adds one copied row to the chosen grid row through run_sp.run_sp_add_to_prctmp, after
        /// three gates that may each return early: stock quantity, allowed price range, and price
        /// against the item's reference price. Item data comes from the first row of
        /// run_sp.selnumbq_numbq(cod), and message settings from the current user's
        /// localusersetting row. Every lookup reads Rows[0] without a count check, so an empty
        /// result throws.
        /// </summary>
        void add_to_prctmp_copy(int cod, int idanbar, decimal price, decimal q, decimal ptk, string yad, decimal numb2)
        {
            DataSet dss = run_sp.selnumbq_numbq(cod);
            DataSet locals = mainclass.selsql("select * from dbo.localusersetting where iduser=" + rpti.curuserid().ToString());
            // When stock is below the copied quantity, the row is refused outright if nag_forosh
            // is off; otherwise it is allowed only for idanbar 1.
            if (Convert.ToDecimal(dss.Tables[0].Rows[0]["numb"]) < q)
            {
                
                if (globalvarable.nag_forosh == false)
                {
                    MessageBox.Show("امکان انتقال کالای " + dss.Tables[0].Rows[0]["nam"].ToString().Trim() + "  نمی باشد، زیرا تعداد آن منفی می شود", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else
                    if (idanbar != 1)
                    {
                        MessageBox.Show("امکان انتقال کالای " + dss.Tables[0].Rows[0]["nam"].ToString().Trim() + " نمی باشد، زیرا تعداد آن منفی می شود و این انبار ،انبار مرکزی نیست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        return;
                    }

                // The warning is asked only when stock is still non-negative. For example, stock 3
                // and q 5 prompts, while stock -2 and q 5 goes on silently. msg_numb turns the
                // prompt on, and msg_numb_key makes Yes rather than No the default button.
                if (Convert.ToDecimal(dss.Tables[0].Rows[0]["numb"]) >= 0)
                {

                    if (Convert.ToBoolean(locals.Tables[0].Rows[0]["msg_numb"]) == true)
                    {
                        if (Convert.ToBoolean(locals.Tables[0].Rows[0]["msg_numb_key"]) == true)
                        {
                            if (MessageBox.Show("تعداد کالای  " + dss.Tables[0].Rows[0]["nam"].ToString().Trim() + " منفی می شود \nآیا ادامه می دهید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                return;
                        }
                        else
                        {
                            if (MessageBox.Show("تعداد کالای  " + dss.Tables[0].Rows[0]["nam"].ToString().Trim() + " منفی می شود \nآیا ادامه می دهید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                return;
                        }
                    }
                }
            }
            rpti.userset();
            // With price_outrang equal to 1, a price failing run_sp.chklowprice is refused. Any
            // other value only asks the user.
            if (globalvarable.price_outrang==1)
            {
                    if (run_sp.chklowprice(Convert.ToInt32(dss.Tables[0].Rows[0]["id"]), Convert.ToDecimal(price)) == false)
                    {
                        MessageBox.Show("اين قيمت فروش خارج از محدوده قيمت فروش است");
                        return;
                    } 
            }
            else
            {
                if (run_sp.chklowprice(Convert.ToInt32(dss.Tables[0].Rows[0]["id"]), Convert.ToDecimal(price)) == false)
                {
                    if (MessageBox.Show("قیمت فروش کالای  " + dss.Tables[0].Rows[0]["nam"].ToString().Trim() + " خارج از محدوده قیمت فروش است آیا ادامه می دهید؟", "نرم افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }
            }


            DataSet ds = mainclass.selsql("select * from dbo.userseting");
            decimal price3 = 0;
            // When pric_comp is set, price3 is pric_ptk if pric_comp_kasr is set and pric
            // otherwise. For example, price 900 against price3 1000 prompts if msg_f_fpage is on,
            // with msg_f_fpage_key choosing the default button.
            if (Convert.ToBoolean(ds.Tables[0].Rows[0]["pric_comp"]) == true)
            {
                if (Convert.ToBoolean(ds.Tables[0].Rows[0]["pric_comp_kasr"]) == true)
                    price3 = Convert.ToDecimal(dss.Tables[0].Rows[0]["pric_ptk"]);
                else
                    price3 = Convert.ToDecimal(dss.Tables[0].Rows[0]["pric"]);
                if (price < price3)
                {
                    if (Convert.ToBoolean(locals.Tables[0].Rows[0]["msg_f_fpage"]) == true)
                    {
                        if (Convert.ToBoolean(locals.Tables[0].Rows[0]["msg_f_fpage_key"]) == true)
                        {
                            if (MessageBox.Show("قیمت کالای  " + dss.Tables[0].Rows[0]["nam"].ToString().Trim() + " کمتر از آخرین قیمت خرید است آیا ادامه می دهید؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("قیمت کالای  " + dss.Tables[0].Rows[0]["nam"].ToString().Trim() + " کمتر از آخرین قیمت خرید است آیا ادامه می دهید؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                return;
                            }
                        }
                    }
                }
            }

            // The target id is read from the grid's current row at this point, not from
            // idcast_copy.
            int id = Convert.ToInt32(dg_castcopy.GetRow().Cells["id"].Value);
            int pakat = Convert.ToInt32(dss.Tables[0].Rows[0]["box"]);
            decimal fac = Convert.ToDecimal(dss.Tables[0].Rows[0]["pric"]);
            // dsc, isoff and rftdis are fixed at 0, 1 and 0 for every copied row, and fac is the
            // item's pric, not the copied price.
            int dsc = 0;
            int isoff = 1;
            int id1 = Convert.ToInt32(dss.Tables[0].Rows[0]["mainid"]);
            
            int rftdis = 0;
            double wi = Convert.ToDouble(dss.Tables[0].Rows[0]["wi"]);
            // .Date drops the time, so the row gets today's date at midnight.
            System.DateTime date1 = System.DateTime.Now.Date;
            double vper = Convert.ToDouble(mainclass.Nz(dss.Tables[0].Rows[0]["vpercent"].ToString(), "0"));
            decimal euprice = Convert.ToDecimal(mainclass.Nz(dss.Tables[0].Rows[0]["euprice"].ToString(), "0"));
            double ma1 = 0;
            double av1 = 0;
            rpti.userset();
            // ma1 and av1 come from the item only when use_av_ma is on.
            if (globalvarable.use_av_ma == true)
            {
                ma1 = Convert.ToDouble(dss.Tables[0].Rows[0]["per_ma"]);
                av1 = Convert.ToDouble(dss.Tables[0].Rows[0]["per_av"]);
            }

            // They are zeroed again when no tafseal row has st_taf 14, so both conditions must
            // hold for nonzero values.
            DataSet mads = mainclass.selsql("select count(id) as c from tafseal where st_taf=14");
            if (Convert.ToInt32(mads.Tables[0].Rows[0]["c"]) == 0)
            {
                ma1 = 0;
                av1 = 0;
            }
            mads.Dispose();

            // On success, calc_chk_prc runs for the same cod and grid row id. On failure only a
            // generic message appears, and the loop in bt_sabt_Click moves on.
            if (run_sp.run_sp_add_to_prctmp(cod, q, id, price, pakat, fac, dsc, isoff, id1, idanbar, rftdis, ptk, wi, date1, yad, ma1, av1, vper, euprice, "", false, 0, "", "", "", numb2))

            {
                run_sp.calc_chk_prc(cod, Convert.ToInt32(dg_castcopy.GetRow().Cells["id"].Value));
    }
            else
            {
                MessageBox.Show("عمليات با شكست مواجه شد");
            }
}

        /// <summary>
        /// Storing the id when focus leaves the grid means tabbing to the button picks the
        /// highlighted row even without pressing Enter.
        /// </summary>
        private void dg_castcopy_Leave(object sender, EventArgs e)
         {
             if (dg_castcopy.RowCount > 0)
             {
                 idcast_copy = Convert.ToInt32(dg_castcopy.GetRow().Cells["id"].Value);
             }
         }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid as a non-modal window.
        /// </summary>
        private void dg_castcopy_MouseClick(object sender, MouseEventArgs e)
        {
            if(e.Button== MouseButtons.Right)
            {
                
                frmgridxsetting ggxx = new frmgridxsetting(dg_castcopy);
                ggxx.Show();

            }
        }

        /// <summary>
        /// Enter moves on to the checkbox, and SuppressKeyPress keeps the key from reaching the
        /// text box.
        /// </summary>
        private void tb_shfactor_copyf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                chbx_chknumb.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void chbx_chknumb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                dg_castcopy.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Settings are saved in FormClosing, before FormClosed calls frm_close.
        /// </summary>
        private void copyfactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        #region change form color
        private void cchar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shfactor_copyf_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_shfactor_copyf_Leave(object sender, EventArgs e)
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
        #endregion
        private void copyfactor_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer components and then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It wires every event handler above, so a renamed handler must be
        /// renamed here too.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_castcopy_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(copyfactor));
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.chbx_chknumb = new Janus.Windows.EditControls.UICheckBox();
            this.tb_shfactor_copyf = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_castcopy = new Janus.Windows.GridEX.GridEX();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.cchar = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_castcopy)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chbx_chknumb);
            this.panel1.Controls.Add(this.tb_shfactor_copyf);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(417, 36);
            this.panel1.TabIndex = 0;
            // 
            // chbx_chknumb
            // 
            this.chbx_chknumb.Location = new System.Drawing.Point(88, 8);
            this.chbx_chknumb.Name = "chbx_chknumb";
            this.chbx_chknumb.Size = new System.Drawing.Size(122, 23);
            this.chbx_chknumb.TabIndex = 1;
            this.chbx_chknumb.Text = "بررسی و تایید کالاها";
            this.chbx_chknumb.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chbx_chknumb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chbx_chknumb_KeyDown);
            // 
            // tb_shfactor_copyf
            // 
            this.tb_shfactor_copyf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shfactor_copyf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shfactor_copyf.Location = new System.Drawing.Point(230, 9);
            this.tb_shfactor_copyf.MaxLength = 9;
            this.tb_shfactor_copyf.Name = "tb_shfactor_copyf";
            this.tb_shfactor_copyf.Size = new System.Drawing.Size(108, 21);
            this.tb_shfactor_copyf.TabIndex = 0;
            this.tb_shfactor_copyf.Tag = "label1,se";
            this.tb_shfactor_copyf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shfactor_copyf_KeyDown);
            this.tb_shfactor_copyf.Leave += new System.EventHandler(this.tb_shfactor_copyf_Leave);
            this.tb_shfactor_copyf.Enter += new System.EventHandler(this.tb_shfactor_copyf_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(347, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 14);
            this.label1.TabIndex = 15;
            this.label1.Text = "ش.پیگیری:";
            // 
            // dg_castcopy
            // 
            this.dg_castcopy.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_castcopy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_castcopy_DesignTimeLayout.LayoutString = resources.GetString("dg_castcopy_DesignTimeLayout.LayoutString");
            this.dg_castcopy.DesignTimeLayout = dg_castcopy_DesignTimeLayout;
            this.dg_castcopy.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_castcopy.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_castcopy.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_castcopy.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_castcopy.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_castcopy.GroupByBoxVisible = false;
            this.dg_castcopy.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_castcopy.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_castcopy.Location = new System.Drawing.Point(0, 36);
            this.dg_castcopy.Name = "dg_castcopy";
            this.dg_castcopy.RecordNavigator = true;
            this.dg_castcopy.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_castcopy.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_castcopy.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_castcopy.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_castcopy.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_castcopy.SelectedInactiveFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_castcopy.Size = new System.Drawing.Size(417, 252);
            this.dg_castcopy.TabIndex = 1;
            this.dg_castcopy.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlSelection;
            this.dg_castcopy.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_castcopy.Leave += new System.EventHandler(this.dg_castcopy_Leave);
            this.dg_castcopy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_castcopy_MouseClick);
            this.dg_castcopy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_castcopy_KeyDown);
            this.dg_castcopy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_castcopy_KeyPress);
            // 
            // bt_enseraf
            // 
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_enseraf.Location = new System.Drawing.Point(267, 294);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 3;
            this.bt_enseraf.Tag = "ex";
            this.bt_enseraf.Text = "خروج";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_sabt.Location = new System.Drawing.Point(327, 294);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(90, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 2;
            this.bt_sabt.Tag = "tr";
            this.bt_sabt.Text = "کپی فاکتور ";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // cchar
            // 
            this.cchar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cchar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cchar.Location = new System.Drawing.Point(76, 310);
            this.cchar.Name = "cchar";
            this.cchar.Size = new System.Drawing.Size(18, 21);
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
            this.btn_help.Location = new System.Drawing.Point(0, 294);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // copyfactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(417, 360);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.cchar);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.dg_castcopy);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "copyfactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tr";
            this.Text = "کپی فاکتور";
            this.Load += new System.EventHandler(this.copyfactor_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.copyfactor_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.copyfactor_FormClosing);
            this.Resize += new System.EventHandler(this.copyfactor_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.copyfactor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_castcopy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
}
}
