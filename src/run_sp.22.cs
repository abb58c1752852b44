/*
 * Wraps a group of SQL Server stored procedures behind static methods of the partial run_sp class.
 * Each method gets a connection from mainclass, binds its arguments as named parameters, and runs
 * one procedure. The write methods read back integer output parameters such as @err, @error or
 * @statetrans and turn them into a bool or a small int code. The list and search methods fill a
 * DataSet and return it. On a SqlException each method shows the message in a right-aligned
 * message box and then records it through run_sp.set_exception_log, while other exceptions are
 * only logged; the method then falls back to a fixed result. No state is kept between calls apart
 * from the connection settings read from mainclass.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.SqlClient;

namespace CYVELIN
{
    partial class run_sp
    {
      
        #region trn
        internal static bool viewtafseal_update_spb(int idrel, string nam)
        {
            // The connection is created outside the try so the finally block can close it whether
            // or not Open succeeds; closing a connection that never opened does nothing.
            System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                sqlConnection1.Open();
                System.Data.SqlClient.SqlCommand cmd = sqlConnection1.CreateCommand();

                cmd.CommandText = "viewtafseal_update_sp";
                // CommandTimeout is measured in seconds, so 15000 gives the procedure about 250
                // minutes (just over four hours) before the client stops waiting and raises a
                // SqlException.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@id", idrel);
                cmd.Parameters.AddWithValue("@nam", nam);

                // @err carries no input value; the procedure writes it and the code reads it back
                // once the call has finished.
                System.Data.SqlClient.SqlParameter outputIdParam = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                outputIdParam.Direction = System.Data.ParameterDirection.Output;

                DataSet ds = new DataSet();
                // Fill runs the procedure on the already-open connection and loads every returned
                // result set into ds as Tables[0], Tables[1] and so on.
                SqlDataAdapter myAdapter = new SqlDataAdapter(cmd);
                myAdapter.Fill(ds);

                // Output parameter values only arrive after the result stream has been read to the
                // end, which Fill has done by this point, so this read has to stay after Fill.
                int err = Convert.ToInt32(cmd.Parameters["@err"].Value);
                if (err == 1)
                {
                    // This branch takes row 0, column 0 of the first table, so it relies on the
                    // procedure returning at least one row together with @err = 1; with no row the
                    // indexer throws and the general catch below handles it.
                    string str = ds.Tables[0].Rows[0][0].ToString();
                    str = " از این تفضیل با معین" + str + " در ثبت اسناد استفاده شده است وامکان حذف آن وجود ندارد ";
                    // RightAlign lays out the right-to-left message text, and the Hand icon shows
                    // it as an error.
                    MessageBox.Show(str, "نرم افزار حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }

            }
            catch (System.Data.SqlClient.SqlException sqle)
            {
                // SQL errors are shown to the user first and then logged with the procedure name
                // and the literal "0" as the fourth argument; control then passes through finally
                // to the return after it.
                MessageBox.Show(extention.setlenformsg((string)(sqle.Message.ToString())), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "viewtafseal_update_sp", extention.setlenformsg((string)sqle.Message.ToString()), "0");

            }
            catch (Exception ex)
            {
                // Non-SQL exceptions are logged under a label with a "no_sp," prefix and are not
                // shown to the user.
                run_sp.set_exception_log("run_sp(class)", "no_sp,viewtafseal_update_sp()", extention.setlenformsg((string)ex.Message.ToString()), "");
            }
            finally
            {
                sqlConnection1.Close();
            }
            // Reached on success when @err is anything other than 1, and also after either catch
            // block, so the caller sees true in all of those cases.
            return true;
        }

        #endregion
        #region trn doreyee   
        internal static int newsanadins_sp(long ids, decimal bedt, decimal bast,
            DateTime dat, int stutt, string sharhtt,
            int naghdt, int sumchkt, int locktype, string numfacto
            , int idcuruser, string curusernam, int idpc, bool edit, bool darai, int ekh)
        {
            System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                sqlConnection1.Open();
                System.Data.SqlClient.SqlCommand cmd = sqlConnection1.CreateCommand();

                cmd.CommandText = "newsanadins_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                // AddWithValue infers each SQL type from the argument's CLR type: long becomes
                // BigInt, decimal becomes Decimal, DateTime becomes DateTime, bool becomes Bit and
                // string becomes NVarChar.
                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                // If sharhtt or numfacto is null, the parameter's Value is null and SqlClient
                // leaves it out of the call, so the procedure either uses its default or raises an
                // error that lands in the SqlException catch.
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                cmd.Parameters.AddWithValue("@numfacto", numfacto);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@idpc", idpc);
                cmd.Parameters.AddWithValue("@edit", edit);
                cmd.Parameters.AddWithValue("@darai", darai);
                cmd.Parameters.AddWithValue("@ekh", ekh);


                // Both outputs are declared without input values; the procedure has to assign
                // them, because the casts below expect integers.
                System.Data.SqlClient.SqlParameter outputIdParam1 = cmd.Parameters.Add("@statetrans", System.Data.SqlDbType.Int);
                outputIdParam1.Direction = System.Data.ParameterDirection.Output;

                System.Data.SqlClient.SqlParameter outputIdParam2 = cmd.Parameters.Add("@error", System.Data.SqlDbType.Int);
                outputIdParam2.Direction = System.Data.ParameterDirection.Output;

                // ExecuteNonQuery runs the procedure and discards any rows it returns; the output
                // parameters are filled once it completes.
                cmd.ExecuteNonQuery();

                // The direct (int) unboxing only works when the procedure has set @statetrans. A
                // DBNull value throws InvalidCastException, which the general catch logs before
                // the method returns 2.
                if ((int)cmd.Parameters["@statetrans"].Value == 1)
                {
                    return 1;
                }
                else
                {
                    // Reached only when @statetrans is not 1; from here @error alone decides
                    // between 0 and 2.
                    if ((int)cmd.Parameters["@error"].Value == 0)
                        return 0;

                    else
                        return 2;
                }
            }
            catch (System.Data.SqlClient.SqlException sqle)
            {
                // The SQL message is shown before it is logged, so the log call runs only after
                // the user closes the message box.
                MessageBox.Show(extention.setlenformsg((string)(sqle.Message.ToString())), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "newsanadins_sp", extention.setlenformsg((string)sqle.Message.ToString()), "0");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,newsanadins_sp()", extention.setlenformsg((string)ex.Message.ToString()), "");
            }
            finally
            {
                sqlConnection1.Close();
            }
            // Reached only after an exception, because every path through the try returns earlier.
            return 2;
        }

        internal static int newsanadins_edit_sp(long ids, decimal bedt, decimal bast,
            DateTime dat, int stutt, string sharhtt,
            int naghdt, int sumchkt, int locktype, string numfacto
            , int idcuruser, string curusernam, int idpc, bool edit, decimal refr,
            int ekh)
        {
            System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                sqlConnection1.Open();
                System.Data.SqlClient.SqlCommand cmd = sqlConnection1.CreateCommand();

                cmd.CommandText = "newsanadins_edit_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                cmd.Parameters.AddWithValue("@numfacto", numfacto);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@idpc", idpc);
                cmd.Parameters.AddWithValue("@edit", edit);
                // refr is a decimal, so @ref goes out as a Decimal parameter.
                cmd.Parameters.AddWithValue("@ref", refr);
                cmd.Parameters.AddWithValue("@numfact", numfacto);
                cmd.Parameters.AddWithValue("@ekh", ekh);

                System.Data.SqlClient.SqlParameter outputIdParam1 = cmd.Parameters.Add("@statetrans", System.Data.SqlDbType.Int);
                outputIdParam1.Direction = System.Data.ParameterDirection.Output;

                System.Data.SqlClient.SqlParameter outputIdParam2 = cmd.Parameters.Add("@error", System.Data.SqlDbType.Int);
                outputIdParam2.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // As in newsanadins_sp, @statetrans = 1 gives 1 no matter what @error holds.
                if ((int)cmd.Parameters["@statetrans"].Value == 1)
                {
                    return 1;
                }
                else
                {
                    if ((int)cmd.Parameters["@error"].Value == 0)
                        return 0;

                    else
                        return 2;
                }
            }
            catch (System.Data.SqlClient.SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg((string)(sqle.Message.ToString())), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "newsanadins_edit_sp", extention.setlenformsg((string)sqle.Message.ToString()), "0");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,newsanadins_edit_sp()", extention.setlenformsg((string)ex.Message.ToString()), "");
            }
            finally
            {
                sqlConnection1.Close();
            }
            // Reached only after a caught exception, which gives the same code 2 as a
            // procedure-reported error.
            return 2;
        }

        internal static bool newsanadins2_sp(int state,
         int idkoltmp1, int idkoltmp2, int idkoltmp3
        , int idmointmp1, int idmointmp2, int idmointmp3
            , int idtafsealtmp1, int idtafsealtmp2, int idtafsealtmp3
            , string sharhtmp1, string sharhtmp2, string sharhtmp3
            , decimal bedtmp1, long bedtmp2, long bedtmp3
            , decimal bastmp1, long bastmp2, long bastmp3
            , int typettmp1, int typettmp2, int typettmp3
            , string banktmp1, string banktmp2, string banktmp3
            , string shtmp1, string shtmp2, string shtmp3
            , string shhasabtmp1, string shhasabtmp2, string shhasabtmp3
            , DateTime dattmp1, DateTime dattmp2, DateTime dattmp3
            , int idbanktmp1, int idbanktmp2, int idbanktmp3
            , int idrelattmp1, int idrelattmp2, int idrelattmp3
            , int idtmp1, int idtmp2, int idtmp3
            , int idvisitor, int idl5, int idl6, decimal monprice
            , int idtaf2, string sh_sayad
            , decimal price_arz)
        {
            System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                sqlConnection1.Open();
                System.Data.SqlClient.SqlCommand cmd = sqlConnection1.CreateCommand();

                cmd.CommandText = "newsanadins2_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // @state is passed through unchanged; what it selects is decided inside the
                // procedure.
                cmd.Parameters.AddWithValue("@state", state);

                cmd.Parameters.AddWithValue("@idkoltmp1", idkoltmp1);
                cmd.Parameters.AddWithValue("@idkoltmp2", idkoltmp2);
                cmd.Parameters.AddWithValue("@idkoltmp3", idkoltmp3);

                cmd.Parameters.AddWithValue("@idmointmp1", idmointmp1);
                cmd.Parameters.AddWithValue("@idmointmp2", idmointmp2);
                cmd.Parameters.AddWithValue("@idmointmp3", idmointmp3);

                cmd.Parameters.AddWithValue("@idtafsealtmp1", idtafsealtmp1);
                cmd.Parameters.AddWithValue("@idtafsealtmp2", idtafsealtmp2);
                cmd.Parameters.AddWithValue("@idtafsealtmp3", idtafsealtmp3);

                cmd.Parameters.AddWithValue("@sharhtmp1", sharhtmp1);
                cmd.Parameters.AddWithValue("@sharhtmp2", sharhtmp2);
                cmd.Parameters.AddWithValue("@sharhtmp3", sharhtmp3);

                // Only slot 1 of the debit and credit amounts is decimal. Slots 2 and 3 are long,
                // so AddWithValue sends them as BigInt and they can carry only whole amounts.
                cmd.Parameters.AddWithValue("@bedtmp1", bedtmp1);
                cmd.Parameters.AddWithValue("@bedtmp2", bedtmp2);
                cmd.Parameters.AddWithValue("@bedtmp3", bedtmp3);

                cmd.Parameters.AddWithValue("@bastmp1", bastmp1);
                cmd.Parameters.AddWithValue("@bastmp2", bastmp2);
                cmd.Parameters.AddWithValue("@bastmp3", bastmp3);

                cmd.Parameters.AddWithValue("@typettmp1", typettmp1);
                cmd.Parameters.AddWithValue("@typettmp2", typettmp2);
                cmd.Parameters.AddWithValue("@typettmp3", typettmp3);

                cmd.Parameters.AddWithValue("@banktmp1", banktmp1);
                cmd.Parameters.AddWithValue("@banktmp2", banktmp2);
                cmd.Parameters.AddWithValue("@banktmp3", banktmp3);

                cmd.Parameters.AddWithValue("@shtmp1", shtmp1);
                cmd.Parameters.AddWithValue("@shtmp2", shtmp2);
                cmd.Parameters.AddWithValue("@shtmp3", shtmp3);

                cmd.Parameters.AddWithValue("@shhasabtmp1", shhasabtmp1);
                cmd.Parameters.AddWithValue("@shhasabtmp2", shhasabtmp2);
                cmd.Parameters.AddWithValue("@shhasabtmp3", shhasabtmp3);

                cmd.Parameters.AddWithValue("@dattmp1", dattmp1);
                cmd.Parameters.AddWithValue("@dattmp2", dattmp2);
                cmd.Parameters.AddWithValue("@dattmp3", dattmp3);

                cmd.Parameters.AddWithValue("@idbanktmp1", idbanktmp1);
                cmd.Parameters.AddWithValue("@idbanktmp2", idbanktmp2);
                cmd.Parameters.AddWithValue("@idbanktmp3", idbanktmp3);

                cmd.Parameters.AddWithValue("@idrelattmp1", idrelattmp1);
                cmd.Parameters.AddWithValue("@idrelattmp2", idrelattmp2);
                cmd.Parameters.AddWithValue("@idrelattmp3", idrelattmp3);

                cmd.Parameters.AddWithValue("@idtmp1", idtmp1);
                cmd.Parameters.AddWithValue("@idtmp2", idtmp2);
                cmd.Parameters.AddWithValue("@idtmp3", idtmp3);

                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                cmd.Parameters.AddWithValue("@idl5", idl5);
                cmd.Parameters.AddWithValue("@idl6", idl6);

                cmd.Parameters.AddWithValue("@monprice", monprice);
                cmd.Parameters.AddWithValue("@idtaf2", idtaf2);
                // A null sh_sayad leaves the parameter out of the call, in the same way as the
                // other string arguments.
                cmd.Parameters.AddWithValue("@sh_sayad", sh_sayad);
                cmd.Parameters.AddWithValue("@price_arz", price_arz);

                // @error is the only output here; this method has no @statetrans check like the
                // header methods.
                System.Data.SqlClient.SqlParameter outputIdParam2 = cmd.Parameters.Add("@error", System.Data.SqlDbType.Int);
                outputIdParam2.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // Only the exact value 1 counts as failure. A DBNull @error throws on the cast,
                // which ends in the general catch and the false return below.
                if ((int)cmd.Parameters["@error"].Value == 1)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (System.Data.SqlClient.SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg((string)(sqle.Message.ToString())), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "newsanadins2_sp", extention.setlenformsg((string)sqle.Message.ToString()), "0");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,newsanadins2_sp()", extention.setlenformsg((string)ex.Message.ToString()), "");
            }
            finally
            {
                sqlConnection1.Close();
            }
            // Reached only after a caught exception.
            return false;
        }

        internal static int chsanadins_sp(long ids, decimal bedt, decimal bast
            , DateTime dat, string sharhs, string numfacto, int idcuruser, string curusernam, int idpc
            )
        {
            System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                sqlConnection1.Open();
                System.Data.SqlClient.SqlCommand cmd = sqlConnection1.CreateCommand();

                cmd.CommandText = "newsanadins_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@sharhs", sharhs);
                cmd.Parameters.AddWithValue("@numfacto", numfacto);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@idpc", idpc);


                System.Data.SqlClient.SqlParameter outputIdParam2 = cmd.Parameters.Add("@error", System.Data.SqlDbType.Int);
                outputIdParam2.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                {
                    // The surrounding braces only form a nested block, and both branches return,
                    // so the code after the try is reached only through a catch.
                    if ((int)cmd.Parameters["@error"].Value == 0)
                        return 0;

                    else
                        return 2;
                }
            }
            catch (System.Data.SqlClient.SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg((string)(sqle.Message.ToString())), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The SQL error is logged under the label newsanadins_sp, while the general catch
                // uses chsanadins_sp(), so SQL-error entries from this method and from
                // newsanadins_sp share the same label.
                run_sp.set_exception_log("run_sp(class)", "newsanadins_sp", extention.setlenformsg((string)sqle.Message.ToString()), "0");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,chsanadins_sp()", extention.setlenformsg((string)ex.Message.ToString()), "");
            }
            finally
            {
                sqlConnection1.Close();
            }
            return 2;
        }

        internal static bool chsanadins2_sp(int st, int idkoltmp, int idmointmp
            , int idtafsealtmp, string sharhtmp
            , long bedtmp, long bastmp, int typettmp
            , string banktmp, string shtmp, string shhasabtmp, DateTime dattmp, int idbanktmp,
            int idtmp1, int idtmp2
            )
        {
            System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            try
            {
                sqlConnection1.Open();
                System.Data.SqlClient.SqlCommand cmd = sqlConnection1.CreateCommand();

                cmd.CommandText = "newsanadins2_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idkoltmp", idkoltmp);
                cmd.Parameters.AddWithValue("@idmointmp", idmointmp);
                cmd.Parameters.AddWithValue("@idtafsealtmp", idtafsealtmp);
                cmd.Parameters.AddWithValue("@sharhtmp", sharhtmp);
                // bedtmp and bastmp are long here, so both amounts go out as BigInt whole numbers.
                cmd.Parameters.AddWithValue("@bedtmp", bedtmp);
                cmd.Parameters.AddWithValue("@bastmp", bastmp);
                cmd.Parameters.AddWithValue("@typettmp", typettmp);
                cmd.Parameters.AddWithValue("@banktmp", banktmp);
                cmd.Parameters.AddWithValue("@shtmp", shtmp);
                cmd.Parameters.AddWithValue("@shhasabtmp", shhasabtmp);
                cmd.Parameters.AddWithValue("@dattmp", dattmp);
                cmd.Parameters.AddWithValue("@idbanktmp", idbanktmp);

                cmd.Parameters.AddWithValue("@idtmp1", idtmp1);
                cmd.Parameters.AddWithValue("@idtmp2", idtmp2);

                System.Data.SqlClient.SqlParameter outputIdParam2 = cmd.Parameters.Add("@error", System.Data.SqlDbType.Int);
                outputIdParam2.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                if ((int)cmd.Parameters["@error"].Value == 1)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (System.Data.SqlClient.SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg((string)(sqle.Message.ToString())), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Unlike the header methods, the SQL error entry records st as its fourth
                // argument.
                run_sp.set_exception_log("run_sp(class)", "newsanadins2_sp", extention.setlenformsg((string)sqle.Message.ToString()), st.ToString());

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,newsanadins2_sp()", extention.setlenformsg((string)ex.Message.ToString()), "");
            }
            finally
            {
                sqlConnection1.Close();
            }
            return false;
        }



        #endregion
        #region havale
        /// <summary>
        /// Runs prctmpq_resid_sp in mode 7 with search text srch and returns every result set it
        /// produces, or null after any exception. The connection is never opened here:
        /// SqlDataAdapter.Fill opens a closed connection itself and closes it again when it
        /// finishes.
        /// </summary>
        public static DataSet selprcq_resid_s2(string srch)
        {
            try
            {
                // mainclass.ConnectionString() supplies the SqlConnection for the command; the
                // list methods below also assign its result to a SqlConnection variable.
                SqlCommand cmd = new SqlCommand("prctmpq_resid_sp", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                // @st is fixed at 7 in this variant; selprcq_resid_s calls the same procedure with
                // 1 and an extra @idcast.
                cmd.Parameters.AddWithValue("@st", 7);
                cmd.Parameters.AddWithValue("@sstr", srch);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet dsf = new DataSet();
                dsf.Clear();
                da.Fill(dsf);
                return dsf;
            }
            catch (System.Data.SqlClient.SqlException sqle1)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg((string)(sqle1.Message.ToString())), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                // The entry is logged under the label prcq_haval_s with "7" as the fourth
                // argument, the same value sent as @st above.
                run_sp.set_exception_log("run_sp", "prcq_haval_s", extention.setlenformsg((string)sqle1.Message.ToString()), "7");
                // The new DataSet is dropped at once and callers receive null, so they must check
                // for null before reading Tables.
                DataSet ds = new DataSet();
                ds = null;
                return ds;
            }
            catch (Exception ex1)
            {
                // Non-SQL failures are logged without a message box and also return null.
                run_sp.set_exception_log("run_sp", "no_sp,selprcq_haval_s2()", extention.setlenformsg((string)ex1.Message.ToString()), "");
                DataSet ds = new DataSet();
                ds = null;
                return ds;
            }
        }



        /// <summary>
        /// Makes the same call as selprcq_resid_s2 but in mode 1, with the result also filtered by
        /// idcast. It returns the filled DataSet, or null on error.
        /// </summary>
        public static DataSet selprcq_resid_s(string srch, int idcast)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("prctmpq_resid_sp", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@sstr", srch);
                cmd.Parameters.AddWithValue("@idcast", idcast);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet dsf = new DataSet();
                dsf.Clear();
                // Fill opens the connection only if it is closed, and restores the closed state
                // afterwards, so nothing else in this method manages it.
                da.Fill(dsf);
                return dsf;
            }
            catch (System.Data.SqlClient.SqlException sqle1)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg((string)(sqle1.Message.ToString())), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "prcq_haval_s", extention.setlenformsg((string)sqle1.Message.ToString()), "0");
                DataSet ds = new DataSet();
                ds = null;
                return ds;
            }
            catch (Exception ex1)
            {
                run_sp.set_exception_log("run_sp", "no_sp,selprcq_haval_s()", extention.setlenformsg((string)ex1.Message.ToString()), "");
                DataSet ds = new DataSet();
                ds = null;
                return ds;
            }
        }
        
        /// <summary>
        /// Runs prctmpq_residkh_sp in mode 1 with srch and returns its result sets, or null after
        /// any exception. Like the other search methods, it lets Fill open and close the
        /// connection.
        /// </summary>
        public static DataSet selprcq_residkh_s(string srch)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("prctmpq_residkh_sp", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@sstr", srch);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet dsf = new DataSet();
                dsf.Clear();
                da.Fill(dsf);
                return dsf;
            }
            catch (System.Data.SqlClient.SqlException sqle1)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg((string)(sqle1.Message.ToString())), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp", "prctmpq_residkh_sp", extention.setlenformsg((string)sqle1.Message.ToString()), "0");
                DataSet ds = new DataSet();
                ds = null;
                return ds;
            }
            catch (Exception ex1)
            {
                run_sp.set_exception_log("run_sp", "no_sp,selprcq_residkh_s()", extention.setlenformsg((string)ex1.Message.ToString()), "");
                DataSet ds = new DataSet();
                ds = null;
                return ds;
            }
        }
        #endregion

        #region sefaresh
        // sefaresh
        public static DataSet list_sefaresh(int st, int id, int idcast)
        {
            // Fills a DataSet from the list_sefaresh procedure for mode st, record id and idcast.
            // This method opens the connection itself, so Fill leaves it open and the finally
            // block closes it; finally runs before the ds from the try reaches the caller, and the
            // DataSet stays readable after the close.
            SqlConnection sqlConnection1 = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                sqlConnection1.Open();
                // No CommandTimeout is set, so the default of 30 seconds applies, much shorter
                // than the 15000 seconds used by the write methods.
                SqlCommand cmd = new SqlCommand("list_sefaresh", sqlConnection1);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idcast", idcast);

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                da.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg((string)(sqle.Message.ToString())), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The entry is logged with st as the fourth argument and shares its labels with
                // list_resid_tot and list_resid.
                run_sp.set_exception_log("run_sp(class)", "list_havale", extention.setlenformsg((string)sqle.Message.ToString()), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,list_havala()", extention.setlenformsg((string)ex.Message.ToString()), "");
            }
            finally
            {
                sqlConnection1.Close();
            }
            ds = null;
            // Reached only after a caught exception. A null result therefore means the query
            // failed; a query that finds nothing still returns a DataSet, possibly with empty
            // tables.
            return null;

        }
        /// <summary>
        /// Follows the same open, fill and close-in-finally pattern as list_sefaresh for the
        /// PishSefaresh_list_sefaresh procedure. It returns the result sets for st, id and idcast,
        /// or null after any exception.
        /// </summary>
        public static DataSet PishSefaresh_list_sefaresh(int st, int id, int idcast)
        {
            SqlConnection sqlConnection1 = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                sqlConnection1.Open();
                SqlCommand cmd = new SqlCommand("PishSefaresh_list_sefaresh", sqlConnection1);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idcast", idcast);

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                da.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg((string)(sqle.Message.ToString())), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The SQL error entry carries this procedure's name and st, while the general
                // catch below reuses the list_havala() label.
                run_sp.set_exception_log("run_sp(class)", "PishSefaresh_list_sefaresh", extention.setlenformsg((string)sqle.Message.ToString()), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,list_havala()", extention.setlenformsg((string)ex.Message.ToString()), "");
            }
            finally
            {
                sqlConnection1.Close();
            }
            ds = null;
            return null;
        }
        #endregion sefaresh

        #region resids
        // list_resid_tot
        public static DataSet list_resid_tot(int st, int id)
        {
            // Fills a DataSet from list_residha_tot for mode st and record id, with no @idcast
            // unlike list_resid. It uses the same open, fill and close-in-finally flow and returns
            // null after any exception.
            SqlConnection sqlConnection1 = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                sqlConnection1.Open();
                SqlCommand cmd = new SqlCommand("list_residha_tot", sqlConnection1);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                da.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg((string)(sqle.Message.ToString())), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("run_sp(class)", "list_havale", extention.setlenformsg((string)sqle.Message.ToString()), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,list_havala()", extention.setlenformsg((string)ex.Message.ToString()), "");
            }
            finally
            {
                sqlConnection1.Close();
            }
            // Reached only when a catch has run, since the try returns the filled ds directly.
            ds = null;
            return null;

        }
        // list_resid
        public static DataSet list_resid(int st, int id, int idcast)
        {
            // Fills a DataSet from list_residha for st, id and idcast. It uses the same open, fill
            // and close-in-finally flow as list_sefaresh and returns null on error.
            SqlConnection sqlConnection1 = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                sqlConnection1.Open();
                SqlCommand cmd = new SqlCommand("list_residha", sqlConnection1);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idcast", idcast);

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                da.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException sqle)
            {
                MessageBox.Show(extention.setlenformsg((string)(sqle.Message.ToString())), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The entry is logged with st as the fourth argument so the failing mode can be
                // seen in the log.
                run_sp.set_exception_log("run_sp(class)", "list_havale", extention.setlenformsg((string)sqle.Message.ToString()), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("run_sp(class)", "no_sp,list_havala()", extention.setlenformsg((string)ex.Message.ToString()), "");
            }
            finally
            {
                sqlConnection1.Close();
            }
            ds = null;
            // Reached only after a caught exception, so callers must treat null as a failed query.
            return null;

        }
        #endregion resids
    }
}
