/*
 * Loads the rows of the stored procedure report_numb_out_sp into a grid when the form opens and
 * again whenever the refresh button is pressed. Form setup and teardown go through myclass.s:
 * frm_load on load, save_form_setting while closing and frm_close once closed.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
    public partial class report_def_anbar_out : CYVELIN.orginal1
    {
        public report_def_anbar_out()
        {
            InitializeComponent();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void report_def_anbar_out_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            // Saved grid settings are applied only when globalvarable.grid_setting is set, and
            // before refresh binds any data.
            if (globalvarable.grid_setting) dg_report_numb_out.LoadComponentSettings();
            refresh();
        }
            
        void refresh()
        {
            // Opens a connection per call, runs the procedure with st set to 1 and binds its first
            // result table. The finally block closes the connection even when a step fails.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand com = new SqlCommand();
                com.Connection = con;
                com.CommandType = System.Data.CommandType.StoredProcedure;
                com.CommandText = "report_numb_out_sp";
                com.Parameters.AddWithValue("st", 1);
                SqlDataAdapter da = new SqlDataAdapter(com);
                DataSet ds = new DataSet();
                da.Fill(ds);
                // If the procedure returns no result set, Tables[0] throws, and the general catch
                // below only logs it, so the grid keeps its previous rows.
                dg_report_numb_out.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged with flag "1"; other exceptions are
                // logged silently with flag "0".
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("resid_kala", "report_numb_out_sp", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("resid_kala", "no_sp;refresh()", ex.Message.setlenformsg(), "0");
            }
            finally
            {
                con.Close();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            refresh();
        }

        private void report_def_anbar_out_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void report_def_anbar_out_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void dg_report_numb_out_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX dg = (Janus.Windows.GridEX.GridEX)sender;
                // Each right-click opens a new, non-modal settings window bound to the clicked
                // grid.
                CYVELIN.frmgridxsetting fs = new frmgridxsetting(dg);
                fs.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void report_def_anbar_out_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }
}
