/*
 * Runs the stored procedure "re_cod_codinng" when the action button is clicked, then redraws the
 * tree on an open frmAccountingCoding form, shows a completion message and closes. Loading,
 * closing and closed events pass the form to myclass.s helpers.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Data;
using System.Data.Sql;

namespace CYVELIN
{
    public partial class frm_re_coding : orginal1
    {
        public frm_re_coding()
        {
            InitializeComponent();
        }

        private void frm_re_coding_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // If mainclass.cup(1248) returns false, the form closes during its own Load.
            if (!(mainclass.cup(1248)))
            {
                this.Close();
            }
        }

        private void btn_enseraf_dar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_sbt_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();

                
            try
            {
                con.Open();

                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                // ADO.NET reads this value in seconds.
                cmd.CommandTimeout = 1500000;
                cmd.CommandText = "re_cod_codinng";
                cmd.ExecuteNonQuery();
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري آرمان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frm_re_coding", extention.setlenformsg(sqlex.Message), "");
            }
            catch (Exception ex)
            {
                // Non-SQL errors are logged without any message to the user.
                run_sp.set_exception_log(this.Name, "no_sp,btn_sabt_click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs on success and on failure, so the connection is closed either way.
                con.Close();
            }
        
            
                // This runs whether or not the procedure succeeded, because it follows the try
                // block. It looks the form up by name and skips the refresh when that form isn't
                // open.
                frmAccountingCoding frm = (frmAccountingCoding)Application.OpenForms["frmAccountingCoding"];
                if (frm != null)
                    frm.FillTreeView(0, 0);

                MessageBox.Show("اصلاح کدینگ انجام شد", "آرمان");
            

            this.Close();
        }

        private void frm_re_coding_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void frm_re_coding_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void frm_re_coding_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
