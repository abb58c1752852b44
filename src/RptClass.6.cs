/*
 * Each method builds a report table in two steps: it runs the stored procedure AllReports_SP with
 * a date range, an optional integer key (@idcast or @cod) and a fixed @st selector, then opens a
 * second connection and reads every row of a named view into a new DataTable, which it returns.
 * Methods come in groups that share one view, such as Report21_V, and differ only in which key
 * they pass and which @st value they send; no two methods here send the same @st. Nothing is kept
 * on the class between calls. The only order the code imposes is that the procedure call returns
 * before the view is read.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    partial class RptClass
    {

        /// <summary>
        /// Runs the procedure with the range and an idcast key under selector 76, then returns all
        /// rows of Report21_V. date1 and date2 are passed unchanged, with no check that date1 comes
        /// first.
        /// </summary>
        public DataTable report21_2(DateTime date1, DateTime date2, int idcast)
        {
            // The command gets its own new SqlConnection, so the procedure call and the select
            // below run on separate connections and share no transaction.
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            // StoredProcedure makes the command text a procedure name, so the parameters below are
            // bound by name rather than spliced into SQL text.
            SQLCMD.CommandType = CommandType.StoredProcedure;
            // AddWithValue infers the SQL type from the CLR value, so a DateTime is sent as a
            // datetime parameter, including its time of day.
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@idcast", idcast);
            // @st is a fixed integer for each method. Between report21_2 and report21_3 it is,
            // besides the key's parameter name, the only argument that tells the two calls apart
            // on the database side.
            SQLCMD.Parameters.AddWithValue("@st", 76);
            // The connection is opened by hand because ExecuteNonQuery, unlike
            // SqlDataAdapter.Fill, needs an already open connection.
            SQLCMD.Connection.Open();
            // CommandTimeout is in seconds, so 150000 lets the call run about 41.7 hours (150000 /
            // 3600) before the client stops waiting. It is set after Open but still applies,
            // because it is read when the command executes.
            SQLCMD.CommandTimeout = 150000;
            // ExecuteNonQuery discards any result set and the returned row count is ignored, so
            // the method's output comes only from the view read below.
            SQLCMD.ExecuteNonQuery();
            // If ExecuteNonQuery throws, this Close is not reached, the exception propagates to
            // the caller and no table is read.
            SQLCMD.Connection.Close();


            // The select has no WHERE clause and no parameters, so the dates and idcast reach the
            // database only through the procedure call above. The rows returned are whatever the
            // view yields when this query runs.
            SqlCommand SQLCMD2 = new SqlCommand("select * from Report21_V", new SqlConnection(mainclass.ConString()));
            // The adapter's select keeps the default 30-second CommandTimeout, so only the
            // procedure call gets the long limit.
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            // Fill opens the closed connection itself, closes it again when done and builds the
            // table's columns from the view's result set. An empty view gives a table with columns
            // and zero rows.
            SQLDA.Fill(dt);
            // Each call returns a newly built DataTable, so a caller may change it without
            // affecting later calls.
            return dt;
        }
        
      

        public DataTable report21_3(DateTime date1, DateTime date2,  int cod)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@cod", cod);
            // Apart from the parameter name, 95 is what separates this call from report21_2's;
            // both then read Report21_V the same way.
            SQLCMD.Parameters.AddWithValue("@st", 95);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report21_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;
        }




        public DataTable report22(DateTime date1, DateTime date2)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            // The base selectors rise by one from report to report in the order listed: 18 here,
            // 19 for report23, 20 for report25, on up to 27 for report32.
            SQLCMD.Parameters.AddWithValue("@st", 18);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            // Report22_V is read by report22, report22_2 and report22_3 alike, so all three return
            // tables shaped by the same view.
            SqlCommand SQLCMD2 = new SqlCommand("select * from Report22_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;
        }


        /// <summary>
        /// idcast form for Report22_V with selector 77, one more than report21_2's 76.
        /// </summary>
        public DataTable report22_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            // idcast is an int, so AddWithValue sends it as a SQL int; zero and negative values go
            // through unchecked.
            SQLCMD.Parameters.AddWithValue("@idcast", idcast);
            SQLCMD.Parameters.AddWithValue("@st", 77);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report22_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;
        }


        /// <summary>
        /// cod form for Report22_V with selector 96. Apart from that number and the view name it
        /// matches report21_3 line for line.
        /// </summary>
        public DataTable report22_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@cod", cod);
            SQLCMD.Parameters.AddWithValue("@st", 96);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report22_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;
        }



        /// <summary>
        /// Base form for Report23_V with selector 19: dates only, then a full read of the view.
        /// </summary>
        public DataTable report23(DateTime date1, DateTime date2)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@st", 19);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            // The view name is a literal, so which view a method reads is fixed in code and does
            // not follow the selector.
            SqlCommand SQLCMD2 = new SqlCommand("select * from Report23_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }


        /// <summary>
        /// idcast form for Report23_V with selector 78, completing the 76, 77, 78 run begun by
        /// report21_2 and report22_2.
        /// </summary>
        public DataTable report23_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@idcast", idcast);
            SQLCMD.Parameters.AddWithValue("@st", 78);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report23_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }


        /// <summary>
        /// cod form for Report23_V with selector 97, the last of the 95, 96, 97 run.
        /// </summary>
        public DataTable report23_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@cod", cod);
            SQLCMD.Parameters.AddWithValue("@st", 97);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report23_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }



        /// <summary>
        /// Base form for Report25_V with selector 20. The selector continues straight on from
        /// report23's 19, although the report number goes from 23 to 25.
        /// </summary>
        public DataTable report25(DateTime date1, DateTime date2)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@st", 20);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            // A second SqlConnection is built from mainclass.ConString() because the first was
            // closed above; nothing from the procedure call's connection carries over to this
            // read.
            SqlCommand SQLCMD2 = new SqlCommand("select * from Report25_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }


        /// <summary>
        /// idcast form for Report25_V with selector 98. From here the idcast selectors rise by one
        /// per report, reaching 103 for report30_2.
        /// </summary>
        public DataTable report25_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@idcast", idcast);
            SQLCMD.Parameters.AddWithValue("@st", 98);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report25_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }



        /// <summary>
        /// Base form for Report26_V with selector 21; it differs from report22 only in that
        /// selector and the view name.
        /// </summary>
        public DataTable report26(DateTime date1, DateTime date2)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@st", 21);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            // Column names and types in the returned table come from Report26_V, so a caller that
            // indexes columns by name depends on the view's definition, not on this method.
            SqlCommand SQLCMD2 = new SqlCommand("select * from Report26_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }


        /// <summary>
        /// idcast form for Report26_V with selector 99.
        /// </summary>
        public DataTable report26_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@idcast", idcast);
            SQLCMD.Parameters.AddWithValue("@st", 99);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report26_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }


        /// <summary>
        /// cod form for Report26_V with selector 114. From here the cod selectors rise by one per
        /// report: 115 for report27_3, up to 118 for report30_3, then 119 for report31_2.
        /// </summary>
        public DataTable report26_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@cod", cod);
            SQLCMD.Parameters.AddWithValue("@st", 114);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report26_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }


        /// <summary>
        /// Base form for Report27_V with selector 22.
        /// </summary>
        public DataTable report27(DateTime date1, DateTime date2)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@st", 22);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            // With no ORDER BY, the row order of the returned table is whatever SQL Server
            // produces and is not guaranteed.
            SqlCommand SQLCMD2 = new SqlCommand("select * from Report27_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }


        /// <summary>
        /// idcast form for Report27_V with selector 100.
        /// </summary>
        public DataTable report27_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@idcast", idcast);
            SQLCMD.Parameters.AddWithValue("@st", 100);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report27_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }


        /// <summary>
        /// cod form for Report27_V with selector 115.
        /// </summary>
        public DataTable report27_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@cod", cod);
            SQLCMD.Parameters.AddWithValue("@st", 115);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report27_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }



        /// <summary>
        /// Base form for Report28_V with selector 23.
        /// </summary>
        public DataTable report28(DateTime date1, DateTime date2)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@st", 23);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            // Both steps are synchronous, so the calling thread blocks here until the procedure
            // returns or the 150000-second limit passes.
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report28_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }


        /// <summary>
        /// idcast form for Report28_V with selector 101.
        /// </summary>
        public DataTable report28_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@idcast", idcast);
            SQLCMD.Parameters.AddWithValue("@st", 101);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report28_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }

        /// <summary>
        /// cod form for Report28_V with selector 116.
        /// </summary>
        public DataTable report28_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@cod", cod);
            SQLCMD.Parameters.AddWithValue("@st", 116);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report28_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }
        

        /// <summary>
        /// Base form for Report29_V with selector 24.
        /// </summary>
        public DataTable report29(DateTime date1, DateTime date2)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@st", 24);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report29_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }
        /// <summary>
        /// cod form for Report29_V with selector 117. It is declared before report29_2, which has
        /// no effect on how either behaves.
        /// </summary>
        public DataTable report29_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@cod", cod);
            SQLCMD.Parameters.AddWithValue("@st", 117);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report29_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }


        /// <summary>
        /// idcast form for Report29_V with selector 102.
        /// </summary>
        public DataTable report29_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@idcast", idcast);
            SQLCMD.Parameters.AddWithValue("@st", 102);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report29_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }

        /// <summary>
        /// Base form for Report30_V with selector 25.
        /// </summary>
        public DataTable report30(DateTime date1, DateTime date2)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@st", 25);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report30_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }

        /// <summary>
        /// idcast form for Report30_V with selector 103, the highest idcast selector in this file.
        /// </summary>
        public DataTable report30_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@idcast", idcast);
            SQLCMD.Parameters.AddWithValue("@st", 103);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report30_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }

        /// <summary>
        /// cod form for Report30_V with selector 118.
        /// </summary>
        public DataTable report30_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@cod", cod);
            SQLCMD.Parameters.AddWithValue("@st", 118);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report30_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }

        /// <summary>
        /// Base form for Report31_V with selector 26.
        /// </summary>
        public DataTable report31(DateTime date1, DateTime date2)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@st", 26);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report31_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }


        public DataTable report31_2(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@cod", cod);
            SQLCMD.Parameters.AddWithValue("@st", 119);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report31_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }

        /// <summary>
        /// Base form for Report32_V with selector 27, the highest base selector in this file.
        /// </summary>
        public DataTable report32(DateTime date1, DateTime date2)
        {
            SqlCommand SQLCMD = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            SQLCMD.CommandType = CommandType.StoredProcedure;
            SQLCMD.Parameters.AddWithValue("@dat1", date1);
            SQLCMD.Parameters.AddWithValue("@dat2", date2);
            SQLCMD.Parameters.AddWithValue("@st", 27);
            SQLCMD.Connection.Open();
            SQLCMD.CommandTimeout = 150000;
            SQLCMD.ExecuteNonQuery();
            SQLCMD.Connection.Close();


            SqlCommand SQLCMD2 = new SqlCommand("select * from Report32_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SQLDA = new SqlDataAdapter(SQLCMD2);
            DataTable dt = new DataTable();
            SQLDA.Fill(dt);
            return dt;

        }
    }
}
