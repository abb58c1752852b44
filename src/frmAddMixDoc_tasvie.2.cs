/*
 * Lets the user pick an account row from a searchable grid, enter a description and a ntb_bed or
 * ntb_bas amount, and save it as one row through stored procedure tasvie_sandogh_sp with @st 13.
 * The Load handler fills the grid and the combos, then calls get_bed_bas to pre-fill an amount.
 * Choosing a row, by pressing Enter or by leaving the grid, runs set_sarfasl, which stores the
 * row's ids in the *_dg fields and enables or disables the entry controls. btn_Add_Click checks
 * those fields and the amounts, calls sabt, refreshes the open frm_tasvie_sandogh form and resets
 * the inputs. Typing in the grid appends to sstr and re-queries the grid with it as a LIKE-style
 * pattern.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    /// <summary>
    /// Form built from the calling frm_tasvie_sandogh and a user id. It saves rows but keeps no
    /// list of its own; the parent form is refreshed after each save.
    /// </summary>
    public class frmAddMixDoc_tasvie : CYVELIN.orginal1
    {
        /// <summary>
        /// The calling form, stored once by the constructor.
        /// </summary>
        frm_tasvie_sandogh sanadInstance;
        int iduser;

        DataSet dstmp = new DataSet();
        /// <summary>
        /// Used only by the grid's SelectionChanged handler to look up the kol and obdato
        /// descriptions for the highlighted row.
        /// </summary>
        AccessToDB db = new AccessToDB();
        /// <summary>
        /// Search text built up key by key in the grid's KeyPress handler.
        /// refresh_dg_sarfasl_newsanad wraps it in '%' on both sides. The Left key clears it, and
        /// so does a successful pass through btn_Add_Click.
        /// </summary>
        public string sstr = "";
        /// <summary>
        /// Account ids of the row last loaded by set_sarfasl. Zero means no row has been loaded,
        /// and btn_Add_Click refuses to save in that case.
        /// </summary>
        int idkol_dg = 0;
        int idmoin_dg = 0;
        public int idtafseal_dg = 0;
        
       

        /// <summary>
        /// Name of the chosen tafseal, copied from the "nam" column by set_sarfasl.
        /// </summary>
        string tafsealnam_dg = "";

        public bool editStatus = false;

        int selectedId = 0;

        /// <summary>
        /// Only stores the parent form and the user id before the controls are built. All data
        /// loading waits for the Load event.
        /// </summary>
        public frmAddMixDoc_tasvie(frm_tasvie_sandogh sanad, int idu)
        {
            sanadInstance = sanad;
            iduser = idu;
            this.InitializeComponent();
        }

        void bank_select()
        {
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                DataSet p6 = new DataSet();
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "newsanad_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 6);
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    p6.Clear();
                    adapter.Fill(p6);
                }
                catch (SqlException exc)
                {

                    MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "newsanad_sp", extention.setlenformsg(exc.Message), "6");
                }
                catch (Exception econ)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bank_select()", extention.setlenformsg(econ.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                // Binding a table selects its first row by default, which is why the selection is
                // cleared right after.
                this.cb_bank.DataSource = p6.Tables[0];
                this.cb_bank.DisplayMember = "nam";
                this.cb_bank.ValueMember = "id";
                p6.Dispose();
                cb_bank.SelectedIndex = -1;

            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9547);
            }


        }

        public void refresh_dg_sarfasl_newsanad()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet p7 = new DataSet();
            try
            {
                string inss = "%" + mainclass.uch(this.sstr) + "%";
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "tasvie_sandogh_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 11);
                cmd.Parameters.AddWithValue("@sstr", inss);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                p7.Clear();
                adapter.Fill(p7);
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tasvie_sandogh_sp", extention.setlenformsg(exc.Message), "6");
            }
            catch (Exception econ)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_serfasl_newsanas", extention.setlenformsg(econ.Message), "");
            }
            finally
            {
                conn.Close();
            }
            dg_sarfasl_newsanad_tasvie.DataSource = p7.Tables[0];
            dg_sarfasl_newsanad_tasvie.Refresh();
        }

        /// <summary>
        /// Binds cmb_l5 and cmb_l6 to the level5 and level6 rows with stut=0, ordered by levelnam.
        /// Load clears both selections afterwards, so no level is chosen until the user picks one.
        /// </summary>
        void fill_levels()
        {
            try
            {
                DataSet level5 = mainclass.selsql("select * from level5 where stut=0 order by levelnam");
                DataSet level6 = mainclass.selsql("select * from level6 where stut=0 order by levelnam");
                this.cmb_l5.DisplayMember = "levelnam";
                this.cmb_l5.ValueMember = "id";
                this.cmb_l5.DataSource = level5.Tables[0];
                this.cmb_l6.DisplayMember = "levelnam";
                this.cmb_l6.ValueMember = "id";
                this.cmb_l6.DataSource = level6.Tables[0];
                level5.Dispose();
                level6.Dispose();
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9550);
            }
        }

        
        /// <summary>
        /// Loads the visitor list into mcb_visitor through run_sp.sel_visitor_newsanad, passing the
        /// code 17.
        /// </summary>
        void visitor_select()
        {
            try
            {
                int cod_Visitor = 17;
                DataSet rt = new DataSet();
                rt = run_sp.sel_visitor_newsanad(cod_Visitor);
                mcb_visitor.DataSource = rt.Tables[0];
                mcb_visitor.ValueMember = "id";
                mcb_visitor.DisplayMember = "nam";
                rt.Dispose();
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9551);
            }
        }

        /// <summary>
        /// The order matters. Data sources are bound first, their default first-row selections are
        /// cleared next, and only then do the shared form and grid settings load. get_bed_bas runs
        /// last so that an amount box is pre-filled before the grid takes focus.
        /// </summary>
        void frmAddMixDoc_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.refresh_dg_sarfasl_newsanad();
                
                this.fill_levels();
                this.visitor_select();
                
                this.bank_select();
                // Binding in visitor_select, fill_levels and bank_select selected the first row of
                // each list; these lines undo that so nothing is chosen at start.
                mcb_visitor.SelectedIndex = -1;

                cmb_l5.SelectedIndex = -1;
                cmb_l6.SelectedIndex = -1;
                // The designer adds two items to cb_amaliat, and the count guard keeps the index
                // assignment from throwing if that list were empty.
                if (cb_amaliat.Items.Count > 0)
                    cb_amaliat.SelectedIndex = 0;

                myclass.s.frm_load(this);
                rpti.userset();

                // The saved grid layout is restored only when the global grid_setting flag is on.
                if (globalvarable.grid_setting)
                {
                    this.dg_sarfasl_newsanad_tasvie.LoadComponentSettings();
                }
                get_bed_bas();
                dg_sarfasl_newsanad_tasvie.Focus();
                
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9552);
            }
        }
        /// <summary>
        /// Loads the kol, obdato and tafseal ids of the selected grid row into the fields
        /// btn_Add_Click saves from. It also sets which entry fields are enabled for that account.
        /// </summary>
        void set_sarfasl()
        {
            DataSet kj = new DataSet();
            // The SQL text is built from the id cell of the current grid row. GetRow needs a
            // current row, so both callers check RowCount first.
            kj = mainclass.selsql("select * from tafseal where id=" + dg_sarfasl_newsanad_tasvie.GetRow().Cells["id"].Value.ToString());
            // If the tafseal row is not found, the whole form closes and not just this step.
            if (kj.Tables.Count == 0)
            {
                MessageBox.Show("رکورد اطلاعات پیدا نشد");
                Close();
            }
            else if (kj.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("رکورد اطلاعات پیدا نشد");
                Close();
            }
            else
            {
                try
                {
                    // Each column goes through ToString and then Convert.ToInt32. A null column
                    // gives "" and throws; the catch below reports that with code 9644, and any
                    // field assigned before the throw keeps its new value.
                    idkol_dg = Convert.ToInt32(kj.Tables[0].Rows[0]["idkol"].ToString());
                    idmoin_dg = Convert.ToInt32(kj.Tables[0].Rows[0]["idmoin"].ToString());
                    idtafseal_dg = Convert.ToInt32(kj.Tables[0].Rows[0]["id"].ToString());
                    tafsealnam_dg = kj.Tables[0].Rows[0]["nam"].ToString();
                    // A obdato related with code 30, or the tafseal returned by
                    // run_sp.id_taf_chk_dar(), enables the extra entry fields and picks the second
                    // cb_amaliat item. Every other account disables them and picks the first item.
                    if (run_sp.cod_obdato_relation(idmoin_dg, 30) || idtafseal_dg == run_sp.id_taf_chk_dar())
                    {
                        tb_shhesab.Enabled = true;
                        tb_dat2.Enabled = true;
                        tb_serialchk.Enabled = true;
                        cb_amaliat.SelectedIndex = 1;
                        this.tb_idcast.Enabled = true;
                    }
                    else
                    {
                        tb_shhesab.Enabled = false;
                        tb_dat2.Enabled = false;
                        tb_serialchk.Enabled = false;
                        cb_amaliat.SelectedIndex = 0;
                        this.tb_idcast.Enabled = false;
                    }
                    // The blocks below set Enabled on overlapping controls, and later blocks win.
                    // For a obdato related with code 30, cb_bank, tb_bank and tb_shhesab always end
                    // disabled whatever the earlier blocks set. Reordering these blocks changes
                    // the final state.
                    if (idtafseal_dg == run_sp.id_taf_chk_dar())
                    {
                        ntb_bas.Enabled = false;
                        tb_bank.Enabled = true;
                        cb_bank.Enabled = false;
                    }
                    else
                    {
                        ntb_bas.Enabled = true;
                        tb_bank.Enabled = false;
                    }
                    if (run_sp.cod_obdato_relation(idmoin_dg, 30))
                    {
                        ntb_bed.Enabled = false;
                        cb_bank.Enabled = true;
                        // The grid row's id is assigned as cb_bank's value. The combo is disabled
                        // again a few lines down, so only the shown bank changes.
                        if (dg_sarfasl_newsanad_tasvie.RowCount > 0)
                        {
                            cb_bank.SelectedValue = Convert.ToInt32(dg_sarfasl_newsanad_tasvie.GetRow().Cells["id"].Value);
                        }
                        // The "sh" cell of the grid row goes into tb_shhesab.
                        tb_shhesab.Text = dg_sarfasl_newsanad_tasvie.GetRow().Cells["sh"].Value.ToString();
                        cb_bank.Enabled = false;
                        tb_bank.Enabled = false;
                        tb_shhesab.Enabled = false;
                    }
                    else
                    {
                        ntb_bed.Enabled = true;
                        cb_bank.Enabled = false;
                    }
                    // The level and visitor combos are only ever enabled here and never disabled.
                    // Once a row enables them, they stay enabled for every row chosen later.
                    tb_monprice.Enabled = true;
                    if (mainclass.count_level5() != 0)
                    {
                        cmb_l5.Enabled = true;
                    }
                    if (mainclass.count_level6() != 0)
                    {
                        cmb_l6.Enabled = true;
                    }
                    if (mainclass.count_level4() != 0)
                    {
                        mcb_visitor.Enabled = true;
                    }
                    // A tafseal id of zero shows "0" as the currency price instead of calling
                    // select_monprice.
                    if (idtafseal_dg != 0)
                    {
                        tb_monprice.Text = Convert.ToString(run_sp.select_monprice(idtafseal_dg));
                    }
                    else
                    {
                        tb_monprice.Text = "0";
                    }

                }
                catch (Exception reza)
                {
                    main.global_exception(reza, 9644);
                }
            }

        }
        /// <summary>
        /// Adds accepted keys to the search text and re-queries the grid. The accepted codes are:
        /// 65-90 and 97-122 (ASCII letters); 128-254; 1515-1740; and 40-57 except 47, which is '('
        /// through '9' without '/'.
        /// </summary>
        void dg_sarfasl_newsanad_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if ((e.KeyChar >= (char)65 && e.KeyChar <= (char)90) || (e.KeyChar >= (char)97 && e.KeyChar <= (char)122) || (e.KeyChar > (char)127 && e.KeyChar < (char)255) || (e.KeyChar > (char)1514 && e.KeyChar < (char)1741) || ((e.KeyChar > (char)39 && e.KeyChar < (char)58) && e.KeyChar != (char)47))
                {
                    // qu is the pattern before the key is added. For example, sstr "ab" and key
                    // 'c' give qu "%ab%", while tb_search becomes "%abc%".
                    string qu = "%" + sstr + "%";
                    this.sstr = this.sstr + e.KeyChar;
                    this.tb_search.Text = "%" + sstr + "%";
                    if (tb_search.Text == qu) return;
                    refresh_dg_sarfasl_newsanad();
                }
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9642);
            }
        }
        /// <summary>
        /// Left resets the search and reloads the full list. Enter loads the current row through
        /// set_sarfasl. Pause clears any sort the user applied to the grid.
        /// </summary>
        void dg_sarfasl_newsanad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Left:
                        this.sstr = "";
                        this.tb_search.Text = "";
                        // Returns tb_search to "%%", the same text the designer gives it.
                        tb_search.Text = "%%";
                        refresh_dg_sarfasl_newsanad();
                        break;
                    case Keys.Enter:
                        if (dg_sarfasl_newsanad_tasvie.RowCount <= 0) return;
                        set_sarfasl();
                        break;
                    case Keys.Pause:
                        myclass.s.remove_gridex_sorts(dg_sarfasl_newsanad_tasvie);
                        break;
                }
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9641);
            }
        }
        /// <summary>
        /// A right click opens the grid settings form non-modally on this grid.
        /// </summary>
        void dg_sarfasl_newsanad_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting rt = new frmgridxsetting(dg_sarfasl_newsanad_tasvie);
                    rt.Show();
                }
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9645);
            }
        }
        /// <summary>
        /// Leaving the grid also loads the current row. So tabbing or clicking into the entry
        /// fields uses whatever row is highlighted, even without pressing Enter.
        /// </summary>
        void dg_sarfasl_newsanad_Leave(object sender, EventArgs e)
        {
            try
            {
                if (dg_sarfasl_newsanad_tasvie.RowCount <= 0) return;
                set_sarfasl();
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9643);
            }
        }
        /// <summary>
        /// main.machdate normalizes the typed date and main.isdatep checks the result. An invalid
        /// date shows a message and leaves the text as typed, without moving focus back.
        /// </summary>
        void tb_dat2_Leave(object sender, EventArgs e)
        {
            try
            {
                string dt = main.machdate(tb_dat2.Text);
                if (!main.isdatep(dt))
                {
                    MessageBox.Show("اين تاريخ بدون ارزش است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                this.tb_dat2.Text = dt;
                myclass.s.tb_lw(tb_dat2);
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9573);
            }
        }
        /// <summary>
        /// A non-zero ntb_bas forces ntb_bed to "0", so only one side of the row carries an amount.
        /// Nz turns an empty box into "0" first.
        /// </summary>
        void ntb_bas_Leave(object sender, EventArgs e)
        {
            try
            {
                // A value that fails the numeric check sends focus back to ntb_bas, so the user
                // can't leave until it is corrected.
                if (!mainclass.IsNumeric(ntb_bas.Text,"", 0, 1))
                {
                    MessageBox.Show("لطفاً مبلغ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_bas.Focus();
                    return;
                }
                if (Convert.ToDecimal(mainclass.Nz(ntb_bas.Text, "0")) != 0)
                {
                    ntb_bed.Text = "0";
                }
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9574);
            }
        }
        /// <summary>
        /// Mirror of ntb_bas_Leave: a non-zero ntb_bed forces ntb_bas to "0".
        /// </summary>
        void ntb_bed_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!mainclass.IsNumeric(ntb_bed.Text,"", 0, 1))
                {
                    MessageBox.Show("لطفاً مبلغ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_bed.Focus();
                    return;
                }
                if (Convert.ToDecimal(mainclass.Nz(ntb_bed.Text, "0")) != 0)
                {
                    ntb_bas.Text = "0";
                }
                
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9575);
            }
        }
        /// <summary>
        /// This and the Enter/Leave handlers below hand control styling to the shared myclass.s
        /// helpers: tb_ew on enter, tb_lw on leave.
        /// </summary>
        void tb_serialchk_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.tb_lw(tb_serialchk);
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9592);
            }
        }
        /// <summary>
        /// The description text is also fully selected on entry, so typing replaces the old
        /// description.
        /// </summary>
        void tb_sharh_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.tb_ew(tb_sharh);
                this.tb_sharh.SelectAll();
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9600);
            }
        }
        void tb_sharh_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.tb_lw(tb_sharh);
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9601);
            }
        }
        void ntb_bed_Enter(object sender, EventArgs e)
        {
        }
        void ntb_bas_Enter(object sender, EventArgs e)
        {
        }
        void tb_bank_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.tb_ew(tb_bank);
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9604);
            }
        }
        void tb_bank_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.tb_lw(tb_bank);
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9605);
            }
        }
        void tb_serialchk_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.tb_ew(tb_serialchk);
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9606);
            }
        }
        void tb_shhesab_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.tb_ew(tb_shhesab);
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9607);
            }
        }
        void tb_shhesab_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.tb_lw(tb_shhesab);
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9608);
            }
        }
        /// <summary>
        /// The date box uses myclass.s.tb_date on entry instead of tb_ew.
        /// </summary>
        void tb_dat2_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.tb_date(tb_dat2);
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9609);
            }
        }

        

        void cb_bank_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.cmb_ew(cb_bank);
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9632);
            }
        }
        /// <summary>
        /// Empty text is allowed. Text that matches no list item keeps focus in cb_bank, and the
        /// early return skips cmb_lw.
        /// </summary>
        void cb_bank_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cb_bank.Text))
                {
                    if (cb_bank.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نام بانک را با دقت انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cb_bank.Focus();
                        return;
                    }
                }
                myclass.s.cmb_lw(cb_bank);
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9633);
            }
        }
        /// <summary>
        /// Delete clears the visitor. Enter moves focus to the first enabled control among cmb_l5,
        /// cmb_l6 and tb_monprice, and otherwise to tb_sharh.
        /// </summary>
        void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Delete)
                {
                    mcb_visitor.SelectedIndex = -1;
                }
                if (e.KeyCode == Keys.Enter)
                {
                    if (cmb_l5.Enabled)
                        cmb_l5.Focus();
                    else if (cmb_l6.Enabled)
                        cmb_l6.Focus();
                    else if (tb_monprice.Enabled)
                        tb_monprice.Focus();
                    else
                        tb_sharh.Focus();
                }
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9646);
            }
        }
        /// <summary>
        /// Same rule as cb_bank_Leave, except there is no return, so nothing after the message is
        /// skipped.
        /// </summary>
        void mcb_visitor_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(mcb_visitor.Text))
                {
                    if (mcb_visitor.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا نام ویزیتور را با دقت انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        mcb_visitor.Focus();
                    }
                }
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9652);
            }
        }
        /// <summary>
        /// Text that matches no level5 item shows a message and refocuses cmb_l5. Empty text
        /// passes.
        /// </summary>
        void cmb_l5_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cmb_l5.Text))
                {
                    if (cmb_l5.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا سطح پنجم را با دقت انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cmb_l5.Focus();
                    }
                }
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9653);
            }
        }
        /// <summary>
        /// Same check as cmb_l5_Leave, for the level6 list.
        /// </summary>
        void cmb_l6_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(cmb_l6.Text))
                {
                    if (cmb_l6.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا سطح ششم را با دقت انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        cmb_l6.Focus();
                    }
                }
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9654);
            }
        }
        /// <summary>
        /// An empty currency price is set to "0" before the numeric check, so a blank box counts as
        /// zero and not as an error.
        /// </summary>
        void tb_monprice_Leave(object sender, EventArgs e)
        {
            try
            { 
                if (string.IsNullOrEmpty(tb_monprice.Text))
                {
                    tb_monprice.Text = "0";
                }
                if (!mainclass.IsNumeric(tb_monprice.Text,"", 0, 1))
                {
                    MessageBox.Show("لطفا قیمت ارز را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_monprice.Focus();
                    tb_monprice.SelectAll();
                    return;
                }
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9657);
            }
        }
        /// <summary>
        /// Escape closes the form. Enter sends Tab to move to the next control. F3 saves, just like
        /// the save button. Left resets the search the same way as in the grid.
        /// </summary>
        void frmAddMixDoc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        Close();
                        break;
                    case Keys.Enter:
                        SendKeys.Send("{Tab}");
                        break;
                    case Keys.F3:
                        btn_Add_Click(sender, e);
                        break;
                    case Keys.Left:
                        this.sstr = "";
                        this.tb_search.Text = "";
                        tb_search.Text = "%%";
                        refresh_dg_sarfasl_newsanad();
                        break;
                }
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9554);
            }
        }

        bool EditItem(int editId, int kolId,
                    int obdatoId,
                    int tafsealId,
                    string descr,
                    decimal bedVal,
                    decimal besVal,
                    int type,
                    string bankName,
                    string serial,
                    string bankNum,
                    DateTime date,
                    int bankId,
                    int relatId,
                    int visitorId,
                    int l5Id,
                    int l6Id,
                    decimal currency)
        {
            try
            {
                var res = false;
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "newsanadins2_sp";
                    cmd.Parameters.AddWithValue("@state", 1);
                    cmd.Parameters.AddWithValue("@UpId", editId);
                    cmd.Parameters.AddWithValue("@UpIdkol", kolId);
                    cmd.Parameters.AddWithValue("@UpIdmoin", obdatoId);
                    cmd.Parameters.AddWithValue("@UpIdTafseal", tafsealId);
                    cmd.Parameters.AddWithValue("@sharhh", descr);
                    cmd.Parameters.AddWithValue("@bed", bedVal);
                    cmd.Parameters.AddWithValue("@bas", besVal);
                    cmd.Parameters.AddWithValue("@type", type);
                    cmd.Parameters.AddWithValue("@bank", bankName);
                    cmd.Parameters.AddWithValue("@sh", serial);
                    cmd.Parameters.AddWithValue("@shhasab", bankNum);
                    cmd.Parameters.AddWithValue("@dat", date);
                    cmd.Parameters.AddWithValue("@idbank", bankId);
                    cmd.Parameters.AddWithValue("@idrelat", relatId);
                    cmd.Parameters.AddWithValue("@idvisitor", visitorId);
                    cmd.Parameters.AddWithValue("@idl5", l5Id);
                    cmd.Parameters.AddWithValue("@idl6", l6Id);
                    cmd.Parameters.AddWithValue("@monprice", currency);
                    cmd.ExecuteNonQuery();
                    res = true;
                }
                catch (SqlException exc)
                {
                    MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "sanad_sarfasl_sp", extention.setlenformsg(exc.Message), "2");

                }
                catch (Exception econ)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, EditItem()", extention.setlenformsg(econ.Message), "");

                }
                finally
                {
                    conn.Close();
                }
                return res;
            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9548);
                return false;
            }
        }
        /// <summary>
        /// The checks run in this order: an account has been chosen, the user may post to it, a
        /// description is given, and the two amounts are numeric, not negative, at most twelve
        /// digits, and not both zero. The first check that fails shows a message, focuses the
        /// control concerned and returns before anything is saved.
        /// </summary>
        void btn_Add_Click(object sender, EventArgs e)
        {

            try
            {
                DateTime curr;
                DataSet db = new DataSet();
                // idkol_dg stays zero until set_sarfasl has loaded a row successfully.
                if (idkol_dg == 0)
                {
                    MessageBox.Show("لطفا سر فصل را با دقت انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    dg_sarfasl_newsanad_tasvie.Focus();
                    return;
                }
                // Permission is checked at the most specific level that is set: tafseal (3), else
                // obdato (2), else kol (1).
                if (idtafseal_dg != 0)
                {
                    if (!mainclass.cup2(idtafseal_dg, 3, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت سند برای این سرفصل را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                else if (idmoin_dg != 0)
                {
                    if (!mainclass.cup2(idmoin_dg, 2, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت سند برای این سرفصل را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                else
                {
                    if (!mainclass.cup2(idkol_dg, 1, 1, 0))
                    {
                        MessageBox.Show("شما مجوز ثبت سند برای این سرفصل را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }

                // The description is required; an empty tb_sharh stops the save.
                if (string.IsNullOrEmpty(tb_sharh.Text))
                {
                    MessageBox.Show("لطفا شرح را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_sharh.Focus();
                    return;
                }
                // The amount boxes can hold ',' separators, so every check strips them first. For
                // example, "1,250,000" is checked as "1250000".
                if (!mainclass.IsNumeric(ntb_bed.Text.Replace(",", "").Trim(),"", 0, 0))
                {
                    MessageBox.Show("لطفا مبلغ بدهكار را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_bed.Focus();
                    return;
                }
                if (Convert.ToDecimal(ntb_bed.Text.Replace(",", "").Trim()) < 0)
                {
                    MessageBox.Show("مبلغ بدهكار نمي تواند كوچكتر از صفر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_bed.Focus();
                    ntb_bed.SelectAll();
                    return;
                }
                if (!mainclass.IsNumeric(ntb_bas.Text.Replace(",", "").Trim(),"", 0, 0))
                {
                    MessageBox.Show("لطفا مبلغ بستانكار را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_bas.Focus();
                    return;
                }
                if (Convert.ToDecimal(ntb_bas.Text.Replace(",", "").Trim()) < 0)
                {
                    MessageBox.Show("مبلغ بستانكار نمي تواند كوچكتر از صفر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_bas.Focus();
                    ntb_bas.SelectAll();
                    return;
                }
                // The limit is twelve nines. 999999999999 passes and 1000000000000 is rejected.
                if (Convert.ToDecimal(ntb_bas.Text.Replace(",", "").Trim())> 999999999999)
                {
                    MessageBox.Show("مبلغ بستانكار نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_bas.Focus();
                    ntb_bas.SelectAll();
                    return;
                }
                if (Convert.ToDecimal(ntb_bed.Text.Replace(",", "").Trim()) > 999999999999)
                {
                    MessageBox.Show("مبلغ بستانكار نمي تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_bed.Focus();
                    ntb_bed.SelectAll();
                    return;
                }
                // Both amounts are already known not to be negative here, so a zero sum means both
                // are zero.
                if (Convert.ToDecimal(ntb_bas.Text.Replace(",", "").Trim()) + Convert.ToDecimal(ntb_bed.Text.Replace(",", "").Trim()) == 0)
                {
                    MessageBox.Show("لطفا مبلغ را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ntb_bed.Focus();
                    return;
                }
                curr = DateTime.Now;

                string indexStr = tb_sharh.Text.Trim();
                int indexKol = 0;
                int indexObdato = 0;
                int indexSarfasl = 0;
                long bedMaghdar = Convert.ToInt64(ntb_bed.Text.Replace(",", ""));
                long basMaghdar = Convert.ToInt64(ntb_bas.Text.Replace(",", ""));
                indexKol = idkol_dg;
                indexObdato = idmoin_dg;
                indexSarfasl = idtafseal_dg;
                int idl5 = 0;
                int idl6 = 0;
                // Levels that are not selected are sent as 0.
                if (cmb_l5.SelectedIndex != -1)
                {
                    idl5 = Convert.ToInt32(cmb_l5.SelectedValue.ToString());
                }
                if (cmb_l6.SelectedIndex != -1)
                {
                    idl6 = Convert.ToInt32(cmb_l6.SelectedValue.ToString());
                }
                // sabt reports its own errors and does not return a result, so the refresh and
                // reset below run whether or not the insert succeeded.
                sabt(indexStr, bedMaghdar, basMaghdar, indexSarfasl, iduser, idl5, idl6);




                // The parent is found by form name in Application.OpenForms. If it is not open, rt
                // is null, and the next line throws into the outer catch after the row has already
                // been saved.
                frm_tasvie_sandogh rt = (frm_tasvie_sandogh)Application.OpenForms["frm_tasvie_sandogh"];
                rt.refresh_new_sanad();
                rt.get_bed_bas();
                // The input boxes are reset, but the chosen account ids are kept. Pressing F3
                // again saves against the same account unless another row is chosen.
                tb_bank.Text = "";
                this.tb_search.Text = "";
                this.tb_serialchk.Text = "";
                this.tb_shhesab.Text = "";
                this.tb_idcast.Text = "";
                ntb_bas.Text = "0";
                ntb_bed.Text = "0";
                this.sstr = "";
                tb_sharh.Text = "";
                cb_bank.SelectedIndex = -1;
                tb_dat2.Text = "";
                dg_sarfasl_newsanad_tasvie.Focus();

                // The reset above put "0" in both amount boxes; this call fills one of them again
                // from the latest balance.
                get_bed_bas();

            }
            catch (Exception reza)
            {
                main.global_exception(reza, 9579);
            }
        }
        void sabt(string sharh, decimal bed, decimal bas, int idtaf, int iduser, int idl5, int idl6)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "tasvie_sandogh_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 13);
                cmd.Parameters.AddWithValue("@sharh",sharh);
                cmd.Parameters.AddWithValue("@bed", bed);
                cmd.Parameters.AddWithValue("@bas", bas);
                cmd.Parameters.AddWithValue("@idtaf", idtaf);
                cmd.Parameters.AddWithValue("@iduser",iduser);
                cmd.Parameters.AddWithValue("@idl5", idl5);
                cmd.Parameters.AddWithValue("@idl6", idl6);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tasvie_sandogh_sp", extention.setlenformsg(exc.Message), "13");

            }
            catch (Exception econ)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sabt()", extention.setlenformsg(econ.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // Runs after every attempt, failed or not, so the amount boxes show the value the
            // server returns now.
            get_bed_bas();
        }
        void get_bed_bas()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet p7 = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "tasvie_sandogh_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 14);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(p7);
            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tasvie_sandogh_sp", extention.setlenformsg(exc.Message), "14");

            }
            catch (Exception econ)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sabt()", extention.setlenformsg(econ.Message), "");
            }
            finally
            {
                conn.Close();
            }
            var mand = "0";
            if (p7.Tables.Count > 0)
            {
                if (p7.Tables[0].Rows.Count > 0)
                {
                    mand = p7.Tables[0].Rows[0]["mand"].ToString();
                }
            }
            // For example, -1250.75 becomes 1250.75, then 1250, and is then formatted into
            // ntb_bed. A "mand" that does not parse as a decimal throws here, outside any try.
            // Every caller shown wraps the call in one.
            if (Convert.ToDecimal(mand) < 0)
            {
                mand = Convert.ToString(-1 * Convert.ToDecimal(mand));
                mand = Math.Floor(Convert.ToDecimal(mand)).ToString();
                ntb_bed.Text = mainclass.num_format(mand);
            }
            else
            {
                // For example, "3400.50" is cut at the '.' to "3400" before it is formatted into
                // ntb_bas.
                if (mand.Contains("."))
                {
                    mand = mand.Substring(0, mand.IndexOf("."));
                }
                ntb_bas.Text = mainclass.num_format(mand);
            }
        }
        /// <summary>
        /// The exit button only closes the form; nothing is saved.
        /// </summary>
        void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opacity is the track bar value divided by 100, with a floor of 20. A value of 5 gives
        /// 0.20 and 100 gives 1.0. The designer sets a maximum of 100 and a start of 100.
        /// </summary>
        void uiTrackBar1_ValueChanged(object sender, EventArgs e)
        {
            double lt = (double)uit.Value;
            if (lt < 20) lt = 20;
            lt = (double)lt / 100;
            this.Opacity = lt;
        }
        void ntb_bed_Leave_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Only digits and backspace (code 8) can be typed, so no minus sign or decimal point
        /// reaches the box. Char.IsDigit also accepts decimal digits outside ASCII.
        /// </summary>
        void ntb_bed_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (Char)8)
            {

                e.Handled = true;
            }
        }
        void ntb_bas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (Char)8)
            {

                e.Handled = true;
            }
        }
        /// <summary>
        /// Delete clears the level5 choice, which btn_Add_Click then sends as 0.
        /// </summary>
        void cmb_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                cmb_l5.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// Delete clears the level6 choice, which btn_Add_Click then sends as 0.
        /// </summary>
        void cmb_l6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                cmb_l6.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Looks up the highlighted row with db.coding_search(4, id) and shows the kol and obdato
        /// descriptions. Both labels are cleared first, so a row with no result shows blanks and
        /// not the previous row's text.
        /// </summary>
        void dg_sarfasl_newsanad_SelectionChanged(object sender, EventArgs e)
        {
            long ids = 0;
            DataSet kj = new DataSet();
            ids = Convert.ToInt64(dg_sarfasl_newsanad_tasvie.GetRow().Cells["id"].Value);
            kj = db.coding_search(4, ids);
            lbl_kol.Text = "";
            lbl_obdato.Text = "";
            if (kj.Tables.Count == 0) return;
            if (kj.Tables[0].Rows.Count == 0) return;
            lbl_kol.Text = kj.Tables[0].Rows[0]["sharh_kol"].ToString();
            lbl_obdato.Text = kj.Tables[0].Rows[0]["sharh_obdato"].ToString();
            kj.Dispose();
        }

        /// <summary>
        /// Opens select_tafseal with the argument 100 as a modal, topmost dialog placed at
        /// groupBox3's Top and Left.
        /// </summary>
        void tb_idcast_ButtonClick(object sender, EventArgs e)
        {
            select_tafseal ji = new select_tafseal(100);

            ji.TopMost = true;
            ji.Top =this.groupBox3.Top;
            ji.Left = this.groupBox3.Left;
            ji.ShowDialog();
        }
        /// <summary>
        /// Enter opens the picker; focus moves to tb_dat2 only after that modal dialog closes. The
        /// handler is called with null event args, and it does not read them.
        /// </summary>
        void tb_idcast_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_idcast_ButtonClick(sender, null);
                tb_dat2.Focus();
            }
        }
        /// <summary>
        /// Reformats the text on every change and puts the caret at the end, so typed digits always
        /// add on the right.
        /// </summary>
        void ntb_bed_TextChanged(object sender, EventArgs e)
        {
            this.ntb_bed.Text=mainclass.num_format(ntb_bed.Text);
            this.ntb_bed.Select(ntb_bed.Text.Length, 0);
        }
        /// <summary>
        /// Same reformatting as ntb_bed_TextChanged, for the ntb_bas box.
        /// </summary>
        void ntb_bas_TextChanged(object sender, EventArgs e)
        {
            this.ntb_bas.Text = mainclass.num_format(ntb_bas.Text);
            this.ntb_bas.Select(ntb_bas.Text.Length, 0);
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        private void frmAddMixDoc_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void tb_idcast_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Focus goes to the grid once the form is shown, so keys typed first feed the search.
        /// </summary>
        void frmAddMixDoc_Shown(object sender, EventArgs e)
        {
            dg_sarfasl_newsanad_tasvie.Focus();
        }
        void frmAddMixDoc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Saves the form settings through myclass.s. FormClosing runs before FormClosed, which
        /// calls frm_close.
        /// </summary>
        void frmAddMixDoc_FormClosing(object sender, FormClosingEventArgs e)
        {
             myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_sarfasl_newsanad_tasvie_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddMixDoc_tasvie));
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.bt_tmpexit = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_obdato = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_kol = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uit = new Janus.Windows.EditControls.UITrackBar();
            this.dg_sarfasl_newsanad_tasvie = new Janus.Windows.GridEX.GridEX();
            this.tb_monprice = new System.Windows.Forms.TextBox();
            this.gb_Visitor = new System.Windows.Forms.GroupBox();
            this.mcb_visitor = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_l5 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmb_l6 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ntb_bed = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ntb_bas = new System.Windows.Forms.TextBox();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tb_idcast = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_dat2 = new System.Windows.Forms.TextBox();
            this.tb_shhesab = new System.Windows.Forms.TextBox();
            this.tb_serialchk = new System.Windows.Forms.TextBox();
            this.tb_bank = new System.Windows.Forms.TextBox();
            this.cb_bank = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.cb_amaliat = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_newsanad_tasvie)).BeginInit();
            this.gb_Visitor.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(5, 461);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 41;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // bt_tmpexit
            // 
            this.bt_tmpexit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_tmpexit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_tmpexit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_tmpexit.Location = new System.Drawing.Point(554, 461);
            this.bt_tmpexit.Name = "bt_tmpexit";
            this.bt_tmpexit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_tmpexit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_tmpexit.ShowFocusRectangle = false;
            this.bt_tmpexit.Size = new System.Drawing.Size(60, 60);
            this.bt_tmpexit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_tmpexit.TabIndex = 5;
            this.bt_tmpexit.Tag = "ex.te";
            this.bt_tmpexit.Text = "خروج ";
            this.bt_tmpexit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_tmpexit.Click += new System.EventHandler(this.button1_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt.Location = new System.Drawing.Point(614, 461);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 4;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت ";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.lbl_obdato);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.lbl_kol);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(5, 193);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(669, 56);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            // 
            // lbl_obdato
            // 
            this.lbl_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_obdato.AutoSize = true;
            this.lbl_obdato.ForeColor = System.Drawing.Color.Blue;
            this.lbl_obdato.Location = new System.Drawing.Point(332, 35);
            this.lbl_obdato.Name = "lbl_obdato";
            this.lbl_obdato.Size = new System.Drawing.Size(22, 14);
            this.lbl_obdato.TabIndex = 39;
            this.lbl_obdato.Tag = "label4";
            this.lbl_obdato.Text = "کل";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(615, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 14);
            this.label4.TabIndex = 38;
            this.label4.Text = "معین:";
            // 
            // lbl_kol
            // 
            this.lbl_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_kol.AutoSize = true;
            this.lbl_kol.ForeColor = System.Drawing.Color.Blue;
            this.lbl_kol.Location = new System.Drawing.Point(332, 11);
            this.lbl_kol.Name = "lbl_kol";
            this.lbl_kol.Size = new System.Drawing.Size(22, 14);
            this.lbl_kol.TabIndex = 37;
            this.lbl_kol.Tag = "label1";
            this.lbl_kol.Text = "کل";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(620, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 14);
            this.label1.TabIndex = 36;
            this.label1.Text = "کل:";
            // 
            // uit
            // 
            this.uit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uit.LargeChange = 1;
            this.uit.Location = new System.Drawing.Point(85, 472);
            this.uit.Maximum = 100;
            this.uit.Name = "uit";
            this.uit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uit.Size = new System.Drawing.Size(381, 22);
            this.uit.TabIndex = 8;
            this.uit.ThumbColor = System.Drawing.SystemColors.Control;
            this.uit.Value = 100;
            this.uit.ValueChanged += new System.EventHandler(this.uiTrackBar1_ValueChanged);
            // 
            // dg_sarfasl_newsanad_tasvie
            // 
            this.dg_sarfasl_newsanad_tasvie.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sarfasl_newsanad_tasvie.AlternatingColors = true;
            this.dg_sarfasl_newsanad_tasvie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sarfasl_newsanad_tasvie.AutomaticSort = false;
            this.dg_sarfasl_newsanad_tasvie.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_sarfasl_newsanad_tasvie.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_sarfasl_newsanad_tasvie_DesignTimeLayout.LayoutString = resources.GetString("dg_sarfasl_newsanad_tasvie_DesignTimeLayout.LayoutString");
            this.dg_sarfasl_newsanad_tasvie.DesignTimeLayout = dg_sarfasl_newsanad_tasvie_DesignTimeLayout;
            this.dg_sarfasl_newsanad_tasvie.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_sarfasl_newsanad_tasvie.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_sarfasl_newsanad_tasvie.FocusCellFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dg_sarfasl_newsanad_tasvie.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
            this.dg_sarfasl_newsanad_tasvie.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_sarfasl_newsanad_tasvie.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_sarfasl_newsanad_tasvie.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_sarfasl_newsanad_tasvie.GroupByBoxVisible = false;
            this.dg_sarfasl_newsanad_tasvie.HasEditorsControlStyle = true;
            this.dg_sarfasl_newsanad_tasvie.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sarfasl_newsanad_tasvie.Location = new System.Drawing.Point(5, 7);
            this.dg_sarfasl_newsanad_tasvie.Name = "dg_sarfasl_newsanad_tasvie";
            this.dg_sarfasl_newsanad_tasvie.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_newsanad_tasvie.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sarfasl_newsanad_tasvie.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_sarfasl_newsanad_tasvie.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sarfasl_newsanad_tasvie.Size = new System.Drawing.Size(669, 180);
            this.dg_sarfasl_newsanad_tasvie.TabIndex = 0;
            this.dg_sarfasl_newsanad_tasvie.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sarfasl_newsanad_tasvie.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sarfasl_newsanad_tasvie.SelectionChanged += new System.EventHandler(this.dg_sarfasl_newsanad_SelectionChanged);
            this.dg_sarfasl_newsanad_tasvie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sarfasl_newsanad_KeyDown);
            this.dg_sarfasl_newsanad_tasvie.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sarfasl_newsanad_KeyPress);
            this.dg_sarfasl_newsanad_tasvie.Leave += new System.EventHandler(this.dg_sarfasl_newsanad_Leave);
            this.dg_sarfasl_newsanad_tasvie.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sarfasl_newsanad_MouseClick);
            // 
            // tb_monprice
            // 
            this.tb_monprice.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tb_monprice.BackColor = System.Drawing.Color.White;
            this.tb_monprice.Enabled = false;
            this.tb_monprice.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tb_monprice.Location = new System.Drawing.Point(353, 501);
            this.tb_monprice.Name = "tb_monprice";
            this.tb_monprice.Size = new System.Drawing.Size(81, 22);
            this.tb_monprice.TabIndex = 1;
            this.tb_monprice.Text = "0";
            this.tb_monprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_monprice.Visible = false;
            this.tb_monprice.Leave += new System.EventHandler(this.tb_monprice_Leave);
            // 
            // gb_Visitor
            // 
            this.gb_Visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Visitor.Controls.Add(this.mcb_visitor);
            this.gb_Visitor.Controls.Add(this.label3);
            this.gb_Visitor.Location = new System.Drawing.Point(419, 356);
            this.gb_Visitor.Name = "gb_Visitor";
            this.gb_Visitor.Size = new System.Drawing.Size(255, 97);
            this.gb_Visitor.TabIndex = 2;
            this.gb_Visitor.TabStop = false;
            this.gb_Visitor.Text = "سطوح";
            this.gb_Visitor.Visible = false;
            // 
            // mcb_visitor
            // 
            this.mcb_visitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mcb_visitor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mcb_visitor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mcb_visitor.BackColor = System.Drawing.Color.White;
            this.mcb_visitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mcb_visitor.Enabled = false;
            this.mcb_visitor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_visitor.Location = new System.Drawing.Point(11, 16);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.Size = new System.Drawing.Size(151, 21);
            this.mcb_visitor.TabIndex = 0;
            this.mcb_visitor.Tag = "label3,in";
            this.mcb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_KeyDown);
            this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(189, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "نام ویزیتور:";
            // 
            // cmb_l5
            // 
            this.cmb_l5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_l5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_l5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_l5.FormattingEnabled = true;
            this.cmb_l5.Location = new System.Drawing.Point(23, 47);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.Size = new System.Drawing.Size(311, 22);
            this.cmb_l5.TabIndex = 1;
            this.cmb_l5.Tag = "label21,in";
            this.cmb_l5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l5_KeyDown);
            this.cmb_l5.Leave += new System.EventHandler(this.cmb_l5_Leave);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(341, 78);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 14);
            this.label20.TabIndex = 4;
            this.label20.Text = "سطح ششم:";
            // 
            // cmb_l6
            // 
            this.cmb_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_l6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_l6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_l6.FormattingEnabled = true;
            this.cmb_l6.Location = new System.Drawing.Point(23, 74);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(311, 22);
            this.cmb_l6.TabIndex = 2;
            this.cmb_l6.Tag = "label20,in";
            this.cmb_l6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l6_KeyDown);
            this.cmb_l6.Leave += new System.EventHandler(this.cmb_l6_Leave);
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(351, 51);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 14);
            this.label21.TabIndex = 2;
            this.label21.Text = "سطح پنجم:";
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(189, 498);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(54, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "قیمت ارز :";
            this.label30.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmb_l5);
            this.groupBox1.Controls.Add(this.ntb_bed);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmb_l6);
            this.groupBox1.Controls.Add(this.ntb_bas);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.tb_sharh);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(5, 248);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(669, 102);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // ntb_bed
            // 
            this.ntb_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_bed.ForeColor = System.Drawing.Color.Red;
            this.ntb_bed.Location = new System.Drawing.Point(427, 45);
            this.ntb_bed.MaxLength = 15;
            this.ntb_bed.Name = "ntb_bed";
            this.ntb_bed.Size = new System.Drawing.Size(163, 22);
            this.ntb_bed.TabIndex = 1;
            this.ntb_bed.Tag = "label8,ou";
            this.ntb_bed.Text = "0";
            this.ntb_bed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntb_bed.TextChanged += new System.EventHandler(this.ntb_bed_TextChanged);
            this.ntb_bed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_bed_KeyPress);
            this.ntb_bed.Leave += new System.EventHandler(this.ntb_bed_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(604, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 14);
            this.label9.TabIndex = 6;
            this.label9.Text = "بستانكار:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(613, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 14);
            this.label8.TabIndex = 4;
            this.label8.Text = "بدهكار:";
            // 
            // ntb_bas
            // 
            this.ntb_bas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_bas.ForeColor = System.Drawing.Color.Red;
            this.ntb_bas.Location = new System.Drawing.Point(428, 72);
            this.ntb_bas.MaxLength = 15;
            this.ntb_bas.Name = "ntb_bas";
            this.ntb_bas.Size = new System.Drawing.Size(162, 22);
            this.ntb_bas.TabIndex = 2;
            this.ntb_bas.Tag = "label9,ou";
            this.ntb_bas.Text = "0";
            this.ntb_bas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntb_bas.TextChanged += new System.EventHandler(this.ntb_bas_TextChanged);
            this.ntb_bas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_bas_KeyPress);
            this.ntb_bas.Leave += new System.EventHandler(this.ntb_bas_Leave);
            // 
            // tb_sharh
            // 
            this.tb_sharh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_sharh.Location = new System.Drawing.Point(23, 17);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(567, 22);
            this.tb_sharh.TabIndex = 0;
            this.tb_sharh.Tag = "label7,ou";
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(621, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 2;
            this.label7.Text = "شرح:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.tb_idcast);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.tb_dat2);
            this.groupBox3.Controls.Add(this.tb_shhesab);
            this.groupBox3.Controls.Add(this.tb_serialchk);
            this.groupBox3.Controls.Add(this.tb_bank);
            this.groupBox3.Controls.Add(this.cb_bank);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new System.Drawing.Point(5, 356);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(410, 97);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Visible = false;
            // 
            // tb_idcast
            // 
            this.tb_idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idcast.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.tb_idcast.Location = new System.Drawing.Point(7, 40);
            this.tb_idcast.Name = "tb_idcast";
            this.tb_idcast.Size = new System.Drawing.Size(124, 22);
            this.tb_idcast.TabIndex = 4;
            this.tb_idcast.ButtonClick += new System.EventHandler(this.tb_idcast_ButtonClick);
            this.tb_idcast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_idcast_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(143, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "طرف حساب:";
            // 
            // tb_dat2
            // 
            this.tb_dat2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_dat2.Enabled = false;
            this.tb_dat2.Location = new System.Drawing.Point(7, 68);
            this.tb_dat2.MaxLength = 10;
            this.tb_dat2.Name = "tb_dat2";
            this.tb_dat2.Size = new System.Drawing.Size(124, 22);
            this.tb_dat2.TabIndex = 5;
            this.tb_dat2.Tag = "label13,in";
            this.tb_dat2.Enter += new System.EventHandler(this.tb_dat2_Enter);
            this.tb_dat2.Leave += new System.EventHandler(this.tb_dat2_Leave);
            // 
            // tb_shhesab
            // 
            this.tb_shhesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shhesab.Enabled = false;
            this.tb_shhesab.Location = new System.Drawing.Point(216, 40);
            this.tb_shhesab.MaxLength = 20;
            this.tb_shhesab.Name = "tb_shhesab";
            this.tb_shhesab.Size = new System.Drawing.Size(124, 22);
            this.tb_shhesab.TabIndex = 1;
            this.tb_shhesab.Tag = "label12,in";
            this.tb_shhesab.Enter += new System.EventHandler(this.tb_shhesab_Enter);
            this.tb_shhesab.Leave += new System.EventHandler(this.tb_shhesab_Leave);
            // 
            // tb_serialchk
            // 
            this.tb_serialchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_serialchk.Enabled = false;
            this.tb_serialchk.Location = new System.Drawing.Point(216, 68);
            this.tb_serialchk.MaxLength = 20;
            this.tb_serialchk.Name = "tb_serialchk";
            this.tb_serialchk.Size = new System.Drawing.Size(124, 22);
            this.tb_serialchk.TabIndex = 2;
            this.tb_serialchk.Tag = "label11,in";
            this.tb_serialchk.Enter += new System.EventHandler(this.tb_serialchk_Enter);
            this.tb_serialchk.Leave += new System.EventHandler(this.tb_serialchk_Leave);
            // 
            // tb_bank
            // 
            this.tb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_bank.Enabled = false;
            this.tb_bank.Location = new System.Drawing.Point(216, 12);
            this.tb_bank.MaxLength = 50;
            this.tb_bank.Name = "tb_bank";
            this.tb_bank.Size = new System.Drawing.Size(124, 22);
            this.tb_bank.TabIndex = 0;
            this.tb_bank.Tag = "label10,in";
            this.tb_bank.Enter += new System.EventHandler(this.tb_bank_Enter);
            this.tb_bank.Leave += new System.EventHandler(this.tb_bank_Leave);
            // 
            // cb_bank
            // 
            this.cb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_bank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cb_bank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_bank.Enabled = false;
            this.cb_bank.FormattingEnabled = true;
            this.cb_bank.Location = new System.Drawing.Point(7, 12);
            this.cb_bank.Name = "cb_bank";
            this.cb_bank.Size = new System.Drawing.Size(124, 22);
            this.cb_bank.TabIndex = 3;
            this.cb_bank.Tag = "label14,in";
            this.cb_bank.Enter += new System.EventHandler(this.cb_bank_Enter);
            this.cb_bank.Leave += new System.EventHandler(this.cb_bank_Leave);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(185, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 14);
            this.label14.TabIndex = 0;
            this.label14.Text = "بانك:";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(183, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 14);
            this.label13.TabIndex = 8;
            this.label13.Text = "تاريخ:";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(342, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 14);
            this.label12.TabIndex = 4;
            this.label12.Text = "ش حساب:";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(345, 72);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 14);
            this.label11.TabIndex = 6;
            this.label11.Text = "سريال :";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(345, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "بانك:";
            // 
            // tb_search
            // 
            this.tb_search.Location = new System.Drawing.Point(355, 501);
            this.tb_search.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(22, 22);
            this.tb_search.TabIndex = 7;
            this.tb_search.TabStop = false;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            // 
            // cb_amaliat
            // 
            this.cb_amaliat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cb_amaliat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cb_amaliat.FormattingEnabled = true;
            this.cb_amaliat.Items.AddRange(new object[] {
            "خنثي",
            "چك"});
            this.cb_amaliat.Location = new System.Drawing.Point(383, 501);
            this.cb_amaliat.Name = "cb_amaliat";
            this.cb_amaliat.Size = new System.Drawing.Size(26, 22);
            this.cb_amaliat.TabIndex = 6;
            this.cb_amaliat.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(360, 500);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 14);
            this.label6.TabIndex = 5;
            this.label6.Text = "نوع عمليات:";
            this.label6.Visible = false;
            // 
            // frmAddMixDoc_tasvie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 529);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.bt_tmpexit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.uit);
            this.Controls.Add(this.dg_sarfasl_newsanad_tasvie);
            this.Controls.Add(this.tb_monprice);
            this.Controls.Add(this.gb_Visitor);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.cb_amaliat);
            this.Controls.Add(this.label6);
            this.Name = "frmAddMixDoc_tasvie";
            this.Text = "ردیف جدید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAddMixDoc_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAddMixDoc_FormClosed);
            this.Load += new System.EventHandler(this.frmAddMixDoc_Load);
            this.Shown += new System.EventHandler(this.frmAddMixDoc_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAddMixDoc_KeyDown);
            this.Resize += new System.EventHandler(this.frmAddMixDoc_Resize);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_newsanad_tasvie)).EndInit();
            this.gb_Visitor.ResumeLayout(false);
            this.gb_Visitor.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Hidden in the designer. set_sarfasl still enables it and fills it from
        /// run_sp.select_monprice, or with "0".
        /// </summary>
        private System.Windows.Forms.TextBox tb_monprice;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox mcb_visitor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmb_l6;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmb_l5;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Hidden in the designer. set_sarfasl still enables mcb_visitor inside it when
        /// mainclass.count_level4 is not zero.
        /// </summary>
        private System.Windows.Forms.GroupBox gb_Visitor;
        /// <summary>
        /// Hidden in the designer. Its bank, account number, serial, date and tafseal-picker
        /// controls are still enabled and disabled by set_sarfasl.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tb_dat2;
        private System.Windows.Forms.TextBox tb_shhesab;
        private System.Windows.Forms.TextBox tb_serialchk;
        private System.Windows.Forms.TextBox tb_bank;
        private System.Windows.Forms.ComboBox cb_bank;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Hidden combo with two designer items. Load selects index 0, and set_sarfasl selects
        /// index 1 for the accounts whose extra fields it enables.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_amaliat;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Hidden box that holds the search pattern, shown with its '%' wrapping. The grid query
        /// reads sstr, not this box.
        /// </summary>
        private System.Windows.Forms.TextBox tb_search;
        private System.Windows.Forms.TextBox ntb_bed;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox ntb_bas;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_newsanad_tasvie;
        private Janus.Windows.EditControls.UITrackBar uit;
        private System.Windows.Forms.Label lbl_kol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_obdato;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_tmpexit;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton btn_help;
        public Janus.Windows.GridEX.EditControls.EditBox tb_idcast;
    }
}
