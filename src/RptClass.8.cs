/*
 * Each public method runs the same two-step database pattern and returns a DataTable. First it
 * calls the AllReports_SP stored procedure with the two dates, an integer @st code and sometimes
 * one extra integer key. Then it reads every row of a ReportNN_V view into a new table. Methods
 * that share a number, such as report42, report42_2 and report42_3, read the same view and differ
 * only in the @st code and the extra parameter. Each step opens its own connection from
 * mainclass.ConString(). Callers see only the view's rows, never a result set the procedure itself
 * returns.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
    partial class RptClass
    {

        public DataTable report42(DateTime date1, DateTime date2)
        {

            // The connection is built inline and reached afterwards only through cmd.Connection.
            // ConString() is called a second time for the view read, so the procedure call and the
            // select run on two separate connections.
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            // With StoredProcedure, the command text is treated as a procedure name and SqlClient
            // binds parameters by name. The order of the AddWithValue calls therefore does not
            // matter.
            cmd.CommandType = CommandType.StoredProcedure;
            // AddWithValue infers the SQL type from the CLR value, so DateTime arguments are sent
            // as datetime. A date before 1753 is rejected when the command executes, not at this
            // line.
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            // This code is the only argument that tells the procedure this call apart from
            // report43, report44 and the other parameterless reports that share AllReports_SP.
            cmd.Parameters.AddWithValue("@st", 37);
            // The connection has to be opened explicitly here, because ExecuteNonQuery throws
            // InvalidOperationException on a closed connection instead of opening it.
            cmd.Connection.Open();
            // CommandTimeout is in seconds and takes effect when the command executes, so setting
            // it after Open still applies. 150000 seconds is about 41.7 hours. Only cmd gets this
            // value; cmd1 below keeps the default of 30 seconds.
            cmd.CommandTimeout = 150000;
            // ExecuteNonQuery discards any rows the procedure selects and returns only an
            // affected-row count, which is ignored. Only what the procedure leaves in the database
            // can show up in the view read that follows.
            cmd.ExecuteNonQuery();
            // Close runs only when Open and ExecuteNonQuery return normally. There is no catch
            // here, so any SqlException passes straight to the caller.
            cmd.Connection.Close();

            // The select runs only after the procedure call has returned, on a fresh connection.
            // Whatever the procedure has written and committed by then is what the view reflects.
            SqlCommand cmd1 = new SqlCommand("select * from Report42_V", new SqlConnection(mainclass.ConString()));
            // The adapter takes cmd1 as its SelectCommand. No insert, update or delete commands
            // are set, so the adapter is used only for reading.
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            // Fill opens cmd1's closed connection itself and closes it again afterwards, which is
            // why no Open or Close appears for the read. Columns come from the view's schema, and
            // an empty view gives a table with columns but zero rows.
            adp.Fill(dt);
            return dt;

        }
        public DataTable report42_2(DateTime date1, DateTime date2, int idcast)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            // The int is sent unchanged with no range check, so zero or negative values reach the
            // procedure as they are.
            cmd.Parameters.AddWithValue("@idcast", idcast);
            cmd.Parameters.AddWithValue("@st", 113);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report42_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report42_3(DateTime date1, DateTime date2, int cod)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@cod", cod);
            cmd.Parameters.AddWithValue("@st", 131);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report42_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report43(DateTime date1, DateTime date2)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 38);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report43_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report43_2(DateTime date1, DateTime date2, int cod)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@cod", cod);
            cmd.Parameters.AddWithValue("@st", 120);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report43_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report43_3(DateTime date1, DateTime date2, int cod)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@cod", cod);
            cmd.Parameters.AddWithValue("@st", 132);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report43_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report44(DateTime date1, DateTime date2)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 39);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report44_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report44_2(DateTime date1, DateTime date2, int idcast)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            cmd.Parameters.AddWithValue("@st", 133);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report44_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report44_3(DateTime date1, DateTime date2, int mainid)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@mainid", mainid);
            cmd.Parameters.AddWithValue("@st", 136);
            cmd.Connection.Open();
            // Same 150000-second limit as the other procedure calls. A long procedure run is
            // allowed, while the following Fill still times out after the default 30 seconds.
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report44_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report45(DateTime date1, DateTime date2)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 40);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report45_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report45_2(DateTime date1, DateTime date2, int mainid)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@mainid", mainid);
            cmd.Parameters.AddWithValue("@st", 137);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report45_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report46(DateTime date1, DateTime date2)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 41);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report46_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report46_2(DateTime date1, DateTime date2, int idcast)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            cmd.Parameters.AddWithValue("@st", 135);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report46_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report46_3(DateTime date1, DateTime date2, int mainid)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@mainid", mainid);
            cmd.Parameters.AddWithValue("@st", 138);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report46_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report47(DateTime date1, DateTime date2)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 42);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report47_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report47_2(DateTime date1, DateTime date2, int idcast)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            cmd.Parameters.AddWithValue("@st", 134);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report47_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report48(DateTime date1, DateTime date2)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 43);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report48_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report49(DateTime date1, DateTime date2)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 44);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report49_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report50(DateTime date1, DateTime date2)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 45);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report50_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report51(DateTime date1, DateTime date2)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 46);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report51_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report52(DateTime date1, DateTime date2, int idcast)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 47);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report52_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report53(DateTime date1, DateTime date2)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 48);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report53_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report53_2(DateTime date1, DateTime date2, int idcast)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            cmd.Parameters.AddWithValue("@st", 139);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report53_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report54(DateTime date1, DateTime date2, int mainid)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 49);
            cmd.Parameters.AddWithValue("@mainid", mainid);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report54_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report55(DateTime date1, DateTime date2, int mainid)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 50);
            cmd.Parameters.AddWithValue("@mainid", mainid);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report55_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report56(DateTime date1, DateTime date2)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 51);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report56_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report57(DateTime date1, DateTime date2)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 52);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report57_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report57_2(DateTime date1, DateTime date2, int id)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@idcast", id);
            cmd.Parameters.AddWithValue("@st", 140);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd1 = new SqlCommand("select * from Report57_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        public DataTable report58(DateTime date1, DateTime date2, int mainid)
        {

            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 53);
            cmd.Parameters.AddWithValue("@mainid",mainid);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            // As in every method here, the view is read with select * on a separate connection.
            // The returned table's columns therefore follow whatever the view defines at the time
            // of the call.
            SqlCommand cmd1 = new SqlCommand("select * from Report58_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter adp = new SqlDataAdapter(cmd1);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            return dt;

        }
        
    }
}
