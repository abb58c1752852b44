/*
 * Every reportNN method fetches its data in two steps. It first runs a stored procedure
 * (AllReports_SP or Reports_SP) with a date range, an @st selector and sometimes one or two ids,
 * and discards any rows the procedure returns. It then reads every row of a view named after the
 * report into a new DataTable on a second connection. The view is queried only after the procedure
 * call has returned, so the rows reflect the database as that call left it. The last four methods
 * call a procedure directly and fill a DataSet from its results. They show a SqlException in a
 * message box and return null, while the reportNN methods let every exception reach the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class RptClass
    {
        public System.Data.DataTable report59(DateTime date1, DateTime date2)
        {
            // The connection is built inline from mainclass.ConString() and reached only through
            // Cmd.Connection, so this command opens and closes it itself.
            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            // The @st value picks the branch of the procedure. Here report59 sends 54, report59_2
            // sends 141, report59_3 sends 143 and report59_4 sends 144.
            Cmd.Parameters.AddWithValue("@st", 54);
            Cmd.Connection.Open();
            // CommandTimeout is in seconds, so 150000 allows about 41.7 hours (150000 / 3600)
            // before the call is abandoned. Setting it after Open is fine because it only has to
            // be set before the execute call.
            Cmd.CommandTimeout = 150000;
            // ExecuteNonQuery discards any rows the procedure returns. Only its side effects on
            // the database matter before Report59_V is read.
            Cmd.ExecuteNonQuery();
            // Close is reached only when the procedure succeeds. If it throws, the exception goes
            // straight to the caller.
            Cmd.Connection.Close();

            // A second connection is used for the read. SqlDataAdapter.Fill opens a closed
            // connection itself and returns it to closed afterwards, so no explicit Open or Close
            // is needed here.
            SqlCommand cmd = new SqlCommand("select * from Report59_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            // If the view has no rows, the table comes back with its columns and zero rows rather
            // than null.
            sda.Fill(ds);
            return ds;
        }


        public System.Data.DataTable report59_2(DateTime date1, DateTime date2,int idcast)
        {
            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@st", 141);
            Cmd.Parameters.AddWithValue("@idcast", idcast);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            SqlCommand cmd = new SqlCommand("select * from Report59_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }


        public System.Data.DataTable report59_3(DateTime date1, DateTime date2, int idbank)
        {
            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@st", 143);
            Cmd.Parameters.AddWithValue("@idcast", idbank);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            SqlCommand cmd = new SqlCommand("select * from Report59_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }

        public System.Data.DataTable report59_4(DateTime date1, DateTime date2, int idbank,int idcast)
        {
            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@st", 144);
            Cmd.Parameters.AddWithValue("@idcast", idcast);
            Cmd.Parameters.AddWithValue("@cod", idbank);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            SqlCommand cmd = new SqlCommand("select * from Report59_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }



        public System.Data.DataTable report60(DateTime date1, DateTime date2)
        {
            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@st", 55);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            // The adapter is built from the query text and a connection, so it creates its own
            // select command. Fill then opens and closes that connection as in the other methods.
            SqlDataAdapter cmd = new SqlDataAdapter("select * from Report60_V", new SqlConnection(mainclass.ConString()));
            DataTable ds = new DataTable();
            cmd.Fill(ds);
            return ds;

        }


        public System.Data.DataTable report61(DateTime date1, DateTime date2)
        {
            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@st", 56);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            SqlCommand cmd = new SqlCommand("select * from Report61_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }

        public System.Data.DataTable report61_2(DateTime date1, DateTime date2,int idcast)
        {
            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@st", 142);
            Cmd.Parameters.AddWithValue("@idcast", idcast);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            SqlCommand cmd = new SqlCommand("select * from Report61_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }

        public System.Data.DataTable report62(DateTime date1, DateTime date2)
        {
            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@st", 57);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();


            SqlCommand cmd = new SqlCommand("select * from Report62_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }

        public System.Data.DataTable report63(DateTime date1, DateTime date2)
        {
            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@st", 58);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();


            SqlCommand cmd = new SqlCommand("select * from Report63_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;

        }

        public System.Data.DataTable report64(DateTime date1, DateTime date2)
        {
            SqlCommand Cmd = new SqlCommand("Reports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            // Parameters of a stored procedure call are bound by name in SqlClient, so adding @st
            // before the dates changes nothing.
            Cmd.Parameters.AddWithValue("@st", 1);
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();


            SqlCommand cmd = new SqlCommand("select * from Report64_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }

        public System.Data.DataTable report64_2(DateTime date1, DateTime date2,int idcast)
        {
            SqlCommand Cmd = new SqlCommand("Reports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@idcast", idcast);
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@st", 3);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();


            SqlCommand cmd = new SqlCommand("select * from Report64_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }



        public System.Data.DataTable report66(DateTime date1, DateTime date2)
        {
            SqlCommand Cmd = new SqlCommand("Reports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@st", 2);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            SqlCommand cmd = new SqlCommand("select * from Report66_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }

        public System.Data.DataTable report66_2(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand Cmd = new SqlCommand("Reports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@idcast", idcast);
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@st", 2);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            SqlCommand cmd = new SqlCommand("select * from Report66_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }

        public System.Data.DataTable report67(DateTime date1, DateTime date2,int idcast)
        {
            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@idcast", idcast);
            Cmd.Parameters.AddWithValue("@st", 59);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            SqlCommand cmd = new SqlCommand("select * from Report67_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }

        public System.Data.DataTable report68(DateTime date1, DateTime date2,int idcast)
        {

            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@idcast", idcast);
            Cmd.Parameters.AddWithValue("@st", 60);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            SqlCommand cmd = new SqlCommand("select * from Report68_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }

        public System.Data.DataTable report69(DateTime date1, DateTime date2,int idcast)
        {

            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@idcast", idcast);
            Cmd.Parameters.AddWithValue("@st", 61);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            SqlCommand cmd = new SqlCommand("select * from Report69_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }

        public System.Data.DataTable report70(DateTime date1, DateTime date2,int mainid)
        {

            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@mainid", mainid);
            Cmd.Parameters.AddWithValue("@st", 62);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            SqlCommand cmd = new SqlCommand("select * from Report70_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }

        public System.Data.DataTable report72(DateTime date1,DateTime date2,int idcast)
        {

            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@idcast", idcast);
            Cmd.Parameters.AddWithValue("@st", 63);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            SqlCommand cmd = new SqlCommand("select * from Report72_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }

        public System.Data.DataTable report73(DateTime date1, DateTime date2, int idcast)
        {
            SqlCommand Cmd = new SqlCommand("AllReports_SP", new SqlConnection(mainclass.ConString()));
            Cmd.CommandType = CommandType.StoredProcedure;
            Cmd.Parameters.AddWithValue("@dat1", date1);
            Cmd.Parameters.AddWithValue("@dat2", date2);
            Cmd.Parameters.AddWithValue("@idcast", idcast);
            Cmd.Parameters.AddWithValue("@st", 64);
            Cmd.Connection.Open();
            Cmd.CommandTimeout = 150000;
            Cmd.ExecuteNonQuery();
            Cmd.Connection.Close();

            SqlCommand cmd = new SqlCommand("select * from Report73_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            DataTable ds = new DataTable();
            sda.Fill(ds);
            return ds;
        }

        public DataSet printtotcast_sumnumb(int id1, int id2,int idcast)
        {
            DataSet ds = new DataSet();
            SqlCommand Cmd = new SqlCommand("printtotcast_sumnumb", new SqlConnection(mainclass.ConString()));
            try
            {
                // The connection is opened explicitly before Fill. Fill therefore leaves it open,
                // and the finally block is what closes it on every path.
                Cmd.Connection.Open();
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.Parameters.AddWithValue("@st", 1);
                Cmd.Parameters.AddWithValue("@id1", id1);
                Cmd.Parameters.AddWithValue("@id2", id2);
                Cmd.Parameters.AddWithValue("@idcast", idcast);
                Cmd.CommandTimeout = 150000;
                SqlDataAdapter da = new SqlDataAdapter(Cmd);
                ds.Clear();
                // Each result set becomes its own table, named Table, Table1 and so on in order.
                da.Fill(ds);

                // Returning inside try still runs the finally block first, so the connection is
                // closed before the caller receives the DataSet.
                return ds;
            }
            catch (SqlException ew)
            {
                // The exception text is shown in a modal box with the error icon, OK button and
                // right-aligned layout. The call blocks until the user dismisses it.
                MessageBox.Show(ew.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
            }
            finally
            {
                Cmd.Connection.Close();
            }
            // This line is reached only after a SqlException was caught. Any other exception type
            // passes to the caller after finally has closed the connection.
            return null;
            }

        public DataSet printtotcast2_sumnumb(int id1, int id2)
        {
            DataSet ds = new DataSet();
            SqlCommand Cmd = new SqlCommand("printtotcast2_sumnumb", new SqlConnection(mainclass.ConString()));
            try
            {
                Cmd.Connection.Open();
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandTimeout = 150000;
                Cmd.Parameters.AddWithValue("@id1", id1);
                Cmd.Parameters.AddWithValue("@id2", id2);
                SqlDataAdapter da = new SqlDataAdapter(Cmd);
                ds.Clear();
                da.Fill(ds);

                return ds;
            }
            catch (SqlException ew)
            {
                MessageBox.Show(ew.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
            }
            finally
            {
                Cmd.Connection.Close();
            }
            return null;
            }


        public DataSet printtotview_sumnumb(int id1, int id2,int idcast)
        {
            DataSet ds = new DataSet();
            SqlCommand Cmd = new SqlCommand("Reportprinttotview_sumnumb_SP", new SqlConnection(mainclass.ConString()));
            try
            {

                Cmd.Connection.Open();
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.CommandTimeout = 150000;
                Cmd.Parameters.AddWithValue("@p1", id1);
                Cmd.Parameters.AddWithValue("@p2", id2);
                Cmd.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter da = new SqlDataAdapter(Cmd);
                ds.Clear();
                da.Fill(ds);

                return ds;
            }
            catch (SqlException ew)
            {
                MessageBox.Show(ew.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
            }
            finally
            {
                Cmd.Connection.Close();
            }
            return null;

        }

        public DataSet pishfactor(int id)
        {
            DataSet ds = new DataSet();
            System.Data.SqlClient.SqlCommand Cmd = new System.Data.SqlClient.SqlCommand("SP_Pish_Taf", new SqlConnection(mainclass.ConString()));
            try
            {
                Cmd.Connection.Open();
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                Cmd.CommandTimeout = 150000;
                Cmd.Parameters.AddWithValue("@st", 9);
                Cmd.Parameters.AddWithValue("@id_resid", id);
                SqlDataAdapter da = new SqlDataAdapter(Cmd);
                ds.Clear();
                da.Fill(ds);

                return ds;
            }
            catch (SqlException ew)
            {
                MessageBox.Show(ew.Message, "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign, false);
            }
            finally
            {
                Cmd.Connection.Close();
            }
            // A null return here means the SqlException message has already been shown to the
            // user.
            return null;
        }

        } }
