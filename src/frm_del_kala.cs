/*
 * A form that shows, read-only, the rows returned by the stored procedure close_sandogh_rep_sp for
 * the two ids and the date given to the constructor. The constructor only stores those values.
 * Load applies the user settings, restores the grid layout when the global flag asks for it, and
 * then runs the query. A SQL error is shown and logged rather than thrown. Escape or the exit
 * button closes the form.
 */
using System;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frm_del_kala : orginal1
    {
        private int idcast;
        private int idtot;
        private DateTime dat;
        public frm_del_kala(int idcastt, int idtott, DateTime datt)
        {
            InitializeComponent();
            dat = datt;
            idcast = idcastt;
            idtot = idtott;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_del_kala_Load(object sender, EventArgs e)
        {

            rpti.userset();
            // The saved grid layout is restored only when this global flag is true, before the
            // data is bound.
            if (globalvarable.grid_setting == true)
            {
                dg_prctmp_del.LoadComponentSettings();
            }

            // This lets the form's KeyDown see Escape even while the grid has focus.
            this.KeyPreview = true;
            refresh_dg();
        }

        private void refresh_dg()
        {
          System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                cm.Connection = cn;
                cn.Open();
                cm.CommandType = System.Data.CommandType.StoredProcedure;
                cm.CommandText = "close_sandogh_rep_sp";
                cm.CommandTimeout = 150000;
                // @st is always 7 here. The same value is passed as the last argument when logging
                // an error.
                cm.Parameters.AddWithValue("@st", 7);
                cm.Parameters.AddWithValue("@tnff2", idtot);
                cm.Parameters.AddWithValue("@dat", dat);
                cm.Parameters.AddWithValue("@idcast",idcast );
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cm);
                da.Fill(ds);
                cn.Close();
                // The grid binds only to the first table of the result.
                dg_prctmp_del.DataSource = ds.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SqlException is caught, so any other error leaves refresh_dg and reaches
                // Load.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "close_sandogh_rep_sp", extention.setlenformsg(ex.Message), "7");
            }
        }

        private void frm_del_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
       
    }
}
