/*
 * Builds an accounting voucher in a Windows Forms screen, one line at a time, and then posts it.
 * The user picks an account row in dg_sarfasl_newsanad. set_sarfasl copies that row's ids into the
 * *_dg fields and enables the matching inputs, and uiButton1_Click validates the line and stages
 * it through run_sp.newsanadins2_sp. The stored procedure newsanad_sp, with an @st code that
 * selects the action, reads the staged lines back into dg_listsand, and chksum recomputes the
 * debit and credit totals after every change. bt_sabt_Click rereads the lines, checks credit,
 * balance, description and date, then posts through run_sp.newsanadins_edit_sp and runs run_tasvia
 * for the saved number. newsanad_Shown must run first: it checks permission and fills the lists
 * and totals that the other handlers read.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using CYVELIN;
namespace CYVELIN
{
    /// <summary>
    /// Voucher-entry form derived from CYVELIN.orginal1. Its state lives in three places: the
    /// controls, the account ids that set_sarfasl writes into the public *_dg fields, and the
    /// staged rows kept by the database and reached through newsanad_sp. The public members
    /// (tb_shsanad, tb_dat1, tb_sharhsanad, ntb_ref, cb_akh, dg_sarfasl_newsanad and the *_dg
    /// fields) can be set by other code before the form is shown. A nonzero tb_shsanad switches the
    /// form to saving under that voucher number.
    /// </summary>
    public class newsanad:CYVELIN.orginal1
    {
        private Janus.Windows.EditControls.UIGroupBox g1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.GridEX.GridEX dg_listsand;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.EditControls.UIButton bt_tmpexit;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_delete;
        private Janus.Windows.EditControls.UIComboBox cb_bank;
        private Janus.Windows.EditControls.UIComboBox cb_amaliat;
        private System.Windows.Forms.TextBox tb_serialchk;
        private System.Windows.Forms.TextBox tb_bank;
        /// <summary>
        /// ntb_bas is the amount box labeled بستانكار and ntb_bed the one labeled بدهكار. Each
        /// one's Leave handler zeroes the other box whenever it holds a nonzero amount, so a staged
        /// line carries only one side.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bas;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.TextBox tb_shhesab;
        private System.Windows.Forms.TextBox tb_dat2;
        /// <summary>
        /// ntb_bed2 and ntb_bes2 are read-only totals written by chksum. bt_sabt_Click refuses to
        /// post unless their texts convert to equal decimals, so chksum must have run after the
        /// last change.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bes2;
        private System.Windows.Forms.TextBox tb_tsh;
        /// <summary>
        /// ntb_mand and tb_tsh show the size of the difference between the two totals and a word
        /// for its sign. Within this form, only chksum writes them.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mand;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bed2;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.RadioButton op2;
        private System.Windows.Forms.RadioButton op1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bed;
        private System.Windows.Forms.RadioButton op4;
        private System.Windows.Forms.RadioButton op3;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        /// <summary>
        /// Public account grid loaded by refresh_dg_sarfasl_newsanad. Its current row supplies
        /// idkol, idmoin, tafseal and tafsealnam to set_sarfasl, and characters typed into it
        /// narrow the rows through tb_search.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_sarfasl_newsanad;
        private System.Windows.Forms.TextBox cchar;
        /// <summary>
        /// Hidden holder of the account filter. Its text is sstr wrapped in % signs, and
        /// refresh_dg_sarfasl_newsanad passes it to run_sp.sel_sarfasl. The designer starts it at
        /// "%%".
        /// </summary>
        private System.Windows.Forms.TextBox tb_search;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        /// <summary>
        /// Hidden voucher number. When empty, bt_sabt_Click asks run_sp.numf for a number. When it
        /// is "0", the number stays 0. Any other integer is saved with ishaveshsanad true, disables
        /// bt_tmpexit in newsanad_Shown, and makes newsanad_FormClosed truncate sanadtmp.
        /// </summary>
        public System.Windows.Forms.TextBox tb_shsanad;
        /// <summary>
        /// Voucher date as text, filled from mainclass.ShamsiDateNow on show. bt_sabt_Click
        /// converts it with main.ptoe once main.isdatep accepts it. newsanad_Shown disables it when
        /// globalvarable.change_sdate is false.
        /// </summary>
        public System.Windows.Forms.TextBox tb_dat1;
        /// <summary>
        /// Voucher-level description. bt_sabt_Click requires it to be nonblank after trimming and
        /// sends the trimmed text as sharh.
        /// </summary>
        public System.Windows.Forms.TextBox tb_sharhsanad;
        private System.Windows.Forms.TextBox tb_monprice;
        private System.Windows.Forms.Label label30;
        private Janus.Windows.EditControls.UICheckBox chbx_del_sharh;
        private Janus.Windows.GridEX.EditControls.EditBox tb_behorouf;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Reference number sent to newsanadins_edit_sp as val1. bt_sabt_Click writes "0" into it
        /// when it is empty, so the decimal conversion always has text to parse.
        /// </summary>
        public Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ref;
        public System.Windows.Forms.CheckBox cb_akh;
        /// <summary>
        /// Shared connection for most database calls. Each method that uses it opens it inside try
        /// and closes it in finally before calling another method that opens it, because opening a
        /// SqlConnection that is already open throws. run_tasvia builds its own connection instead.
        /// </summary>
        private System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
        private System.Data.DataSet dstmp = new System.Data.DataSet();
        /// <summary>
        /// Characters typed into the account grid since the last reset.
        /// dg_sarfasl_newsanad_KeyPress appends to it and the Left key in the grid empties it.
        /// </summary>
        public string sstr = "";
        /// <summary>
        /// idkol_dg, idmoin_dg and idtafseal_dg hold the account row last picked by set_sarfasl. A
        /// zero idkol_dg means nothing has been picked, and uiButton1_Click refuses to add a line
        /// until one is.
        /// </summary>
        public int idkol_dg = 0;
        public int idmoin_dg = 0;
        public int idtafseal_dg = 0;
        public string tafsealnam_dg = "";
        private System.ComponentModel.IContainer components = null;
        public newsanad()
        {
            InitializeComponent();
        }
        private void select_list()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_sp";
                // CommandTimeout is in seconds, so 15000 allows a little over four hours before
                // the command times out. Every newsanad_sp call in this form uses the same value.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                // @st selects the action inside newsanad_sp. Every call in this form passes one,
                // and the SqlException branch logs the same number as the last argument of
                // set_exception_log, so logged errors can be matched to the call.
                cmd.Parameters.AddWithValue("@st", 3);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);

            }
            catch (System.Data.SqlClient.SqlException es)
            {
                // The two catch blocks behave differently. An SqlException is shown in a
                // right-aligned message box, then logged with the @st code. Any other exception is
                // only logged, under a "no_sp,method()" label. Every database method in this form
                // uses this pattern, with the message passed through extention.setlenformsg both
                // times.
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", CYVELIN.extention.setlenformsg(es.Message), "3");
            }
            catch (System.Exception es)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_list()", CYVELIN.extention.setlenformsg(es.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // Binding happens after finally, so the grid is only touched once the connection is
            // closed again.
            this.dg_listsand.DataSource = ds.Tables[0];
            ds.Dispose();
        }
        private void bank_select()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", 6);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException es)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", CYVELIN.extention.setlenformsg(es.Message), "6");
            }
            catch (System.Exception es)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bank_select()", CYVELIN.extention.setlenformsg(es.Message), "");
            }
            finally
            {
                conn.Close();
            }
            this.cb_bank.DataSource = ds.Tables[0];
            this.cb_bank.DisplayMember = "nam";
            this.cb_bank.ValueMember = "id";
            ds.Dispose();
            // Clearing the selection after binding leaves no bank chosen. uiButton1_Click tests
            // exactly this with SelectedIndex < 0 for account 20.
            cb_bank.SelectedIndex = -1;
        }
        private void list_select()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", 3);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);

            }
            catch (System.Data.SqlClient.SqlException es)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", CYVELIN.extention.setlenformsg(es.Message), "3");
            }
            catch (System.Exception es)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", CYVELIN.extention.setlenformsg(es.Message), "");
            }
            finally
            {
                conn.Close();
            }
            this.dg_listsand.DataSource = ds.Tables[0];
            ds.Dispose();

        }
        /// <summary>
        /// Reloads the account grid from run_sp.sel_sarfasl, using tb_search.Text as the filter and
        /// two zero arguments, with automatic sorting off. It runs on show, on each accepted search
        /// character and on the Left-key reset. It does not touch the *_dg fields, so the picked
        /// account stays until set_sarfasl runs again.
        /// </summary>
        public void refresh_dg_sarfasl_newsanad()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = run_sp.sel_sarfasl(tb_search.Text,0,0);
            this.dg_sarfasl_newsanad.AutomaticSort = false;
            this.dg_sarfasl_newsanad.DataSource = ds.Tables[0];
            this.dg_sarfasl_newsanad.Refresh();
            ds.Dispose();
        }
        /// <summary>
        /// Binds cmb_l5 and cmb_l6 to level5 and level6 rows with stut = 0, ordered by levelnam,
        /// showing levelnam and returning id. The combos stay disabled until set_sarfasl enables
        /// them for account 1. uiButton1_Click sends their SelectedValue, or 0 when there is none,
        /// as lvl51 and lvl61.
        /// </summary>
        private void fill_levels()
        {
            System.Data.DataSet ds = mainclass.selsql("select * from level5 where stut=0 order by levelnam");
            System.Data.DataSet ds2 = mainclass.selsql("select * from level6 where stut=0 order by levelnam");
            this.cmb_l5.DisplayMember = "levelnam";
            this.cmb_l5.ValueMember = "id";
            this.cmb_l5.DataSource = ds.Tables[0];

            this.cmb_l6.DisplayMember = "levelnam";
            this.cmb_l6.ValueMember = "id";
            this.cmb_l6.DataSource = ds2.Tables[0];
            ds.Dispose(); ds2.Dispose();
        }
        /// <summary>
        /// Binds mcb_visitor to run_sp.sel_visitor_newsanad called with 17, showing nam and
        /// returning id. uiButton1_Click reads its SelectedValue into idvisitor1, or uses 0 when it
        /// is null.
        /// </summary>
        private void visitor_select()
        {
            int elenet_idcontrol = 17;
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = run_sp.sel_visitor_newsanad(elenet_idcontrol);
            mcb_visitor.DataSource = ds.Tables[0];
            mcb_visitor.ValueMember = "id";
            mcb_visitor.DisplayMember = "nam";
            ds.Dispose();
        }
        /// <summary>
        /// Runs when the form first becomes visible, after newsanad_Load. Without permission 95
        /// from mainclass.cup it shows a message and closes. Otherwise it sets the date, loads the
        /// account grid, level, visitor and bank lists, the staged list and the totals, and then
        /// clears the combo selections. The clearing comes after the loads so that whatever the
        /// binding left selected is removed.
        /// </summary>
        private void newsanad_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(95))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                this.tb_dat1.Text = mainclass.ShamsiDateNow();
                this.op1.Checked = true;
                // Checking op3 raises op3_CheckedChanged, which checks op1 and clears op4 and op2.
                // op4 is then hidden and disabled.
                this.op2.Checked = true;
                this.op3.Checked = true;
                op4.Visible = false;
                op4.Enabled = false;
                // The load order matters only in that chksum runs after list_select, so the totals
                // panel and the list reflect the same staged rows at show time.
                refresh_dg_sarfasl_newsanad();
                fill_levels();
                visitor_select();
                bank_select();
                list_select();
                chksum();
                // cb_amaliat gets two items from the designer. Index 0 is the plain path, and
                // uiButton1_Click treats only index 1 as a cheque. The guard skips the assignment
                // if the list is empty.
                if (this.cb_amaliat.Items.Count > 0) this.cb_amaliat.SelectedIndex = 0;
                mcb_visitor.SelectedIndex = -1;
                cmb_l5.SelectedIndex = -1;
                cmb_l6.SelectedIndex = -1;
                rpti.userset();
                if (!globalvarable.change_sdate) this.tb_dat1.Enabled = false;
                // A nonzero tb_shsanad means a number was handed in before showing. In that case
                // the temporary-exit button is disabled.
                if (System.Convert.ToInt32(mainclass.Nz(this.tb_shsanad.Text, "0")) != 0)
                {
                    bt_tmpexit.Enabled = false;
                }
            }
        }
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", 2);
                cmd.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException es)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", CYVELIN.extention.setlenformsg(es.Message), "2");
            }
            catch (System.Exception es)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_enseraf_Click()", CYVELIN.extention.setlenformsg(es.Message), "");
            }
            finally
            {
                conn.Close();
            }
            this.Close();
        }
        /// <summary>
        /// Form-level shortcuts: Shift+F11 opens the calculator, Escape closes, F2 runs the save
        /// handler and F3 the add-line handler. dg_listsand_KeyDown repeats the last three keys for
        /// that grid.
        /// </summary>
        private void newsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) myclass.s.showcalculator();
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F2:
                    bt_sabt_Click(sender, e);
                    break;
                case Keys.F3:
                    uiButton1_Click(sender, e);
                    break;
            }
        }


       

        private bool naghdcr(int id, decimal mab)
        {
            int r = 0; 
            int st = 19;
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;

                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@mab_naghd", mab);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                // @res is added as an Int output parameter. ADO.NET fills its value only after
                // ExecuteNonQuery returns, which is why it is read on the line after the call.
                System.Data.SqlClient.SqlParameter R = cmd.Parameters.Add("@res", System.Data.SqlDbType.Int);
                R.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                r = Convert.ToInt32(cmd.Parameters["@res"].Value);
            }
            catch (System.Data.SqlClient.SqlException es)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", CYVELIN.extention.setlenformsg(es.Message), "19");
            }
            catch (System.Exception es)
            {
                run_sp.set_exception_log(this.Name, "no_sp,naghdcr()", CYVELIN.extention.setlenformsg(es.Message), "");
            }
            finally
            {
                conn.Close();
            }
            if (r == 1)
            {
                System.Windows.Forms.MessageBox.Show("بدهي بيش از اعتبار", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return false;
            }
            else
                return true;
        }
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                System.Windows.Forms.MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }
            else
            {
                bool ishaveshsanad=false;
                try
                {
                    conn.Open();
                    System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "newsanad_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@st", 9);
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    dstmp.Clear();
                    da.Fill(dstmp);
                }
                catch (System.Data.SqlClient.SqlException es)
                {
                    System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "newsanad_sp", CYVELIN.extention.setlenformsg(es.Message), "9");
                }
                catch (System.Exception es)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", CYVELIN.extention.setlenformsg(es.Message), "");
                }
                finally
                {
                    conn.Close();
                }
                // A zero c in the first result table makes the method return without any message.
                if (Convert.ToInt32(dstmp.Tables[0].Rows[0]["c"]) == 0) return;
                // Only lines with idkol 1 and a nonzero bed go to naghdcr. Example: rows (idkol 1,
                // bed 500, idtafseal 12) and (idkol 2, bed 300) produce one call, naghdcr(12,
                // 500). If it returns false, saving stops right there.
                for (int i = 0; i < dstmp.Tables[1].Rows.Count; i++)
                {
                    int kol = System.Convert.ToInt32(mainclass.Nz(dstmp.Tables[1].Rows[i]["idkol"].ToString(), "0"));
                    decimal bed = System.Convert.ToDecimal(mainclass.Nz(dstmp.Tables[1].Rows[i]["bed"].ToString(), "0"));
                    int tafseal =System.Convert.ToInt32(mainclass.Nz(dstmp.Tables[1].Rows[i]["idtafseal"].ToString(), "0"));
                    if (kol == 1 && bed !=0)
                    {
                        if (!naghdcr(tafseal,bed))
                        {
                            return;
                        }
                    }

                }
                // The totals compared here are the texts of ntb_bed2 and ntb_bes2 as chksum last
                // wrote them, not sums of the rows just read into dstmp. Example: 1200 against
                // 1000 stops here with the not-balanced message.
                if (Convert.ToDecimal(this.ntb_bed2.Text.Trim()) != Convert.ToDecimal(this.ntb_bes2.Text.Trim()))
                {
                    System.Windows.Forms.MessageBox.Show("اين ثبت تراز نيست", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                }
                else if (tb_sharhsanad.Text.Trim().Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا شرح ثبت را وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    // Focus goes to the empty field so the user can fill it and press F2 again.
                    tb_sharhsanad.Focus();
                }
                else if (!main.isdatep(this.tb_dat1.Text))
                {
                    System.Windows.Forms.MessageBox.Show("لطفا تاريخ را اصلاح كنيد");
                    this.tb_dat1.Focus(); this.tb_dat1.SelectAll();
                }
                else
                {
                    // elenet_sh ends up as one of three values. Text "57" gives 57 with
                    // ishaveshsanad true. Empty text takes run_sp.numf(). "0" matches neither
                    // branch, so the number stays 0 with ishaveshsanad false.
                    double elenet_sh=0;
                    if (!string.IsNullOrEmpty(tb_shsanad.Text))
                    {
                        if (Convert.ToInt32(tb_shsanad.Text) != 0)
                        {
                            ishaveshsanad = true;
                            elenet_sh = Convert.ToDouble(tb_shsanad.Text);
                        }
                    }
                    else
                    {
                        ishaveshsanad = false;
                        elenet_sh = run_sp.numf();
                    }
                    // The same number is sent as shsanad (converted to Int64) and as the reserve
                    // string, then passed to run_tasvia and shown in the final message. Example:
                    // numf returning 1234 gives shsanad 1234 and reserve "1234".
                    Int64 shsanad = System.Convert.ToInt64(elenet_sh);
                    decimal bed = Convert.ToDecimal(this.ntb_bed2.Text);
                    decimal bes = Convert.ToDecimal(this.ntb_bes2.Text);
                    DateTime dat1 = main.ptoe(this.tb_dat1.Text);
                    // kind 0, endsan 0, designno 0 and typesanad 1 are the same for every voucher
                    // saved from this form.
                    int kind = 0;
                    string sharh = tb_sharhsanad.Text.Trim();
                    int endsan = 0;
                    int designno = 0;
                    int typesanad = 1;
                    string reserve = elenet_sh.ToString();
                
                    // The current user's id and name from rpti go with the voucher, along with the
                    // id returned by run_sp.readidpc1. If readidpc1 returns false, nothing is
                    // saved and a message names that function.
                    int userid = rpti.curuserid();
                    string username = rpti.curusernam();
                    int idpc;
                    if (run_sp.readidpc1(out idpc))
                    {
                        int idpc1 = idpc;
                        int res = 0;
                        if (string.IsNullOrEmpty(ntb_ref.Text.ToString())) ntb_ref.Text = "0";
                        decimal val1=Convert.ToDecimal(mainclass.Nz(ntb_ref.Text.ToString(),"0"));
                        // newsanadins_edit_sp saves a new voucher (ishaveshsanad false) or the one
                        // being edited (true).
                        {
                            // ekh marks a closing voucher (سند اختتامیه); viewsanad sets cb_akh from
                            // the voucher's ekh when it reopens one.
                            int ekh = cb_akh.Checked ? 1 : 0;
                            res = run_sp.newsanadins_edit_sp(shsanad, bed, bes, dat1, kind, sharh, endsan, designno, typesanad, reserve, userid, username, idpc1, ishaveshsanad, val1, ekh);
                        }
                        // tb_shsanad goes back to "0" right after the call, whatever res is. After
                        // this, newsanad_FormClosed no longer sees a nonzero number and skips the
                        // sanadtmp truncation.
                        tb_shsanad.Text = "0";
                        // res 1 and res 2 are the two refusal codes this form handles; the first
                        // message says the bank balance would turn negative. Every other value
                        // counts as success.
                        if (res == 1)
                        {
                            System.Windows.Forms.MessageBox.Show("اين ثبت قابل ثبت نيست چون مانده بانك منفي مي گردد");
                        }
                        else if (res == 2)
                        {
                            System.Windows.Forms.MessageBox.Show("عمليات با شكست مواجه شد");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("عمليات با موفقيت انجام شد");  
                            // On success, run_tasvia processes the detail ids for the new number,
                            // the number is shown to the user, and the form closes.
                            run_tasvia(elenet_sh.ToString()); 
                            System.Windows.Forms.MessageBox.Show(" شماره ثبت موقت "+elenet_sh.ToString()); 
                            this.Close();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("اشكال در اجراي تابع readidpc1");
                    }
                }
            }
        }
        private void run_tasvia(string numfact)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", 18);
                cmd.Parameters.AddWithValue("@numfact", numfact);

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException es)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", CYVELIN.extention.setlenformsg(es.Message), "18");
            }
            catch (System.Exception es)
            {
                run_sp.set_exception_log(this.Name, "no_sp,run_tasvia()", CYVELIN.extention.setlenformsg(es.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // With no rows returned, run_sp.tasvia is never called.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    run_sp.tasvia(Convert.ToInt32(ds.Tables[0].Rows[i]["idtafseal"]));
                }
            }

        }

        private void bt_tmpexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void bt_delete_Click(object sender, EventArgs e)
        {
            if (dg_listsand.RecordCount > 0)
            {
                if (!mainclass.IsNumeric(this.dg_listsand.GetRow().Cells["id"].Value.ToString(), "", 0, 0)) return;
                int st = System.Convert.ToInt32(mainclass.Nz(this.dg_listsand.GetRow().Cells["stutchk"].Value.ToString(), "0"));
                int id = System.Convert.ToInt32(mainclass.Nz(this.dg_listsand.GetRow().Cells["id"].Value.ToString(), "0"));
                // The confirmation comes before the status test, so a blocked row is reported only
                // after the user has already answered Yes.
                if (System.Windows.Forms.MessageBox.Show("آيا از حذف رديف مطمئن هستيد", "توجه", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) return;
                // Example: a row with stutchk 4 is refused even after confirmation, while stutchk
                // 2 goes on to the delete call.
                if (st == 3 || st == 4 || st == 15)
                {
                    System.Windows.Forms.MessageBox.Show("بر روی این چک عملیات انجام شده است و امکان حذف آن نمی باشد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return;
                    
                }
                else
                {
                    try
                    {
                        conn.Open();
                        System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "newsanad_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;

                        cmd.Parameters.AddWithValue("@st", 1);
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.ExecuteNonQuery();
                    }
                    catch (System.Data.SqlClient.SqlException es)
                    {
                        System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "newsanad_sp", CYVELIN.extention.setlenformsg(es.Message), "1");
                    }
                    catch (System.Exception es)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,bt_delete_Click()", CYVELIN.extention.setlenformsg(es.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                    select_list();
                    chksum();
                    System.Windows.Forms.MessageBox.Show("حذف شد");
                }
            }
        }
        private void cb_kol_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void cb_obdato_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter is swallowed and replayed as Tab with SendKeys, so focus follows the tab order.
        /// tb_sharhsanad_KeyDown and ntb_ref_KeyDown use the same pattern.
        /// </summary>
        private void cb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return )
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }
        private void cb_tafseal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cb_amaliat.Focus();
                e.SuppressKeyPress = true;
            }

        }
        /// <summary>
        /// Enter moves focus from the hidden operation combo to mcb_visitor.
        /// </summary>
        private void cb_amaliat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.mcb_visitor.Focus();
                e.SuppressKeyPress = true;
            }
        }
        private void tb_sharhsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }
        /// <summary>
        /// Enter moves to chbx_del_sharh, whose handler then moves to ntb_bed or ntb_bas, whichever
        /// is enabled.
        /// </summary>
        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                chbx_del_sharh.Focus();
            }
        }
        /// <summary>
        /// Enter moves to the credit box when it is enabled, otherwise to tb_bank. set_sarfasl
        /// disables the credit box for account 5/5.
        /// </summary>
        private void ntb_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.ntb_bas.Enabled) this.ntb_bas.Focus(); else this.tb_bank.Focus();
            }
        }
        /// <summary>
        /// The checks run in sequence and a later Focus call wins. Example: for account 20, tb_bank
        /// and cb_bank are disabled and tb_serialchk is enabled, so focus lands on the serial box.
        /// For a plain account with all three disabled, focus goes to uiButton1.
        /// </summary>
        private void ntb_bas1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_bank.Enabled) tb_bank.Focus();
                if (cb_bank.Enabled) cb_bank.Focus();
                if (tb_serialchk.Enabled)
                {
                    tb_serialchk.Focus(); 
                }
                else if (!tb_bank.Enabled && !cb_bank.Enabled)
                    this.uiButton1.Focus();    
            }
        }
        /// <summary>
        /// Together with the handlers that follow, Enter forms the chain tb_bank, tb_serialchk,
        /// tb_shhesab, tb_dat2, uiButton1.
        /// </summary>
        private void tb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.tb_serialchk.Focus();
            }
        }
        private void tb_serialchk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.tb_shhesab.Focus();
            }
        }
        private void tb_shhesab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.tb_dat2.Focus();
            }
        }
        private void tb_dat2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.uiButton1.Focus();
            }
        }
        /// <summary>
        /// Normalises the cheque date with main.machdate and writes it back only if main.isdatep
        /// accepts it. An invalid date only shows a message and leaves the typed text in place;
        /// uiButton1_Click checks it again for a cheque line.
        /// </summary>
        private void tb_dat2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string d4 = tb_dat2.Text;
            d4 = main.machdate(tb_dat2.Text);
            if (!main.isdatep(d4))
            {
                System.Windows.Forms.MessageBox.Show("اين تاريخ بدون ارزش است");
            }
            else
            {
                tb_dat2.Text = d4;
                myclass.s.tb_lw(tb_dat2);
            }
        }
        /// <summary>
        /// A value that fails mainclass.IsNumeric keeps focus in the box. A nonzero credit clears
        /// ntb_bed. Example: typing 500 here while ntb_bed holds 300 leaves 0 and 500.
        /// </summary>
        private void ntb_bas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!mainclass.IsNumeric(ntb_bas.Text, "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show("لطفا مبلغ را اصلاح كنيد");
                ntb_bas.Focus();
            }
            else if (System.Convert.ToDecimal(mainclass.Nz(ntb_bas.Text, "0")) != 0)
            {
                ntb_bed.Text = "0";
            }
        }
        /// <summary>
        /// Mirror of ntb_bas_Leave. A nonzero debit clears ntb_bas, so a line never goes out with
        /// both boxes filled by typing.
        /// </summary>
        private void ntb_bed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!mainclass.IsNumeric(ntb_bed.Text, "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show("لطفا مبلغ را اصلاح كنيد");
                ntb_bed.Focus();
            }
            else if (System.Convert.ToDecimal(mainclass.Nz(ntb_bed.Text, "0")) != 0)
            {
                ntb_bas.Text = "0";
            }
        }
        private void cb_kol_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
        private void cb_obdato_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Index 0 disables the four cheque inputs, index 1 leaves them as they are, and index 2
        /// enables three of them.
        /// </summary>
        private void cb_amaliat_SelectionChangeCommitted(object sender, EventArgs e)
        {
            switch (this.cb_amaliat.SelectedIndex)
            {
                case 0:
                    this.tb_bank.Enabled = false;
                    this.tb_serialchk.Enabled = false;
                    this.tb_shhesab.Enabled = false;
                    this.tb_dat2.Enabled = false;
                    break;
                case 1:
                    break;
                case 2:
                    this.tb_serialchk.Enabled = true;
                    this.tb_shhesab.Enabled = true;
                    this.tb_dat2.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Stages one voucher line through newsanadins2_sp. The checks run in this order: period
        /// permission, an account picked in the grid (idkol_dg nonzero), then the user's right to
        /// post at the finest level that is set. That level is tafseal with 3, else obdato with 2,
        /// else kol with 1, as the second argument to cup2.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            string bank1;
            DateTime dat1;
            int kodt1, tno;
            System.Data.DataSet ds = new System.Data.DataSet();

            // The first test repeats the period check from bt_sabt_Click, so no line can be staged
            // in a period that refuses new entries.
            if (!run_sp.chk_permis_sanad())
            {
                System.Windows.Forms.MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }
            else if (this.idkol_dg == 0)
            {
                System.Windows.Forms.MessageBox.Show("لطفا سر فصل را انتخاب  كنيد");
                this.dg_sarfasl_newsanad.Focus();
            }
            else
            {
                if (this.idtafseal_dg != 0)
                {
                    if (!mainclass.cup2(idtafseal_dg, 3, 1, 0))
                    {
                        System.Windows.Forms.MessageBox.Show("شما مجوز ثبت  برای این سرفصل را ندارید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                else
                {
                    if (this.idmoin_dg != 0)
                    {
                        if (!mainclass.cup2(this.idmoin_dg, 2, 1, 0))
                        {
                            System.Windows.Forms.MessageBox.Show("شما مجوز ثبت  برای این سرفصل را ندارید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    else
                    {
                        if (!mainclass.cup2(this.idkol_dg, 1, 1, 0))
                        {
                            System.Windows.Forms.MessageBox.Show("شما مجوز ثبت  برای این سرفصل را ندارید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                }
                // For account 1, after rpti.userset, a visitor must be chosen when
                // globalvarable.use_visitor is on. This runs before the description and amount
                // checks.
                if (idkol_dg == 1)
                {
                    rpti.userset();
                    if (globalvarable.use_visitor)
                    {
                        if (mcb_visitor.SelectedIndex == -1)
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا نام ويزيتور را مشخص كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                            mcb_visitor.Focus();
                            return;
                        }
                    }
                }
                // The field checks stop at the first failure. Both amounts must pass IsNumeric and
                // be non-negative, and their sum must be nonzero: 0 and 0 is refused, while 0 and
                // 250 passes.
                if (string.IsNullOrEmpty(tb_sharh.Text))
                {
                    System.Windows.Forms.MessageBox.Show("لطفا شرح را وارد كنيد");
                    tb_sharh.Focus();
                }
                else if (!mainclass.IsNumeric(ntb_bed.Text.Trim(), "", 0, 0))
                {
                    System.Windows.Forms.MessageBox.Show("لطفا مبلغ بدهكار را اصلاح كنيد");
                    this.ntb_bed.Focus();
                }
                else if (Convert.ToDecimal(ntb_bed.Text.Trim()) < 0)
                {
                    System.Windows.Forms.MessageBox.Show("مبلغ بدهكار نمي تواند كوچكتر از صفر باشد");
                }
                else if (!mainclass.IsNumeric(ntb_bas.Text.Trim(), "", 0, 0))
                {
                    System.Windows.Forms.MessageBox.Show("لطفا مبلغ بستانكار را اصلاح كنيد");
                    this.ntb_bas.Focus();
                }
                else if (Convert.ToDecimal(ntb_bas.Text.Trim()) < 0)
                {
                    System.Windows.Forms.MessageBox.Show("مبلغ بستانكار نمي تواند كوچكتر از صفر باشد");
                }
                else if (Convert.ToDecimal(ntb_bas.Text.Trim()) + Convert.ToDecimal(ntb_bed.Text.Trim()) == 0)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا مبلغ را وارد كنيد");
                    this.ntb_bas.Focus();
                }

                else
                {

                    dat1 = DateTime.Now;
                    // SelectedIndex + 2 == 3 holds only for index 1, the second designer item,
                    // which is the cheque path. That path requires a serial, an account number and
                    // a valid tb_dat2, and sets dat1 to that date converted through
                    // mainclass.ToMiladiDate. Otherwise dat1 stays DateTime.Now.
                    if ((this.cb_amaliat.SelectedIndex + 2) == 3)
                    {
                        if (string.IsNullOrEmpty(this.tb_serialchk.Text))
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا شماره سريال چك را وارد كنيد"); this.tb_serialchk.Focus(); return;
                        }
                        if (string.IsNullOrEmpty(this.tb_shhesab.Text))
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا شماره حساب را وارد كنيد"); this.tb_shhesab.Focus(); return;
                        }
                        if (!main.isdatep(main.machdate(this.tb_dat2.Text.Trim())))
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا تاريخ را وارد كنيد"); this.tb_dat2.Focus(); return;
                        }
                        
                        dat1 = Convert.ToDateTime(mainclass.ToMiladiDate(main.machdate(this.tb_dat2.Text.Trim())));
                       
                    }
                    // Account 20 requires a cb_bank selection, and account 5 with moin 5 requires
                    // text in tb_bank. bank1 takes tb_bank's text by default, and cb_bank's
                    // display text for account 20.
                    if (cb_bank.SelectedIndex < 0 && idkol_dg == 20)
                    {
                        System.Windows.Forms.MessageBox.Show("لطفا نام بانك را مشخص كنيد"); this.cb_bank.Focus();
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(tb_bank.Text.Trim()) && idkol_dg == 5 && idmoin_dg == 5)
                        {
                            System.Windows.Forms.MessageBox.Show("لطفا نام بانك را مشخص كنيد"); this.tb_bank.Focus(); 
                        }
                        else
                        {
                            bank1 = mainclass.Nz(this.tb_bank.Text, "");
                            if (idkol_dg == 20) bank1 = this.cb_bank.Text;

                            try
                            {
                                conn.Open();
                                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                                cmd.CommandText = "newsanad_sp";
                                cmd.CommandTimeout = 15000;
                                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                                // @st 15 returns a row whose column m seeds the counters computed
                                // below.
                                cmd.Parameters.AddWithValue("@st", 15);
                                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                                ds.Clear();
                                da.Fill(ds);

                            }
                            catch (System.Data.SqlClient.SqlException es)
                            {
                                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                                run_sp.set_exception_log(this.Name, "newsanad_sp", CYVELIN.extention.setlenformsg(es.Message), "15");
                            }
                            catch (System.Exception es)
                            {
                                run_sp.set_exception_log(this.Name, "no_sp,uiButton1_Click()", CYVELIN.extention.setlenformsg(es.Message), "");
                            }
                            finally
                            {
                                conn.Close();
                            }
                            // Example with m = 40: a cheque line gets kodt1 42 and tno 41, giving
                            // fpr1 42, tpr1 41, fcl1 41, fcn1 41, tcn1 42 and tcl1 42. A plain
                            // line gets kodt1 0, giving fpr1 0, tpr1 -1 and fcl1 -1, while tno is
                            // still 41. An empty result gives tno 0.
                            if ((cb_amaliat.SelectedIndex + 2) == 3)
                            {
                                kodt1 = System.Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["m"].ToString(), "0")) + 2;
                            }
                            else
                            {
                                kodt1 = 0;
                            }
                            if (ds.Tables[0].Rows.Count != 0)
                            {
                                tno = System.Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["m"].ToString(), "0")) + 1;
                            }
                            else
                            {
                                tno = 0;
                            }
                            string info = this.tb_sharh.Text.Trim();
                            string n2 = "";
                            string naflog1 = "";
                            int kind = 0;
                            int idkol1 = this.idkol_dg;
                            int kedp1 = 0;
                            int currency1 = 0;
                            int idmoin1 = this.idmoin_dg;
                            int idanbar1 = 0;
                            int idkhedmat = 0;
                            int idtafseal1 = this.idtafseal_dg;
                            int tarh1 = 0;
                            int level51 = 0;
                            // ntb_bed.Value is sent as mrel and ntb_bas.Value as mab. The many
                            // zero and empty locals fill parameters of newsanadins2_sp that this
                            // form never sets to anything else.
                            decimal mrel = System.Convert.ToDecimal((object)this.ntb_bed.Value);
                            decimal mab = System.Convert.ToDecimal((object)this.ntb_bas.Value);
                            long radif1 = 0;
                            long radif2 = 0;
                            long val1 = 0;
                            long val2 = 0;
                            int typesanad = 1;
                            int cntsaz1 = 0;
                            int hrdreform1 = 0;
                            string tosh = "";
                            string cheshnum1 = "";
                            string noeelam1 = "";
                            string cncs = "";
                            string sertarh1 = "";
                            string shcheshm1 = "";
                            string shtrh1 = "";
                            string shshm1 = "";
                            string shushchek1 = "";
                            DateTime dat1_1 = dat1;
                            DateTime dat1_2 = dat1;
                            DateTime dat1_3 = dat1;
                            int idbed1 = 0;
                            int mngr1 = 0;
                            int frm1 = 0;
                            int fpr1 = kodt1;
                            int tpr1 = kodt1 - 1;
                            int fcl1 = kodt1 - 1;
                            int fcn1 = tno;
                            int tcn1 = tno + 1;
                            int tcl1 = tno + 1;
                            int idvisitor1 = 0;
                            // Visitor, level 5 and level 6 fall back to 0 whenever their combo has
                            // no SelectedValue, which set_sarfasl guarantees for accounts other
                            // than 1.
                            if (this.mcb_visitor.SelectedValue != null) idvisitor1 = System.Convert.ToInt32(this.mcb_visitor.SelectedValue);
                            int lvl51 = 0;
                            if (this.cmb_l5.SelectedValue != null) lvl51 = Convert.ToInt32(this.cmb_l5.SelectedValue);
                            int lvl61 = 0;
                            if (this.cmb_l6.SelectedValue != null) lvl61 = Convert.ToInt32(this.cmb_l6.SelectedValue);
                            // The price text passes through mainclass.Nz with "0". set_sarfasl
                            // fills it from run_sp.select_monprice for account 1 and forces "0"
                            // otherwise.
                            decimal monprice1 =System.Convert.ToDecimal(mainclass.Nz(tb_monprice.Text,"0"));
                            // For a cheque line, kind becomes 1 and typesanad 3, tosh ends as
                            // bank1, cncs takes the serial and shtrh1 the account number. Outside
                            // account 5/5, idbed1 is tafseal.idbank for the id in
                            // cb_bank.SelectedValue, or 0 when no tafseal row comes back.
                            if ((cb_amaliat.SelectedIndex + 2) == 3)
                            {
                                tosh = cb_bank.Text.Trim();
                                if(idkol_dg==5 && idmoin_dg==5)
                                {
                                    kind = 1;
                                    typesanad = 3;
                                    tosh = bank1;
                                }
                                else
                                {
                                    int bid = System.Convert.ToInt32(cb_bank.SelectedValue);
                                    System.Data.DataSet t = mainclass.selsql("select isnull(idbank,0) as idbank from tafseal where id=" + bid);
                                    if (t.Tables[0].Rows.Count>0)
                                    {
                                        idbed1 = Convert.ToInt32(t.Tables[0].Rows[0]["idbank"]);
                                    }
                                    kind = 1;

                                    typesanad = 3;
                                    tosh = bank1;
                                    t.Dispose();
                                }
                                cncs = mainclass.Nz(this.tb_serialchk.Text.Trim(), "");
                                shtrh1 = mainclass.Nz(this.tb_shhesab.Text.Trim(), "");
                            }

                           

                            // newsanadins2_sp returns false on failure. In that case a message is
                            // shown and every input keeps what was typed, so the user can retry.
                            if (!run_sp.newsanadins2_sp(kind, idkol1, kedp1, currency1, idmoin1, idanbar1, idkhedmat, idtafseal1, tarh1, level51, info, n2, naflog1, mrel, radif1, val1, mab, radif2, val2, typesanad, cntsaz1, hrdreform1, tosh, cheshnum1, noeelam1, cncs, sertarh1, shcheshm1, shtrh1, shshm1, shushchek1, dat1_1, dat1_2, dat1_3, idbed1, mngr1, frm1, fpr1, tpr1, fcl1, fcn1, tcn1, tcl1, idvisitor1, lvl51, lvl61, monprice1,0,"",0))
                            {
                                System.Windows.Forms.MessageBox.Show("عمليات با شكست مواجه شد");
                            }
                            else
                            {
                                // After a successful insert, the totals are recomputed and the
                                // form returns to plain mode. Both amounts go to zero and the bank
                                // and cheque inputs are cleared and disabled. The description is
                                // kept unless chbx_del_sharh is checked. The staged list is then
                                // reloaded and focus returns to the account grid for the next
                                // line.
                                chksum();
                                this.cb_amaliat.SelectedIndex = 0;
                                this.ntb_bed.Text = "0";
                                this.ntb_bas.Text = "0";
                                if (chbx_del_sharh.Checked) this.tb_sharh.Text = "";
                                this.tb_bank.Text = "";
                                this.tb_bank.Enabled = false;
                                this.cb_bank.Enabled = false;
                                this.tb_serialchk.Text = "";
                                this.tb_serialchk.Enabled = false;
                                this.tb_shhesab.Text = "";
                                this.tb_shhesab.Enabled = false;
                                this.tb_dat2.Text = "";
                                this.tb_dat2.Enabled = false;
                                this.ntb_bed.Enabled = true;
                                this.ntb_bas.Enabled = true;
                                list_select();
                                this.dg_sarfasl_newsanad.Focus();
                            }
                        }
                    }
                }
            }
        }
        private void cb_kol_TextChanged(object sender, EventArgs e)
        {
        }

        private void cb_obdato_TextChanged(object sender, EventArgs e)
        {
        }

        private void cb_tafseal_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clearing op3 checks op1, and shows and checks op4; through op4_CheckedChanged, that also
        /// checks op2. Checking op3 checks op1 and clears op4 and op2.
        /// </summary>
        private void op3_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.op3.Checked)
            {
                this.op1.Checked = true;
                op4.Visible = true;
                op4.Checked = true;

            }
            else
            {
                op1.Checked = true;
                this.op4.Checked = false;
                this.op2.Checked = false;
            }
        }

        /// <summary>
        /// op2 follows op4: checked when op4 is checked, cleared when it is not.
        /// </summary>
        private void op4_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.op4.Checked)
            {
                this.op2.Checked = false;
            }
            else
            {
                this.op2.Checked = true;
            }
        }

        /// <summary>
        /// Enter moves from the voucher date to the voucher description.
        /// </summary>
        private void tb_dat1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.tb_sharhsanad.Focus();
            }

        }
        private void cb_kol_Leave(object sender, EventArgs e)
        {
        }

        private void cb_obdato_Leave(object sender, EventArgs e)
        {
        }
        private void cb_kol_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void cb_tafseal_Validated(object sender, EventArgs e)
        {
        }
        private void cb_tafseal_Leave(object sender, EventArgs e)
        {
        }
        private void cb_amaliat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void tb_serialchk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_serialchk);
        }
        /// <summary>
        /// Text typed into the combo that matches no item leaves SelectedIndex at -1. The handler
        /// then warns and puts focus back. Empty text passes. cb_bank_Leave, mcb_visitor_Leave,
        /// cmb_l5_Leave and cmb_l6_Leave apply the same rule.
        /// </summary>
        private void cb_amaliat_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
             if (!string.IsNullOrEmpty(this.cb_amaliat.Text))
            {
                if (cb_amaliat.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا نوع عملیات را با دقت انتخاب کنید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    cb_amaliat.Focus();
                }
            }

        }
        /// <summary>
        /// Writes mainclass.AdadBeHoruf of the value into the read-only tb_behorouf whenever the
        /// value passes IsNumeric. ntb_bed_TextChanged does the same for the debit box, so
        /// tb_behorouf shows whichever amount changed last.
        /// </summary>
        private void ntb_bas_TextChanged(object sender, EventArgs e)
        {
            // چک کردن اینکه متن واردشده عدد است یا خیر
            // اگر عدد باشد
            if (!mainclass.IsNumeric(ntb_bas.Value.ToString(), "", 0, 1)) return;
            tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_bas.Value.ToString());

        }
        private void chksum()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            long x = 0;
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", 16);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);

            }
            catch (System.Data.SqlClient.SqlException es)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", CYVELIN.extention.setlenformsg(es.Message), "16");
            }
            catch (System.Exception es)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chksum()", CYVELIN.extention.setlenformsg(es.Message), "");
            }
            finally
            {
                conn.Close();
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                this.ntb_bes2.Text = ds.Tables[0].Rows[0]["sbas"].ToString();
                this.ntb_bed2.Text = ds.Tables[0].Rows[0]["sbed"].ToString();
            }
            else
            {
                this.ntb_bes2.Text = "0";
                this.ntb_bed2.Text = "0";
            }
            x = System.Convert.ToInt64(ntb_bes2.Value) - System.Convert.ToInt64(ntb_bed2.Value);
            // Example: bes2 1000 and bed2 1200 give x = -200, shown as 200 with بستانكار. 1200 and
            // 1000 give 200 with بدهكار. Equal totals give 0 with تراز.
            if (x < 0)
            {
                x = System.Math.Abs(x);
                this.ntb_mand.Text = x.ToString();
                this.tb_tsh.Text = "بستانكار";
            }
            else
            {
                this.ntb_mand.Text = x.ToString();
                this.tb_tsh.Text = "بدهكار";
                if (x == 0)
                {
                    this.ntb_mand.Text = "0"; this.tb_tsh.Text = "تراز";
                }
            }
            ds.Dispose();
        }
        /// <summary>
        /// Unlike tb_dat2_Leave, this writes the normalised text back even when isdatep rejects it.
        /// bt_sabt_Click checks the date again before saving.
        /// </summary>
        private void tb_dat1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            string d4 = mainclass.Nz(tb_dat1.Text, "");
            d4 = main.machdate(d4);
            tb_dat1.Text = d4;
            if (!main.isdatep(tb_dat1.Text))
            {
                System.Windows.Forms.MessageBox.Show("اين تاريخ بدون ارزش است");
            }
            myclass.s.tb_lw(tb_dat1);
        }

        /// <summary>
        /// The Enter and Leave handlers from here on pass each focus change to myclass.s helpers.
        /// Which helper is used (tb_date, tb_num, tb_ew/tb_lw, btn_e/btn_l or dg_e/dg_l) depends on
        /// the control's kind.
        /// </summary>
        private void tb_dat1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_dat1);
        }

        private void tb_sharhsanad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_sharhsanad);
        }

        private void tb_sharhsanad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_sharhsanad);
        }

        /// <summary>
        /// The caret goes to the end of any existing text, because uiButton1_Click keeps the
        /// previous line's description unless chbx_del_sharh is checked. Typing therefore continues
        /// after that text.
        /// </summary>
        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_sharh);
            if (tb_sharh.Text.Length != 0)
            {
                tb_sharh.SelectionStart = tb_sharh.Text.Length;
            }
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_sharh);
        }

        private void ntb_bed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(ntb_bed);
        }

        private void ntb_bas_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_num(ntb_bas);
        }

        private void tb_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_bank);
        }

        private void tb_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_bank);
        }

        private void tb_serialchk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_serialchk);
        }

        private void tb_shhesab_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_shhesab);
        }

        private void tb_shhesab_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_shhesab);
        }

        private void tb_dat2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_dat2);
        }

        private void ntb_bed2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bed2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_bes2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bes2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_mand_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_mand_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tsh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_tsh);
        }

        private void tb_tsh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_tsh);
        }

        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_sabt);
        }

        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt);
        }

        private void bt_tmpexit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_tmpexit);
        }

        private void bt_tmpexit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_tmpexit);
        }

        private void bt_enseraf_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_enseraf);
        }

        private void bt_enseraf_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_enseraf);
        }

        private void bt_delete_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_delete);
        }

        private void bt_delete_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_delete);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listsand);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listsand);
        }

        private void cb_kol_Enter(object sender, EventArgs e)
        {
        }

        private void cb_obdato_Enter(object sender, EventArgs e)
        {
        }

        private void cb_tafseal_Enter(object sender, EventArgs e)
        {
        }

        private void cb_amaliat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
         if (!string.IsNullOrEmpty(this.cb_bank.Text))
            {
                if (cb_bank.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا نام بانک را با دقت انتخاب کنید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    cb_bank.Focus();
                }
            }

        }

        private void uiButton1_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(uiButton1);
        }

        private void uiButton1_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(uiButton1);
        }

        /// <summary>
        /// Runs before newsanad_Shown. It applies myclass.s.frm_load, calls rpti.userset, and
        /// restores saved grid layouts when globalvarable.grid_setting is on. newsanad_FormClosing
        /// saves the form settings through myclass.s.save_form_setting.
        /// </summary>
        private void newsanad_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_listsand.LoadComponentSettings();
                dg_sarfasl_newsanad.LoadComponentSettings();
            }
        }

        private void newsanad_Leave(object sender, EventArgs e)
        {
        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Right-clicking opens a non-modal frmgridxsetting window for this grid.
        /// dg_sarfasl_newsanad_MouseClick does the same for the account grid.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_listsand);
                frm.Show();
            }
        }

        /// <summary>
        /// When tb_shsanad is still nonzero, the whole sanadtmp table is truncated through
        /// mainclass.runsql. bt_sabt_Click resets the number to "0" after its save call, so this
        /// happens only when the form closes without that call. The number is then reset and
        /// myclass.s.frm_close runs.
        /// </summary>
        private void newsanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (System.Convert.ToInt32(mainclass.Nz(tb_shsanad.Text,"0"))!=0)
            {
                mainclass.runsql("truncate table sanadtmp");
            }
            tb_shsanad.Text = "0";
            myclass.s.frm_close(this);

        }
        /// <summary>
        /// Left empties sstr and reloads the grid with "%%". Enter, when the grid has rows, picks
        /// the current row through set_sarfasl and moves focus to the first enabled of mcb_visitor,
        /// cmb_l5, cmb_l6 and tb_monprice, falling back to tb_sharh. Pause removes the grid's
        /// sorts.
        /// </summary>
        private void dg_sarfasl_newsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                tb_search.Text = "";
                tb_search.Text = "%%";
                refresh_dg_sarfasl_newsanad();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                if (dg_sarfasl_newsanad.RowCount <= 0) return;
                set_sarfasl();
                if (mcb_visitor.Enabled) mcb_visitor.Focus();
                else if (cmb_l5.Enabled) cmb_l5.Focus();
                else if (cmb_l6.Enabled) cmb_l6.Focus();
                else if (tb_monprice.Enabled) tb_monprice.Focus();
                else this.tb_sharh.Focus();
            }
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_sarfasl_newsanad);
            return;
        }
        /// <summary>
        /// Only characters with codes 128 to 254 or 1515 to 1740 extend the search; all others,
        /// including codes below 128, are ignored here. Each accepted character is appended to sstr
        /// and the grid is reloaded. Example: after two accepted characters X and Y, tb_search
        /// holds "%XY%".
        /// </summary>
        private void dg_sarfasl_newsanad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar > 127 & e.KeyChar < 255) || (e.KeyChar > 1514 & e.KeyChar < 1741)))
            {
                string strQ = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                tb_search.Text = "%" + sstr + "%";
                if (this.tb_search.Text == strQ) return;
                refresh_dg_sarfasl_newsanad();
            }
        }
        /// <summary>
        /// Leaving the grid also runs set_sarfasl on the current row. Moving away by mouse or Tab
        /// therefore still picks the account that uiButton1_Click will use.
        /// </summary>
        private void dg_sarfasl_newsanad_Leave(object sender, EventArgs e)
        {
            if (dg_sarfasl_newsanad.RowCount <= 0) return;
            set_sarfasl();
        }
        /// <summary>
        /// Copies the current row's idkol, idmoin, tafseal and tafsealnam into the *_dg fields,
        /// then sets which inputs are enabled. Account 20, or idkol 5 with idmoin 5, turns the
        /// cheque fields on and sets cb_amaliat to index 1; any other account turns them off and
        /// sets index 0. These choices decide which Enter-key chain and which checks in
        /// uiButton1_Click apply to the next line.
        /// </summary>
        private void set_sarfasl()
        {
            idkol_dg = System.Convert.ToInt32(dg_sarfasl_newsanad.GetRow().Cells["idkol"].Value);
            idmoin_dg = System.Convert.ToInt32(dg_sarfasl_newsanad.GetRow().Cells["idmoin"].Value);
            idtafseal_dg = System.Convert.ToInt32(dg_sarfasl_newsanad.GetRow().Cells["tafseal"].Value);
            tafsealnam_dg = dg_sarfasl_newsanad.GetRow().Cells["tafsealnam"].Value.ToString();

            if (idkol_dg == 20 || (idkol_dg == 5 && idmoin_dg == 5))
            {
                this.tb_shhesab.Enabled = true;
                this.tb_dat2.Enabled = true;
                this.tb_serialchk.Enabled = true;
                cb_amaliat.SelectedIndex = 1;
            }
            else
            {
                this.tb_shhesab.Enabled = false;
                this.tb_dat2.Enabled = false;
                this.tb_serialchk.Enabled = false;
                cb_amaliat.SelectedIndex = 0;
            }

            // For account 5/5, the credit box is disabled and the bank name is typed into tb_bank.
            // For other accounts the credit box is enabled and tb_bank is disabled.
            if ((idkol_dg == 5 && idmoin_dg == 5))
            {
                this.ntb_bas.Enabled = false;
                this.tb_bank.Enabled = true;
                this.cb_bank.Enabled = false;
            }
            else
            {
                this.ntb_bas.Enabled = true;
                this.tb_bank.Enabled = false;
            }
            // For account 20, the debit box is disabled and cb_bank is pointed at the row's
            // tafseal id, then disabled again. The bank is therefore fixed by the chosen row
            // rather than picked by hand.
            if (idkol_dg == 20)
            {
                this.ntb_bed.Enabled = false;
                this.cb_bank.Enabled = true;
                if (dg_sarfasl_newsanad.RowCount > 0) cb_bank.SelectedValue = System.Convert.ToInt32(dg_sarfasl_newsanad.GetRow().Cells["tafseal"].Value);
                cb_bank.Enabled = false;
                this.tb_bank.Enabled = false;

            }
            else
            {
                this.ntb_bed.Enabled = true;
                cb_bank.Enabled = false;
            }
            // Account 1 enables the price box. The level combos and the visitor combo are enabled
            // only when mainclass.count_level5, count_level6 and count_level4, respectively,
            // return nonzero. Other accounts clear and disable all four.
            if (idkol_dg == 1)
            {
                this.tb_monprice.Enabled = true;
                if (mainclass.count_level5() != 0)
                {
                    this.cmb_l5.Enabled = true;
                 }
                if (mainclass.count_level6() != 0)
                {
                    this.cmb_l6.Enabled = true;
                }
                if (mainclass.count_level4() != 0)
                {
                    this.mcb_visitor.Enabled = true;
                }
            
                if (idtafseal_dg != 0)
                {
                    // With a detail id, the price comes from run_sp.select_monprice; without one,
                    // it is 0.
                    tb_monprice.Text = System.Convert.ToString(run_sp.select_monprice(idtafseal_dg));
                }
                else
                {
                    tb_monprice.Text = "0";
                }
            }
            else
            {
                this.cmb_l5.Enabled = false;
                this.cmb_l6.Enabled = false;
                this.mcb_visitor.Enabled = false;
                this.cmb_l5.SelectedIndex = -1;
                this.cmb_l6.SelectedIndex = -1;
                this.mcb_visitor.SelectedIndex = -1;
                this.tb_monprice.Enabled = false;
                tb_monprice.Text = "0";
            }

        }
        private void dg_sarfasl_newsanad_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_sarfasl_newsanad);
                frm.Show();
            }
        }

        /// <summary>
        /// Enter moves to the next enabled control among cmb_l5, cmb_l6 and tb_monprice, falling
        /// back to tb_sharh. cmb_l5_KeyDown and cmb_l6_KeyDown continue the same chain from their
        /// own position.
        /// </summary>
        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (cmb_l5.Enabled) cmb_l5.Focus();
                else if (cmb_l6.Enabled) cmb_l6.Focus();
                else if (tb_monprice.Enabled) tb_monprice.Focus();
                else
                    this.tb_sharh.Focus();
            }
        }

        private void cmb_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (cmb_l6.Enabled) cmb_l6.Focus();
                else if (tb_monprice.Enabled) tb_monprice.Focus();
                else
                    this.tb_sharh.Focus();
            }
        }

        private void cmb_l6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (tb_monprice.Enabled) tb_monprice.Focus();
                else
                    this.tb_sharh.Focus();
            }
        }

        private void ntb_bed_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void ntb_bas_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void ntb_bas_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.mcb_visitor.Text))
            {
                if (mcb_visitor.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا نام ویزیتور را با دقت انتخاب کنید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    mcb_visitor.Focus();
                }
            }
        }

        private void cmb_l5_Leave(object sender, EventArgs e)
        {

            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.cmb_l5.Text))
            {
                if (cmb_l5.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا سطح پنجم را با دقت انتخاب کنید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    cmb_l5.Focus();
                }
            }
        }

        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(this.cmb_l6.Text))
            {
                if (cmb_l6.SelectedIndex == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا سطح ششم را با دقت انتخاب کنید", "خطا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    cmb_l6.Focus();
                }
            }
        }

        /// <summary>
        /// Same Escape, F2 and F3 shortcuts as the form, plus Pause, which removes this grid's
        /// sorts.
        /// </summary>
        private void dg_listsand_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F2:
                    bt_sabt_Click(sender, e);
                    break;
                case Keys.F3:
                    uiButton1_Click(sender, e);
                    break;
            }
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listsand);
        }

        /// <summary>
        /// Enter moves from the price box to the line description.
        /// </summary>
        private void tb_monprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_sharh.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// An empty price becomes "0" before the numeric check, so clearing the box is accepted.
        /// Text that fails IsNumeric keeps focus and is selected so it can be retyped.
        /// </summary>
        private void tb_monprice_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_monprice.Text))
            {
                tb_monprice.Text = "0";
            }
            if (!mainclass.IsNumeric(this.tb_monprice.Text, "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show("لطفا قیمت ارز را اصلاح كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                tb_monprice.Focus();
                tb_monprice.SelectAll();
            }
        }

        /// <summary>
        /// Enter moves to ntb_bed when it is enabled, otherwise to ntb_bas. For account 20, the
        /// debit box is disabled, so focus lands on the credit box.
        /// </summary>
        private void chbx_del_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if (ntb_bed.Enabled) ntb_bed.Focus(); else this.ntb_bas.Focus();
            }
        }

        private void newsanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void ntb_bed_TextChanged(object sender, EventArgs e)
        {
            if (!mainclass.IsNumeric(ntb_bed.Value.ToString(), "", 0, 1)) return;
            tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_bed.Value.ToString());
        }

        private void ntb_ref_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{tab}");
            }
        }
        private void ntb_ref_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
        private void mcb_visitor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_l5_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);         
        }

        private void cmb_l6_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);          
        }

        private void tb_monprice_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_behorouf_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_shsanad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cchar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_ref_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_behorouf_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_shsanad_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cchar_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        /// <summary>
        /// Calls ResumeLayout each time the form is resized.
        /// </summary>
        private void newsanadb_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// form finish its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout, top to bottom: header g1 (date, description, reference and closing
        /// checkbox), uiGroupBox1 (account grid and line inputs), dg_listsand, and the totals
        /// panel1, plus hidden helpers such as cb_amaliat, op1 to op4, cchar, tb_search and
        /// tb_shsanad. cb_amaliat gets two items, so index 1 is the cheque path. The cheque and
        /// bank inputs, level combos, visitor and price start disabled until set_sarfasl enables
        /// them. The numeric boxes hold BigInt values, and both grid layouts load from the form's
        /// resources.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_sarfasl_newsanad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(newsanad));
            Janus.Windows.GridEX.GridEXLayout dg_listsand_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.ntb_ref = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.op2 = new System.Windows.Forms.RadioButton();
            this.op1 = new System.Windows.Forms.RadioButton();
            this.tb_sharhsanad = new System.Windows.Forms.TextBox();
            this.cb_akh = new System.Windows.Forms.CheckBox();
            this.tb_dat1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_behorouf = new Janus.Windows.GridEX.EditControls.EditBox();
            this.chbx_del_sharh = new Janus.Windows.EditControls.UICheckBox();
            this.tb_monprice = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.mcb_visitor = new Janus.Windows.EditControls.UIComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cmb_l6 = new Janus.Windows.EditControls.UIComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmb_l5 = new Janus.Windows.EditControls.UIComboBox();
            this.dg_sarfasl_newsanad = new Janus.Windows.GridEX.GridEX();
            this.ntb_bed = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.tb_dat2 = new System.Windows.Forms.TextBox();
            this.tb_shhesab = new System.Windows.Forms.TextBox();
            this.tb_serialchk = new System.Windows.Forms.TextBox();
            this.tb_bank = new System.Windows.Forms.TextBox();
            this.ntb_bas = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_sharh = new System.Windows.Forms.TextBox();
            this.cb_bank = new Janus.Windows.EditControls.UIComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_amaliat = new Janus.Windows.EditControls.UIComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.op4 = new System.Windows.Forms.RadioButton();
            this.op3 = new System.Windows.Forms.RadioButton();
            this.dg_listsand = new Janus.Windows.GridEX.GridEX();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.bt_tmpexit = new Janus.Windows.EditControls.UIButton();
            this.bt_enseraf = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.bt_delete = new Janus.Windows.EditControls.UIButton();
            this.ntb_bes2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.tb_tsh = new System.Windows.Forms.TextBox();
            this.ntb_mand = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_bed2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cchar = new System.Windows.Forms.TextBox();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.tb_shsanad = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_newsanad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listsand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.g1.Controls.Add(this.ntb_ref);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.op2);
            this.g1.Controls.Add(this.op1);
            this.g1.Controls.Add(this.tb_sharhsanad);
            this.g1.Controls.Add(this.cb_akh);
            this.g1.Controls.Add(this.tb_dat1);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.label1);
            this.g1.Dock = System.Windows.Forms.DockStyle.Top;
            this.g1.Location = new System.Drawing.Point(0, 0);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(790, 48);
            this.g1.TabIndex = 0;
            this.ntb_ref.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_ref.ForeColor = System.Drawing.Color.Black;
            this.ntb_ref.Location = new System.Drawing.Point(12, 18);
            this.ntb_ref.Name = "ntb_ref";
            this.ntb_ref.Size = new System.Drawing.Size(83, 22);
            this.ntb_ref.TabIndex = 2;
            this.ntb_ref.Tag = "label4,ou";
            this.ntb_ref.Text = "0";
            this.ntb_ref.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_ref.Value = ((long)(0));
            this.ntb_ref.ValueType = Janus.Windows.GridEX.NumericEditValueType.BigInt;
            this.ntb_ref.Leave += new System.EventHandler(this.ntb_ref_Leave);
            this.ntb_ref.Enter += new System.EventHandler(this.ntb_ref_Enter);
            this.ntb_ref.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_ref_KeyDown);
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(93, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 250;
            this.label4.Text = "رفرنس:";
            this.op2.AutoSize = true;
            this.op2.Location = new System.Drawing.Point(586, 35);
            this.op2.Name = "op2";
            this.op2.Size = new System.Drawing.Size(14, 13);
            this.op2.TabIndex = 5;
            this.op2.UseVisualStyleBackColor = true;
            this.op2.Visible = false;
            this.op1.AutoSize = true;
            this.op1.Location = new System.Drawing.Point(586, 3);
            this.op1.Name = "op1";
            this.op1.Size = new System.Drawing.Size(14, 13);
            this.op1.TabIndex = 4;
            this.op1.UseVisualStyleBackColor = true;
            this.op1.Visible = false;
            this.tb_sharhsanad.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tb_sharhsanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharhsanad.Location = new System.Drawing.Point(240, 16);
            this.tb_sharhsanad.MaxLength = 250;
            this.tb_sharhsanad.Name = "tb_sharhsanad";
            this.tb_sharhsanad.Size = new System.Drawing.Size(335, 22);
            this.tb_sharhsanad.TabIndex = 1;
            this.tb_sharhsanad.Tag = "label2,in";
            this.tb_sharhsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharhsanad_KeyDown);
            this.tb_sharhsanad.Leave += new System.EventHandler(this.tb_sharhsanad_Leave);
            this.tb_sharhsanad.Enter += new System.EventHandler(this.tb_sharhsanad_Enter);
            this.cb_akh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cb_akh.AutoSize = true;
            this.cb_akh.Location = new System.Drawing.Point(142, 18);
            this.cb_akh.Name = "cb_akh";
            this.cb_akh.Size = new System.Drawing.Size(92, 18);
            this.cb_akh.TabIndex = 2;
            this.cb_akh.Text = "سند اختتامیه";
            this.cb_akh.UseVisualStyleBackColor = true;
            this.tb_dat1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_dat1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dat1.Location = new System.Drawing.Point(634, 16);
            this.tb_dat1.Name = "tb_dat1";
            this.tb_dat1.Size = new System.Drawing.Size(114, 22);
            this.tb_dat1.TabIndex = 0;
            this.tb_dat1.Tag = "label1,in";
            this.tb_dat1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat1_KeyDown);
            this.tb_dat1.Leave += new System.EventHandler(this.tb_dat1_Leave);
            this.tb_dat1.Enter += new System.EventHandler(this.tb_dat1_Enter);
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(574, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "شرح ثبت:";
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(751, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "تاريخ:";
            this.uiGroupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.uiGroupBox1.Controls.Add(this.tb_behorouf);
            this.uiGroupBox1.Controls.Add(this.chbx_del_sharh);
            this.uiGroupBox1.Controls.Add(this.tb_monprice);
            this.uiGroupBox1.Controls.Add(this.label30);
            this.uiGroupBox1.Controls.Add(this.mcb_visitor);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label21);
            this.uiGroupBox1.Controls.Add(this.cmb_l6);
            this.uiGroupBox1.Controls.Add(this.label20);
            this.uiGroupBox1.Controls.Add(this.cmb_l5);
            this.uiGroupBox1.Controls.Add(this.dg_sarfasl_newsanad);
            this.uiGroupBox1.Controls.Add(this.ntb_bed);
            this.uiGroupBox1.Controls.Add(this.uiButton1);
            this.uiGroupBox1.Controls.Add(this.tb_dat2);
            this.uiGroupBox1.Controls.Add(this.tb_shhesab);
            this.uiGroupBox1.Controls.Add(this.tb_serialchk);
            this.uiGroupBox1.Controls.Add(this.tb_bank);
            this.uiGroupBox1.Controls.Add(this.ntb_bas);
            this.uiGroupBox1.Controls.Add(this.tb_sharh);
            this.uiGroupBox1.Controls.Add(this.cb_bank);
            this.uiGroupBox1.Controls.Add(this.label14);
            this.uiGroupBox1.Controls.Add(this.label13);
            this.uiGroupBox1.Controls.Add(this.label12);
            this.uiGroupBox1.Controls.Add(this.label11);
            this.uiGroupBox1.Controls.Add(this.label10);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.label9);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 48);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(790, 260);
            this.uiGroupBox1.TabIndex = 1;
            this.tb_behorouf.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_behorouf.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_behorouf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tb_behorouf.Location = new System.Drawing.Point(12, 163);
            this.tb_behorouf.Multiline = true;
            this.tb_behorouf.Name = "tb_behorouf";
            this.tb_behorouf.ReadOnly = true;
            this.tb_behorouf.Size = new System.Drawing.Size(335, 25);
            this.tb_behorouf.TabIndex = 51;
            this.tb_behorouf.TabStop = false;
            this.tb_behorouf.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_behorouf.Leave += new System.EventHandler(this.tb_behorouf_Leave);
            this.tb_behorouf.Enter += new System.EventHandler(this.tb_behorouf_Enter);
            this.chbx_del_sharh.BackColor = System.Drawing.Color.Transparent;
            this.chbx_del_sharh.Location = new System.Drawing.Point(19, 144);
            this.chbx_del_sharh.Name = "chbx_del_sharh";
            this.chbx_del_sharh.Size = new System.Drawing.Size(276, 19);
            this.chbx_del_sharh.TabIndex = 5;
            this.chbx_del_sharh.Text = "حذف شرح پس از فشردن کلید اضافه";
            this.chbx_del_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chbx_del_sharh_KeyDown);
            this.tb_monprice.BackColor = System.Drawing.Color.White;
            this.tb_monprice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_monprice.Enabled = false;
            this.tb_monprice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_monprice.Location = new System.Drawing.Point(12, 91);
            this.tb_monprice.Name = "tb_monprice";
            this.tb_monprice.Size = new System.Drawing.Size(207, 21);
            this.tb_monprice.TabIndex = 4;
            this.tb_monprice.Tag = "label30,in";
            this.tb_monprice.Text = "0";
            this.tb_monprice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_monprice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_monprice_KeyDown);
            this.tb_monprice.Leave += new System.EventHandler(this.tb_monprice_Leave);
            this.tb_monprice.Enter += new System.EventHandler(this.tb_monprice_Enter);
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(295, 95);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(54, 13);
            this.label30.TabIndex = 248;
            this.label30.Text = "قیمت ارز :";
            this.mcb_visitor.BackColor = System.Drawing.Color.White;
            this.mcb_visitor.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_visitor.Enabled = false;
            this.mcb_visitor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcb_visitor.Location = new System.Drawing.Point(12, 15);
            this.mcb_visitor.Name = "mcb_visitor";
            this.mcb_visitor.Size = new System.Drawing.Size(207, 21);
            this.mcb_visitor.TabIndex = 1;
            this.mcb_visitor.Tag = "label3,in";
            this.mcb_visitor.Leave += new System.EventHandler(this.mcb_visitor_Leave);
            this.mcb_visitor.Enter += new System.EventHandler(this.mcb_visitor_Enter);
            this.mcb_visitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_visitor_KeyDown);
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(232, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 241;
            this.label3.Text = "نام ویزیتور-سطح چهارم:";
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(283, 43);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 14);
            this.label21.TabIndex = 239;
            this.label21.Text = "سطح پنجم:";
            this.cmb_l6.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_l6.Enabled = false;
            this.cmb_l6.Location = new System.Drawing.Point(12, 65);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(206, 22);
            this.cmb_l6.TabIndex = 3;
            this.cmb_l6.Tag = "label20,in";
            this.cmb_l6.Leave += new System.EventHandler(this.cmb_l6_Leave);
            this.cmb_l6.Enter += new System.EventHandler(this.cmb_l6_Enter);
            this.cmb_l6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l6_KeyDown);
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(273, 69);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(76, 14);
            this.label20.TabIndex = 238;
            this.label20.Text = "سطح ششم:";
            this.cmb_l5.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_l5.Enabled = false;
            this.cmb_l5.Location = new System.Drawing.Point(12, 39);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.Size = new System.Drawing.Size(207, 22);
            this.cmb_l5.TabIndex = 2;
            this.cmb_l5.Tag = "label21,in";
            this.cmb_l5.Leave += new System.EventHandler(this.cmb_l5_Leave);
            this.cmb_l5.Enter += new System.EventHandler(this.cmb_l5_Enter);
            this.cmb_l5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l5_KeyDown);
            this.dg_sarfasl_newsanad.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sarfasl_newsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sarfasl_newsanad.AutomaticSort = false;
            this.dg_sarfasl_newsanad.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_sarfasl_newsanad.ControlStyle.HoverBlendColor = System.Drawing.SystemColors.ButtonShadow;
            dg_sarfasl_newsanad_DesignTimeLayout.LayoutString = resources.GetString("dg_sarfasl_newsanad_DesignTimeLayout.LayoutString");
            this.dg_sarfasl_newsanad.DesignTimeLayout = dg_sarfasl_newsanad_DesignTimeLayout;
            this.dg_sarfasl_newsanad.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_sarfasl_newsanad.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_sarfasl_newsanad.FocusCellFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_sarfasl_newsanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sarfasl_newsanad.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_sarfasl_newsanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sarfasl_newsanad.GroupByBoxVisible = false;
            this.dg_sarfasl_newsanad.HasEditorsControlStyle = true;
            this.dg_sarfasl_newsanad.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sarfasl_newsanad.Location = new System.Drawing.Point(361, 9);
            this.dg_sarfasl_newsanad.Name = "dg_sarfasl_newsanad";
            this.dg_sarfasl_newsanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sarfasl_newsanad.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sarfasl_newsanad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_sarfasl_newsanad.Size = new System.Drawing.Size(425, 150);
            this.dg_sarfasl_newsanad.TabIndex = 0;
            this.dg_sarfasl_newsanad.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_sarfasl_newsanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sarfasl_newsanad.Leave += new System.EventHandler(this.dg_sarfasl_newsanad_Leave);
            this.dg_sarfasl_newsanad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sarfasl_newsanad_MouseClick);
            this.dg_sarfasl_newsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sarfasl_newsanad_KeyDown);
            this.dg_sarfasl_newsanad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sarfasl_newsanad_KeyPress);
            this.ntb_bed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bed.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bed.ForeColor = System.Drawing.Color.Red;
            this.ntb_bed.Location = new System.Drawing.Point(586, 165);
            this.ntb_bed.Name = "ntb_bed";
            this.ntb_bed.Size = new System.Drawing.Size(159, 22);
            this.ntb_bed.TabIndex = 6;
            this.ntb_bed.Tag = "label8,ou";
            this.ntb_bed.Text = "0";
            this.ntb_bed.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bed.Value = ((long)(0));
            this.ntb_bed.ValueType = Janus.Windows.GridEX.NumericEditValueType.BigInt;
            this.ntb_bed.TextChanged += new System.EventHandler(this.ntb_bed_TextChanged);
            this.ntb_bed.Leave += new System.EventHandler(this.ntb_bed_Leave);
            this.ntb_bed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_bed_KeyPress);
            this.ntb_bed.Enter += new System.EventHandler(this.ntb_bed_Enter);
            this.ntb_bed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_bed_KeyDown);
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(12, 228);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(90, 30);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 13;
            this.uiButton1.Tag = "in";
            this.uiButton1.Text = "اضافه F3";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.uiButton1.Leave += new System.EventHandler(this.uiButton1_Leave);
            this.uiButton1.Enter += new System.EventHandler(this.uiButton1_Enter);
            this.tb_dat2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_dat2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dat2.Enabled = false;
            this.tb_dat2.Location = new System.Drawing.Point(12, 202);
            this.tb_dat2.Name = "tb_dat2";
            this.tb_dat2.Size = new System.Drawing.Size(127, 22);
            this.tb_dat2.TabIndex = 11;
            this.tb_dat2.Tag = "label13,in";
            this.tb_dat2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_dat2_KeyDown);
            this.tb_dat2.Leave += new System.EventHandler(this.tb_dat2_Leave);
            this.tb_dat2.Enter += new System.EventHandler(this.tb_dat2_Enter);
            this.tb_shhesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_shhesab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shhesab.Enabled = false;
            this.tb_shhesab.Location = new System.Drawing.Point(175, 202);
            this.tb_shhesab.Name = "tb_shhesab";
            this.tb_shhesab.Size = new System.Drawing.Size(132, 22);
            this.tb_shhesab.TabIndex = 10;
            this.tb_shhesab.Tag = "label12,in";
            this.tb_shhesab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shhesab_KeyDown);
            this.tb_shhesab.Leave += new System.EventHandler(this.tb_shhesab_Leave);
            this.tb_shhesab.Enter += new System.EventHandler(this.tb_shhesab_Enter);
            this.tb_serialchk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_serialchk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_serialchk.Enabled = false;
            this.tb_serialchk.Location = new System.Drawing.Point(406, 202);
            this.tb_serialchk.Name = "tb_serialchk";
            this.tb_serialchk.Size = new System.Drawing.Size(132, 22);
            this.tb_serialchk.TabIndex = 9;
            this.tb_serialchk.Tag = "label11,in";
            this.tb_serialchk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_serialchk_KeyDown);
            this.tb_serialchk.Leave += new System.EventHandler(this.tb_serialchk_Leave);
            this.tb_serialchk.Enter += new System.EventHandler(this.tb_serialchk_Enter);
            this.tb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_bank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_bank.Enabled = false;
            this.tb_bank.Location = new System.Drawing.Point(618, 202);
            this.tb_bank.Name = "tb_bank";
            this.tb_bank.Size = new System.Drawing.Size(132, 22);
            this.tb_bank.TabIndex = 8;
            this.tb_bank.Tag = "label10,in";
            this.tb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_bank_KeyDown);
            this.tb_bank.Leave += new System.EventHandler(this.tb_bank_Leave);
            this.tb_bank.Enter += new System.EventHandler(this.tb_bank_Enter);
            this.ntb_bas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bas.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bas.ForeColor = System.Drawing.Color.Red;
            this.ntb_bas.Location = new System.Drawing.Point(361, 165);
            this.ntb_bas.Name = "ntb_bas";
            this.ntb_bas.Size = new System.Drawing.Size(158, 22);
            this.ntb_bas.TabIndex = 7;
            this.ntb_bas.Tag = "label9,ou";
            this.ntb_bas.Text = "0";
            this.ntb_bas.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bas.Value = ((long)(0));
            this.ntb_bas.ValueType = Janus.Windows.GridEX.NumericEditValueType.BigInt;
            this.ntb_bas.TextChanged += new System.EventHandler(this.ntb_bas_TextChanged);
            this.ntb_bas.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ntb_bas_PreviewKeyDown);
            this.ntb_bas.Leave += new System.EventHandler(this.ntb_bas_Leave);
            this.ntb_bas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_bas_KeyPress);
            this.ntb_bas.Enter += new System.EventHandler(this.ntb_bas_Enter);
            this.ntb_bas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_bas1_KeyDown);
            this.tb_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sharh.Location = new System.Drawing.Point(12, 116);
            this.tb_sharh.MaxLength = 250;
            this.tb_sharh.Name = "tb_sharh";
            this.tb_sharh.Size = new System.Drawing.Size(283, 22);
            this.tb_sharh.TabIndex = 5;
            this.tb_sharh.Tag = "label7,in";
            this.tb_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sharh_KeyDown);
            this.tb_sharh.Leave += new System.EventHandler(this.tb_sharh_Leave);
            this.tb_sharh.Enter += new System.EventHandler(this.tb_sharh_Enter);
            this.cb_bank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_bank.Enabled = false;
            this.cb_bank.Location = new System.Drawing.Point(618, 231);
            this.cb_bank.Name = "cb_bank";
            this.cb_bank.Size = new System.Drawing.Size(132, 22);
            this.cb_bank.TabIndex = 12;
            this.cb_bank.Tag = "label14,in";
            this.cb_bank.Leave += new System.EventHandler(this.cb_bank_Leave);
            this.cb_bank.Enter += new System.EventHandler(this.cb_bank_Enter);
            this.cb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_bank_KeyDown);
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(759, 234);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 14);
            this.label14.TabIndex = 26;
            this.label14.Text = "بانك:";
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(140, 205);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 14);
            this.label13.TabIndex = 24;
            this.label13.Text = "تاريخ:";
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(311, 205);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 14);
            this.label12.TabIndex = 22;
            this.label12.Text = "شماره حساب:";
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(542, 205);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 14);
            this.label11.TabIndex = 20;
            this.label11.Text = "سريال چك:";
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(758, 205);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 14);
            this.label10.TabIndex = 18;
            this.label10.Text = "بانك:";
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(743, 167);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 14);
            this.label8.TabIndex = 15;
            this.label8.Text = "بدهكار:";
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(311, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 12;
            this.label7.Text = "شرح:";
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(526, 167);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 14);
            this.label9.TabIndex = 16;
            this.label9.Text = "بستانكار:";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            this.cb_amaliat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cb_amaliat.Location = new System.Drawing.Point(90, 531);
            this.cb_amaliat.Name = "cb_amaliat";
            this.cb_amaliat.Items.AddRange(new object[] { "عادی", "چک" });
            this.cb_amaliat.Size = new System.Drawing.Size(207, 22);
            this.cb_amaliat.TabIndex = 0;
            this.cb_amaliat.Visible = false;
            this.cb_amaliat.SelectedIndexChanged += new System.EventHandler(this.cb_amaliat_SelectedIndexChanged);
            this.cb_amaliat.Leave += new System.EventHandler(this.cb_amaliat_Leave);
            this.cb_amaliat.Enter += new System.EventHandler(this.cb_amaliat_Enter);
            this.cb_amaliat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_amaliat_KeyDown);
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(297, 534);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 14);
            this.label6.TabIndex = 10;
            this.label6.Text = "نوع عمليات:";
            this.label6.Visible = false;
            this.op4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.op4.AutoSize = true;
            this.op4.Location = new System.Drawing.Point(68, 531);
            this.op4.Name = "op4";
            this.op4.Size = new System.Drawing.Size(14, 13);
            this.op4.TabIndex = 28;
            this.op4.TabStop = true;
            this.op4.UseVisualStyleBackColor = true;
            this.op4.Visible = false;
            this.op4.CheckedChanged += new System.EventHandler(this.op4_CheckedChanged);
            this.op3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.op3.AutoSize = true;
            this.op3.Location = new System.Drawing.Point(68, 547);
            this.op3.Name = "op3";
            this.op3.Size = new System.Drawing.Size(14, 13);
            this.op3.TabIndex = 27;
            this.op3.TabStop = true;
            this.op3.UseVisualStyleBackColor = true;
            this.op3.Visible = false;
            this.op3.CheckedChanged += new System.EventHandler(this.op3_CheckedChanged);
            this.dg_listsand.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listsand.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listsand.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_listsand_DesignTimeLayout.LayoutString = resources.GetString("dg_listsand_DesignTimeLayout.LayoutString");
            this.dg_listsand.DesignTimeLayout = dg_listsand_DesignTimeLayout;
            this.dg_listsand.FlatBorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_listsand.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listsand.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listsand.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listsand.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listsand.GridLineColor = System.Drawing.Color.Tomato;
            this.dg_listsand.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listsand.GroupByBoxVisible = false;
            this.dg_listsand.HasEditorsControlStyle = true;
            this.dg_listsand.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_listsand.Location = new System.Drawing.Point(0, 314);
            this.dg_listsand.Name = "dg_listsand";
            this.dg_listsand.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listsand.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listsand.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listsand.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_listsand.Size = new System.Drawing.Size(790, 170);
            this.dg_listsand.TabIndex = 2;
            this.dg_listsand.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.NextCell;
            this.dg_listsand.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listsand.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listsand.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_listsand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listsand_KeyDown);
            this.dg_listsand.Enter += new System.EventHandler(this.dg_list_Enter);
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(506, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 14);
            this.label15.TabIndex = 20;
            this.label15.Text = "بستانكار:";
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(741, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 14);
            this.label16.TabIndex = 19;
            this.label16.Text = "بدهكار:";
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(299, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(37, 14);
            this.label18.TabIndex = 23;
            this.label18.Text = "مانده:";
            this.bt_tmpexit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_tmpexit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_tmpexit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_tmpexit.Location = new System.Drawing.Point(584, 531);
            this.bt_tmpexit.Name = "bt_tmpexit";
            this.bt_tmpexit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_tmpexit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_tmpexit.ShowFocusRectangle = false;
            this.bt_tmpexit.Size = new System.Drawing.Size(69, 60);
            this.bt_tmpexit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_tmpexit.TabIndex = 5;
            this.bt_tmpexit.Tag = "ex.te";
            this.bt_tmpexit.Text = "خروج موقت";
            this.bt_tmpexit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_tmpexit.Click += new System.EventHandler(this.bt_tmpexit_Click);
            this.bt_tmpexit.Leave += new System.EventHandler(this.bt_tmpexit_Leave);
            this.bt_tmpexit.Enter += new System.EventHandler(this.bt_tmpexit_Enter);
            this.bt_enseraf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_enseraf.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_enseraf.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_enseraf.Location = new System.Drawing.Point(524, 531);
            this.bt_enseraf.Name = "bt_enseraf";
            this.bt_enseraf.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_enseraf.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_enseraf.ShowFocusRectangle = false;
            this.bt_enseraf.Size = new System.Drawing.Size(60, 60);
            this.bt_enseraf.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_enseraf.TabIndex = 6;
            this.bt_enseraf.Tag = "ca";
            this.bt_enseraf.Text = "انصراف";
            this.bt_enseraf.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_enseraf.Click += new System.EventHandler(this.bt_enseraf_Click);
            this.bt_enseraf.Leave += new System.EventHandler(this.bt_enseraf_Leave);
            this.bt_enseraf.Enter += new System.EventHandler(this.bt_enseraf_Enter);
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new System.Drawing.Point(727, 531);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 3;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت F2";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            this.bt_sabt.Leave += new System.EventHandler(this.bt_sabt_Leave);
            this.bt_sabt.Enter += new System.EventHandler(this.bt_sabt_Enter);
            this.bt_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_delete.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_delete.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_delete.Location = new System.Drawing.Point(653, 531);
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_delete.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_delete.ShowFocusRectangle = false;
            this.bt_delete.Size = new System.Drawing.Size(74, 60);
            this.bt_delete.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_delete.TabIndex = 4;
            this.bt_delete.Tag = "de.ro";
            this.bt_delete.Text = "حذف رديف";
            this.bt_delete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            this.bt_delete.Leave += new System.EventHandler(this.bt_delete_Leave);
            this.bt_delete.Enter += new System.EventHandler(this.bt_delete_Enter);
            this.ntb_bes2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bes2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ntb_bes2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bes2.Location = new System.Drawing.Point(336, 7);
            this.ntb_bes2.Name = "ntb_bes2";
            this.ntb_bes2.ReadOnly = true;
            this.ntb_bes2.Size = new System.Drawing.Size(170, 22);
            this.ntb_bes2.TabIndex = 20;
            this.ntb_bes2.TabStop = false;
            this.ntb_bes2.Tag = "label15,ou";
            this.ntb_bes2.Text = "0";
            this.ntb_bes2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bes2.Value = ((long)(0));
            this.ntb_bes2.ValueType = Janus.Windows.GridEX.NumericEditValueType.BigInt;
            this.ntb_bes2.Leave += new System.EventHandler(this.ntb_bes2_Leave);
            this.ntb_bes2.Enter += new System.EventHandler(this.ntb_bes2_Enter);
            this.tb_tsh.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tb_tsh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tsh.Location = new System.Drawing.Point(6, 6);
            this.tb_tsh.Name = "tb_tsh";
            this.tb_tsh.ReadOnly = true;
            this.tb_tsh.Size = new System.Drawing.Size(122, 22);
            this.tb_tsh.TabIndex = 22;
            this.tb_tsh.TabStop = false;
            this.tb_tsh.Tag = "null,ou";
            this.tb_tsh.Text = "بستانكار";
            this.tb_tsh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_tsh.Leave += new System.EventHandler(this.tb_tsh_Leave);
            this.tb_tsh.Enter += new System.EventHandler(this.tb_tsh_Enter);
            this.ntb_mand.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ntb_mand.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_mand.Location = new System.Drawing.Point(131, 7);
            this.ntb_mand.Name = "ntb_mand";
            this.ntb_mand.ReadOnly = true;
            this.ntb_mand.Size = new System.Drawing.Size(168, 22);
            this.ntb_mand.TabIndex = 21;
            this.ntb_mand.TabStop = false;
            this.ntb_mand.Tag = "label18,ou";
            this.ntb_mand.Text = "0";
            this.ntb_mand.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_mand.Value = ((long)(0));
            this.ntb_mand.ValueType = Janus.Windows.GridEX.NumericEditValueType.BigInt;
            this.ntb_mand.Leave += new System.EventHandler(this.ntb_mand_Leave);
            this.ntb_mand.Enter += new System.EventHandler(this.ntb_mand_Enter);
            this.ntb_bed2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_bed2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ntb_bed2.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.ntb_bed2.Location = new System.Drawing.Point(568, 7);
            this.ntb_bed2.Name = "ntb_bed2";
            this.ntb_bed2.ReadOnly = true;
            this.ntb_bed2.Size = new System.Drawing.Size(170, 22);
            this.ntb_bed2.TabIndex = 19;
            this.ntb_bed2.TabStop = false;
            this.ntb_bed2.Tag = "label16,ou";
            this.ntb_bed2.Text = "0";
            this.ntb_bed2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_bed2.Value = ((long)(0));
            this.ntb_bed2.ValueType = Janus.Windows.GridEX.NumericEditValueType.BigInt;
            this.ntb_bed2.Leave += new System.EventHandler(this.ntb_bed2_Leave);
            this.ntb_bed2.Enter += new System.EventHandler(this.ntb_bed2_Enter);
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_tsh);
            this.panel1.Controls.Add(this.ntb_bes2);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.ntb_mand);
            this.panel1.Controls.Add(this.ntb_bed2);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Location = new System.Drawing.Point(1, 486);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 37);
            this.panel1.TabIndex = 24;
            this.cchar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cchar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cchar.Location = new System.Drawing.Point(5, 531);
            this.cchar.Name = "cchar";
            this.cchar.Size = new System.Drawing.Size(19, 22);
            this.cchar.TabIndex = 48;
            this.cchar.Visible = false;
            this.cchar.Leave += new System.EventHandler(this.cchar_Leave);
            this.cchar.Enter += new System.EventHandler(this.cchar_Enter);
            this.tb_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Location = new System.Drawing.Point(31, 531);
            this.tb_search.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_search.Name = "tb_search";
            this.tb_search.Size = new System.Drawing.Size(22, 22);
            this.tb_search.TabIndex = 47;
            this.tb_search.TabStop = false;
            this.tb_search.Text = "%%";
            this.tb_search.Visible = false;
            this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
            this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
            this.tb_shsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_shsanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shsanad.Enabled = false;
            this.tb_shsanad.Location = new System.Drawing.Point(373, 531);
            this.tb_shsanad.Name = "tb_shsanad";
            this.tb_shsanad.Size = new System.Drawing.Size(33, 22);
            this.tb_shsanad.TabIndex = 50;
            this.tb_shsanad.Visible = false;
            this.tb_shsanad.Leave += new System.EventHandler(this.tb_shsanad_Leave);
            this.tb_shsanad.Enter += new System.EventHandler(this.tb_shsanad_Enter);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 597);
            this.Controls.Add(this.tb_shsanad);
            this.Controls.Add(this.cchar);
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_delete);
            this.Controls.Add(this.bt_tmpexit);
            this.Controls.Add(this.bt_enseraf);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.op4);
            this.Controls.Add(this.op3);
            this.Controls.Add(this.dg_listsand);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.g1);
            this.Controls.Add(this.cb_amaliat);
            this.Controls.Add(this.label6);
            this.Name = "newsanad";
            this.ShowInTaskbar = true;
            this.Text = "ثبت جديد";
            this.Load += new System.EventHandler(this.newsanad_Load);
            this.Shown += new System.EventHandler(this.newsanad_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.newsanad_FormClosed);
            this.Leave += new System.EventHandler(this.newsanad_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.newsanad_FormClosing);
            this.Resize += new System.EventHandler(this.newsanadb_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newsanad_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sarfasl_newsanad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listsand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
