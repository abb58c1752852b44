/*
 * Shows a read-only grid of rows handed in by the caller, with a message in the text box above it,
 * and offers a button that runs the err_coding stored procedure. The constructor stores the table,
 * text and flag, and the Load handler binds them to the controls. Load, FormClosing and FormClosed
 * pass the form to myclass.s for shared setup, saving of settings and teardown. The button handler
 * opens its own connection, runs the procedure with @st set to 100, shows and logs any error, and
 * then closes the form.
 */
using System.Data;
using System.Windows.Forms;
namespace CYVELIN
{
    public partial class err_naghd : CYVELIN.orginal1
    {
        private string t;
        private int st ;
        public err_naghd(DataTable dtt,string txt ,int st_auto)
        {
            InitializeComponent();
            dt = dtt;
            t = txt;
            st = st_auto;
        }
        /// <summary>
        /// This empty table is replaced in the constructor, because field initializers run before
        /// the constructor body.
        /// </summary>
        DataTable dt = new DataTable();
        private void bt_exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void err_obdato_Load(object sender, System.EventArgs e)
        {
            myclass.s.frm_load(this);
            if  (globalvarable.grid_setting)
            {
                dg_err_naghd.LoadComponentSettings();
            }
            dg_err_naghd.DataSource = dt;
            tb_text.Text = t;
            // Only a flag of exactly 0 disables the automatic button; any other value leaves it
            // enabled.
            if (st==0)
            {
                btn_auto.Enabled = false;
            }


        }
        private void err_obdato_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void err_obdato_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void err_naghd_Resize(object sender, System.EventArgs e)
        {
            this.ResumeLayout();
        }

        private void uiButton1_Click(object sender, System.EventArgs e)
        {
            System.Data.SqlClient.SqlConnection c = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            cm.Connection = c;

            try
            {
                c.Open();
                // CommandTimeout is in seconds, so the procedure can run for a very long time
                // before the client gives up.
                cm.CommandTimeout = 1500000;
                cm.CommandText = "err_coding";
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", 100);

                cm.ExecuteNonQuery();


            }

            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "err_coding", extention.setlenformsg(ex.Message), "100");
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_auto_asl", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                c.Close();
            }
            // Both handlers swallow the exception, so execution reaches this line and the form
            // closes even after a failure.
            Close();
        }




    }
}
