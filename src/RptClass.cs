/*
 * Report data access for a Windows Forms program on SQL Server. Most methods follow the same two
 * steps: they run a stored procedure with ExecuteNonQuery on one connection, then read a fixed
 * report view on a second, new connection through SqlDataAdapter.Fill, and return the rows as a
 * DataTable or DataSet. The select is issued only after the procedure call has returned, so any
 * rows the procedure writes are in place before the view is read. The void methods only run a
 * procedure, and a few methods read a procedure's own result sets directly. Several methods catch
 * SqlException, show it in a right-aligned message box, and then return null, an empty table or
 * nothing. This part declares no fields: shared state lives in the database and in the static
 * members it reads (mainclass, globalvarable, run_sp, main).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class RptClass
    {
        /// <summary>
        /// Holds no state, so every instance behaves the same; each method opens its own
        /// connections.
        /// </summary>
        public RptClass()
        {
        }

        /// <summary>
        /// Runs title_sp through the connection object returned by mainclass.ConnectionString() and
        /// returns its first result set as a table. A SqlException is shown to the user and yields
        /// null. The finally block closes the connection on both paths, because it also runs after
        /// the return inside try. Exceptions of other types are not caught; they leave the method
        /// after the connection is closed.
        /// </summary>
        public DataTable Get_title()
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();


                SqlCommand DBCommand = new SqlCommand("title_sp", con);
                DBCommand.CommandType = System.Data.CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 150000 allows about 41.7 hours (150000 / 3600)
                // before the client gives up; the same value is used throughout this class.
                DBCommand.CommandTimeout = 150000;
                SqlDataAdapter DBAdapter = new SqlDataAdapter(DBCommand);
                DataTable DBTable = new DataTable();
                DBAdapter.Fill(DBTable);
                return DBTable;
            }
            catch (SqlException ss)
            {
                MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                con.Close();
            }
            // Reached only after a SqlException was caught, so callers must check for null before
            // binding the table.
            return null;
        }
        /// <summary>
        /// Reads every row of dbo.endfactor with no procedure step first. Fill opens the closed
        /// connection itself and closes it again when done, so no Open call is needed. Any
        /// exception reaches the caller, and the default 30-second command timeout applies.
        /// </summary>
        public DataTable Get_endfactor()
        {
            SqlCommand cmd = new SqlCommand("Select * from  dbo.endfactor", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }
        /// <summary>
        /// Builds the current local time on a 24-hour clock as hour:minute:second with no zero
        /// padding. For example, 9:05:03 becomes "9:5:3" and 14:30:00 becomes "14:30:0". Code that
        /// parses or sorts these strings must allow one- or two-digit parts.
        /// </summary>
        public string get_hour()
        {
            string hour = System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString();
            return hour;
        }
        /// <summary>
        /// Reads the ReportAllcastchoic_V view directly, without running a procedure first, but
        /// with the long timeout set on the select itself.
        /// </summary>
        public DataTable Allcastchoic()
        {
            SqlCommand cmd = new SqlCommand("select * from ReportAllcastchoic_V", new SqlConnection(mainclass.ConString()));
            cmd.CommandTimeout = 150000;
            SqlDataAdapter Adp = new SqlDataAdapter(cmd);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }
        /// <summary>
        /// Runs chksubform1 with the caller's st value, then reads ReportAllchk_V. The two commands
        /// use separate connections, so the select does not run in the procedure's session. No
        /// exception is caught here.
        /// </summary>
        public DataTable Allchk(int st)
        {
            SqlCommand cmd1 = new SqlCommand("chksubform1", new SqlConnection(mainclass.ConString()));            
            cmd1.CommandType = CommandType.StoredProcedure;
            cmd1.CommandTimeout = 150000;
            cmd1.Parameters.AddWithValue("@st", st);
            cmd1.Connection.Open();
            cmd1.ExecuteNonQuery();
            cmd1.Connection.Close();

            // This select command keeps the default timeout of 30 seconds; only the procedure call
            // above gets the long one.
            SqlCommand cmd = new SqlCommand("select * from ReportAllchk_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }
        public DataTable Bankprint(int id1,int id2,int idbank)
        {
            SqlCommand cmd = new SqlCommand("bankprint", new SqlConnection(mainclass.ConString()));
            cmd.CommandTimeout = 150000;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", 1);
            cmd.Parameters.AddWithValue("@sid", id1);
            cmd.Parameters.AddWithValue("@eid", id2);
            cmd.Parameters.AddWithValue("@idbank", idbank);
            cmd.Connection.Open();
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from ReportBankprint_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }
        public DataTable residanbar(int id)
        {
            SqlCommand cmd = new SqlCommand("list_residha", new SqlConnection(mainclass.ConString()));
            cmd.Connection.Open();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", 5);
            cmd.Parameters.AddWithValue("@id", id);
            SqlDataAdapter Adp = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            Adp.Fill(dt);
            return dt;
        }
        public DataTable residanbarkh(int id)
        {
            SqlCommand cmd = new SqlCommand("list_residhakh", new SqlConnection(mainclass.ConString()));
            cmd.Connection.Open();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", 5);
            cmd.Parameters.AddWithValue("@id", id);
            SqlDataAdapter Adp = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            Adp.Fill(dt);
            return dt;
        }
        /// <summary>
        /// Delegates the query to run_sp.PishSefaresh_list_sefaresh with the arguments 2, id and 0,
        /// and returns the first table of the DataSet it gives back. Any exception goes to
        /// main.global_exception with the code 6448, after which the method returns null. That
        /// includes Tables[0] throwing when the DataSet has no tables.
        /// </summary>
        public DataTable PishSefaresh_residanbar(int id)
        {
            try
            {
                DataSet ds = run_sp.PishSefaresh_list_sefaresh(2, id, 0);
                return (ds.Tables[0]);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6448);
            }
            return null;
        }
        public DataTable Chk1(DateTime dat1, DateTime dat2, int st)
        {
            SqlCommand cmd = new SqlCommand("ReportChk1_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@date1", dat1);
            cmd.Parameters.AddWithValue("@date2", dat2);
            cmd.Parameters.AddWithValue("@st", st);
            cmd.Connection.Open();
            // Setting the timeout after Open is fine, because the value is read when
            // ExecuteNonQuery runs, not when the connection opens.
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from ReportChk1_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }

        public DataTable Chk1p(DateTime d1)
        {
            SqlCommand cmd = new SqlCommand("ReportChk1p_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@date", d1);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from Reportchk1p_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }
        public DataTable Chk3(DateTime dat)
        {
            SqlCommand cmd = new SqlCommand("ReportChk3_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@date", dat);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from ReportChk3_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }
        /// <summary>
        /// Takes no input: ReportChkp_SP runs without parameters, then ReportChkp_V is returned.
        /// </summary>
        public DataTable Chkp()
        {
            SqlCommand cmd = new SqlCommand("ReportChkp_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from ReportChkp_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }
        public DataTable Chnamkala(string srch)
        {
            SqlCommand cmd = new SqlCommand("ReportChknamkala_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@unam", srch);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from reportchknamkala_v", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }
        public DataTable choiceprice(int idanbar)
        {
            SqlCommand cmd = new SqlCommand("choicpricerq", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@id", idanbar);
            cmd.Parameters.AddWithValue("@st", 1);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from Reportchoiceprice_V order by fnam", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }
        /// <summary>
        /// Runs ReportHavaleAnbar1_SP for the given idtot and returns ReporthavaleAnbar1_v.
        /// havaleAnbar2 and havaleAnbar_bay read this same view after different procedures; only
        /// the procedure call made just before each select differs between the three.
        /// </summary>
        public DataTable havaleAnbar1(int idtot)
        {
            SqlCommand cmd = new SqlCommand("ReportHavaleAnbar1_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@idtot", idtot);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from ReporthavaleAnbar1_v", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }

        public DataTable havaleAnbar2(int idtot)
        {
            SqlCommand cmd = new SqlCommand("ReportHavaleAnbar2_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            // @st is chosen from the shared flag globalvarable.print_haval_anbar: false sends 1
            // and true sends 2. The flag is read at call time, so the caller must set it before
            // calling.
            if (!globalvarable.print_haval_anbar)
                cmd.Parameters.AddWithValue("@st", 1);
            else
                cmd.Parameters.AddWithValue("@st", 2);



            cmd.Parameters.AddWithValue("@idtot", idtot);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from ReporthavaleAnbar1_v", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }
        public DataTable havaleAnbar_bay(int idtot)
        {
            SqlCommand cmd = new SqlCommand("ReportHavaleAnbar_bay_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;

            if (!globalvarable.print_haval_anbar)
                cmd.Parameters.AddWithValue("@st", 1);
            else
                cmd.Parameters.AddWithValue("@st", 2);

            cmd.Parameters.AddWithValue("@idtot", idtot);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from ReporthavaleAnbar1_v", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }

        public DataTable listprc(Int64 t7)
        {
            SqlCommand cmd = new SqlCommand("listprc", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", 1);
            cmd.Parameters.AddWithValue("@text7", t7);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from Reportlistpric_v", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }
        /// <summary>
        /// Parameterless pair: runs ReportPrc_SP, then returns every row of ReportPrc_V.
        /// </summary>
        public DataTable prc()
        {
            SqlCommand cmd = new SqlCommand("ReportPrc_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from ReportPrc_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }
        public DataTable prc2(DateTime d1)
        {
            SqlCommand cmd = new SqlCommand("ReportPrc2_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@da", d1);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from ReportPrc2_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }
        public DataTable printtotsubcast()
        {
            SqlCommand cmd = new SqlCommand("Reportprinttotsubcast_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@subcast", 0);
            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from Reportprinttotsubcast_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            DataTable uyt = new DataTable();
            Adp.Fill(uyt);
            return (uyt);
        }
        /// <summary>
        /// Runs Reportprinttotview_SP with p1, p2 and idcast, then fills a DataSet from a second
        /// command named Reportprinttotview_fillreport_v on a new connection. Each result set that
        /// command returns becomes a table in the DataSet, named Table, Table1 and so on in order.
        /// </summary>
        public DataSet printtotview(int p1,int p2,int idcast)
        {
            SqlCommand cmd = new SqlCommand("Reportprinttotview_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@p1", p1);
            cmd.Parameters.AddWithValue("@p2", p2);
            cmd.Parameters.AddWithValue("@idcast", idcast);

            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("Reportprinttotview_fillreport_v", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);

            DataSet uyt = new DataSet();
            Adp.Fill(uyt);
            return (uyt);
        }

        /// <summary>
        /// Same inputs as printtotview, but the procedure is Reportprinttotview_AR_SP and the rows
        /// come from a plain select on Reportprinttotview_V. The DataSet therefore holds exactly
        /// one table, named Table.
        /// </summary>
        public DataSet printtotview_AR(int p1, int p2, int idcast)
        {
            SqlCommand cmd = new SqlCommand("Reportprinttotview_AR_SP", new SqlConnection(mainclass.ConString()));
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@p1", p1);
            cmd.Parameters.AddWithValue("@p2", p2);
            cmd.Parameters.AddWithValue("@idcast", idcast);

            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            cmd.Connection.Close();
            SqlCommand cmd1 = new SqlCommand("select * from Reportprinttotview_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
            
            DataSet uyt = new DataSet();
            Adp.Fill(uyt);
            return (uyt);
        }
        /// <summary>
        /// Only writes: runs printtotcast with id1, id2, idcast and pkoli_stut and returns nothing.
        /// A SqlException is shown in the message box and not rethrown, so the method returns
        /// normally after it. The finally block closes the connection either way.
        /// </summary>
        public void printtotcast(int id1,int id2,int idcast,int pkoli_stut)
        {
            // Built outside the try so that the finally block can reach and close its connection.
            SqlCommand cmd = new SqlCommand("printtotcast", new SqlConnection(mainclass.ConString()));
            try
            {
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@id1", id1);
            cmd.Parameters.AddWithValue("@id2", id2);
            cmd.Parameters.AddWithValue("@idcast", idcast);
            cmd.Parameters.AddWithValue("@pkoli_stut", pkoli_stut);

            cmd.Connection.Open();
            cmd.CommandTimeout = 150000;
            cmd.ExecuteNonQuery();
            }
            catch (SqlException ss)
            {
                MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Same pattern as printtotcast, with three inputs and no pkoli_stut value, calling
        /// printtotcast_obdato.
        /// </summary>
        public void printtotcast_obdato(int id1, int id2, int  idcast)
        {
            SqlCommand cmd = new SqlCommand("printtotcast_obdato", new SqlConnection(mainclass.ConString()));
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id1", id1);
                cmd.Parameters.AddWithValue("@id2", id2);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Connection.Open();
                cmd.CommandTimeout = 150000;
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ss)
            {
                MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Runs printtotcast_viewtot with st and idnaghd. The order in which parameters are added
        /// does not matter, because a stored procedure call binds them by name.
        /// </summary>
        public void printtotcast_viewtot(int idnaghd, int st)
        {
            SqlCommand cmd = new SqlCommand("printtotcast_viewtot", new SqlConnection(mainclass.ConString()));
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idnaghd", idnaghd);

                cmd.Connection.Open();
                cmd.CommandTimeout = 150000;
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ss)
            {
                MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Unlike most methods here, this reads the procedure's own result sets: Fill runs
        /// printtotcast_sumnumb_sarfasl once, and each result set becomes a table of ss. On
        /// SqlException the raw message is shown without setlenformsg, and null is returned.
        /// </summary>
        public DataSet printtotcast_sumnumb_sarfasl(int id1, int id2, int stut_condition, int idcondition)
        {
            DataSet ss = new DataSet();
            SqlCommand cmd = new SqlCommand("printtotcast_sumnumb_sarfasl", new SqlConnection(mainclass.ConString()));
            try
            {

                // Opened explicitly, so Fill leaves the connection open and the finally block
                // closes it. The command type and parameters can be set after Open because nothing
                // is sent until Fill.
                cmd.Connection.Open();
                cmd.CommandTimeout = 150000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id1", id1);
                cmd.Parameters.AddWithValue("@id2", id2);
                cmd.Parameters.AddWithValue("@stut_condition", stut_condition);
                cmd.Parameters.AddWithValue("@idcondition", idcondition);

                SqlDataAdapter Adp = new SqlDataAdapter(cmd);

                ss.Clear();
                Adp.Fill(ss);
                return ss;
            }
            catch (SqlException ss1)
            {
                MessageBox.Show(ss1.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                cmd.Connection.Close();
            }
            return null;
        }

        /// <summary>
        /// Runs printtotcast_sarfasl, then loads Reportprinttotcast_V into dt. On SqlException the
        /// message is shown and dt is still returned, so callers get an empty table instead of null
        /// when the failure came before Fill.
        /// </summary>
        public DataTable printtotcast_sarfasl(int id1,int id2,int stut_condition,int idcondition)
        {
            DataTable dt = new DataTable();
            try
            {

                SqlCommand cmd = new SqlCommand("printtotcast_sarfasl", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id1", id1);
                cmd.Parameters.AddWithValue("@id2", id2);
                cmd.Parameters.AddWithValue("@stut_condition", stut_condition);
                cmd.Parameters.AddWithValue("@idcondition", idcondition);

                cmd.Connection.Open();
                cmd.CommandTimeout = 150000;
                cmd.ExecuteNonQuery();
                // Fill opens and closes this second connection itself.
                SqlCommand cmd1 = new SqlCommand("select * from Reportprinttotcast_V", new SqlConnection(mainclass.ConString()));

                SqlDataAdapter Adp = new SqlDataAdapter(cmd1);
                Adp.Fill(dt);
                return dt;
            }
            catch (SqlException ss)
            {
                MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                
            }
            return dt;
        }

        /// <summary>
        /// Sends a set of header values to printtotcast_parameter and returns nothing: names, text,
        /// title, address and the two decimal totals sumf and sumkharid. date is a string, so it
        /// reaches the procedure exactly as the caller formatted it. No value is trimmed or checked
        /// here.
        /// </summary>
        public void printtot_parameter(string name, string fullname, string cyvelin_txt, string date, string title, string address, decimal sumf,decimal sumkharid)
        {
            SqlCommand cmd = new SqlCommand("printtotcast_parameter", new SqlConnection(mainclass.ConString()));
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@name", name);
                cmd.Parameters.AddWithValue("@fullname", fullname);
                cmd.Parameters.AddWithValue("@cyvelin_txt", cyvelin_txt);
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@title", title);
                cmd.Parameters.AddWithValue("@address", address);
                cmd.Parameters.AddWithValue("@sumf", sumf);
                cmd.Parameters.AddWithValue("@sumkharid", sumkharid);
                cmd.Connection.Open();
                cmd.CommandTimeout = 150000;
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ss)
            {
                MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Same pattern as printtot_parameter, but for printtotcast_parameter_viewtot, with sumbed,
        /// sumbas and mand as decimals and avg_dat as a string. A SqlException is shown and not
        /// rethrown, and the connection is closed in finally.
        /// </summary>
        public void printtot_parameter_viewtot(string name, string fullname, string cyvelin_txt, string date, string title, string address, decimal sumbed, decimal sumbas, decimal mand,string avg_dat)
        {
            SqlCommand cmd = new SqlCommand("printtotcast_parameter_viewtot", new SqlConnection(mainclass.ConString()));
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@name", name);
                cmd.Parameters.AddWithValue("@fullname", fullname);
                cmd.Parameters.AddWithValue("@cyvelin_txt", cyvelin_txt);
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@title", title);
                cmd.Parameters.AddWithValue("@address", address);
                cmd.Parameters.AddWithValue("@sumbed", sumbed);
                cmd.Parameters.AddWithValue("@sumbas", sumbas);
                cmd.Parameters.AddWithValue("@mand", mand);
                cmd.Parameters.AddWithValue("@avg_dat", avg_dat);

                cmd.Connection.Open();
                cmd.CommandTimeout = 150000;
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ss)
            {
                MessageBox.Show(ss.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            finally
            {
                cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Executes printtotcast_fillreport_v as a stored procedure and returns all its result sets
        /// in one DataSet, one table per result set. Any exception, not only SqlException, is shown
        /// and turns into a null return. Fill opens and closes the connection itself.
        /// </summary>
        public DataSet fill_report_totcast()
        {
            DataSet ds;
            try
            {
                ds = new DataSet();
                ds.Clear();
                SqlCommand cmd1 = new SqlCommand("printtotcast_fillreport_v", new SqlConnection(mainclass.ConString()));
                cmd1.CommandType = CommandType.StoredProcedure;

                SqlDataAdapter Adp = new SqlDataAdapter(cmd1);

                Adp.Fill(ds);
                return (ds);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            return (null);
        }

    }
}
