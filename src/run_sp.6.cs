/*
 * Each static method wraps one SQL Server stored procedure: it opens a connection, passes its
 * arguments as named parameters, runs the procedure and reports success as a bool. There are two
 * connection styles: some methods take a ready SqlConnection from mainclass.ConnectionString(),
 * and others build a new one from the string returned by mainclass.ConString(). A SqlException
 * shows a right-aligned error box and is logged with the procedure name and code "0". Any other
 * exception is only logged, with a "no_sp," prefix and an empty code. The three prctmp add/update
 * wrappers trust an @err output value, while the rest count any call that raises no exception as
 * success.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.DirectoryServices;

namespace CYVELIN
{
    partial class run_sp
    {
        #region run_sp_mtransprctomainfprc
        /// <summary>
        /// Sends idcast to mtransprctomainfprc and returns true once ExecuteNonQuery returns. The
        /// procedure's row count is discarded, so true means only that no exception was raised, not
        /// that any row changed.
        /// </summary>
        public static bool
        run_sp_mtransprctomainfprc(int idcast)
        {
            // The connection is opened here and closed in the finally block, so no path leaves it
            // open for the caller.
            SqlConnection conection = mainclass.ConnectionString();
            try
            {
                conection.Open();
                SqlCommand insertComm = new SqlCommand("mtransprctomainfprc",
                                                        conection);
                insertComm.CommandType = System.Data.CommandType.StoredProcedure;
                // The procedure expects the name @text17 even though the value is the int idcast.
                // AddWithValue infers SqlDbType.Int from the C# type.
                insertComm.Parameters.AddWithValue("@text17", idcast);

                insertComm.ExecuteNonQuery();
                // Returning inside try still runs the finally block before the value reaches the
                // caller.
                return true;

            }
            catch (SqlException ex)
            {
                // Only server-side errors reach the user. The text is passed through setlenformsg
                // both for the message box and for the log entry, so both show the same text.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "mtransprctomainfprc", ex.Message.setlenformsg(), "0");
            }
            catch (System.Exception ex)
            {
                // Failures outside SQL Server, such as an InvalidOperationException from Open,
                // produce no message box. The caller sees only false, and the detail exists only
                // in the log.
                set_exception_log("run_sp(class)", "no_sp,run_sp_mtransprctomainfprc()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Close runs after a successful return and after either catch, so the connection
                // is released on every path.
                conection.Close();

            }
            // Reached only after one of the catch blocks has handled an exception.
            return false;
        }
        #endregion

        #region run_sp_mdelprctmp
        public static bool run_sp_mdelprctmp(int idcast)
        {
            SqlConnection conection = mainclass.ConnectionString();
            try
            {
                conection.Open();
                SqlCommand insertComm = new SqlCommand("mdelprctmp",
                                                        conection);
                insertComm.CommandType = System.Data.CommandType.StoredProcedure;
                insertComm.Parameters.AddWithValue("@text17", idcast);

                insertComm.ExecuteNonQuery();
                return true;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "mdelprctmp", ex.Message.setlenformsg(), "0");
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_mdelprctmp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conection.Close();

            }
            return false;
        }
        #endregion

        #region add_to_prctmp
        public static bool
    run_sp_add_to_prctmp(int cod, decimal numb, int idcast, decimal price, int box, decimal pric, int idtot, int stut, int mainid, int idanbar, int tp, decimal ptk, double wi, DateTime dat, string yad, double per_ma, double per_av, double per_visitor, decimal euprice, string exp_dat, bool aghsati, int day_baz, string bach, string cod_naghsh, string cod_darie, decimal numb2)
        {
            // Builds its own SqlConnection from the connection string rather than using the object
            // from ConnectionString(). It is still opened and closed within this call.
            SqlConnection conection = new SqlConnection(mainclass.ConString());

            try
            {
                conection.Open();
                SqlCommand SQLCreatePersonCmd = conection.CreateCommand();


                SQLCreatePersonCmd.CommandType = System.Data.CommandType.StoredProcedure;
                SQLCreatePersonCmd.CommandText = "add_to_prctmp";
                // CommandTimeout is in seconds, so 15000 lets the procedure run about 4 hours 10
                // minutes (15000 / 3600 ≈ 4.17 h) before the client cancels it with a
                // SqlException.
                SQLCreatePersonCmd.CommandTimeout = 15000;




                SQLCreatePersonCmd.Parameters.AddWithValue("@cod", cod);
                // The argument numb is sent under the name @numbt, while numb2 keeps its own name.
                // Keep this spelling if the procedure's signature is unchanged.
                SQLCreatePersonCmd.Parameters.AddWithValue("@numbt", numb);
                SQLCreatePersonCmd.Parameters.AddWithValue("@idcast", idcast);
                SQLCreatePersonCmd.Parameters.AddWithValue("@price", price);
                SQLCreatePersonCmd.Parameters.AddWithValue("@box", box);
                SQLCreatePersonCmd.Parameters.AddWithValue("@pric", pric);
                SQLCreatePersonCmd.Parameters.AddWithValue("@idtot", idtot);
                SQLCreatePersonCmd.Parameters.AddWithValue("@stut", stut);
                SQLCreatePersonCmd.Parameters.AddWithValue("@mainid", mainid);
                SQLCreatePersonCmd.Parameters.AddWithValue("@idanbar", idanbar);
                SQLCreatePersonCmd.Parameters.AddWithValue("@tp", tp);
                SQLCreatePersonCmd.Parameters.AddWithValue("@ptk", ptk);
                // The double arguments (wi and the three per_ values) are sent as SqlDbType.Float,
                // and the decimal ones as Decimal. Changing a C# type changes the SQL type that
                // AddWithValue infers.
                SQLCreatePersonCmd.Parameters.AddWithValue("@wi", wi);
                SQLCreatePersonCmd.Parameters.AddWithValue("@dat", dat);
                // If yad or any other string argument is null, the parameter carries no value.
                // Unless the procedure declares a default, the server rejects the call with a
                // missing-parameter SqlException, which the first catch handles.
                SQLCreatePersonCmd.Parameters.AddWithValue("@yad", yad);
                SQLCreatePersonCmd.Parameters.AddWithValue("@per_ma", per_ma);
                SQLCreatePersonCmd.Parameters.AddWithValue("@per_av", per_av);
                SQLCreatePersonCmd.Parameters.AddWithValue("@per_visitor", per_visitor);
                SQLCreatePersonCmd.Parameters.AddWithValue("@euprice", euprice);
                // exp_dat is a string, so it is sent as NVarChar rather than as a date. Any
                // conversion happens inside the procedure.
                SQLCreatePersonCmd.Parameters.AddWithValue("@exp_dat", exp_dat);
                SQLCreatePersonCmd.Parameters.AddWithValue("@aghsati", aghsati);
                SQLCreatePersonCmd.Parameters.AddWithValue("@day_baz", day_baz);
                // The argument bach is sent under the name @bachnumber.
                SQLCreatePersonCmd.Parameters.AddWithValue("@bachnumber", bach);
                SQLCreatePersonCmd.Parameters.AddWithValue("@cod_naghsh", cod_naghsh);
                SQLCreatePersonCmd.Parameters.AddWithValue("@cod_darie", cod_darie);
                SQLCreatePersonCmd.Parameters.AddWithValue("@numb2", numb2);

                // SQL Server fills output parameters only after the call completes, so @err is
                // read only after ExecuteNonQuery.
                SqlParameter intComission2 = SQLCreatePersonCmd.Parameters.Add("@err", SqlDbType.Int);
                intComission2.Direction = ParameterDirection.Output;
                SQLCreatePersonCmd.ExecuteNonQuery();
                // If the procedure leaves @err unset, Value is DBNull and the int cast throws
                // InvalidCastException. That goes to the general catch: it is logged, no box is
                // shown, and the method returns false.
                int ser = (int)SQLCreatePersonCmd.Parameters["@err"].Value;
                // Any nonzero code, for example 1, returns false with no message and no log entry.
                // The caller cannot tell which code came back.
                if (ser == 0)
                    return true;


                return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_to_prctmp", ex.Message.setlenformsg(), "0");
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_prctmp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conection.Close();

            }
            return false;


        }
        #endregion

        #region run_sp_add_to_prctmp_haval
        public static bool
       run_sp_add_to_prctmp_haval(int cod, decimal numb, int idcast, decimal price, int box, decimal pric, int idtot, int stut, int mainid, int idanbar, int tp, decimal ptk, double wi, DateTime dat, string yad, double per_ma, double per_av, double per_visitor, decimal numb2)
        {
            SqlConnection conection = new SqlConnection(mainclass.ConString());

            try
            {
                conection.Open();
                SqlCommand SQLCreatePersonCmd = conection.CreateCommand();


                SQLCreatePersonCmd.CommandType = System.Data.CommandType.StoredProcedure;
                SQLCreatePersonCmd.CommandText = "add_to_prctmp_haval";
                SQLCreatePersonCmd.CommandTimeout = 15000;




                SQLCreatePersonCmd.Parameters.AddWithValue("@cod", cod);
                // As in the other prctmp wrappers, numb is sent as @numbt.
                SQLCreatePersonCmd.Parameters.AddWithValue("@numbt", numb);
                SQLCreatePersonCmd.Parameters.AddWithValue("@idcast", idcast);
                SQLCreatePersonCmd.Parameters.AddWithValue("@price", price);
                SQLCreatePersonCmd.Parameters.AddWithValue("@box", box);
                SQLCreatePersonCmd.Parameters.AddWithValue("@pric", pric);
                SQLCreatePersonCmd.Parameters.AddWithValue("@idtot", idtot);
                SQLCreatePersonCmd.Parameters.AddWithValue("@stut", stut);
                SQLCreatePersonCmd.Parameters.AddWithValue("@mainid", mainid);
                SQLCreatePersonCmd.Parameters.AddWithValue("@idanbar", idanbar);
                SQLCreatePersonCmd.Parameters.AddWithValue("@tp", tp);
                SQLCreatePersonCmd.Parameters.AddWithValue("@ptk", ptk);
                SQLCreatePersonCmd.Parameters.AddWithValue("@wi", wi);
                SQLCreatePersonCmd.Parameters.AddWithValue("@dat", dat);
                SQLCreatePersonCmd.Parameters.AddWithValue("@yad", yad);
                SQLCreatePersonCmd.Parameters.AddWithValue("@per_ma", per_ma);
                SQLCreatePersonCmd.Parameters.AddWithValue("@per_av", per_av);
                
                 SQLCreatePersonCmd.Parameters.AddWithValue("@per_visitor", per_visitor);
                 SQLCreatePersonCmd.Parameters.AddWithValue("@numb2", numb2);
                 
                 // The output parameter is registered under the same name, @err, as in the other
                 // prctmp wrappers, and is read the same way after execution.
                 SqlParameter intComission2 = SQLCreatePersonCmd.Parameters.Add("@err", SqlDbType.Int);
                 intComission2.Direction = ParameterDirection.Output;
                 SQLCreatePersonCmd.ExecuteNonQuery();
                 // A DBNull @err makes this cast throw, so the method returns false through the
                 // general catch.
                 int ser = (int)SQLCreatePersonCmd.Parameters["@err"].Value;
                 if (ser == 0)
                     return true;


                 return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_to_prctmp_haval", ex.Message.setlenformsg(), "0");
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_prctmp_haval()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conection.Close();

            }
            return false;


        }
        #endregion

        #region update_prctmp
        public static bool
    run_sp_update_prctmp(int cod, decimal numb, int idcast, decimal price, int box, decimal pric, int idtot, int stut, int mainid, int idanbar, int tp, decimal ptk, double wi, DateTime dat, string yad, double per_ma, double per_av, double per_visitor, int idprctmp, int day_baz, string bachnumber, decimal numb2)
        {
            SqlConnection conection = new SqlConnection(mainclass.ConString());

            try
            {
                conection.Open();
                SqlCommand SQLCreatePersonCmd = conection.CreateCommand();


                SQLCreatePersonCmd.CommandType = System.Data.CommandType.StoredProcedure;
                SQLCreatePersonCmd.CommandText = "update_prctmp";
                SQLCreatePersonCmd.CommandTimeout = 15000;




                SQLCreatePersonCmd.Parameters.AddWithValue("@cod", cod);
                // numb again goes out as @numbt.
                SQLCreatePersonCmd.Parameters.AddWithValue("@numbt", numb);
                SQLCreatePersonCmd.Parameters.AddWithValue("@idcast", idcast);
                SQLCreatePersonCmd.Parameters.AddWithValue("@price", price);
                SQLCreatePersonCmd.Parameters.AddWithValue("@box", box);
                SQLCreatePersonCmd.Parameters.AddWithValue("@pric", pric);
                SQLCreatePersonCmd.Parameters.AddWithValue("@idtot", idtot);
                SQLCreatePersonCmd.Parameters.AddWithValue("@stut", stut);
                SQLCreatePersonCmd.Parameters.AddWithValue("@mainid", mainid);
                SQLCreatePersonCmd.Parameters.AddWithValue("@idanbar", idanbar);
                SQLCreatePersonCmd.Parameters.AddWithValue("@tp", tp);
                SQLCreatePersonCmd.Parameters.AddWithValue("@ptk", ptk);
                SQLCreatePersonCmd.Parameters.AddWithValue("@wi", wi);
                SQLCreatePersonCmd.Parameters.AddWithValue("@dat", dat);
                SQLCreatePersonCmd.Parameters.AddWithValue("@yad", yad);
                SQLCreatePersonCmd.Parameters.AddWithValue("@per_ma", per_ma);
                SQLCreatePersonCmd.Parameters.AddWithValue("@per_av", per_av);
                SQLCreatePersonCmd.Parameters.AddWithValue("@per_visitor", per_visitor);
                // idprctmp is the one value here that neither add wrapper sends. How it is used is
                // decided inside update_prctmp.
                SQLCreatePersonCmd.Parameters.AddWithValue("@idprctmp", idprctmp);
                SQLCreatePersonCmd.Parameters.AddWithValue("@day_baz", day_baz);
                SQLCreatePersonCmd.Parameters.AddWithValue("@bachnumber", bachnumber);
                SQLCreatePersonCmd.Parameters.AddWithValue("@numb2", numb2);
                SqlParameter intComission2 = SQLCreatePersonCmd.Parameters.Add("@err", SqlDbType.Int);
                intComission2.Direction = ParameterDirection.Output;
                SQLCreatePersonCmd.ExecuteNonQuery();
                // The same @err rules apply as in the add wrappers: 0 means true, any other number
                // means false, and DBNull ends in the general catch.
                int ser = (int)SQLCreatePersonCmd.Parameters["@err"].Value;
                if (ser == 0)
                    return true;


                return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "update_prctmp", ex.Message.setlenformsg(), "0");
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_update_prctmp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conection.Close();

            }
            return false;


        }
        #endregion

        #region run_sp_del_from_prctmp
        /// <summary>
        /// Calls del_from_prctmp with three int parameters and no output value. It returns true
        /// whenever ExecuteNonQuery completes, even if no row matched.
        /// </summary>
        public static bool
            run_sp_del_from_prctmp(int cod, int idcast,int flag)
        {
            SqlConnection conection = mainclass.ConnectionString();
            try
            {
                conection.Open();
                SqlCommand insertComm = new SqlCommand("del_from_prctmp",
                                                        conection);
                insertComm.CommandType = System.Data.CommandType.StoredProcedure;
                insertComm.Parameters.AddWithValue("@idcast", idcast);
                insertComm.Parameters.AddWithValue("@cod", cod);
                // flag is forwarded unchanged. The client does no range check, so any int value
                // reaches the procedure.
                insertComm.Parameters.AddWithValue("@flag", flag);
                insertComm.ExecuteNonQuery();
                return true;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "del_from_prctmp", ex.Message.setlenformsg(), "0");
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_del_from_prctmp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conection.Close();

            }
            return false;
        }
        #endregion

        #region run_sp_add_to_chk

        /// <summary>
        /// Sends 16 values to add_to_chk and returns true when no exception is raised, since no
        /// output parameter is read. Several numeric arguments are doubles or longs, so they go to
        /// the server as Float or BigInt.
        /// </summary>
        public static bool
    run_sp_add_to_chk(string sh, double mab, DateTime nowdate, DateTime paydate, double idcast, string sharh, string bank, string numfacto, double totid, long stut, long idbank, double idcstt, double idfax, string shhasab, bool travel, long idtafseal)
        {
            SqlConnection conection = mainclass.ConnectionString();
            try
            {
                conection.Open();
                SqlCommand insertComm = new SqlCommand("add_to_chk",
                                                        conection);
                insertComm.CommandType = System.Data.CommandType.StoredProcedure;
                // The Trim calls strip surrounding whitespace before sending. A null sh or bank
                // throws NullReferenceException here, before the procedure runs, so the method
                // returns false through the general catch.
                insertComm.Parameters.AddWithValue("@sh", sh.Trim());
                insertComm.Parameters.AddWithValue("@mab", mab);
                insertComm.Parameters.AddWithValue("@nowdate", nowdate);
                insertComm.Parameters.AddWithValue("@paydate", paydate);
                // idcast, totid, idcstt and idfax are doubles in this method, so AddWithValue
                // sends them as Float rather than Int.
                insertComm.Parameters.AddWithValue("@idcast", idcast);
                sharh = "";
                insertComm.Parameters.AddWithValue("@sharh", sharh.Trim());
                insertComm.Parameters.AddWithValue("@bank", bank.Trim());
                // numfacto and shhasab are not trimmed, so their whitespace reaches the procedure
                // as given.
                insertComm.Parameters.AddWithValue("@numfacto", numfacto);
                insertComm.Parameters.AddWithValue("@totid", totid);
                // stut, idbank and idtafseal are long, so they are sent as BigInt.
                insertComm.Parameters.AddWithValue("@stut", stut);
                insertComm.Parameters.AddWithValue("@idbank", idbank);
                insertComm.Parameters.AddWithValue("@idcstt", idcstt);
                insertComm.Parameters.AddWithValue("@idfax", idfax);
                insertComm.Parameters.AddWithValue("@shhasab", shhasab);
                // The bool travel is sent as SqlDbType.Bit.
                insertComm.Parameters.AddWithValue("@travel", travel);
                insertComm.Parameters.AddWithValue("@idtafseal", idtafseal);

                insertComm.ExecuteNonQuery();
                return true;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_to_chk", ex.Message.setlenformsg(), "0");
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_chk()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conection.Close();

            }
            return false;


        }
        #endregion

        #region run_sp_edit_chk

        /// <summary>
        /// Sends 11 values to edit_chk, including idchk. Unlike run_sp_add_to_chk it trims nothing,
        /// so sh and bank reach the procedure exactly as passed.
        /// </summary>
        public static bool
    run_sp_edit_chk(string sh, double mab, DateTime paydate, double idcast, string bank, string numfacto, double totid, long stut, long idbank, string shhasab, double idchk)
        {
            SqlConnection conection = mainclass.ConnectionString();
            try
            {
                conection.Open();
                SqlCommand insertComm = new SqlCommand("edit_chk",
                                                        conection);
                insertComm.CommandType = System.Data.CommandType.StoredProcedure;
                insertComm.Parameters.AddWithValue("@sh", sh);
                insertComm.Parameters.AddWithValue("@mab", mab);
                insertComm.Parameters.AddWithValue("@paydate", paydate);
                insertComm.Parameters.AddWithValue("@idcast", idcast);
                insertComm.Parameters.AddWithValue("@bank", bank);
                insertComm.Parameters.AddWithValue("@numfacto", numfacto);
                insertComm.Parameters.AddWithValue("@totid", totid);
                insertComm.Parameters.AddWithValue("@stut", stut);
                insertComm.Parameters.AddWithValue("@idbank", idbank);
                insertComm.Parameters.AddWithValue("@shhasab", shhasab);
                // idchk is a double, so it is sent as Float. Any conversion to an integer key
                // happens inside the procedure.
                insertComm.Parameters.AddWithValue("@idchk", idchk);

                // No output parameter is read, so true means only that edit_chk raised no error,
                // not that a row was updated.
                insertComm.ExecuteNonQuery();
                return true;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "edit_chk", ex.Message.setlenformsg(), "0");
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_edit_chk()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conection.Close();

            }
            return false;


        }
        #endregion

        #region run_sp_add_to_haval

        #endregion
        #region run_sp_add_to_banksanad

        #endregion
        #region run_sp edit_stut_cast
        #endregion
        #region run_sp_transtopf
        #endregion
        #region run_sp_chidcast

        #endregion
        #region run_sp_add_sanad_tmp

        #endregion
        #region run_sp_chsanad
        #endregion

    }
}
