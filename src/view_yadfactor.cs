/*
 * Shows, in a read-only grid, the rows that the insert_yadfactor_sp stored procedure returns for a
 * numfact value. Callers use the public fill_dg, which runs the procedure with @st fixed at 3 and
 * binds the first result table, or an empty data set when no rows come back. The other handlers
 * pass the grid or form to shared myclass.s helpers for Excel export, sort removal, grid settings
 * and saved form settings. Escape or the exit button closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Janus.Data;
using System.Data.SqlClient;

namespace CYVELIN
    {
    public partial class view_yadfactor : orginal1
        {
        public view_yadfactor()
            {
            InitializeComponent();
            }

        /// <summary>
        /// Opens a new connection on each call and closes it in finally, so the connection is
        /// released even when the procedure throws. A SqlException is shown to the user and logged
        /// with st as the extra value. Any other exception is only logged, with no message. If the
        /// failure comes before Fill adds a table, the grid receives an empty data set.
        /// </summary>
        public void fill_dg( string numfact )
            {
                SqlConnection myscon = new SqlConnection (CYVELIN.mainclass.ConString ());
                DataSet myds = new DataSet ();
                // st goes to the procedure as @st and into the exception log, so both see the same
                // value.
                int st = 3;
                try
                    {
                    myscon.Open ();
                    SqlCommand cmd = myscon.CreateCommand ();
                    cmd.CommandText = "insert_yadfactor_sp";
                    // CommandTimeout is in seconds, so 15000 allows a little over four hours
                    // (15000 / 3600 ≈ 4.17).
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue ( "@st", st );
                    cmd.Parameters.AddWithValue( "@numfact", numfact );
                    SqlDataAdapter myda = new SqlDataAdapter (cmd);
                    myda.Fill ( myds );
                    }
                catch (SqlException ex)
                    {

                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log (this.Name,
                                            "insert_yadfactor_sp",
                                            extention.setlenformsg(ex.Message),
                                            st.ToString ());
                    }
                catch(Exception ex)
                    {
                    run_sp.set_exception_log (this.Name,
                                            "no_sp,fill_dg()",
                                            extention.setlenformsg(ex.Message),
                                            "");
                    }
                finally { myscon.Close (); }

                    // Requires both a table and at least one row; a table with zero rows is not
                    // bound, and an empty data set is bound in its place.
                    if (myds.Tables.Count > 0 && myds.Tables[0].Rows.Count > 0)
                        dg_yadfactor.DataSource = myds.Tables[0];
                    else
                        {
                        DataSet ds = new DataSet();
                        ds.Clear();
                        dg_yadfactor.DataSource =ds;
                        ds.Dispose();
                        }

                        myds.Dispose();
                    }
        private void view_yadfactor_Load(object sender, EventArgs e)
            {
            // Runs in order: rpti.userset first, then the saved grid layout only when
            // globalvarable.grid_setting is on, then the shared form-load helper.
            CYVELIN.rpti.userset();

            if (CYVELIN.globalvarable.grid_setting)
                dg_yadfactor.LoadComponentSettings();
            CYVELIN.myclass.s.frm_load (this);
            }

        private void view_yadfactor_KeyDown(object sender, KeyEventArgs e)
            {
            // Shift+F11 opens the calculator. This check is separate from the Escape check below,
            // so both are tested on every key.
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && e.KeyCode == Keys.F11)
                CYVELIN.myclass.s.showcalculator();

            if (e.KeyCode == Keys.Escape)
                {
                this.Close();
                }
            }

        private void view_yadfactor_FormClosed(object sender, FormClosedEventArgs e)
            {
            CYVELIN.myclass.s.frm_close(this);
            }

        private void bt_exit_asnad_Click(object sender, EventArgs e)
            {
            Close();
            }

        private void dg_yadfactor_MouseClick(object sender, MouseEventArgs e)
            {
            // Each right-click creates and shows another settings window bound to this grid.
            if (e.Button == MouseButtons.Right)
                {
                CYVELIN.frmgridxsetting frm = new CYVELIN.frmgridxsetting(dg_yadfactor);
                frm.Show();
                }
            }

        private void dg_yadfactor_KeyDown(object sender, KeyEventArgs e)
            {
            // Pause clears grid sorting through the shared helper. The designer sets AutomaticSort
            // to false on this grid.
            if ( e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts ( dg_yadfactor);
            }

        private void btn_send_Click(object sender, EventArgs e)
            {
            CYVELIN.myclass.s.sendToExcell(dg_yadfactor);
            }

        private void view_yadfactor_FormClosing(object sender, FormClosingEventArgs e)
            {
            CYVELIN.myclass.s.save_form_setting ( this );
            }

        private void bt_exit_asnad_Click_1(object sender, EventArgs e)
            {
            // This is the exit button's click handler. Closing raises FormClosing, which saves
            // form settings, and then FormClosed.
            this.Close();
            }

        private void tb_shsanad_yadfactor_Enter(object sender, EventArgs e)
            {
            // The text box is read-only and has TabStop off, so focus mostly arrives by clicking.
            // The shared helper receives the box as sender.
            CYVELIN.myclass.s.enter(sender);
            }

        private void tb_shsanad_yadfactor_Leave(object sender, EventArgs e)
            {
            CYVELIN.myclass.s.leave(sender);
            }

        private void btn_help_Click(object sender, EventArgs e)
            {
            CYVELIN.helpsaba.show(this);
            }
        }
    }
