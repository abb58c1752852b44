/*
 * Wraps SQL Server stored procedures in static methods of the partial run_sp class. Each method
 * opens its own connection, runs one procedure and closes the connection in a finally block. The
 * boolean methods send a long list of input values plus an integer output parameter named @error,
 * and report success only when @error comes back as 0. The DataSet methods fill and return
 * whatever result sets their procedure produces. Exceptions never leave these methods: SQL errors
 * are shown in a message box and then logged through run_sp.set_exception_log, other errors are
 * only logged, and the method then returns false, null or a placeholder DataSet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace CYVELIN
{
    partial class run_sp
     {

         internal static bool fchk2_sp(long ids, decimal bedt,decimal bast,System.DateTime dat,int stutt,string sharhtt,int naghdt,int sumchkt,int locktype,string numfact,decimal bas1,decimal bas2,decimal bed1,decimal bed2,int stut1,int stut2,string sharh1,string sharh2,int sstut,string yad,int idcast1,int idcast2,int idcuruser,string idcurusernam,bool lastrec,int idchk,int idkol1,int idkol2,int idmoin1,int idmoin2,int idtafseal1,int idtafseal2,int takh,decimal mand1,decimal mand2,string tsh1,string tsh2,long idsanad,int idsaz,int idbank,int salbon,bool sarmaya,bool pay,int idpc,float mandtmpl,string tshl)
         {
             // The connection is built outside the try, so only failures from Open onward reach
             // the catch blocks. The finally closes it whether the method returns from inside the
             // try or falls through to the end.
             SqlConnection conn = new SqlConnection(mainclass.ConString());
             int i;
             try
             {

                 // Open can throw a SqlException, for example when the server cannot be reached,
                 // and the first catch then reports it to the user.
                 conn.Open();

                 SqlCommand cmd = conn.CreateCommand();
                 // Because CommandType is set to StoredProcedure below, this text is taken as a
                 // procedure name and not as a SQL statement.
                 cmd.CommandText = "fchk2_sp";
                 // CommandTimeout is in seconds, so 15000 lets the procedure run for about 4 hours
                 // 10 minutes (15000 / 3600 ≈ 4.17) before the client stops waiting and throws a
                 // SqlException.
                 cmd.CommandTimeout = 15000;
                 cmd.CommandType = CommandType.StoredProcedure;
                 // AddWithValue infers each SQL type from the C# type: long becomes bigint,
                 // decimal becomes decimal, DateTime becomes datetime, bool becomes bit and string
                 // becomes nvarchar. A null string leaves the parameter value null, which ADO.NET
                 // does not send, so the procedure either uses its own default or raises an error
                 // that ends in the SqlException handler.
                 cmd.Parameters.AddWithValue("@ids", ids);
                 cmd.Parameters.AddWithValue("@bedt", bedt);
                 cmd.Parameters.AddWithValue("@bast", bast);
                 cmd.Parameters.AddWithValue("@dat", dat);
                 cmd.Parameters.AddWithValue("@stutt", stutt);
                 cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                 cmd.Parameters.AddWithValue("@naghdt", naghdt);
                 cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                 cmd.Parameters.AddWithValue("@locktype", locktype);
                 cmd.Parameters.AddWithValue("@numfact", numfact);
                 cmd.Parameters.AddWithValue("@bas1", bas1);
                 cmd.Parameters.AddWithValue("@bas2", bas2);
                 cmd.Parameters.AddWithValue("@bed1", bed1);
                 cmd.Parameters.AddWithValue("@bed2", bed2);
                 cmd.Parameters.AddWithValue("@stut1", stut1);
                 cmd.Parameters.AddWithValue("@stut2", stut2);
                 cmd.Parameters.AddWithValue("@sharh1", sharh1);
                 cmd.Parameters.AddWithValue("@sharh2", sharh2);
                 cmd.Parameters.AddWithValue("@sstut", sstut);
                 cmd.Parameters.AddWithValue("@yad", yad);
                 cmd.Parameters.AddWithValue("@idcast1", idcast1);
                 cmd.Parameters.AddWithValue("@idcast2", idcast2);
                 cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                 cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                 cmd.Parameters.AddWithValue("@lastrec", lastrec);
                 cmd.Parameters.AddWithValue("@idchk", idchk);
                 // The kol, moin and tafseal ids come as 1/2 pairs, like bas, bed, stut, sharh,
                 // mand and tsh. Each is passed unchanged under its own name, and the method does
                 // not check how the two members of a pair relate.
                 cmd.Parameters.AddWithValue("@idkol1", idkol1); cmd.Parameters.AddWithValue("@idkol2", idkol2); cmd.Parameters.AddWithValue("@idmoin1", idmoin1); cmd.Parameters.AddWithValue("@idmoin2", idmoin2); cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1); cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                 cmd.Parameters.AddWithValue("@takh", takh);
                 cmd.Parameters.AddWithValue("@mand1", mand1);
                 cmd.Parameters.AddWithValue("@mand2", mand2);
                 cmd.Parameters.AddWithValue("@tsh1", tsh1);
                 cmd.Parameters.AddWithValue("@tsh2", tsh2);

                 // mandtmpl is a C# float, so it is sent as SQL real rather than decimal and keeps
                 // only about 7 significant digits; for example, 12345678.9 arrives as 12345679.
                 cmd.Parameters.AddWithValue("@idsanad", idsanad); cmd.Parameters.AddWithValue("@idsaz", idsaz); cmd.Parameters.AddWithValue("@idbank", idbank); cmd.Parameters.AddWithValue("@salbon", salbon); cmd.Parameters.AddWithValue("@sarmaya", sarmaya); cmd.Parameters.AddWithValue("@pay", pay); cmd.Parameters.AddWithValue("@idpc", idpc); cmd.Parameters.AddWithValue("@mandtmpl", mandtmpl);
                 cmd.Parameters.AddWithValue("@tshl", tshl);

                 // @error is the only output parameter. It is added after the inputs, but
                 // SqlClient sends stored-procedure parameters by name, so its position in the
                 // collection does not matter.
                 SqlParameter errors = cmd.Parameters.Add("@error",SqlDbType.Int);
                 errors.Direction =  ParameterDirection.Output;
                 // Errors raised inside the procedure with high enough severity surface here as a
                 // SqlException, and then @error is never read.
                 cmd.ExecuteNonQuery();
                 // If the procedure leaves @error unassigned, Value is DBNull and the (int) cast
                 // throws InvalidCastException. The general catch logs that exception, and the
                 // method returns false.
                 i = (int )  cmd.Parameters["@error"].Value;
                 // Only 0 counts as success. Any other value, such as 1 or -1, returns false
                 // without showing a message, so any explanation is left to the caller.
                 if (i == 0) return true; else return false;
             }
             catch (SqlException ex)
             {
                 // The message goes through extention.setlenformsg and is shown right-aligned for
                 // right-to-left text, and only then is it logged with "0" as the last log
                 // argument.
                 MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 run_sp.set_exception_log("run_sp(class)", "fchk2_sp", extention.setlenformsg(ex.Message), "0");

             }
             catch (Exception ex)
             {
                 // Non-SQL exceptions, such as the cast failure above, are logged under a "no_sp,"
                 // label without a message box, so the user sees nothing and simply gets false.
                 run_sp.set_exception_log("run_sp(class)", "no_sp,fchk2_sp()", extention.setlenformsg(ex.Message), "");
             }
             finally
             { conn.Close(); }
             // Reached only after one of the catch blocks has run, because every path through the
             // try returns.
             return false;

         }
         internal static bool naghd_sp(long ids, decimal bedt,decimal bast,System.DateTime dat,int stutt,string sharhtt,int naghdt,int sumchkt,int locktype,string numfact,decimal bas1,decimal bas2,decimal bed1,decimal bed2,int stut1,int stut2,string sharh1,string sharh2,int sstut,string yad,int idcast,int idcuruser,string idcurusernam,bool lastrec,int idchk,int idkol1,int idkol2,int idmoin1,int idmoin2,int idtafseal1,int idtafseal2,int takh,decimal mand1,decimal mand2,string tsh1,string tsh2,long idsanad,int idsaz,int idbank,int salbon,bool sarmaya,bool pay,int idpc,float mandtmpl,string tshl)
         {
             SqlConnection conn = new SqlConnection(mainclass.ConString());
             int i;
             try
             {

                 conn.Open();

                 SqlCommand cmd = conn.CreateCommand();
                 cmd.CommandText = "naghd_sp";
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
                 cmd.Parameters.AddWithValue("@numfact", numfact);
                 cmd.Parameters.AddWithValue("@bas1", bas1);
                 cmd.Parameters.AddWithValue("@bas2", bas2);
                 cmd.Parameters.AddWithValue("@bed1", bed1);
                 cmd.Parameters.AddWithValue("@bed2", bed2);
                 cmd.Parameters.AddWithValue("@stut1", stut1);
                 cmd.Parameters.AddWithValue("@stut2", stut2);
                 cmd.Parameters.AddWithValue("@sharh1", sharh1);
                 cmd.Parameters.AddWithValue("@sharh2", sharh2);
                 cmd.Parameters.AddWithValue("@sstut", sstut);
                 cmd.Parameters.AddWithValue("@yad", yad);
                 cmd.Parameters.AddWithValue("@idcast", idcast);
                 cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                 cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                 cmd.Parameters.AddWithValue("@lastrec", lastrec);
                 cmd.Parameters.AddWithValue("@idchk", idchk);
                 cmd.Parameters.AddWithValue("@idkol1", idkol1); cmd.Parameters.AddWithValue("@idkol2", idkol2); cmd.Parameters.AddWithValue("@idmoin1", idmoin1); cmd.Parameters.AddWithValue("@idmoin2", idmoin2); cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1); cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                 cmd.Parameters.AddWithValue("@takh", takh);
                 cmd.Parameters.AddWithValue("@mand1", mand1);
                 cmd.Parameters.AddWithValue("@mand2", mand2);
                 cmd.Parameters.AddWithValue("@tsh1", tsh1);
                 cmd.Parameters.AddWithValue("@tsh2", tsh2);

                 cmd.Parameters.AddWithValue("@idsanad", idsanad); cmd.Parameters.AddWithValue("@idsaz", idsaz); cmd.Parameters.AddWithValue("@idbank", idbank); cmd.Parameters.AddWithValue("@salbon", salbon); cmd.Parameters.AddWithValue("@sarmaya", sarmaya); cmd.Parameters.AddWithValue("@pay", pay); cmd.Parameters.AddWithValue("@idpc", idpc); cmd.Parameters.AddWithValue("@mandtmpl", mandtmpl);
                 cmd.Parameters.AddWithValue("@tshl", tshl);

                 SqlParameter errors = cmd.Parameters.Add("@error", SqlDbType.Int);
                 errors.Direction = ParameterDirection.Output;
                 cmd.ExecuteNonQuery();
                 i = (int)cmd.Parameters["@error"].Value;
                 if (i == 0) return true; else return false;
             }
             catch (SqlException ex)
             {
                 MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 run_sp.set_exception_log("run_sp(class)", "naghd_sp", extention.setlenformsg(ex.Message), "0");

             }
             catch (Exception ex)
             {
                 // The label here names naghd_sp. Entries from the two catch blocks can be told
                 // apart because only the general one carries the "no_sp," prefix and the trailing
                 // parentheses.
                 run_sp.set_exception_log("run_sp(class)", "no_sp,naghd_sp()", extention.setlenformsg(ex.Message), "");
             }
             finally
             { conn.Close(); }
             return false;


         }
         internal static bool naghd2_sp(int maba, string nama, int stuta, int idcast, long ids, decimal bedt, decimal bast, System.DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfacto, decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad, int idcast1, int idcast2, int idcuruser, string idcurusernam, bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc, float mandtmpl, string tshl)
         {
             SqlConnection conn = new SqlConnection(mainclass.ConString());
             int i;
             try
             {

                 conn.Open();

                 SqlCommand cmd = conn.CreateCommand();
                 cmd.CommandText = "fchk2_sp";
                 cmd.CommandTimeout = 15000;
                 cmd.CommandType = CommandType.StoredProcedure;
                 // The four extra values are added first, but their order has no effect because
                 // the parameters are matched by name.
                 cmd.Parameters.AddWithValue("@maba", maba);
                 cmd.Parameters.AddWithValue("@nama", nama);
                 cmd.Parameters.AddWithValue("@stuta", stuta);
                 cmd.Parameters.AddWithValue("@idcast", idcast);
                 cmd.Parameters.AddWithValue("@ids", ids);
                 cmd.Parameters.AddWithValue("@bedt", bedt);
                 cmd.Parameters.AddWithValue("@bast", bast);
                 cmd.Parameters.AddWithValue("@dat", dat);
                 cmd.Parameters.AddWithValue("@stutt", stutt);
                 cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                 cmd.Parameters.AddWithValue("@naghdt", naghdt);
                 cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                 cmd.Parameters.AddWithValue("@locktype", locktype);
                 // The C# argument numfacto is sent as @numfact, so renaming either side must keep
                 // this pairing.
                 cmd.Parameters.AddWithValue("@numfact", numfacto);
                 cmd.Parameters.AddWithValue("@bas1", bas1);
                 cmd.Parameters.AddWithValue("@bas2", bas2);
                 cmd.Parameters.AddWithValue("@bed1", bed1);
                 cmd.Parameters.AddWithValue("@bed2", bed2);
                 cmd.Parameters.AddWithValue("@stut1", stut1);
                 cmd.Parameters.AddWithValue("@stut2", stut2);
                 cmd.Parameters.AddWithValue("@sharh1", sharh1);
                 cmd.Parameters.AddWithValue("@sharh2", sharh2);
                 cmd.Parameters.AddWithValue("@sstut", sstut);
                 cmd.Parameters.AddWithValue("@yad", yad);
                 cmd.Parameters.AddWithValue("@idcast1", idcast1);
                 cmd.Parameters.AddWithValue("@idcast2", idcast2);
                 cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                 cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                 cmd.Parameters.AddWithValue("@lastrec", lastrec);
                 cmd.Parameters.AddWithValue("@idchk", idchk);
                 cmd.Parameters.AddWithValue("@idkol1", idkol1); cmd.Parameters.AddWithValue("@idkol2", idkol2); cmd.Parameters.AddWithValue("@idmoin1", idmoin1); cmd.Parameters.AddWithValue("@idmoin2", idmoin2); cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1); cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                 cmd.Parameters.AddWithValue("@takh", takh);
                 cmd.Parameters.AddWithValue("@mand1", mand1);
                 cmd.Parameters.AddWithValue("@mand2", mand2);
                 cmd.Parameters.AddWithValue("@tsh1", tsh1);
                 cmd.Parameters.AddWithValue("@tsh2", tsh2);
                 // This trailing group is the same as in fchk2_sp, including mandtmpl sent as real
                 // and tshl after it.
                 cmd.Parameters.AddWithValue("@idsanad", idsanad); cmd.Parameters.AddWithValue("@idsaz", idsaz); cmd.Parameters.AddWithValue("@idbank", idbank); cmd.Parameters.AddWithValue("@salbon", salbon); cmd.Parameters.AddWithValue("@sarmaya", sarmaya); cmd.Parameters.AddWithValue("@pay", pay); cmd.Parameters.AddWithValue("@idpc", idpc); cmd.Parameters.AddWithValue("@mandtmpl", mandtmpl);
                 cmd.Parameters.AddWithValue("@tshl", tshl);

                 SqlParameter errors = cmd.Parameters.Add("@error", SqlDbType.Int);
                 errors.Direction = ParameterDirection.Output;
                 cmd.ExecuteNonQuery();
                 i = (int)cmd.Parameters["@error"].Value;
                 if (i == 0) return true; else return false;
             }
             catch (SqlException ex)
             {
                 MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 run_sp.set_exception_log("run_sp(class)", "fchk2_sp", extention.setlenformsg(ex.Message), "0");

             }
             catch (Exception ex)
             {
                 run_sp.set_exception_log("run_sp(class)", "no_sp,naghd2_sp()", extention.setlenformsg(ex.Message), "");
             }
             finally
             { conn.Close(); }
             return false;
         }

       


       /// <summary>
       /// Runs the procedure del_chkd for the dates dat1 and dat2 with st and count_d, and returns
       /// every result set it produces as tables of one DataSet. Unlike chk_sp and chk_tz_sp, it
       /// does not return null on failure; it returns the result of mainclass.selsql("select 0")
       /// instead.
       /// </summary>
       public static DataSet daychkl(DateTime dat1, DateTime dat2, int st,int count_d)
        {
            // The connection comes ready-made from mainclass.ConnectionString() rather than being
            // built from ConString(); it is still opened here and closed in the finally.
            SqlConnection conn = mainclass.ConnectionString();
            DataSet dst = new DataSet();
                try
                {
                    conn.Open();
                        
                // No CommandTimeout is set on this command, so the ADO.NET default of 30 seconds
                // applies rather than the 15000 seconds used elsewhere in this class.
                SqlCommand cmd = new SqlCommand("del_chkd", conn);
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@date1", dat1);
                 cmd.Parameters.AddWithValue("@date2", dat2);
                 cmd.Parameters.AddWithValue("@st", st);
                 cmd.Parameters.AddWithValue("@count_d", count_d);
                 // Fill reads each result set into its own table, named Table, Table1 and so on.
                 // Because the connection is already open, Fill leaves it open and the finally
                 // closes it.
                 SqlDataAdapter da = new SqlDataAdapter(cmd);
                dst.Clear();
                da.Fill(dst);
                if (dst != null)
                    return dst;
                else
                    return mainclass.selsql("select 0");
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Here the log gets st as text, for example "3" when st is 3, where the
                    // boolean methods pass "0".
                    run_sp.set_exception_log("run_sp(class)", "del_chkd", extention.setlenformsg(ex.Message), st.ToString());

                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("run_sp(class)", "no_sp,daychkl()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
             // Fallback after a caught exception: callers receive whatever mainclass.selsql
             // returns for the query "select 0" instead of null.
             return mainclass.selsql("select 0");

       }
       internal static bool chkstut1_sp(long ids, decimal bedt, decimal bast, System.DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad1, string yad2, int idcast1, int idcast2, int idcuruser, string idcurusernam, bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2, int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc, int stutf, string sharhf, int idf, int idfax, int stidt, decimal idt, System.DateTime exitdate, System.DateTime nowdate)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            int i;
             try
             {

                 conn.Open();

                 SqlCommand cmd = conn.CreateCommand();
                 cmd.CommandText = "chkstut1_sp";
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
                 cmd.Parameters.AddWithValue("@numfact", numfact);
                 cmd.Parameters.AddWithValue("@bas1", bas1);
                 cmd.Parameters.AddWithValue("@bas2", bas2);
                 cmd.Parameters.AddWithValue("@bed1", bed1);
                 cmd.Parameters.AddWithValue("@bed2", bed2);
                 cmd.Parameters.AddWithValue("@stut1", stut1);
                 cmd.Parameters.AddWithValue("@stut2", stut2);
                 cmd.Parameters.AddWithValue("@sharh1", sharh1);
                 cmd.Parameters.AddWithValue("@sharh2", sharh2);
                 cmd.Parameters.AddWithValue("@sstut", sstut);
                 cmd.Parameters.AddWithValue("@yad1", yad1);
                 cmd.Parameters.AddWithValue("@yad2", yad2);
                 cmd.Parameters.AddWithValue("@idcast1", idcast1);
                 cmd.Parameters.AddWithValue("@idcast2", idcast2);
                 cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                 cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                 cmd.Parameters.AddWithValue("@lastrec", lastrec);
                 cmd.Parameters.AddWithValue("@idchk", idchk);
                 cmd.Parameters.AddWithValue("@idkol1", idkol1); cmd.Parameters.AddWithValue("@idkol2", idkol2); cmd.Parameters.AddWithValue("@idmoin1", idmoin1); cmd.Parameters.AddWithValue("@idmoin2", idmoin2); cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1); cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                 cmd.Parameters.AddWithValue("@takh", takh);
                 cmd.Parameters.AddWithValue("@mand1", mand1);
                 cmd.Parameters.AddWithValue("@mand2", mand2);
                 cmd.Parameters.AddWithValue("@tsh1", tsh1);
                 cmd.Parameters.AddWithValue("@tsh2", tsh2);

                 // Unlike the other three boolean methods, no @mandtmpl or @tshl is sent here, and
                 // the list continues straight to the added values below.
                 cmd.Parameters.AddWithValue("@idsanad", idsanad); cmd.Parameters.AddWithValue("@idsaz", idsaz); cmd.Parameters.AddWithValue("@idbank", idbank); cmd.Parameters.AddWithValue("@salbon", salbon); cmd.Parameters.AddWithValue("@sarmaya", sarmaya); cmd.Parameters.AddWithValue("@pay", pay); cmd.Parameters.AddWithValue("@idpc", idpc);
                 cmd.Parameters.AddWithValue("@stutf", stutf);
                cmd.Parameters.AddWithValue("@sharhf", sharhf);
                cmd.Parameters.AddWithValue("@idf", idf);
                cmd.Parameters.AddWithValue("@idfax", idfax);
                cmd.Parameters.AddWithValue("@stidt", stidt);
                // idt is declared decimal, so it is sent as SQL decimal. exitdate and nowdate are
                // passed as given, so the caller, not this method, decides which moment counts as
                // now.
                cmd.Parameters.AddWithValue("@idt", idt);
                cmd.Parameters.AddWithValue("@exitdate", exitdate);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);

                SqlParameter errors = cmd.Parameters.Add("@error", SqlDbType.Int);
                 errors.Direction = ParameterDirection.Output;
                 cmd.ExecuteNonQuery();
                 i = (int)cmd.Parameters["@error"].Value;
                 if (i == 0) return true; else return false;
             }
             catch (SqlException ex)
             {
                 MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 run_sp.set_exception_log("run_sp(class)", "chkstut1_sp", extention.setlenformsg(ex.Message), "0");

             }
             catch (Exception ex)
             {
                 run_sp.set_exception_log("run_sp(class)", "no_sp,chkstut1_sp()", extention.setlenformsg(ex.Message), "");
             }
             finally
             { conn.Close(); }
             return false;
        }


       /// <summary>
       /// Runs chk_sp with st, sh, numfacto and shhasab and returns all of its result sets in one
       /// DataSet. After any exception it returns null rather than an empty DataSet, so callers
       /// must check for null before reading Tables.
       /// </summary>
       public static DataSet chk_sp(int st, string sh,string numfacto,string shhasab)
         {
             SqlConnection conn = new SqlConnection(mainclass.ConString());

             DataSet dst = new DataSet();
             try
             {

                 conn.Open();

                 SqlCommand cmd = conn.CreateCommand();
                 cmd.CommandText = "chk_sp";
                 cmd.CommandTimeout = 15000;
                 cmd.CommandType = CommandType.StoredProcedure;
                 cmd.Parameters.AddWithValue("@st", st);
                 cmd.Parameters.AddWithValue("@sh", sh);
                 cmd.Parameters.AddWithValue("@numfacto", numfacto);
                 cmd.Parameters.AddWithValue("@shhasab", shhasab);

                 SqlDataAdapter da = new SqlDataAdapter(cmd);
                 dst.Clear();
                 da.Fill(dst);
                 // A successful call with no matching data still returns a non-null DataSet, whose
                 // Tables may be empty or hold tables with zero rows; this is distinct from the
                 // null returned on failure.
                 return dst;
             }
             catch (SqlException ex)
             {
                 MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 run_sp.set_exception_log("run_sp(class)", "chk_sp", extention.setlenformsg(ex.Message), st.ToString());

             }
             catch (Exception ex)
             {
                 run_sp.set_exception_log("run_sp(class)", "no_sp,chk_sp()", extention.setlenformsg(ex.Message), "");
             }
             finally
             { conn.Close(); }
             // Reached only after a caught exception. Setting dst to null discards any partial
             // fill, so failure is signalled by null and never by a half-filled DataSet.
             dst = null;
             return dst;

         }
       /// <summary>
       /// Follows the same pattern as chk_sp but sends no shhasab value, and after any exception it
       /// likewise returns null.
       /// </summary>
       public static DataSet chk_tz_sp(int st, string sh, string numfacto)
       {
           SqlConnection conn = new SqlConnection(mainclass.ConString());

           DataSet dst = new DataSet();
           try
           {

               conn.Open();

               SqlCommand cmd = conn.CreateCommand();
               // The procedure name differs from the method name and from the chk_tz_sp label used
               // in the logs below, so a search for one name will not find the others.
               cmd.CommandText = "chk_tz_search_sp";
               cmd.CommandTimeout = 15000;
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@st", st);
               cmd.Parameters.AddWithValue("@sh", sh);
               cmd.Parameters.AddWithValue("@numfacto", numfacto);
               SqlDataAdapter da = new SqlDataAdapter(cmd);
               dst.Clear();
               da.Fill(dst);
               return dst;
           }
           catch (SqlException ex)
           {
               MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               run_sp.set_exception_log("run_sp(class)", "chk_tz_sp", extention.setlenformsg(ex.Message), st.ToString());

           }
           catch (Exception ex)
           {
               run_sp.set_exception_log("run_sp(class)", "no_sp,chk_tz_sp()", extention.setlenformsg(ex.Message), "");
           }
           finally
           { conn.Close(); }
           // Null is the failure signal here too; a caller that reads Tables without checking gets
           // a NullReferenceException.
           dst = null;
           return dst;

       }
    }
}
