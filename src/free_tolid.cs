/*
 * Drives a form that builds one free production entry: raw materials are picked from one stock
 * list, produced items from another, cost lines are added against account headings, and the whole
 * entry is then posted. Nearly every database step calls the stored procedure tolid_free and picks
 * the action with an integer @st code; the picked rows live in the table tolidtmpf, so the grids
 * are reloaded from the server after each change. Load fills the store combos, sets first_open so
 * the two picking lists may query, and restores saved state with set_type_tabdil. Typed characters
 * grow a search pattern in sstr, sstr2 or sstr3 that is sent as @sstr. bt_sabt_Click validates the
 * entry, runs check steps 13, 2 and 12, then posts with step 3.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;



namespace CYVELIN
{
    public partial class free_tolid : Form
    {
        private int type_tabdil1 = 0;
        int idsanadtmp = 0;
        /// <summary>
        /// Gate for refresh_dg_detail_free and refresh_dg_prc_free: while it is 0 both do nothing.
        /// The store combos raise SelectedIndexChanged while refrsh_anbar binds them during Load,
        /// and this keeps those events from querying. Load sets it to 1 near its end.
        /// </summary>
        int first_open = 0;

        /// <summary>
        /// Characters typed so far while the raw-material list has focus. KeyPress wraps it in %
        /// signs into tb_search, and the arrow keys and Enter reset it to empty.
        /// </summary>
        public string sstr;//string سرچ


        /// <summary>
        /// Constructor for a new entry. KeyPreview lets free_tolid_KeyDown see Escape before the
        /// focused child control gets it.
        /// </summary>
        public free_tolid()
        {
            InitializeComponent();
            this.KeyPreview = true;
        }
        /// <summary>
        /// Constructor for an existing production. It fills the list id, count, date and reference
        /// boxes and disables cmb_type; fill_prcdg_free later sets cmb_type.Enabled again from the
        /// row counts of the picked grids.
        /// </summary>
        public free_tolid(int idtolid, decimal numb, string dat, int reftmp)
        {
            this.InitializeComponent();
            this.KeyPreview = true;
            // A value other than "0" here also stops Load from clearing tb_date when
            // globalvarable.gfs4 is 1.
            this.tb_idtolidlist.Text = idtolid.ToString();
            this.tb_numb_tolid.Text = numb.ToString();
          
            this.cmb_type.Enabled = false;
            this.tb_date.Text = dat;
            this.ntb_ref.Text = reftmp.ToString();
        }

        /// <summary>
        /// sstr2 is the typed search for the product list and sstr3 the one for the cost heading
        /// grid, built the same way as sstr.
        /// </summary>
        public string sstr2;//string سرچ
        public string sstr3;

        void fill_cmb_obdato()
        {
        }

        void fill_cmb_tafseal(int idm)
        {
           
           
        }

        /// <summary>
        /// Reloads the raw-material picking grid from tolid_free step 10. The request is filtered
        /// by the search pattern, the conversion type index and the raw-material store. A
        /// SqlException is shown and logged with code "10"; any other exception is only logged. In
        /// both cases myds has no table, so the grid keeps the rows it already had.
        /// </summary>
        public void refresh_dg_detail_free()
        {
            // Before Load finishes, first_open is 0 and the method does nothing.
            if (first_open == 0) { }
            else
            { 
        // With no store selected the grid is unbound and no connection is opened; this is the
        // state after an empty store table in refrsh_anbar.
        if (this.cmb_anbar_mavad.SelectedIndex == -1)
            {
                dg_list_detail_free.DataSource = null; return;
            }
            
                SqlConnection mycon = new SqlConnection(mainclass.ConString());

            DataSet myds = new DataSet();
            try
            {
                // tb_search already holds %...%, and this adds another % on each side, so typing
                // "ab" sends "%%ab%%".
                string stt = '%' + this.tb_search.Text.ToString() + '%';
                int sttr1 = 10;

                
                mycon.Open();
                SqlCommand cmd = mycon.CreateCommand();
                cmd.CommandType=CommandType.StoredProcedure;
                cmd.CommandText="tolid_free";
                cmd.Parameters.AddWithValue("@st", sttr1);
                cmd.Parameters.AddWithValue("@sstr",stt);
                cmd.Parameters.AddWithValue("@type",cmb_type.SelectedIndex);
                // SelectedValue is the store id, because refrsh_anbar binds the combo with
                // ValueMember "id".
                cmd.Parameters.AddWithValue("@idanbar", cmb_anbar_mavad.SelectedValue.ToString());
                
                SqlDataAdapter myda = new SqlDataAdapter(cmd);
                myda.Fill(myds);
            }
            catch (SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "10");
                                    
            }
            catch (Exception ee)
            {

                run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ee.Message), "");
            }
            finally
            {
                // The connection is closed in finally, so it is released whether Fill succeeded or
                // threw.
                mycon.Close();
            }
            // The grid is bound only when Fill produced a table; after a failure the earlier rows
            // stay.
            if (myds.Tables.Count > 0) {
                dg_list_detail_free.DataSource = myds.Tables[0];
            }
           
        
        
            
            myds.Dispose();
            }
        }

        /// <summary>
        /// Mirror of refresh_dg_detail_free for the product picking grid: step 11, the pattern from
        /// tb_search2 and the store from cmb_anbar_mahsol. It has the same first_open gate, the
        /// same clearing when no store is selected, and the same error handling.
        /// </summary>
        public void refresh_dg_prc_free()
        {
            if (first_open == 0) { }
            else
            {
                if (this.cmb_anbar_mahsol.SelectedIndex == -1)
                {
                    dg_list_prc_free.DataSource = null; return;
                }
           
                SqlConnection mycon = new SqlConnection(mainclass.ConString());

            DataSet myds = new DataSet();
            try
            {
                // Same double wrapping as the raw-material list: typing "ab" sends "%%ab%%".
                string stt = '%' + this.tb_search2.Text.ToString() + '%';
                int sttr1 = 11;

                
                mycon.Open();
                SqlCommand cmd = mycon.CreateCommand();
                cmd.CommandType=CommandType.StoredProcedure;
                cmd.CommandText="tolid_free";
                cmd.Parameters.AddWithValue("@st", sttr1);
                cmd.Parameters.AddWithValue("@sstr",stt);
                cmd.Parameters.AddWithValue("@type",cmb_type.SelectedIndex);
                cmd.Parameters.Add(new SqlParameter("@idanbar", this.cmb_anbar_mahsol .SelectedValue.ToString()));
                
                SqlDataAdapter myda = new SqlDataAdapter(cmd);
                myda.Fill(myds);
            }
            catch (SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "10");
                                    
            }
            catch (Exception ee)
            {

                run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ee.Message), "");
            }
            finally
            {
                mycon.Close();
            }
            // Only a successful Fill replaces the rows already shown.
            if (myds.Tables.Count > 0) {
                dg_list_prc_free.DataSource = myds.Tables[0];
            }
           
            
            myds.Dispose();
            }
        }


        /// <summary>
        /// Restores unfinished state through step 17. Row 0 of table 0 holds a count in column c.
        /// When that count is above 0, row 0 of table 1 supplies the conversion type, document id,
        /// count, formula id and list id, the same fields set_typetmp sends with step 16. Unlike
        /// the refresh methods, it shows non-SQL errors as well as logging them.
        /// </summary>
        public void set_type_tabdil()
        {
            int kk;
            int nntmp;
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                DataSet myds = new DataSet();
                mycon.Open();
                SqlCommand cmd = mycon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tolid_free";
                cmd.Parameters.AddWithValue("@st", 17);

                SqlDataAdapter myda = new SqlDataAdapter(cmd);
                myda.Fill(myds);
                // An empty table 0 throws here, and the general catch shows and logs the error.
                kk = System.Convert.ToInt32(myds.Tables[0].Rows[0]["c"].ToString());
                if (kk > 0)
                {
                    nntmp = System.Convert.ToInt32(myds.Tables[1].Rows[0]["typet"].ToString());
                      
                    // When the index changes, cmb_type_SelectedIndexChanged runs set_typetmp and
                    // reloads both picking lists before the lines below copy the remaining fields.
                    cmb_type.SelectedIndex = nntmp;
                    idsanadtmp = System.Convert.ToInt32(myds.Tables[1].Rows[0]["idsanad"].ToString());
                    tb_idsanad.Text = this.idsanadtmp.ToString();
                    tb_numb_tolid.Text = myds.Tables[1].Rows[0]["numb"].ToString();
                    tb_idtolid.Text = myds.Tables[1].Rows[0]["idtolid"].ToString();
                    tb_idtolidlist.Text = myds.Tables[1].Rows[0]["id_tolidlist"].ToString();

                }
              
            }
            catch (SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "17");
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,set_type_tabdil()", extention.setlenformsg(ee.Message), "");

            }
            finally
            {
                mycon.Close();
                
            }
        }


         /// <summary>
         /// Reloads the two grids of picked rows from step 1: table 2 feeds the used raw materials
         /// and table 3 the produced items. A store combo is disabled while its side has rows, so
         /// the store cannot change once a row from it has been picked. cmb_type is disabled while
         /// either side has rows. It also fills tb_per_w_kol with the total stut=2 quantity as a
         /// percent of the total stut=1 quantity.
         /// </summary>
         public void fill_prcdg_free()
        {
            // Progress marker shown in a message box if an exception is caught, telling how far
            // the method got before it failed.
            int jj=0;
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                jj = 1;
                int st1 = 1;
                DataSet myds = new DataSet();
                myds.Clear();
                mycon.Open();
                SqlCommand cmd = mycon.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tolid_free";
                cmd.Parameters.AddWithValue("@st", st1);

                SqlDataAdapter myda = new SqlDataAdapter(cmd);
                myda.Fill(myds);
                jj = 2;
                    dg_used_detail_free.DataSource =  myds.Tables[2]; //minus
                    jj = 3;
                    dg_prc_tolid_free.DataSource = myds.Tables[3]; //plus
                // An empty raw-material side unlocks cmb_anbar_mavad again, for example after the
                // last row is deleted with the Delete key.
                if (myds.Tables[2].Rows.Count > 0)
                {
                    this.cmb_anbar_mavad.Enabled = false;
                }
                else
                {
                    this.cmb_anbar_mavad.Enabled = true;
                }
                if (myds.Tables[3].Rows.Count > 0)
                {
                    this.cmb_anbar_mahsol.Enabled = false;
                }
                else
                {
                    this.cmb_anbar_mahsol.Enabled = true;
                }
                
                decimal minus, plus = 0;
                decimal per_w_kol = 0;
                // Both sums read tolidtmpf directly instead of the grids. Rows with stut=1
                // correspond to the grid the code marks as minus, and rows with stut=2 to the one
                // marked plus.
                minus =System.Convert.ToDecimal(mainclass.Dsum("numb","tolidtmpf","stut=1"));
                plus = System.Convert.ToDecimal(mainclass.Dsum("numb", "tolidtmpf", "stut=2"));
                
                // A zero raw-material total leaves the percent at 0 instead of dividing by zero.
                if (minus != 0)
                {
                    // Example: 200 of raw materials and 150 produced give 150 / 200 = 0.75, then
                    // 75 after multiplying by 100 and rounding to three places.
                    per_w_kol = plus / minus;
                    per_w_kol *= 100;
                    per_w_kol = Math.Round(per_w_kol, 3);
                }
                tb_per_w_kol.Text = per_w_kol.ToString();
            }
            catch (SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(jj.ToString());
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "1");

            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(jj.ToString());
                run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ee.Message), "");

            }
            finally
            {
                mycon.Close();
            }
            // This runs after the try block, so it uses whatever the grids hold even when the
            // reload failed.
            if (dg_used_detail_free.RowCount != 0 || this.dg_prc_tolid_free.RowCount!=0)
            {
                cmb_type.Enabled = false;
            }
            else
            {
                cmb_type.Enabled = true;
            }
         
        }
        /// <summary>
        /// Opens the form only with permission 163. The order of calls matters. The first two
        /// refresh calls return at once because first_open is still 0. refrsh_anbar binds the store
        /// combos. Grid settings are loaded, the cost headings are filled, and first_open is set.
        /// Only after that do set_type_tabdil and the direct call to cmb_type_SelectedIndexChanged
        /// run the first real queries of both picking lists.
        /// </summary>
        private void free_tolid_Load(object sender, EventArgs e)
        {
            // Without the permission the form closes before any query runs.
            if (!mainclass.cup(163))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            KeyPreview = true;
            // A new entry (list id "0") starts with an empty date when globalvarable.gfs4 is 1; an
            // entry opened with an id keeps the date passed to the constructor.
            if (globalvarable.gfs4 == 1 && this.tb_idtolidlist.Text == "0")
            {   
                       this.tb_date.Text = "";
            }
            else { }
            // "%%" is the starting pattern for all three searches.
            this.tb_search.Text = "%%";
            this.tb_search2.Text = "%%";
            this.tb_search3.Text = "%%";
            
              refresh_dg_detail_free();
            
            
                refresh_dg_prc_free();
            
            fill_prcdg_free();
            refresh_dg_haz();

            refrsh_anbar();
            CYVELIN.myclass.s.frm_load(this);
            rpti.userset();
            // Saved grid layouts are applied only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                dg_list_detail_free.LoadComponentSettings();//setting
                dg_list_prc_free.LoadComponentSettings();
                dg_prc_tolid_free.LoadComponentSettings();
                dg_used_detail_free.LoadComponentSettings();
                dg_sarfasl_bed.LoadComponentSettings();
            }
           
            refresh_dg_haz();
            refresh_dg_sarfasl_bas();
            // From here on, the refresh methods and the combo change handlers query the server.
            first_open = 1;
            set_type_tabdil();
            // The direct call loads the picking lists even when set_type_tabdil did not change the
            // index and so raised no event. The handler does not read its event args, so null is
            // passed.
            cmb_type_SelectedIndexChanged(sender, null);
            
        }

        /// <summary>
        /// Fills both store combos from step 14, using table 0 for raw materials and table 1 for
        /// products; each combo shows nam and keeps id as its value. When a store table has no rows
        /// its combo stays unbound with index -1, and the matching refresh then clears its grid.
        /// The command timeout is 15000 seconds.
        /// </summary>
        private void refrsh_anbar()
        {
            SqlConnection mycon = new SqlConnection(mainclass.ConString());

            DataSet myds = new DataSet();
            try
            {

                mycon.Open();
                SqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = "tolid_free";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 14);

                SqlDataAdapter myda = new SqlDataAdapter(cmd);
                myda.Fill(myds);
                if (myds.Tables[1].Rows.Count > 0)
                {
                    cmb_anbar_mahsol.DataSource = myds.Tables[1];
                    cmb_anbar_mahsol.DisplayMember = "nam";
                    cmb_anbar_mahsol.ValueMember = "id";
                    // Selecting index 0 raises SelectedIndexChanged; during Load the refresh it
                    // triggers is skipped by first_open.
                    cmb_anbar_mahsol.SelectedIndex = 0;

                }
                if (myds.Tables[0].Rows.Count > 0)
                {
                    cmb_anbar_mavad.DataSource = myds.Tables[0];
                    cmb_anbar_mavad.DisplayMember = "nam";
                    cmb_anbar_mavad.ValueMember = "id";
                    cmb_anbar_mavad.SelectedIndex = 0;

                }
               
            }
            catch (SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "14");

            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ee.Message), "");

            }
            finally
            {
                mycon.Close();
            }
        
        }
        /// <summary>
        /// Incremental search for the raw-material list. Each accepted character is appended to
        /// sstr, tb_search becomes %sstr%, and the list is reloaded. Accepted are codes 40 to 57
        /// except '/', A to Z, a to z, codes 128 to 254 and codes 1515 to 1740; a space, for
        /// example, is ignored. Example: typing "a" then "b" sends %a% and then %ab%, each followed
        /// by a reload.
        /// </summary>
        private void dg_list_detail_free_KeyPress(object sender, KeyPressEventArgs e)
        {

            if ((e.KeyChar > (char)39 && e.KeyChar < (char)58 && e.KeyChar != '/') || (e.KeyChar > (char)64 && e.KeyChar < (char)91) || (e.KeyChar > (char)96 && e.KeyChar < (char)123) || (e.KeyChar > (char)127 && e.KeyChar < (char)255) || (e.KeyChar > (char)1514 && e.KeyChar < (char)1741))
            {
                String Stt = ("%" + this.sstr + "%");
                this.sstr = (this.sstr + e.KeyChar);
                this.tb_search.Text = ("%" + this.sstr + "%");
                if (this.tb_search.Text == Stt)
                    return;
                refresh_dg_detail_free();
                return;
            }
        }
        
        /// <summary>
        /// Keys on the raw-material list. Pause clears the grid's sorting. Right or Left clears the
        /// typed search and reloads the unfiltered list. Enter, when the list has rows, opens the
        /// quantity dialog. Up has no effect.
        /// </summary>
        private void dg_list_detail_free_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(dg_list_detail_free);
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.Right:
                    {
                        // Clearing sstr makes the next typed character start a new pattern instead
                        // of extending the old one.
                        sstr = "";
                        tb_search.Text = "%%";
                        refresh_dg_detail_free();
                        break;
                    }
                case Keys.Left:
                    {
                        this.sstr = "";
                        this.tb_search.Text = "%%"; 
                        refresh_dg_detail_free();
                        break;
                    }
                case Keys.Return:
                    {
                        // On an empty list, Enter does nothing, so the dialog never opens without
                        // a row to pick.
                        if (this.dg_list_detail_free.RowCount == 0)
                            break;
                        this.sstr = "";
                        this.tb_search.Text = "%%";
                        // The dialog is built with this form and Tag 2, shown modally through
                        // showf_showdialog, and disposed here once it closes.
                        tolid_getnumb tg = new tolid_getnumb(this);
                        tg.Tag = 2;
                        CYVELIN.myclass.s.showf_showdialog(tg);
                        tg.Dispose();
                        break;
                    }
                case Keys.Up:
                    {   
                        break;
                    } 
            }
        }

       
        /// <summary>
        /// A right click opens a non-modal settings window for this grid; other buttons are
        /// ignored.
        /// </summary>
        private void dg_list_detail_free_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            frmgridxsetting f = new frmgridxsetting(dg_list_detail_free);
            f.Show();
        }

        
        /// <summary>
        /// Same keys as the raw-material list, applied to the product list with sstr2 and
        /// tb_search2; Enter opens tolid_getnumbm instead. Pause does not return, but no case of
        /// the switch matches it.
        /// </summary>
        private void dg_list_prc_free_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_list_prc_free);
            switch (e.KeyCode)
            {
                case Keys.Right:
                    {
                        sstr2 = "";
                        tb_search2.Text = "%%";
                        refresh_dg_prc_free();
                        break;
                    }
                case Keys.Left:
                    {
                        sstr2 = "";
                        tb_search2.Text = "%%";
                        refresh_dg_prc_free();
                        break;
                    }
                case Keys.Return:
                    {
                        if (this.dg_list_prc_free.RowCount == 0)
                            break;
                        this.sstr2 = "";
                        this.tb_search2.Text = "%%"; // search prc
                        tolid_getnumbm tg = new tolid_getnumbm(this);
                        tg.Tag = 2;
                        CYVELIN.myclass.s.showf_showdialog(tg);
                        tg.Dispose();

                        break;
                    }
                case Keys.Up:
                    {  
                        break;
                    } 
            }
        }

        /// <summary>
        /// Incremental search for the product list, with the same accepted characters as the
        /// raw-material list but using sstr2 and tb_search2.
        /// </summary>
        private void dg_list_prc_free_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > (char)39 && e.KeyChar < (char)58 && e.KeyChar != '/') || (e.KeyChar > (char)64 && e.KeyChar < (char)91) || (e.KeyChar > (char)96 && e.KeyChar < (char)123) || (e.KeyChar > (char)127 && e.KeyChar < (char)255) || (e.KeyChar > (char)1514 && e.KeyChar < (char)1741))
            {
                String Stt = ("%" + this.sstr2 + "%");
                this.sstr2 = (this.sstr2 + e.KeyChar);
                this.tb_search2.Text = ("%" + this.sstr2 + "%");
                if (this.tb_search2.Text == Stt)
                    return;
                refresh_dg_prc_free();
                return;
            }
        }

        private void dg_list_prc_free_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            frmgridxsetting f = new frmgridxsetting(dg_list_prc_free);
            f.Show();
        }


        /// <summary>
        /// Keys on the used raw-material grid. Delete removes the current row from tolidtmpf by its
        /// id and reloads. Enter opens an edit dialog for the current row's quantity, reloads, and
        /// puts the cursor back on the same row.
        /// </summary>
        private void dg_used_detail_free_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_used_detail_free);
            if (e.KeyCode == Keys.Delete)
            {
                if (this.dg_used_detail_free.RowCount > 0)
                {
                    long id1;
                    id1 = System.Convert.ToInt64(this.dg_used_detail_free.GetRow().Cells["id"].Value);
                    // After the delete, fill_prcdg_free can unlock cmb_anbar_mavad and cmb_type if
                    // no picked rows remain.
                    mainclass.runsql("delete from tolidtmpf where id=" + id1);
                   
                    fill_prcdg_free();
                }
            }
            
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key stops the grid from also moving to the next row on Enter.
                e.SuppressKeyPress = true;
                // Row is negative when no data row is current, for example with the cursor on the
                // total row.
                if (dg_used_detail_free.Row < 0)
                {
                    return;
                }
                string st1 = this.dg_used_detail_free.GetValue("nam").ToString();
               int   id1 = System.Convert.ToInt32(this.dg_used_detail_free.GetValue("id").ToString());
                tolid_getnumb_edit ff=new tolid_getnumb_edit(st1,id1);
                ff.Tag="2";
                ff.ShowDialog();
                // The row position is read after the dialog closes and restored after the reload,
                // because rebinding the grid resets the current row.
                int tmpbbb = this.dg_used_detail_free.Row;
                fill_prcdg_free();
                this.dg_used_detail_free.Row = tmpbbb;
            }
          



        }

        private void dg_used_detail_free_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            frmgridxsetting f = new frmgridxsetting(this.dg_used_detail_free);
            f.Show();
        }

        /// <summary>
        /// Runs when a cell in the used raw-material grid is edited, and handles only the column at
        /// index 3. The edited quantity has commas removed and must be numeric. Then f_j and box
        /// are looked up in fn_prc() with the row's id. If f_j is 0, or box is not 1, a fractional
        /// quantity is refused with a message. An accepted value is written to tolidtmpf and the
        /// grids are reloaded. Only SqlException is caught, and it is reported with the marker j.
        /// </summary>
        private void dg_used_detail_free_CellEdited(object sender, ColumnActionEventArgs e)
        {
            int j=0;
            try
            {

                if (this.dg_used_detail_free.RowCount > 0)
                {
                    j = 1;
                    long   id1 = System.Convert.ToInt64(this.dg_used_detail_free.GetRow().Cells["id"].Value);
                    j = 2;
                    float m;
                    m=0;
                    // Index 3 is the position in the grid's column collection, which comes from
                    // the layout string, so a layout change can alter which column this matches.
                    if (dg_used_detail_free.CurrentColumn.Index == 3)
                    {
                        j = 3;

                        j = 4;
                        string st = this.dg_used_detail_free.GetValue("numb").ToString();
                        j = 5;
                        // "1,200" becomes "1200" before the numeric check.
                        st = st.Replace(",", "");
                        j = 6;
                        if (!mainclass.IsNumeric(st, "", 0, 1))
                        {
                            j = 7;
                            System.Windows.Forms.MessageBox.Show("این عبارت ارش عددی ندارد تغییرات ذخیره ثبت نشد");
                           j=8;
                            return;
                        }
                        j = 10;
                        m = System.Convert.ToSingle(st);
                        j = 11;

                       int ff= System.Convert.ToInt32(mainclass.DLookup("f_j","fn_prc()","id="+id1.ToString()));
                       j = 12;
                       int molti = System.Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + id1.ToString()));
                       j = 13;
                        // Example: with f_j 0, entering 2.5 gives Math.Floor(2.5) = 2, which
                        // differs from 2.5, so the edit is refused; 3 passes because Math.Floor(3)
                        // = 3.
                        if(ff==0){
                            j = 14;
                        if (!(m == Math.Floor(m)))
                        {
                            j = 15;
                            System.Windows.Forms.MessageBox.Show("این کالا امکان فروش جزء ندارد تغییرات ثبت نشد");
                                j = 16;
                            return;
                        }
                        }
                       // A box value other than 1 also requires a whole number, whatever f_j is.
                       if (!(molti == 1))
                       {
                           j = 17;
                           if (!(m == Math.Floor(m)))
                           {
                               j = 18;
                               System.Windows.Forms.MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                                j = 19;
                               return;
                           }
                       }
                           j = 21;
                        // The saved value is read again from the cell's display text instead of
                        // reusing the checked value in m.
                        m = System.Convert.ToSingle(this.dg_used_detail_free.CurrentRow.Cells["numb"].Text);
                        
                        j = 22;
                        mainclass.runsql("update dbo.tolidtmpf set numb="+m+" where id="+id1);
                        j = 23;
                        fill_prcdg_free();
                        j = 24;
                    }
                    
                }
            }
            catch (SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(j.ToString(), "صبا");
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message).ToString(), "صبا");
            }
        }
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                System.Windows.Forms.MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            int gfs4t;//نظام حسابداري
            // gfs43 is read from userseting; 0 stops the save, and the message asks for the
            // permanent accounting system to be selected.
            gfs4t = System.Convert.ToInt32(mainclass.DLookup("gfs43", "userseting", ""));
            if (gfs4t == 0)
            {
                System.Windows.Forms.MessageBox.Show("برای استفاده از منوی تولید باید نوع سیستم حسابداری دائمی انتخاب شده باشد");
                return;
            }

            if (this.cmb_type.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("لطفا نوع تبدیل را مشخص کنید", "حسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            if (this.dg_used_detail_free.RowCount == 0)
            {
                System.Windows.Forms.MessageBox.Show("حداقل یک ماده اولیه لازم است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            if (dg_prc_tolid_free.RowCount == 0)
            {
                System.Windows.Forms.MessageBox.Show("حداقل یک محصول لازم است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return;
            }
            // An empty reference is treated as 0 before the numeric check.
            if (System.String.IsNullOrEmpty(this.ntb_ref.Text))
            {
                this.ntb_ref.Text = "0";
            }

            if (!mainclass.IsNumeric(this.ntb_ref.Text, "", 0, 0))
            {
                System.Windows.Forms.MessageBox.Show("لطفا رفرنس را  با دقت مشخص کنید ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.ntb_ref.Focus();
                return;
            }

            // nn counts cost lines with a non-zero amount and nn2 counts products whose chb box is
            // ticked in dg_prc_tolid_free; costs with no ticked product stop the save.
            int nn = mainclass.Dcount("id", "ctrl_tolid_tmp_free","mab<>0");
            int nn2 = mainclass.Dcount("id", "tolidtmpf", "chb<>0");
            if (nn > 0 && nn2 == 0)
            {
                System.Windows.Forms.MessageBox.Show("شما هزینه ها را وارد کرده اید اما برای هیچ یک از محصولات کلید اعمال هزینه را تیک نزده اید\r\n ثبت متوقف شد");
                return;
            }

            int err = 0;
            // A single SqlConnection is reopened for each step. Every step closes it in finally,
            // so the next Open does not meet a connection that is still open.
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            int nf;
            nf = 0;
            try
            {
                mycon.Open();
                SqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = "tolid_free";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 13);
                cmd.Parameters.AddWithValue("@ref",ntb_ref.Text);
                SqlParameter pa  = cmd.Parameters.Add("@err", SqlDbType.Int);
                pa.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Output parameters hold their value only after ExecuteNonQuery returns.
                nf = (int)cmd.Parameters["@err"].Value;

            }
            catch (SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "12");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ee.Message), "");
            }
            finally
            {
                mycon.Close();
            }





            try
            {
                mycon.Open();
                SqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = "tolid_free";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idsanad", idsanadtmp);
                cmd.Parameters.AddWithValue("@ref", ntb_ref.Text);
                SqlParameter pa=cmd.Parameters.Add("@err", SqlDbType.Int);
                pa.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                nf = (int)cmd.Parameters["@err"].Value;
               

            }
            catch (SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "2");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ee.Message), "");
            }
            finally
            {
                mycon.Close();
            }

            // A non-zero step 2 result is taken as an id in fn_prc(). The name found for it goes
            // into a message saying the required quantity of that item is not in stock, and the
            // save stops.
            if (nf != 0)
            {
                DataSet myds1 = mainclass.selsql("select * from fn_prc() where id=" + nf.ToString());
                System.Windows.Forms.MessageBox.Show(" تعداد مورد نیاز از کالای   " + myds1.Tables[0].Rows[0]["nam"].ToString() + " موجود نیست و در حال حاضر امکان ثبت این تولید وجود ندارد ", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                myds1.Dispose();
                return;
            }



            


            try
            {


                mycon.Open();
                SqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = "tolid_free";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 12);
                cmd.Parameters.AddWithValue("@idsanad",idsanadtmp);
                cmd.Parameters.AddWithValue("@ref", ntb_ref.Text);
                SqlParameter pa = cmd.Parameters.Add("@err", SqlDbType.Int);
                pa.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                nf = (int)cmd.Parameters["@err"].Value;

            }



            catch (SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "12");
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ee.Message), "");
            }
            finally
            {
                mycon.Close();
            }

            if (System.String.IsNullOrEmpty(this.ntb_ref.Text))
            {
                this.ntb_ref.Text = "0";
            }

            // The reference is checked a second time, this time as an integer.
            if (!mainclass.isint(this.ntb_ref.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا رفرنس را اصلاح کنید", "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.ntb_ref.Focus();
                return;
            }

            

            // If step 12 threw, nf still holds step 2's value of 0, so this check also stops the
            // save in that case.
            if (nf != 100)
            {
                System.Windows.Forms.MessageBox.Show("جمع درصد محصول باید 100 باشد");
                return;
            }

            if (main.isdatep(tb_date.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.tb_date.Focus();
                return;
            }
            if (main.Is_DateLimitOK(this.tb_date.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.tb_date.Focus();
                return;
            }
            if (main.Is_DateOkForFuture(this.tb_date.Text) == false)
            {
                System.Windows.Forms.MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.tb_date.Focus();
                return;
            }
            // A false result ends the save without any message from this method.
            if (main.chk_idtaf_kala(5, 0) == false)
            {
                return;
            }
            string yt;
            // A null note becomes an empty string before it is sent as @yad.
            yt = mainclass.Nz(this.tb_yad.Text.ToString(),"");
            System.DateTime dt;
            // The date text is converted through mainclass.ToMiladiDate and then to a DateTime for
            // @dat.
            dt = Convert.ToDateTime(mainclass.ToMiladiDate(this.tb_date.Text));
            if (main.chk_idtaf_kala(5, 0) == false)
            {
                return;
            }
            decimal nf_out = 0;
            try
            {
                mycon.Open();
                SqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = "tolid_free";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@dat", dt);
                cmd.Parameters.AddWithValue("@yad", yt);
                cmd.Parameters.AddWithValue("@type", cmb_type.SelectedIndex);
                // tb_numb_tolid and tb_idtolid hold "0" unless the constructor or set_type_tabdil
                // filled them; text that is not a number makes Convert throw into the general
                // catch, which shows and logs the error.
                cmd.Parameters.AddWithValue("@numb", System.Convert.ToDecimal(tb_numb_tolid.Text));
                cmd.Parameters.AddWithValue("@idtolid",System.Convert.ToInt32(tb_idtolid.Text));
                cmd.Parameters.AddWithValue("@idsanad",idsanadtmp);
                cmd.Parameters.AddWithValue("ref", ntb_ref.Text);
                cmd.Parameters.AddWithValue("@err",0);
                cmd.Parameters["@err"].Direction = ParameterDirection.Output;
                cmd.Parameters.AddWithValue("@nf_out", 0);
                cmd.Parameters["@nf_out"].Direction = ParameterDirection.Output;

                // @namerr is declared with a size of 250 so that the output string has room to
                // come back.
                SqlParameter pa = new SqlParameter("@namerr", SqlDbType.NVarChar, 250);
                pa.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(pa);
               

                cmd.ExecuteNonQuery();
                err = System.Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());

                nf_out = System.Convert.ToDecimal(cmd.Parameters["@nf_out"].Value.ToString());

                string namerr1 = cmd.Parameters["@namerr"].Value.ToString();
                // -9 means a total for the item named in @namerr exceeds 12 digits. Returning here
                // skips the reset below, so the form keeps its data.
                if(err==-9){
                    System.Windows.Forms.MessageBox.Show("جمع کل مبلغ برای "+namerr1+" بزرگتر از 12 رقم میشود و این عدد قابل ثبت نیست","صبا");
                    return;
                
                }
                
            }
            catch (SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "3");
            }
            catch (Exception ee)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ee.Message), "");
            }
            finally
            {
                mycon.Close();
            }
           


           
            // A value of 0 means a new entry. The fields are reset, the cleared state is saved
            // with set_typetmp, the document number is shown, the picked grids and cost lines are
            // reloaded, and both picking lists are emptied for the next entry. An edited document
            // instead clears its state and closes the form.
            if (this.idsanadtmp == 0)
            {
             
                this.idsanadtmp = 0;
                // Setting the index to -1 also raises cmb_type_SelectedIndexChanged, which runs
                // set_typetmp and the list refreshes before the lines below run.
                cmb_type.SelectedIndex = -1;
                tb_numb_tolid.Text = "0";
                tb_idtolid.Text = "0";
                tb_idsanad.Text = "0";
                tb_idtolidlist.Text = "0";
                set_typetmp();

                System.Windows.Forms.MessageBox.Show("تولید مورد نظر ثبت شد-شماره سند " + nf_out);
                fill_prcdg_free();
                refresh_dg_haz();
                this.dg_list_detail_free .DataSource=null;
                this.dg_list_prc_free.DataSource = null;
                return;
            }
            else
            {
                this.idsanadtmp = 0;
                cmb_type.SelectedIndex = -1;

                set_typetmp();

                System.Windows.Forms.MessageBox.Show("تغییرات ثبت شد-شماره سند " + nf_out);
                this.Close();
                return;
            }

        }

        /// <summary>
        /// Keys on the produced-items grid. Pause clears sorting, and Delete removes the current
        /// row from tolidtmpf by id and then reloads, which can unlock cmb_anbar_mahsol and
        /// cmb_type.
        /// </summary>
        private void dg_prc_tolid_free_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_prc_tolid_free);
            if (e.KeyCode == Keys.Delete)
            {
                if (this.dg_prc_tolid_free.RowCount > 0)
                {
                    long id1;
                    id1 = System.Convert.ToInt64(this.dg_prc_tolid_free.GetRow().Cells["id"].Value);
                    mainclass.runsql("delete from tolidtmpf where id=" + id1);
                    
                    fill_prcdg_free();
                }
            }
        }

        /// <summary>
        /// After confirmation, empties tolidtmpf and ctrl_tolid_tmp, resets the document, list,
        /// formula and count fields, saves that cleared state through set_typetmp, and closes.
        /// Choosing No leaves everything unchanged.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("انصراف از ثبت موجب حذف تمامی اطلاعات  وارد شده  می گردد آ یا مطمئن هستید", "حسابداری صبا", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                mainclass.runsql("delete from tolidtmpf");
                mainclass.runsql("truncate table ctrl_tolid_tmp");
                          
                this.idsanadtmp = 0;
                cmb_type.SelectedIndex = -1;
                tb_numb_tolid.Text = "0";
                tb_idtolid.Text = "0";
                tb_idsanad.Text = "0";
                tb_idtolidlist.Text = "0";
                set_typetmp();
                this.Close();
            }
        }

        /// <summary>
        /// Closes without touching tolidtmpf or the saved type, unlike bt_enseraf_Click. The next
        /// Load's fill_prcdg_free and set_type_tabdil read that state back.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {
             this.Close();
            
        }

        /// <summary>
        /// Because KeyPreview is true, Escape closes the form from any control.
        /// </summary>
        private void free_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

       

        private void dg_prc_tolid_free_KeyPress(object sender, KeyPressEventArgs e)
        {
          
        }

        /// <summary>
        /// Keys on the cost line grid. Pause clears sorting, and Delete removes the current cost
        /// line through del_haz and reloads the grid. Both the empty-grid check and the
        /// negative-row check return before any cell is read.
        /// </summary>
        private void dg_sarfasl_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(dg_sarfasl_bed );
                return;
            }
            if (e.KeyCode == Keys.Delete)
            {
                if (this.dg_sarfasl_bed.RowCount == 0)
                    return;
                if (this.dg_sarfasl_bed.Row < 0)
                    return;

                int id1;

                id1 = System.Convert.ToInt32(this.dg_sarfasl_bed.GetRow().Cells["id"].Value.ToString());
                del_haz(id1);
                refresh_dg_haz();
            }


        }

        /// <summary>
        /// Adds one cost line. A heading row must be selected in dg_tolid_bas_haz, and the amount
        /// must be numeric, an integer and above 0; an empty amount becomes "0" and then fails the
        /// last check. The description must not be blank. The row's idmoin and idtafseal, the
        /// trimmed description and the amount go to step 7. The cost grid is then reloaded, the
        /// inputs cleared, and focus returned to the headings for the next line.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            if (this.dg_tolid_bas_haz.Row < 0)
            {
                System.Windows.Forms.MessageBox.Show("لطفا سر فصل تفضیل را مشخص کنید");
                this.dg_tolid_bas_haz.Focus();
                return;
            }
            if( System.String.IsNullOrEmpty(this.ntb_mab.Text))
            {
                this.ntb_mab.Text ="0";
            }
            if (!mainclass.IsNumeric(this.ntb_mab.Text, "", 0, 0))
            {
                System.Windows.Forms.MessageBox.Show("لطفا مبلغ بدهکار را به شکل صحیح وارد کنید");
                this.ntb_mab.Focus();
                return;
            }
            if (!mainclass.isint(this.ntb_mab.Text))
            {
                System.Windows.Forms.MessageBox.Show("لطفا مبلغ بدهکار را به شکل صحیح وارد کنید");
                this.ntb_mab.Focus();
                return;
            }
            // The conversion here runs only after isint has accepted the text.
            if (Convert.ToInt32(this.ntb_mab.Text) <= 0)
            {
                System.Windows.Forms.MessageBox.Show("لطفا مبلغ بدهکار را به اصلاح کنید");
                this.ntb_mab.Focus();
                return;
            }
            if (this.tb_sharh.Text.Trim().Length == 0)
            {
                System.Windows.Forms.MessageBox.Show("لطفا شرح را وارد کنید");
                this.tb_sharh.Focus();
                return;
            }
            int idmoin = 0;
            int idtafseal = 0;
            // Both ids come from the selected heading row, which refresh_dg_sarfasl_bas bound with
            // idmoin and idtafseal columns.
            idmoin =Convert.ToInt32(this.dg_tolid_bas_haz.GetRow().Cells["idmoin"].Value.ToString());
            idtafseal = Convert.ToInt32(this.dg_tolid_bas_haz.GetRow().Cells["idtafseal"].Value.ToString());
            try
            {
                mycon.Open();
                SqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = "tolid_free";
                 cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 7);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@sharh", this.tb_sharh.Text.ToString().Trim());
                cmd.Parameters.AddWithValue("@mab", Convert.ToDecimal(this.ntb_mab.Text.ToString()));
                
                cmd.ExecuteNonQuery();


            }
            catch (SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "7");
            }
            finally
            {
                mycon.Close();
            }
            refresh_dg_haz();
            tb_sharh.Text = "";
            ntb_mab.Text = "";
            dg_tolid_bas_haz.Focus();
        }

        /// <summary>
        /// Reloads the cost line grid from step 8. Only SqlException is caught, and it is shown and
        /// logged.
        /// </summary>
        private void refresh_dg_haz()
        {
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            DataSet myds = new DataSet();
            try
            {
                mycon.Open();
                SqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = "tolid_free";
                 cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 8);
               
                
                SqlDataAdapter myda = new SqlDataAdapter(cmd);
                myda.Fill(myds);
            }
            catch (SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "7");
            }
            finally
            {
                mycon.Close();
            }
            // The grid is unbound before the new table is assigned; when the query fails, no table
            // follows.
            dg_sarfasl_bed.DataSource = "";
            if (myds.Tables.Count > 0)
            {
                dg_sarfasl_bed.DataSource = myds.Tables[0];
            }
          

        }
        private void del_haz(int id)
        {
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                mycon.Open();
                SqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = "tolid_free";
                 cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 9);
                cmd.Parameters.AddWithValue("@idprc", id);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "9");
            }
            finally
            {
                mycon.Close();
            }
        }

        /// <summary>
        /// Saves the working state through step 16: the selected type index, idsanadtmp, and the
        /// formula id, list id and count as text. set_type_tabdil reads these back through step 17
        /// on the next Load. A type of -1 is sent when nothing is selected, as after a save or a
        /// cancel.
        /// </summary>
        private void set_typetmp()
       {
           int nn = 0;
           nn = cmb_type.SelectedIndex;
           SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                mycon.Open();
                SqlCommand cmd = mycon.CreateCommand();
                cmd.CommandText = "tolid_free";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 16);
                cmd.Parameters.AddWithValue("@type", nn);
                cmd.Parameters.AddWithValue("@idsanad", this.idsanadtmp);
                cmd.Parameters.AddWithValue("@idtolid", this.tb_idtolid.Text);
                cmd.Parameters.AddWithValue("@id_tolidlist", this.tb_idtolidlist.Text);
                cmd.Parameters.AddWithValue("@numb", this.tb_numb_tolid.Text);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ee)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ee.Message), "16");
            }
            finally
            {
                mycon.Close();
            }
          
        }

        private void dg_sarfasl_bed_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            frmgridxsetting f = new frmgridxsetting(dg_sarfasl_bed);
            f.Show();
        }

        private void free_tolid_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

       

        /// <summary>
        /// Normalizes the typed date when focus leaves the box. An empty box is accepted here, and
        /// bt_sabt_Click checks it later. An invalid date shows a message and puts focus back in
        /// the box. A valid date replaces the text with the form returned by main.machdate.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (System.String.IsNullOrEmpty(this.tb_date.Text.Trim()))
            {
                return;
            }
            string st;
            st = main.machdate(this.tb_date.Text.Trim());
            if (main.isdatep(st) == false)
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.tb_date.Focus();
                return;
            }
            this.tb_date.Text = st;
        }

        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves straight to the note box instead of following the tab order.
            if (e.KeyCode == Keys.Return)
            {
                this.tb_yad.Focus();
                e.SuppressKeyPress = true;
            }
            
        }

        /// <summary>
        /// Saves this form's settings while it is closing, before FormClosed calls frm_close.
        /// </summary>
        private void free_tolid_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void tb_date_TextChanged(object sender, EventArgs e)
        {
          
        }

        private void tb_yad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                // Enter acts as Tab. tb_yad is multiline, and suppressing the key keeps Enter from
                // adding a line break.
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void mcb_obdato_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets the amount be typed as a product. "12*5" becomes 60 when focus leaves. Only the
        /// first '*' splits the text, so "2*3*4" leaves s2 as "3*4", which fails the numeric check
        /// and keeps the text as typed. Any exception is swallowed and the text is left unchanged.
        /// </summary>
        private void ntb_mab_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            try
            {
                if (!(ntb_mab.Text.IndexOf('*') == -1))
                {
                    int x = this.ntb_mab.Text.IndexOf('*');
                    string s1 = ntb_mab.Text.Substring(0, x);
                    string s2 = ntb_mab.Text.Substring(x + 1);
                    if (!mainclass.IsNumeric(s1, "", 0, 0))
                    {
                        return;
                    }
                    if (!mainclass.IsNumeric(s2, "", 0, 0))
                    {
                        return;
                    }

                    decimal tmp = 0;
                    tmp = System.Convert.ToDecimal(s1) * System.Convert.ToDecimal(s2);
                    this.ntb_mab.Text = tmp.ToString();

                }
            }
            catch (Exception)
            {
            }
        
        
        }

        /// <summary>
        /// Enter moves on to the add button through a simulated Tab.
        /// </summary>
        private void ntb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Selecting all means the first keystroke replaces the default "0" instead of appending to
        /// it.
        /// </summary>
        private void ntb_mab_Enter(object sender, EventArgs e)
        {
            this.ntb_mab.SelectAll();
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_type_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void ntb_ref_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_yad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void mcb_obdato_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void mcb_tafseal_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_numb_tolid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idtolid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_search2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_yad_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_ref_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_type_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void mcb_obdato_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void mcb_tafseal_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_numb_tolid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idtolid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_search2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            tb_search.Text = "";
            tb_search2.Text = "";
            
            set_typetmp();

            
            refresh_dg_detail_free();
            
            
                refresh_dg_prc_free();
           
          
            
        }

        /// <summary>
        /// Opens the settings window for whichever grid raised the event, taken from sender.
        /// </summary>
        private void dg_prc_tolid_free_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button != MouseButtons.Right)
                return;
          
            Janus.Windows.GridEX.GridEX g1 = (Janus.Windows.GridEX.GridEX)sender;

            frmgridxsetting f = new frmgridxsetting(g1);
            f.Show();
        }

        /// <summary>
        /// Reloads the raw-material list for the newly chosen store; cmb_anbar_mavad is disabled
        /// while picked raw materials exist, so this runs only while that side is empty or during
        /// binding.
        /// </summary>
        private void uiComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_dg_detail_free();
        }

        /// <summary>
        /// Reloads the product list for the newly chosen store, under the same locking rule as the
        /// raw-material store.
        /// </summary>
        private void cmb_anbar_mahsol_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_dg_prc_free();
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void tb_id_tolidlist_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ResumeLayout with no argument also performs any pending layout, so this runs on every
        /// resize.
        /// </summary>
        private void free_tolid_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Left clears the heading search sstr3 and reloads every heading. Enter moves on as Tab,
        /// toward the description and amount inputs.
        /// </summary>
        private void dg_tolid_bas_haz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                sstr3 = "";
                tb_search3.Text = "";
                tb_search3.Text = "%%";
                refresh_dg_sarfasl_bas();

            }
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        
        
        }


        /// <summary>
        /// Loads the cost headings through run_sp.sel_sarfasl_bas_tolid with the tb_search3
        /// pattern. Sorting is switched off and focus is moved to the grid on every call, including
        /// the calls from Load and Shown.
        /// </summary>
        public void refresh_dg_sarfasl_bas()
        {
            DataSet dt = new DataSet();
            dt= run_sp.sel_sarfasl_bas_tolid(tb_search3.Text);
            this.dg_tolid_bas_haz.AutomaticSort = false;
            this.dg_tolid_bas_haz.DataSource = dt.Tables[0];
            this.dg_tolid_bas_haz.Refresh();
            this.dg_tolid_bas_haz.Focus();
            dt.Dispose();
        }

        /// <summary>
        /// Accepts only codes 128 to 254 and 1515 to 1740, so ASCII letters and digits do not
        /// extend the heading search, unlike the two picking lists.
        /// </summary>
        private void dg_tolid_bas_haz_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar > 127 && e.KeyChar < 255 || e.KeyChar > (char)1514 && e.KeyChar < (char)1741)
            {
                String Stt = ("%" + this.sstr3 + "%");
                this.sstr3 = (this.sstr3 + e.KeyChar);
                this.tb_search3.Text = ("%" + this.sstr3 + "%");
                if (this.tb_search3.Text == Stt)
                    return;
                refresh_dg_sarfasl_bas();
            }
        }

        private void free_tolid_LocationChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Runs after Load, so the form opens with the heading grid freshly loaded and focused.
        /// </summary>
        private void free_tolid_Shown(object sender, EventArgs e)
        {
            refresh_dg_sarfasl_bas();
        }

        /// <summary>
        /// Writes an edited cell of the produced-items grid to tolidtmpf. For the chb column, a
        /// checked box becomes 1 and an unchecked one 0; this flag is what the cost check in
        /// bt_sabt_Click counts. For the numb column, the cell's decimal value is written as it is.
        /// </summary>
        private void dg_prc_tolid_free_CellEdited(object sender, ColumnActionEventArgs e)
        {

            int id1 = 0;
            if (this.dg_prc_tolid_free.CurrentColumn.Key == "chb")
            {
                id1 =System.Convert.ToInt32(this.dg_prc_tolid_free.GetRow().Cells["id"].Value.ToString());
                bool b1;
                b1 = System.Convert.ToBoolean(this.dg_prc_tolid_free.GetRow().Cells["chb"].Value.ToString());
                int tmp = 0;
                if (b1)
                {
                    tmp = 1;
                }
                string stt= ("update tolidtmpf set chb="+tmp+" where id="+id1.ToString());
                mainclass.runsql(stt);


            }

            if (this.dg_prc_tolid_free.CurrentColumn.Key == "numb")
            {
                id1 =System.Convert.ToInt32(this.dg_prc_tolid_free.GetRow().Cells["id"].Value.ToString());
                decimal b1;
                b1 = System.Convert.ToDecimal(this.dg_prc_tolid_free.GetRow().Cells["numb"].Value.ToString());
                string stt = ("update tolidtmpf set numb=" + b1 + " where id=" + id1.ToString());
                mainclass.runsql(stt);
            }
        }

        /// <summary>
        /// Enter moves from the reference to the type combo as Tab, and the key itself is
        /// suppressed.
        /// </summary>
        private void ntb_ref_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void cmb_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter moves on as Tab from the raw-material store combo.
        /// </summary>
        private void cmb_anbar_mavad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter moves on as Tab from the product store combo.
        /// </summary>
        private void cmb_anbar_mahsol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// tb_sharh is multiline, and suppressing Enter keeps it to one line while moving on to the
        /// amount.
        /// </summary>
        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

    }
}
