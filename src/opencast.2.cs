/*
 * Lets the user pick a record from a filterable grid and load it into the a1 instance passed to
 * the constructor. Every query calls the stored procedure opencast_sp on the single shared
 * connection, and the @st argument selects the mode: 1 lists rows, 2 and 3 re-read a row, 4 runs
 * against the previously loaded id, and 5 fetches balance fields. Typed keys build the filter
 * string sstr, and each change reloads the list. Enter or a double-click runs the selection
 * sequence in dg_list_KeyDown: access checks, checks against stut value 3, writing into a1's
 * controls, and, when the row's stut is -1, setting it to 3 and closing the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class opencast : orginal1
    {
        /// <summary>
        /// The a1 instance this form writes the chosen record into; it is set once in the
        /// constructor and read only in dg_list_KeyDown.
        /// </summary>
        a1 a1;
        public opencast(a1 a)
        {
            this.a1 = a;
            InitializeComponent();
        }
        /// <summary>
        /// Accumulated filter text from dg_listOpencast_KeyPress; an empty string lists everything
        /// the procedure returns for the bare pattern.
        /// </summary>
        string sstr = "";
        /// <summary>
        /// One connection is shared by every query in this form, and each block opens and closes it
        /// in a finally. Blocks must not nest, because opening an already open SqlConnection
        /// throws.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Holds the list rows; it is kept across calls and cleared before each refill, so the grid
        /// rebinds to the same DataSet.
        /// </summary>
        DataSet dsf = new DataSet();

        /// <summary>
        /// Reloads the grid with mode 1 of opencast_sp, filtered by sstr. It is called on show, on
        /// each filter change, on Left, and after a rejected selection.
        /// </summary>
        void list_select()
        {

            // Wraps the result of mainclass.uch(sstr) in % wildcards so the procedure can match
            // anywhere. For example, typing "ab" sends "%" + uch("ab") + "%".
            string str = "%" + mainclass.uch(sstr) + "%";

            try
            {
                conn.Open();
                SqlCommand da; 
                da = conn.CreateCommand();
                da.CommandText = "opencast_sp";
                // The timeout is in seconds, so 15000 allows over four hours per call.
                da.CommandTimeout = 15000;
                da.CommandType = CommandType.StoredProcedure;
                da.Parameters.AddWithValue("@st", 1);
                da.Parameters.AddWithValue("@sstr", str);
                SqlDataAdapter sda = new SqlDataAdapter(da);
                // Clear empties the rows of the existing tables, so Fill repopulates them instead
                // of appending to the previous result.
                dsf.Clear();
                sda.Fill(dsf);
            }
            catch (SqlException ex)
            {
                // A SqlException is shown to the user and logged with step tag "1". Any other
                // exception is only logged, with an empty tag.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "opencast_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // Binding happens after the connection is closed, because the DataSet is disconnected
            // once filled.
            dg_listOpencast.DataSource = dsf.Tables[0];



        }

        private void opencast_KeyDown(object sender, KeyEventArgs e)
        {
            Keys kcod = e.KeyCode;

            switch (kcod)
            {

                

                // Escape closes the form when the form itself receives the key.
                case Keys.Escape:
                    this.Close();
                    break;



                default:
                    break;
            }


        }

        /// <summary>
        /// Loading the list runs on Shown rather than Load, so the permission check in
        /// opencast_Load comes first. Focus then goes to the first row for keyboard use.
        /// </summary>
        private void opencast_Shown(object sender, EventArgs e)
        {
             list_select();
             dg_listOpencast.Focus();
             dg_listOpencast.MoveFirst();
        }

        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            // Left clears the filter and reloads the full list. This and the Pause branch run
            // before the empty-grid guard, so they work on an empty grid too.
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                list_select();
            }

            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_listOpencast);
            }

            DataSet ds1 = new DataSet();



            // Every key handled below, Escape included, needs a current row, so an empty grid
            // ignores them here.
            if (dg_listOpencast.RowCount == 0)
            {
                return;
            }

            switch (e.KeyCode)
            {
                // Selection sequence. Any failed check returns early and leaves a1 untouched.
                case Keys.Return:
                    // The selected id must pass mainclass.cup2 with arguments 3, 1 and 0, or an
                    // error message is shown.
                    if (!mainclass.cup2(Convert.ToInt32(dg_listOpencast.GetRow().Cells["id"].Value), 3, 1, 0))
                    {
                        MessageBox.Show("شما به حساب این شخص دسترسی ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    // First check against stut 3, using the grid's copy of the row. That copy is
                    // only as fresh as the last list_select.
                    if (Convert.ToInt16(dg_listOpencast.GetRow().Cells["stut"].Value) == 3)
                    { MessageBox.Show("اين حساب در حال تغيير است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }

                    int ido;
                    ido = Convert.ToInt32(dg_listOpencast.GetRow().Cells["id"].Value);

                    DataSet ds11 = new DataSet();
                    ds11.Clear();
                    try
                    {
                        // Mode 2 re-reads the row from the database, so a stut change made since
                        // the list loaded is seen.
                        conn.Open();
                        SqlCommand cm; SqlDataAdapter ard;
                        cm = conn.CreateCommand();
                        cm.CommandText = "opencast_sp";
                        cm.CommandTimeout = 15000;
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.Parameters.AddWithValue("@st", 2);
                        cm.Parameters.AddWithValue("@id", ido);
                        cm.CommandType = CommandType.StoredProcedure;
                        ard = new SqlDataAdapter(cm);
                        ard.Fill(ds11);

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "opencast_sp", extention.setlenformsg(ex.Message), "2");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_list_KeyDown()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }

                    // If the fresh row has stut 3, a message is shown and the list is reloaded to
                    // show current state before returning. An empty result skips this check.
                    if (ds11.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToInt32(ds11.Tables[0].Rows[0]["stut"]) == 3)
                        {
                            MessageBox.Show("اين حساب در كامپيوتر هاي ديگر فعال شده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            list_select();
                            return;
                        }
                        ds11.Dispose();
                    }




                    try
                    {
                        conn.Open();
                        SqlCommand cm; SqlDataAdapter ard;
                        cm = conn.CreateCommand();
                        cm.CommandText = "opencast_sp";
                        cm.CommandTimeout = 15000;
                        cm.CommandType = CommandType.StoredProcedure;
                        // Mode 3 re-reads the same id once more into ds1, giving a third stut
                        // check just before the changes below.
                        cm.Parameters.AddWithValue("@st", 3);
                        cm.Parameters.AddWithValue("@id", Convert.ToInt32(dg_listOpencast.GetRow().Cells["id"].Value));

                        ard = new SqlDataAdapter(cm);
                        ds1.Clear();
                        ard.Fill(ds1);

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "opencast_sp", extention.setlenformsg(ex.Message), "3");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_list_KeyDown()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }



                    // The break leaves the switch, which ends the handler just as a return would.
                    if (Convert.ToInt32(ds1.Tables[0].Rows[0]["stut"]) == 3)
                    { MessageBox.Show("اين حساب در حال تغيير است"); list_select(); break; }

                    int id_cast1 = Convert.ToInt32(dg_listOpencast.GetRow().Cells["id"].Value);
                    int idchild = 0;

                    // Mode 4 of run_sp.a1_sp is queried for the selected id. If its first row has
                    // a non-zero id, the row's idchild value must pass mainclass.cup, or the
                    // selection is refused.
                    int ssp = 4;


                    DataSet ds2 = new DataSet();

                    ds2.Clear();
                    ds2 = run_sp.a1_sp(ssp, id_cast1);

                    if (ds2.Tables[0].Rows.Count > 0)
                        idchild = Convert.ToInt32(ds2.Tables[0].Rows[0]["id"]);
                    else
                        idchild = 0;

                    if (idchild != 0)
                    {

                        int ps = Convert.ToInt32(ds2.Tables[0].Rows[0]["idchild"]);
                        if (!mainclass.cup(ps))
                        {
                            MessageBox.Show("شما مجوز دسترسی به این انبار را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            ds2.Dispose();
                            return;
                        }

                    }
                    ds2.Dispose();


                    // Selecting a different id than the one in a1.tb_17 closes any open forms
                    // named "sanad" and "view". An empty tb_17 counts as 0 here.
                    // Application.OpenForms looks forms up by their Name property.
                    if (id_cast1 != Convert.ToInt32(mainclass.Nz(this.a1.tb_17.Text.Trim(), "0")))
                    {
                        Form f1 = Application.OpenForms["sanad"] as sanad;
                        if (f1 != null)
                        {
                            f1.Close();
                        }

                        Form f2 = Application.OpenForms["view"] as view;
                        if (f2 != null)
                        {
                            f2.Close();
                        }



                    }





                    // When a1.dg_agnasa1 is visible, mode 4 runs for the id still in a1.tb_17,
                    // that is, before refresh_screen runs below. Unlike the comparison above, this
                    // parses tb_17 without a fallback.
                    if (a1.dg_agnasa1.Visible)
                    {
                        try
                        {
                            conn.Open();
                            SqlCommand cm;
                            cm = conn.CreateCommand();
                            cm.CommandText = "opencast_sp";
                            cm.CommandTimeout = 15000;
                            cm.CommandType = CommandType.StoredProcedure;
                            cm.Parameters.AddWithValue("@st", 4);
                            cm.Parameters.AddWithValue("@id", Convert.ToInt32(a1.tb_17.Text));
                            cm.ExecuteNonQuery();
                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "opencast_sp", extention.setlenformsg(ex.Message), "4");
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(this.Name, "no_sp,dg_list_KeyDown()", extention.setlenformsg(ex.Message), "");
                        }
                        finally
                        {
                            conn.Close();
                        }


                    }

                    try
                    {
                        conn.Open();
                        SqlCommand cm; SqlDataAdapter ard;
                        cm = conn.CreateCommand();
                        cm.CommandText = "opencast_sp";
                        cm.CommandTimeout = 15000;
                        cm.CommandType = CommandType.StoredProcedure;
                        // Mode 5 fetches the balance row into ds1, reusing the DataSet from mode
                        // 3. It is cleared first so the mode-3 rows do not remain.
                        cm.Parameters.AddWithValue("@st", 5);
                        cm.Parameters.AddWithValue("@idcast", Convert.ToInt32(dg_listOpencast.GetRow().Cells["id"].Value));
                        ard = new SqlDataAdapter(cm);
                        ds1.Clear();
                        ard.Fill(ds1);

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "opencast_sp", extention.setlenformsg(ex.Message), "5");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_list_KeyDown()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }



                    // Resets a1.idcast_serch to 0 before refresh_dg_agnas and refresh_screen run
                    // with the selected id.
                    this.a1.idcast_serch = 0;
                    this.a1.refresh_dg_agnas();

                    this.a1.refresh_screen(Convert.ToInt32(dg_listOpencast.GetRow().Cells["id"].Value));


                    // The result of run_sp.readtotchkq is indexed by table position. Tables 0 to 4
                    // carry values, and tables 5 and 6 carry counts that decide whether tables 3
                    // and 4 are used.
                    DataSet ds3 = run_sp.readtotchkq(Convert.ToInt32(a1.tb_17.Text));



                    if (ds3.Tables[0].Rows.Count > 0)
                    {
                        this.a1.ntb_check.Text = mainclass.Nz(ds3.Tables[0].Rows[0]["Expr1"].ToString(), "0");
                    }

                    else
                    {

                        a1.ntb_check.Text = "0";

                    }



                    // Unlike the neighbouring fields, tb_count_chk keeps its previous text when
                    // table 1 is empty.
                    if (ds3.Tables[1].Rows.Count > 0)
                    {
                        this.a1.tb_count_chk.Text = mainclass.Nz(ds3.Tables[1].Rows[0]["c"].ToString(), "0");
                    }

                    if (ds3.Tables[2].Rows.Count > 0)
                    {
                        this.a1.tb_count_notasvie.Text = mainclass.Nz(ds3.Tables[2].Rows[0]["count_notasvie"].ToString(), "0");
                    }
                    else
                    {
                        a1.tb_count_notasvie.Text = "0";

                    }




                    // A zero count in table 5 shows fixed text instead of a date. Otherwise the
                    // date comes from table 3, or is left blank when table 3 has no row.
                    if (Convert.ToInt32(ds3.Tables[5].Rows[0]["c_dat_notasvie"]) == 0)
                    {
                        this.a1.tb_dat_tasvie.Text = "ندارد";
                    }
                    else
                    {
                        if (ds3.Tables[3].Rows.Count > 0)
                        {
                            this.a1.tb_dat_tasvie.Text = mainclass.Nz(ds3.Tables[3].Rows[0]["dat_notasvie"].ToString(), "");
                        }
                        else
                        {
                            a1.tb_dat_tasvie.Text = "";
                        }

                    }




                    // Same pattern for the average: a zero count in table 6 selects the fixed
                    // text, otherwise table 4 is used.
                    if (Convert.ToInt32(ds3.Tables[6].Rows[0]["c_dat_avg"]) == 0)
                    {
                        this.a1.tb_avg_notasv.Text = "ندارد";
                    }
                    else
                    {

                        if (ds3.Tables[4].Rows.Count > 0)
                        {
                            this.a1.tb_avg_notasv.Text = mainclass.Nz(ds3.Tables[4].Rows[0]["dat_avg"].ToString(), "");
                        }
                        else
                        {
                            a1.tb_avg_notasv.Text = "";
                        }

                    }




                    ds3.Dispose();

                    // Defaults used when mode 5 returned no row: amount "0" and a fixed label. A
                    // returned row replaces both, with mand passed through mainclass.cut_per.
                    a1.tb_mand.Text = "0";
                    this.a1.tb_tsh.Text = "بستانكار";


                    if (ds1.Tables[0].Rows.Count != 0)
                    {
                        a1.tb_mand.Text = mainclass.cut_per(ds1.Tables[0].Rows[0]["mand"].ToString());
                        this.a1.tb_tsh.Text = ds1.Tables[0].Rows[0]["tsh"].ToString();

                    }

                    // The stut of the grid row decides the rest. Only -1 continues, and any other
                    // value leaves the form open with a1 already refreshed.
                    int id_cast = Convert.ToInt32(mainclass.Nz((dg_listOpencast.GetRow().Cells["stut"].Value).ToString(), "0"));

                    if (id_cast == -1)
                    {

                        // Sets the record's stut to 3, the value every check above rejects, so
                        // later selections of this id are refused.
                        run_sp.run_sp_edit_stut_cast(Convert.ToInt32(dg_listOpencast.GetRow().Cells["id"].Value), 3);

                        if (a1.dg_agnasa1.Visible)
                        {

                            a1.dg_agnasa1.Focus();
                            a1.dg_agnasa1.Select();
                            // Shows the check-related controls on a1 and fills them again from a
                            // fresh readtotchkq call for the selected id.
                            a1.lbl_check.Visible = true;
                            a1.tb_anbar.Visible = true;
                            a1.ntb_check.Visible = true;
                            a1.tb_count_chk.Visible = true;



                            DataSet dh = run_sp.readtotchkq(Convert.ToInt32(dg_listOpencast.GetRow().Cells["id"].Value));



                            if (dh.Tables[0].Rows.Count > 0)
                            {
                                this.a1.ntb_check.Text = mainclass.Nz(dh.Tables[0].Rows[0]["Expr1"].ToString(), "0");
                            }

                            else
                            {

                                a1.ntb_check.Text = "0";

                            }

                            if (dh.Tables[1].Rows.Count > 0)
                            {
                                this.a1.tb_count_chk.Text = mainclass.Nz(dh.Tables[1].Rows[0]["c"].ToString(), "0");
                            }








                            // Fields after the check values are read from ds3, the earlier
                            // readtotchkq result, not from dh.
                            if (ds3.Tables[2].Rows.Count > 0)
                            {
                                this.a1.tb_count_notasvie.Text = mainclass.Nz(ds3.Tables[2].Rows[0]["count_notasvie"].ToString(), "0");
                            }
                            else
                            {
                                a1.tb_count_notasvie.Text = "0";

                            }




                            if (Convert.ToInt32(ds3.Tables[5].Rows[0]["c_dat_notasvie"]) == 0)
                            {
                                this.a1.tb_dat_tasvie.Text = "ندارد";
                            }
                            else
                            {
                                if (ds3.Tables[3].Rows.Count > 0)
                                {
                                    this.a1.tb_dat_tasvie.Text = mainclass.Nz(ds3.Tables[3].Rows[0]["dat_notasvie"].ToString(), "");
                                }
                                else
                                {
                                    a1.tb_dat_tasvie.Text = "";
                                }

                            }




                            if (Convert.ToInt32(ds3.Tables[6].Rows[0]["c_dat_avg"]) == 0)
                            {
                                this.a1.tb_avg_notasv.Text = "ندارد";
                            }
                            else
                            {

                                if (ds3.Tables[4].Rows.Count > 0)
                                {
                                    this.a1.tb_avg_notasv.Text = mainclass.Nz(ds3.Tables[4].Rows[0]["dat_avg"].ToString(), "");
                                }
                                else
                                {
                                    a1.tb_avg_notasv.Text = "";
                                }

                            }

                            dh.Dispose();






                            // Moves a1.dg_agnasa1 to its first row when it has rows.
                            if (a1.dg_agnasa1.RowCount > 0)
                                a1.dg_agnasa1.Row = 0;
                        }

                        // When a1.panel_avg is visible, its contents are filled for the selected
                        // id before this form closes.
                        if (a1.panel_avg.Visible)
                        {
                            a1.fillAVG_tb(Convert.ToInt32(dg_listOpencast.GetRow().Cells["id"].Value));
                        }

                        // The form closes only on this stut -1 path.
                        this.Close();
                    }

                    break;
                case Keys.Escape:
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listOpencast);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listOpencast);
        }

        private void opencast_Load(object sender, EventArgs e)
        {
            // Permission 46 is required, and a refusal shows an error message and closes the form.
            if (!mainclass.cup(46))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            myclass.s.frm_load(this);
            rpti.userset();


            // Saved grid settings are loaded only when globalvarable.grid_setting is on.
            if (globalvarable.grid_setting)
            {
                dg_listOpencast.LoadComponentSettings();
            }

        }

        private void opencast_Leave(object sender, EventArgs e)
        {

        }

        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click opens frmgridxsetting for this grid without blocking this form.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_listOpencast);
                f.Show();
            }
        }

        private void opencast_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void opencast_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void opencast_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void dg_listOpencast_DoubleClick(object sender, EventArgs e)
        {
            
            // A double-click builds a Return key event and runs the same selection sequence as the
            // Enter key.
            KeyEventArgs k = new KeyEventArgs(Keys.Return);
            dg_list_KeyDown(sender, k);
        }

        private void dg_listOpencast_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace drops the last filter character. On an empty sstr it falls through to the
            // next test, whose ranges exclude code 8, so nothing happens.
            if (e.KeyChar == (char)Keys.Back && sstr.Length > 0)
            {
                sstr = sstr.Substring(0, sstr.Length - 1);
                this.list_select();
            }
            else if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || ((e.KeyChar > 39 && e.KeyChar < 58) && e.KeyChar != (char)47))
            {
                sstr += e.KeyChar.ToString();
                this.list_select();
            }
        }

        
    }
}
