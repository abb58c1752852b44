/*
 * Lists records from the stored procedure view_err_sanad_sp in two grids. Called with @st = 1, it
 * fills the upper grid; called with @st = 2 and the selected row's idsanad, it fills the lower
 * detail grid. Shown checks mainclass.cup(96) before anything loads. Then it prepares both grids
 * and fills the upper one. Every selection change in the upper grid re-queries the lower one. Both
 * queries share one connection field and open and close it inside each call. The refresh button
 * and the button that runs asl_err_sanad both clear the lower grid and reload the upper one.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace CYVELIN
{
    public partial class view_err_sanad : CYVELIN.orginal1
    {
        /// <summary>
        /// This connection is shared by select_sanad and select_kol. Each of them opens it and
        /// closes it in its finally block. A grid is bound only after Close, so any handler the
        /// binding triggers finds the connection closed and can open it again.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());

        public view_err_sanad()
        {
            InitializeComponent();

        }

        private void select_sanad()
        {
            DataSet ds=new DataSet();

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "view_err_sanad_sp";
                // CommandTimeout is in seconds, so 15000 allows a little over four hours before
                // the call is abandoned.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (SqlException se1)
            {
                
                MessageBox.Show(se1.Message.setlenformsg(), "نرم افزار حسابداري آوين", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_err_sanad_sp", se1.Message.setlenformsg(),"1");
            }
            catch (Exception se)
            {

                run_sp.set_exception_log(this.Name, "no_sp,select_sanad()", se.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();

            }
            // Binds only when Fill produced at least one table, so a failed call leaves the
            // previous rows on screen.
            if (ds.Tables.Count > 0)
                dg_sanadviewerrsanad.DataSource = ds.Tables[0];

        }

        private void select_kol()
        {
            if (dg_sanadviewerrsanad.RecordCount > 0)
            {

                DataSet ds = new DataSet();
                 

                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "view_err_sanad_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 2);
                    // If the idsanad cell holds null, ToString throws. That exception lands in the
                    // general catch and is only logged, without a message box.
                    cmd.Parameters.AddWithValue("@numfact", (dg_sanadviewerrsanad.GetRow().Cells["idsanad"].Value).ToString().Trim());

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    ds.Clear();
                    da.Fill(ds);
                }
                catch (SqlException se1)
                {

                    MessageBox.Show(se1.Message.setlenformsg(), "نرم افزار حسابداري آوين", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "view_err_sanad_sp", se1.Message.setlenformsg(), "2");
                }
                catch (Exception se)
                {

                    run_sp.set_exception_log(this.Name, "no_sp,select_kol()", se.Message.setlenformsg(), "");
                }
                finally
                {
                    conn.Close();

                }
                if (ds.Tables.Count > 0)
                    dg_kolviewerrsanad.DataSource = ds.Tables[0];
            }
            
        }
        #region  ........... Bt .............

        private void bt_exit_view_err_sanad_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region  ........... Form .............

        /// <summary>
        /// Escape closes the form. Enter is replaced by a Tab keystroke, so pressing Enter moves
        /// focus to the next control.
        /// </summary>
        private void view_err_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
            }
        }


        /// <summary>
        /// The permission check runs on Shown, before any query. When it fails, the form closes
        /// without touching the database.
        /// </summary>
        private void view_err_sanad_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(96))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري آوين", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }

            mainclass.Sel_Gridex(dg_sanadviewerrsanad);
            mainclass.Sel_Gridex(dg_kolviewerrsanad);

            // The grids are prepared by Sel_Gridex before the first bind.
            select_sanad();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Each selection change runs a fresh detail query; nothing is cached between rows.
        /// </summary>
        private void dg_sanad_SelectionChanged(object sender, EventArgs e)
        {
           
            if (dg_sanadviewerrsanad.RecordCount > 0)
            {
                select_kol();
            }
        }


        #endregion

        #region  ........... GRIDEX .............


        /// <summary>
        /// Tab in the upper grid jumps straight to the lower grid. From there, Tab goes to the exit
        /// button, giving a fixed focus chain.
        /// </summary>
        private void dg_sanad_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
                dg_kolviewerrsanad.Focus();
        }

        private void dg_kol_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
                bt_exit.Focus();
        }

        private void dg_sanad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(dg_sanadviewerrsanad);
        }

        private void dg_sanad_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_l(dg_sanadviewerrsanad);
        }
        #endregion

        #region  ........... Button .............

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }
        #endregion

        /// <summary>
        /// Saved grid layouts are restored only when globalvarable.grid_setting is set. frm_load
        /// runs after that in either case.
        /// </summary>
        private void view_err_sanad_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_kolviewerrsanad.LoadComponentSettings();
                dg_sanadviewerrsanad.LoadComponentSettings();
            }
            CYVELIN.myclass.s.frm_load(this);
        }

        private void view_err_sanad_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A right click opens a non-modal settings window bound to this grid. Each click creates a
        /// new window.
        /// </summary>
        private void dg_sanad_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting fm = new frmgridxsetting(dg_sanadviewerrsanad);
                fm.Show();
            }


        }

        private void dg_kol_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting fm = new frmgridxsetting(dg_kolviewerrsanad);
                fm.Show();
            }
        }

        private void view_err_sanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// Pause clears the grid's sorting. After that, the same Escape and Enter handling as the
        /// form applies.
        /// </summary>
        private void dg_sanadviewerrsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_sanadviewerrsanad);


            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
            }


        }

        private void dg_kolviewerrsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_kolviewerrsanad);

            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Only the upper grid is exported; the lower grid's rows are not included.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_sanadviewerrsanad);
        }

        /// <summary>
        /// Form settings are saved on FormClosing, which runs before FormClosed calls frm_close.
        /// </summary>
        private void view_err_sanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);

        }

        /// <summary>
        /// The lower grid is unbound first so it does not keep showing rows for a record that may
        /// drop out of the reloaded upper list. The upper grid's SelectionChanged then refills it.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            dg_kolviewerrsanad.DataSource = null;
            select_sanad();

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void view_err_sanad_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Runs asl_err_sanad with no parameters on its own connection, separate from the shared
        /// conn field. Errors are shown as the raw message and are not logged.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cn;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "asl_err_sanad";
            cmd.CommandType = CommandType.StoredProcedure;
            try
            {
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException se) 
            {
                MessageBox.Show(se.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            
            }
            finally {
                cn.Close();
            }
            // The reload runs whether or not the procedure succeeded, matching the refresh
            // button's sequence.
            dg_kolviewerrsanad.DataSource = null;
            select_sanad();

        }


    }
}
