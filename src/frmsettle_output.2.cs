/*
 * Loads the totals and grids for settling one output record on this form, and answers yes/no
 * checks about it, all through the stored procedure settle_output_sp. Each call chooses its result
 * with a different @st selector and usually passes the output id and numfact. The sum methods copy
 * one column into two numeric boxes, the fill methods bind the first returned table to a grid, and
 * the check methods turn an integer output parameter into a bool. Every method opens and closes
 * its own connection, so the methods share only the form's controls and can run in any order.
 * Errors are caught inside each method: SQL errors are shown and logged, other errors are logged,
 * and anything left reaches main.global_exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Rpc_Form;

namespace CYVELIN
{
    public partial class frmsettle_output
    {
        #region fillGrid

        /// <summary>
        /// Reads the sumtakh column of the first row returned for st 24 and writes it into both
        /// tb_sum_takhfif and tb_sumtakh_dg, so after a successful call the two boxes show the same
        /// figure.
        /// </summary>
        public void sumtakhfif(int id_output, string numfact)
        {
            // The outer try catches what escapes the inner handlers, such as a failure while
            // building the connection or an exception raised while showing or logging an inner
            // error, and reports it with this method's own code.
            try
            {

                // The connection is closed in the inner finally and then disposed by using;
                // calling Close more than once does not throw, so both steps can run.
                using (SqlConnection con = new SqlConnection(mainclass.ConString()))
                    try
                    {
                        // Selector for settle_output_sp. The same number is passed as the last
                        // argument of set_exception_log, so a logged failure can be matched to
                        // this call.
                        int st = 24;
                        DataSet dso = new DataSet(); dso.Clear();
                        con.Open();
                        SqlCommand com = con.CreateCommand();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "settle_output_sp";
                        com.Parameters.AddWithValue("@st", st);
                        com.Parameters.AddWithValue("@id_anbaroutput", id_output);
                        com.Parameters.AddWithValue("@numfact", numfact);
                        SqlDataAdapter tadapter = new SqlDataAdapter(com);
                        // Fill keeps the already open connection open and puts the first result
                        // set in Tables[0]. If the procedure returns no result set, Tables[0]
                        // throws IndexOutOfRangeException, which the general catch below only
                        // logs.
                        tadapter.Fill(dso);
                        if (dso.Tables[0].Rows.Count > 0)
                        {
                            // Convert.ToInt64 rounds a decimal to the nearest even integer, so
                            // 1500.5 gives 1500 and 1501.5 gives 1502. A DBNull sumtakh throws
                            // InvalidCastException, which is only logged, and both boxes keep
                            // their previous values.
                            tb_sum_takhfif.Value = Convert.ToInt64(dso.Tables[0].Rows[0]["sumtakh"]);
                            tb_sumtakh_dg.Value = Convert.ToInt64(dso.Tables[0].Rows[0]["sumtakh"]);
                        }
                        else
                        {
                            // No row means no amount. Text, not Value, is set here, so both boxes
                            // display 0.
                            tb_sum_takhfif.Text = "0";
                            tb_sumtakh_dg.Text = "0";
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Only SQL errors are shown to the user. The message box is modal, so the
                        // log entry below is written only after the user closes it.
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // Logs the form's Name, the procedure name, the message and the selector
                        // as text.
                        run_sp.set_exception_log(Name, "settle_output_sp", ex.Message, "24");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,sumtakhfif()", ex.Message, ""); }
                    finally { con.Close(); }
            }
            catch (Exception ex)
            {

                // 7102 identifies this method to main.global_exception. Each method here passes
                // its own code, running from 7102 to 7115 in file order.
                main.global_exception(ex, 7102);
            }

        }

        /// <summary>
        /// Follows the same flow as sumtakhfif, but with st 33, reading the sumezafe column into
        /// tb_sum_ezafe and tb_sumezafe_dg.
        /// </summary>
        public void sumezafe(int id_output, string numfact)
        {
            try
            {
                // The connection is per call, so calling sumezafe right after sumtakhfif opens a
                // second, independent connection.
                using (SqlConnection con = new SqlConnection(mainclass.ConString()))
                    try
                    {
                        // Selector 33, also passed as the log tag in the SQL error handler.
                        int st = 33;
                        DataSet dso = new DataSet(); dso.Clear();
                        con.Open();
                        SqlCommand com = con.CreateCommand();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "settle_output_sp";
                        com.Parameters.AddWithValue("@st", st);
                        com.Parameters.AddWithValue("@id_anbaroutput", id_output);
                        com.Parameters.AddWithValue("@numfact", numfact);
                        SqlDataAdapter tadapter = new SqlDataAdapter(com);
                        tadapter.Fill(dso);
                        if (dso.Tables[0].Rows.Count > 0)
                        {
                            // Unlike sumtakhfif, the value is turned into text and passed through
                            // mainclass.Nz with "0" before conversion, so it is parsed as a
                            // string. For example, "2500" gives 2500, while text with a decimal
                            // point such as "12.50" throws FormatException, which is only logged
                            // and leaves the boxes unchanged.
                            tb_sum_ezafe.Value = Convert.ToInt64(mainclass.Nz(dso.Tables[0].Rows[0]["sumezafe"].ToString(), "0"));
                            tb_sumezafe_dg.Value = Convert.ToInt64(mainclass.Nz(dso.Tables[0].Rows[0]["sumezafe"].ToString(), "0"));
                        }
                        else
                        {
                            // With no row both boxes show 0, the same as in sumtakhfif.
                            tb_sum_ezafe.Text = "0";
                            tb_sumezafe_dg.Text = "0";
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "settle_output_sp", ex.Message, "33");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,sumezafe()", ex.Message, ""); }
                    finally { con.Close(); }

            }
            catch (Exception ex)
            {

                // Code 7103 marks failures that escape this method's inner handlers.
                main.global_exception(ex, 7103);
            }

        }

        /// <summary>
        /// Binds the rows returned for st 4 to dg_chksettle, or an empty DataSet when there are
        /// none.
        /// </summary>
        public void fillgridchk(int id_output, string numfact)
        {
            try
            {
                // Opening a fresh connection on each call means refreshing this grid always
                // re-reads the database rather than a cached table.
                using (SqlConnection con = new SqlConnection(mainclass.ConString()))
                    try
                    {

                        int st = 4;
                        DataSet dso = new DataSet(); dso.Clear();
                        con.Open();
                        SqlCommand com = con.CreateCommand();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "settle_output_sp";
                        com.Parameters.AddWithValue("@st", st);
                        com.Parameters.AddWithValue("@id_anbaroutput", id_output);
                        com.Parameters.AddWithValue("@numfact", numfact);
                        SqlDataAdapter tadapter = new SqlDataAdapter(com);
                        tadapter.Fill(dso);
                        // The row count decides what the grid shows: with rows it gets the table
                        // itself; with none it gets a DataSet holding no tables, so neither rows
                        // nor columns appear.
                        if (dso.Tables[0].Rows.Count > 0)
                        {
                            // The DataTable is disconnected from the database, so the grid keeps
                            // showing it after the connection is closed and disposed.
                            dg_chksettle.DataSource = dso.Tables[0];
                        }
                        else
                        {
                            // A fresh DataSet is made here rather than binding dso, whose first
                            // table would still carry the returned column layout.
                            DataSet ds = new DataSet(); ds.Clear();
                            dg_chksettle.DataSource = ds;
                            ds.Dispose();
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // Selector 4 is logged as text with the SQL error.
                        run_sp.set_exception_log(Name, "settle_output_sp", ex.Message, "4");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,fillgridchk()", ex.Message, ""); }
                    finally { con.Close(); }

            }
            catch (Exception ex)
            {

                // Code 7104 for failures outside the inner handlers.
                main.global_exception(ex, 7104);
            }

        }

        /// <summary>
        /// Follows the same flow as fillgridchk with st 23, bound to dg_takhfifsettle.
        /// </summary>
        public void fillgrdtakhfif(int id_output, string numfact)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(mainclass.ConString()))
                    try
                    {

                        int st = 23;
                        DataSet dso = new DataSet(); dso.Clear();
                        con.Open();
                        SqlCommand com = con.CreateCommand();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "settle_output_sp";
                        com.Parameters.AddWithValue("@st", st);
                        com.Parameters.AddWithValue("@id_anbaroutput", id_output);
                        com.Parameters.AddWithValue("@numfact", numfact);
                        SqlDataAdapter tadapter = new SqlDataAdapter(com);
                        tadapter.Fill(dso);
                        // An empty result clears the grid through the empty-DataSet branch rather
                        // than binding a table with no rows.
                        if (dso.Tables[0].Rows.Count > 0)
                        {
                            dg_takhfifsettle.DataSource = dso.Tables[0];
                        }
                        else
                        {
                            DataSet ds = new DataSet(); ds.Clear();
                            dg_takhfifsettle.DataSource = ds;
                            ds.Dispose();
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // The log tag 23 matches the selector above.
                        run_sp.set_exception_log(Name, "settle_output_sp", ex.Message, "23");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,fillgrdtakhfif()", ex.Message, ""); }
                    finally { con.Close(); }
            }
            catch (Exception ex)
            {

                // Code 7105 for failures outside the inner handlers.
                main.global_exception(ex, 7105);
            }

        }

        /// <summary>
        /// Follows the same flow as fillgridchk with st 5, bound to dg_naghdsettle.
        /// </summary>
        public void fillgridnaghd(int id_output, string numfact)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(mainclass.ConString()))
                    try
                    {

                        int st = 5;
                        DataSet dso = new DataSet(); dso.Clear();
                        con.Open();
                        SqlCommand com = con.CreateCommand();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "settle_output_sp";
                        com.Parameters.AddWithValue("@st", st);
                        com.Parameters.AddWithValue("@id_anbaroutput", id_output);
                        com.Parameters.AddWithValue("@numfact", numfact);
                        SqlDataAdapter tadapter = new SqlDataAdapter(com);
                        tadapter.Fill(dso);
                        // As in the other checked fills, zero rows binds a DataSet with no tables,
                        // so no columns are left on the grid.
                        if (dso.Tables[0].Rows.Count > 0)
                        {
                            dg_naghdsettle.DataSource = dso.Tables[0];
                        }
                        else
                        {
                            DataSet ds = new DataSet(); ds.Clear();
                            dg_naghdsettle.DataSource = ds;
                            ds.Dispose();
                        }

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // The log tag 5 matches the selector above.
                        run_sp.set_exception_log(Name, "settle_output_sp", ex.Message, "5");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,fillgridnaghd()", ex.Message, ""); }
                    finally { con.Close(); }
            }
            catch (Exception ex)
            {

                // Code 7106 for failures outside the inner handlers.
                main.global_exception(ex, 7106);
            }

        }

        /// <summary>
        /// Binds the first table for st 38 to dg_kartsettle without checking the row count, unlike
        /// fillgridchk.
        /// </summary>
        public void fillgridkart(int id_output, string numfact)
        {
            try
            {

                using (SqlConnection con = new SqlConnection(mainclass.ConString()))
                    try
                    {
                        int st = 38;
                        DataSet dso = new DataSet(); dso.Clear();
                        con.Open();
                        SqlCommand com = con.CreateCommand();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "settle_output_sp";
                        com.Parameters.AddWithValue("@st", st);
                        com.Parameters.AddWithValue("@id_anbaroutput", id_output);
                        com.Parameters.AddWithValue("@numfact", numfact);
                        SqlDataAdapter tadapter = new SqlDataAdapter(com);
                        tadapter.Fill(dso);
                        // An empty table is bound as it is, so the grid keeps the returned columns
                        // and shows no rows.
                        dg_kartsettle.DataSource = dso.Tables[0];

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // The log tag 38 matches the selector above.
                        run_sp.set_exception_log(Name, "settle_output_sp", ex.Message, "38");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,fillgridkart()", ex.Message, ""); }
                    finally { con.Close(); }
            }
            catch (Exception ex)
            {

                // Code 7107 for failures outside the inner handlers.
                main.global_exception(ex, 7107);
            }

            
        }

        /// <summary>
        /// Follows the same unchecked bind as fillgridkart, with st 32 and dg_ezafe_factor.
        /// </summary>
        public void fillgrdeza_fefactor(int id_output, string numfact)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(mainclass.ConString()))
                    try
                    {
                        int st = 32;
                        DataSet dso = new DataSet(); dso.Clear();
                        con.Open();
                        SqlCommand com = con.CreateCommand();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "settle_output_sp";
                        com.Parameters.AddWithValue("@st", st);
                        com.Parameters.AddWithValue("@id_anbaroutput", id_output);
                        com.Parameters.AddWithValue("@numfact", numfact);
                        SqlDataAdapter tadapter = new SqlDataAdapter(com);
                        tadapter.Fill(dso);
                        // An empty result still binds its table, leaving column headers with no
                        // rows.
                        dg_ezafe_factor.DataSource = dso.Tables[0];

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // The log tag 32 matches the selector above.
                        run_sp.set_exception_log(Name, "settle_output_sp", ex.Message, "32");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,fillgrdeza_fefactor()", ex.Message, ""); }
                    finally { con.Close(); }

            }
            catch (Exception ex)
            {

                // Code 7108 for failures outside the inner handlers.
                main.global_exception(ex, 7108);
            }

        }

        public void fillgrid_delsand()
        {
            try
            {
                using (SqlConnection con = new SqlConnection(mainclass.ConString()))
                    try
                    {
                        int st = 29;
                        DataSet dso = new DataSet(); dso.Clear();
                        con.Open();
                        SqlCommand com = con.CreateCommand();
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "settle_output_sp";
                        // No id or numfact parameter is added; any other parameters the procedure
                        // declares must have defaults for this call to succeed.
                        com.Parameters.AddWithValue("@st", st);
                        SqlDataAdapter tadapter = new SqlDataAdapter(com);
                        tadapter.Fill(dso);
                        // The table is bound without a row-count check, as in fillgridkart.
                        dg_settlesanad.DataSource = dso.Tables[0];

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "settle_output_sp", ex.Message, "29");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,fillgrid_delsand()", ex.Message, ""); }
                    finally { con.Close(); }

            }
            catch (Exception ex)
            {

                // Code 7109 for failures outside the inner handlers.
                main.global_exception(ex, 7109);
            }

        }

        public bool check_factornum(int factornum)
        {
            try
            {
                // fn starts at 0, so any failure caught and logged in the inner try leaves it at 0
                // and the method returns false.
                int fn = 0;
                using (SqlConnection cn = new SqlConnection(mainclass.ConString()))
                    try
                    {
                        int st = 16;
                        DataSet ds = new DataSet(); ds.Clear();
                        cn.Open();
                        SqlCommand cm = cn.CreateCommand();
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.CommandText = "settle_output_sp";
                        cm.Parameters.AddWithValue("@st", st);
                        cm.Parameters.AddWithValue("@factor_num", factornum);
                        // The output id is read from the form's text box, not from a parameter.
                        // Text that is empty or not an integer makes Convert.ToInt32 throw
                        // FormatException before the procedure runs; that is logged and ends as
                        // false.
                        cm.Parameters.AddWithValue("@id_anbaroutput", Convert.ToInt32(tb_outputnum.Text));
                        // @outvar is declared as an int output parameter, and its value is set
                        // only after the command runs.
                        SqlParameter prm = cm.Parameters.Add("@outvar", SqlDbType.Int);
                        prm.Direction = ParameterDirection.Output;
                        // ExecuteScalar is used only to run the procedure. Its return value is
                        // ignored, and the answer is read from @outvar.
                        cm.ExecuteScalar();
                        // If the procedure leaves @outvar unset, its Value is DBNull and the cast
                        // throws InvalidCastException, which is logged and ends as false. For
                        // example, @outvar 2 gives true, while 0 or -1 gives false.
                        fn = (int)cm.Parameters["@outvar"].Value;
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "settle_output_sp", ex.Message, "16");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,check_factornum()", ex.Message, ""); }
                    finally { cn.Close(); }

                // Evaluated after the connection block has ended, so the answer does not depend on
                // the connection still being open.
                if (fn > 0)
                    return true;
                else return false;
               
            }
            catch (Exception ex)
            {

                main.global_exception(ex, 7110);
                // A failure that reaches the outer handler is also reported as false.
                return false;
            }
        }

        /// <summary>
        /// Performs the same output-parameter check as check_factornum, but with st 20, keyed by
        /// factornum and numfact instead of the text box.
        /// </summary>
        public bool check_sabt_chk(int factornum, string numfact)
        {
            try
            {
                // Starts at 0, so a caught failure gives false.
                int ch = 0;
                using (SqlConnection cn = new SqlConnection(mainclass.ConString()))
                    try
                    {
                        int st = 20;
                           
                        cn.Open();
                        SqlCommand cm = cn.CreateCommand();
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.CommandText = "settle_output_sp";
                        cm.Parameters.AddWithValue("@st", st);
                        cm.Parameters.AddWithValue("@factor_num", factornum);
                        cm.Parameters.AddWithValue("@numfact", numfact);
                        SqlParameter prm = cm.Parameters.Add("@outvar", SqlDbType.Int);
                        prm.Direction = ParameterDirection.Output;
                        // The return value is ignored; the answer comes only from @outvar.
                        cm.ExecuteScalar();
                        // A DBNull @outvar fails this cast and is logged, leaving ch at 0.
                        ch = (int)cm.Parameters["@outvar"].Value;
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "settle_output_sp", ex.Message, "20");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,check_sabt_chk()", ex.Message, ""); }
                    finally { cn.Close(); }

                // Any positive count, such as 1 or 5, gives true.
                if (ch > 0)
                    return true;
                else return false;

            }
            catch (Exception ex)
            {

                // Code 7111, and the method reports false.
                main.global_exception(ex, 7111);
                return false;
            }
        }

        /// <summary>
        /// Follows the same check with st 21, keyed by factornum and numfact.
        /// </summary>
        public bool check_sabt_naghd(int factornum, string numfact)
        {
            try
            {
                int nd = 0;
                using (SqlConnection cn = new SqlConnection(mainclass.ConString()))
                    try
                    {
                        int st = 21;
                        cn.Open();
                        SqlCommand cm = cn.CreateCommand();
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.CommandText = "settle_output_sp";
                        cm.Parameters.AddWithValue("@st", st);
                        cm.Parameters.AddWithValue("@factor_num", factornum);
                        cm.Parameters.AddWithValue("@numfact", numfact);
                        SqlParameter prm = cm.Parameters.Add("@outvar", SqlDbType.Int);
                        prm.Direction = ParameterDirection.Output;
                        cm.ExecuteScalar();
                        // As in check_sabt_chk, an unset @outvar is logged and leaves nd at 0.
                        nd = (int)cm.Parameters["@outvar"].Value;
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "settle_output_sp", ex.Message, "21");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,check_sabt_naghd()", ex.Message, ""); }
                    finally { cn.Close(); }

                // Callers cannot tell a failed query from a zero result, because both return
                // false.
                if (nd > 0)
                    return true;
                else return false;

            }
            catch (Exception ex)
            {

                // Code 7112, and the method reports false.
                main.global_exception(ex, 7112);
                return false;
            }
        }

        /// <summary>
        /// Follows the same check with st 22, keyed by factornum and numfact.
        /// </summary>
        public bool check_sabt_takhfif(int factornum, string numfact)
        {
            try
            {
                int ft = 0;
                using (SqlConnection cn = new SqlConnection(mainclass.ConString()))
                    try
                    {
                        int st = 22;
                        cn.Open();
                        SqlCommand cm = cn.CreateCommand();
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.CommandText = "settle_output_sp";
                        cm.Parameters.AddWithValue("@st", st);
                        cm.Parameters.AddWithValue("@factor_num", factornum);
                        cm.Parameters.AddWithValue("@numfact", numfact);
                        SqlParameter prm = cm.Parameters.Add("@outvar", SqlDbType.Int);
                        prm.Direction = ParameterDirection.Output;
                        cm.ExecuteScalar();
                        // A DBNull output fails the cast, is logged, and leaves ft at 0.
                        ft = (int)cm.Parameters["@outvar"].Value;
                        
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "settle_output_sp", ex.Message, "22");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,check_sabt_takhfif()", ex.Message, ""); }
                    finally { cn.Close(); }

                // Positive means true; zero, negative or a failure means false.
                if (ft > 0)
                    return true;
                else return false;

            }
            catch (Exception ex)
            {

                // Code 7113, and the method reports false.
                main.global_exception(ex, 7113);
                return false;
            }
        }

        /// <summary>
        /// Follows the same check with st 34, keyed by factornum and numfact.
        /// </summary>
        public bool check_sabt_ezafe(int factornum, string numfact)
        {
            try
            {
                int ft = 0;
                using (SqlConnection cn = new SqlConnection(mainclass.ConString()))
                    try
                    {
                        int st = 34;
                        cn.Open();
                        SqlCommand cm = cn.CreateCommand();
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.CommandText = "settle_output_sp";
                        cm.Parameters.AddWithValue("@st", st);
                        cm.Parameters.AddWithValue("@factor_num", factornum);
                        cm.Parameters.AddWithValue("@numfact", numfact);
                        SqlParameter prm = cm.Parameters.Add("@outvar", SqlDbType.Int);
                        prm.Direction = ParameterDirection.Output;
                        cm.ExecuteScalar();
                        // An unset @outvar is logged and leaves ft at 0.
                        ft = (int)cm.Parameters["@outvar"].Value;

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "settle_output_sp", ex.Message, "34");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,check_sabt_ezafe()", ex.Message, ""); }
                    finally { cn.Close(); }

                // Positive means true; zero, negative or a failure means false.
                if (ft > 0)
                    return true;
                else return false;

            }
            catch (Exception ex)
            {

                // Code 7114, and the method reports false.
                main.global_exception(ex, 7114);
                return false;
            }
        }

        /// <summary>
        /// Follows the same check with st 37, keyed by factornum and numfact.
        /// </summary>
        public bool check_sabt_kart(int factornum, string numfact)
        {
            try
            {
                int k = 0;
                using (SqlConnection cn = new SqlConnection(mainclass.ConString()))
                    try
                    {
                        int st = 37;
                        cn.Open();
                        SqlCommand cm = cn.CreateCommand();
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.CommandText = "settle_output_sp";
                        cm.Parameters.AddWithValue("@st", st);
                        cm.Parameters.AddWithValue("@factor_num", factornum);
                        cm.Parameters.AddWithValue("@numfact", numfact);
                        SqlParameter prm = cm.Parameters.Add("@outvar", SqlDbType.Int);
                        prm.Direction = ParameterDirection.Output;
                        cm.ExecuteScalar();
                        // An unset @outvar is logged and leaves k at 0.
                        k = (int)cm.Parameters["@outvar"].Value;
                        
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(Name, "settle_output_sp", ex.Message, "37");
                    }
                    catch (Exception ex) { run_sp.set_exception_log(Name, "no_sp,check_sabt_kart()", ex.Message, ""); }
                    finally { cn.Close(); }

                // Positive means true; zero, negative or a failure means false.
                if (k > 0)
                    return true;
                else return false;

            }
            catch (Exception ex)
            {

                // Code 7115, the last in this file's sequence, and the method reports false.
                main.global_exception(ex, 7115);
                return false;
            }
        }
        #endregion

    }
}
