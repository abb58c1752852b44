/*
 * Lists rows returned by the stored procedure report_neg in the upper grid and, for the current
 * row, its item lines in the lower grid. Load applies shared form and user settings, restores
 * saved grid layouts when globalvarable.grid_setting is set, then fills the upper grid with @st =
 * 1, while the second button refills it with @st = 3. Each selection change reloads the lower grid
 * through run_sp.gozaresh_factror2 using the row's idtot. The first button sends @st = 2 with that
 * idtot, and lower-grid actions open a kardex form or a FIFO price window behind mainclass.cup
 * permission checks.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Linq.Mapping;

using CYVELIN;
using CYVELIN.myclass;

using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;



namespace CYVELIN
{
    public partial class report_factor_neg_sood : orginal1
    {
        public report_factor_neg_sood()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The user and form settings are applied before the grids load their saved layouts, and
        /// the data is fetched last so it binds to the restored layout.
        /// </summary>
        private void report_factor_neg_sood_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting)
            {

                dg_factor_neg.LoadComponentSettings();

                dg_kala_neg.LoadComponentSettings();
            }

            refresh_dg_factor();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens a fresh connection on each call and replaces the upper grid's DataSource, so rows
        /// from an earlier load are dropped.
        /// </summary>
        private void refresh_dg_factor()
        {
            SqlConnection cn = mainclass.ConnectionString();



            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("report_neg", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is measured in seconds.
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);
                // Only the first result set the procedure returns is bound; any further tables in
                // the DataSet are ignored.
                dg_factor_neg.DataSource = ds.Tables[0];


            }
            catch (SqlException ex)
            {
                // Only SqlException is caught; the message is shortened by setlenformsg and shown
                // right-aligned, and the grid keeps its previous data.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            finally
            {

                // Runs on success and on error, so the connection is not left open after a failed
                // query.
                cn.Close();
            }

        }

        private void refresh_dg_factor2()
        {
            SqlConnection cn = mainclass.ConnectionString();



            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("report_neg", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;

                cmd.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);
                dg_factor_neg.DataSource = ds.Tables[0];


            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            finally
            {

                cn.Close();
            }

        }

        private void refresh_dg_kala()
        {
            SqlConnection cn = mainclass.ConnectionString();
            // With no rows or no current row (Row below 0) the lower grid keeps whatever it showed
            // before.
            if (dg_factor_neg.RowCount == 0) return;
            if (dg_factor_neg.Row < 0) return;
            try
            {
                // The cell value goes through ToString and is then parsed, so a null cell throws
                // NullReferenceException and non-numeric text throws FormatException; neither is
                // caught here.
                int idtot = Convert.ToInt32(dg_factor_neg.GetRow().Cells["idtot"].Value.ToString());
                DataSet ds = run_sp.gozaresh_factror2(idtot);

                dg_kala_neg.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            finally
            {

                cn.Close();
            }


        }

        /// <summary>
        /// Keeps the lower grid in step with the upper grid's current row.
        /// </summary>
        private void dg_factor_neg_SelectionChanged(object sender, EventArgs e)
        {

            refresh_dg_kala();
          
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            SqlConnection cn = mainclass.ConnectionString();
            // Same guards as refresh_dg_kala: nothing is sent without a current upper-grid row.
            if (dg_factor_neg.RowCount == 0) return;
            if (dg_factor_neg.Row < 0) return;
            try
            {
                int idtot = Convert.ToInt32(dg_factor_neg.GetRow().Cells["idtot"].Value.ToString());
                cn.Open();
                SqlCommand cmd = new SqlCommand("report_neg", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idtot", idtot);
                // No rows are read back; only the call's side effect matters.
                cmd.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            finally
            {

                cn.Close();
            }
            // Runs after the try block, whether or not the call raised a SqlException, and updates
            // the current row's id2 cell without reloading the grid.
            dg_factor_neg.GetRow().Cells["id2"].Value = 2;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            refresh_dg_factor2();
        }

        /// <summary>
        /// Stores this form's settings while it is closing, before frm_close runs in FormClosed.
        /// </summary>
        private void report_factor_neg_sood_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void report_factor_neg_sood_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void dg_factor_neg_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Either grid raising the event is passed to frmgridxsetting; each right click
                // opens another non-modal window.
                Janus.Windows.GridEX.GridEX gd = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(gd);
                frm.Show();
            }
        }

        private void dg_kala_neg_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Same handling as the upper grid's right click.
                Janus.Windows.GridEX.GridEX gd = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(gd);
                frm.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void report_factor_neg_sood_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
                // Requires a current lower-grid row before the permission check and before any
                // cell is read.
                if (dg_kala_neg.Row < 0)
                    return;
                if (!mainclass.cup(67))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                int kala = Convert.ToInt32(dg_kala_neg.GetRow().Cells["cod"].Value.ToString());
                int anbar = Convert.ToInt32(dg_kala_neg.GetRow().Cells["idanbar"].Value.ToString());

                // The parsed cod and idanbar values are written as text into the new totcardex
                // form's kala and anbar boxes through an object initializer, before showf_center
                // displays it.
                myclass.s.showf_center(new totcardex { tb_idanbar_kardex = {Text=anbar.ToString()},tb_idkala_kardex={Text=kala.ToString()} });
        }

        private void dg_kala_neg_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            // Only the button in the sodt column reacts; the row's stut must equal 1, otherwise an
            // explanatory message is shown.
            if (dg_kala_neg.CurrentColumn.Key == "sodt")
            {
                int styp = Convert.ToInt32(dg_kala_neg.GetRow().Cells["stut"].Value.ToString());
                if (styp == 1)
                {
                    // Permissions 363 and 331 are checked in that order; the first one that fails
                    // shows its own message and stops.
                    if (!mainclass.cup(363))
                    {
                        MessageBox.Show("شما مجوز مشاهده قیمتهای خرید را نداریذ ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (!mainclass.cup(331))
                    {
                        MessageBox.Show("شما مجوز مشاهده سود کالاها را نداریذ ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    int id = Convert.ToInt32(dg_kala_neg.GetRow().Cells["id"].Value.ToString());
                    // The window is shown modally, spans the same horizontal range as this form,
                    // and has its top edge at the mouse pointer's screen Y.
                    show_fifo_reportprc frm = new show_fifo_reportprc(id);
                    frm.Left = this.Left;
                    frm.Width = this.Width;
                    frm.Top = Cursor.Position.Y;
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("جزئیات خرید تنها برای ردیفهای فروش قابل مشاهده است");
                }
            }
        }


    }
}
