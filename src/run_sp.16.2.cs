/*
 * Wraps calls to stored procedures in the accounting database as static helpers on the partial
 * class run_sp. Each method opens its own SqlConnection from mainclass.ConString() and builds a
 * StoredProcedure command with named parameters. Where a procedure reports back, the method reads
 * an integer output parameter or fills a DataSet. SQL errors are shown in a right-aligned message
 * box and then passed to set_exception_log, other exceptions only to set_exception_log, and a
 * finally block closes the connection on every path. set_exception_log writes through
 * set_exception_log_sp and swallows its own failures, so a failing log call ends there.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
    {
        #region class

        #region sendfactor

        public static DataSet sendfactor(string numfacto)
        {
            DataSet tpreanbar1 = new DataSet();
            // The connection is created before the try, so the finally block can close it whether
            // the work returned, failed or was caught.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {

                // Each call opens a fresh connection and closes it in finally; with ADO.NET's
                // default pooling, Close hands the connection back to the pool rather than tearing
                // it down.
                con.Open();
                SqlCommand src = con.CreateCommand();
                src.CommandType = CommandType.StoredProcedure;
                src.CommandText = "sendfactor_sp";
                // CommandTimeout is in seconds, so 15000 lets the procedure run for a little over
                // four hours before the client gives up.
                src.CommandTimeout = 15000;
                src.Parameters.AddWithValue("@st", 2);
                src.Parameters.AddWithValue("@numfacto", numfacto);
                SqlDataAdapter Adapter = new SqlDataAdapter(src);
                tpreanbar1.Clear();
                // Because the connection is already open, Fill uses it as is and leaves it open
                // for the finally block to close.
                Adapter.Fill(tpreanbar1);
                // The finally block still runs after this return, so the connection is closed
                // before the caller receives the data.
                return tpreanbar1;
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user here and then logged, and set_exception_log
                // shows its own box as well.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                // The state string "2" is the same value sent as @st.
                set_exception_log("run_sp(class)", "sendfactor_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                // Non-SQL exceptions skip this method's message box and are only logged, with
                // sp_name set to "no_sp," plus the method name.
                set_exception_log("run_sp(class)", "no_sp,sendfactor()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return tpreanbar1;
        }

        #endregion

        #region update_getprc

        public static bool update_getprc(int idcast, int cod)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "compar_sabt";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@cod", cod);

                // @err must be registered as an Output parameter before ExecuteNonQuery. Its value
                // is read back from the parameter collection after the call returns.
                SqlParameter output = cmd.Parameters.Add("@err", SqlDbType.Int);
                output.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // If the procedure leaves @err unset, Value is DBNull and this cast throws
                // InvalidCastException. The general catch logs that, and the method returns false.
                int result = (int)cmd.Parameters["@err"].Value;
                if (result == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                // State "3" is the @st branch of compar_sabt that was called.
                set_exception_log("run_sp(class)", "compar_sabt", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,update_getprc()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            // Reached only after an exception was caught, since every successful path returns
            // inside the try.
            return false;

        }
        #endregion

        #region set_memory

        public static bool set_memory(int idcast,int codd, int boxd,int idgetprc, int iduser)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "set_memory";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@codd", codd);
                cmd.Parameters.AddWithValue("@boxd", boxd);
                cmd.Parameters.AddWithValue("@idgetprc", idgetprc);
                cmd.Parameters.AddWithValue("@iduser", iduser);
                SqlParameter output = cmd.Parameters.Add("@err", SqlDbType.Int);
                output.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int result = (int)cmd.Parameters["@err"].Value;
                if (result == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                // State "1" is the value sent as @st.
                set_exception_log("run_sp(class)", "set_memory", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,set_memory()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;

        }
        #endregion

        #region send_to_bayprctmp

        public static bool send_to_bayprctmp(int st,int idcast)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "compar_sabt";
                // st selects the branch of compar_sabt; mode 3 is the one update_getprc uses with
                // its extra @cod.
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                SqlParameter output = cmd.Parameters.Add("@err", SqlDbType.Int);
                output.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int result = (int)cmd.Parameters["@err"].Value;
                if (result == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "compar_sabt", extention.setlenformsg(ex.Message), "5");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,send_to_bayprctmp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;

        }
        #endregion

        #region chk_anbar_permision

        public static bool chk_anbar_permision(int idanbar)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet tt = new DataSet();
            try
            {
                con.Open();
                SqlCommand src = con.CreateCommand();
                src.CommandType = CommandType.StoredProcedure;
                src.CommandText = "anbar_permision";
                // Same 15000-second limit as sendfactor, roughly four hours.
                src.CommandTimeout = 15000;
                src.Parameters.AddWithValue("@idanbar", idanbar);
                src.Parameters.AddWithValue("@st", 1);

                SqlDataAdapter Adapter = new SqlDataAdapter(src);
                tt.Clear();
                Adapter.Fill(tt);
                // Tables[0] throws IndexOutOfRangeException if the procedure returned no result
                // set, and the general catch turns that into a logged false.
                if (tt.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is used, even if several come back. Convert.ToInt32 on a
                    // DBNull value throws InvalidCastException.
                    int idchildd = Convert.ToInt32(tt.Tables[0].Rows[0]["idchild"]);
                    // mainclass.cup decides the permission, and its true or false is passed
                    // through unchanged.
                    if (mainclass.cup(idchildd))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbar_permision", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_anbar_permision()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;
        }
        #endregion

        #region calculate_numbprc

        /// <summary>
        /// Runs calculate_numbprc with a mode and a code and returns nothing, so callers cannot
        /// tell from the call whether it succeeded. Errors appear only as message boxes and log
        /// rows. Unlike the DataSet calls, it keeps the default 30-second command timeout.
        /// </summary>
        public static void calculate_numbprc(int st, int cod)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand src = con.CreateCommand();
                src.CommandType = CommandType.StoredProcedure;
                src.CommandText = "calculate_numbprc";

                src.Parameters.AddWithValue("@st", st);
                src.Parameters.AddWithValue("@cod", cod);
                src.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                // The logged state is the st argument itself, so a failure is recorded with the
                // mode that was requested.
                set_exception_log("run_sp(class)", "calculate_numbprc", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,calculate_numbprc()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
        }
        #endregion

        #region chk_permis_delete_user

        public static bool chk_permis_delete_user(int iduser)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "delete_user_permis";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@iduser", iduser);

                // This procedure's output is named @outvar rather than @err. The name added here
                // must match the one the procedure declares.
                SqlParameter output = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                output.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // A DBNull @outvar makes this cast throw, and the method then returns false
                // through the general catch.
                int result = (int)cmd.Parameters["@outvar"].Value;
                if (result == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "delete_user_permis", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_permis_delete_user()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;

        }
        #endregion

        #region update_localmatch

        public static bool update_localmatch(string pcnam)
        {
            // result starts at 0 so it is assigned on every path; it is read only inside the try.
            int result = 0;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                // Mode 2 is fixed inside the method, so callers cannot choose another.
                int st = 2;
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pcnam_sp";
                cmd.Parameters.AddWithValue("@st", st);
                // The verbatim prefix on @pcnam refers to the C# parameter pcnam, so this passes
                // the method argument's value.
                cmd.Parameters.AddWithValue("@pcnam", @pcnam);
                SqlParameter output = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                output.Direction = ParameterDirection.Output;
                // ExecuteScalar runs the procedure as ExecuteNonQuery would. Its returned first
                // cell is ignored, and only the output parameter, which is filled once the call
                // completes, is read.
                cmd.ExecuteScalar();
                result = (int)cmd.Parameters["@outvar"].Value;
                if (result != 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_pcnam_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,update_localmatch()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;

        }
        #endregion

        #region hasins1_sp_edit

        internal static bool hasins1_sp_edit(long ids, decimal bedt, decimal bast, DateTime dat, int stutt,
string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2,
int sstut, string yad1, string yad2, int idcast, int idcuruser, string idcurusernam,
bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2,
int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc, DateTime fdate, DateTime edate,

int iduser_edit ,bool edit ,DateTime edit_date ,long idn_edit1,long idn_edit2)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand src = con.CreateCommand();
                src.CommandText = "hasins1_sp_edit";
                src.CommandTimeout = 15000;
                src.CommandType = CommandType.StoredProcedure;

                // AddWithValue infers each SQL type from the .NET value. A null string argument
                // leaves that parameter unsupplied, which the procedure accepts only if it
                // declares a default.
                src.Parameters.AddWithValue("@ids", ids);
                src.Parameters.AddWithValue("@bedt", bedt);
                src.Parameters.AddWithValue("@bast", bast);
                src.Parameters.AddWithValue("@dat", dat);
                src.Parameters.AddWithValue("@stutt", stutt);
                src.Parameters.AddWithValue("@sharhtt", sharhtt);
                src.Parameters.AddWithValue("@naghdt", sumchkt);
                src.Parameters.AddWithValue("@sumchkt", sumchkt);
                src.Parameters.AddWithValue("@locktype", locktype);
                src.Parameters.AddWithValue("@numfact", numfact);
                src.Parameters.AddWithValue("@bas1", bas1);
                src.Parameters.AddWithValue("@bas2", bas2);
                src.Parameters.AddWithValue("@bed1", bed1);
                src.Parameters.AddWithValue("@bed2", bed2);
                src.Parameters.AddWithValue("@stut1", stut1);
                src.Parameters.AddWithValue("@stut2", stut2);
                src.Parameters.AddWithValue("@sharh1", sharh1);
                src.Parameters.AddWithValue("@sharh2", sharh2);
                src.Parameters.AddWithValue("@sstut", sstut);
                src.Parameters.AddWithValue("@yad1", yad1);
                src.Parameters.AddWithValue("@yad2", yad2);
                src.Parameters.AddWithValue("@idcast", idcast);
                src.Parameters.AddWithValue("@idcuruser", idcuruser);
                src.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                src.Parameters.AddWithValue("@lastrec", lastrec);
                src.Parameters.AddWithValue("@idchk", idchk);
                src.Parameters.AddWithValue("@idkol1", idkol1);
                src.Parameters.AddWithValue("@idkol2", idkol2);
                src.Parameters.AddWithValue("@idmoin1", idmoin1);
                src.Parameters.AddWithValue("@idmoin2", idmoin2);
                src.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                src.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                src.Parameters.AddWithValue("@takh", takh);
                src.Parameters.AddWithValue("@mand1", mand1);
                src.Parameters.AddWithValue("@mand2", mand2);
                src.Parameters.AddWithValue("@tsh1", tsh1);
                src.Parameters.AddWithValue("@tsh2", tsh2);
                src.Parameters.AddWithValue("@idsanad", idsanad);
                src.Parameters.AddWithValue("@idsaz", idsaz);
                src.Parameters.AddWithValue("@idbank", idbank);
                src.Parameters.AddWithValue("@salbon", salbon);
                src.Parameters.AddWithValue("@sarmaya", sarmaya);
                src.Parameters.AddWithValue("@pay", pay);
                src.Parameters.AddWithValue("@idpc", idpc);
                src.Parameters.AddWithValue("@fdate", fdate);
                src.Parameters.AddWithValue("@edate", edate);

                // The C# names differ from the procedure's names here: edit_date is sent as
                // @date_edit, and idn_edit1 and idn_edit2 as @idn1 and @idn2.
                src.Parameters.AddWithValue("@iduser_edit", iduser_edit);
                   src.Parameters.AddWithValue("@edit", edit);
                   src.Parameters.AddWithValue("@date_edit", edit_date);
                src.Parameters.AddWithValue("@idn1", idn_edit1);
                   src.Parameters.AddWithValue("@idn2", idn_edit2);
                // @error is added last as an Output parameter and read after ExecuteNonQuery
                // returns.
                SqlParameter output = src.Parameters.Add("@error", SqlDbType.Int);
                output.Direction = ParameterDirection.Output;
                src.ExecuteNonQuery();

                int err = (int)src.Parameters["@error"].Value;
                if (err == 0)
                { return true; }
                else { return false; }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                // Logged under the procedure name with state "0".
                set_exception_log("run_sp(class)", "hasins1_sp_edit", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,hasins1_sp_edit()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;
        }
        #endregion

        #region hazins2_sp_edit

        internal static bool hazins2_sp_edit(string sh, decimal mab, DateTime nowdate, DateTime paydate, int idcastt, string sharh, string bank, string numfacto, long totid, int stut,
int idbankt, int idcstt, int idfax, string shhasab, bool travel, int idtafseal,
    long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2,
int sstut1, int sstut2, string yad1, string yad2, int idcast, int idcuruser, string idcurusernam,
bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2,
int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc, DateTime fdate, DateTime edate,

 int iduser_edit, bool edit, DateTime edit_date, long idn_edit1, long idn_edit2)

        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand src = con.CreateCommand();
                src.CommandText = "hasins2_sp_edit";
                src.CommandTimeout = 15000;
                src.CommandType = CommandType.StoredProcedure;
                // The first sixteen parameters form the group absent from hasins1_sp_edit. From
                // @ids onward the names follow hasins1_sp_edit, except that @sstut1 and @sstut2
                // replace its single @sstut.
                src.Parameters.AddWithValue("@sh", sh);
                src.Parameters.AddWithValue("@mab", mab);
                src.Parameters.AddWithValue("@nowdate", nowdate);
                src.Parameters.AddWithValue("@paydate", paydate);
                src.Parameters.AddWithValue("@idcastt", idcastt);
                src.Parameters.AddWithValue("@sharh", sharh);
                src.Parameters.AddWithValue("@bank", bank);
                src.Parameters.AddWithValue("@numfacto", numfacto);
                src.Parameters.AddWithValue("@totid", totid);
                src.Parameters.AddWithValue("@stut", stut);
                src.Parameters.AddWithValue("@idbankt", idbankt);
                src.Parameters.AddWithValue("@idcstt", idcstt);
                src.Parameters.AddWithValue("@idfax", idfax);
                src.Parameters.AddWithValue("@shhasab", shhasab);
                src.Parameters.AddWithValue("@travel", travel);
                src.Parameters.AddWithValue("@idtafseal", idtafseal);
                src.Parameters.AddWithValue("@ids", ids);
                src.Parameters.AddWithValue("@bedt", bedt);
                src.Parameters.AddWithValue("@bast", bast);
                src.Parameters.AddWithValue("@dat", dat);
                src.Parameters.AddWithValue("@stutt", stutt);
                src.Parameters.AddWithValue("@sharhtt", sharhtt);
                src.Parameters.AddWithValue("@naghdt", sumchkt);
                src.Parameters.AddWithValue("@sumchkt", sumchkt);


                src.Parameters.AddWithValue("@locktype", locktype);
                src.Parameters.AddWithValue("@numfact", numfact);
                src.Parameters.AddWithValue("@bas1", bas1);
                src.Parameters.AddWithValue("@bas2", bas2);
                src.Parameters.AddWithValue("@bed1", bed1);
                src.Parameters.AddWithValue("@bed2", bed2);
                src.Parameters.AddWithValue("@stut1", stut1);
                src.Parameters.AddWithValue("@stut2", stut2);
                src.Parameters.AddWithValue("@sharh1", sharh1);
                src.Parameters.AddWithValue("@sharh2", sharh2);
                src.Parameters.AddWithValue("@sstut1", sstut1);
                src.Parameters.AddWithValue("@sstut2", sstut2);
                src.Parameters.AddWithValue("@yad1", yad1);
                src.Parameters.AddWithValue("@yad2", yad2);
                src.Parameters.AddWithValue("@idcast", idcast);
                src.Parameters.AddWithValue("@idcuruser", idcuruser);
                src.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                src.Parameters.AddWithValue("@lastrec", lastrec);
                src.Parameters.AddWithValue("@idchk", idchk);
                src.Parameters.AddWithValue("@idkol1", idkol1);
                src.Parameters.AddWithValue("@idkol2", idkol2);
                src.Parameters.AddWithValue("@idmoin1", idmoin1);
                src.Parameters.AddWithValue("@idmoin2", idmoin2);
                src.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                src.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                src.Parameters.AddWithValue("@takh", takh);
                src.Parameters.AddWithValue("@mand1", mand1);
                src.Parameters.AddWithValue("@mand2", mand2);
                src.Parameters.AddWithValue("@tsh1", tsh1);
                src.Parameters.AddWithValue("@tsh2", tsh2);
                src.Parameters.AddWithValue("@idsanad", idsanad);
                src.Parameters.AddWithValue("@idsaz", idsaz);
                src.Parameters.AddWithValue("@idbank", idbank);
                src.Parameters.AddWithValue("@salbon", salbon);
                src.Parameters.AddWithValue("@sarmaya", sarmaya);
                src.Parameters.AddWithValue("@pay", pay);
                src.Parameters.AddWithValue("@idpc", idpc);
                src.Parameters.AddWithValue("@fdate", fdate);
                src.Parameters.AddWithValue("@edate", edate);

                // The procedure names here are @date_edit, @idn1 and @idn2, matching
                // hasins1_sp_edit rather than the C# argument names.
                src.Parameters.AddWithValue("@iduser_edit", iduser_edit);
                   src.Parameters.AddWithValue("@edit", edit);
                   src.Parameters.AddWithValue("@date_edit", edit_date);
                src.Parameters.AddWithValue("@idn1", idn_edit1);
                   src.Parameters.AddWithValue("@idn2", idn_edit2);

                SqlParameter output = src.Parameters.Add("@error", SqlDbType.Int);
                output.Direction = ParameterDirection.Output;
                src.ExecuteNonQuery();

                // 0 in @error is success, and any other value returns false without a message.
                int err = (int)src.Parameters["@error"].Value;
                if (err == 0)
                { return true; }
                else { return false; }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                // Logged under the hasins2_sp_edit procedure name with state "0".
                set_exception_log("run_sp(class)", "hasins2_sp_edit", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,hasins2_sp_edit()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return false;
        }
        #endregion

        #region set_exception_log

        /// <summary>
        /// Shows the message, gets this machine's id through readidpc1, and stores a row with the
        /// form name, procedure name, message, state and that id through set_exception_log_sp. It
        /// swallows all of its own exceptions, so a logging failure never reaches the caller and
        /// never calls this method again.
        /// </summary>
        public static void set_exception_log(string form_name, string sp_name, string exp_message, string state = "")
        {
            
            // Non-SQL exceptions, which callers only log, still reach the user through this box.
            MessageBox.Show(extention.setlenformsg(exp_message), "cyvelin");
            int result = 0;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                int idpc;
                // A false return from readidpc1 means the lookup failed. The user is told, and the
                // method returns without writing a log row.
                if (!readidpc1(out idpc))
                {
                    MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                    return;
                }
                else
                {
                    // result carries the machine id into the second try. If readidpc1 throws
                    // instead, the exception is swallowed and the row is written with 0.
                    result = idpc;
                }
            }
            catch (SqlException ex)
            {
            }
            catch (Exception ex)
            {
            }
            // A separate try keeps the insert independent of the lookup above, and the connection
            // is opened only here.
            try
            {

                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "set_exception_log_sp";
                cmd.Parameters.AddWithValue("@form_name", form_name);
                cmd.Parameters.AddWithValue("@sp_name", sp_name);
                cmd.Parameters.AddWithValue("@exp_message", exp_message);
                cmd.Parameters.AddWithValue("@state", state);
                // @pc_name receives the integer id from readidpc1, not a name string.
                cmd.Parameters.AddWithValue("@pc_name", result);
                int id = (int)cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Close on a connection that never opened does nothing, so this is harmless when
                // Open itself failed.
                con.Close();
            }
        }

        #endregion

        #region del_presanad_sp

        /// <summary>
        /// Deletes by invoice number through del_presanad_sp and returns the constant 2 on every
        /// path, success or failure. Callers learn of errors only through the message box and the
        /// log row.
        /// </summary>
        internal static int del_presanad_sp(string numfact)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand src = con.CreateCommand();
                src.CommandText = "del_presanad_sp";
                // Same 15000-second limit as the other long-running calls here.
                src.CommandTimeout = 15000;
                src.CommandType = CommandType.StoredProcedure;
                src.Parameters.AddWithValue("@numfact", numfact);
                src.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                // The SQL error is logged with an empty sp_name and state "0".
                set_exception_log("run_sp(class)", "", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                // Non-SQL errors are logged under "no_sp," plus the method name, as in the other
                // methods.
                set_exception_log("run_sp(class)", "no_sp,del_presanad_sp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            return 2;
        }

        #endregion

        #region chk_shfactor

        #endregion
        #endregion
    }
}
