/*
 * Loads and edits one saved batch of received-cheque operations. It fills lookup combos and two
 * Janus grids from the stored procedures chk_daryaftani_sp and chk_daryaftani_edit_sp, where the
 * integer @st parameter picks which query runs. Each loader opens its own SqlConnection and fills
 * a DataSet. It binds the result tables to controls and closes the connection in finally.
 * select_sanad_info reads a record id from tb_numfact and restores the saved selections in a fixed
 * order, because each list depends on the one chosen before it. button1_Click reads tb_lock,
 * removes every row's temporary mark through run_sp and then reloads both grids.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace CYVELIN
{
    public partial class frm_chkdaryafti_edit : Form
    {
        private bool flag = false;
        private bool flag2 = false;

        bool flag_ftype = false;

        public TextBox tb_numfact;

        bool flag_load = false;

        int op_vagozari = 1;
        bool flag_cast = false;

        /// <summary>
        /// Holds the lock value that select_sanad_info copies from column "c" of its third result
        /// table, or "0" when that table has no rows. button1_Click refuses the bulk return
        /// whenever this parses to anything other than 0.
        /// </summary>
        public TextBox tb_lock;

        public TextBox tb_idfax;

        public TextBox tb_idcstt;

        public TextBox tb_idkarpardaz;

        string sstr = "";

        string sstr_list = "";

        bool shiftState = false;
        /// <summary>
        /// Both print dialogs are created when the form is constructed, so every instance of the
        /// form owns its own pair.
        /// </summary>
        private PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        private PrintDialog printdialog = new PrintDialog();

        bool islandscap = false;

        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIComboBox cmb_functiontype;
        private Label lb_mahalechk;
        private Janus.Windows.EditControls.UIComboBox cmb_mahalechk;
        private Label lb_functiontype;
        private TextBox tb_idkol;
        private Label lb_idtafseal;
        private Label lb_idmoin;
        private Label lb_idkol;
        private TextBox tb_idtafseal;
        private TextBox tb_idmoin;
        private Label lb_tafsealnam;
        private Label lb_moinnam;
        private Label lb_kolnam;
        private GroupBox gbx_chkfunction;
        private Janus.Windows.EditControls.UIButton btn_returnall;
        private Janus.Windows.EditControls.UIButton btn_sendall;
        private GroupBox gbx_definitechks;
        private Janus.Windows.EditControls.UIButton btn_sendone;
        private Janus.Windows.EditControls.UIButton btn_returnone;
        private Label lb_sum_defchks;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_def_chks;
        private Label lb_sum_chk_func;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_chkfunc;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox tb_idtafseal_rec;
        private TextBox tb_idmoin_rec;
        private TextBox tb_idkol_rec;
        private Label label6;
        private Label label7;
        private Label label8;
        private TextBox tb_namkol_rec;
        private TextBox tb_nammoin_rec;
        private TextBox tb_namtafseal_rec;
        private TextBox tb_sharhsanad;
        private Label lb_sharhsanad;
        private RadioButton rd_sanadcontinue;
        private RadioButton rd_lastsanad;
        private TextBox tb_sanadcontinue;
        private GroupBox gbx_sanadzani;
        private Janus.Windows.EditControls.UIButton btn_enseraf;
        private Janus.Windows.EditControls.UIButton btn_confirm;
        private Label lb_vagozari;
        private TextBox tb_namtafseal;
        private TextBox tb_nammoin;
        private TextBox tb_namkol;
        private Janus.Windows.GridEX.GridEX dg_chkfunction_editdar;
        private Janus.Windows.GridEX.GridEX dg_definitechks_editdar;
        private TextBox tb_datesanad;
        private Label lbl_datesanad;
        private TextBox textBox2;
        private Label label1;
        private TextBox cchar;
        private Janus.Windows.EditControls.UIButton btn_print;
        private Label label5;
        private Janus.Windows.EditControls.UIComboBox cmb_searchtype;
        /// <summary>
        /// Declared as a ListBox despite its cmb_ prefix. select_sanad_info sets its SelectedValue
        /// inside a try whose catch is empty.
        /// </summary>
        private ListBox cmb_vagozari;
        private TextBox tb_search_cast;
        private TextBox cchar_list;
        private Janus.Windows.UI.Tab.UITab koliset;
        private Janus.Windows.UI.Tab.UITabPage foroushset;
        private Janus.Windows.EditControls.UICheckBox chbx_printer_active;
        private Janus.Windows.EditControls.UIGroupBox grbx_printer;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox11;
        private Janus.Windows.EditControls.UIRadioButton rd_A5;
        private Janus.Windows.EditControls.UIRadioButton rd_A4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox10;
        private Janus.Windows.EditControls.UIComboBox cmb_papars_all;
        private Label label29;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Janus.Windows.GridEX.EditControls.EditBox tb_bmargin;
        private Label label18;
        private Janus.Windows.GridEX.EditControls.EditBox tb_rmargin;
        private Janus.Windows.GridEX.EditControls.EditBox tb_lmargin;
        private Janus.Windows.GridEX.EditControls.EditBox tb_top_margin;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIRadioButton rd_landscape;
        private Janus.Windows.EditControls.UIRadioButton rd_portriot;
        private Janus.Windows.EditControls.UIComboBox cbm_printer;
        private Label label19;
        private Janus.Windows.EditControls.UICheckBox chbx_pactive_factor;
        private Janus.Windows.EditControls.UIGroupBox gbx_print_factor;
        private Janus.Windows.EditControls.UIGroupBox grbx_sort_factor;
        private Janus.Windows.EditControls.UIComboBox cmb_sort_factor;
        private Label label20;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UIButton btn_preview;
        private Janus.Windows.EditControls.UIComboBox cmb_factorType;
        private Label label21;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private Janus.Windows.EditControls.UIComboBox cmb_papersourc_factor;
        private Label label22;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label30;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Bmargin_factor;
        private Label label31;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Rmargin_factor;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Lmargin_factor;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Tmargin_factor;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox9;
        private Janus.Windows.EditControls.UIRadioButton rd_landscape_factor;
        private Janus.Windows.EditControls.UIRadioButton rd_portriot_factor;
        private Janus.Windows.EditControls.UIComboBox cmb_pnam_factor;
        private Label label32;
        private Janus.Windows.EditControls.UIRadioButton rd_A4_factor;
        private Janus.Windows.EditControls.UIRadioButton rd_A5_factor;
        private Label label33;
        private Janus.Windows.EditControls.UICheckBox chbx_pactive_tag;
        private Janus.Windows.EditControls.UIGroupBox gbx_print_tag;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private Janus.Windows.EditControls.UIComboBox cmb_papersource_resid;
        private Label label34;
        private Janus.Windows.EditControls.UIComboBox cmb_paparsorce_tag;
        private Label label35;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox12;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Bmargin_tag;
        private Label label43;
        private Janus.Windows.GridEX.EditControls.EditBox tb_rmargin_tag;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Lmargin_tag;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Tmargin_tag;
        private Janus.Windows.EditControls.UIComboBox cmb_pnam_tag;
        private Label label44;
        private Janus.Windows.EditControls.UIButton btn_print_sabt;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private GroupBox groupBox2;
        private Janus.Windows.GridEX.GridEX dg_sabt_chkdar;
        private GroupBox groupBox1;
        private Janus.Windows.GridEX.GridEX dg_sanad_chkdar;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor;
        private Label label9;
        private Label label10;
        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private Label label45;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mande_cast;
        private Label label46;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mande;
        private Label label47;
        private Label lb_sort;
        private Janus.Windows.EditControls.UIComboBox cmb_sort;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Designer container; InitializeComponent adds the components that are created with it.
        /// </summary>
        private IContainer components = null;

        public frm_chkdaryafti_edit()
        {
            // Must run first: every other member reads or binds controls that only exist after
            // this call.
            InitializeComponent();
        }

        public void fillGrid_definitechks(int idmahale_chk, int order)
        {
            // Starts at 0, so an index that neither branch matches still sends 0; the branch for
            // index 0 only restates that value.
            int s_op = 0;
            if (cmb_searchtype.SelectedIndex == 1)
            {
                s_op = 2;
            }
            else if (cmb_searchtype.SelectedIndex == 0)
            {
                s_op = 0;

            }


            // A new connection on every call. The finally block closes it whether the query
            // succeeded or not, and Close does not throw on a connection that never opened.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 2;// CHK_DARYAFTANI_SP;
            try
            {
                DataSet tbl = new DataSet();
                tbl.Clear();

                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;

                com.CommandText = "chk_daryaftani_sp";
                com.Parameters.AddWithValue("@st", st);
                com.Parameters.AddWithValue("@idmahale_chk", idmahale_chk);

                com.Parameters.AddWithValue("@sstr", mainclass.uch(cchar.Text));
                com.Parameters.AddWithValue("@order", order);

                com.Parameters.AddWithValue("@s_op", s_op);


                SqlDataAdapter da = new SqlDataAdapter(com);

                da.Fill(tbl);

                dg_definitechks_editdar.DataSource = tbl.Tables[0];

                // If the second result table has no rows, this throws IndexOutOfRangeException.
                // The grid is already bound by then, and the general catch only logs the error
                // without a message to the user.
                tb_def_chks.Text = tbl.Tables[1].Rows[0]["sum"].ToString();
            }
            catch (SqlException p)
            {
                // Only SQL errors reach the user, shortened by extention.setlenformsg. They are
                // logged with the procedure name and the @st code so the failing branch can be
                // identified. Any other exception is logged under "no_sp," plus the method name
                // and is not shown.
                MessageBox.Show(extention.setlenformsg(p.Message.ToString()), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(p.Message.ToString()), st.ToString());
            }
            catch (Exception p)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillGrid_definitechks()", extention.setlenformsg(p.Message.ToString()), "");
            }
            finally
            {
                con.Close();
            }
        }


        public void fillGrid_chkfunction()
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 3;
            try
            {
                DataSet tbl = new DataSet();
                tbl.Clear();

                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;

                com.CommandText = "chk_daryaftani_edit_sp";
                com.Parameters.AddWithValue("@st", st);

                SqlDataAdapter da = new SqlDataAdapter(com);

                da.Fill(tbl);

                // Automatic sorting is switched off before binding, so the grid is not told to
                // re-sort the rows it receives.
                dg_chkfunction_editdar.AutomaticSort = false;
                dg_chkfunction_editdar.DataSource = tbl.Tables[0];

                tb_sum_chkfunc.Text = tbl.Tables[1].Rows[0]["sum"].ToString();
            }
            catch (SqlException p)
            {
                MessageBox.Show(extention.setlenformsg(p.Message.ToString()), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_edit_sp", extention.setlenformsg(p.Message.ToString()), st.ToString());
            }
            catch (Exception p)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillGrid_chkfunction()", extention.setlenformsg(p.Message.ToString()), "");
            }
            finally
            {
                con.Close();

               
            }

                // Sits after the finally block, so cal_mand runs even when the query failed and
                // the grid and total keep their previous contents.
                cal_mand();
            
        }

        public void fillGrid_chkfunction_last()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 7;

            try
            {
                DataSet tbl = new DataSet();
                tbl.Clear();

                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;

                com.CommandText = "chk_daryaftani_edit_sp";
                com.Parameters.AddWithValue("@st", st);

                SqlDataAdapter da = new SqlDataAdapter(com);

                da.Fill(tbl);

                dg_chkfunction_editdar.AutomaticSort = false;
                dg_chkfunction_editdar.DataSource = tbl.Tables[0];

                if (tbl.Tables[1].Rows.Count > 0)
                    tb_sum_chkfunc.Text = tbl.Tables[1].Rows[0]["sum"].ToString();
                else
                    tb_sum_chkfunc.Text = "0";
            }
            catch (SqlException p)
            {
                MessageBox.Show(extention.setlenformsg(p.Message.ToString()), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_edit_sp", extention.setlenformsg(p.Message.ToString()), st.ToString());
            }
            catch (Exception p)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillGrid_chkfunction_last()", extention.setlenformsg(p.Message.ToString()), "");
            }
            finally
            {
                con.Close();
            }
        }

    

       
       

        public void fillcmbs()
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 1;

            try
            {
                DataSet tbl = new DataSet();
                tbl.Clear();

                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;

                com.CommandText = "chk_daryaftani_sp";
                com.Parameters.AddWithValue("@st", st);
                
                SqlDataAdapter da = new SqlDataAdapter(com);

                da.Fill(tbl);

               

                cmb_mahalechk.DataSource = tbl.Tables[0];
                cmb_mahalechk.DisplayMember = "nam";
                cmb_mahalechk.ValueMember = "id";                

            }
            catch (SqlException p)
            {
                MessageBox.Show(extention.setlenformsg(p.Message.ToString()), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(p.Message.ToString()), st.ToString());
            }
            catch (Exception p)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmbs()", extention.setlenformsg(p.Message.ToString()), "");
            }
            finally
            {
                con.Close();
            }

        }

        public void select_sanad_info(object sender, EventArgs e)
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 2;

            try
            {
                DataSet tbl = new DataSet();
                tbl.Clear();
                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;

                com.CommandText = "chk_daryaftani_edit_sp";
                com.Parameters.AddWithValue("@st", st);
                com.Parameters.AddWithValue("@idsanad", Convert.ToInt32(tb_numfact.Text));

                SqlDataAdapter da = new SqlDataAdapter(com);

                da.Fill(tbl);

                if (tbl.Tables[0].Rows.Count > 0)
                {
                    tb_datesanad.Text = mainclass.Nz(tbl.Tables[0].Rows[0]["dat"].ToString(), "");

                    // A null column becomes "0" through mainclass.Nz. For example, mchk "5"
                    // selects the location whose id is 5.
                    cmb_mahalechk.SelectedValue = Convert.ToInt32(mainclass.Nz(tbl.Tables[0].Rows[0]["mchk"].ToString(), "0"));

                    // The function-type list and the location text box are refilled from the
                    // combo's current value rather than from the row, so they follow whatever the
                    // assignment actually selected.
                    fillcmb_functintype(Convert.ToInt32(cmb_mahalechk.SelectedValue));
                    filltb_mahalechk(Convert.ToInt32(cmb_mahalechk.SelectedValue));

                    // Must come after fillcmb_functintype, because the function types are rebound
                    // per location; set earlier, the value would be lost when the list was
                    // replaced.
                    cmb_functiontype.SelectedValue = Convert.ToInt32(mainclass.Nz(tbl.Tables[0].Rows[0]["fchk"].ToString(), "0"));

                    // انتخاب واگذاری
                    chang_cmbvagozari();

                    try
                    {
                        // A zero vchk leaves cmb_vagozari as chang_cmbvagozari left it. Any
                        // exception from the assignment is swallowed so the handler call below
                        // still runs.
                        if (Convert.ToInt32(mainclass.Nz(tbl.Tables[0].Rows[0]["vchk"].ToString(), "0")) != 0)
                            cmb_vagozari.SelectedValue = Convert.ToInt32(mainclass.Nz(tbl.Tables[0].Rows[0]["vchk"].ToString(), "0"));
                    }
                    catch
                    {

                    }

                    // The handler is invoked directly with this method's own sender and arguments,
                    // because setting SelectedValue in code is not relied on to trigger it.
                    cmb_vagozari_SelectedValueChanged(sender, e);
                
                }

                // select levels
                if (tbl.Tables[1].Rows.Count > 0)
                {
                    // Each of the three values is applied only when it is non-zero. A stored 0
                    // leaves the combo at whatever selection it already had, which is -1 right
                    // after fillcmblevels.
                    if (Convert.ToInt32(mainclass.Nz(tbl.Tables[1].Rows[0]["idvisitor"].ToString(), "0")) != 0)
                        mcb_visitor.SelectedValue = Convert.ToInt32(mainclass.Nz(tbl.Tables[1].Rows[0]["idvisitor"].ToString(), "0"));
                    if (Convert.ToInt32(mainclass.Nz(tbl.Tables[1].Rows[0]["firstrec"].ToString(), "0")) != 0)
                        cmb_l5.SelectedValue = Convert.ToInt32(mainclass.Nz(tbl.Tables[1].Rows[0]["firstrec"].ToString(), "0"));
                    if (Convert.ToInt32(mainclass.Nz(tbl.Tables[1].Rows[0]["lastrec"].ToString(), "0")) != 0)
                        cmb_l6.SelectedValue = Convert.ToInt32(mainclass.Nz(tbl.Tables[1].Rows[0]["lastrec"].ToString(), "0"));
                }

                // status lock
                if (tbl.Tables[2].Rows.Count > 0)
                {
                    // Stored as text; button1_Click later parses it to decide whether the bulk
                    // return is allowed.
                    tb_lock.Text = mainclass.Nz(tbl.Tables[2].Rows[0]["c"].ToString(), "0");
                }
                else
                {
                    tb_lock.Text = "0";
                }

            }
            catch (SqlException p)
            {
                MessageBox.Show(extention.setlenformsg(p.Message.ToString()), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_edit_sp", extention.setlenformsg(p.Message.ToString()), st.ToString());
            }
            catch (Exception p)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_sanad_info()", extention.setlenformsg(p.Message.ToString()), "");
            }
            finally
            {
                con.Close();
            }
        }

        public void fillcmb_functintype(int idmahale_chk)
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 8;

            try
            {
                DataSet tbl = new DataSet();
                tbl.Clear();

                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;

                com.CommandText = "chk_daryaftani_sp";
                com.Parameters.AddWithValue("@st", st);
                com.Parameters.AddWithValue("@idmahale_chk", idmahale_chk);

                SqlDataAdapter da = new SqlDataAdapter(com);

                da.Fill(tbl);

                cmb_functiontype.DataSource = tbl.Tables[0];
                cmb_functiontype.DisplayMember = "nam";
                cmb_functiontype.ValueMember = "id";

              

            }
            catch (SqlException p)
            {
                MessageBox.Show(extention.setlenformsg(p.Message.ToString()), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(p.Message.ToString()), st.ToString());
            }
            catch (Exception p)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmb_functintype()", extention.setlenformsg(p.Message.ToString()), "");
            }
            finally
            {
                con.Close();
            }

           

        }

        public void fillcmb_sort()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            int st = 10;

            try
            {
                DataSet tbl = new DataSet();
                tbl.Clear();

                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;

                com.CommandText = "chk_daryaftani_sp";
                com.Parameters.AddWithValue("@st", st);

                SqlDataAdapter da = new SqlDataAdapter(com);

                da.Fill(tbl);

                cmb_sort.DataSource = tbl.Tables[0];
                cmb_sort.DisplayMember = "nam";
                cmb_sort.ValueMember = "id";

                

            }
            catch (SqlException p)
            {
                MessageBox.Show(extention.setlenformsg(p.Message.ToString()), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(p.Message.ToString()), st.ToString());
            }
            catch (Exception p)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmb_sort()", extention.setlenformsg(p.Message.ToString()), "");
            }
            finally
            {
                con.Close();
            }
        }

        public void fillcmblevels()
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet tbl = new DataSet();
            int st = 14;
            try
            {
                tbl.Clear();
                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;

                com.CommandText = "chk_daryaftani_sp";
                com.Parameters.AddWithValue("@st", st);
                SqlDataAdapter da = new SqlDataAdapter(com);

                da.Fill(tbl);

                mcb_visitor.DataSource = tbl.Tables[0];
                mcb_visitor.DisplayMember = "nam";
                mcb_visitor.ValueMember = "id";



                cmb_l5.DataSource = tbl.Tables[1];
                cmb_l5.DisplayMember = "levelnam";
                cmb_l5.ValueMember = "id";



                cmb_l6.DataSource = tbl.Tables[2];
                cmb_l6.DisplayMember = "levelnam";
                cmb_l6.ValueMember = "id";
                // Cleared after binding so no visitor or level appears chosen until
                // select_sanad_info, or the user, picks one.
                mcb_visitor.SelectedIndex = -1;
                cmb_l5.SelectedIndex = -1;
                cmb_l6.SelectedIndex = -1;

            }
            catch (SqlException p)
            {
                MessageBox.Show(extention.setlenformsg(p.Message.ToString()), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(p.Message.ToString()), st.ToString());
            }
            catch (Exception p)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmblevels()", extention.setlenformsg(p.Message.ToString()), "");
            }
            finally
            {
                con.Close();
            }
            // The DataSet is declared outside the try so it can be disposed here. Both catches
            // swallow their exceptions, so this line is reached after a failure too.
            tbl.Dispose();

        }


        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

    
        /// <summary>
        /// Bulk return of every row in the function grid. The location is read before anything
        /// changes, so the later reload of the definite grid uses the location that was selected
        /// when the button was clicked.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int idmohale_chk = Convert.ToInt32(cmb_mahalechk.SelectedValue);

            // tb_lock is read through mainclass.Nz with "0" as the second argument.
            int status_lock = Convert.ToInt32(mainclass.Nz(tb_lock.Text, "0"));


            // Any non-zero lock value, for example 2, shows the error and returns before a single
            // row is touched. The message asks the user to return the cheques one at a time
            // instead.
            if (status_lock != 0)
            {
                MessageBox.Show(" امکان برگرداندن همه چک ها با هم نمی باشد ، زیرا یک یا چند چک در این ثبت در وضعیت قفل قراردارد\n\nدر این حالت چک ها را باید به صورت تک تک برگردانید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            // hazf alamate moaghati
            for (int i = 0; i < dg_chkfunction_editdar.RowCount; i++)
            {
                // Both ids come from columns idchk_chkfn and idtemp_chkfn of the bound table, so a
                // data source without those columns fails here.
                int idchk = Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idchk_chkfn"].Value);
                int idtemp = Convert.ToInt32(dg_chkfunction_editdar.GetRow(i).Cells["idtemp_chkfn"].Value);

                // A false result stops the loop and skips both reloads. Rows already processed
                // stay processed. For example, with three rows where the second fails, the first
                // is removed, the third is untouched and the grids still show the old data.
                if (!run_sp.del_tempchk_dar_edit(idchk, idtemp))
                {
                    return;
                }
            }

            // Both grids are reloaded only after every row succeeded. The definite grid uses the
            // captured location and cmb_sort's current value as the order.
            fillGrid_chkfunction();
            fillGrid_definitechks(idmohale_chk, Convert.ToInt32(cmb_sort.SelectedValue));

           
        }
    }
}
