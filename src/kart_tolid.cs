/*
 * A Windows Forms screen that works on production cards through the stored procedure
 * kart_tolid_sp, choosing the action by the @st value (2, 4, 14, 17, 20 and 21 here), plus a few
 * direct SQL statements run through mainclass.runsql. Load checks permission 163, fills the grids
 * and then sets first_open to 1; the two free-list refresh methods do nothing until that flag is
 * set. Typing on the free-list grids appends accepted characters to sstr or sstr2, and the search
 * box holds that text wrapped in %. Right and Left clear the search, and Enter opens a dialog that
 * receives this form. Whenever rows attached to the selected card change, fill_prcdg_free reloads
 * the attached grids, and most of those paths also run action 14 for the card's idtot.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;

namespace CYVELIN
{
    public partial class kart_tolid : Form
    {
        /// <summary>
        /// Holds the idsanad passed to the six-argument constructor.
        /// </summary>
        int idsanadtmp = 0;
        /// <summary>
        /// Index that load applies to cmb_type once first_open is 1; with the parameterless
        /// constructor it stays 0, so the first item is chosen.
        /// </summary>
        int type_tabdil1 = 0;
        /// <summary>
        /// Set to 1 by free_tolid_KeyDown when the modifiers are exactly Shift.
        /// </summary>
        int shiftstate = 0;

        /// <summary>
        /// Characters typed on dg_list_detail_kart since the last reset; Right, Left and Enter
        /// clear it, and tb_search shows it wrapped in %.
        /// </summary>
        public string sstr = "";
        /// <summary>
        /// Characters typed on dg_list_prc_kart since the last reset, shown in tb_search2 wrapped
        /// in %, and cleared the same way as sstr.
        /// </summary>
        public string sstr2 = "";
        /// <summary>
        /// Stays 0 until load has made its first pass; while it is 0, refresh_dg_detail_free and
        /// refresh_dg_prc_free return without querying.
        /// </summary>
        int first_open = 0;
        string sstr3 = "";

        private System.Windows.Forms.TextBox tb_search2;
        private System.Windows.Forms.TextBox tb_search;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        public Janus.Windows.GridEX.GridEX dg_prc_tolid_kart;
        public Janus.Windows.GridEX.GridEX dg_list_prc_kart;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        public Janus.Windows.GridEX.GridEX dg_used_detail_kart;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        public Janus.Windows.GridEX.GridEX dg_list_detail_kart;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIButton btn_add;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_bed_kart;
        private System.Windows.Forms.TextBox tb_date;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_yad;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_type;
        private System.Windows.Forms.TextBox tb_idtolid;
        private System.Windows.Forms.TextBox tb_numb_tolid;
        public Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ref;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ntb_mab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        public Janus.Windows.GridEX.GridEX dg_kart_tolid;
        private System.Windows.Forms.TabPage tabPage5;
        public System.Windows.Forms.TabControl tc;
        public Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_kart;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_kol;
        private System.Windows.Forms.TextBox tb_khadamat;
        private System.Windows.Forms.TextBox tb_kala;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton btn_print_mosh;
        private System.Windows.Forms.TextBox tb_numb;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.TextBox tb_dat;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_dat2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private Janus.Windows.GridEX.GridEX dg_show_naghd_kart;
        private Janus.Windows.GridEX.GridEX dg_show_naghd_tafseal_kart;
        private Janus.Windows.GridEX.GridEX dg_show_naghd_obdato_kart;
        private Janus.Windows.GridEX.GridEX dg_show_naghd_kol_kart;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton uiButton5;
        private Janus.Windows.EditControls.UIButton uiButton6;
        private Janus.Windows.EditControls.UIButton uiButton7;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private Janus.Windows.EditControls.UIRadioButton rb_all;
        private Janus.Windows.EditControls.UIRadioButton rb_cur;
        private Janus.Windows.EditControls.UIButton uiButton8;
        private Janus.Windows.EditControls.UIButton uiButton9;
        private System.Windows.Forms.TextBox tb_kala_before;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tb_idtot;
        private System.Windows.Forms.Label label13;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Parameterless constructor: cmb_type stays enabled and type_tabdil1 stays 0.
        /// </summary>
        public kart_tolid()
        {
            InitializeComponent();
            this.KeyPreview = true;
        }

        /// <summary>
        /// Opens the screen for a given card: fills the id, number, date and ref boxes, stores
        /// idsanad, and disables cmb_type so the user cannot change the type_tabdil index that load
        /// later applies.
        /// </summary>
        public kart_tolid(int idtolid, decimal numb, int type_tabdil,string dat, int idsanad, int reftmp)
        {
            InitializeComponent();
            this.KeyPreview = true;
            this.tb_idtolid.Text = idtolid.ToString();
            this.tb_numb_tolid.Text = numb.ToString();
            // The int goes through mainclass.Nz with fallback "0" before it is converted back to
            // int.
            this.type_tabdil1 = Convert.ToInt32( mainclass.Nz(type_tabdil.ToString(),"0"));
            this.cmb_type.Enabled = false;
            this.tb_date.Text = dat;
            this.idsanadtmp = idsanad;
            this.ntb_ref.Text = reftmp.ToString();
        }

        private void fill_cmb_obdato()
        {
              
        }      

        private void fill_cmb_tafseal(int idm)
        {
           
        }

        public void refresh_dg_detail_free()
        {
            // Returns at once until load has set first_open to 1.
            if (this.first_open == 0) return;
            SqlConnection con = new SqlConnection();            
            con.ConnectionString = mainclass.ConString();
            System.Data.DataSet ds = new DataSet();
            try
            {               
                // tb_search already holds the text wrapped in % from the key handlers, so another
                // pair is added; with sstr "ab" the value sent as @sstr is "%%ab%%".
                string str = '%' + tb_search.Text + '%';
                int st=20;
                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "kart_tolid_sp";
                com.Parameters.AddWithValue("@st", st);
                com.Parameters.AddWithValue("@sstr", str); 
                // SelectedIndex is -1 when no item is selected.
                com.Parameters.AddWithValue("@type", cmb_type .SelectedIndex);

                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(ds);                
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_sp", extention.setlenformsg(ex.Message), "20");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ex.Message),"");
            }
            finally
            {
                con.Close();
            }
            
            // The grid is bound after finally has closed the connection, and the DataSet is then
            // disposed.
            dg_list_detail_kart.DataSource = ds.Tables[0];
            ds.Dispose();
        }

        /// <summary>
        /// Same steps as refresh_dg_detail_free, but it runs action 21, reads its text from
        /// tb_search2 and binds dg_list_prc_kart.
        /// </summary>
        public void refresh_dg_prc_free()
        { 
            if( this.first_open == 0)
                return;
             
            SqlConnection con = new SqlConnection();            
            con.ConnectionString = mainclass.ConString();
            System.Data.DataSet ds = new DataSet();
            try
            {               
                
                string str = '%' + tb_search2.Text + '%';
                int st=21;
                con.Open();
                SqlCommand com = con.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "kart_tolid_sp";
                
                com.Parameters.AddWithValue("@st", st);
              
                com.Parameters.AddWithValue("@sstr", str);
                com.Parameters.AddWithValue("@type", cmb_type.SelectedIndex);
                
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(ds);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // SQL errors here are logged under the name "kart_tolid" with code "21".
                run_sp.set_exception_log(this.Name, "kart_tolid", extention.setlenformsg(ex.Message), "21");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            dg_list_prc_kart.DataSource = ds.Tables[0];
            ds.Dispose();
        }

        public void fill_prcdg_free()
        {
            // With no current card row, nothing is loaded, refresh_kholasa is not called and
            // cmb_type keeps its enabled state.
            if (dg_kart_tolid.Row < 0) return;
            // The card's id column is used here, while deletion and action 14 use the idtot
            // column.
            int idkart = Convert.ToInt32( dg_kart_tolid.GetValue("id").ToString());
           
            SqlConnection cnn1 = new SqlConnection();
            cnn1.ConnectionString = mainclass.ConString();
           
            try
            {
                
                int st = 4;
                System.Data.DataSet ds = new DataSet();
                ds.Clear();
                cnn1.Open();
                SqlCommand com1 = cnn1.CreateCommand();
                com1.CommandType = CommandType.StoredProcedure;
                com1.CommandText = "kart_tolid_sp";
                com1.Parameters.AddWithValue("@st", st);
                com1.Parameters.AddWithValue("@idkart", idkart);
                
                SqlDataAdapter da = new SqlDataAdapter(com1);
                da.Fill(ds);
                dg_used_detail_kart.DataSource = ds.Tables[0];
                dg_prc_tolid_kart.DataSource = ds.Tables[1];                
            }
            catch (SqlException ex)
            {                
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_sp", extention.setlenformsg(ex.Message), "4");                
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ex.Message), "");                
            }
            finally
            {
                cnn1.Close();
            }
            refresh_kholasa();
            // cmb_type is disabled once either grid has a row for this card, and enabled again
            // only when both grids are empty.
            if( dg_used_detail_kart.RowCount != 0 || dg_prc_tolid_kart.RowCount!=0 )
                cmb_type.Enabled = false;
            else           
                cmb_type.Enabled = true;
           
        }

        /// <summary>
        /// Without permission 163 the form shows a message and closes. Otherwise it sets both date
        /// boxes to ShamsiDateNow, resets the searches and makes the first load calls. It then
        /// applies saved grid layouts when globalvarable.grid_setting is true, sets first_open,
        /// applies type_tabdil1 and loads the card list, the detail list and the fixed list for
        /// dg_sarfasl_kart.
        /// </summary>
        private void free_tolid_Load(object sender, EventArgs e)
        {          
            if (!mainclass.cup(163))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Close is called from inside Load; the else branch keeps the rest of the setup
                // from running.
                this.Close();
            }
            else
            {
                this.KeyPreview = true;
                this.tb_date.Text = CYVELIN.mainclass.ShamsiDateNow();
                this.tb_dat.Text = CYVELIN.mainclass.ShamsiDateNow(); 
           
                // Both boxes start as "%%", the same value the arrow keys reset them to.
                this.tb_search.Text = "%%";
                this.tb_search2.Text = "%%";
                // These two calls return immediately because first_open is still 0 at this point.
                this.refresh_dg_detail_free();
                this.refresh_dg_prc_free();
                // Returns early if dg_kart_tolid has no current row.
                this.fill_prcdg_free();
                refresh_dg_haz();
                // Index 0 is set first; type_tabdil1 is applied only after first_open becomes 1.
                this.cmb_type.SelectedIndex = 0;
                myclass.s.frm_load(this);
                rpti.userset();
                if (globalvarable.grid_setting == true)
                {
                    dg_list_detail_kart.LoadComponentSettings();
                    dg_list_prc_kart.LoadComponentSettings();
                    dg_prc_tolid_kart.LoadComponentSettings();
                    dg_used_detail_kart.LoadComponentSettings();
                    dg_sarfasl_bed_kart.LoadComponentSettings();
                    dg_kart_tolid.LoadComponentSettings();
                    dg_sarfasl_kart.LoadComponentSettings();
                }
                fill_cmb_obdato();
                // From here on, the free-list refresh methods query the database.
                first_open = 1;
                cmb_type.SelectedIndex = type_tabdil1;
                // The handler is called directly with null EventArgs, so it runs even when the
                // assignment above did not change the index.
                cmb_type_SelectedIndexChanged(sender, null);
                refresh_list_kart();
                // Repeats the detail-list load now that first_open is 1 and cmb_type holds
                // type_tabdil1.
                refresh_dg_detail_free();
                refresh_dg_sarfasl();               
            }
        }

        /// <summary>
        /// Incremental search on dg_list_detail_kart. Key codes 128 to 254, 1515 to 1740 and the
        /// digits 0 to 9 are appended to sstr; every other key is ignored.
        /// </summary>
        private void dg_list_detail_free_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 127 && e.KeyChar < 255)
               || (e.KeyChar > 1514 && e.KeyChar < 1741)
               || (e.KeyChar > '/' && e.KeyChar < ':'))
            {
                // ss keeps the pattern from before the key; for sstr "a" and key '1', ss is "%a%"
                // and tb_search becomes "%a1%".
                string ss= "%" + this.sstr + "%";
                this .sstr = this.sstr + e.KeyChar;
                tb_search.Text = "%" + this.sstr + "%";
                if (tb_search.Text == ss)return;
                refresh_dg_detail_free();
            }
        }

        /// <summary>
        /// Pause removes the grid's sorting. Right or Left clears the typed search and reloads the
        /// full list. Enter needs a selected card and a non-empty list; it opens kart_tolid_getnumb
        /// modally and then runs action 14 for the card's idtot.
        /// </summary>
        private void dg_list_detail_free_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_list_detail_kart);
            switch (e.KeyCode)
            {
                case Keys.Right:
                    sstr = "";
                    tb_search.Text = "%%";
                    refresh_dg_detail_free();
                    break;
                case Keys.Left:
                    sstr = "";
                    tb_search.Text = "%%";
                    refresh_dg_detail_free();
                    break;
                case Keys.Enter:
                    if (dg_kart_tolid.Row < 0)
                    {
                        MessageBox.Show(" لطفا ابتدا کارت تولید مورد نظر را انتخاب کنبد", "صبا");
                        // SuppressKeyPress keeps this Enter from raising KeyPress on the grid.
                        e.SuppressKeyPress = true;
                        return;
                    }
                    if (dg_list_detail_kart.RowCount == 0) { e.SuppressKeyPress = true; return; }
                    // The search is reset before the dialog opens, but the list is not reloaded
                    // here.
                    sstr = "";
                    tb_search.Text = "%%";
                  
                    kart_tolid_getnumb f_getnumb = new kart_tolid_getnumb(this);                    
                    f_getnumb.Tag = 2;
                    myclass.s.showf_showdialog(f_getnumb);
                    // The dialog is disposed as soon as the modal call returns.
                    f_getnumb.Dispose();
                    
                    // Action 14 is keyed by the card row's idtot, not its id.
                    int idkart_tmp0 = Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());
                    re_cod_kala_naghd_kart(idkart_tmp0);
                    
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Up:
                   
                    break;
            }
        }

        /// <summary>
        /// A right-click opens a non-modal frmgridxsetting for this grid; the other grids handle
        /// right-clicks the same way.
        /// </summary>
        private void dg_list_detail_free_MouseClick(object sender, MouseEventArgs e)
        {
            // if right-click
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting gx = new frmgridxsetting(dg_list_detail_kart);
                gx.Show();
            }
        }

        /// <summary>
        /// Same key handling as the detail list, but for dg_list_prc_kart with sstr2 and
        /// tb_search2. Enter needs rows and a current row, then opens kart_tolid_getnumbm modally.
        /// This path does not check the card grid and does not run action 14.
        /// </summary>
        private void dg_list_prc_free_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_list_prc_kart);
            switch (e.KeyCode)
            {
                case Keys.Right:
                    sstr2 = "";
                    tb_search2.Text = "%%";
                    refresh_dg_prc_free();
                    break;
                case Keys.Left:
                    sstr2 = "";
                    tb_search2.Text = "%%";
                    refresh_dg_prc_free();
                    break;
                case Keys.Enter:
                    if (dg_list_prc_kart.RowCount == 0) { e.SuppressKeyPress = true; return; }
                    if (dg_list_prc_kart.Row < 0) { e.SuppressKeyPress = true; return; }
                    sstr2 = "";
                    tb_search2.Text = "%%";
                    kart_tolid_getnumbm f_getnumbm = new kart_tolid_getnumbm(this);
                    f_getnumbm.Tag = 2;
                    myclass.s.showf_showdialog(f_getnumbm);
                    f_getnumbm.Dispose();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Up:
                    break;
            }

        }

        /// <summary>
        /// Accepts the same key ranges as dg_list_detail_free_KeyPress, appends them to sstr2 and
        /// refreshes dg_list_prc_kart.
        /// </summary>
        private void dg_list_prc_free_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514
                && e.KeyChar < 1741) || (e.KeyChar > '/' && e.KeyChar < ':'))
            {
                string ss = "%" + this.sstr2 + "%";
                this .sstr2 = sstr2 + e.KeyChar;
                tb_search2.Text = "%" + this.sstr2 + "%";
                if (tb_search2.Text == ss) return;
                refresh_dg_prc_free();
            }
        }

        private void dg_list_prc_free_MouseClick(object sender, MouseEventArgs e)
        {
            // if right-click
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting gx = new frmgridxsetting(dg_list_prc_kart);
                gx.Show();
            }
        }

        /// <summary>
        /// Delete first needs run_sp.chk_permis_sanad to pass and a current row. It removes the
        /// attached row with action 17, runs run_sp.calculate_numbprc(1, idprc), runs action 14 for
        /// the card's idtot and reloads the attached grids. Enter opens kart_tolid_getnumb_edit for
        /// the current row's id.
        /// </summary>
        private void dg_used_detail_free_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_used_detail_kart);
            if (e.KeyCode == Keys.Delete)
            {
                // The period check runs before the row check, so a refused period shows its
                // message even when no row is selected.
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (dg_used_detail_kart.Row < 0) return;
                 
                if (this.dg_used_detail_kart.RowCount > 0)
                {
                    int idprc = Convert.ToInt32(dg_used_detail_kart.GetRow().Cells["id"].Value);
                    int idkart = Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());
                    // The row is deleted first, then the recalculation runs on the same idprc,
                    // then action 14; the grids reload last so they show the result of all three
                    // steps.
                    del_kala(idprc);
                    run_sp.calculate_numbprc(1,idprc);
                    re_cod_kala_naghd_kart(idkart);
                    this.fill_prcdg_free();


                }
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (dg_used_detail_kart.Row < 0)
                {
                    e.SuppressKeyPress = true;
                    return;
                }
                int id = Convert.ToInt32((this.dg_used_detail_kart.GetRow().Cells["id"].Value.ToString()));
                kart_tolid_getnumb_edit f_getnumb1 = new kart_tolid_getnumb_edit(id,this);
                f_getnumb1.Tag = "2";
                // Shown with ShowDialog directly, and the grids are not reloaded here after it
                // closes.
                f_getnumb1.ShowDialog();               
                e.SuppressKeyPress = true;
            }
        }

        private void del_kala(int id)
        {
            SqlConnection cnn1 = new SqlConnection();            
            cnn1.ConnectionString = mainclass.ConString();
            SqlCommand com = new SqlCommand();          
           
            try
            {
                
                com.Connection = cnn1;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "kart_tolid_sp";
                // CommandTimeout is in seconds, so 15000 allows a little over four hours.
                com.CommandTimeout = 15000;
                com.Parameters.AddWithValue("@st", 17);
                com.Parameters.AddWithValue("@idprc", id);
                cnn1.Open();
                com.ExecuteNonQuery();
                              
            }
            catch (SqlException ex)
            {                
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_sp", extention.setlenformsg(ex.Message), "17");                
            }
            catch (Exception ex)
            {                
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,del_kala()", extention.setlenformsg(ex.Message),"");                
            }
            finally
            {
                cnn1.Close();
            }          
        }

        private void dg_used_detail_free_MouseClick(object sender, MouseEventArgs e)
        {
            // if right-click
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting gx = new frmgridxsetting(dg_used_detail_kart);
                gx.Show();
            }
        }

        /// <summary>
        /// Only edits to the column at index 3 are saved: the row's numb text is written to
        /// dbo.tolidtmpf for the row's id through mainclass.runsql, and the attached grids are then
        /// reloaded.
        /// </summary>
        private void dg_used_detail_free_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (this.dg_used_detail_kart.RowCount > 0)
            {
                Int64 id = Convert.ToInt64((dg_used_detail_kart.GetRow().Cells["id"].Value));
                float numb=0;
                if (this.dg_used_detail_kart.CurrentColumn.Index == 3)
                {
                     // Convert.ToSingle parses with the current culture, so the decimal separator
                     // the user types must match that culture.
                     numb = Convert.ToSingle(this.dg_used_detail_kart.CurrentRow.Cells["numb"].Text);
                     mainclass.runsql("update dbo.tolidtmpf set numb=" + numb + " where id=" + id);    
                    this.fill_prcdg_free();
               }
         
           
            }
        }

        /// <summary>
        /// Prints the card list. It puts title1 and title2 from the first Get_title row into the
        /// txt_title1 and txt_title2 components of kart_tolid_list.mrt, registers dg_kart_tolid's
        /// table and opens frm_PrintDialog.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // The grid's source is the DataTable that refresh_list_kart bound.
            DataTable dt = (DataTable)dg_kart_tolid.DataSource;

            String title1 = "";
            String title2 = "";
            RptClass r = new RptClass();
            DataTable dt_title = r.Get_title();
            // If Get_title returns no rows, both titles stay empty strings.
            if (dt_title.Rows.Count > 0)
            {
                title1 = dt_title.Rows[0]["title1"].ToString();
                title2 = dt_title.Rows[0]["title2"].ToString();
            }
            try
            {
                // Stops with a message if the report file is missing, before anything is loaded.
                if (!objstimal.isReportExists("kart_tolid_list.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست kart_tolid_list.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                StiReport report = new StiReport();
                String reportpath = main.getStimulReportsPath() + "kart_tolid_list.mrt";
                report.Load(reportpath);               
                // Components with other names are left as they are; the two named ones are cast to
                // StiText.
                foreach (Stimulsoft.Report.Components.StiComponent comp in report.GetComponents())
                {
                    if (comp.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = title1;
                    else
                        if (comp.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiText)comp).Text = title2;
                }
                report.RegData(dt);

                printer_Option.Set_Stimuls_printer_Option1(report);
                frm_PrintDialog f = new frm_PrintDialog(report);
                myclass.s.showf(f);
            }
            catch (Exception ex)
            {                
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_print_sabt_Click()", extention.setlenformsg(ex.Message),"");                 
            }
        }
                 
        private void re_cod_kala_naghd_kart(int idsanad)
        {
            SqlConnection cnn = new SqlConnection();            
            cnn.ConnectionString = mainclass.ConString();
            SqlCommand com = new SqlCommand();            
            com.Connection = cnn;
            System.Data.DataSet ds = new DataSet();
            try
            {
                
                com.CommandText = "kart_tolid_sp";
                com.CommandType = CommandType.StoredProcedure;
                com.CommandTimeout = 150000;
                com.Parameters.AddWithValue("@st", 14);
                com.Parameters.AddWithValue("@idsanad",idsanad );
                cnn .Open();
                com.ExecuteNonQuery();                      
            }
            catch (SqlException ex)
            {                
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kart_tolid_sp", extention.setlenformsg(ex.Message), "14");                    
            }
            catch (Exception ex)
            {                
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,re_cod_kala_naghd_kart()", extention.setlenformsg(ex.Message),"");               
            }
            finally
            {
                cnn.Close();
            }
        }

        /// <summary>
        /// Delete removes the current dg_prc_tolid_kart row from tolidtmp_kart by id with a direct
        /// statement and then reloads. This path has no period check and no action 14 step.
        /// </summary>
        private void dg_prc_tolid_free_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_prc_tolid_kart);

            if (e.KeyCode == Keys.Delete)
            {
                if (this.dg_prc_tolid_kart.RowCount > 0)
                {
                    Int64 id = Convert.ToInt64((dg_prc_tolid_kart.GetRow().Cells["id"].Value));
                    mainclass.runsql("delete from tolidtmp_kart where id=" + id.ToString());
                    this.fill_prcdg_free();
                }
            }        
        }

        /// <summary>
        /// Fills dg_sarfasl_kart with a fixed two-row table built in memory, with ids 2 and 1, and
        /// makes no database call.
        /// </summary>
        private void refresh_dg_sarfasl()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("nam", typeof(string));
            dt.Rows.Add("2", "دستمزد");
            dt.Rows.Add("1", " سربار");
            dg_sarfasl_kart.DataSource = dt;

        }    

        /// <summary>
        /// Before removing a card it counts rows whose idkart matches the card's id in sanad(),
        /// tolidtmp_kart and kart_sar_dast through mainclass.Dcount. After a Yes answer it sets
        /// stut=1 in kart_tolid rather than deleting the record.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            if(dg_kart_tolid.Row<0) return ;
            int idtolid=Convert.ToInt32(dg_kart_tolid.GetRow().Cells["id"].Value.ToString());
            int k1 = mainclass.Dcount("id", "sanad()", "idkart=" + idtolid);    
            int k = mainclass.Dcount("id", "tolidtmp_kart", "idkart=" + idtolid);
            int k2 = mainclass.Dcount("id", "kart_sar_dast", "idkart=" + idtolid);     
            // For example, counts 0, 2 and 0 add up to 2, so the message is shown and the card is
            // kept.
            if(k2+k+k1>0 )
            {
                MessageBox.Show("به دلیل ثبت اطلاعات در بخشهای مختلف این کارت امکات حذف آن وجود ندارد");
                return ;
            }
              
            if (MessageBox.Show("آیا از خذف کارت انتخاب شده مطمئن هستید", "cyvelin", MessageBoxButtons.YesNo,
                       MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }
            mainclass.runsql("update kart_tolid set stut=1 where id=" + idtolid);
            
            // Removes the row from the grid's bound data only; the card list is not reloaded.
            dg_kart_tolid.CurrentRow.Delete();

        }

        /// <summary>
        /// Opens add_kart modally and reloads the card list only when the dialog returns OK.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {
            add_kart f = new add_kart();
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                this.refresh_list_kart();
            }
        }

        public void refresh_list_kart()
        {
            SqlConnection cnn = new SqlConnection();          
            cnn.ConnectionString = mainclass.ConString();
            SqlCommand com = new SqlCommand();            
            com.Connection = cnn;
            DataSet ds = new DataSet();
            int rb = 0;
            if (rb_cur.Checked == true)
                rb = 1;
            else
                rb = 2;
            // Errors of any kind are caught without a message or a log entry, and the grid keeps
            // whatever data it had bound before.
            try
            {
               
                cnn.Open();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandTimeout = 15000;
                com.CommandText = "kart_tolid_sp";
                com.Parameters.AddWithValue("@st", 2);
                com.Parameters.AddWithValue("@rb", rb);
                SqlDataAdapter da3 = new SqlDataAdapter(com);
                da3.Fill(ds);
                this.dg_kart_tolid.DataSource = ds.Tables[0];

            }
            catch (SqlException)
            { }
            catch (Exception)
            { }
            finally
            { cnn.Close(); }
        }

        #region code getemkankhandan      

        /// <summary>
        /// Escape closes the form from any control, because KeyPreview is on.
        /// </summary>
        private void free_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            // The modifiers must equal Shift alone; Shift held with Ctrl does not match.
            if (e.Modifiers == Keys.Shift)
            {
                shiftstate = 1;
            }
        }

        #endregion

        private void dg_prc_tolid_free_KeyPress(object sender, KeyPressEventArgs e)
        {
          
        }

        }




       
}
