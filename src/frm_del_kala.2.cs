/*
 * Shows, in a read-only grid, the rows that the close_sandogh_rep_sp stored procedure returns when
 * called with mode 7 and the three values given to the constructor. The constructor only stores
 * those values. The Load handler can restore saved grid settings, then runs refresh_dg to bind the
 * first result table. Escape or the exit button closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI;
using CYVELIN.myclass;
using System.Data.SqlClient;
using CYVELIN.ListData;
using Stimulsoft.Report;
namespace CYVELIN
{
    public partial class frm_del_kala : orginal1
    {
        private int idcast;
        private int idtot;
       
        private DateTime dat;
        private Janus.Windows.GridEX.GridEX dg_prctmp_del;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The three values are kept for refresh_dg, which runs only after the form loads, so they
        /// are always set before any query uses them.
        /// </summary>
        public frm_del_kala(int idcastt,int idtott,DateTime datt)
        {
            InitializeComponent();
            this.dat =datt;
            this.idcast = idcastt;
            this.idtot = idtott;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_del_kala_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.dg_prctmp_del.LoadComponentSettings();
            }
            // With key preview on, the form's KeyDown handler sees Escape even while the grid has
            // focus.
            KeyPreview = true;
            refresh_dg();
        }
        private void refresh_dg()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {
                cmd.Connection = cn;
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "close_sandogh_rep_sp";
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@st",7);
                cmd.Parameters.AddWithValue("@tnff2",idtot);
                cmd.Parameters.AddWithValue("@dat",this.dat);
                cmd.Parameters.AddWithValue("@idcast",idcast);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                cn.Close();
                this.dg_prctmp_del.DataSource = ds.Tables[0];
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "close_sandogh_rep_sp", sqlex.Message.setlenformsg(), "7");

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
