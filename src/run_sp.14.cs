/*
 * Runs SQL Server work for the program: it executes stored procedures and redefines views and
 * inline table-valued functions so they read from a database whose name is built from a number
 * (`main` + idp, `works` + idp, or either prefixed by globalvarable.path_server2). Methods that
 * build their own connection open it and close it in `finally`. Methods that take a SqlConnection
 * never open or close it. Those using SqlDataAdapter.Fill still work on a closed connection,
 * because Fill opens it and puts it back. Those using ExecuteNonQuery need it already open. Errors
 * never reach the caller: a SqlException usually shows a right-aligned message box and is logged
 * through set_exception_log, while any other exception is only logged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
    {
        /// <summary>
        /// Runs the stored procedure `sp_Roozname` with no parameters and returns every result set
        /// it produces. If the procedure yields no result set, or anything throws, the caller gets
        /// the result of mainclass.selsql("select 0") instead, so the return value is never a bare
        /// empty DataSet from this path.
        /// </summary>
        public static DataSet sp_Roozname(string sstr)
        {
            // The connection comes from mainclass and is closed in the `finally` below on every
            // path, including the early returns inside `try`.
            SqlConnection DBConnection = mainclass.ConnectionString();
            DataSet DS = new DataSet();
            try
            {
                
                DBConnection.Open();
                SqlCommand DataCommand = new SqlCommand("sp_Roozname", DBConnection);
                DataCommand.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter DataAdapter = new SqlDataAdapter(DataCommand);
                DS.Clear();
                DataAdapter.Fill(DS);
                // A procedure that runs without selecting anything leaves Tables.Count at 0, which
                // is why a count check, not a null check, decides the fallback.
                if (DS.Tables.Count > 0)
                    return DS;
                else
                    return mainclass.selsql("select 0");
            }
            catch (SqlException sqlEx)
            {

                MessageBox.Show(extention.setlenformsg(sqlEx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The fourth log argument is "0" for SQL errors and "" for other errors,
                // throughout this class.
                set_exception_log("run_sp(class)", "sp_Roozname", extention.setlenformsg(sqlEx.Message), "0");
            }
            catch (Exception ex)
            {
                // Non-SQL failures, such as a failure to open the connection that is not a
                // SqlException, are logged without showing anything to the user.
                set_exception_log("run_sp(class)", "no_sp,sp_Roozname()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                DBConnection.Close();
            }
            // Reached only after one of the catch blocks, since both branches inside `try` return.
            return mainclass.selsql("select 0");
        }
        /// <summary>
        /// Executes the stored procedure `transanbargardani` with no parameters, ignoring any rows
        /// it returns. Failures are reported and logged but not signalled to the caller, so callers
        /// cannot tell whether it ran.
        /// </summary>
        public static void transanbargardani()
        {
            SqlConnection DBConnection = mainclass.ConnectionString();
            try
            {
                DBConnection.Open();
                SqlCommand DataCommand = new SqlCommand("transanbargardani", DBConnection);
                DataCommand.CommandType = CommandType.StoredProcedure;
                DataCommand.ExecuteNonQuery();

            }
            catch (SqlException sqlEx)
            {

                MessageBox.Show(extention.setlenformsg(sqlEx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "transanbargardani", extention.setlenformsg(sqlEx.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,transanbargardani()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                DBConnection.Close();
            }
        }
        /// <summary>
        /// Points view dbo.ViewName at a table in the database `main` + idp and returns whether the
        /// statement ran without throwing. For example, idp 5, ViewName "v1" and tablename "t1"
        /// produce "ALTER VIEW dbo.v1 AS SELECT * FROM main5.dbo.t1". Names are concatenated
        /// without brackets, so they must already be valid SQL identifiers.
        /// </summary>
        public static bool AlterView_newp(int idp, string ViewName,string tablename, SqlConnection ConnectionString)
        {
            DataSet DS = new DataSet();

            try
            {

                SqlCommand DataCommand = new SqlCommand(@"ALTER VIEW dbo." + ViewName +
                                                        @" AS SELECT * FROM main" + idp.ToString().Trim() + ".dbo." + tablename, ConnectionString);
                DataCommand.CommandType = System.Data.CommandType.Text;
                SqlDataAdapter DataAdapter = new SqlDataAdapter(DataCommand);
                DS.Clear();
                // Fill is used only to execute the DDL statement. ALTER VIEW returns no rows, so
                // DS stays empty and is never read. Fill opens the passed connection if it is
                // closed and returns it to its prior state.
                DataAdapter.Fill(DS);
                // True means only that no exception was raised; the view's new definition is not
                // checked.
                return true;

            }
            catch (SqlException sqlEx)
            {

                // The SQL error text is shortened by extention.setlenformsg and appended to a
                // fixed message before it is shown and then logged.
                MessageBox.Show("عملیات تشکیل دوره جدید متوقف شد ،خطا در تغییردوره  " + extention.setlenformsg(sqlEx.Message) , "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "AlterView_newp()", extention.setlenformsg(sqlEx.Message), "0");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,AlterView_newp()", extention.setlenformsg(ex.Message), "");
                return false;
            }
        }
        /// <summary>
        /// Redefines the inline table-valued function `fn_` + fName so that it returns all columns
        /// of tablename in the bracketed database [main + idp]. For example, idp 3, fName "x" and
        /// tablename "t" produce "ALTER FUNCTION fn_x() RETURNS Table AS RETURN (SELECT * from
        /// [main3].dbo.t)". No schema is given for the function, so SQL Server resolves it against
        /// the connection's default schema.
        /// </summary>
        public static bool AlterFunction_newp(int idp,string fName,string tablename, SqlConnection ConnectionString)
        {
            DataSet DS = new DataSet();

            try
            {

                SqlCommand DataCommand = new SqlCommand(@"ALTER FUNCTION fn_" + fName + "()" +
                                                        @" RETURNS Table AS RETURN (SELECT * from [main" + idp.ToString().Trim() + @"].dbo." + tablename + ")", ConnectionString);
                DataCommand.CommandType = System.Data.CommandType.Text;
               
                SqlDataAdapter DataAdapter = new SqlDataAdapter(DataCommand);
                DS.Clear();
                DataAdapter.Fill(DS);
                return true;

            }
            catch (SqlException sqlEx)
            {

                MessageBox.Show("عملیات تشکیل دوره جدید متوقف شد ،خطا در تغییردوره  " + extention.setlenformsg(sqlEx.Message) , "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "AlterFunction_newp()", extention.setlenformsg(sqlEx.Message), "0");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,AlterFunction_newp()", extention.setlenformsg(ex.Message), "");
                return false;
            }
        }
        /// <summary>
        /// Identical to AlterFunction_newp except that fName is used as the whole function name,
        /// with no `fn_` prefix added. The caller must pass the exact name, such as "fn_x".
        /// </summary>
        public static bool AlterFunction_newp2(int idp, string fName, string tablename, SqlConnection ConnectionString)
        {
            DataSet DS = new DataSet();

            try
            {
                
                SqlCommand DataCommand = new SqlCommand(@"ALTER FUNCTION " + fName + "()" +
                                                        @" RETURNS Table AS RETURN (SELECT * from [main" + idp.ToString().Trim() + @"].dbo." + tablename + ")", ConnectionString);
                DataCommand.CommandType = System.Data.CommandType.Text;
               
                SqlDataAdapter DataAdapter = new SqlDataAdapter(DataCommand);
                DS.Clear();
                DataAdapter.Fill(DS);
                return true;

            }
            catch (SqlException sqlEx)
            {

                MessageBox.Show("عملیات تشکیل دوره جدید متوقف شد ،خطا در تغییردوره  " + extention.setlenformsg(sqlEx.Message) , "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "AlterFunction_newp2()", extention.setlenformsg(sqlEx.Message), "0");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,AlterFunction_newp2()", extention.setlenformsg(ex.Message), "");
                return false;
            }
        }
        public static int newperiod_cancel(int id,int st)
        {
            int error=0;
            // Unlike the other methods, this one builds a fresh SqlConnection from the string
            // returned by mainclass.ConString(), so it owns that connection and closes it in
            // `finally`.
            SqlConnection DBConnection = new SqlConnection(mainclass.ConString());
            SqlCommand DataCommand = DBConnection.CreateCommand();
            try
            {
                
                DBConnection.Open();
                DataCommand.CommandType =System.Data.CommandType.StoredProcedure;
                DataCommand.CommandText = "newperiod_cancel";
                // CommandTimeout is in seconds, so this value lets the procedure run for a very
                // long time before the client gives up.
                DataCommand.CommandTimeout = 15000000;
                DataCommand.Parameters.AddWithValue("@st", st);
                DataCommand.Parameters.AddWithValue("@id", id);

                // The output parameter must be added before ExecuteNonQuery. Its Value is filled
                // in only after the call completes.
                SqlParameter sp = DataCommand.Parameters.Add("@error", SqlDbType.Int);
                sp.Direction = ParameterDirection.Output;
              
                DataCommand.ExecuteNonQuery();
                // If the procedure leaves @error NULL, Value is DBNull and Convert.ToInt32 throws
                // InvalidCastException. That exception lands in the general catch and the method
                // returns -1.
                error = Convert.ToInt32(DataCommand.Parameters["@error"].Value);
                
                return error;   

            }
            catch (SqlException sqlEx)
            {

                MessageBox.Show("خطا در ثبت دوره" + extention.setlenformsg(sqlEx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Here the log records the @st value rather than "0", so failed cancellations can
                // be traced to their argument.
                set_exception_log("run_sp(class)", "newperiod_cancel", extention.setlenformsg(sqlEx.Message), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,newperiod_cancel()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                DBConnection.Close();
            }
            return -1;
        }
        /// <summary>
        /// Redefines view dbo.ViewName to select everything from the object of the same name in
        /// database `main` + idp. For example, idp 2 and "v" produce "ALTER VIEW dbo.v AS SELECT *
        /// FROM main2.dbo.v". ExecuteNonQuery requires an open connection. A closed one throws
        /// InvalidOperationException, which the general catch only logs, with no message box.
        /// </summary>
        private static void AlterView(int idp,string ViewName, SqlConnection ConnectionString)
        {
            
            try
            {
                
                SqlCommand DataCommand = new SqlCommand(@"ALTER VIEW dbo." + ViewName +
                                                        @" AS SELECT * FROM main" + idp.ToString().Trim() + ".dbo." + ViewName , ConnectionString);
                DataCommand.CommandType=System.Data.CommandType.Text;
                DataCommand.ExecuteNonQuery();
            
            }
            catch (SqlException sqlEx)
            {

                MessageBox.Show(extention.setlenformsg(sqlEx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "AlterView()", extention.setlenformsg(sqlEx.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,AlterView()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Same as AlterView, but the database name is globalvarable.path_server2 followed directly
        /// by idp, with no `main` inserted. idp is already a string here, so ToString() returns the
        /// same text and Trim strips its surrounding spaces.
        /// </summary>
        private static void AlterView_ar_main(string idp, string ViewName, SqlConnection ConnectionString)
        {

            try
            {

                SqlCommand DataCommand = new SqlCommand(@"ALTER VIEW dbo." + ViewName +
                                                        @" AS SELECT * FROM "+globalvarable.path_server2+ idp.ToString().Trim() + ".dbo." + ViewName, ConnectionString);
                DataCommand.CommandType = System.Data.CommandType.Text;
                DataCommand.ExecuteNonQuery();

            }
            catch (SqlException sqlEx)
            {

                MessageBox.Show(extention.setlenformsg(sqlEx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "AlterView()", extention.setlenformsg(sqlEx.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,AlterView_ar_main()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Same pattern as AlterView, but the source database is `works` + idp. The view and its
        /// source object share ViewName.
        /// </summary>
        private static void AlterView_works(int idp, string ViewName, SqlConnection ConnectionString)
        {

            try
            {

                SqlCommand DataCommand = new SqlCommand(@"ALTER VIEW dbo." + ViewName +
                                                      @" AS SELECT * FROM works" + idp.ToString().Trim() + ".dbo." + ViewName, ConnectionString);
                DataCommand.CommandType = System.Data.CommandType.Text;
                DataCommand.ExecuteNonQuery();

            }
            catch (SqlException sqlEx)
            {

                MessageBox.Show(extention.setlenformsg(sqlEx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "AlterView_works()", extention.setlenformsg(sqlEx.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,AlterView_works()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Points view dbo.ViewName at tablename in database path_server2 + `main` + idp. A SQL
        /// error is only logged, with no message box, so a failed redefinition goes unnoticed by
        /// the user. The passed connection must already be open.
        /// </summary>
        public static void  AlterView_main_copyviews2(int idp, string ViewName, string tablename, SqlConnection ConnectionString)
        {
            try
            {
                SqlCommand DataCommand = new SqlCommand(@"ALTER VIEW dbo." + ViewName +
                                                    @" AS SELECT * FROM " + globalvarable.path_server2 + @"main" + idp.ToString().Trim() + ".dbo." + tablename, ConnectionString);
                DataCommand.CommandType = System.Data.CommandType.Text;
                DataCommand.ExecuteNonQuery();

            }
            catch (SqlException sqlEx)
            {
                
                set_exception_log("run_sp(class)", "AlterView_main_copyviews2()", extention.setlenformsg(sqlEx.Message), "0");
                
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,AlterView_main_copyviews2()", extention.setlenformsg(ex.Message), "");
               
            }
        }
        /// <summary>
        /// Produces the same statement as AlterView_main_copyviews2 apart from an extra space, and
        /// handles errors the same silent, log-only way.
        /// </summary>
        public static void AlterView_armain_copyviews(int idp, string ViewName , string tablename, SqlConnection ConnectionString)
        {
            try
            {
                
                SqlCommand DataCommand = new SqlCommand(@"ALTER VIEW dbo." + ViewName +
                                                       @" AS SELECT * FROM  " + globalvarable.path_server2+"main" + idp.ToString().Trim() + ".dbo." + tablename, ConnectionString);
                DataCommand.CommandType = System.Data.CommandType.Text;
                DataCommand.ExecuteNonQuery();

            }
            catch (SqlException sqlEx)
            {
                
                set_exception_log("run_sp(class)", "AlterView_armain_copyviews()", extention.setlenformsg(sqlEx.Message), "0");
                
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,AlterView_armain_copyviews()", extention.setlenformsg(ex.Message), "");
               
            }
        }
        
        /// <summary>
        /// Redefines dbo.fn_ + tableName as an inline function returning every column of the
        /// same-named table in [main + idp]. The function name is derived from the table name, so
        /// the two must match.
        /// </summary>
        private static void AlterFunction(int idp, string tableName, SqlConnection ConnectionString)
        {

            try
            {

                SqlCommand DataCommand = new SqlCommand(@"ALTER FUNCTION dbo.fn_" + tableName  + 
                                                        @"() RETURNS Table AS RETURN (SELECT * from [main" + idp.ToString().Trim() + @"].dbo." + tableName + ")", ConnectionString);
                DataCommand.CommandType = System.Data.CommandType.Text;
                DataCommand.ExecuteNonQuery();

            }
            catch (SqlException sqlEx)
            {

                MessageBox.Show(extention.setlenformsg(sqlEx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "AlterFunction()", extention.setlenformsg(sqlEx.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,AlterFunction()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Same as AlterFunction, but the database is path_server2 + `main` + idp without brackets,
        /// so the combined name must be a valid unquoted multi-part prefix.
        /// </summary>
        private static void AlterFunction_ar_main(string idp, string tableName, SqlConnection ConnectionString)
        {

            try
            {

                SqlCommand DataCommand = new SqlCommand(@"ALTER FUNCTION dbo.fn_" + tableName +
                                                        @"() RETURNS Table AS RETURN (SELECT * from " + globalvarable.path_server2 + "main" + idp.ToString().Trim() + ".dbo." + tableName + ")", ConnectionString);
                DataCommand.CommandType = System.Data.CommandType.Text;
                DataCommand.ExecuteNonQuery();

            }
            catch (SqlException sqlEx)
            {

                MessageBox.Show(extention.setlenformsg(sqlEx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "AlterFunction()", extention.setlenformsg(sqlEx.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,AlterFunction_ar_main()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Redefines dbo.fn_mainfprc over [main + idp].dbo.mainfprc with an explicit column list
        /// and a computed `price`, using and closing its own connection. Every listed column must
        /// exist in the source table, otherwise ALTER fails with a SqlException that is shown and
        /// logged.
        /// </summary>
        public static void AlterFunction_mainfprc(int idp)
        {
            SqlConnection DBConnection = mainclass.ConnectionString();
            try
            {
                DBConnection.Open();
                DataSet DS = new DataSet ();
                // price = floor(pric*1.03/100)*100*(2-stut), rounding the marked-up value down to
                // a multiple of 100. For example, pric 1234 gives 1271.02, which becomes 12
                // hundreds, or 1200. With stut 1 that stays 1200, with stut 0 it doubles to 2400,
                // and with stut 2 it becomes 0.
                SqlCommand DataCommand = new SqlCommand(@"ALTER FUNCTION dbo.fn_mainfprc() RETURNS Table AS RETURN " +
                                                        @"(SELECT     id, cod, numb, idcast,floor((pric*1.03)/100)*100*(2-stut) as price, box, pric, numfacto, dat, stut, idtot, mainid, idanbar, CNS, IDBUY, QMAND, CPS, COMBUY, "+
						                                @"ptk, wi, tp, qmandidbay,transanbar, dayt, mont, yeart, bayt, sealt, sodt, ag, yad, radifid, per_ma, per_av, vi_numb, lastpric, add1, add2, add3, add4, takh1, takh2, takh3, takh4,"+
						                                @"tasvie, mand_tasvie, per_visitor, avg_pric,euprice,anbarg,exp_dat,use_bay,use_bay_numb  from [main" + idp.ToString().Trim() + @"].dbo.mainfprc)", DBConnection);
                DataCommand.CommandType = System.Data.CommandType.Text;
                SqlDataAdapter DataAdapter = new SqlDataAdapter(DataCommand);
                DS.Clear();
                DataAdapter.Fill(DS);

            }
            catch (SqlException sqlEx)
            {
                
                MessageBox.Show(extention.setlenformsg(sqlEx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "AlterFunction_mainfprc()", extention.setlenformsg(sqlEx.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,AlterFunction_mainfprc()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                DBConnection.Close();
            }
        }
        /// <summary>
        /// Redefines dbo.fn_prc over [main + idp].dbo.prc using its own connection. The price uses
        /// the same rounding as fn_mainfprc but without the stut factor: pric 990 gives 1019.7,
        /// which becomes 10 hundreds, or 1000. price1 to price4 are constant 0 columns, so the
        /// function keeps those column names with no source data.
        /// </summary>
        public static void AlterFunction_prc(int idp)
        {
            SqlConnection DBConnection = mainclass.ConnectionString();
            try
            {
                DBConnection.Open();
                DataSet DS = new DataSet();
                SqlCommand DataCommand = new SqlCommand(@"ALTER FUNCTION [dbo].[fn_prc]() RETURNS Table AS RETURN " +
                                                        @"(SELECT     id, nam, unit, unit2, numb, box,floor((pric*1.03)/100)*100 as price, pric, stut, unam,0 as price1,0 as price2, mainid, idanbar, prictmp, "+
						                                @"numbtmp, wi, tp, barcod, err_numb, minnumb, vi_numb,ptk, lowprice, hightprice, groupid, vpercent, f_j, per_ma, per_av, " +
						                                @"calc_chk,0 as price3,0 as price4, lastpric, add1, add2, add3, add4, avg_pric, black_list,adr_kala, use_tozih1, use_tozih2, " +
						                                @"ptk_tozih1, ptk_tozih2, spec,euprice,expdat_alarm  from [main" + idp.ToString().Trim() + @"].dbo.prc)", DBConnection);
                DataCommand.CommandType = System.Data.CommandType.Text;
                SqlDataAdapter DataAdapter = new SqlDataAdapter(DataCommand);
                DS.Clear();
                // As in the other Alter methods, Fill only executes the DDL, and the DataSet is
                // discarded.
                DataAdapter.Fill(DS);

            }
            catch (SqlException sqlEx)
            {

                MessageBox.Show(extention.setlenformsg(sqlEx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "AlterFunction_prc()", extention.setlenformsg(sqlEx.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,AlterFunction_prc()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                DBConnection.Close();
            }
        }
        /// <summary>
        /// Redefines dbo.fn_prctmp over [main + idp].dbo.prctmp, computing price with the same 1.03
        /// markup rounded down to a multiple of 100. It opens and closes its own connection, and
        /// reports failures the same way as fn_prc.
        /// </summary>
        public static void AlterFunction_prctmp(int idp)
        {
            SqlConnection DBConnection = mainclass.ConnectionString();
            try
            {
                DBConnection.Open();
                DataSet DS = new DataSet();
                SqlCommand DataCommand = new SqlCommand(@"ALTER FUNCTION [dbo].[fn_prctmp]() RETURNS Table AS RETURN " +
                                                        @"(SELECT     id, cod, numb, idcast, floor((pric*1.03)/100)*100 as price, box, pric, numfacto, dat, idtot, stut, mainid, idanbar, ptk, "+
						                                @"tp, wi, ag, yad, per_ma, per_av, per_visitor, lastprice,euprice,exp_dat  from [main" + idp.ToString().Trim() + @"].dbo.prctmp)", DBConnection);
                DataCommand.CommandType = System.Data.CommandType.Text;
                SqlDataAdapter DataAdapter = new SqlDataAdapter(DataCommand);
                DS.Clear();
                DataAdapter.Fill(DS);


            }
            catch (SqlException sqlEx)
            {

                MessageBox.Show(extention.setlenformsg(sqlEx.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "AlterFunction_prctmp()", extention.setlenformsg(sqlEx.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,AlterFunction_prctmp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                DBConnection.Close();
            }
        }
    }
}
