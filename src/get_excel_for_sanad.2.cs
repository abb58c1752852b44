/*
 * Sends single text values for a row id to the database, and runs one confirmed operation with no
 * row id, each as one call to the stored procedure execl_to_sanad_sp whose @st argument selects
 * the operation. Four setters come in pairs that send the same parameter name and differ only in
 * the @st code: 12 and 23 for @bank, 14 and 24 for @paydate, 13 and 25 for @sh, and 15 and 26 for
 * @sh_hasab. The other two use 16 for @idtot and 17 for @dat. No state is shared, because every
 * call builds, opens and closes its own connection. Failures inside the try are shown to the user
 * and logged rather than thrown, so callers cannot tell whether a write took effect.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace CYVELIN
{
    public partial class get_excel_for_sanad : orginal1
    {
        void set_bank(int id, string bank)
        {
            // A new connection is made for each call and no transaction is opened. A run of setter
            // calls is therefore not atomic, and each call succeeds or fails on its own.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "execl_to_sanad_sp";
            // CommandTimeout is in seconds, so 15000 lets the procedure run a little over four
            // hours (15000 / 3600 ≈ 4.17) before the client stops waiting.
            cmd.CommandTimeout = 15000;
            try
            {
                // AddWithValue infers the SQL type from the .NET value: the code 12 goes as int,
                // the id as int, and the bank string as nvarchar.
                cmd.Parameters.AddWithValue("@st", 12);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@bank", bank);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                // The last argument records the @st code as text, here "12", so a log entry can be
                // matched to the operation that failed.
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "12");
                // Returning from the catch still runs the finally block, so the connection is
                // closed on this path as well.
                return;
            }
            catch (Exception ex)
            {
                // Exceptions that are not SqlException are logged under a fixed label with an
                // empty code, so the entry does not show which @st code was running.
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Close runs on every path through the try. The connection constructor sits before
                // the try, so an exception there goes to the caller instead of to these handlers.
                conn.Close();
            }

        }

        void set_bank2(int id, string bank)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "execl_to_sanad_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 23);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@bank", bank);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                // Logging "23" keeps this path apart from set_bank's "12", even though the
                // procedure name and parameter list are the same.
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "23");
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

        }
        void set_paydate(int id, string paydate)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "execl_to_sanad_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 14);
                cmd.Parameters.AddWithValue("@id", id);
                // Because paydate is a .NET string, it is sent as nvarchar. Any conversion to a
                // date type happens on the server side.
                cmd.Parameters.AddWithValue("@paydate", paydate);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "14");
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

        }
        void set_paydate2(int id, string paydate)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "execl_to_sanad_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 24);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@paydate", paydate);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "24");
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

        }
        void set_sh(int id, string sh)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "execl_to_sanad_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 13);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@sh", sh);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "13");
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

        }
        void set_sh2(int id, string sh)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "execl_to_sanad_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 25);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@sh", sh);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "25");
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

        }
        void set_sh_hasab(int id, string sh_hasab)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "execl_to_sanad_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 15);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@sh_hasab", sh_hasab);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "15");
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

        }
        void set_sh_hasab2(int id, string sh_hasab)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "execl_to_sanad_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 26);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@sh_hasab", sh_hasab);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "26");
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

        }
        void set_idtot(int id, string idtot)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "execl_to_sanad_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 16);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idtot", idtot);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "16");
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

        }

        void set_dat(int id, string dat)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "execl_to_sanad_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 17);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@dat", dat);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "17");
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }

        }


        /// <summary>
        /// update_table is called on each CellUpdated event from dg_import_ex2, so it runs once for
        /// every committed cell change.
        /// </summary>
        private void dg_import_ex2_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            update_table();
        }

        private void dg_import_ex2_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
        }

        /// <summary>
        /// Asks for a Yes/No confirmation before touching the database.
        /// MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter cancels, and
        /// RightAlign aligns the right-to-left text.
        /// </summary>
        private void uiButton6_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("آیا از حذف تمامی ردیفهای انتخاب شده مطمئن هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
            if (dr == System.Windows.Forms.DialogResult.No)
            {
                //stop  
                return;
            }
            // Only @st 8 is sent. No @id or other value goes with it, so this call does not pass
            // which grid rows are selected.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
          
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "execl_to_sanad_sp";
            cmd.CommandTimeout = 15000;
            try
            {
                cmd.Parameters.AddWithValue("@st", 8);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                // Unlike the setters, this catch does not return. Control reaches the code after
                // the finally either way.
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", ex.Message.setlenformsg(), "8");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            // The grid is reloaded after every outcome, including a failed call, so it shows
            // whatever the database holds once the procedure has run or failed.
            refresh_dg_import_ex2();
        }


    }
}
