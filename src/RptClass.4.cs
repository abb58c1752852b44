/*
 * Builds report data from a SQL Server database for the RptClass reports. Almost every method uses
 * the same two steps. First it runs a stored procedure with ExecuteNonQuery on its own connection
 * and closes that connection. Then it selects every row from a matching view through a second,
 * fresh connection and a SqlDataAdapter. The procedure's result rows are thrown away, so only what
 * it changes in the database reaches step two, and the two steps must stay in that order. Many
 * methods differ only in the view they read and the integer passed as @st to the shared
 * AllReports_SP procedure.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Stimulsoft.Report;

namespace CYVELIN
{
    partial class RptClass
    {
public DataSet rpttaraztafsili(DateTime d1, DateTime d2)
        {
            // The connection string comes from mainclass.ConString(), and each SqlConnection in
            // this class is new and serves one step only.
            SqlCommand Maincmd = new SqlCommand("sp_tarazkol", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
           // AddWithValue sends a DateTime as SQL datetime, so the time part of d1 and d2 is
           // passed along with the date.
           Maincmd.Parameters.AddWithValue("@in_fdate", d1);
            Maincmd.Parameters.AddWithValue("@in_tdate", d2);
            // "4" is a string, so AddWithValue types @st as nvarchar rather than int, and the
            // server converts it if the procedure declares a numeric parameter.
            Maincmd.Parameters.AddWithValue("@st", "4");
            Maincmd.Connection.Open();
            // CommandTimeout is in seconds: 150000 s is about 41.7 hours, so the client almost
            // never cuts a long procedure off. Setting it after Open still works, because the
            // value is read when the command executes.
            Maincmd.CommandTimeout = 150000;
            // ExecuteNonQuery discards any rows the procedure returns, so only its changes to the
            // database matter to the next step.
            Maincmd.ExecuteNonQuery();
            // The connection is closed here, and the read that follows uses a connection of its
            // own.
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("Sp_rpttaraztafsili", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
          
            // Fill opens a closed connection itself and closes it again afterwards, which is why
            // cmd's connection is never opened explicitly.
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            System.Data.DataSet dt = new DataSet();
            dap.Fill(dt);
            return dt;
        }
/// <summary>
/// Uses the same two steps with Sp_srptmoein, but passes fixed date strings instead of
/// caller-supplied dates, so every call covers the same period. The rows come back as a single
/// DataTable from ReportSrpttarazmoein_V.
/// </summary>
public DataTable Srpttarazmoein()
        {
            SqlCommand Maincmd = new SqlCommand("Sp_srptmoein", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            // These dates are strings sent as nvarchar. The server converts them with its own
            // date-parsing rules, so they must stay in a format it accepts.
            Maincmd.Parameters.AddWithValue("@in_fdate", "2009/07/01");
            Maincmd.Parameters.AddWithValue("@in_tdate", "2009/09/27");
            Maincmd.Parameters.AddWithValue("@st", "1");
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            // The view is read in a separate session, so anything the procedure kept only in
            // session scope, such as a local temporary table, is not visible here.
            SqlCommand cmd = new SqlCommand("select * from ReportSrpttarazmoein_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            // An empty view yields a DataTable that has its columns but no rows, not null.
            dap.Fill(dt);
            return dt;
        }

/// <summary>
/// Takes no input. It runs Reporttotaghsad_SP and then reads Reporttotaghsad_V, so the result shows
/// whatever that procedure has left in the database at the time of the call.
/// </summary>
public DataTable totaghsad()
        {
            SqlCommand Maincmd = new SqlCommand("Reporttotaghsad_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            // The select text is a constant, so no caller input reaches this statement.
            SqlCommand cmd = new SqlCommand("select * from Reporttotaghsad_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        }

public DataTable Srpttaraztafsili()
        {
            SqlCommand Maincmd = new SqlCommand("Sp_srpttafsili", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@in_fdate", "2009/07/01");
            Maincmd.Parameters.AddWithValue("@in_tdate", "2009/09/27");
            Maincmd.Parameters.AddWithValue("@st", "1");
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from ReportSrpttaraztafsili_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        }

public DataTable hazchksub(double nf)
        {
            SqlCommand Maincmd = new SqlCommand("Reporthazchksub_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            // A value that is not a whole number, such as 3.5, is passed through unchanged; how
            // the procedure treats it depends on its declared type.
            Maincmd.Parameters.AddWithValue("@totid", nf);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            // Reads every column of Reporthazchksub_V, so the returned table's schema follows the
            // view.
            SqlCommand cmd = new SqlCommand("select * from Reporthazchksub_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        }

  public DataTable residhazina(double nf)
        {
            SqlCommand Maincmd = new SqlCommand("Reportresidhazina_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@idsanad", nf);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Reportresidhazina_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        }
  /// <summary>
  /// Unlike the other methods, runs residhazinareport_sp once and loads its result sets directly,
  /// with no separate select from a view.
  /// </summary>
  public DataSet residhazina_reprort()
  {
      SqlCommand Maincmd = new SqlCommand("residhazinareport_sp", new SqlConnection(mainclass.ConString()));
      Maincmd.CommandType = CommandType.StoredProcedure;
      
      // The adapter runs the stored procedure itself, opening and closing the connection, and each
      // result set becomes its own DataTable in the returned DataSet.
      SqlDataAdapter dap = new SqlDataAdapter(Maincmd);
      DataSet dt = new DataSet();
      dap.Fill(dt);
      return dt;
  }
public DataTable totagsat()
        {
            SqlCommand Maincmd = new SqlCommand("Reporttotagsat_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            // The literal 1 is an int, so @id is typed as SQL int.
            Maincmd.Parameters.AddWithValue("@id", 1);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Reporttotaghsat_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        }

public DataTable totagsatSub()
        {
            SqlCommand Maincmd = new SqlCommand("detalsub", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@id", 1);
            Maincmd.Parameters.AddWithValue("@st", 1);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from ReporttotagsatSub_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            // Fill appends rows to dt, and because dt is new on each call, no rows carry over
            // between calls.
            dap.Fill(dt);
            return dt;
        }

/// <summary>
/// Takes no parameters: runs Report1_SP, then reads Report1_V.
/// </summary>
public DataTable report1()
        {
            SqlCommand Maincmd = new SqlCommand("Report1_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report1_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        }

public DataTable report2()
        {
            SqlCommand Maincmd = new SqlCommand("report2_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            // Both literals are ints, so both parameters go as SQL int.
            Maincmd.Parameters.AddWithValue("@idcast", 10);
            Maincmd.Parameters.AddWithValue("@idbank", 120);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report2_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        }

public DataTable report3(int sorttxt, int st)
        {
            SqlCommand Maincmd = new SqlCommand("report3_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            // sorttxt and st are ints, so both parameters are sent as SQL int.
            Maincmd.Parameters.AddWithValue("@sorttxt", sorttxt);
            Maincmd.Parameters.AddWithValue("@st", st);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report3_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        }

public DataTable report3_2(int sorttxt, int st, decimal mabt)
        {
            // report3, report3_2 and report3_3 share report3_SP and Report3_V. They differ only in
            // the extra parameter they add (none, @mabt or @date), so the procedure must accept
            // each of these being absent.
            SqlCommand Maincmd = new SqlCommand("report3_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@sorttxt", sorttxt);
            Maincmd.Parameters.AddWithValue("@st", st);
            Maincmd.Parameters.AddWithValue("@mabt", mabt);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report3_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        }

public DataTable report3_3(int sorttxt, int st, DateTime date)
        {
            SqlCommand Maincmd = new SqlCommand("report3_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@sorttxt", sorttxt);
            Maincmd.Parameters.AddWithValue("@st", st);
            // AddWithValue maps DateTime to SQL datetime, which starts in the year 1753, so
            // DateTime.MinValue or any earlier date fails when the command runs.
            Maincmd.Parameters.AddWithValue("@date", date);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report3_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        }

/// <summary>
/// Takes no parameters: runs report4_SP, then reads Report4_V.
/// </summary>
public DataTable report4()
        {
            SqlCommand Maincmd = new SqlCommand("report4_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report4_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        }

public DataTable report5(DateTime dat1,DateTime dat2)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            // The code does not check that dat1 comes before dat2, so a reversed range goes to the
            // procedure unchanged.
            Maincmd.Parameters.AddWithValue("@dat1",dat1);
            Maincmd.Parameters.AddWithValue("@dat2",dat2);
            // @st pairs with the views as follows. The plain variants send 1 to 6 for Report5_V to
            // Report10_V. The @idcast variants send 0, 65, 66 and 67, and the @cod variants send
            // 79 to 84. Changing a value here without changing the procedure changes what the view
            // sees.
            Maincmd.Parameters.AddWithValue("@st",1);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report5_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        } 
public DataTable report5_2(DateTime dat1,DateTime dat2,int cod)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1",dat1);
            Maincmd.Parameters.AddWithValue("@dat2",dat2);
            // cod is sent as SQL int. report5 leaves @cod out, so the procedure must treat it as
            // optional.
            Maincmd.Parameters.AddWithValue("@cod",cod);
            Maincmd.Parameters.AddWithValue("@st",79);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report5_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;

        }
public DataTable report6(DateTime date1,DateTime date2)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1", date1);
            Maincmd.Parameters.AddWithValue("@dat2", date2);
            Maincmd.Parameters.AddWithValue("@st", 2);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report6_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        } 

public DataTable report6_2(DateTime date1, DateTime date2,int idcast)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1", date1);
            Maincmd.Parameters.AddWithValue("@dat2", date2);
            // idcast is sent as int; no method in this group sends both @idcast and @cod.
            Maincmd.Parameters.AddWithValue("@idcast", idcast);
            Maincmd.Parameters.AddWithValue("@st",0);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report6_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        } 
public DataTable report6_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1", date1);
            Maincmd.Parameters.AddWithValue("@dat2", date2);
            Maincmd.Parameters.AddWithValue("@cod", cod);
            Maincmd.Parameters.AddWithValue("@st",80);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report6_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        } 

public DataTable report7(DateTime date1, DateTime date2)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1", date1);
            Maincmd.Parameters.AddWithValue("@dat2", date2);
            Maincmd.Parameters.AddWithValue("@st", 3);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report7_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        } 

public DataTable report7_2(DateTime date1, DateTime date2,int idcast)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1", date1);
            Maincmd.Parameters.AddWithValue("@dat2", date2);
            Maincmd.Parameters.AddWithValue("@idcast", idcast);
            Maincmd.Parameters.AddWithValue("@st",65);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report7_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        } 
public DataTable report7_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1", date1);
            Maincmd.Parameters.AddWithValue("@dat2", date2);
            Maincmd.Parameters.AddWithValue("@cod", cod);
            Maincmd.Parameters.AddWithValue("@st",81);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report7_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        } 


public DataTable report8(DateTime date1, DateTime date2)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1", date1);
            Maincmd.Parameters.AddWithValue("@dat2", date2);
            Maincmd.Parameters.AddWithValue("@st", 4);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report8_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        } 
public DataTable report8_2(DateTime date1, DateTime date2,int idcast)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1", date1);
            Maincmd.Parameters.AddWithValue("@dat2", date2);
            Maincmd.Parameters.AddWithValue("@idcast", idcast);
            Maincmd.Parameters.AddWithValue("@st",66);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report8_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        } 
public DataTable report8_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1", date1);
            Maincmd.Parameters.AddWithValue("@dat2", date2);
            Maincmd.Parameters.AddWithValue("@cod", cod);
            Maincmd.Parameters.AddWithValue("@st",82);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report8_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        } 


public DataTable report9(DateTime date1, DateTime date2)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1", date1);
            Maincmd.Parameters.AddWithValue("@dat2", date2);
            Maincmd.Parameters.AddWithValue("@st", 5);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report9_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        } 

public DataTable report9_2(DateTime date1, DateTime date2,int cod)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1", date1);
            Maincmd.Parameters.AddWithValue("@dat2", date2);
            Maincmd.Parameters.AddWithValue("@cod", cod);
            Maincmd.Parameters.AddWithValue("@st",83);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report9_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        }

   public DataTable report10(DateTime date1, DateTime date2)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1", date1);
            Maincmd.Parameters.AddWithValue("@dat2", date2);
            Maincmd.Parameters.AddWithValue("@st", 6);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report10_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        } 

public DataTable report10_2(DateTime date1, DateTime date2,int idcast)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1", date1);
            Maincmd.Parameters.AddWithValue("@dat2", date2);
            Maincmd.Parameters.AddWithValue("@idcast", idcast);
            Maincmd.Parameters.AddWithValue("@st",67);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report10_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        }
public DataTable report10_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand Maincmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Maincmd.CommandType = CommandType.StoredProcedure;
            Maincmd.Parameters.AddWithValue("@dat1", date1);
            Maincmd.Parameters.AddWithValue("@dat2", date2);
            Maincmd.Parameters.AddWithValue("@cod", cod);
            Maincmd.Parameters.AddWithValue("@st",84);
            Maincmd.Connection.Open();
            Maincmd.CommandTimeout = 150000;
            Maincmd.ExecuteNonQuery();
            Maincmd.Connection.Close();
            SqlCommand cmd = new SqlCommand("select * from Report10_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter dap = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            dap.Fill(dt);
            return dt;
        } 
    }
}
