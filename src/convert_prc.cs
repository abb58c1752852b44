/*
 * Drives a goods-conversion entry screen. Source items and target products are listed from the two
 * warehouses chosen in the combo boxes. Pressing Enter on a list opens a dialog, and the grids of
 * picked rows are refilled from staging data that the stored procedure convert_prc returns. Almost
 * all database work goes through convert_prc, with the @st code choosing the operation; staging
 * rows are also deleted or updated directly in table tolidtmpf. State shared by the handlers
 * includes idsanadtmp (0 for a new entry, otherwise the document being edited), first_open (which
 * blocks list refreshes until Load has finished), and the typed search text in sstr/sstr2,
 * mirrored as LIKE patterns in the hidden boxes tb_search/tb_search2. Saving in bt_sabt_Click runs
 * a fixed chain of procedure calls and checks; a new entry leaves the form open and reset, while
 * an edited one closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN;
using System.Data.OleDb;

namespace CYVELIN
{
    public partial class convert_prc : Form
    {
        private int type_tabdil1 = 0;
        private int idtot;
        private int idsanadtmp;
        /// <summary>
        /// Gate for refresh_dg_detail_free and refresh_dg_prc_free, which return at once while this
        /// is 0. Load sets it to 1 only after the warehouses and type combo are filled, so
        /// warehouse-selection events during setup do not query the lists.
        /// </summary>
        private int first_open = 0;
        /// <summary>
        /// Characters typed while the source-item grid has focus. KeyPress wraps them in % to build
        /// the pattern in tb_search. Starts as null, which string concatenation treats as empty.
        /// </summary>
        public string sstr;
        /// <summary>
        /// Same accumulator as sstr, but for the product grid and tb_search2.
        /// </summary>
        public string sstr2;
        /// <summary>
        /// idtot is the document id (0 for a new conversion), dat is the initial date text and
        /// reftmp the reference number. All three are only written into controls here; Load reads
        /// them back from those controls.
        /// </summary>
        public convert_prc(int idtot, String dat,int reftmp)
        {
            this.InitializeComponent();
            // Lets the form-level KeyDown handler see Escape before the focused control does.
            this.KeyPreview = true;
            // Load later parses this text into idsanadtmp and uses it to decide whether to look up
            // an existing tolidlist row.
            tb_idsanad.Text = idtot.ToString();
            cmb_type.Enabled = false;
            tb_date.Text = dat;
            ntb_ref.Text = reftmp.ToString();
        }
        /// <summary>
        /// Fills the first account combo from operation 5, showing column msharh and keyed by id.
        /// If the query fails, the DataSet has no tables, so the combo is not rebound but is still
        /// cleared.
        /// </summary>
        private void fill_cmb_obdato()
        {

            SqlConnection Sqlcon = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {

                Sqlcon.Open();
                SqlCommand SqlCom = Sqlcon.CreateCommand();
                SqlCom.CommandText = "convert_prc";
                SqlCom.CommandTimeout = 15000;
                SqlCom.CommandType = CommandType.StoredProcedure;
                // @st picks the branch inside convert_prc; each method in this form passes its own
                // code.
                SqlCom.Parameters.AddWithValue("@st", 5);
                SqlDataAdapter da = new SqlDataAdapter(SqlCom);
                da.Fill(ds);


            }
            catch (SqlException exx)
            {
                MessageBox.Show(extention.setlenformsg(exx.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "convert_prc", extention.setlenformsg(exx.Message), "5");
            }
            finally
            {
                Sqlcon.Close();
            }

            // After a caught SqlException, Fill never ran and ds has zero tables, so this guard
            // skips binding.
            if (ds.Tables.Count > 0)
            {
                mcb_obdato.DisplayMember = "msharh";
                mcb_obdato.ValueMember = "id";
                mcb_obdato.DataSource = ds.Tables[0];
            }
            // Clears the selection after binding so no account is preselected; btn_add_Click
            // refuses to add while the index is below 0.
            mcb_obdato.SelectedIndex = -1;
            mcb_obdato.Text = "";

        }
        private void fill_cmb_tafseal(int idm)
        {
            SqlConnection Sqlcon = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                Sqlcon.Open();
                SqlCommand SqlCom = Sqlcon.CreateCommand();
                SqlCom.CommandText = "convert_prc";
                SqlCom.CommandTimeout = 15000;
                SqlCom.CommandType = CommandType.StoredProcedure;
                SqlCom.Parameters.AddWithValue("@st", 6);
                SqlCom.Parameters.AddWithValue("@idmoin", idm);
                SqlDataAdapter da = new SqlDataAdapter(SqlCom);
                da.Fill(ds);


            }
            catch (SqlException exx)
            {
                MessageBox.Show(extention.setlenformsg(exx.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "convert_prc", extention.setlenformsg(exx.Message), "6");
            }
            finally
            {
                Sqlcon.Close();
            }

            if (ds.Tables.Count > 0)
            {
                mcb_tafseal.DisplayMember = "nam";
                mcb_tafseal.ValueMember = "id";
                mcb_tafseal.DataSource = ds.Tables[0];
            }
            // Leaves the detail combo empty after each reload, so the user must choose again after
            // changing the first account.
            mcb_tafseal.SelectedIndex = -1;
            mcb_tafseal.Text = "";
        }
        /// <summary>
        /// Reloads the source-item list from operation 10, using the search pattern, the conversion
        /// type index and the selected source warehouse. With no warehouse selected, the grid is
        /// emptied and no query runs.
        /// </summary>
        public void refresh_dg_detail_free()
        {
            // Returns during Load until first_open becomes 1.
            if (first_open == 0)
                return;

            // SelectedIndex -1 means no warehouse rows were bound by refrsh_anbar, so there is no
            // id to pass.
            if (cmb_anbar_mavad.SelectedIndex == -1)
            {
                dg_list_detail_freecp.DataSource = null;
            }
            else
            {
                SqlConnection Sqlcon = new SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();
                try
                {
                    // tb_search already holds a pattern such as "%ab%", so x becomes "%%ab%%".
                    // Consecutive % wildcards in SQL LIKE match the same as one, so the search is
                    // unchanged; an empty search becomes "%%%%", which matches everything.
                    string x = "%" + tb_search.Text + "%";

                    // Operation code for the source-item search.
                    int ss = 10;

                    Sqlcon.Open();
                    SqlCommand SqlCom = Sqlcon.CreateCommand();
                    SqlCom.CommandType = CommandType.StoredProcedure;
                    SqlCom.CommandText = "convert_prc";
                    SqlCom.Parameters.AddWithValue("@st", ss);
                    SqlCom.Parameters.AddWithValue("@sstr", x);
                    SqlCom.Parameters.AddWithValue("@type", cmb_type.SelectedIndex);
                    SqlCom.Parameters.AddWithValue("@idanbar", cmb_anbar_mavad.SelectedValue.ToString());
                    SqlDataAdapter da = new SqlDataAdapter(SqlCom);
                    da.Fill(ds);


                }
                catch (SqlException exx)
                {
                    MessageBox.Show(extention.setlenformsg(exx.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "convert_prc", extention.setlenformsg(exx.Message), "10");
                }
                catch (Exception ex)
                {
                    // Non-SQL failures are only logged, without a message box.
                    run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ex.Message), "");

                }
                finally
                {
                    Sqlcon.Close();
                }

                // When the query failed, the grid keeps whatever rows it showed before.
                if (ds.Tables.Count > 0)
                {
                    dg_list_detail_freecp.DataSource = ds.Tables[0];
                }
                ds.Dispose();
            }

        }
        /// <summary>
        /// Product-list counterpart of refresh_dg_detail_free, using operation 11, tb_search2 and
        /// the product warehouse combo.
        /// </summary>
        public void refresh_dg_prc_free()
        {
            if (first_open == 0)
                return;

            if (cmb_anbar_mahsol.SelectedIndex == -1)
                dg_list_prc_freecp.DataSource = null;
            else
            {
                SqlConnection Sqlcon = new SqlConnection(mainclass.ConString());
                DataSet ds = new DataSet();
                try
                {
                    // Same double wrapping as in refresh_dg_detail_free: "%ab%" becomes "%%ab%%".
                    string x = "%" + tb_search2.Text + "%";

                    int ss = 11;

                    Sqlcon.Open();
                    SqlCommand SqlCom = Sqlcon.CreateCommand();
                    SqlCom.CommandType = CommandType.StoredProcedure;
                    SqlCom.CommandText = "convert_prc";
                    SqlCom.Parameters.AddWithValue("@st", ss);
                    SqlCom.Parameters.AddWithValue("@sstr", x);
                    SqlCom.Parameters.AddWithValue("@type", cmb_type.SelectedIndex);
                    // Id of the receiving (product) warehouse chosen in cmb_anbar_mahsol.
                    SqlCom.Parameters.AddWithValue("@idanbar", cmb_anbar_mahsol.SelectedValue.ToString());
                    SqlDataAdapter da = new SqlDataAdapter(SqlCom);
                    da.Fill(ds);


                }
                catch (SqlException exx)
                {
                    MessageBox.Show(extention.setlenformsg(exx.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "convert_prc", extention.setlenformsg(exx.Message), "10");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ex.Message), "");

                }
                finally
                {
                    Sqlcon.Close();
                }

                if (ds.Tables.Count > 0)
                {
                    dg_list_prc_freecp.DataSource = ds.Tables[0];
                }
                ds.Dispose();
            }
        }
        public void set_type_tabdil()
        {
        }
        /// <summary>
        /// Reloads the two grids of picked rows from operation 1. Result table 2 goes to the
        /// used-items grid and table 3 to the produced-items grid; tables 0 and 1 are not read
        /// here. It also locks each warehouse combo while its grid has rows, and computes the
        /// output-to-input quantity percentage. j records the last step reached and is shown if an
        /// exception occurs.
        /// </summary>
        public void fill_prcdg_free()
        {
            int j = 0;

            SqlConnection Sqlcon = new SqlConnection(mainclass.ConString());
            try
            {
                j = 1;
                int nat_save = 1;
                DataSet ds = new DataSet();
                ds.Clear();
                Sqlcon.Open();
                SqlCommand SqlCom = Sqlcon.CreateCommand();
                SqlCom.CommandType = CommandType.StoredProcedure;
                SqlCom.CommandText = "convert_prc";
                SqlCom.Parameters.AddWithValue("@st", nat_save);
                SqlDataAdapter da = new SqlDataAdapter(SqlCom);
                //execute query
                da.Fill(ds);
                j = 2;
                // Indexing Tables[2] or Tables[3] throws if the procedure returns fewer tables;
                // the catch then shows j (1 or 2) to tell which binding failed.
                dg_used_detail_freecp.DataSource = ds.Tables[2];
                j = 3;
                dg_prc_tolid_freecp.DataSource = ds.Tables[3];
                // Once any source row is staged, the source warehouse can't be switched. Deleting
                // the last row and reloading re-enables it.
                if (ds.Tables[2].Rows.Count > 0)
                    cmb_anbar_mavad.Enabled = false;
                else
                    cmb_anbar_mavad.Enabled = true;
                if (ds.Tables[3].Rows.Count > 0)
                    cmb_anbar_mahsol.Enabled = false;
                else
                    cmb_anbar_mahsol.Enabled = true;

                decimal w_tabdil = 0;
                decimal w_ruy = 0;
                decimal per_w_tabdil = 0;
                // Dsum is given column numb of tolidtmpf with filter stut=1, and w_ruy below uses
                // stut=2.
                w_tabdil = Convert.ToDecimal(mainclass.Dsum("numb", "tolidtmpf", "stut=1"));
                w_ruy = Convert.ToDecimal(mainclass.Dsum("numb", "tolidtmpf", "stut=2"));
                // Guards against dividing by zero; with no stut=1 quantity, the percentage stays
                // 0.
                if (w_tabdil != 0)
                {
                    // Example: stut=1 total 8 and stut=2 total 6 give 0.75, then 75, rounded to 3
                    // decimals as 75.000.
                    per_w_tabdil = w_ruy / w_tabdil;

                    per_w_tabdil = (per_w_tabdil * 100);
                    per_w_tabdil = Math.Round(per_w_tabdil, 3);
                }
                // Written to tb_per_w_kol, which the designer keeps hidden.
                tb_per_w_kol.Text = per_w_tabdil.ToString();
            }
            catch (SqlException exx)
            {
                // Shows the step counter before the error text.
                MessageBox.Show(j.ToString());
                MessageBox.Show(extention.setlenformsg(exx.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "convert_prc", extention.setlenformsg(exx.Message), "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(j.ToString());
                run_sp.set_exception_log(this.Name, "no_sp,fill_prcdg_free()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                Sqlcon.Close();
            }

            // Runs after the finally block even when loading failed, using whatever rows the grids
            // still hold.
            if (dg_used_detail_freecp.RowCount != 0 || dg_prc_tolid_freecp.RowCount != 0)
            {
                cmb_type.Enabled = false;
            }
           
        }

        /// <summary>
        /// Load handler. It checks permission 10285, loads existing note data when editing, sets
        /// the date, fills the warehouses, accounts and staged rows, and finally enables refreshes
        /// and selects the conversion type, which fills the two lists.
        /// </summary>
        private void free_tolid_Load(object sender, EventArgs e)
        {
            // Without the permission, the form shows an error and closes before any data is
            // loaded.
            if (mainclass.cup(10285) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                // A non-zero document id means an edit: the tolidlist row id and note are looked
                // up by idsanad.
                if (tb_idsanad.Text != "0")
                {
                    tb_idtolid.Text = mainclass.DLookup("id", "tolidlist", "idsanad=" + tb_idsanad.Text);
                    tb_yad.Text =  mainclass.DLookup("note", "tolidlist", "idsanad=" + tb_idsanad.Text);
                }

                this.KeyPreview = true;
                // A date passed to the constructor is kept; an empty one is replaced by today's
                // Shamsi date.
                if (tb_date.Text.Length == 0)
                    tb_date.Text = mainclass.ShamsiDateNow();
                // Resets both search patterns to match everything.
                tb_search.Text = "%%";
                tb_search2.Text = "%%";
                // These two calls return immediately because first_open is still 0; the lists are
                // filled later by cmb_type_SelectedIndexChanged.
                refresh_dg_detail_free();
                refresh_dg_prc_free();
                fill_prcdg_free();
                refresh_dg_haz();
                // Selecting the first warehouse here can raise SelectedIndexChanged, whose
                // refreshes also return early for the same reason.
                refrsh_anbar();
               
                myclass.s.frm_load(this);

                rpti.userset();
                // Saved grid layouts are applied to all five grids only when the global
                // grid_setting flag is on.
                if (globalvarable.grid_setting)
                {
                    dg_list_detail_freecp.LoadComponentSettings();
                    dg_list_prc_freecp.LoadComponentSettings();
                    dg_prc_tolid_freecp.LoadComponentSettings();
                    dg_used_detail_freecp.LoadComponentSettings();
                    dg_sarfasl_bed.LoadComponentSettings();
                }
                fill_cmb_obdato();
                // From this point, warehouse, type and search changes query the lists.
                first_open = 1;
                // Parses the id the constructor wrote into tb_idsanad; the constructor always
                // writes an int, so the parse succeeds.
                idsanadtmp = Convert.ToInt32(tb_idsanad.Text);
                set_type_tabdil();
                // Always selects the second type item, then disables the combo so the user cannot
                // change it.
                cmb_type.SelectedIndex = 1;
                cmb_type.Enabled = false;
                // Assigning an index that is already selected does not raise SelectedIndexChanged.
                // The direct call ensures set_typetmp and both list refreshes run in every case.
                cmb_type_SelectedIndexChanged(sender, null);


            }
        }

        /// <summary>
        /// Loads the warehouse combos from operation 14. Table 0 feeds the source warehouse and
        /// table 1 the product warehouse, and the first row of each is selected. A combo with no
        /// rows is left unbound at index -1.
        /// </summary>
        private void refrsh_anbar()
        {
            SqlConnection Sqlcon = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                Sqlcon.Open();
                SqlCommand SqlCom = Sqlcon.CreateCommand();
                SqlCom.CommandText = "convert_prc";
                SqlCom.CommandTimeout = 15000;
                SqlCom.CommandType = CommandType.StoredProcedure;
                SqlCom.Parameters.AddWithValue("@st", 14);
                SqlDataAdapter da = new SqlDataAdapter(SqlCom);
                da.Fill(ds);
                if (ds.Tables[1].Rows.Count > 0)
                {
                    cmb_anbar_mahsol.DataSource = ds.Tables[1];
                    cmb_anbar_mahsol.DisplayMember = "nam";
                    cmb_anbar_mahsol.ValueMember = "id";
                    cmb_anbar_mahsol.SelectedIndex = 0;
                }
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cmb_anbar_mavad.DataSource = ds.Tables[0];
                    cmb_anbar_mavad.DisplayMember = "nam";
                    cmb_anbar_mavad.ValueMember = "id";
                    cmb_anbar_mavad.SelectedIndex = 0;
                }


            }
            catch (SqlException exx)
            {
                MessageBox.Show(extention.setlenformsg(exx.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "convert_prc", extention.setlenformsg(exx.Message), "14");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                Sqlcon.Close();
            }
        }
        /// <summary>
        /// Type-to-search for the source-item grid. The accepted keys are ASCII letters, codes
        /// 128–254, codes 1515–1740, and codes 40–57 except 47. Because &amp;&amp; binds tighter
        /// than ||, the != 47 test applies only to the 40–57 range.
        /// </summary>
        private void dg_list_detail_free_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
            (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
               (e.KeyChar > 127 && e.KeyChar < 255) ||
               (e.KeyChar > 1514 && e.KeyChar < 1741) ||
               (e.KeyChar > 39 && e.KeyChar < 58) && (e.KeyChar != 47))
            {
                // Example: with sstr "ab", pressing c gives sstr "abc" and tb_search "%abc%", and
                // the refresh then searches "%%abc%%". The first key after a reset turns the null
                // or empty sstr into one character.
                string sss = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                tb_search.Text = "%" + sstr + "%";
                if (tb_search.Text == sss)
                    return;
                refresh_dg_detail_free();

            }
        }

        /// <summary>
        /// Keyboard handling for the source-item grid. Pause clears column sorts, Left or Right
        /// resets the typed search and reloads the full list, and Enter opens the quantity dialog
        /// for the current item.
        /// </summary>
        private void dg_list_detail_free_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) { CYVELIN.myclass.s.remove_gridex_sorts(dg_list_detail_freecp); ; }
            switch (e.KeyCode)
            {
                case Keys.Right:
                    {
                        sstr = "";
                        tb_search.Text = "%%";
                        refresh_dg_detail_free();
                        break;
                    }
                case Keys.Left:
                    {
                        sstr = "";
                        tb_search.Text = "%%";
                        refresh_dg_detail_free();
                        break;
                    }
                case Keys.Enter:
                    {
                        // With an empty list there is no item to pick, so Enter does nothing.
                        if (dg_list_detail_freecp.RowCount == 0)
                            break;
                        // The search text is reset before the dialog opens, but the list is not
                        // re-queried here, so it still shows the filtered rows.
                        sstr = "";
                        tb_search.Text = "%%";

                        // The dialog receives this form instance. Tag 2 is set before it is shown
                        // modally, and the dialog is disposed afterwards.
                        tolid_getnumbcp frm = new tolid_getnumbcp(this);
                        frm.Tag = 2;
                        myclass.s.showf_showdialog(frm);
                        frm.Dispose();
                        
                        break;
                    }
                case Keys.Up:
                    {
                        break;
                    }

            }
        }

        /// <summary>
        /// A right click opens the non-modal grid settings window for this grid.
        /// </summary>
        private void dg_list_detail_free_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting t = new frmgridxsetting(dg_list_detail_freecp);
                t.Show();
            }
        }

        /// <summary>
        /// Product-list counterpart of dg_list_detail_free_KeyDown, with one extra rule on Enter.
        /// </summary>
        private void dg_list_prc_free_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) { CYVELIN.myclass.s.remove_gridex_sorts(dg_list_prc_freecp); ; }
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
                case Keys.Enter:
                    {
                        if (dg_list_prc_freecp.RowCount == 0)
                            break;
                        
                        // Only one product may be chosen per conversion: while the produced grid
                        // has any row, Enter shows a message instead of opening the dialog.
                        if(dg_prc_tolid_freecp.RowCount!=0)
                        {
                            MessageBox.Show("کاربر گرامی\r\nدر تبدیل کالا تنها می توان یک کالا را به عنوان محصول انتخاب کرد");
                        }
                        else
                        {
                            sstr2 = "";
                            tb_search2.Text = "%%";
                            tolid_getnumbmcp frm = new tolid_getnumbmcp(this);
                            frm.Tag = 2;
                            myclass.s.showf_showdialog(frm);
                            frm.Dispose();
                        }
                        break;
                    }
                case Keys.Up:
                    {
                        break;
                    }

            }
        }



        /// <summary>
        /// Same key filter and pattern building as dg_list_detail_free_KeyPress, but for sstr2 and
        /// tb_search2.
        /// </summary>
        private void dg_list_prc_free_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
           (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
              (e.KeyChar > 127 && e.KeyChar < 255) ||
              (e.KeyChar > 1514 && e.KeyChar < 1741) ||
               (e.KeyChar > 39 && e.KeyChar < 58) && (e.KeyChar != 47))
            {
                string sss = "%" + sstr2 + "%";
                sstr2 = sstr2 + e.KeyChar;
                tb_search2.Text = "%" + sstr2 + "%";
                if (tb_search2.Text == sss)
                    return;
                refresh_dg_prc_free();

            }
        }

        private void dg_list_prc_free_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting t = new frmgridxsetting(dg_list_prc_freecp);
                t.Show();
            }
        }

        /// <summary>
        /// Delete removes the current staged source row from tolidtmpf by id and reloads. Enter
        /// opens an edit dialog for that row and restores the row position afterwards.
        /// </summary>
        private void dg_used_detail_free_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Pause) { CYVELIN.myclass.s.remove_gridex_sorts(dg_used_detail_freecp); ; }
            if (e.KeyCode == Keys.Delete)
            {
                if (dg_used_detail_freecp.RowCount > 0)
                {
                    long id = Convert.ToInt64(dg_used_detail_freecp.GetRow().Cells["id"].Value);
                    mainclass.runsql("delete from tolidtmpf where id=" + id);
                    // Reloading also re-enables the source warehouse combo when this was the last
                    // row.
                    fill_prcdg_free();
                }
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Stops the grid from acting on Enter itself, such as moving to the next row,
                // before the dialog opens.
                e.SuppressKeyPress = true;
                // Row is below 0 when there is no current data row, so there is nothing to edit.
                if (dg_used_detail_freecp.Row < 0)
                    return;
                string nam = ((object)dg_used_detail_freecp.GetValue("nam")).ToString();
                int ids = Convert.ToInt32(((object)dg_used_detail_freecp.GetValue("id")).ToString());
                tolid_getnumb_edit ss = new tolid_getnumb_edit(nam,ids);
                // This dialog gets the string "2" as its Tag, while the pick dialogs get the int
                // 2.
                ss.Tag = "2";
                ss.ShowDialog();
                // Row index is saved before the reload replaces the DataSource, then reapplied so
                // the cursor stays on the same position.
                int i = dg_used_detail_freecp.Row;
                fill_prcdg_free();
                dg_used_detail_freecp.Row = i;
            }
        }

        private void dg_used_detail_free_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting t = new frmgridxsetting(dg_used_detail_freecp);
                t.Show();
            }
        }

        /// <summary>
        /// Validates and saves a quantity edited in column index 3 of the used-items grid. Commas
        /// are removed, and the value must be numeric. It must be whole when the item's f_j is 0 or
        /// its box is not 1. On success tolidtmpf.numb is updated and the grids reload. jm records
        /// the last step reached and is shown if a SqlException occurs.
        /// </summary>
        private void dg_used_detail_free_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            int jm = 0;
            try
            {
                if (dg_used_detail_freecp.RowCount > 0)
                {
                    jm = 1;
                    long id = Convert.ToInt64(dg_used_detail_freecp.GetRow().Cells["id"].Value);
                    jm = 2;
                    float sump = 0;
                    // Edits to any other column are ignored and not saved.
                    if (dg_used_detail_freecp.CurrentColumn.Index == 3)
                    {
                        jm = 3;

                        jm = 4;
                        string str = ((object)dg_used_detail_freecp.GetValue("numb")).ToString();
                        jm = 5;
                        // Strips thousands separators, so "1,250" becomes "1250" before the
                        // numeric check.
                        str = str.Replace(",", "");
                        jm = 6;
                        if (!mainclass.IsNumeric(str, "", 0, 1))
                        {
                            jm = 7;
                            MessageBox.Show("این عبارت ارش عددی ندارد تغییرات ذخیره ثبت نشد");
                            jm = 8;
                            return;
                        }
                        jm = 10;
                        sump = Convert.ToSingle(str);
                        jm = 11;
                        // f_j and box are read from fn_prc() for this row id.
                        int f_j = Convert.ToInt32(mainclass.DLookup("f_j", "fn_prc()", "id=" + id.ToString()));
                        jm = 12;
                        int box = Convert.ToInt32(mainclass.DLookup("box", "fn_prc()", "id=" + id.ToString()));
                        jm = 13;
                        // Example: with f_j 0, 2.5 fails because Math.Floor gives 2.0, while 3
                        // passes.
                        if (f_j == 0)
                        {
                            jm = 14;
                            if (sump != Math.Floor(sump))
                            {
                                jm = 15;
                                MessageBox.Show("این کالا امکان فروش جزء ندارد تغییرات ثبت نشد");
                                jm = 16;
                                return;
                            }
                        }
                        // Any box value other than 1 also forbids fractions, independently of f_j.
                        if (box != 1)
                        {
                            jm = 17;
                            if (sump != Math.Floor(sump))
                            {
                                jm = 18;
                                MessageBox.Show("این کالا نمی تواند تعداد اعشاری داشته باشد چون تعداد در واحد آن یک نیست");
                                jm = 19;
                                return;
                            }
                        }


                        jm = 21;
                        // The saved value is re-read from the numb cell's text, not taken from the
                        // comma-stripped str checked above.
                        sump = Convert.ToSingle(dg_used_detail_freecp.CurrentRow.Cells["numb"].Text);
                        jm = 22;
                        mainclass.runsql("update dbo.tolidtmpf set numb=" + sump + " where id=" + id);
                        jm = 23;
                        fill_prcdg_free();
                        jm = 24;
                    }
                }
            }
            catch (SqlException exx)
            {
                MessageBox.Show(jm.ToString(),mainclass.msgtitle);
                MessageBox.Show(extention.setlenformsg(exx.Message).ToString(), mainclass.msgtitle);
            }
        }

        /// <summary>
        /// Save handler. It checks, in order: open accounting period, selected type, at least one
        /// source row, at least one product row, and a numeric reference. It then runs operations
        /// 13, 2 and 12, checks the returned codes, reference, date range and future date, and
        /// finally saves through operation 3. Any failed check shows a message and stops.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); ;
                return;
            }

            if(cmb_type.SelectedIndex==-1)
            {
                MessageBox.Show("لطفا نوع تبدیل را مشخص کنید", "حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); ;
                return;
            }
            // Source rows are checked before product rows, so with both grids empty only the
            // source message is shown.
            if (dg_used_detail_freecp.RowCount == 0)
            {
                MessageBox.Show("حداقل یک ماده اولیه لازم است", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); ;
                return;
            }
            else
                if (dg_prc_tolid_freecp.RowCount == 0)
            {
                MessageBox.Show("حداقل یک محصول لازم است", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }
            // An empty reference is treated as 0.
            if (string.IsNullOrEmpty(ntb_ref.Text))
                ntb_ref.Text = "0";

            if (mainclass.IsNumeric(ntb_ref.Text, "", 0, 0) == false)
            {
                MessageBox.Show("لطفا رفرنس را  با دقت مشخص کنید ", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); ;
                ntb_ref.Focus();
                return;
            }
             // One connection object is opened and closed again around each of the procedure calls
             // below.
             SqlConnection Sqlcon = new SqlConnection(mainclass.ConString());
              int id_err = 0;
            try
            {
                Sqlcon.Open();
                SqlCommand SqlCom = Sqlcon.CreateCommand();
                SqlCom.CommandText = "convert_prc";
                SqlCom.CommandTimeout = 15000;
                SqlCom.CommandType = CommandType.StoredProcedure;
                // Operation 13 receives only the reference. Its @err output is assigned to id_err,
                // which operation 2 below overwrites before any test.
                SqlCom.Parameters.AddWithValue("@st", 13);
                SqlCom.Parameters.AddWithValue("@ref", ntb_ref.Text);

                System.Data.SqlClient.SqlParameter param = SqlCom.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                SqlCom.ExecuteNonQuery();
                id_err = (int)SqlCom.Parameters["@err"].Value;

            }
            catch (SqlException exx)
            {
                MessageBox.Show(extention.setlenformsg(exx.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(exx.Message), "12");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                Sqlcon.Close();
            }
           

             try
            {
                Sqlcon.Open();
                SqlCommand SqlCom = Sqlcon.CreateCommand();
                SqlCom.CommandText = "convert_prc";
                SqlCom.CommandTimeout = 15000;
                SqlCom.CommandType = CommandType.StoredProcedure;
                // Operation 2 returns @err; a non-zero value is used as the fn_prc() id of an item
                // whose required quantity is missing.
                SqlCom.Parameters.AddWithValue("@st", 2);
                SqlCom.Parameters.AddWithValue("@idsanad", idsanadtmp);
                SqlCom.Parameters.AddWithValue("@ref", ntb_ref.Text);

                System.Data.SqlClient.SqlParameter param = SqlCom.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                SqlCom.ExecuteNonQuery();
                id_err = (int)SqlCom.Parameters["@err"].Value;

            }
            catch (SqlException exx)
            {
                MessageBox.Show(extention.setlenformsg(exx.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "convert_prc", extention.setlenformsg(exx.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                Sqlcon.Close();
            }

            // On a shortage, the item's name is looked up and shown, and the save stops before
            // operation 12.
            if (id_err != 0)
            {
                DataSet ds = mainclass.selsql("select * from fn_prc() where id=" + id_err.ToString());
                    MessageBox.Show(" تعداد مورد نیاز از کالای   " + ds.Tables[0].Rows[0]["nam"].ToString() 
                        + " موجود نیست و در حال حاضر امکان ثبت این تولید وجود ندارد ", "نمونه",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ds.Dispose();
                    return;

            }

             try
            {
                Sqlcon.Open();
                SqlCommand SqlCom = Sqlcon.CreateCommand();
                SqlCom.CommandText = "convert_prc";
                SqlCom.CommandTimeout = 15000;
                SqlCom.CommandType = CommandType.StoredProcedure;
                // Operation 12's @err must come back as 100, as checked below. If this call
                // throws, id_err keeps the 0 left by operation 2, so the check below still stops
                // the save.
                SqlCom.Parameters.AddWithValue("@st", 12);
                SqlCom.Parameters.AddWithValue("@idsanad", idsanadtmp);
                SqlCom.Parameters.AddWithValue("@ref", ntb_ref.Text);

                System.Data.SqlClient.SqlParameter param = SqlCom.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                SqlCom.ExecuteNonQuery();
                id_err = (int)SqlCom.Parameters["@err"].Value;

            }
            catch (SqlException exx)
            {
                MessageBox.Show(extention.setlenformsg(exx.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "convert_prc", extention.setlenformsg(exx.Message), "12");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                Sqlcon.Close();
            }

             // Repeats the reference defaulting, then applies the integer-only isint test, which
             // is stricter than the IsNumeric test above.
             if (string.IsNullOrEmpty(ntb_ref.Text))
                ntb_ref.Text = "0";

            if (mainclass.isint(ntb_ref.Text) == false)
            {
                MessageBox.Show("لطفا رفرنس را اصلاح کنید", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_ref.Focus();
                return;
            }

            if (id_err != 100)
            {
                MessageBox.Show("جمع درصد محصول باید 100 باشد");
                return;
            }
            // Three date checks in order: valid Shamsi date, within the allowed entry range, and
            // not in the future. Each failure focuses tb_date.
            if (main.isdatep(tb_date.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                return;
            }
            if (main.Is_DateLimitOK(tb_date.Text) == false)
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                return;
            }

           


            if (main.Is_DateOkForFuture(tb_date.Text) == false)
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                return;
            }

         


            // Nz turns a missing note into an empty string.
            string yad = mainclass.Nz(tb_yad.Text.ToString(), "");
            // The Shamsi text is converted to a Gregorian date string before being parsed into the
            // DateTime passed as @dat.
            DateTime date1 = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
            decimal id_sanadtmp = 0;
            try
            {
                Sqlcon.Open();
                SqlCommand SqlCom = Sqlcon.CreateCommand();
                SqlCom.CommandText = "convert_prc";
                SqlCom.CommandTimeout = 15000;
                SqlCom.CommandType = CommandType.StoredProcedure;
                // Operation 3 writes the conversion. Outputs: @err (-9 means an amount overflow),
                // @nf_out (the number shown to the user) and @namerr (the name of the item
                // involved).
                SqlCom.Parameters.AddWithValue("@st", 3);
                SqlCom.Parameters.AddWithValue("@dat", date1);
                SqlCom.Parameters.AddWithValue("@yad", yad);
                SqlCom.Parameters.AddWithValue("@type", cmb_type.SelectedIndex);
                // tb_numb_tolid and tb_idtolid are hidden or disabled boxes holding "0" unless
                // Load found an existing tolidlist row.
                SqlCom.Parameters.AddWithValue("@numb", Convert.ToDecimal (tb_numb_tolid.Text));
                SqlCom.Parameters.AddWithValue("@idtolid",Convert.ToInt32 ( tb_idtolid.Text));
                SqlCom.Parameters.AddWithValue("@idsanad", idsanadtmp);
                SqlCom.Parameters.AddWithValue("ref", ntb_ref.Text);
                SqlCom.Parameters.AddWithValue("@err",0);
                SqlCom.Parameters["@err"].Direction = ParameterDirection.Output;
                SqlCom.Parameters.AddWithValue("@nf_out", 0);
                SqlCom.Parameters["@nf_out"].Direction = ParameterDirection.Output;
                System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter("@namerr", SqlDbType.NVarChar, 250);
                param.Direction = ParameterDirection.Output;
                SqlCom.Parameters.Add(param);
               
                SqlCom.ExecuteNonQuery();
                id_err =Convert.ToInt32( SqlCom.Parameters["@err"].Value.ToString());
                id_sanadtmp =Convert.ToDecimal( SqlCom.Parameters["@nf_out"].Value.ToString());
                string namerr = SqlCom.Parameters["@namerr"].Value.ToString();
                // -9 means a total would exceed 12 digits for the item named in @namerr. The
                // return still runs the finally block, so the connection is closed.
                if (id_err == -9)
                {
                    MessageBox.Show("جمع کل مبلغ برای "+namerr+" بزرگتر از 12 رقم میشود و این عدد قابل ثبت نیست","نمونه");
                    return;
                }



            }
            catch (SqlException exx)
            {
                MessageBox.Show(extention.setlenformsg(exx.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "convert_prc", extention.setlenformsg(exx.Message), "3");
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_sabt_Click()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {

                Sqlcon.Close();
            }

            // With idsanadtmp 0 (new entry), the hidden ids are reset, the type is stored again,
            // the grids reload, and the form stays open for the next conversion. When editing, the
            // form closes after the message.
            if (idsanadtmp == 0)
            {
                idsanadtmp = 0;
                cmb_type.SelectedIndex = 1;
                tb_numb_tolid.Text = "0";
                tb_idtolid.Text ="0";
                tb_idsanad.Text = "0";
                tb_idtolidlist.Text = "0";
                // The fields are reset before this call, so operation 16 receives zeros for the
                // id, list and count values.
                set_typetmp();
                MessageBox.Show("تبدیل کالای  مورد نظر ثبت شد-شماره ثبت "+id_sanadtmp.ToString());
                fill_prcdg_free();

            }
            else
            {
                idsanadtmp = 0;
                set_typetmp();
                MessageBox.Show("تغییرات ثبت شد-شماره ثبت " + id_sanadtmp.ToString());

                this.Close();
            }

        }






        /// <summary>
        /// Delete removes the current product row from tolidtmpf by id and reloads; this re-enables
        /// the product warehouse combo and Enter on the product list.
        /// </summary>
        private void dg_prc_tolid_free_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Pause) { CYVELIN.myclass.s.remove_gridex_sorts(dg_prc_tolid_freecp); ; }
            if (e.KeyCode == Keys.Delete)
            {
                if (dg_prc_tolid_freecp.RowCount > 0)
                {
                    long id = Convert.ToInt64(dg_prc_tolid_freecp.GetRow().Cells["id"].Value);
                    mainclass.runsql("delete from tolidtmpf where id=" + id);
                    fill_prcdg_free();
                }
            }
        }

        /// <summary>
        /// Cancel: after a Yes answer, every row of tolidtmpf is deleted, ctrl_tolid_tmp is
        /// truncated, the ids are reset and stored through set_typetmp, and the form closes. No or
        /// closing the box leaves everything as it is.
        /// </summary>
        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            DialogResult test = MessageBox.Show("انصراف از ثبت موجب حذف تمامی اطلاعات  وارد شده  می گردد آ"
                + " یا مطمئن هستید", "حسابداری نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (test == DialogResult.Yes)
            {

                mainclass.runsql("delete from tolidtmpf");
               mainclass.runsql("truncate table ctrl_tolid_tmp");
                idsanadtmp = 0;
                tb_numb_tolid.Text = "0";
                tb_idtolid.Text = "0";
                tb_idsanad.Text = "0";
                tb_idtolidlist.Text = "0";
                set_typetmp();
                this.Close();
            }
        }

        /// <summary>
        /// Closes without touching tolidtmpf, unlike bt_enseraf_Click, so staged rows stay in the
        /// table.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        /// <summary>
        /// Works from any control because the form sets KeyPreview.
        /// </summary>
        private void free_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void dg_prc_tolid_free_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Delete removes the selected cost row through operation 9 and reloads the cost grid. An
        /// empty grid or no current row does nothing.
        /// </summary>
        private void dg_sarfasl_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) { CYVELIN.myclass.s.remove_gridex_sorts(dg_sarfasl_bed); ; }
            if (e.KeyCode == Keys.Delete)
            {
                if (dg_sarfasl_bed.RowCount == 0)
                    return;
                if (dg_sarfasl_bed.Row < 0)
                    return;

                int ids = Convert.ToInt32(((object)dg_sarfasl_bed.GetRow().Cells["id"].Value).ToString());
                this.del_haz(ids);
                this.refresh_dg_haz();
            }
        }

        /// <summary>
        /// Adds a cost line through operation 7 after checking, in order: first account chosen,
        /// detail account chosen, amount numeric, integer and above 0, and a non-blank description.
        /// An empty amount becomes "0" and then fails the above-0 check. After the call the grid
        /// reloads and the inputs clear, even if the call failed.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            SqlConnection Sqlcon = new SqlConnection(mainclass.ConString());

            if (mcb_obdato.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا سر فصل معین را مشخص کنید");
                mcb_obdato.Focus();
                return;
            }
            if (string.IsNullOrEmpty(ntb_mab.Text))
                ntb_mab.Text = "0";

            if (mcb_tafseal.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا سر فصل تفضیل را مشخص کنید");
                mcb_tafseal.Focus();
                return;
            }
            if (mainclass.IsNumeric(ntb_mab.Text, "", 0, 0) == false)
            {
                MessageBox.Show("لطفا مبلغ بدهکار را به شکل صحیح وارد کنید");
                ntb_mab.Focus();
                return;
            }
            if (mainclass.isint(ntb_mab.Text) == false)
            {
                MessageBox.Show("لطفا مبلغ بدهکار را به شکل صحیح وارد کنید");
                ntb_mab.Focus();
                return;

            }
            // isint has already accepted the text, so this parse is expected to succeed; 0 or
            // negative amounts are rejected here.
            if (Convert.ToInt32(ntb_mab.Text) <= 0)
            {
                MessageBox.Show("لطفا مبلغ بدهکار را به اصلاح کنید");
                ntb_mab.Focus();
                return;
            }
            if (tb_sharh.Text.Trim().Length == 0)
            {
                MessageBox.Show("لطفا شرح را وارد کنید");
                tb_sharh.Focus();
                return;
            }
            try
            {

                Sqlcon.Open();
                SqlCommand SqlCom = Sqlcon.CreateCommand();
                SqlCom.CommandText = "convert_prc";
                SqlCom.CommandTimeout = 15000;
                SqlCom.CommandType = CommandType.StoredProcedure;
                SqlCom.Parameters.AddWithValue("@st", 7);
                SqlCom.Parameters.AddWithValue("@idmoin", mcb_obdato.SelectedValue);
                SqlCom.Parameters.AddWithValue("@idtafseal", mcb_tafseal.SelectedValue);
                // The description is trimmed, matching the blank check above.
                SqlCom.Parameters.AddWithValue("@sharh", tb_sharh.Text.ToString().Trim());
                SqlCom.Parameters.AddWithValue("@mab", Convert.ToDecimal(ntb_mab.Text.ToString()));
                SqlCom.ExecuteNonQuery();

            }
            catch (SqlException exx)
            {
                MessageBox.Show(extention.setlenformsg(exx.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "convert_prc", extention.setlenformsg(exx.Message), "7");
            }
            finally
            {
                Sqlcon.Close();
            }

            // Clearing mcb_obdato sets its selection to -1, which can reload the detail combo with
            // id 0.
            this.refresh_dg_haz();
            mcb_obdato.SelectedIndex = -1;
            mcb_tafseal.SelectedIndex = -1;
            tb_sharh.Text = "";
            ntb_mab.Text = "";
            mcb_obdato.Focus();
         
        }

        /// <summary>
        /// Loads the cost lines from operation 8. The grid is cleared first, so after a failed
        /// query it stays empty rather than showing old rows.
        /// </summary>
        private void refresh_dg_haz()
        {

            SqlConnection Sqlcon = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {

                Sqlcon.Open();
                SqlCommand SqlCom = Sqlcon.CreateCommand();
                SqlCom.CommandText = "convert_prc";
                SqlCom.CommandTimeout = 15000;
                SqlCom.CommandType = CommandType.StoredProcedure;
                SqlCom.Parameters.AddWithValue("@st", 8);
                SqlDataAdapter da = new SqlDataAdapter(SqlCom);
                da.Fill(ds);


            }
            catch (SqlException exx)
            {
                MessageBox.Show(extention.setlenformsg(exx.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "convert_prc", extention.setlenformsg(exx.Message), "7");
            }
            finally
            {
                Sqlcon.Close();
            }
            dg_sarfasl_bed.DataSource = "";
            if (ds.Tables.Count > 0)
            {
                dg_sarfasl_bed.DataSource = ds.Tables[0];
            }
        }
        /// <summary>
        /// Deletes one cost line by id through operation 9; the caller reloads the grid.
        /// </summary>
        private void del_haz(int id)
        {
            SqlConnection Sqlcon = new SqlConnection(mainclass.ConString());

            try
            {

                Sqlcon.Open();
                SqlCommand SqlCom = Sqlcon.CreateCommand();
                SqlCom.CommandText = "convert_prc";
                SqlCom.CommandTimeout = 15000;
                SqlCom.CommandType = CommandType.StoredProcedure;
                SqlCom.Parameters.AddWithValue("@st", 9);
                SqlCom.Parameters.AddWithValue("@idprc", id);
                SqlCom.ExecuteNonQuery();


            }
            catch (SqlException exx)
            {
                MessageBox.Show(extention.setlenformsg(exx.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "convert_prc", extention.setlenformsg(exx.Message), "9");
            }
            finally
            {
                Sqlcon.Close();
            }

        }

        /// <summary>
        /// Stores the current conversion type, idsanadtmp and the hidden tolid, list and count
        /// values through operation 16. It is called on every type change, after a save and on
        /// cancel.
        /// </summary>
        private void set_typetmp()
        {
            int sp = 0;
           // SelectedIndex is passed as is, so -1 is sent when no type is selected.
           sp=cmb_type.SelectedIndex;
            

             SqlConnection Sqlcon = new SqlConnection(mainclass.ConString());
        
            try
            {

                Sqlcon.Open();
                SqlCommand SqlCom = Sqlcon.CreateCommand();
                SqlCom.CommandText = "convert_prc";
                SqlCom.CommandTimeout = 15000;
                SqlCom.CommandType = CommandType.StoredProcedure;
                SqlCom.Parameters.AddWithValue("@st", 16);
                SqlCom.Parameters.AddWithValue("@type", sp);
                SqlCom.Parameters.AddWithValue("@idsanad", idsanadtmp);
                // These values go as the raw text of the hidden boxes, not parsed numbers.
                SqlCom.Parameters.AddWithValue("@idtolid", tb_idtolid.Text);
                SqlCom.Parameters.AddWithValue("@id_tolidlist",tb_idtolidlist.Text);
                SqlCom.Parameters.AddWithValue("@numb", tb_numb_tolid.Text);
                
                SqlCom.ExecuteNonQuery();


            }
            catch (SqlException exx)
            {
                MessageBox.Show(extention.setlenformsg(exx.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "convert_prc", extention.setlenformsg(exx.Message), "16");
            }
            finally
            {
                Sqlcon.Close();
            }
            
        }

        private void dg_sarfasl_bed_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting t = new frmgridxsetting(dg_sarfasl_bed);
                t.Show();
            }
        }

        private void free_tolid_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Normalizes the typed date with machdate and keeps it only if isdatep accepts the result;
        /// otherwise it shows an error and refocuses. An empty box is left alone.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_date.Text.Trim()))
                return;
            string ss = main.machdate(tb_date.Text.Trim());
            if (main.isdatep(ss) == false)
            {
                MessageBox.Show("لطفا تاريخ را به صورت صحيح وارد كنيد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
            }
            else
                tb_date.Text = ss;
        }

        /// <summary>
        /// Enter moves focus from the date to the note box without a beep.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_yad.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Saves the form's settings through the shared helper before closing.
        /// </summary>
        private void free_tolid_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);

        }

        private void tb_date_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the note moves to the source-item grid, completing the keyboard path date,
        /// note, item list.
        /// </summary>
        private void tb_yad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                dg_list_detail_freecp.Focus();
            }
        }

        private void mcb_obdato_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idmoin = Convert.ToInt32(mcb_obdato.SelectedValue);
            fill_cmb_tafseal(idmoin);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
            
            
        }

        /// <summary>
        /// Lets the amount be typed as a product: "1200*3" becomes 3600 on leaving. Only the first
        /// '*' splits the text, so "2*3*4" has a non-numeric right part and is left unchanged. Any
        /// exception is ignored, and the text stays as typed.
        /// </summary>
        private void ntb_mab_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            {
                try
                {
                    if (ntb_mab.Text.IndexOf('*') != -1)
                    {
                        int center = ntb_mab.Text.IndexOf('*');
                        decimal s;
                        String f1 = ntb_mab.Text.Substring(0, center);
                        String f2 = ntb_mab.Text.Substring(center + 1);

                        if (mainclass.IsNumeric(f1, "", 0, 0) == false)
                        {
                            return;
                        }
                        if (mainclass.IsNumeric(f2, "", 0, 0) == false)
                        {
                            return;
                        }
                        s = Convert.ToDecimal(f1) * Convert.ToDecimal(f2);
                        ntb_mab.Text = s.ToString();

                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Enter in the amount box moves focus to the note box.
        /// </summary>
        private void ntb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                tb_yad.Focus();
            }
        }

        /// <summary>
        /// Selects the whole amount so typing replaces it.
        /// </summary>
        private void ntb_mab_Enter(object sender, EventArgs e)
        {
            ntb_mab.SelectAll();
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// This and the Enter/Leave handlers below only forward to the shared enter and leave
        /// helpers.
        /// </summary>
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
            CYVELIN.myclass.s.enter (sender);
        }

        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter (sender);
        }

        private void mcb_obdato_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter (sender);
        }

        private void mcb_tafseal_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter (sender);
        }

        private void tb_numb_tolid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter (sender);
        }

        private void tb_idtolid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter (sender);
        }

        private void tb_search2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter (sender);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter (sender);
        }

        private void tb_yad_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave (sender);
        }

        private void ntb_ref_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave (sender);
        }

        private void cmb_type_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave (sender);
        }

        private void mcb_obdato_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave (sender);
        }

        private void mcb_tafseal_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave (sender);
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave (sender);
        }

        private void tb_numb_tolid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave (sender);
        }

        private void tb_idtolid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave (sender);
        }

        private void tb_search2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave (sender);
        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave (sender);
        }

        /// <summary>
        /// Changing the type clears both search boxes, stores the type through operation 16 and
        /// reloads both lists. An empty box still yields a match-all pattern ("%%"). sstr and sstr2
        /// are not reset here.
        /// </summary>
        private void cmb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            tb_search.Text = "";
            tb_search2.Text = "";
            set_typetmp();
            refresh_dg_detail_free();
            refresh_dg_prc_free();
        }

        /// <summary>
        /// Uses the sender, so it works for whichever grid this handler is attached to.
        /// </summary>
        private void dg_prc_tolid_free_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
               Janus.Windows.GridEX.GridEX s = (Janus.Windows.GridEX.GridEX) sender;
                frmgridxsetting t = new frmgridxsetting(s);
                t.Show();
            }
        }

        /// <summary>
        /// Bound to the source warehouse combo: a new warehouse reloads the source-item list.
        /// </summary>
        private void uiComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_dg_detail_free();
        }

        /// <summary>
        /// A new product warehouse reloads the product list.
        /// </summary>
        private void cmb_anbar_mahsol_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_dg_prc_free();
        }

        /// <summary>
        /// Opens the help shared by the application for this form.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void tb_id_tolidlist_TextChanged(object sender, EventArgs e)
        {

        }

        private void free_tolid_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

   
    }
               
}
