/*
 * Runs SQL Server stored procedures for the run_sp partial class and turns what they return into
 * simple values or DataSets for the caller. Each method builds a StoredProcedure command with
 * input parameters and, when it needs one, an Int output parameter. It then reads that output
 * parameter, reads a scalar, or fills a DataSet through a SqlDataAdapter. A SqlException shows a
 * right-aligned error box and is logged through set_exception_log with the procedure name. Any
 * other exception is logged without a box, tagged with a "no_sp," prefix and the method name.
 * Instead of throwing, each method returns a fallback value: false, 0, -1, an empty string, null,
 * or a one-value DataSet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace CYVELIN
{
    partial class run_sp
    {
        public static bool chk_shfactor(int shfactor)
        {
            // The connection is created outside the try so that the finally block can always close
            // it, even when Open itself throws.
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {

                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "copyfactor";
                cm.Parameters.AddWithValue("@st", 1);
                cm.Parameters.AddWithValue("@shfactor", shfactor);
                SqlParameter prm = cm.Parameters.Add("@outvar", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;
                cm.ExecuteNonQuery();
                int outvar = (int)cm.Parameters["@outvar"].Value;

                // Only 0 maps to false; any other value, negative ones included, maps to true.
                if (outvar == 0)
                    return false;
                else
                    return true;

            }
            catch (SqlException ex)
            {
                // The box is shown only for database errors; the catch below logs other failures
                // without telling the user.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last argument "1" matches the @st mode that was sent, so the log records
                // which branch of the procedure failed.
                set_exception_log("run_sp(class)", "copyfactor", ex.Message.setlenformsg(), "1");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_shfactor()", ex.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                cn.Close();
            }

        }

        /// <summary>
        /// Reads the monprice column of the first row that select_monprice returns for idcast and
        /// converts it to decimal. No rows gives 0. A NULL cell becomes an empty string through
        /// ToString, which Nz presumably maps to "0", giving 0m.
        /// </summary>
        public static decimal select_monprice(int idcast)
        {
            decimal z = 0;
            DataSet ds = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {

                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = "select_monprice";
                // CommandTimeout is in seconds, so this allows a very long-running query before
                // ADO.NET gives up.
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter da = new SqlDataAdapter(cm);
                // Clearing the new DataSet has no effect here, because Fill is what creates the
                // tables.
                ds.Clear();
                da.Fill(ds);

                // If the procedure returns no result set at all, Tables[0] throws before this
                // test. The general catch then logs the error and returns 0.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Convert.ToDecimal parses using the current culture, so a value such as
                    // "12.5" depends on the decimal separator of the machine.
                    z =Convert.ToDecimal( mainclass.Nz(ds.Tables[0].Rows[0]["monprice"].ToString(),"0"));

                }
                return z;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "select_monprice", ex.Message.setlenformsg(), "1");
                return 0;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,select_monprice()", ex.Message.setlenformsg(), "");
                return 0;
            }
            finally
            {
                cn.Close();

            }

        }

        public static bool chk_agtmp(string shfactor)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {

                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "chk_agtmp";
                cm.Parameters.AddWithValue("@st", 1);
                cm.Parameters.AddWithValue("@shfactor", shfactor);
                SqlParameter prm = cm.Parameters.Add("@outvar", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;
                cm.ExecuteNonQuery();
                int outvar = (int)cm.Parameters["@outvar"].Value;

                if (outvar == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_agtmp", ex.Message.setlenformsg(), "1");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_agtmp()", ex.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                cn.Close();
            }

        }

        public static bool chk_nagative_numb(int shfactor)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {

                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "chk_neg_numbprc";
                cm.Parameters.AddWithValue("@numfact", shfactor);
                SqlParameter prm = cm.Parameters.Add("@outvar", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;
                cm.ExecuteNonQuery();
                int outvar = (int)cm.Parameters["@outvar"].Value;

                if (outvar == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_neg_numbprc", ex.Message.setlenformsg(), "1");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_nagative_numb()", ex.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                cn.Close();
            }

        }

        /// <summary>
        /// Calls activedb_sp in mode 1 and returns the first column of its first row as an int. If
        /// the procedure returns no rows, ExecuteScalar yields null and the unboxing cast throws.
        /// The general catch then logs it and returns 0, so 0 stands for both "no row" and "error".
        /// </summary>
        public static int select_activedatabase_id()
        {
            int z = 0;
            

            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {

                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = "activedb_sp";
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", 1);

                // The cast needs the column to be a SQL int exactly; a bigint or decimal value
                // makes the cast throw, and the method then returns 0.
                z = (int)cm.ExecuteScalar();
                return z;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "activedb_sp", ex.Message.setlenformsg(), "1");
                return 0;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,select_activedatabase_id()", ex.Message.setlenformsg(), "");
                return 0;
            }
            finally
            {
                cn.Close();

            }


        }

        /// <summary>
        /// Fills a DataSet from minnumb_sp in mode 1. When no result set comes back, or any error
        /// occurs, it returns mainclass.selsql("select 0") instead. Callers therefore receive a
        /// DataSet rather than null on every path, though the fallback holds a single value and not
        /// the procedure's columns.
        /// </summary>
        public static DataSet select_minnumb()
        {
            DataSet ds = new DataSet();
            // mainclass.ConnectionString() returns a SqlConnection object here, not a string. The
            // method opens that connection itself and closes it in the finally block.
            SqlConnection cn = mainclass.ConnectionString();
            try
            {

                cn.Open();
                SqlCommand cm = new SqlCommand("minnumb_sp", cn);
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cm);
                ds.Clear();
                da.Fill(ds);
                // A result set with zero rows still counts as a table, so the procedure's empty
                // result is returned as it is and not replaced by the fallback.
                if (ds.Tables.Count > 0)
                    return ds;
                else
                    return mainclass.selsql("select 0");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // This passes "0" as the log code even though the command ran with @st = 1.
                set_exception_log("run_sp(class)", "minnumb_sp", ex.Message.setlenformsg(), "0");

                return mainclass.selsql("select 0");



            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,select_minnumb()", ex.Message.setlenformsg(), "");

                return mainclass.selsql("select 0");


            }
            finally
            {
                cn.Close();
            }
        }

        public static bool chk_mande_bank(int idbank, int st)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {

                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "chk_mande_bank_sp";
                cm.Parameters.AddWithValue("@st", st);
                cm.Parameters.AddWithValue("@idbank",idbank);
                SqlParameter prm = cm.Parameters.Add("@outvar", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;
                cm.ExecuteNonQuery();
                int outvar = (int)cm.Parameters["@outvar"].Value;

                if (outvar == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_mande_bank", ex.Message.setlenformsg(), st.ToString());
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_mande_bank()", ex.Message.setlenformsg(), "");
                return false;
            }

            finally
            {

                cn.Close();
            }
        }

        
        /// <summary>
        /// Runs numb_factor in mode 1 for idprctmp and returns the whole DataSet. On any error it
        /// returns null, so callers must null-check before touching Tables.
        /// </summary>
        public static DataSet selfrom_prctmp(int idprctmp)
        {

            SqlCommand cm;
            SqlDataAdapter da;
            DataSet ds;

            try
            {

                // The connection is never opened here. SqlDataAdapter.Fill opens a closed
                // connection and closes it again after loading the data.
                cm = new SqlCommand("numb_factor", mainclass.ConnectionString());
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", 1);
                cm.Parameters.AddWithValue("@idprctmp", idprctmp);
                da = new SqlDataAdapter(cm);
                ds = new DataSet();
                ds.Clear();
                da.Fill(ds);

                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "numb_factor", ex.Message.setlenformsg(), "1");
                // The new DataSet is overwritten straight away by null, and the method returns
                // null whatever the local holds.
                ds = new DataSet();
                ds = null;
                return null;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,selfrom_prctmp()", ex.Message.setlenformsg(), "");
                ds = new DataSet();
                ds = null;
                return null;
            }

        }
        
        public static string selfrom_prctmp_numbtxt(decimal numb_final, int box)
        {

            string ss = "";
            SqlCommand cm;
            SqlDataAdapter da;
            DataSet ds;

            try
            {

                
                cm = new SqlCommand("numb_factor", mainclass.ConnectionString());
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", 2);
                cm.Parameters.AddWithValue("@numb", numb_final);
                cm.Parameters.AddWithValue("@box", box);
                da = new SqlDataAdapter(cm);
                ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Nz with "" as its default keeps a NULL cell from turning into any text other
                    // than the empty string.
                    ss = mainclass.Nz(ds.Tables[0].Rows[0]["numbtxt_final"].ToString(), "");
                }

                // The DataSet is disposed only on the success path, after the string has been
                // copied out of it.
                ds.Dispose();
                return ss;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "numb_factor", ex.Message.setlenformsg(), "2");
                return ss;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,selfrom_prctmp_numbtxt()", ex.Message.setlenformsg(), "");
                return ss;
            }

        }

        public static bool update_prctmp_lastprice(int idcast)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {

                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "update_prctmp_lastprice_sp";
                cm.Parameters.AddWithValue("@st", 1);
                cm.Parameters.AddWithValue("@idcast",idcast);
                SqlParameter prm = cm.Parameters.Add("@err", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;
                cm.ExecuteNonQuery();
                int outvar = (int)cm.Parameters["@err"].Value;

                if (outvar == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "update_prctmp_lastprice_sp", ex.Message.setlenformsg(), "1");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,update_prctmp_lastprice()", ex.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                cn.Close();
            }

        }

        public static DataSet selprcq_haval_s(int idanbar, string srch, int ns,int idanbard)
        {

            SqlCommand cm;
            SqlDataAdapter da;
            DataSet ds;
            try
            {

                cm = new SqlCommand("prcq_haval_s", mainclass.ConnectionString());
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@idanbar", idanbar);
                cm.Parameters.AddWithValue("@idanbard", idanbard);
                cm.Parameters.AddWithValue("@ns", ns);
                // AddWithValue with a null string sends a parameter with no value rather than
                // DBNull. If srch is null, SQL Server reports the parameter as missing unless the
                // procedure gives it a default.
                cm.Parameters.AddWithValue("@sstr", srch);

                da = new SqlDataAdapter(cm);
                ds = new DataSet();
                ds.Clear();
                da.Fill(ds);

                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prcq_haval_s", ex.Message.setlenformsg(), "0");

                ds = new DataSet();
                ds = null;
                return null;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,selprcq_haval_s()", ex.Message.setlenformsg(), "");

                ds = new DataSet();
                ds = null;
                return null;
            }

        }
        public static DataSet selprctmpq_haval_des(int idcast, string sstr)
        {
            SqlCommand cm;
            SqlDataAdapter da;
            DataSet ds;
            try
            {

                cm = new SqlCommand("prctmpq_haval_d", mainclass.ConnectionString());
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@idcast", idcast);
                cm.Parameters.AddWithValue("@sstr", sstr);
                da = new SqlDataAdapter(cm);
                ds = new DataSet();
                ds.Clear();
                da.Fill(ds);

                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prctmpq_haval_d", ex.Message.setlenformsg(), "0");

                ds = new DataSet();
                ds = null;
                return null;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,selprctmpq_haval_des()", ex.Message.setlenformsg(), "");

                ds = new DataSet();
                ds = null;
                return null;
            }

        }

        public static DataSet selnumbq_numbq_haval(int idkala)
        {

            SqlCommand cm;
            SqlDataAdapter da;
            DataSet ds;

            try
            {

                cm = new SqlCommand("numbq_haval", mainclass.ConnectionString());
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@idprc", idkala);
                da = new SqlDataAdapter(cm);
                ds = new DataSet();
                ds.Clear();
                da.Fill(ds);

                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "numbq_haval", ex.Message.setlenformsg(), "0");

                ds = new DataSet();
                ds = null;
                return null;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,selnumbq_numbq_haval()", ex.Message.setlenformsg(), "");

                ds = new DataSet();
                ds = null;
                return null;
            }

        }

        public static DataSet selnumbq_numbq_havalkh(int idkala)
        {

            SqlCommand cm;
            SqlDataAdapter da;
            DataSet ds;

            try
            {

                cm = new SqlCommand("numbq_havalkh", mainclass.ConnectionString());
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@idprc", idkala);
                da = new SqlDataAdapter(cm);
                ds = new DataSet();
                ds.Clear();
                da.Fill(ds);

                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entries here name numbq_haval and selnumbq_numbq_haval rather than this
                // method's own procedure and method.
                set_exception_log("run_sp", "numbq_haval", ex.Message.setlenformsg(), "0");

                ds = new DataSet();
                ds = null;
                return null;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,selnumbq_numbq_haval()", ex.Message.setlenformsg(), "");

                ds = new DataSet();
                ds = null;
                return null;
            }

        }

        /// <summary>
        /// Fills a DataSet from anbar_haval in mode st for id. Unlike the sel* methods, it returns
        /// the DataSet on every path: on an error the caller gets whatever Fill had loaded,
        /// possibly no tables at all. Callers should check Tables.Count and not test for null.
        /// </summary>
        public static DataSet anbar_haval(int st, int id)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            ds.Clear();
            try
            {

                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = "anbar_haval";
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", st);
                cm.Parameters.AddWithValue("@id", id);
                // @outvar is registered as an output so that the procedure's signature is
                // satisfied. The method never reads its value.
                cm.Parameters.Add("@outvar", SqlDbType.Int);
                cm.Parameters["@outvar"].Direction = ParameterDirection.Output;
                SqlDataAdapter da = new SqlDataAdapter(cm);
                da.Fill(ds);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // st is logged as the error code, so the log shows which mode failed.
                set_exception_log("run_sp", "anbar_haval", ex.Message.setlenformsg(), st.ToString());

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,anbar_haval()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();

            }

            return ds;
        }

        /// <summary>
        /// The same pattern as anbar_haval, against anbar_havalkh. It always returns a non-null
        /// DataSet, which may be empty after an error.
        /// </summary>
        public static DataSet anbar_havalkh(int st, int id)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            ds.Clear();
            try
            {

                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = "anbar_havalkh";
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", st);
                cm.Parameters.AddWithValue("@id", id);
                cm.Parameters.Add("@outvar", SqlDbType.Int);
                cm.Parameters["@outvar"].Direction = ParameterDirection.Output;
                SqlDataAdapter da = new SqlDataAdapter(cm);
                da.Fill(ds);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "anbar_havalkh", ex.Message.setlenformsg(), st.ToString());

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,anbar_havalkh()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();

            }

            return ds;
        }

        public static int anbnar_havalins_sp(int idc, string numf, decimal numft, DateTime dt, int a, int idanbarf,string c,int idcuruser,string curusernam,string anbarg)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            int z = 0;
            try
            {

                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = "anbar_havalins_sp";
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@idc", idc);
                cm.Parameters.AddWithValue("@numf", numf);
                cm.Parameters.AddWithValue("@numft", numft);
                cm.Parameters.AddWithValue("@dt", dt);
                cm.Parameters.AddWithValue("@a", a);
                cm.Parameters.AddWithValue("@idanbarf", idanbarf);
                cm.Parameters.AddWithValue("@c", c);
                cm.Parameters.AddWithValue("@idcuruser", idcuruser);
                cm.Parameters.AddWithValue("@curusernam", curusernam);
                cm.Parameters.AddWithValue("@anbarg", anbarg);
                SqlParameter prm = cm.Parameters.Add("@err", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;
                cm.ExecuteNonQuery();
                // A NULL @err makes this cast throw. The general catch then logs it, and the
                // method reaches the -1 at the end.
                z = (int)cm.Parameters["@err"].Value;
                if (z > 0)
                {
                    return z;
                }
                else
                {
                    return -1;
                }

            }

            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "anbar_havalins_sp", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,anbnar_havalins_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();

            }
            // This is reached only after one of the catch blocks has run, because both branches of
            // the try return before the finally block.
            return -1;

        }


        public static bool anbnar_haval_update_sp(int idc, string numf, decimal numft, DateTime dt, int a, int idanbarf,string c, int idcuruser, string curusernam, string anbarg,int idhavale)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            int z = 0;
            try
            {

                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = "anbar_haval_update_sp";
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@idc", idc);
                cm.Parameters.AddWithValue("@numf", numf);
                cm.Parameters.AddWithValue("@numft", numft);
                cm.Parameters.AddWithValue("@dt", dt);
                cm.Parameters.AddWithValue("@a", a);
                cm.Parameters.AddWithValue("@idanbarf", idanbarf);
                cm.Parameters.AddWithValue("@c", c);
                cm.Parameters.AddWithValue("@idcuruser", idcuruser);
                cm.Parameters.AddWithValue("@curusernam", curusernam);
                cm.Parameters.AddWithValue("@anbarg", anbarg);
                // The procedure parameter is named @idhaval, without the trailing e that the C#
                // argument has.
                cm.Parameters.AddWithValue("@idhaval", idhavale);
                SqlParameter prm = cm.Parameters.Add("@err", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;
                cm.ExecuteNonQuery();
                z = (int)cm.Parameters["@err"].Value;
                if (z == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }

            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log calls here name the insert procedure and the insert method, so update
                // failures appear under those names.
                set_exception_log("run_sp", "anbar_havalins_sp", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,anbnar_havalins_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();

            }
            return false;

        }

         
        /// <summary>
        /// Runs del_from_prctmp_haval for idcast and cod. It returns true whenever ExecuteNonQuery
        /// completes without throwing, even if no rows were deleted, and returns false after
        /// logging any exception.
        /// </summary>
        public static bool run_sp_del_from_prctmp_haval(int cod,int idcast)
        {
            SqlConnection cn = mainclass.ConnectionString();
            try
            {
                // This replaces the connection created at the declaration, so the first
                // SqlConnection object is dropped without ever being opened.
                cn = mainclass.ConnectionString();
                SqlCommand cm = new SqlCommand("del_from_prctmp_haval", cn);
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@idcast", idcast);
                cm.Parameters.AddWithValue("@cod", cod);
                // The connection is opened only after the parameters are set. If Open throws, the
                // exception is caught, logged, and the method returns false.
                cn.Open();
                cm.ExecuteNonQuery();
                return  true;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "del_from_prctmp_haval", ex.Message.setlenformsg(), "0");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,run_sp_del_from_prctmp_haval()", ex.Message.setlenformsg(), "");
                return  false;
            }
            finally
            {

                // Close runs on the reassigned connection whether the call succeeded or failed.
                cn.Close();
            }

        }

    }
}
