/*
 * Lets the user pick an earlier issue of the same account and copy its lines into the issue being
 * written. Loading the form fills the upper grid with the account's issues. Each selection change
 * there refreshes the lower grid with that issue's lines. Confirming sends the selected issue id
 * with the account code, asks the open issue form to reload its pending grid, and closes. Every
 * step opens its own connection, shows and logs any error, and closes the connection in finally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// Opened from frmresid_anbar2 (the consignment issue form) with the account code of the issue
    /// being written. It lists the account's other issues, shows the lines of the one selected,
    /// and copies those lines into the issue being written. One stored procedure,
    /// data_sayer_haval, serves the screen; @st picks the mode: 1 lists the account's issues, 2
    /// returns one issue's lines, 3 copies them into the pending lines of the account.
    /// </summary>
    public partial class data_sayer_haval : CYVELIN.orginal1
    {
        /// <summary>
        /// The account code given by the caller. The list and the copy are both for this account.
        /// </summary>
        int idcast;
        /// <summary>
        /// The account code is stored here, before Load runs refresh_list, which reads it.
        /// </summary>
        public data_sayer_haval(int idcastt)
        {
            InitializeComponent();
            idcast = idcastt;
        }
        /// <summary>
        /// Saved grid layouts are restored only when the global grid_setting flag is on. The list
        /// is filled last, after the form setup call.
        /// </summary>
        private void data_sayer_haval_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                dg_havale_read.LoadComponentSettings();
                dg_havale_Details_read.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            refresh_list();
        }

        /// <summary>
        /// Loads the issue list for idcast into dg_havale_read, using a new DataTable on each call.
        /// If the query fails, an error box is shown and the failure is logged with mode "1". The
        /// grid then keeps whatever it showed before. Close in finally runs even when Open itself
        /// failed.
        /// </summary>
        void refresh_list()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand command = new SqlCommand("data_sayer_haval", con);
                command.CommandTimeout = int.MaxValue;
                command.Parameters.AddWithValue("@st", 1);
                command.Parameters.AddWithValue("@idcast", idcast);
                command.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter sda = new SqlDataAdapter(command);
                DataTable dtt = new DataTable();
                sda.Fill(dtt);
                dg_havale_read.DataSource = dtt;
                dg_havale_read.Refresh();
            }
            catch (SqlException error)
            {
                MessageBox.Show(error.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last argument records the @st mode that failed ("1", "2" or "3"). Errors
                // that are not SQL errors are logged with an empty mode.
                run_sp.set_exception_log(this.Name, "data_sayer_haval", error.Message.setlenformsg(), "1");
            }
            catch (Exception ed)
            {
                MessageBox.Show(ed.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "NO_SP_load_data_sayer_haval", ed.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
        }

        void refresh_kala()
        {
            // Nothing is selected when the list is empty: the lines of the last issue are cleared.
            if (dg_havale_read.Row >= 0)
            {
                // The list rows must carry an "id" column. Its text is parsed to the issue id sent
                // as @id_havale.
                int idhavale = int.Parse(dg_havale_read.GetValue("id").ToString());
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    con.Open();
                    SqlCommand command = new SqlCommand("data_sayer_haval", con);
                    command.CommandTimeout = int.MaxValue;
                    command.Parameters.AddWithValue("@st", 2);
                    // Mode 2 needs only the issue id; the account code is not sent.
                    command.Parameters.AddWithValue("@id_havale", idhavale);
                    command.CommandType = CommandType.StoredProcedure;
                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dtt = new DataTable();
                    sda.Fill(dtt);
                    // A failed query leaves the lines of the previously selected issue on screen.
                    dg_havale_Details_read.DataSource = dtt;
                }
                catch (SqlException error)
                {
                    MessageBox.Show(error.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "data_sayer_haval", error.Message.setlenformsg(), "2");
                }
                catch (Exception ed)
                {
                    MessageBox.Show(ed.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "NO_SP_load_data_sayer_haval", ed.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }
            }
            else
            {
                dg_havale_Details_read.DataSource = null;
            }
        }

        /// <summary>
        /// Each selection change costs one round trip to the database.
        /// </summary>
        private void dg_havale_SelectionChanged(object sender, EventArgs e)
        {
            refresh_kala();
        }

        /// <summary>
        /// Closes without copying anything.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies the selected issue's lines into the pending lines of the account (mode 3), then
        /// reloads the pending grid of the open issue form so the copied lines show at once.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // Without a selected issue, nothing is sent and the form stays open.
            if (dg_havale_read.Row >= 0)
            {
                int idhavale = int.Parse(dg_havale_read.GetValue("id").ToString());
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    con.Open();
                    SqlCommand command = new SqlCommand("data_sayer_haval", con);
                    command.CommandTimeout = int.MaxValue;
                    command.Parameters.AddWithValue("@st", 3);
                    command.Parameters.AddWithValue("@id_havale", idhavale);
                    // The copy takes both ids: the source issue, and the account whose pending
                    // lines receive its lines.
                    command.Parameters.AddWithValue("@idcast", idcast);
                    command.CommandType = CommandType.StoredProcedure;
                    command.ExecuteNonQuery();
                }
                catch (SqlException error)
                {
                    MessageBox.Show(error.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "data_sayer_haval", error.Message.setlenformsg(), "3");
                }
                catch (Exception ed)
                {
                    MessageBox.Show(ed.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "NO_SP_load_data_sayer_haval", ed.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }
                // The issue form is looked up by name among the open forms. The "as" cast yields
                // null when no such form is open, and then the reload is skipped.
                frmresid_anbar2 f = Application.OpenForms["frmresid_anbar2"] as frmresid_anbar2;
                if (f != null)
                    f.refresh_dg_d(idcast);
                Close();
            }
            else
            {
                MessageBox.Show("لطفا ابتدا حواله مورد نظر را انتخاب کنید");
            }
        }
    }
}
