/*
 * Implements a Windows Forms screen for received cheques. Its grids and combo boxes are loaded
 * from the stored procedure chk_daryaftani_sp, and an @st code picks which result sets come back.
 * Each loader opens its own connection and fills a DataSet, then binds table 0 to a control; some
 * loaders also copy totals from tables 1 and 2 into text boxes. On SqlException a loader shows a
 * right-aligned message box and logs the error, on any other exception it only logs, and the
 * finally block closes the connection. The location combo (cmb_mahalechk) ties the pieces
 * together: fillcmbs supplies its items, fillGrid_chkfunction may preselect one of them, and
 * button1_Click deletes temporary rows and then reloads three grids.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Management;


namespace CYVELIN
{
    public partial class frm_chkdaryafti : Form
    {
        /// <summary>
        /// flag_load controls whether fillGrid_chkfunction overwrites the location combo from the
        /// first row of its result.
        /// </summary>
        private bool flag, flag2, flag_ftype, flag_load;
        private string sstr, sstr_list;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIComboBox cmb_functiontype;
        private System.Windows.Forms.Label lb_mahalechk;
        private Janus.Windows.EditControls.UIComboBox cmb_mahalechk;
        private System.Windows.Forms.Label lb_functiontype;
        private System.Windows.Forms.TextBox tb_idkol;
        private System.Windows.Forms.Label lb_idtafseal;
        private System.Windows.Forms.Label lb_idmoin;
        private System.Windows.Forms.Label lb_idkol;
        private System.Windows.Forms.TextBox tb_idtafseal;
        private System.Windows.Forms.TextBox tb_idmoin;
        private System.Windows.Forms.Label lb_tafsealnam;
        private System.Windows.Forms.Label lb_moinnam;
        private System.Windows.Forms.Label lb_kolnam;
        private System.Windows.Forms.GroupBox gbx_definitechks;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_idtafseal_rec;
        private System.Windows.Forms.TextBox tb_idmoin_rec;
        private System.Windows.Forms.TextBox tb_idkol_rec;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_namkol_rec;
        private System.Windows.Forms.TextBox tb_nammoin_rec;
        private System.Windows.Forms.TextBox tb_namtafseal_rec;
        private System.Windows.Forms.Label lb_vagozari;
        private System.Windows.Forms.TextBox tb_namtafseal;
        private System.Windows.Forms.TextBox tb_nammoin;
        private System.Windows.Forms.TextBox tb_namkol;
        private Janus.Windows.GridEX.GridEX dg_definitechks;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_sort;
        private System.Windows.Forms.Label lb_sort;
        private System.Windows.Forms.TextBox cchar;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIComboBox cmb_searchtype;
        private System.Windows.Forms.ListBox cmb_vagozari;
        private System.Windows.Forms.TextBox tb_search_cast;
        private System.Windows.Forms.TextBox cchar_list;
        private Janus.Windows.UI.Tab.UITab koliset;
        private Janus.Windows.UI.Tab.UITabPage foroushset;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private Janus.Windows.EditControls.UICheckBox chbx_printer_active;
        private Janus.Windows.EditControls.UIGroupBox grbx_printer;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox11;
        private Janus.Windows.EditControls.UIRadioButton rd_A5;
        private Janus.Windows.EditControls.UIRadioButton rd_A4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox10;
        private Janus.Windows.EditControls.UIComboBox cmb_papars_all;
        private System.Windows.Forms.Label label29;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.GridEX.EditControls.EditBox tb_bmargin;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.GridEX.EditControls.EditBox tb_rmargin;
        private Janus.Windows.GridEX.EditControls.EditBox tb_lmargin;
        private Janus.Windows.GridEX.EditControls.EditBox tb_top_margin;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIRadioButton rd_landscape;
        private Janus.Windows.EditControls.UIRadioButton rd_portriot;
        private Janus.Windows.EditControls.UIComboBox cbm_printer;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.EditControls.UICheckBox chbx_pactive_factor;
        private Janus.Windows.EditControls.UIGroupBox gbx_print_factor;
        private Janus.Windows.EditControls.UIGroupBox grbx_sort_factor;
        private Janus.Windows.EditControls.UIComboBox cmb_sort_factor;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UIButton btn_preview;
        private Janus.Windows.EditControls.UIComboBox cmb_factorType;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private Janus.Windows.EditControls.UIComboBox cmb_papersourc_factor;
        private System.Windows.Forms.Label label22;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Bmargin_factor;
        private System.Windows.Forms.Label label31;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Rmargin_factor;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Lmargin_factor;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Tmargin_factor;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox9;
        private Janus.Windows.EditControls.UIRadioButton rd_landscape_factor;
        private Janus.Windows.EditControls.UIRadioButton rd_portriot_factor;
        private Janus.Windows.EditControls.UIComboBox cmb_pnam_factor;
        private System.Windows.Forms.Label label32;
        private Janus.Windows.EditControls.UIRadioButton rd_A4_factor;
        private Janus.Windows.EditControls.UIRadioButton rd_A5_factor;
        private System.Windows.Forms.Label label33;
        private Janus.Windows.EditControls.UICheckBox chbx_pactive_tag;
        private Janus.Windows.EditControls.UIGroupBox gbx_print_tag;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private Janus.Windows.EditControls.UIComboBox cmb_papersource_resid;
        private System.Windows.Forms.Label label34;
        private Janus.Windows.EditControls.UIComboBox cmb_paparsorce_tag;
        private System.Windows.Forms.Label label35;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox12;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Bmargin_tag;
        private System.Windows.Forms.Label label43;
        private Janus.Windows.GridEX.EditControls.EditBox tb_rmargin_tag;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Lmargin_tag;
        private Janus.Windows.GridEX.EditControls.EditBox tb_Tmargin_tag;
        private Janus.Windows.EditControls.UIComboBox cmb_pnam_tag;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.GroupBox groupBox2;
        private Janus.Windows.GridEX.GridEX dg_sabt_chkdar;
        private System.Windows.Forms.GroupBox groupBox1;
        private Janus.Windows.GridEX.GridEX dg_list_asnad_chk_dar;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private System.Windows.Forms.Label label45;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private System.Windows.Forms.GroupBox groupBox3;
        private Janus.Windows.GridEX.GridEX dg_chk_working;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mande;
        private System.Windows.Forms.Label label47;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mande_cast;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label lb_sharhsanad;
        private System.Windows.Forms.TextBox tb_sharhsanad;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sum_chkfunc;
        private Janus.Windows.EditControls.UIButton btn_print;
        private System.Windows.Forms.Label lb_sum_chk_func;
        private System.Windows.Forms.GroupBox gbx_sanadzani;
        private System.Windows.Forms.TextBox tb_datesanad;
        private System.Windows.Forms.Label lbl_datesanad;
        private System.Windows.Forms.TextBox tb_sanadcontinue;
        private System.Windows.Forms.RadioButton rd_lastsanad;
        private System.Windows.Forms.RadioButton rd_sanadcontinue;
        private Janus.Windows.EditControls.UIButton btn_sendall;
        private Janus.Windows.EditControls.UIButton btn_returnall;
        private Janus.Windows.EditControls.UIButton btn_sendone;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_def_chks;
        private Janus.Windows.EditControls.UIButton btn_returnone;
        private System.Windows.Forms.Label lb_sum_defchks;
        private System.Windows.Forms.GroupBox gbx_chkfunction;
        private Janus.Windows.GridEX.GridEX dg_chkfunction;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        private System.Windows.Forms.Label label49;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIButton btn_print_sabt;
        private Janus.Windows.EditControls.UIButton btn_enseraf;
        private Janus.Windows.EditControls.UIButton btn_confirm;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.Label label48;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_ras;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox tb_sh;
        private System.Windows.Forms.TextBox tb_tsh;
        /// <summary>
        /// Starts at 1 when the form is created; the methods below neither read nor change it.
        /// </summary>
        private int op_vagozari = 1;
        private bool flag_cast = false;
        private bool shiftState = false;

        /// <summary>
        /// Both print dialogs are created once per form instance, so settings kept on them last for
        /// the life of the form.
        /// </summary>
        PrintPreviewDialog prntprewdialog = new PrintPreviewDialog();
        PrintDialog printdialog = new PrintDialog();
        private bool islandscap = false;
        /// <summary>
        /// Designer container for components that need disposing along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm_chkdaryafti()
        {
            // Creates every control. All loaders below write to these controls, so none of them
            // may run before this call.
            InitializeComponent();
        }
        public void fillGrid_definitechks(int idmahale_chk, int order)
        {
            // Search mode sent as @s_op: 2 when the second entry of cmb_searchtype is selected
            // (index 1), otherwise 0. A combo with nothing selected (index -1) therefore also
            // sends 0.
            int s_op = 0;
            if (cmb_searchtype.SelectedIndex == 1)
            {
                s_op = 2;
            }
            // The connection is created outside the try block so that the finally block can reach
            // it. If Open throws, Close on a connection that never opened does nothing.
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            // The @st code is kept in a variable so the same number goes to the procedure and to
            // the exception log.
            int s_t = 2;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                sqlcon.Open();
                SqlCommand cmd = sqlcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", s_t);
                cmd.Parameters.AddWithValue("@idmahale_chk", idmahale_chk);
                cmd.Parameters.AddWithValue("@sstr", mainclass.uch(cchar.Text));
                cmd.Parameters.AddWithValue("@order", order);
                cmd.Parameters.AddWithValue("@s_op", s_op);

                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                dg_definitechks.DataSource = ds.Tables[0];
                tb_def_chks.Text = ds.Tables[1].Rows[0]["sum"].ToString();

            }
            catch (SqlException msg)
            {
                // SQL errors are shown to the user and then logged with the procedure name and @st
                // code so the failing branch can be found.
                MessageBox.Show(extention.setlenformsg(msg.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                // Non-SQL errors, such as a missing table or column in the result, are logged
                // under a "no_sp" tag with the method name and are not shown to the user.
                run_sp.set_exception_log(this.Name, "no_sp,fillGrid_definitechks()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }
        }
        public void fillGrid_chkfunction()
        {
            
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            int s_t = 4;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                sqlcon.Open();
                SqlCommand cmd = sqlcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", s_t);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                dg_chkfunction.DataSource = ds.Tables[0];
                tb_sum_chkfunc.Text = ds.Tables[1].Rows[0]["sum"].ToString();
                tb_ras.Text = ds.Tables[2].Rows[0]["ras"].ToString();
                // The preselection only happens while flag_load is true. Otherwise the user's
                // current location choice is left alone.
                if (flag_load)
                {
                    // Only the first row is inspected. With an empty list, the combo keeps
                    // whatever it already shows.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // For stut 1, location 1 is chosen when idfax and idkarpardaz are both 0.
                        // Otherwise idfax is tested first, so a row with both nonzero, for example
                        // idfax 7 and idkarpardaz 3, picks location 2, not 3.
                        if (Convert.ToInt32(ds.Tables[0].Rows[0]["stut"]) == 1)
                        {
                            if (Convert.ToInt32(ds.Tables[0].Rows[0]["idfax"]) == 0 && Convert.ToInt32(ds.Tables[0].Rows[0]["idkarpardaz"]) == 0)
                            {
                                // Every assignment is guarded by Items.Count, so if fillcmbs has
                                // not filled the combo yet, no selection is attempted. The values
                                // 1 to 5 are matched against the "id" column bound in fillcmbs.
                                if(cmb_mahalechk.Items.Count>0) cmb_mahalechk.SelectedValue = 1;
                            }
                            else if (Convert.ToInt32(ds.Tables[0].Rows[0]["idfax"]) != 0)
                            {
                                if (cmb_mahalechk.Items.Count > 0) cmb_mahalechk.SelectedValue = 2;
                            }
                            else if (Convert.ToInt32(ds.Tables[0].Rows[0]["idkarpardaz"]) != 0)
                            {
                                if (cmb_mahalechk.Items.Count > 0) cmb_mahalechk.SelectedValue = 3;
                            }
                        }
                        else if (Convert.ToInt32(ds.Tables[0].Rows[0]["stut"]) == 3)
                        {
                            // Convert.ToInt32 throws on a DBNull column value. That ends the try
                            // block and is only logged by the general catch, so the preselection
                            // is skipped.
                            if (Convert.ToInt32(ds.Tables[0].Rows[0]["idcstt"]) > 0)
                            {
                                if (cmb_mahalechk.Items.Count > 0) cmb_mahalechk.SelectedValue = 4;
                            }
                            else if (Convert.ToInt32(ds.Tables[0].Rows[0]["idcstt"]) < 0)
                            {
                                if (cmb_mahalechk.Items.Count > 0) cmb_mahalechk.SelectedValue = 5;
                            }
                        }
                    }
                }
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillGrid_chkfunction()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }
            // cal_mand runs after the finally block, so it runs even when the load failed and the
            // grid and totals keep their earlier values.
            cal_mand();

        }
        public void fillGrid_chkfunction_last()
        {

            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            int s_t = 11;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                sqlcon.Open();
                SqlCommand cmd = sqlcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", s_t);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                dg_chkfunction.DataSource = ds.Tables[0];
                tb_sum_chkfunc.Text = ds.Tables[1].Rows[0]["sum"].ToString();
                // Tables 1 and 2 must each return at least one row. Otherwise the grid is already
                // rebound, but the totals keep their old text and the error is only logged.
                tb_ras.Text = ds.Tables[2].Rows[0]["ras"].ToString();
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillGrid_chkfunction_last()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }

        }
        public void fillcmbs()
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            int s_t = 1;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                sqlcon.Open();
                SqlCommand cmd = sqlcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", s_t);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                cmb_mahalechk.DataSource = ds.Tables[0];
                cmb_mahalechk.DisplayMember = "nam";
                cmb_mahalechk.ValueMember = "id";
                // The first location is selected only when rows exist. An empty result leaves the
                // combo with no selection, so SelectedValue is null.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cmb_mahalechk.SelectedIndex = 0;
                }
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmbs()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }

        }
        public void fill_sabtdg_sanad()
        {
            string s = tb_sh.Text.Trim();
            // The trimmed text from tb_sh is wrapped in percent signs before it is passed as
            // @sstr. For example "125" becomes "%125%", and an empty box sends "%%".
            s = "%" + s + "%";
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            int s_t = 12;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                sqlcon.Open();
                SqlCommand cmd = sqlcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", s_t);
                cmd.Parameters.AddWithValue("@sstr", s);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                // The grid is rebound only when the procedure returned at least one result set. If
                // none came back, the grid keeps its previous rows.
                if (ds.Tables.Count > 0)
                {
                    dg_list_asnad_chk_dar.DataSource = ds.Tables[0];
                }
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_sabtdg_sanad()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }
        }
        public void fill_dg_chk_working()
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            int s_t = 16;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                sqlcon.Open();
                SqlCommand cmd = sqlcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", s_t);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                dg_chk_working.DataSource = ds.Tables[0];
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_dg_chk_working()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }

        }
        public void fillcmb_functintype(int idmahale_chk)
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            int s_t = 8;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                sqlcon.Open();
                SqlCommand cmd = sqlcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", s_t);
                cmd.Parameters.AddWithValue("@idmahale_chk", idmahale_chk);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                cmb_functiontype.DataSource = ds.Tables[0];
                cmb_functiontype.DisplayMember = "nam";
                cmb_functiontype.ValueMember = "id";
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmb_functintype()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }
            // chang_cmbvagozari runs after the finally block, so it sees the newly bound function
            // types on success and the earlier list if the load failed.
            chang_cmbvagozari();
        }
        public void fillcmb_sort()
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            int s_t = 10;
            try
            {
                DataSet ds = new DataSet();
                ds.Clear();
                sqlcon.Open();
                SqlCommand cmd = sqlcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", s_t);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                cmb_sort.DataSource = ds.Tables[0];
                cmb_sort.DisplayMember = "nam";
                cmb_sort.ValueMember = "id";
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmb_sort()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }

        }
        public void fillcmblevels()
        {
            SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
            // The DataSet is declared outside the try block so it can be disposed after the
            // finally block, whether or not the fill succeeded.
            DataSet ds = new DataSet();
            int s_t = 14;
            try
            {
                ds.Clear();
                sqlcon.Open();
                SqlCommand cmd = sqlcon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", s_t);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(ds);
                mcb_visitor.DataSource = ds.Tables[0];
                mcb_visitor.DisplayMember = "nam";
                mcb_visitor.ValueMember = "id";
                cmb_l5.DataSource = ds.Tables[1];
                cmb_l5.DisplayMember = "levelnam";
                cmb_l5.ValueMember = "id";
                cmb_l6.DataSource = ds.Tables[2];
                cmb_l6.DisplayMember = "levelnam";
                cmb_l6.ValueMember = "id";

                // All three combos are reset to no selection after binding, so the user starts
                // with every filter empty instead of the first row.
                mcb_visitor.SelectedIndex = -1;
                cmb_l5.SelectedIndex = -1;
                cmb_l6.SelectedIndex = -1;

            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", extention.setlenformsg(msg.Message), s_t.ToString());
            }
            catch (Exception msg)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillcmblevels()", extention.setlenformsg(msg.Message), "");
            }
            finally
            {
                sqlcon.Close();
            }
            ds.Dispose();
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes every row in dg_chkfunction from the temporary cheque table and then refreshes
        /// the screen.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The location is captured before any reload. fillGrid_chkfunction may change
            // cmb_mahalechk, but fillGrid_definitechks below still uses the location that was
            // selected when the button was pressed.
            int idmahale = Convert.ToInt32(cmb_mahalechk.SelectedValue);
            // RowCount is read from the grid, which stays bound to the old table during the loop
            // because nothing is reloaded until the loop ends. So every index from 0 to RowCount -
            // 1 stays valid.
            for (int i = 0; i < dg_chkfunction.RowCount; i++)
            {
                // Each row carries the cheque id and its temporary-record id in the columns
                // idchk_chkfn and idtemp_chkfn. Convert.ToInt32 turns a null cell into 0, but a
                // DBNull cell throws.
                int idchk = Convert.ToInt32(dg_chkfunction.GetRow(i).Cells["idchk_chkfn"].Value); 
                int idtemp = Convert.ToInt32(dg_chkfunction.GetRow(i).Cells["idtemp_chkfn"].Value);
                if (run_sp.del_tempchk_dar(idchk, idtemp))
                {

                }
                else
                {
                    // At the first failed delete the handler returns at once. Rows deleted before
                    // it stay deleted, and none of the three grids is reloaded, so they still show
                    // those rows until the next reload.
                    return;
                }
            }

            
            
            // After every delete has succeeded, the working list, the defined cheques (sorted by
            // the current cmb_sort value) and the in-progress grid are reloaded in that order.
            fillGrid_chkfunction();
            fillGrid_definitechks(idmahale, Convert.ToInt32(cmb_sort.SelectedValue));
            fill_dg_chk_working();

           
        }

    }
}
