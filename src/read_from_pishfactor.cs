/*
 * Shows, for the id given to the constructor, the rows from the stored procedure
 * read_from_pishfactor and lets the user confirm one of them. The same procedure serves three
 * modes chosen by @st. Mode 1 fills the upper grid on load. Mode 2 fills the lower grid with the
 * selected upper row's details whenever the selection changes. Mode 3 is executed once for the
 * selected row on confirmation, and then the form closes. Each call opens its own connection and
 * closes it in finally, and errors are shown in a right-aligned message box and logged through
 * run_sp.set_exception_log.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class read_from_pishfactor : CYVELIN.orginal1
    {
        int idcast;
        public read_from_pishfactor(int idcastt)
        {
            InitializeComponent();
            idcast = idcastt;
        }

        private void read_from_pishfactor_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                // Saved grid layouts are restored only when the global grid_setting flag is on,
                // and this happens before any data is bound by refresh_list.
                dg_factors_read.LoadComponentSettings();
                dg_factors_Details_read.LoadComponentSettings();
            }

            myclass.s.frm_load(this);
            refresh_list();
        }

        void refresh_list()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand command = new SqlCommand("read_from_pishfactor", con);
                // Lets the procedure run for up to int.MaxValue seconds instead of the 30-second
                // default; the same setting is used by every call in this form.
                command.CommandTimeout = int.MaxValue;
                command.Parameters.AddWithValue("@st", 1);
                command.Parameters.AddWithValue("@idcast", idcast);
                command.CommandType = CommandType.StoredProcedure;

                SqlDataAdapter sda = new SqlDataAdapter(command);
                DataTable dtt = new DataTable();
                sda.Fill(dtt);
                // Each call binds a new DataTable, so the previous list is replaced rather than
                // merged.
                dg_factors_read.DataSource = dtt;
                dg_factors_read.Refresh();
            }
            catch (SqlException error)
            {
                MessageBox.Show(error.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last argument records which @st mode failed, here "1"; the general handler
                // below logs an empty code under a different procedure label.
                run_sp.set_exception_log(this.Name, "read_from_pishfactor", error.Message.setlenformsg(), "1");
            }
            catch (Exception ed)
            {
                MessageBox.Show(ed.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "NO_SP_load_read_from_pishfactor", ed.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
        }

        void refresh_kala()
        {
            // A Row below zero means the upper grid has no current row, for example when mode 1
            // returned nothing, and the details grid is then cleared in the else branch.
            if (dg_factors_read.Row >= 0)
            {
                // The selected row's id column is sent as @id_resid, not @idcast, so mode 2 is
                // keyed by the upper row rather than by the form's id.
                int  idcastt =  int.Parse(dg_factors_read.GetValue("id").ToString());
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    con.Open();
                    SqlCommand command = new SqlCommand("read_from_pishfactor", con);
                    command.CommandTimeout = int.MaxValue;
                    command.Parameters.AddWithValue("@st", 2);
                    command.Parameters.AddWithValue("@id_resid", idcastt);
                    command.CommandType = CommandType.StoredProcedure;

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dtt = new DataTable();
                    sda.Fill(dtt);
                    dg_factors_Details_read.DataSource = dtt;
                }
                catch (SqlException error)
                {
                    MessageBox.Show(error.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "read_from_pishfactor", error.Message.setlenformsg(), "2");
                }
                catch (Exception ed)
                {
                    MessageBox.Show(ed.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "NO_SP_load_read_from_pishfactor", ed.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }

            }

            else
            {
                dg_factors_Details_read.DataSource = null;
            }

        }
        /// <summary>
        /// Keeps the details grid in step with the upper grid by reloading it on every selection
        /// change.
        /// </summary>
        private void dg_factors_SelectionChanged(object sender, EventArgs e)
        {
            refresh_kala();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // Mode 3 needs a current row; without one the user only gets a prompt and the form
            // stays open.
            if (dg_factors_read.Row >= 0)
            {
                int idcastt = int.Parse(dg_factors_read.GetValue("id").ToString());
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    con.Open();
                    SqlCommand command = new SqlCommand("read_from_pishfactor", con);
                    command.CommandTimeout = int.MaxValue;
                    command.Parameters.AddWithValue("@st", 3);
                    command.Parameters.AddWithValue("@id_resid", idcastt);
                    command.CommandType = CommandType.StoredProcedure;
                    // Only the side effect of mode 3 matters here; the affected-row count is not
                    // checked.
                    command.ExecuteNonQuery();
                }
                catch (SqlException error)
                {
                    MessageBox.Show(error.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "read_from_pishfactor", error.Message.setlenformsg(), "3");
                }
                catch (Exception ed)
                {
                    MessageBox.Show(ed.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "NO_SP_load_read_from_pishfactor", ed.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }
                // Reached even when the call above failed, because both handlers swallow the
                // exception, so the form closes after an error message as well.
                Close();
            }
            else
            {
                MessageBox.Show("لطفا ابتدا پسش فاکتور مورد نظر را انتخاب کنید");
            }
        }

    }
}
