/*
 * Runs a two-grid picker form backed by the stored procedure kala_site_sp, which every database
 * method calls with a different @st mode. Modes 1 and 2 fill the left grid dg_prc_site and the
 * right grid dg_list_site. Modes 3 and 4 act from the left grid, on one selected mainid or on the
 * whole left filter, and modes 5 and 6 act from the right grid. Typing in either grid builds a
 * text filter, sstr for the left and sstr2 for the right, that is resent on every accepted
 * keystroke and cleared by Left arrow. Each method creates its own connection, closes it in
 * finally, shows SQL errors in a message box and logs every caught failure.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public partial class prc_site : orginal1
    {
        #region ver
        /// <summary>
        /// Filter text typed into the left grid and sent by modes 1, 4 and 5; it starts empty, so
        /// the first load sends just "%%".
        /// </summary>
        private string sstr = "";
        /// <summary>
        /// Filter text typed into the right grid and sent by modes 2 and 6; it is reset only by
        /// Left arrow in the form-level KeyDown handler.
        /// </summary>
        private string sstr2 = "";
        #endregion
        public prc_site()
        {
            InitializeComponent();
        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region proc
        /// <summary>
        /// Reloads the left grid with mode 1 and the current sstr wrapped in percent signs, so
        /// typing "ab" sends "%ab%". The connection is never opened here, because
        /// SqlDataAdapter.Fill opens a closed connection itself and closes it again.
        /// </summary>
        void refresh_grid_prc()
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "kala_site_sp";
            // CommandTimeout is in seconds, so 150000 allows about 41.7 hours before the call
            // gives up.
            cmd.CommandTimeout = 150000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@sstr", "%" + sstr + "%");
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(ds);
                // Only the first result set is bound; the button handlers expect it to carry a
                // mainid column.
                dg_prc_site.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged with the tag "1", while any other
                // exception is only logged, with no message shown.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kala_site_sp", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,kala_site()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Uses the same pattern as refresh_grid_prc, but with mode 2 and sstr2, filling the right
        /// grid and logging SQL errors under tag "2".
        /// </summary>
        void refresh_grid_list()
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "kala_site_sp";
            cmd.CommandTimeout = 150000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@sstr", "%" + sstr2 + "%");
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(ds);
                dg_list_site.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kala_select", ex.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
        }
        #endregion
        #region dg_prc_site
        private void dg_prc_site_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Appends the typed character only if it is A–Z, a–z, in 128–254, in 1515–1740, or in
            // 40–57 other than 47. For example, '5' (53) lies in 40–57 and is not 47, so it is
            // appended. '/' (47) makes the OR true, so with no other range matching, the test
            // fails and nothing is added. Space (32) and Backspace (8) match nothing, so the
            // filter only grows until Left arrow clears it.
            if (!(!(e.KeyChar >= 65 && e.KeyChar <= 90) && // A-Z
                !(e.KeyChar >= 97 && e.KeyChar <= 122) && // a-z 
                !(e.KeyChar > 127 && e.KeyChar < 255) && //ansi
                !(e.KeyChar > 1514 && e.KeyChar < 1741) && //arabic
                (!(e.KeyChar > 39 && e.KeyChar < 58) || //numaric
                e.KeyChar == 47))) //slas /
            {
                sstr += e.KeyChar;
                // Every accepted keystroke reruns the query, so typing three letters makes three
                // database round trips.
                refresh_grid_prc();
            }
        }

        private void dg_prc_site_KeyDown(object sender, KeyEventArgs e)
        {
            // Left arrow is the only reset for the left filter; clearing it and reloading shows
            // the unfiltered list again.
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                refresh_grid_prc();
            }
        }
        #endregion
        #region dg_list_site
        private void dg_list_site_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Applies the same character test as the left grid, but the text goes to sstr2 and the
            // right grid is reloaded.
            if (!(!(e.KeyChar >= 65 && e.KeyChar <= 90) && // A-Z
                !(e.KeyChar >= 97 && e.KeyChar <= 122) && // a-z 
                !(e.KeyChar > 127 && e.KeyChar < 255) && //ansi
                !(e.KeyChar > 1514 && e.KeyChar < 1741) && //arabic
                (!(e.KeyChar > 39 && e.KeyChar < 58) || //numaric
                e.KeyChar == 47))) //slas /
            {
                sstr2 += e.KeyChar;
                refresh_grid_list();
            }
        }
        private void dg_list_site_KeyUp(object sender, KeyEventArgs e)
        {
        }
        #endregion
        #region buttons
        private void btn_add_one_Click(object sender, EventArgs e)
        {
            // Row is negative when the grid has no current record, so there is nothing to move.
            if (dg_prc_site.Row < 0) //no recorde
                return;
            // A null or non-numeric mainid cell throws here, since this handler has no try block.
            var mainid = Convert.ToInt32(dg_prc_site.GetRow().Cells["mainid"].Value.ToString());
            add_one(mainid);
            refresh_grid_list();
            // Removes the moved row from the left grid locally instead of rerunning its query, so
            // the left filter stays as typed.
            dg_prc_site.GetRow().Delete();
        }
        /// <summary>
        /// Runs mode 3 for a single mainid. Unlike the refresh methods, it opens the connection
        /// explicitly because ExecuteNonQuery needs an open one. It returns nothing, so callers
        /// must reload the grids themselves.
        /// </summary>
        void add_one(int mainid)
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "kala_site_sp";
            cmd.CommandTimeout = 150000;
            try
            {
                con.Open();
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kala_select", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Runs mode 4 with the left filter, so the rows it acts on follow whatever sstr currently
        /// matches; btn_add_all refreshes both grids afterwards.
        /// </summary>
        void add_all()
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "kala_site_sp";
            cmd.CommandTimeout = 150000;
            try
            {
                con.Open();
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@sstr", "%" + sstr + "%");
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kala_select", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Runs mode 5 with the chosen right-grid mainid and the left filter sstr, then updates the
        /// screen itself by deleting the current right-grid row locally and reloading the left
        /// grid. Those two steps sit after finally, so they run even when the command failed and
        /// its error was caught.
        /// </summary>
        void del_one(int mainid)
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "kala_site_sp";
            cmd.CommandTimeout = 150000;
            try
            {
                con.Open();
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@sstr", "%" + sstr + "%");
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kala_select", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            dg_list_site.GetRow().Delete();
            refresh_grid_prc();
        }

        /// <summary>
        /// Runs mode 6 with the right filter sstr2 and then reloads the right grid; btn_del_all
        /// reloads both grids again after it returns.
        /// </summary>
        void del_all()
        {
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "kala_site_sp";
            cmd.CommandTimeout = 150000;
            try
            {
                con.Open();
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@sstr", "%" + sstr2 + "%");
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "kala_select", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            refresh_grid_list();
        }

        private void btn_del_one_Click(object sender, EventArgs e)
        {
            if (dg_list_site.Row < 0) //no recorde
                return;
            var mainid = Convert.ToInt32(dg_list_site.GetRow().Cells["mainid"].Value.ToString());
            // del_one refreshes the grids itself, so this handler adds no refresh.
            del_one(mainid);
        }

        private void btn_add_all_Click(object sender, EventArgs e)
        {
            // The guard requires a current left-grid row even though add_all works from sstr
            // rather than from that row.
            if (dg_prc_site.Row < 0) //no recorde
                return;
            add_all();
            refresh_grid_list();
            refresh_grid_prc();
        }

        private void btn_del_all_Click(object sender, EventArgs e)
        {
            // The guard checks the right grid, matching del_all's use of the right filter sstr2.
            if (dg_list_site.Row < 0) //no recorde
                return;
            del_all();
            refresh_grid_prc();
            refresh_grid_list();
        }
        #endregion
        #region prc_site_form
        private void prc_site_Load(object sender, EventArgs e)
        {
            //----------
            rpti.userset();
            //----------
            if (globalvarable.grid_setting)
            {
                // Saved grid layouts are restored only when the global grid_setting flag is on,
                // and this happens before either grid is filled.
                dg_prc_site.LoadComponentSettings();
                dg_list_site.LoadComponentSettings();
            }
            // Paired with the frm_close call made in prc_site_FormClosed.
            myclass.s.frm_load(this);
            // Both filters are still empty at this point, so each initial query receives "%%".
            refresh_grid_list();
            refresh_grid_prc();
        }

        private void prc_site_KeyDown(object sender, KeyEventArgs e)
        {
            // Left arrow at form level resets only the right filter; the left grid has its own
            // Left-arrow handler in dg_prc_site_KeyDown.
            if (e.KeyCode == Keys.Left)
            {
                sstr2 = "";
                refresh_grid_list();
            }
        }

        private void prc_site_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        #endregion
    }
}
