/*
 * Produces report tables in two steps against one database. Each public method first runs the
 * stored procedure AllReports_SP for a date range. The integer @st selects the procedure's branch,
 * and some methods narrow it further with @cod or @idcast. The method then reads every column of a
 * fixed ReportNN_V view into a new DataTable. The two steps use separate connections built from
 * mainclass.ConString(), and the view is queried only after ExecuteNonQuery has returned, so the
 * table holds whatever the view exposes once the procedure has finished. The unsuffixed, _2 and _3
 * methods of one report number all read the same view and differ only in @st and the extra filter.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    partial class RptClass
    {
        public DataTable report11(DateTime date1, DateTime date2)
        {
            // The command gets its own connection, which is opened just below and closed once the
            // procedure returns. The reading step does not share this connection.
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            // AddWithValue infers the SQL type from the CLR value, so both dates go out as
            // datetime parameters and @st as an int. date1 and date2 are passed unchanged, with no
            // check that date1 is the earlier one.
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 7);
            // Open must come before ExecuteNonQuery, which throws InvalidOperationException on a
            // closed connection.
            cmd.Connection.Open();
            // CommandTimeout is in seconds, so 150000 allows about 41.7 hours (150000 / 3600)
            // before the client gives up. Setting it after Open still takes effect because the
            // value is read when ExecuteNonQuery starts.
            cmd.CommandTimeout = 150000;
            // Only the side effect matters here, and the returned row count is discarded. An
            // exception raised by the procedure propagates to the caller before the view is read,
            // so no table is returned in that case.
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            // A second, still closed connection is used for the read. Because it is closed when
            // Fill is called, SqlDataAdapter.Fill opens it and closes it again when done.
            SqlCommand cmd2 = new SqlCommand("select * from Report11_V", new SqlConnection(mainclass.ConString()));
            // The adapter uses cmd2 with its default 30-second timeout, not the long timeout given
            // to the procedure call.
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            // Fill takes the column schema from the view, so an empty result still yields a
            // DataTable with the view's columns and zero rows.
            da.Fill(dt);
            return dt;
        }

        public DataTable report11_2(DateTime date1, DateTime date2,int cod)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            // @cod is a fourth named parameter on top of the three every call sends. It is passed
            // through as an int with no range check, so zero or negative codes reach the procedure
            // as they are.
            cmd.Parameters.AddWithValue("@cod", cod);
            cmd.Parameters.AddWithValue("@st", 85);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            // cod reaches the database only through the procedure call above. This select has no
            // filter of its own and is identical to the one in report11.
            SqlCommand cmd2 = new SqlCommand("select * from Report11_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public DataTable report12(DateTime date1, DateTime date2)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 8);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            // report12, report12_2 and report12_3 all read this view, and only the procedure call
            // before it distinguishes them.
            SqlCommand cmd2 = new SqlCommand("select * from Report12_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public DataTable report12_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            // idcast goes out under its own parameter name, @idcast, not the @cod sent by the _3
            // methods. Both are ints, but the procedure receives them as different parameters.
            cmd.Parameters.AddWithValue("@idcast", idcast);
            cmd.Parameters.AddWithValue("@st", 68);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report12_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public DataTable report12_3(DateTime date1, DateTime date2,int cod)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@cod", cod);
            cmd.Parameters.AddWithValue("@st", 86);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            // The procedure has already finished with cod and @st 86 before this plain select runs
            // against Report12_V.
            SqlCommand cmd2 = new SqlCommand("select * from Report12_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public DataTable report13(DateTime date1, DateTime date2)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 9);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report13_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public DataTable report13_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            cmd.Parameters.AddWithValue("@st", 69);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            // Report13_V is read with no filter here; the idcast narrowing reaches the database
            // only through @idcast in the procedure call above.
            SqlCommand cmd2 = new SqlCommand("select * from Report13_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report13_3(DateTime date1, DateTime date2,int cod)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@cod", cod);
            cmd.Parameters.AddWithValue("@st", 87);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report13_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report14(DateTime date1, DateTime date2)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 10);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report14_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report14_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            // Changing this selector changes which branch of the procedure runs, while the view
            // read below stays Report14_V. The number and the view have to be kept in step by
            // hand.
            cmd.Parameters.AddWithValue("@st", 70);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report14_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report14_3(DateTime date1, DateTime date2,int cod)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@cod", cod);
            cmd.Parameters.AddWithValue("@st", 88);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report14_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report15(DateTime date1, DateTime date2)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 11);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report15_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report15_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            cmd.Parameters.AddWithValue("@st", 71);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report15_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report15_3(DateTime date1, DateTime date2,int cod)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@cod", cod);
            cmd.Parameters.AddWithValue("@st", 89);
            cmd.Connection.Open();
            // The same 150000-second limit applies to every procedure call in this file,
            // regardless of which @st branch is selected.
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report15_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report16(DateTime date1, DateTime date2)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 12);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report16_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report16_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            // Parameters are matched by name, so the order in which @idcast and @st are added does
            // not matter to the stored procedure.
            cmd.Parameters.AddWithValue("@st", 72);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report16_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public DataTable report16_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@cod", cod);
            cmd.Parameters.AddWithValue("@st", 90);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report16_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public DataTable report17(DateTime date1, DateTime date2)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 13);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report17_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report17_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            cmd.Parameters.AddWithValue("@st", 73);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report17_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report17_3(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@cod", cod);
            cmd.Parameters.AddWithValue("@st", 91);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report17_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public DataTable report18(DateTime date1, DateTime date2)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 14);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report18_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report18_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            // This method sends @idcast with 74, while report18_3 sends @cod with 92. Both read
            // Report18_V afterwards.
            cmd.Parameters.AddWithValue("@st", 74);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report18_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report18_3(DateTime date1, DateTime date2,int cod)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@cod", cod);
            cmd.Parameters.AddWithValue("@st", 92);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report18_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report19(DateTime date1, DateTime date2)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 15);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report19_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report19_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            cmd.Parameters.AddWithValue("@st", 75);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report19_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report19_3(DateTime date1, DateTime date2,int cod)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@cod", cod);
            cmd.Parameters.AddWithValue("@st", 93);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report19_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        public DataTable report20(DateTime date1, DateTime date2)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@st", 16);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report20_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
        public DataTable report20_2(DateTime date1, DateTime date2, int cod)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            cmd.Parameters.AddWithValue("@cod", cod);
            // 94 is the largest selector sent from this file. It belongs to the @cod group (report
            // number + 74), not the @idcast group.
            cmd.Parameters.AddWithValue("@st", 94);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            SqlCommand cmd2 = new SqlCommand("select * from Report20_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            // As in every method here, the DataTable is returned to the caller. Nothing else in
            // this file keeps a reference to it.
            da.Fill(dt);
            return dt;
        }


        public DataTable report21(DateTime date1, DateTime date2)
        {
            SqlCommand cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@dat1", date1);
            cmd.Parameters.AddWithValue("@dat2", date2);
            // 17 is the highest selector among the plain two-date methods, which run from 7 for
            // report11 to 17 here.
            cmd.Parameters.AddWithValue("@st", 17);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();

            // Report21_V is read only by this method in this file.
            SqlCommand cmd2 = new SqlCommand("select * from Report21_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter da = new SqlDataAdapter(cmd2);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
    }  
}
