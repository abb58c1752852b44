/*
 * Static helpers on the partial run_sp class run SQL Server stored procedures and a few text
 * commands for sales data, invoice reports, users, units, level names and production records. Each
 * method opens its own connection, runs one command and closes the connection in finally. The
 * connection is either one that mainclass returns or one built from mainclass.ConString(). Readers
 * fill a DataSet through a SqlDataAdapter. Most writers return true only when an @err output
 * parameter comes back as 0. A SqlException is shown in a right-aligned message box and logged
 * through set_exception_log; any other exception is only logged, and both cases fall through to
 * the method's failure return.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Common;


namespace CYVELIN
{
    partial class run_sp
    {

        #region todat

        //(pro) inhas return data kharid froosh
        public static DataSet g_kharidfrosh()
        {
            // The connection comes ready-made from mainclass. It is opened in try and closed in
            // finally, so each call holds it only while it runs.
            SqlConnection conn1 = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                conn1.Open();
                // CommandType stays at its default of Text and no parameters are added, so the
                // procedure name alone is sent as a text batch.
                SqlCommand selcmd = new SqlCommand("g_kharidfrosh", conn1);
                SqlDataAdapter sda = new SqlDataAdapter(selcmd);

                ds.Clear();
                // Fill adds one DataTable for each result set the command returns, named Table,
                // Table1 and so on. Clearing the new, empty set first has no effect on the result.
                sda.Fill(ds);
                // Returning from inside try still runs the finally block. The connection is closed
                // after the set is filled, which is fine because a filled DataSet does not need an
                // open connection.
                return ds;
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                // SQL errors reach the user. The message is passed through extention.setlenformsg
                // and shown with a stop icon and right-aligned text under a fixed caption. It is
                // then logged with class name, procedure name, message and the text "0".
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "g_kharidfrosh", extention.setlenformsg(s.Message), "0");
            }
            catch (Exception exp)
            {
                // Other failures, such as a connection that cannot be opened, are logged without
                // any dialog, so the caller sees only the null result.
                set_exception_log("run_sp(class)", "no_sp,g_kharidfrosh()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }
            ds = null;
            // Null is the failure signal here, so callers must check for it before reading Tables.
            return null;
        }

        //(pro) inhas return data kharid froosh
        public static DataSet gozaresh_factror(int idtot)
        {
            // Runs the procedure gozaresh_factro for one @idtot key and returns its result sets,
            // or null after any failure. It follows the same open, fill, close and report steps as
            // g_kharidfrosh.
            DataSet ds = new DataSet();

            SqlConnection conn1 = mainclass.ConnectionString();
            try
            {
                conn1.Open();
                SqlCommand cmd = new SqlCommand("gozaresh_factro", conn1);
                // Marking the command as StoredProcedure makes @idtot bind as a named procedure
                // parameter instead of being part of the text.
                cmd.CommandType = CommandType.StoredProcedure;

                // AddWithValue infers SqlDbType.Int from the C# int, so an idtot of 42 is sent as
                // @idtot = 42.
                cmd.Parameters.AddWithValue("@idtot", idtot);

                SqlDataAdapter selcmd = new SqlDataAdapter(cmd);


                ds.Clear();
                selcmd.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "gozaresh_factro", extention.setlenformsg(s.Message), "0");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,gozaresh_factror()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }
            ds = null;
            return null;
        }

        //(pro) inhas return data kharid froosh
        public static DataSet gozaresh_factror2(int idtot)
        {
            // Same flow as gozaresh_factror, but it runs the procedure gozaresh_factro2 with the
            // same single @idtot argument.
            DataSet ds = new DataSet();

            SqlConnection conn1 = mainclass.ConnectionString();
            try
            {
                conn1.Open();
                SqlCommand cmd = new SqlCommand("gozaresh_factro2", conn1);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@idtot", idtot);

                SqlDataAdapter selcmd = new SqlDataAdapter(cmd);


                // Fill appends tables for each result set of gozaresh_factro2. On success the set
                // goes back to the caller; after any exception the method returns null instead.
                ds.Clear();
                selcmd.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "gozaresh_factro", extention.setlenformsg(s.Message), "0");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,gozaresh_factror()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }
            ds = null;
            return null;
        }

        /// <summary>
        /// Runs endfactor1 with three strings. It returns true as soon as ExecuteNonQuery comes
        /// back without throwing, and checks neither an output code nor a row count. It builds its
        /// own SqlConnection from mainclass.ConString() instead of taking a ready connection.
        /// </summary>
        public static bool endfactor(string matntmp, string matn1, string matn2)
        {


            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cd = new SqlCommand("endfactor1", cn);
                cd.CommandType = CommandType.StoredProcedure;


                // The three strings go out as NVarChar values under names that match the C#
                // arguments.
                cd.Parameters.AddWithValue("@matntmp", matntmp);
                cd.Parameters.AddWithValue("@matn1", matn1);
                cd.Parameters.AddWithValue("@matn2", matn2);

                cd.ExecuteNonQuery();

                return true;

            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The logged procedure name is endfactor1, the same name the command runs.
                set_exception_log("run_sp(class)", "endfactor1", extention.setlenformsg(s.Message), "0");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,endfactor()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                cn.Close();
            }

            // Reached only after one of the catch blocks, so false always means an exception
            // happened.
            return false;

        }

        //(pro) inhas return data unit product
        public static DataSet sh_unit()
        {
            // Reads the nam column of every row in units1 with a plain text query. On success the
            // DataSet holds one table; on failure the method returns null.
            SqlConnection conn1 = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {


                conn1.Open();
                SqlCommand selcmd = new SqlCommand("select nam from units1 ", conn1);
                SqlDataAdapter sda = new SqlDataAdapter(selcmd);

                ds.Clear();
                // The single result table is named Table, with one column nam, so callers can read
                // Tables[0].
                sda.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,sh_unit()", extention.setlenformsg(s.Message), "0");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,sh_unit()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }
            ds = null;
            return null;
        }


        /// <summary>
        /// Redefines the SQL function fn_tot so that it returns every row and column of table
        /// t&lt;a&gt; in database tot, then calls chktot(a) when erms is true. For example, a = 7
        /// builds "alter FUNCTION fn_tot() RETURNS Table AS RETURN (SELECT * from [tot].dbo.t7)".
        /// </summary>
        public static void chtot(int a, bool erms)
        {
            SqlConnection conn1 = new SqlConnection(mainclass.ConString());
            try
            {
                conn1.Open();
                SqlCommand icmd2 = conn1.CreateCommand();
                // ALTER FUNCTION needs fn_tot to exist already. A missing function, or a missing
                // table t<a>, raises a SqlException, which is shown to the user and logged.
                icmd2.CommandText = "alter FUNCTION fn_tot() RETURNS Table AS RETURN (SELECT * from [tot].dbo.t" + a + ")";
                // CommandTimeout is in seconds, so 15000 lets the command run for about 250
                // minutes before the client gives up.
                icmd2.CommandTimeout = 15000;
                icmd2.CommandType = System.Data.CommandType.Text;
                icmd2.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,chtot()", extention.setlenformsg(s.Message), "0");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,chtot()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }
            // This test sits after finally and outside try, so chktot(a) runs whenever erms is
            // true, whether or not the ALTER succeeded. Anything chktot throws reaches the caller.
            if (erms)
                chktot(a);

        }


        public static void chktot(int a)
        {
        }


        /// <summary>
        /// Runs s_totchkq for one idcast at the current time and returns the DataSet. Unlike the
        /// other readers it also returns ds after a failure, so callers never get null here. They
        /// must detect failure from missing or empty tables.
        /// </summary>
        internal static DataSet readtotchkq(int idcast)
        {
            SqlConnection conn1 = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                conn1.Open();


                SqlCommand icmd2 = conn1.CreateCommand();
                icmd2.CommandType = System.Data.CommandType.StoredProcedure;
                icmd2.CommandText = "s_totchkq";
                icmd2.CommandTimeout = 15000;
                icmd2.Parameters.AddWithValue("@idcast", idcast);
                // DateTime.Now reads the local clock of the machine running the client at the
                // moment of the call, and is sent as a DateTime parameter.
                icmd2.Parameters.AddWithValue("@dat", DateTime.Now);
                SqlDataAdapter sda = new SqlDataAdapter(icmd2);

                ds.Clear();
                sda.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "s_totchkq", extention.setlenformsg(s.Message), "0");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,readtotchkq()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }
            // On success this line is never reached, because the return inside try has already
            // run. It returns whatever Fill managed to add, which may be nothing.
            return ds;

        }


        /// <summary>
        /// Looks up the users row whose id equals username, over the connection from
        /// ConnectionString2. It fills the caller's table with id, password and yallowuser. It
        /// returns true when at least one row came back, and false when no row matches or any
        /// exception occurs. The caller owns dt and reads the column values from it.
        /// </summary>
        public static bool chkpass(string username, string password, DataTable dt)
        {
            SqlConnection conn1 = mainclass.ConnectionString2();
            string cmds;
            // The query selects only by id, and the value goes in through the @id parameter
            // instead of being spliced into the text.
            cmds = "select id,password,yallowuser from users where id=@id";


            try
            {
                conn1.Open();
                SqlCommand icmd2 = conn1.CreateCommand();
                icmd2.CommandText = cmds;
                icmd2.CommandTimeout = 15000;
                icmd2.CommandType = System.Data.CommandType.Text;
                // A null username is sent as DBNull. Under the default ANSI null setting, id =
                // NULL matches no row, so the result is false.
                icmd2.Parameters.AddWithValue("@id", (object)username ?? DBNull.Value);

                SqlDataAdapter sda = new SqlDataAdapter(icmd2);
                // Clearing dt removes rows from an earlier lookup, so an old row cannot make
                // Rows.Count nonzero. Existing columns stay and Fill reuses them.
                dt.Clear();
                sda.Fill(dt);
                if (dt.Rows.Count == 0)
                    return false;
                return true;
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,chkpass()", extention.setlenformsg(s.Message), "0");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,chkpass()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }

            // Any caught failure gives the same false as an unknown user, so the return value
            // alone cannot tell the two apart.
            return false;
        }

        /// <summary>
        /// Writes the signed-in user into currentuser. The name goes through a parameter, while the
        /// allow flag and numeric id are spliced into the SQL text. The UPDATE has no WHERE clause,
        /// so it sets every row of the table.
        /// </summary>
        internal static void setcuruser(int uidt, bool yut, string username)
        {
            SqlConnection conn1 = mainclass.ConnectionString();
           int yy=0;
           // The bool becomes a 0 or 1 literal. For example, uidt 12 with yut true gives "update
           // currentuser set curuser=@curuser,yallowuser=1,curuserid=12".
           if (yut) yy = 1;
            string cmds;
            cmds = "update currentuser set curuser=@curuser,yallowuser="+yy.ToString()+",curuserid="+uidt.ToString();



            try
            {
                conn1.Open();
                SqlCommand icmd2 = conn1.CreateCommand();
                icmd2.CommandText = cmds;
                icmd2.CommandTimeout = 15000;
                icmd2.CommandType = System.Data.CommandType.Text;
                // A null username is stored as an empty string, not as NULL.
                icmd2.Parameters.AddWithValue("@curuser", username ?? string.Empty);

                // The affected row count is not checked. An empty currentuser table updates
                // nothing and raises no error.
                icmd2.ExecuteNonQuery();
           
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,setcuruser()", extention.setlenformsg(s.Message), "0");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,setcuruser()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }

           
        }


        public static bool pivot2_ins(DateTime d1, DateTime d2)
        {
            SqlConnection conn1 = new SqlConnection(mainclass.ConString());
            
            try
            {
                conn1.Open();


                SqlCommand icmd2 = conn1.CreateCommand();
                icmd2.CommandText = "frmpivot2";
                icmd2.CommandTimeout = 15000;
                icmd2.CommandType = System.Data.CommandType.StoredProcedure;
                icmd2.Parameters.AddWithValue("@fd", d1);
                icmd2.Parameters.AddWithValue("@ed", d2);
                // AddWithValue with 0 makes the parameter an Int. Once the direction is Output,
                // the starting 0 is replaced by the value the procedure assigns.
                SqlParameter p1 = icmd2.Parameters.AddWithValue("@err", 0);
                p1.Direction = System.Data.ParameterDirection.Output;
                icmd2.ExecuteNonQuery();
                // If the procedure leaves @err as NULL, Value holds DBNull and the int cast throws
                // InvalidCastException. The general catch logs it and the method returns false.
                int er = (int)icmd2.Parameters["@err"].Value;

                if (er == 0)
                    return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "frmpivot2", extention.setlenformsg(s.Message), "0");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,pivot2_ins()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }

            return false;
        }

        #endregion
        #region tarif

        #region level5

        public static bool level5_ins(string lnam)
        {
            SqlConnection conn1 = new SqlConnection(mainclass.ConString());
            
            int er = 0;
            try
            {
                conn1.Open();
                SqlCommand icmd2 = conn1.CreateCommand();
                icmd2.CommandText = "level5_sp";
                icmd2.CommandTimeout = 15000;
                icmd2.CommandType = System.Data.CommandType.StoredProcedure;
                icmd2.Parameters.AddWithValue("@st", 1);
                icmd2.Parameters.AddWithValue("@lnam", lnam);
             
                // Declared with an explicit Int type and no input value. With direction Output,
                // only the procedure writes it.
                SqlParameter p1 = icmd2.Parameters.Add("@err", SqlDbType.Int);
                p1.Direction = System.Data.ParameterDirection.Output;


                icmd2.ExecuteNonQuery();

                // The cast needs the procedure to assign @err. A NULL there ends in the general
                // catch, as in pivot2_ins.
                er = (int)icmd2.Parameters["@err"].Value;

                if (er == 0)
                    return true;
                return false;


            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The fourth log argument, "1", matches the @st mode sent to the procedure.
                set_exception_log("run_sp(class)", "level5_sp", extention.setlenformsg(s.Message), "1");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,level5_ins()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }

            return false;
        }
        #endregion

        #region level6

        public static bool level6_ins(string lnam)
        {
            SqlConnection conn1 = new SqlConnection(mainclass.ConString());

            int er = 0;
            try
            {
                conn1.Open();
                SqlCommand icmd2 = conn1.CreateCommand();
                icmd2.CommandText = "level6_sp";
                icmd2.CommandTimeout = 15000;
                icmd2.CommandType = System.Data.CommandType.StoredProcedure;
                icmd2.Parameters.AddWithValue("@st", 1);
                icmd2.Parameters.AddWithValue("@lnam", lnam);
               
                SqlParameter p1 = icmd2.Parameters.Add("@err", SqlDbType.Int);
                p1.Direction = System.Data.ParameterDirection.Output;


                icmd2.ExecuteNonQuery();

                er = (int)icmd2.Parameters["@err"].Value;

                if (er == 0)
                    return true;
                return false;


            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with procedure name level6_sp and mode text "1", the same fields
                // level5_ins uses for its procedure.
                set_exception_log("run_sp(class)", "level6_sp", extention.setlenformsg(s.Message), "1");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,level6_ins()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }

            return false;
        }
        #endregion

        #region unit
        public static bool monunit(int st,string lnam,decimal price,int id)
        {
            SqlConnection conn1 = new SqlConnection(mainclass.ConString());

            int er = 0;
            try
            {
                conn1.Open();
                SqlCommand icmd2 = conn1.CreateCommand();
                icmd2.CommandText = "monunit_sp";
                icmd2.CommandTimeout = 15000;
                icmd2.CommandType = System.Data.CommandType.StoredProcedure;
                icmd2.Parameters.AddWithValue("@st", st);
                icmd2.Parameters.AddWithValue("@lnam", lnam);
                // A C# decimal goes out as SqlDbType.Decimal, with precision and scale inferred
                // from the value itself. For example, 12.50m is sent with scale 2.
                icmd2.Parameters.AddWithValue("@price", price);
                icmd2.Parameters.AddWithValue("@id", id);


                SqlParameter p1 = icmd2.Parameters.Add("@err", SqlDbType.Int);
                p1.Direction = System.Data.ParameterDirection.Output;


                icmd2.ExecuteNonQuery();

                er = (int)icmd2.Parameters["@err"].Value;

                if (er == 0)
                    return true;
                return false;


            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The fourth log field is the fixed text "1" whatever value st had.
                set_exception_log("run_sp(class)", "monunit_sp", extention.setlenformsg(s.Message), "1");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,monunit_ins()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }

            return false;
        }
        #endregion
        #region tolid


        public static bool tolidtmp_edit(int id, decimal numb)
        {
            SqlConnection conn1 = new SqlConnection(mainclass.ConString());
            
            int er = 0;
            try
            {
                conn1.Open();
                SqlCommand icmd2 = conn1.CreateCommand();
                icmd2.CommandText = "tolid";
                icmd2.CommandTimeout = 15000;
                icmd2.CommandType = System.Data.CommandType.StoredProcedure;
                icmd2.Parameters.AddWithValue("@st", 19);
                // The C# argument is named id, but the procedure receives it as @idprc.
                icmd2.Parameters.AddWithValue("@idprc", id);
                icmd2.Parameters.AddWithValue("@numb", numb);
               
                SqlParameter p1 = icmd2.Parameters.Add("@err", SqlDbType.Int);
                p1.Direction = System.Data.ParameterDirection.Output;


                icmd2.ExecuteNonQuery();

                er = (int)icmd2.Parameters["@err"].Value;

                if (er == 0)
                    return true;
                return false;


            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The logged text "19" matches the mode sent in @st.
                set_exception_log("run_sp(class)", "tolid", extention.setlenformsg(s.Message), "19");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmp_edit()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }

            return false;
        }

        public static bool tolidtmp_ins(string nam, long idprc,decimal numb,string unit,int stut,decimal per,decimal numb2,string  bach)
        {
            SqlConnection conn1 = new SqlConnection(mainclass.ConString());
            
            int er = 0;
            try
            {
                conn1.Open();
                SqlCommand icmd2 = conn1.CreateCommand();
                icmd2.CommandText = "tolid";
                icmd2.CommandTimeout = 15000;
                icmd2.CommandType = System.Data.CommandType.StoredProcedure;
                icmd2.Parameters.AddWithValue("@st", 2);
                icmd2.Parameters.AddWithValue("@nam", nam);
                // idprc is a long, so AddWithValue sends it as BigInt. The int id in tolidtmp_edit
                // goes as Int under the same parameter name.
                icmd2.Parameters.AddWithValue("@idprc", idprc);
                icmd2.Parameters.AddWithValue("@numb", numb);
                icmd2.Parameters.AddWithValue("@unit", unit);
                icmd2.Parameters.AddWithValue("@stut", stut);
                icmd2.Parameters.AddWithValue("@per", per);
                icmd2.Parameters.AddWithValue("@numb2", numb2);
                // bach is a string and is sent as NVarChar.
                icmd2.Parameters.AddWithValue("@bach", bach);
                SqlParameter p1 = icmd2.Parameters.Add("@err", SqlDbType.Int);
                p1.Direction = System.Data.ParameterDirection.Output;


                icmd2.ExecuteNonQuery();

                er = (int)icmd2.Parameters["@err"].Value;

                if (er == 0)
                    return true;
                return false;


            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid", extention.setlenformsg(s.Message), "2");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmp_ins()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }

            return false;
        }

        public static bool tolidtmp_auto_ins(string nam, long idprc, decimal numb, string unit, int stut, decimal per )
        {
            SqlConnection conn1 = new SqlConnection(mainclass.ConString());
            
            int er = 0;
            try
            {
                conn1.Open();
                SqlCommand icmd2 = conn1.CreateCommand();
                icmd2.CommandText = "tolid_auto";
                icmd2.CommandTimeout = 15000;
                icmd2.CommandType = System.Data.CommandType.StoredProcedure;
                icmd2.Parameters.AddWithValue("@st", 2);
                icmd2.Parameters.AddWithValue("@nam", nam);
                icmd2.Parameters.AddWithValue("@idprc", idprc);
                icmd2.Parameters.AddWithValue("@numb", numb);
                icmd2.Parameters.AddWithValue("@unit", unit);
                icmd2.Parameters.AddWithValue("@stut", stut);
                icmd2.Parameters.AddWithValue("@per", per);
                SqlParameter p1 = icmd2.Parameters.Add("@err", SqlDbType.Int);
                p1.Direction = System.Data.ParameterDirection.Output;


                icmd2.ExecuteNonQuery();

                er = (int)icmd2.Parameters["@err"].Value;

                if (er == 0)
                    return true;
                return false;


            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log record names tolid and mode "2", the same fields tolidtmp_ins writes.
                set_exception_log("run_sp(class)", "tolid", extention.setlenformsg(s.Message), "2");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmp_ins()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }

            return false;
        }

        public static bool kart_tolid_ins_m(string nam, long idprc, decimal numb, string unit, int stut, int per, int price, int chb,int rauto,int radd, int nf, int idkart)
        {
            SqlConnection conn1 = new SqlConnection(mainclass.ConString());
            
            int er = 0;
            try
            {
                conn1.Open();
                SqlCommand icmd2 = conn1.CreateCommand();
                icmd2.CommandText = "kart_tolid_sp";
                icmd2.CommandTimeout = 15000;
                icmd2.CommandType = System.Data.CommandType.StoredProcedure;
                icmd2.Parameters.AddWithValue("@st", 5);
                icmd2.Parameters.AddWithValue("@nam", nam);
                icmd2.Parameters.AddWithValue("@idprc", idprc);
                icmd2.Parameters.AddWithValue("@numb", numb);
                icmd2.Parameters.AddWithValue("@unit", unit);
                icmd2.Parameters.AddWithValue("@stut", stut);
                icmd2.Parameters.AddWithValue("@per", per);
                // per and price are ints here, so they go out as Int. Other methods send these as
                // decimal.
                icmd2.Parameters.AddWithValue("@price", price);
               
                icmd2.Parameters.AddWithValue("@rauto", rauto);
                icmd2.Parameters.AddWithValue("@radd", radd);
                // Several C# names differ from the procedure's: chb is sent as @type and nf as
                // @idsanad. SQL Server binds stored procedure parameters by name, so only these
                // names matter, not the order.
                icmd2.Parameters.AddWithValue("@type", chb);
                icmd2.Parameters.AddWithValue("@idsanad", nf);
                icmd2.Parameters.AddWithValue("@idkart", idkart);  
                icmd2.ExecuteNonQuery();
              
                return true;

            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The logged mode text "5" matches the @st value sent.
                set_exception_log("run_sp(class)", "kart_tolid_sp", extention.setlenformsg(s.Message), "5");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmpf_ins()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }

            return false;
        }

        /// <summary>
        /// Calls kart_tolid_pish_sp in mode 3 with name, idprc, stut, numb and nf, plus the text
        /// values tol, arz, tadad and price. It returns true whenever ExecuteNonQuery returns
        /// without throwing.
        /// </summary>
        public static bool kart_tolid_ins_pish(string nam, long idprc, decimal numb, string unit, int stut, decimal per, int nf, string tol, string arz,string tadad,string price)
        {
            SqlConnection conn1 = new SqlConnection(mainclass.ConString());

            int er = 0;
            try
            {
                conn1.Open();
                SqlCommand icmd2 = conn1.CreateCommand();
                icmd2.CommandText = "kart_tolid_pish_sp";
                icmd2.CommandTimeout = 15000;
                icmd2.CommandType = System.Data.CommandType.StoredProcedure;
                icmd2.Parameters.AddWithValue("@st", 3);
                icmd2.Parameters.AddWithValue("@nam", nam);
                icmd2.Parameters.AddWithValue("@idprc", idprc);
                icmd2.Parameters.AddWithValue("@stut", stut);
                icmd2.Parameters.AddWithValue("@numb", numb);
                // tol, arz, tadad and price are strings and go out as NVarChar. Any conversion the
                // procedure needs happens in SQL Server, and a failed conversion comes back as a
                // SqlException.
                icmd2.Parameters.AddWithValue("@tol", tol);
                icmd2.Parameters.AddWithValue("@arz", arz);
                icmd2.Parameters.AddWithValue("@tadad", tadad); 
                icmd2.Parameters.AddWithValue("@price", price);
                icmd2.Parameters.AddWithValue("@idsanad", nf);
                // @err is registered as an Int output, but the return value does not depend on it.
                SqlParameter p1 = icmd2.Parameters.Add("@err", SqlDbType.Int);
                p1.Direction = System.Data.ParameterDirection.Output;
                icmd2.ExecuteNonQuery();
                
                return true;

            }
            catch (System.Data.SqlClient.SqlException s)
            {
                MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "kart_tolid_sp", extention.setlenformsg(s.Message), "3");
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmp_ins()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                conn1.Close();
            }

            // Reached only after a caught exception, so false here always follows a logged
            // failure.
            return false;
        }
        #endregion
        #endregion

    }
}
