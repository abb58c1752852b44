/*
 * Shows the rows returned by the stored procedure report_dey_pric_price for one date typed in
 * tb_date, with buttons to export the grid to Excel and to open a cardex form for the selected
 * row. The date box starts as mainclass.ShamsiDateNow, is normalised on leaving the box, and is
 * validated and converted with mainclass.ToSmalMiladiDate before being sent as @dat. Database
 * errors are shown and also written through run_sp.set_exception_log.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class report_day_pric_price : orginal1
    {
        public report_day_pric_price()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// rpti.userset runs first, and the grid layout is restored before refresh_list binds data,
        /// so the report loads once as the form opens.
        /// </summary>
        private void report_day_pric_price_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_report_day_pric.LoadComponentSettings();
            }
            tb_date.Text = mainclass.ShamsiDateNow();
            refresh_list();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_report_day_pric);
        }

        private void report_day_pric_price_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        /// <summary>
        /// An empty box or a value main.isdatep rejects puts focus back in tb_date and leaves the
        /// grid unchanged, before any query is built.
        /// </summary>
        private void refresh_list()
        {
            if (tb_date.Text.Trim() == "")
            {
                tb_date.Focus();
                MessageBox.Show("لطفا تاریخ را مشخص کنید");
                return;
            }
            if (!main.isdatep(tb_date.Text.Trim()))
            {
                MessageBox.Show("تاریخ معتبر نیست");
                tb_date.Focus();
                tb_date.SelectAll();
                return;
            }

            string miladiDate = mainclass.ToSmalMiladiDate(tb_date.Text);
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "report_dey_pric_price";
                // CommandTimeout is in seconds, so the procedure may run for up to 25 minutes
                // before timing out.
                cmd.CommandTimeout = 1500;
                cmd.Parameters.AddWithValue("@dat", miladiDate);
                // The connection is never opened here; Fill opens it for the query and closes it
                // again.
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(ds);
                dg_report_day_pric.DataSource = ds.Tables[0];
            }
            catch (SqlException sqlEx)
            {
                MessageBox.Show(sqlEx.Message);
                // The log entry names the procedure for SQL errors and uses no_sp for any other
                // exception.
                run_sp.set_exception_log(this.Name, "report_dey_pric_price", extention.setlenformsg(sqlEx.Message), "0");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log(this.Name, "no_sp", extention.setlenformsg(ex.Message), "0");
            }
        }

        private void tb_date_Leave(object sender, EventArgs e)
        {
            string date = tb_date.Text.Trim();
            // The normalised text replaces the typed one only if it passes main.isdatep, so an
            // invalid entry stays as typed for refresh_list to reject.
            date = main.machdate(date);
            if (main.isdatep(date))
            {
                tb_date.Text = date;
            }
        }

        /// <summary>
        /// Despite its name this handler is wired to bt_ref, while the uiButton2 control uses
        /// uiButton2_Click_1.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            refresh_list();
        }

        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moving focus away raises tb_date_Leave, so the date is normalised before bt_ref
                // is used.
                bt_ref.Focus();
            }
        }

        private void dg_report_day_pric_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX grid = (GridEX)sender;
                frmgridxsetting settingForm = new frmgridxsetting(grid);
                settingForm.Show();
            }
        }

        private void uiButton2_Click_1(object sender, EventArgs e)
        {
            if (dg_report_day_pric.Row < 0)
            {
                return;
            }
            // Nothing happens without a current row, and a failed mainclass.cup check shows a
            // message and stops before any form is built.
            if (!mainclass.cup(67))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            int cod = Convert.ToInt32(dg_report_day_pric.GetRow().Cells["cod"].Value.ToString());
            int idanbar = Convert.ToInt32(dg_report_day_pric.GetRow().Cells["idanbar"].Value.ToString());
            // The cod and idanbar cells of the current row fill tb_idkala_kardex and
            // tb_idanbar_kardex before the form is shown.
            totcardex cardexForm = new totcardex();
            cardexForm.tb_idanbar_kardex.Text = idanbar.ToString();
            cardexForm.tb_idkala_kardex.Text = cod.ToString();
            CYVELIN.myclass.s.showf_center(cardexForm);
        }
    }
}
