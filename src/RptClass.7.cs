/*
 * Each method builds one report table in two steps: it runs the stored procedure AllReports_SP
 * with a date range, an optional integer filter (@idcast or @cod) and a selector @st, then reads
 * every row of a view named after the report into a new DataTable. Methods that share a report
 * number read the same view and differ only in the filter parameter and the @st value they send.
 * The view query starts only after the procedure call has returned, and it runs on a second
 * connection, so its rows reflect the database after the procedure ran. No state is kept between
 * calls, and each method creates its own two connections from mainclass.ConString().
 */
using System;
using System.Linq; 
using System.Data.SqlClient; 
using System.Data;
  

namespace CYVELIN
{
    partial class RptClass
    {

        #region GzarshNafi
        /// <summary>
        /// Sends the date range, idcast and selector 104, then returns the rows of Report32_V. In
        /// this file the selectors keep a fixed offset from the report number. Plain reportN
        /// methods send N - 5 (report33 sends 28). Methods that take idcast send N + 72 (32 + 72 =
        /// 104). Methods that take cod send N + 89 (32 + 89 = 121).
        /// </summary>
        public DataTable report32_2(DateTime date1, DateTime date2, int idcast)
        {
            // The connection is built inline and opened by hand below, because ExecuteNonQuery
            // needs an open connection while the adapter later in the method does not.
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            // AddWithValue takes the SQL type from the argument, so both DateTime values go as
            // datetime parameters and idcast goes as an int. The values are passed exactly as
            // given, so a reversed range or a zero id reaches the procedure unchanged.
            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@idcast", idcast);
            // Apart from the view read afterwards, @st is the only value that separates this call
            // from the other idcast methods; 104 appears in no other method here.
            com.Parameters.AddWithValue("@st", 104);
            com.Connection.Open();
            // CommandTimeout is counted in seconds, so 150000 allows about 41.7 hours (150000 /
            // 3600) before the client gives up. Setting it after Open still works because the
            // value is read when the command executes.
            com.CommandTimeout = 150000;
            // The returned row count is discarded, since only the procedure's effect on the
            // database matters here. An SQL error is thrown from this call, so after a failed
            // procedure the view is never read and no table is returned.
            com.ExecuteNonQuery();
            // The first connection is closed before the view query starts, so the procedure's
            // session has ended by the time the second connection reads.
            com.Connection.Close();

             // Because the query uses select *, the DataTable gets whatever columns the view
             // defines; its schema follows the view, not this code.
             SqlCommand com1 = new SqlCommand("select * from Report32_V", new SqlConnection(mainclass.ConString()));
            // The adapter is given a command whose connection is still closed; it manages the
            // opening and closing itself.
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             // Fill opens the closed connection, runs the query and closes the connection again,
             // which is why com1 is never opened by hand. An empty view yields a table with its
             // columns but no rows.
             da.Fill(dt);
             return dt;
        }
        /// <summary>
        /// Follows the same steps as report32_2 and reads the same Report32_V view, but filters by
        /// cod instead of idcast and sends selector 121 (32 + 89).
        /// </summary>
        public DataTable report32_3(DateTime date1, DateTime date2,int cod)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            // No @idcast is added here, so this call differs from report32_2 in which named
            // parameter the procedure receives, not only in its value.
            com.Parameters.AddWithValue("@cod", cod); 
            com.Parameters.AddWithValue("@st", 121);
            com.Connection.Open();
            com.CommandTimeout = 150000; 
            com.ExecuteNonQuery();
             com.Connection.Close();

            SqlCommand com1 = new SqlCommand("select * from Report32_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Unfiltered form: only the date range and selector 28 are sent, then the whole of
        /// Report33_V is read back.
        /// </summary>
        public DataTable report33(DateTime date1, DateTime date2)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            // 28 is 33 - 5, the same offset every plain reportN method in this file uses.
            com.Parameters.AddWithValue("@st", 28);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

             // The view is read after the procedure finishes, so calling this query alone, without
             // the procedure first, would return whatever the view held beforehand.
             SqlCommand com1 = new SqlCommand("select * from Report33_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }
        /// <summary>
        /// The idcast form of report 33 sends selector 105 (33 + 72) and reads Report33_V, the same
        /// view as report33.
        /// </summary>
        public DataTable report33_2(DateTime date1, DateTime date2,int idcast)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@idcast", idcast);
            com.Parameters.AddWithValue("@st", 105);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

             SqlCommand com1 = new SqlCommand("select * from Report33_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }
        /// <summary>
        /// The cod form of report 33 sends selector 122 (33 + 89) and reads Report33_V.
        /// </summary>
        public DataTable report33_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
             com.Parameters.AddWithValue("@cod", cod); 
            com.Parameters.AddWithValue("@st", 122);
            com.Connection.Open();
            // The timeout is again 150000 seconds; every method in this file uses the same limit,
            // so changing it means editing each one.
            com.CommandTimeout = 150000; 
            com.ExecuteNonQuery();
            com.Connection.Close();

            SqlCommand com1 = new SqlCommand("select * from Report33_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// The plain form of report 34 sends selector 29 (34 - 5) with only the two dates, then
        /// returns Report34_V.
        /// </summary>
        public DataTable report34(DateTime date1, DateTime date2)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@st", 29);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

            // The view name has to match the report number: pairing selector 29 with another view
            // would return that view's rows instead.
            SqlCommand com1 = new SqlCommand("select * from Report34_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }

        /// <summary>
        /// The idcast form of report 34 sends selector 106 (34 + 72) and reads Report34_V.
        /// </summary>
        public DataTable report34_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@idcast", idcast);
            com.Parameters.AddWithValue("@st", 106);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

             SqlCommand com1 = new SqlCommand("select * from Report34_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }
        /// <summary>
        /// The cod form of report 34 sends selector 123 (34 + 89) and reads Report34_V.
        /// </summary>
        public DataTable report34_3(DateTime date1, DateTime date2 ,int cod)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@cod", cod); 
            com.Parameters.AddWithValue("@st", 123);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
            com.Connection.Close();

            SqlCommand com1 = new SqlCommand("select * from Report34_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
            // As elsewhere, Fill handles the second connection itself, so nothing is left open
            // once the table is returned.
            da.Fill(dt);
            return dt;
        }
        
        /// <summary>
        /// The plain form of report 35 sends selector 30 (35 - 5) and returns Report35_V.
        /// </summary>
        public DataTable report35(DateTime date1, DateTime date2)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@st", 30);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

            SqlCommand com1 = new SqlCommand("select * from Report35_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }
        /// <summary>
        /// The idcast form of report 35 sends selector 107 (35 + 72) and reads Report35_V.
        /// </summary>
        public DataTable report35_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;  
            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@idcast", idcast);
            com.Parameters.AddWithValue("@st", 107);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

             SqlCommand com1 = new SqlCommand("select * from Report35_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }
               /// <summary>
               /// The cod form of report 35 sends selector 124 (35 + 89) and reads Report35_V.
               /// </summary>
               public DataTable report35_3(DateTime date1, DateTime date2 ,int cod)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@cod", cod); 
            com.Parameters.AddWithValue("@st", 124);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
            com.Connection.Close();

            SqlCommand com1 = new SqlCommand("select * from Report35_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
             
        
        /// <summary>
        /// The plain form of report 36 sends selector 31 (36 - 5) and returns Report36_V.
        /// </summary>
        public DataTable report36(DateTime date1, DateTime date2)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@st", 31);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

            SqlCommand com1 = new SqlCommand("select * from Report36_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }
        /// <summary>
        /// The idcast form of report 36 sends selector 108 (36 + 72) and reads Report36_V.
        /// </summary>
        public DataTable report36_2(DateTime date1, DateTime date2 ,int idcast)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;
            
            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@idcast", idcast);
            com.Parameters.AddWithValue("@st", 108);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

             SqlCommand com1 = new SqlCommand("select * from Report36_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }
        /// <summary>
        /// The cod form of report 36 sends selector 125 (36 + 89) and reads Report36_V.
        /// </summary>
        public DataTable report36_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@cod", cod); 
            com.Parameters.AddWithValue("@st", 125);
            com.Connection.Open();
            com.CommandTimeout = 150000;
             com.ExecuteNonQuery();
            com.Connection.Close();

            SqlCommand com1 = new SqlCommand("select * from Report36_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
             
        
        /// <summary>
        /// The plain form of report 37 sends selector 32 (37 - 5) and returns Report37_V.
        /// </summary>
        public DataTable report37(DateTime date1, DateTime date2)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@st", 32);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

              SqlCommand com1 = new SqlCommand("select * from Report37_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }
        /// <summary>
        /// The idcast form of report 37 sends selector 109 (37 + 72) and reads Report37_V.
        /// </summary>
        public DataTable report37_2(DateTime date1, DateTime date2 ,int idcast)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@idcast", idcast);
            com.Parameters.AddWithValue("@st", 109);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

              SqlCommand com1 = new SqlCommand("select * from Report37_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }

        /// <summary>
        /// The cod form of report 37 sends selector 126 (37 + 89) and reads Report37_V.
        /// </summary>
        public DataTable report37_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@cod", cod); 
            com.Parameters.AddWithValue("@st", 126);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

             SqlCommand com1 = new SqlCommand("select * from Report37_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }
        /// <summary>
        /// The plain form of report 38 sends selector 33 (38 - 5) and returns Report38_V.
        /// </summary>
        public DataTable report38(DateTime date1, DateTime date2)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@st", 33);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

              SqlCommand com1 = new SqlCommand("select * from Report38_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }
        /// <summary>
        /// The idcast form of report 38 sends selector 110 (38 + 72) and reads Report38_V.
        /// </summary>
        public DataTable report38_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@idcast", idcast);
            com.Parameters.AddWithValue("@st", 110);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

              SqlCommand com1 = new SqlCommand("select * from Report38_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }
        /// <summary>
        /// The cod form of report 38 sends selector 127 (38 + 89) and reads Report38_V.
        /// </summary>
        public DataTable report38_3(DateTime date1, DateTime date2,int cod)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@cod", cod); 
            com.Parameters.AddWithValue("@st", 127);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

              SqlCommand com1 = new SqlCommand("select * from Report38_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }

        /// <summary>
        /// The plain form of report 39 sends selector 34 (39 - 5) and returns Report39_V.
        /// </summary>
        public DataTable report39(DateTime date1, DateTime date2)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@st", 34);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

            SqlCommand com1 = new SqlCommand("select * from Report39_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }
             /// <summary>
             /// The idcast form of report 39 sends selector 111 (39 + 72) and reads Report39_V.
             /// </summary>
             public DataTable report39_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@idcast", idcast);
            com.Parameters.AddWithValue("@st", 111);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

             SqlCommand com1 = new SqlCommand("select * from Report39_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
          }
        /// <summary>
        /// The cod form of report 39 sends selector 128 (39 + 89) and reads Report39_V.
        /// </summary>
        public DataTable report39_3(DateTime date1, DateTime date2,int cod)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@cod", cod); 
            com.Parameters.AddWithValue("@st", 128);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

             SqlCommand com1 = new SqlCommand("select * from Report39_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
          }

                
        /// <summary>
        /// The plain form of report 40 sends selector 35 (40 - 5) and returns Report40_V.
        /// </summary>
        public DataTable report40(DateTime date1, DateTime date2)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@st", 35);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

             SqlCommand com1 = new SqlCommand("select * from Report40_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
        }

          public DataTable report40_2(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            // Only @cod is sent here, matching the report N_3 methods rather than the other _2
            // methods, which send @idcast.
            com.Parameters.AddWithValue("@cod", cod);
            com.Parameters.AddWithValue("@st", 129);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

             SqlCommand com1 = new SqlCommand("select * from Report40_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
          }

    
        /// <summary>
        /// The plain form of report 41 sends selector 36 (41 - 5) and returns Report41_V, the last
        /// plain report in this group.
        /// </summary>
        public DataTable report41(DateTime date1, DateTime date2)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@st", 36);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

             SqlCommand com1 = new SqlCommand("select * from Report41_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
          }
    
         /// <summary>
         /// The cod form of report 41 sends selector 130 (41 + 89) and reads Report41_V. It is
         /// declared before report41_2, but declaration order has no effect on behaviour.
         /// </summary>
         public DataTable report41_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@cod", cod); 
            com.Parameters.AddWithValue("@st", 130);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

             SqlCommand com1 = new SqlCommand("select * from Report41_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
          }

       /// <summary>
       /// The idcast form of report 41 sends selector 112 (41 + 72) and reads Report41_V, following
       /// the same offset as report32_2 through report39_2.
       /// </summary>
       public DataTable report41_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand com = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            com.CommandType = CommandType.StoredProcedure;

            com.Parameters.AddWithValue("@dat1", date1);
            com.Parameters.AddWithValue("@dat2", date2);
            com.Parameters.AddWithValue("@idcast", idcast);
            com.Parameters.AddWithValue("@st", 112);
            com.Connection.Open();
            com.CommandTimeout = 150000;
            com.ExecuteNonQuery();
             com.Connection.Close();

             // Like every method here, this returns a new DataTable built from the whole view on
             // each call, so repeated calls run the procedure and the full read again.
             SqlCommand com1 = new SqlCommand("select * from Report41_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(com1);
            DataTable dt = new DataTable();
             da.Fill(dt);
             return dt;
          }
       #endregion 
    }
}
