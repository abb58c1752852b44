/*
 * Shows an accounting report in four grids, all filled from the stored procedure
 * report_accounting_kala_sp, where the @st parameter picks which result set comes back. On load
 * the form restores its state, then fills the master grid dg_racka with @st 1. The refresh button
 * reads the id of the current master row and fills the other three grids with @st 2, 3 and 4. Each
 * query uses its own new connection. SQL errors are shown to the user and logged, and other errors
 * are only logged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;
using CYVELIN.myclass;

namespace CYVELIN 
{
    public partial class report_acounting_prc : orginal1
    {
        private string sstr;

        public report_acounting_prc()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();

        }

        private void report_acounting_prc_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            // Saved grid layouts are restored only when the global grid_setting flag is on, and
            // this happens before the first data fill.
            if (globalvarable.grid_setting)
            {
                dg_racka.LoadComponentSettings();
                dg_racka_mainfprc.LoadComponentSettings();
                dg_racka_naghd.LoadComponentSettings();
                dg_racka_taf.LoadComponentSettings();
               }

            // Resetting the search text here means the first master query always sends "%%".
            sstr = "";
            refresh_dg_kala();
        }

        /// <summary>
        /// A right click opens a non-modal settings window bound to this grid, and other buttons do
        /// nothing; the three handlers below do the same for their own grids.
        /// </summary>
        private void dg_racka_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting f8 = new frmgridxsetting(dg_racka);
                f8.Show();
            }
        }

        private void dg_racka_taf_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting f8 = new frmgridxsetting(dg_racka_taf);
                f8.Show();
            }
        }

        private void dg_racka_naghd_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting f8 = new frmgridxsetting(dg_racka_naghd);
                f8.Show();
            }
        }

        private void dg_racka_mainfprc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                CYVELIN.frmgridxsetting f8 = new frmgridxsetting(dg_racka_mainfprc);
                f8.Show();
            }
        }

        private void refresh_dg_kala()
        {
            SqlConnection cn = new SqlConnection(CYVELIN.mainclass.ConString());
            try
            {
                SqlCommand sc = new SqlCommand();
                DataSet ds = new DataSet();
                string _sstr = "%" + sstr + "%";
                sc.Connection = cn;
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "report_accounting_kala_sp";
                // CommandTimeout is counted in seconds, so 1500000 allows about 17 days before the
                // command is abandoned.
                sc.CommandTimeout = 1500000;
                sc.Parameters.AddWithValue("@st", 1);
                sc.Parameters.AddWithValue("@sstr", _sstr);
                SqlDataAdapter cmd = new SqlDataAdapter(sc);
                cmd.Fill(ds);
                dg_racka.DataSource = ds.Tables[0];

           }
            catch (SqlException SQLex)
            {
                // The message box uses right-aligned text, and the log entry's last argument "1"
                // matches the @st value of this query.
                MessageBox.Show(extention.setlenformsg(SQLex.Message), @"نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "report_accounting_kala_sp", CYVELIN.extention.setlenformsg(SQLex.Message), "1");
            }
            catch (Exception ex)
            {
                // Non-SQL errors are logged with an empty code and no message box, so the user
                // sees nothing.
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_kala()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }

            
        }
         
private void refresh_dg_tafseal()
        {
            // Row is below zero when the master grid has no current row, so there is no id to read
            // and the method returns.
            if (dg_racka.Row < 0)
                return;
            // The id of the current master row, for example 42, is sent as @idprc. It is read
            // before the try block, so a failure here is not caught by the handlers below.
            int i = Convert.ToInt32(dg_racka.GetValue("id").ToString());
            SqlConnection cn = new SqlConnection(CYVELIN.mainclass.ConString());
            try
            {
                SqlCommand sc = new SqlCommand();
                DataSet ds = new DataSet();
                string _sstr = "%" + sstr + "%";
                sc.Connection = cn;
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "report_accounting_kala_sp";
                sc.CommandTimeout = 1500000;
                // Mode 2 with the master id fills dg_racka_taf; this query does not send @sstr.
                sc.Parameters.AddWithValue("@st", 2);
                sc.Parameters.AddWithValue("@idprc", i);
                SqlDataAdapter cmd = new SqlDataAdapter(sc);
                cmd.Fill(ds);
                dg_racka_taf.DataSource = ds.Tables[0];
              

            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(extention.setlenformsg(SQLex.Message), @"نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "report_accounting_kala_sp", CYVELIN.extention.setlenformsg(SQLex.Message), "2");
            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_tafseal()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
 
        }
         private void refresh_dg_naghd()
        {
            // Same guard and id read as refresh_dg_tafseal, so the grid keeps its old contents
            // when no master row is current.
            if (dg_racka.Row < 0)
                return;
            int i = Convert.ToInt32(dg_racka.GetValue("id").ToString());
            SqlConnection cn = new SqlConnection(CYVELIN.mainclass.ConString());
            try
            {
                SqlCommand sc = new SqlCommand();
                DataSet ds = new DataSet();
                string _sstr = "%" + sstr + "%";
                sc.Connection = cn;
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "report_accounting_kala_sp";
                sc.CommandTimeout = 1500000;
                // Mode 3 with the master id fills dg_racka_naghd; the SQL error is logged with
                // code "3".
                sc.Parameters.AddWithValue("@st", 3);
                sc.Parameters.AddWithValue("@idprc", i);
                SqlDataAdapter cmd = new SqlDataAdapter(sc);
                cmd.Fill(ds);
                dg_racka_naghd.DataSource = ds.Tables[0];

            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(extention.setlenformsg(SQLex.Message), @"نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "refresh_dg_naghd", CYVELIN.extention.setlenformsg(SQLex.Message), "3");
            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_tafseal()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
 
        }
        private void refresh_dg_mainfprc()
         {
            // Same guard and id read as the other detail refreshes.
            if (dg_racka.Row < 0)
                return;
            int i = Convert.ToInt32(dg_racka.GetValue("id").ToString());
            SqlConnection cn = new SqlConnection(CYVELIN.mainclass.ConString());
            try
            {
                SqlCommand sc = new SqlCommand();
                DataSet ds = new DataSet();
                string _sstr = "%" + sstr + "%";
                sc.Connection = cn;
                sc.CommandType = CommandType.StoredProcedure;
                sc.CommandText = "report_accounting_kala_sp";
                sc.CommandTimeout = 1500000;
                // Mode 4 with the master id fills dg_racka_mainfprc; the SQL error is logged with
                // code "4".
                sc.Parameters.AddWithValue("@st", 4);
                sc.Parameters.AddWithValue("@idprc", i);
                SqlDataAdapter cmd = new SqlDataAdapter(sc);
                cmd.Fill(ds);
                dg_racka_mainfprc.DataSource = ds.Tables[0];

            }
            catch (SqlException SQLex)
            {
                MessageBox.Show(extention.setlenformsg(SQLex.Message), @"نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "refresh_dg_mainfprc", CYVELIN.extention.setlenformsg(SQLex.Message), "4");
            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_tafseal()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
 
        }

        /// <summary>
        /// Reloads the three detail grids in turn for the current master row, each method reading
        /// the id again and opening its own connection. The master grid itself is filled only on
        /// Load and is not queried again here.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_racka.Row < 0)
                return;
            refresh_dg_tafseal();
            refresh_dg_naghd();
            refresh_dg_mainfprc();
 

        }

        private void report_acounting_prc_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed runs after FormClosing, so the form's settings are already saved when
            // frm_close is called.
            CYVELIN.myclass.s.frm_close(this);
        }

        private void report_acounting_prc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved while the form and its grids still exist, before FormClosed is
            // raised.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void report_acounting_prc_Resize(object sender, EventArgs e)
        {
            // ResumeLayout with no argument also performs any pending layout, so anchored grids
            // are laid out again after each resize.
            this.ResumeLayout();   
        }

    }
}
