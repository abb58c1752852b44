/*
 * Wraps SQL Server stored procedures in static methods of the partial class run_sp. Each method
 * opens its own connection from mainclass.ConString(), runs one procedure and closes the
 * connection in a finally block. Action methods bind their arguments as named parameters, read an
 * integer output parameter and return true for 0 and false for anything else. Report methods pass
 * a date range and return the first result set as a DataTable, or null on failure. A SqlException
 * is shown in a right-aligned message box and logged through set_exception_log, while any other
 * exception is only logged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace CYVELIN
{
                         
    partial class run_sp
    {

        public static bool passchk_return(double idsanad, decimal bedts, decimal basts, DateTime datt, int stutts, string sharhts, int locktypes, int mchk, int mbank, int fchk, int vchk, bool rd_lastsanad_f, string numfact, DateTime dat, int stut, int sstut, string yad, int idcast, int idcuruser, string curusernam, int lastrec, int idkol1, int idkol2, int takht, string tsht1, string tsht2, int  idsanadt, int idsazt, int idbankt, int salbont, bool sarmayat, bool payt, int idpct)
        {

            // A new connection is made on every call and nothing is shared between methods, so
            // these methods can be called in any order. SqlClient pools connections unless the
            // connection string turns pooling off.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                // Open can already throw a SqlException, for example when the server cannot be
                // reached, and that failure takes the same message-box path as an error raised
                // inside the procedure.
                con.Open();
                int err;
                // No client-side transaction is set on the command, so any grouping of the
                // procedure's changes into one unit rests with the procedure itself.
                SqlCommand comm = con.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "chkpardakhtani_passchk_return_sp";
                // CommandTimeout is given in seconds, so 15000000 is about 173 days and in
                // practice no limit.
                comm.CommandTimeout = 15000000;

                // Because the command type is StoredProcedure, parameters are bound by name and
                // the order of these calls has no effect. A null string such as numfact is not
                // sent as SQL NULL, because SqlClient omits a parameter whose value is null.
                // Unless the procedure gives that parameter a default, the call then fails with a
                // SqlException and the method returns false.
                comm.Parameters.AddWithValue("@numfact", numfact);
                
                // idsanad is a double, so AddWithValue infers SqlDbType.Float, while the decimal
                // amounts bedts and basts go as Decimal.
                comm.Parameters.AddWithValue("@idsanad", idsanad);
                comm.Parameters.AddWithValue("@bedts", bedts);
                comm.Parameters.AddWithValue("@basts", basts);
                comm.Parameters.AddWithValue("@datt", datt);
                comm.Parameters.AddWithValue("@dat", datt);
                comm.Parameters.AddWithValue("@stutts", stutts);
                comm.Parameters.AddWithValue("@sharhts", sharhts);
                comm.Parameters.AddWithValue("@locktypes", locktypes);
                comm.Parameters.AddWithValue("@mchk", mchk);
                comm.Parameters.AddWithValue("@mbank", mbank);
                comm.Parameters.AddWithValue("@fchk", fchk);
                comm.Parameters.AddWithValue("@vchk", vchk);
                comm.Parameters.AddWithValue("@rd_lastsanadf", rd_lastsanad_f);
                comm.Parameters.AddWithValue("@stut", stut);
                comm.Parameters.AddWithValue("@sstut", sstut);
                comm.Parameters.AddWithValue("@yad", yad);
                comm.Parameters.AddWithValue("@idcast", idcast);
                comm.Parameters.AddWithValue("@idcuruser", idcuruser);
                comm.Parameters.AddWithValue("@curusernam", curusernam);
                comm.Parameters.AddWithValue("@lastrec", lastrec);
                comm.Parameters.AddWithValue("@idkol1", idkol1);
                comm.Parameters.AddWithValue("@idkol2", idkol2);
                comm.Parameters.AddWithValue("@takht", takht);
                comm.Parameters.AddWithValue("@tsht1", tsht1);
                comm.Parameters.AddWithValue("@tsht2", tsht2);
                comm.Parameters.AddWithValue("@idsanadt", idsanadt);
                comm.Parameters.AddWithValue("@idsazt", idsazt);
                comm.Parameters.AddWithValue("@idbankt", idbankt);
                comm.Parameters.AddWithValue("@salbont", salbont);
                comm.Parameters.AddWithValue("@sarmayat", salbont);
                comm.Parameters.AddWithValue("@payt", payt);
                comm.Parameters.AddWithValue("@idpct", idpct);

                // @err has an explicit Int type and Output direction, and its value is filled in
                // only after ExecuteNonQuery has finished.
                SqlParameter p_err = comm.Parameters.Add("@err", SqlDbType.Int);
                p_err.Direction = ParameterDirection.Output;

                comm.ExecuteNonQuery();
                // If the procedure leaves @err NULL, Value is DBNull and this cast throws
                // InvalidCastException, which the general catch logs and turns into false. For
                // example, @err = 0 gives true and @err = 5 gives false.
                err = (int)comm.Parameters["@err"].Value;
                if (err == 0) return (true);
                else return (false);

            }
            catch (System.Data.SqlClient.SqlException Sql)
            {
                // Only SQL errors reach the user. The message goes through extention.setlenformsg
                // before display, with RightAlign for the right-to-left caption, and the same text
                // is then logged.
                MessageBox.Show(extention.setlenformsg(Sql.Message), "نرم افزار حسابداري نوین",
              MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "chkpardakhtani_passchk_return_sp", extention.setlenformsg(Sql.Message), "");
                return (false);
            }
            catch (Exception e)
            {
                // Failures that are not SQL errors, such as the cast above, are logged without a
                // message box, so the user sees only the false result.
                set_exception_log("run_sp", "no_sp,passchk_return_sp()", extention.setlenformsg(e.Message), "");
                return (false);
            }
            finally
            {
                // Runs on every path, including the returns inside try, so the connection is
                // closed before the result reaches the caller. Close on a connection that never
                // opened does not throw.
                con.Close();
            }

        }



        public static bool mchk(double idsanad, decimal bedts, decimal basts, DateTime datt, int stutts, string sharhts, int locktypes, int mchk, int mbank, int fchk, int vchk, bool rd_lastsanad_f, string numfact, DateTime dat, int stut1, int stut2, int sstut, string yad, int idcuruser, string curusernam, int lastrec1, int lastrec2, int idkol1, int idkol2, int takht, int idsanadt, int idsazt, int idbankt, int salbont, bool sarmayat, bool payt, int idpct, int radifid, int firstrec ,int idvisitor)
        {


            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();

                int err;
                SqlCommand comm = con.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "chkpardakhtani_mchk_sp";
                comm.CommandTimeout = 15000000;
               

                comm.Parameters.AddWithValue("@numfact", numfact);


                comm.Parameters.AddWithValue("@idsanad", idsanad);
                comm.Parameters.AddWithValue("@bedts", bedts);
                comm.Parameters.AddWithValue("@basts", basts);
                comm.Parameters.AddWithValue("@datt", datt);
                comm.Parameters.AddWithValue("@dat", datt);
                comm.Parameters.AddWithValue("@stutts", stutts);
                comm.Parameters.AddWithValue("@sharhts", sharhts);
                comm.Parameters.AddWithValue("@locktypes", locktypes);
                comm.Parameters.AddWithValue("@mchk", mchk);
                comm.Parameters.AddWithValue("@mbank", mbank);
                comm.Parameters.AddWithValue("@fchk", fchk);
                comm.Parameters.AddWithValue("@vchk", vchk);
                comm.Parameters.AddWithValue("@rd_lastsanadf", rd_lastsanad_f);
                comm.Parameters.AddWithValue("@stut1", stut1);
                comm.Parameters.AddWithValue("@stut2", stut2);
                comm.Parameters.AddWithValue("@sstut", sstut);
                comm.Parameters.AddWithValue("@yad", yad);
                comm.Parameters.AddWithValue("@idcuruser", idcuruser);
                comm.Parameters.AddWithValue("@curusernam", curusernam);
                comm.Parameters.AddWithValue("@lastrec1", lastrec1);
                comm.Parameters.AddWithValue("@lastrec2", lastrec2);
                comm.Parameters.AddWithValue("@idkol1", idkol1);
                comm.Parameters.AddWithValue("@idkol2", idkol2);
                comm.Parameters.AddWithValue("@takht", takht);                
                comm.Parameters.AddWithValue("@idsanadt", idsanadt);
                comm.Parameters.AddWithValue("@idsazt", idsazt);
                comm.Parameters.AddWithValue("@idbankt", idbankt);
                comm.Parameters.AddWithValue("@salbont", salbont);
                comm.Parameters.AddWithValue("@sarmayat", salbont);
                comm.Parameters.AddWithValue("@payt", payt);
                comm.Parameters.AddWithValue("@idpct", idpct);
                comm.Parameters.AddWithValue("@radifid", radifid);
                // @idvisitor is added before @firstrec, which does not matter because the binding
                // is by name.
                comm.Parameters.AddWithValue("@idvisitor", idvisitor);
                comm.Parameters.AddWithValue("@firstrec", firstrec);
                SqlParameter p_err = comm.Parameters.Add("@err", SqlDbType.Int);
                p_err.Direction = ParameterDirection.Output;

                // The row count returned by ExecuteNonQuery is ignored, and only @err decides the
                // result.
                comm.ExecuteNonQuery();
                err = (int)comm.Parameters["@err"].Value;
                if (err == 0) return (true);
                else return (false);

            }
            catch (System.Data.SqlClient.SqlException Sql)
            {
                MessageBox.Show(extention.setlenformsg(Sql.Message), "نرم افزار حسابداري نوین",
              MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "mchk_sp", extention.setlenformsg(Sql.Message), "");
                return (false);
            }
            catch (Exception e)
            {
                set_exception_log("run_sp", "no_sp,mchk()", extention.setlenformsg(e.Message), "");
                return (false);
            }
            finally
            {
                con.Close();
            }

        }




        /// <summary>
        /// Returns the rows of gozareshe_asnad_sp for fd to ed. No matching rows give an empty
        /// DataTable, while any failure gives null, so callers must check for null before using the
        /// table.
        /// </summary>
        internal static DataTable goazresh_asnad(DateTime fd, DateTime ed)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            // The table is created before try so it can be returned from inside it. On failure it
            // is dropped and null is returned instead.
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                con.Open();

                System.Data.SqlClient.SqlCommand comm = con.CreateCommand();

                comm.CommandType = System.Data.CommandType.StoredProcedure;
                // No CommandTimeout is set for the report methods, so the SqlClient default of 30
                // seconds applies, unlike the long timeouts of the action methods.
                comm.CommandText = "gozareshe_asnad_sp";
                comm.Parameters.AddWithValue("@fd", fd);
                comm.Parameters.AddWithValue("@ed", ed);

                // The adapter runs the command on the connection that is already open and, because
                // it did not open it, leaves it open for the finally block to close.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(comm);
                da.Fill(dt);
                return(dt);

            }
            catch (System.Data.SqlClient.SqlException Sql)
            {
                MessageBox.Show(extention.setlenformsg(Sql.Message), "نرم افزار حسابداري نوین",
              MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "gozareshe_asnad_sp", extention.setlenformsg(Sql.Message), "");
                return (null);
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,goazresh_asnad(DateTime fd, DateTime ed)", extention.setlenformsg(e.Message), "");
                return (null);
            }
            finally
            {
                con.Close();
            }
        }



        /// <summary>
        /// Fills a DataTable from sood_factorhayeforosh_sp for fd to ed, with the same rule as
        /// goazresh_asnad: an empty table when there are no rows and null after any exception.
        /// </summary>
        internal static DataTable sood_factorhayeforosh(DateTime fd, DateTime ed)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                con.Open();

                System.Data.SqlClient.SqlCommand comm = con.CreateCommand();

                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.CommandText = "sood_factorhayeforosh_sp";
                comm.Parameters.AddWithValue("@fd", fd);
                comm.Parameters.AddWithValue("@ed", ed);

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(comm);
                da.Fill(dt);
                return (dt);

            }
            catch (System.Data.SqlClient.SqlException Sql)
            {
                MessageBox.Show(extention.setlenformsg(Sql.Message), "نرم افزار حسابداري نوین",
              MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "gozareshe_asnad_sp", extention.setlenformsg(Sql.Message), "");
                return (null);
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,goazresh_asnad(DateTime fd, DateTime ed)", extention.setlenformsg(e.Message), "");
                return (null);
            }
            finally
            {
                con.Close();
            }
        }


        /// <summary>
        /// Fills a DataTable from gozareshesoodebar_sp for fd to ed and returns null on any
        /// failure, like the other two report methods.
        /// </summary>
        internal static DataTable gozareshesoodebar(DateTime fd, DateTime ed)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                con.Open();

                System.Data.SqlClient.SqlCommand comm = con.CreateCommand();

                comm.CommandType = System.Data.CommandType.StoredProcedure;
                comm.CommandText = "gozareshesoodebar_sp";
                comm.Parameters.AddWithValue("@fd", fd);
                comm.Parameters.AddWithValue("@ed", ed);

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(comm);
                // Fill creates the columns from the result set's schema, since the table starts
                // with none. This overload reads only the first result set the procedure returns.
                da.Fill(dt);
                return (dt);

            }
            catch (System.Data.SqlClient.SqlException Sql)
            {
                MessageBox.Show(extention.setlenformsg(Sql.Message), "نرم افزار حسابداري نوین",
              MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "gozareshe_asnad_sp", extention.setlenformsg(Sql.Message), "");
                return (null);
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,goazresh_asnad(DateTime fd, DateTime ed)", extention.setlenformsg(e.Message), "");
                return (null);
            }
            finally
            {
                con.Close();
            }
        }

        public static  bool chk_prctmp_byidcast(int idcast)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
           
            try
            {
                con.Open();
                SqlCommand comm = con.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "sabtf_aghsat_sp";
                // @st selects the operation inside the shared procedure: 1 here and 2 in
                // delete_prctmpAndchktmp. The same number is passed as the last argument of
                // set_exception_log, so the log shows which mode failed.
                comm.Parameters.AddWithValue("@st", 1);
                comm.Parameters.AddWithValue("@idcast", idcast);

                SqlParameter p_outvar = comm.Parameters.Add("@outvar", SqlDbType.Int);
                p_outvar.Direction = ParameterDirection.Output;
                comm.ExecuteNonQuery();

                // As with @err above, a NULL @outvar makes this cast throw, and the general catch
                // logs it, after which the method returns false.
                int outvar = (int)comm.Parameters["@outvar"].Value;
                if (outvar == 0) return (true);
                else return (false);
            }

            catch (System.Data.SqlClient.SqlException Sql)
            {
                MessageBox.Show(extention.setlenformsg(Sql.Message), "نرم افزار حسابداري نوین",
              MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The catch blocks do not return. Control passes through finally and reaches the
                // return false at the end of the method.
                set_exception_log("run_sp(class)", "sabtf_aghsat_sp", extention.setlenformsg(Sql.Message), "1");
                
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_prctmp(int idcast)", extention.setlenformsg(e.Message), "");
                
            }
            finally
            {
                con.Close();
            }
            // Reached only after an exception, because both outcomes of a successful call return
            // inside try.
            return (false);
        }

        public static bool delete_prctmpAndchktmp(int idcast)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            try
            {
                con.Open();
                SqlCommand comm = con.CreateCommand();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "sabtf_aghsat_sp";
                comm.Parameters.AddWithValue("@st", 2);
                    
                comm.Parameters.AddWithValue("@idcast", idcast);

                SqlParameter p_outvar = comm.Parameters.Add("@outvar", SqlDbType.Int);
                p_outvar.Direction = ParameterDirection.Output;
                comm.ExecuteNonQuery();

                int outvar = (int)comm.Parameters["@outvar"].Value;
                if (outvar == 0) return (true);
                else return (false);
            }

            catch (System.Data.SqlClient.SqlException Sql)
            {
                MessageBox.Show(extention.setlenformsg(Sql.Message), "نرم افزار حسابداري نوین",
              MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sabtf_aghsat_sp", extention.setlenformsg(Sql.Message), "2");

            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,delete_prctmpAndchktmp(int idcast)", extention.setlenformsg(e.Message), "");

            }
            finally
            {
                con.Close();
            }
            return (false);
        }
        public static bool banktmpins_sp(int idcast,int idtafseal,int idmoin,int idkol,decimal mab,string shresid,string banknam)
        {
             SqlConnection con = new SqlConnection(mainclass.ConString());
             try
             {
                 // Open and CreateCommand share one line, and a failure in Open goes to the
                 // SqlException catch as in the other methods.
                 con.Open(); SqlCommand comm = con.CreateCommand();
                 comm.CommandText = "banktmpins_sp";
                 comm.CommandTimeout = 15000000;
                 comm.CommandType = CommandType.StoredProcedure;
                 comm.Parameters.AddWithValue("@idcast",idcast);
                 comm.Parameters.AddWithValue("@idtafseal",idtafseal);
                 comm.Parameters.AddWithValue("@idmoin" ,idmoin);
                 comm.Parameters.AddWithValue("@idkol" , idkol);
                 comm.Parameters.AddWithValue("@mab" , mab);
                 comm.Parameters.AddWithValue("@shresid" , shresid);
                 comm.Parameters.AddWithValue("@banknam" , banknam);

                 SqlParameter p_outvar;
                 // The boxed int 0 makes AddWithValue infer SqlDbType.Int, which is the type the
                 // cast below needs once the direction is switched to Output.
                 p_outvar = comm.Parameters.AddWithValue("@error", 0);
                 p_outvar.Direction =System.Data.ParameterDirection.Output;
                 comm.ExecuteNonQuery();

                 // A NULL @error would make this cast throw, and the general catch turns that into
                 // a logged failure and false.
                 int sal = (int)comm.Parameters["@error"].Value;

                 // Only the value 0 counts as success, and every other code is treated the same
                 // way.
                 if (sal == 0)
                     return (true);
                 else
                     return (false);
             }
            catch   (System.Data.SqlClient.SqlException Sql)
             {
                 MessageBox.Show(extention.setlenformsg(Sql.Message), "نرم افزار حسابداري نوین",
               MessageBoxButtons.OK, MessageBoxIcon.Error,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 set_exception_log("run_sp(class)", "banktmpins_sp", extention.setlenformsg(Sql.Message), "0");

             }
             catch (Exception e)
             {
                 set_exception_log("run_sp(class)", "no_sp,banktmpins_sp()", extention.setlenformsg(e.Message), "");

             }
             finally
             {
                 con.Close();
             }
             return (false);
        }

        public static bool del_banktemp(int idbanktemp,int idcast)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand comm = con.CreateCommand();
                comm.CommandText = "close_sp";
                // 1500000 seconds, about 17 days, is ten times shorter than the timeouts of the
                // other action methods but still in practice no limit.
                comm.CommandTimeout = 1500000;
                comm.CommandType = CommandType.StoredProcedure;
                // The selector 17 tells close_sp which operation to run, and the same number is
                // written to the log if a SQL error occurs.
                comm.Parameters.AddWithValue("@st", 17);
                comm.Parameters.AddWithValue("@idtemp", idbanktemp);
                comm.Parameters.AddWithValue("@idcast", idcast);

                SqlParameter p_outvar;
                p_outvar = comm.Parameters.AddWithValue("@error", 0);
                p_outvar.Direction = System.Data.ParameterDirection.Output;
                comm.ExecuteNonQuery();

                int sal = (int)comm.Parameters["@error"].Value;

                if (sal == 0)
                    return (true);
                else
                    return (false);
            }
            catch (System.Data.SqlClient.SqlException Sql)
            {
                MessageBox.Show(extention.setlenformsg(Sql.Message), "نرم افزار حسابداري نوین",
              MessageBoxButtons.OK, MessageBoxIcon.Error,
              MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "close_sp", extention.setlenformsg(Sql.Message), "17");

            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,del_banktemp()", extention.setlenformsg(e.Message), "");

            }
            finally
            {
                con.Close();
            }
            // As in the other action methods, reaching this line means an exception was caught and
            // already shown or logged, so false here does not come from the procedure's status
            // code.
            return (false);
        }
    }
}
