/*
 * Calls database stored procedures through static methods of the partial class run_sp. Each method
 * opens its own connection from mainclass.ConString(), builds a stored-procedure command with a
 * 15000-second timeout, binds its arguments as named parameters, runs it and closes the connection
 * in a finally block. trans_chk_sp and edit_trans_chk_sp send one large parameter set to
 * transhesab2_sp and transhesab2_edit_sp and read back an @error output. The endcast_sp methods
 * call one procedure, endcast_sp, with different parameter combinations to get either a DataSet or
 * an output code, and the viewtafseal methods work through two further procedures. No state is
 * kept between calls, and every method handles its own errors: it shows a message box for
 * SqlException, logs every caught exception through set_exception_log, and returns a fallback
 * value instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;


namespace CYVELIN
{
    internal partial class run_sp
    {
        internal static bool trans_chk_sp(string sh, decimal mab, DateTime nowdate, DateTime paydate, int idcastt,
            string sharh, string bank, string numfacto, long totid, int stut, int idbankt, int idcstt, int idfax,
            string shhasab, bool travel, int idtafseal, long ids, decimal bedt, decimal bast, DateTime dat, int stutt,
            string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2,
            decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut1, int sstut2,
            string yad1, string yad2, int idcast1, int idcuruser, string idcurusernam, int lastrec1, int idchk, int idkol1, int idkol2,
            int idmoin1, int idmoin2, int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2,
            long idsanad, int idsaz, int idbank, int salbon, bool sarmaya,bool pay,int idpc,
            int lastrec2,int firstrec1,int firstrec2,int idvisitor1,int idvisitor2,int idcast2,decimal monprice1,decimal monprice2,
            int idtaf2_bas,int idtaf2_bed,string sh_sayad,decimal price_arz_bed,decimal price_arz_bas)
        {
            // A new connection is made on each call from the string mainclass.ConString() returns.
            // It is opened inside the try, so a failing Open is caught and logged like any other
            // error.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                // With the stored-procedure command type, SqlClient calls the procedure by name
                // and binds parameters by their names, not by position. The order of the
                // AddWithValue calls below therefore does not matter, but each name must match a
                // parameter the procedure declares.
                comm.CommandText = "transhesab2_sp";
                // CommandTimeout is in seconds, so 15000 allows about four hours (15000 / 3600 ≈
                // 4.17) before the command is abandoned. Every method in this class uses the same
                // value.
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;

                // AddWithValue infers each SQL type from the CLR type of the argument: decimal
                // amounts become decimal, DateTime values datetime, bools bit, long ids bigint and
                // strings nvarchar. A null string argument leaves the parameter value null rather
                // than DBNull, and SqlClient then treats that parameter as not supplied, so the
                // procedure uses its default for it or fails if it has none.
                comm.Parameters.AddWithValue("@sh", sh);
                comm.Parameters.AddWithValue("@mab", mab);
                comm.Parameters.AddWithValue("@nowdate", nowdate);
                comm.Parameters.AddWithValue("@paydate", paydate);
                comm.Parameters.AddWithValue("@idcastt", idcastt);
                comm.Parameters.AddWithValue("@sharh", sharh);
                comm.Parameters.AddWithValue("@bank", bank);
                comm.Parameters.AddWithValue("@numfacto", numfacto);
                comm.Parameters.AddWithValue("@totid", totid);
                comm.Parameters.AddWithValue("@stut", stut);
                comm.Parameters.AddWithValue("@idbankt", idbankt);
                comm.Parameters.AddWithValue("@idcstt", idcstt);
                comm.Parameters.AddWithValue("@idfax", idfax);
                comm.Parameters.AddWithValue("@shhasab", shhasab);
                comm.Parameters.AddWithValue("@travel", travel);
                comm.Parameters.AddWithValue("@idtafseal", idtafseal);
                comm.Parameters.AddWithValue("@ids", ids);
                comm.Parameters.AddWithValue("@bedt", bedt);
                comm.Parameters.AddWithValue("@bast", bast);
                comm.Parameters.AddWithValue("@dat", dat);
                comm.Parameters.AddWithValue("@stutt", stutt);
                comm.Parameters.AddWithValue("@sharhtt", sharhtt);
                comm.Parameters.AddWithValue("@naghdt", sumchkt);
                comm.Parameters.AddWithValue("@sumchkt", sumchkt);
                comm.Parameters.AddWithValue("@locktype", locktype);
                comm.Parameters.AddWithValue("@numfact", numfact);
                comm.Parameters.AddWithValue("@bas1", bas1);
                comm.Parameters.AddWithValue("@bas2", bas2);
                comm.Parameters.AddWithValue("@bed1", bed1);
                comm.Parameters.AddWithValue("@bed2", bed2);
                comm.Parameters.AddWithValue("@stut1", stut1);
                comm.Parameters.AddWithValue("@stut2", stut2);
                comm.Parameters.AddWithValue("@sharh1", sharh1);
                comm.Parameters.AddWithValue("@sharh2", sharh2);
                comm.Parameters.AddWithValue("@sstut1", sstut1);
                comm.Parameters.AddWithValue("@sstut2", sstut2);
                comm.Parameters.AddWithValue("@yad1", yad1);
                comm.Parameters.AddWithValue("@yad2", yad2);
                comm.Parameters.AddWithValue("@idcast1", idcast1);
                comm.Parameters.AddWithValue("@idcuruser", idcuruser);
                comm.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                comm.Parameters.AddWithValue("@lastrec1", lastrec1);
                comm.Parameters.AddWithValue("@idchk", idchk);
                comm.Parameters.AddWithValue("@idkol1", idkol1);
                comm.Parameters.AddWithValue("@idkol2", idkol2);
                comm.Parameters.AddWithValue("@idmoin1", idmoin1);
                comm.Parameters.AddWithValue("@idmoin2", idmoin2);
                comm.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                comm.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                comm.Parameters.AddWithValue("@takh", takh);
                comm.Parameters.AddWithValue("@mand1", mand1);
                comm.Parameters.AddWithValue("@mand2", mand2);
                comm.Parameters.AddWithValue("@tsh1", tsh1);
                comm.Parameters.AddWithValue("@tsh2", tsh2);
                comm.Parameters.AddWithValue("@idsanad", idsanad);
                comm.Parameters.AddWithValue("@idsaz", idsaz);
                comm.Parameters.AddWithValue("@idbank", idbank);
                comm.Parameters.AddWithValue("@salbon", salbon);
                comm.Parameters.AddWithValue("@sarmaya", sarmaya);
                comm.Parameters.AddWithValue("@pay", pay);
                comm.Parameters.AddWithValue("@idpc", idpc);
                comm.Parameters.AddWithValue("@lastrec2", lastrec2);
                comm.Parameters.AddWithValue("@firstrec1", firstrec1);
                comm.Parameters.AddWithValue("@firstrec2", firstrec2);
                comm.Parameters.AddWithValue("@idvisitor1", idvisitor1);
                comm.Parameters.AddWithValue("@idvisitor2", idvisitor2);
                comm.Parameters.AddWithValue("@idcast2", idcast2);
                comm.Parameters.AddWithValue("@monprice1", monprice1);
                comm.Parameters.AddWithValue("@monprice2", monprice2);
                comm.Parameters.AddWithValue("@idtaf2_bas", idtaf2_bas);
                comm.Parameters.AddWithValue("@idtaf2_bed", idtaf2_bed);
                comm.Parameters.AddWithValue("@price_arz_bed", price_arz_bed);
                comm.Parameters.AddWithValue("@price_arz_bas", price_arz_bas);
                comm.Parameters.AddWithValue("@sh_sayad", sh_sayad);
                
                // @error is declared as an Int output parameter with no input value, for the
                // procedure to assign. It can only be read after ExecuteNonQuery returns.
                SqlParameter returnValue = comm.Parameters.Add("@error", SqlDbType.Int);
                returnValue.Direction = ParameterDirection.Output;

                // The procedure runs here, and output parameters are filled in only once it has
                // completed.
                comm.ExecuteNonQuery();

                // A zero @error maps to true and any other value to false. If the procedure leaves
                // @error unset, its value is DBNull, the int cast throws InvalidCastException, and
                // the general catch below logs it before the method returns false.
                if ((int)comm.Parameters["@error"].Value == 0) return true; else return false;

            }
            catch (SqlException ex)
            {
                // Database errors are shown to the user in a right-aligned error box with a fixed
                // caption. The message first goes through setlenformsg, and the same processed
                // text is then written to the log.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry names the class and the procedure, and passes "0" as the last
                // argument.
                set_exception_log("run_sp(class)", "transhesab2_sp", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Exceptions other than SqlException, such as the cast failure on @error, are
                // logged under "no_sp" plus the method name. No message box is shown for them, so
                // the user sees nothing and the caller just gets false.
                set_exception_log("run_sp(class)", "no_sp,trans_chk_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Close runs in every case, including after the return statements inside the try,
                // so the connection is released whether the call succeeds, gets a nonzero code or
                // throws.
                conn.Close();
            }
            // Reached only after one of the catch blocks has handled an exception.
            return false;
        }

        internal static bool edit_trans_chk_sp(string sh, decimal mab, DateTime nowdate, DateTime paydate, int idcastt,
            string sharh, string bank, string numfacto, long totid, int stut, int idbankt, int idcstt, int idfax,
            string shhasab, bool travel, int idtafseal, long ids, decimal bedt, decimal bast, DateTime dat, int stutt,
            string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2,
            decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut1, int sstut2,
            string yad1, string yad2, int idcast1, int idcuruser, string idcurusernam, int lastrec1, int idchk, int idkol1, int idkol2,
            int idmoin1, int idmoin2, int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2,
            long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc,
            int lastrec2, int firstrec1, int firstrec2, int idvisitor1, int idvisitor2, long idnaghd1,long idnaghd2, int idcast2, decimal monprice1, decimal monprice2,
            int change_chktype, int idtaf2_bas,int idtaf2_bed,string sh_sayad,decimal price_arz_bed,decimal price_arz_bas)
        {
            // Uses the same connection pattern as trans_chk_sp: a fresh connection opened inside
            // the try and closed in the finally block.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "transhesab2_edit_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;

                comm.Parameters.AddWithValue("@sh", sh);
                comm.Parameters.AddWithValue("@mab", mab);
                comm.Parameters.AddWithValue("@nowdate", nowdate);
                comm.Parameters.AddWithValue("@paydate", paydate);
                comm.Parameters.AddWithValue("@idcastt", idcastt);
                comm.Parameters.AddWithValue("@sharh", sharh);
                comm.Parameters.AddWithValue("@bank", bank);
                comm.Parameters.AddWithValue("@numfacto", numfacto);
                comm.Parameters.AddWithValue("@totid", totid);
                comm.Parameters.AddWithValue("@stut", stut);
                comm.Parameters.AddWithValue("@idbankt", idbankt);
                comm.Parameters.AddWithValue("@idcstt", idcstt);
                comm.Parameters.AddWithValue("@idfax", idfax);
                comm.Parameters.AddWithValue("@shhasab", shhasab);
                comm.Parameters.AddWithValue("@travel", travel);
                comm.Parameters.AddWithValue("@idtafseal", idtafseal);
                comm.Parameters.AddWithValue("@ids", ids);
                comm.Parameters.AddWithValue("@bedt", bedt);
                comm.Parameters.AddWithValue("@bast", bast);
                comm.Parameters.AddWithValue("@dat", dat);
                comm.Parameters.AddWithValue("@stutt", stutt);
                comm.Parameters.AddWithValue("@sharhtt", sharhtt);
                comm.Parameters.AddWithValue("@naghdt", sumchkt);
                comm.Parameters.AddWithValue("@sumchkt", sumchkt);
                comm.Parameters.AddWithValue("@locktype", locktype);
                comm.Parameters.AddWithValue("@numfact", numfact);
                comm.Parameters.AddWithValue("@bas1", bas1);
                comm.Parameters.AddWithValue("@bas2", bas2);
                comm.Parameters.AddWithValue("@bed1", bed1);
                comm.Parameters.AddWithValue("@bed2", bed2);
                comm.Parameters.AddWithValue("@stut1", stut1);
                comm.Parameters.AddWithValue("@stut2", stut2);
                comm.Parameters.AddWithValue("@sharh1", sharh1);
                comm.Parameters.AddWithValue("@sharh2", sharh2);
                comm.Parameters.AddWithValue("@sstut1", sstut1);
                comm.Parameters.AddWithValue("@sstut2", sstut2);
                comm.Parameters.AddWithValue("@yad1", yad1);
                comm.Parameters.AddWithValue("@yad2", yad2);
                comm.Parameters.AddWithValue("@idcast1", idcast1);
                comm.Parameters.AddWithValue("@idcuruser", idcuruser);
                comm.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                comm.Parameters.AddWithValue("@lastrec1", lastrec1);
                comm.Parameters.AddWithValue("@idchk", idchk);
                comm.Parameters.AddWithValue("@idkol1", idkol1);
                comm.Parameters.AddWithValue("@idkol2", idkol2);
                comm.Parameters.AddWithValue("@idmoin1", idmoin1);
                comm.Parameters.AddWithValue("@idmoin2", idmoin2);
                comm.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                comm.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                comm.Parameters.AddWithValue("@takh", takh);
                comm.Parameters.AddWithValue("@mand1", mand1);
                comm.Parameters.AddWithValue("@mand2", mand2);
                comm.Parameters.AddWithValue("@tsh1", tsh1);
                comm.Parameters.AddWithValue("@tsh2", tsh2);
                comm.Parameters.AddWithValue("@idsanad", idsanad);
                comm.Parameters.AddWithValue("@idsaz", idsaz);
                comm.Parameters.AddWithValue("@idbank", idbank);
                comm.Parameters.AddWithValue("@salbon", salbon);
                comm.Parameters.AddWithValue("@sarmaya", sarmaya);
                comm.Parameters.AddWithValue("@pay", pay);
                comm.Parameters.AddWithValue("@idpc", idpc);
                comm.Parameters.AddWithValue("@lastrec2", lastrec2);
                comm.Parameters.AddWithValue("@firstrec1", firstrec1);
                comm.Parameters.AddWithValue("@firstrec2", firstrec2);
                comm.Parameters.AddWithValue("@idvisitor1", idvisitor1);
                comm.Parameters.AddWithValue("@idvisitor2", idvisitor2);
                // The two long ids go out as bigint parameters. Together with @change_chktype,
                // they are the only parameters this call sends that transhesab2_sp does not
                // receive.
                comm.Parameters.AddWithValue("@idnaghd1", idnaghd1);
                comm.Parameters.AddWithValue("@idnaghd2", idnaghd2);
                comm.Parameters.AddWithValue("@idcast2", idcast2);
                comm.Parameters.AddWithValue("@monprice1", monprice1);
                comm.Parameters.AddWithValue("@monprice2", monprice2);
                comm.Parameters.AddWithValue("@idtaf2_bas", idtaf2_bas);
                comm.Parameters.AddWithValue("@idtaf2_bed", idtaf2_bed);
                comm.Parameters.AddWithValue("@change_chktype", change_chktype);
                // These last three parameters are added in a different order than in trans_chk_sp.
                // Binding is by name, so the order has no effect on the call.
                comm.Parameters.AddWithValue("@sh_sayad", sh_sayad);
                comm.Parameters.AddWithValue("@price_arz_bed", price_arz_bed);
                comm.Parameters.AddWithValue("@price_arz_bas", price_arz_bas);

                // @error works as in trans_chk_sp: the procedure must assign it, and if it is left
                // unset, DBNull makes the int cast below throw into the general catch.
                SqlParameter returnValue = comm.Parameters.Add("@error", SqlDbType.Int);
                returnValue.Direction = ParameterDirection.Output;

                comm.ExecuteNonQuery();

                // Zero means true and any other code false; the connection is still closed by the
                // finally block after this return.
                if ((int)comm.Parameters["@error"].Value == 0) return true; else return false;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log names transhesab2_edit_sp and passes "0" as the last argument, as the
                // insert variant does.
                set_exception_log("run_sp(class)", "transhesab2_edit_sp", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Non-database exceptions are only logged, without a message box, and the method
                // then returns false.
                set_exception_log("run_sp(class)", "no_sp,edit_trans_chk_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            return false;
        }

        public static DataSet endcast_sp1(int st)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "endcast_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;

                comm.Parameters.AddWithValue("@st", st);

                // Fill opens the connection itself only when it is closed. Here it is already
                // open, so Fill uses it and leaves it open for the finally block to close.
                SqlDataAdapter da = new SqlDataAdapter(comm);
                // Fill adds one DataTable per result set, named Table, Table1 and so on. If the
                // procedure returns no result set, the DataSet ends up with no tables rather than
                // being null.
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // For database errors the log's last argument is st as text; for example, st = 3
                // is logged as "3".
                set_exception_log("run_sp(class)", "endcast_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,endcast_sp1()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                ds.Dispose();
                conn.Close();
            }
            // Null comes back only after a caught exception, so callers must check for it before
            // reading tables.
            return null;
        }

        public static DataSet endcast_sp2(int st, int id)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "endcast_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;

                comm.Parameters.AddWithValue("@st", st);
                comm.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log records only st, so the id that was sent does not appear in it.
                set_exception_log("run_sp(class)", "endcast_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,endcast_sp2()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                ds.Dispose();
                conn.Close();
            }
            return null;
        }
        public static int endcast_sp4(int st, int id)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "endcast_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;

                comm.Parameters.AddWithValue("@st", st);
                comm.Parameters.AddWithValue("@id", id);
                // Unlike the other methods, @error is created with AddWithValue and the value 0,
                // so its SQL type is inferred as Int from that boxed int.
                SqlParameter returnValue = comm.Parameters.AddWithValue("@error", 0);
                returnValue.Direction = ParameterDirection.Output;

                comm.ExecuteNonQuery();
                // Convert.ToInt32 turns the output into an int. If the procedure leaves @error
                // unset, the DBNull value makes it throw InvalidCastException, which the general
                // catch logs before the method returns 1.
                return Convert.ToInt32(comm.Parameters["@error"].Value);
                
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // As in the other endcast methods, only st is written to the log for database
                // errors.
                set_exception_log("run_sp(class)", "endcast_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,endcast_sp4()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            return 1;
        }

        internal static DataSet endcast_sp5(int st, string srch)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "endcast_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;

                comm.Parameters.AddWithValue("@st", st);
                comm.Parameters.AddWithValue("@srch", srch);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                // Fill uses the already open connection, so the finally block is still what closes
                // it.
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "endcast_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,endcast_sp5()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                ds.Dispose();
                conn.Close();
            }
            return null;
        }

        /// <summary>
        /// Sends a record's fields to viewtafsealins_sp and returns nothing. Failures are shown and
        /// logged only, so the caller gets no signal of whether the procedure ran.
        /// </summary>
        internal static void viewtafsealins_sp(int chk,int kolstate,int tafseal,int idkol,int idmoin,string nam,string unam,string adr,
            string tel,string fax,DateTime dat,string cod,int stut,bool daystut,int pricetype,int subcast,bool subchk,double cr,int idgroup,
            bool isf,string sh,string yad,int ctrl1,int ctrl2,int ctrl_av_ma,int nonaghd_bas,int nonaghd_bed,int ctrl_mprc,int ctrl_haz1,
            int ctrl_haz2,int ctrl_haz3, int ctrl_haz4,int ctrl_av_ma_bay,int ctrl_av_ma_forosh,int iscast,decimal idtaf,int monid)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "viewtafsealins_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;
                
                comm.Parameters.AddWithValue("@chk", chk);
                comm.Parameters.AddWithValue("@kolstate", kolstate);
                comm.Parameters.AddWithValue("@tafseal", tafseal);
                comm.Parameters.AddWithValue("@idkol", idkol);
                comm.Parameters.AddWithValue("@idmoin", idmoin);
                comm.Parameters.AddWithValue("@nam", nam);
                comm.Parameters.AddWithValue("@unam", unam);
                comm.Parameters.AddWithValue("@adr", adr);
                comm.Parameters.AddWithValue("@tel", tel);
                comm.Parameters.AddWithValue("@fax", fax);
                comm.Parameters.AddWithValue("@dat", dat);
                comm.Parameters.AddWithValue("@cod", cod);
                // The decimal idtaf is bound under the name @id_taf, not under its argument name,
                // and goes out as a decimal parameter.
                comm.Parameters.AddWithValue("@id_taf", idtaf);
                comm.Parameters.AddWithValue("@stut", stut);
                comm.Parameters.AddWithValue("@daystut", daystut);
                comm.Parameters.AddWithValue("@pricetype", pricetype);
                comm.Parameters.AddWithValue("@subcast", subcast);
                comm.Parameters.AddWithValue("@subchk", subchk);
                // cr is a double, so AddWithValue binds it as float rather than decimal.
                comm.Parameters.AddWithValue("@cr", cr);
                comm.Parameters.AddWithValue("@idgroup", idgroup);
                comm.Parameters.AddWithValue("@isf", isf);
                comm.Parameters.AddWithValue("@sh", sh);
                comm.Parameters.AddWithValue("@yad", yad);
                comm.Parameters.AddWithValue("@ctrl1", ctrl1);
                comm.Parameters.AddWithValue("@ctrl2", ctrl2);
                comm.Parameters.AddWithValue("@ctrl_av_ma", ctrl_av_ma);
                comm.Parameters.AddWithValue("@nonaghd_bas", nonaghd_bas);
                comm.Parameters.AddWithValue("@nonaghd_bed", nonaghd_bed);
                comm.Parameters.AddWithValue("@ctrl_mprc", ctrl_mprc);
                comm.Parameters.AddWithValue("@ctrl_av_ma_bay", ctrl_av_ma_bay);
                comm.Parameters.AddWithValue("@ctrl_av_ma_forosh", ctrl_av_ma_forosh);
                comm.Parameters.AddWithValue("@iscast", iscast);
                // monid is the last parameter bound. Because binding is by name, new parameters
                // can be added anywhere in this list.
                comm.Parameters.AddWithValue("@monid", monid);

                // The affected-row count ExecuteNonQuery returns is discarded.
                comm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log names viewtafsealins_sp and passes "0" as the last argument.
                set_exception_log("run_sp(class)", "viewtafsealins_sp", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,viewtafsealins_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        internal static bool viewtafsealins_spb(string nam)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "viewtafsealins_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;


                comm.Parameters.AddWithValue("@nam", nam);
                SqlParameter returnValue = comm.Parameters.Add("@err", SqlDbType.Int);
                returnValue.Direction = ParameterDirection.Output;


                comm.ExecuteNonQuery();
                // An unset @err reads as DBNull and makes the int cast throw, which lands in the
                // general catch.
                if ((int)comm.Parameters["@err"].Value == 0) return true; else return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Both catch blocks here log under the viewtafsealins_sp name, the same names the
                // full method uses, so log entries from the two methods look alike.
                set_exception_log("run_sp(class)", "viewtafsealins_sp", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,viewtafsealins_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            // Reached only after a caught exception has been shown or logged.
            return true;
        }

        /// <summary>
        /// Updates the record identified by id through viewtafseal_update_sp, sending its nam and
        /// unam, the ctrl and nonaghd settings, idmoin, is_cast and monid. It returns nothing and
        /// reports failures only through the message box and the log.
        /// </summary>
        internal static void viewtafseal_update_sp(string nam, string unam, 
            int ctrl1,int ctrl2,int ctrl_av_ma,int id,int nonaghd_bas,int nonaghd_bed,
            int ctrl_mprc,int ctrl_haz1,int ctrl_haz2,int ctrl_haz3,int ctrl_haz4,int idmoin,
            int ctrl_av_ma_bay,int ctrl_av_ma_forosh,int is_cast,int monid)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand comm = conn.CreateCommand();
                comm.CommandText = "viewtafseal_update_sp";
                comm.CommandTimeout = 15000;
                comm.CommandType = CommandType.StoredProcedure;

                // @id selects the record the procedure changes. It is bound first, but like the
                // others it is matched by name.
                comm.Parameters.AddWithValue("@id", id);
                comm.Parameters.AddWithValue("@nam", nam);
                comm.Parameters.AddWithValue("@unam", unam);
                comm.Parameters.AddWithValue("@ctrl1", ctrl1);
                comm.Parameters.AddWithValue("@ctrl2", ctrl2);
                comm.Parameters.AddWithValue("@ctrl_av_ma", ctrl_av_ma);
                comm.Parameters.AddWithValue("@nonaghd_bas", nonaghd_bas);
                comm.Parameters.AddWithValue("@nonaghd_bed", nonaghd_bed);
                comm.Parameters.AddWithValue("@ctrl_mprc", ctrl_mprc);
                comm.Parameters.AddWithValue("@idmoin", idmoin);
                comm.Parameters.AddWithValue("@ctrl_av_ma_bay", ctrl_av_ma_bay);
                comm.Parameters.AddWithValue("@ctrl_av_ma_forosh", ctrl_av_ma_forosh);
                comm.Parameters.AddWithValue("@is_cast", is_cast);
                comm.Parameters.AddWithValue("@monid", monid);
                // No output parameter or row count is read, so callers cannot tell whether any row
                // matched id.
                comm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "viewtafseal_update_sp", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,viewtafseal_update_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // The connection is closed here on every path, as in the other methods.
                conn.Close();
            }
        }

    }
}
