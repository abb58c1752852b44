/*
 * Shows a read-only grid of the rows returned by the stored procedure prctmpq_tmp_sp, called with
 * @st = 1 and an @idcast read from a text box on the a1 form given to the constructor. Load
 * applies user settings, may restore the saved grid layout, turns on KeyPreview and then fills the
 * grid. Escape or the single button closes the form, and closing saves the form settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frmprctmp_tmp : Form
    {
        private a1 frma1;
        /// <summary>
        /// The passed form is kept because filldg reads its tb_17 text later, during Load.
        /// </summary>
        public frmprctmp_tmp(a1 a)
        {
            frma1 = a;
            InitializeComponent();
        }
        private void filldg()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                // Whatever happens below, the finally block closes the connection, even when Open
                // itself fails.
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "prctmpq_tmp_sp";
                // This value is in seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                // Empty or non-numeric text makes Convert.ToInt32 throw; the general catch then
                // only logs it, with no message, and the grid stays empty.
                cmd.Parameters.AddWithValue("@idcast", Convert.ToInt32(frma1.tb_17.Text));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                // Only the first result table is bound.
                this.dg_prctmp_tmp.DataSource = ds.Tables[0];
            }
            catch (SqlException sqlex)
            {
                // SQL errors are both shown and logged, while other errors are only logged.
                MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,

                              MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "prctmp_tmp_sp", sqlex.Message.setlenformsg(), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg()", ex.Message.setlenformsg(), "");
            }
            finally { con.Close(); }
        }
        private void frmRanking_prc_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.dg_prctmp_tmp.LoadComponentSettings();
            }
            CYVELIN.myclass.s.frm_load(this);
            // With KeyPreview on, the form's KeyDown also sees Escape while the grid has focus.
            this.KeyPreview = true;
            filldg();
        }
        private void frmRanking_prc_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
        private void frmRanking_prc_KeyDown(object sender, KeyEventArgs e)
        {
            Keys K_Press = e.KeyCode;
            switch (K_Press)
            {

                case Keys.Escape:
                    this.Close(); break;
            }
        }
        /// <summary>
        /// A right-click opens a settings window bound to this grid.
        /// </summary>
        private void dg_ranking_prc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fr_gridxs = new frmgridxsetting(dg_prctmp_tmp);
                fr_gridxs.Show();
            }
        }
        private void dg_ranking_prc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_prctmp_tmp);
        }
        private void dg_nosood_prc_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
           
        }
        /// <summary>
        /// FormClosing runs before FormClosed, so settings are saved before frm_close is called.
        /// </summary>
        private void frmkala_nosood_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
       
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frmprctmp_tmp_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }
}
