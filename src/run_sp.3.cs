/*
 * Runs one of three stored procedures that each take a bank id, a search text and an st value, and
 * hands the rows back as a DataSet. Each method opens its own connection from
 * mainclass.ConString(), binds the shared @st and @text4 parameters plus one procedure-specific
 * text parameter, fills a new DataSet and closes the connection in finally. On any exception the
 * caller gets null instead of a DataSet, so callers must check for null. SQL errors are also shown
 * to the user in a message box, while other exceptions are only logged through set_exception_log.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
   partial class run_sp
    {
       public static DataSet banksanadsub_bas(int idbank,string txt_bas,int st)
       {
           DataSet list = new DataSet();
           SqlConnection cn = new SqlConnection(mainclass.ConString());

           try
           {
               cn.Open();

               SqlCommand cmd = cn.CreateCommand();
               cmd.CommandText = "banksanadsub_bas";
               // CommandTimeout is in seconds, so 15000 lets the procedure run about four hours
               // and ten minutes before SqlClient aborts it.
               cmd.CommandTimeout = 15000;
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@st", st);
               // idbank is bound to @text4; parameter names must match the ones the procedure
               // declares, or the call fails with a SqlException.
               cmd.Parameters.AddWithValue("@text4", idbank);
               cmd.Parameters.AddWithValue("@p_bas",txt_bas);

               
               SqlDataAdapter da = new SqlDataAdapter(cmd);
               list.Clear();
               // Fill adds one DataTable per result set the procedure returns; because the
               // connection is already open, Fill leaves it open for the finally block to close.
               da.Fill(list);
               // Returning from inside try still runs finally, so the connection closes after the
               // rows are already copied into the DataSet, which stays usable without it.
               return list;

           }
           catch (SqlException ex)
           {
               MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               // SQL errors log st as the extra detail, while the general catch below logs an
               // empty detail and prefixes the method name with "no_sp,".
               set_exception_log("run_sp(class)", "banksanadsub_bas", extention.setlenformsg(ex.Message), st.ToString());
           }
           catch (Exception ex)
           { set_exception_log("run_sp(class)", "no_sp,banksanadsub_bas()", extention.setlenformsg(ex.Message),""); }
           finally
           {
               cn.Close();
           }
           // Reached only after a caught exception, so null is the failure signal for callers.
           list = null;
           return list;
       }

       public static DataSet banksanadsub_bed(int idbank, string txt_bed,int st)
       {
           DataSet list = new DataSet();
           SqlConnection cn = new SqlConnection(mainclass.ConString());

           try
           {
               cn.Open();

               SqlCommand cmd = cn.CreateCommand();
               cmd.CommandText = "banksanadsub_bed";
               cmd.CommandTimeout = 15000;
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@st", st);
               cmd.Parameters.AddWithValue("@text4", idbank);
               // Same pattern as banksanadsub_bas, except the search text goes to @p_bed.
               cmd.Parameters.AddWithValue("@p_bed", txt_bed);


               SqlDataAdapter da = new SqlDataAdapter(cmd);
               list.Clear();
               da.Fill(list);
               return list;

           }
           catch (SqlException ex)
           {
               MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               set_exception_log("run_sp(class)", "banksanadsub_bed", extention.setlenformsg(ex.Message), st.ToString());
           }
           catch (Exception ex)
           {
               // Non-SQL failures, such as an invalid connection string, are logged without
               // telling the user.
               set_exception_log("run_sp(class)", "no_sp,banksanadsub_bed()", extention.setlenformsg(ex.Message), "");
           }
           finally
           {
               cn.Close();
           }
           list = null;
           return list;
       }

       public static DataSet banksanadsub_sharh(int idbank, string sharh,int st)
       {
           DataSet list = new DataSet();
           SqlConnection cn = new SqlConnection(mainclass.ConString());

           try
           {
               cn.Open();

               SqlCommand cmd = cn.CreateCommand();
               cmd.CommandText = "banksanadsub_sharh";
               cmd.CommandTimeout = 15000;
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@st", st);
               cmd.Parameters.AddWithValue("@text4", idbank);
               // The search text is passed as @sharh for this procedure.
               cmd.Parameters.AddWithValue("@sharh", sharh);
      
               SqlDataAdapter da = new SqlDataAdapter(cmd);
               list.Clear();
               da.Fill(list);
               return list;

           }
           catch (SqlException ex)
           {
               MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               set_exception_log("run_sp(class)", "banksanadsub_sharh", extention.setlenformsg(ex.Message), st.ToString());
           }
           catch (Exception ex)
           {
               set_exception_log("run_sp(class)", "no_sp,banksanadsub_sharh()", extention.setlenformsg(ex.Message), "");
           }
           finally
           {
               cn.Close();
           }
           // As in the other two methods, null here means the query did not complete.
           list = null;
           return list;
       }

















    }
}
