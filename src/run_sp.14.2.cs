/*
 * Each public method runs one SQL Server stored procedure and turns its result into a bool, an int
 * or a DataSet. Most methods build their own connection from mainclass.ConString(), open it,
 * execute and close it in finally; sel_sharh_efte instead lets a SqlDataAdapter manage a
 * connection from mainclass.ConnectionString(). Several procedures serve more than one method, and
 * an @st mode number picks the branch: chk_pardakhtani_sp uses 5 and 3, new_sandogh_sp, new_haz_sp
 * and new_daramad_sp each use 2 and 6, and newcast1_sp uses 12 and 14. Status comes back through
 * an int output parameter. Write methods map 0 to true and any other value to false, while ckc and
 * ckm return the value itself. Errors are caught inside each method, so callers get false, null or
 * -20000 and never an exception, except where the SqlConnection constructor throws before the try
 * block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
    {
        //-------------------------------------
        public static bool del_tempchk(int idchk,int idtempchk)
        {
            // The connection is built before the try block, so an exception from the SqlConnection
            // constructor, such as a malformed connection string, is not caught here and reaches
            // the caller instead of turning into false. The method runs mode 5 of
            // chk_pardakhtani_sp with both ids and reports true only when the procedure sets @err
            // to 0.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                // The finally block below closes this connection on every path, including the
                // early returns inside try and the returns in both catch blocks.
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_sp";
                // @st selects the branch of chk_pardakhtani_sp that runs; 5 is used here and 3 in
                // insert_tempChkfunction. SqlClient binds stored-procedure parameters by name, so
                // the order of these Add calls does not matter, but each name must match the
                // procedure's declaration exactly.
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idtempchk", idtempchk);

                // The output parameter must be declared with Direction Output before execution;
                // its Value is only filled once ExecuteNonQuery has finished.
                SqlParameter prm = cmd.Parameters.Add("@err", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // If the procedure leaves @err NULL, Value is DBNull and this cast throws
                // InvalidCastException, which lands in the general catch, is logged without a
                // message box, and makes the method return false. For example, @err = 0 gives true
                // and @err = 1 gives false.
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlExc)
            {
                // SQL errors are shown to the user right-aligned and then logged. The fourth log
                // argument "5" records the @st mode that failed, which separates this entry from
                // the mode-3 call on the same procedure.
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_pardakhtani_sp", extention.setlenformsg(sqlExc.Message), "5");
                return false;
            }
            catch (Exception exp)
            {
                // Non-SQL failures, including a failed cast of @err, are only logged, so the user
                // sees no message and only the false return signals the problem.
                set_exception_log("run_sp(class)", "no_sp,del_tempchk()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                // Calling Close on a connection that never opened, for example when Open threw,
                // does nothing, so this finally is harmless on that path.
                cnn.Close();
            }
        }
        //------------------------------
        public static bool insert_tempChkfunction(int idchk)
        {
            // Runs mode 3 of chk_pardakhtani_sp with only @idchk; @idtempchk is not sent here,
            // unlike the mode-5 call in del_tempchk. The result follows the same rule: true only
            // for @err 0.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_sp";
                // Mode 3 is the value the log entry below repeats, so a change here should be
                // matched in the "3" passed to set_exception_log.
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idchk", idchk);

                SqlParameter prm = cmd.Parameters.Add("@err", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // Any non-zero @err gives false without a message, so the caller alone decides how
                // to report a refusal from the procedure.
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlExc)
            {
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The "3" logged here matches the @st value sent above.
                set_exception_log("run_sp(class)", "chk_pardakhtani_sp", extention.setlenformsg(sqlExc.Message), "3");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_tempChkfunction()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                cnn.Close();
            }
        }
        //-------------------------------------
        public static DataSet sel_sharh_efte(string srch)
        {
            // Returns the rows produced by mode 2 of sanad_sarfasl_efte_sp for the search text, or
            // null after any caught error, so callers must check for null before reading tables.
            SqlCommand cmd;
            SqlDataAdapter adp;
            DataSet myds;
            try
            {
                // This method takes its connection from mainclass.ConnectionString(), passed
                // straight into the SqlCommand constructor, and never opens or closes it itself.
                // SqlDataAdapter.Fill opens a closed connection on its own and closes it again
                // when done.
                cmd = new SqlCommand("sanad_sarfasl_efte_sp", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                // srch goes to @sstr as nvarchar. A null srch leaves the parameter value null,
                // which SqlClient does not send, so the procedure then uses its default or fails
                // with a SqlException.
                cmd.Parameters.AddWithValue("@sstr", srch);
                adp = new SqlDataAdapter(cmd);
                myds = new DataSet();
                myds.Clear();
                // Fill adds one DataTable per result set the procedure returns, named Table,
                // Table1 and so on, so the first result set is in Tables[0].
                adp.Fill(myds);
                return myds;
            }
            catch (SqlException sqlExc)
            {
                // SQL errors show a message box and are logged with mode "2" before null is
                // returned.
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
                     MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_sarfasl_efte_sp", extention.setlenformsg(sqlExc.Message), "2");
                myds = new DataSet();
                myds = null;
                return null;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_sarfasl_efte()", extention.setlenformsg(exp.Message), "");
                myds = new DataSet();
                myds = null;
                return null;
            }
        }
        //----------------------------------
        public static bool insert_tempCh_dar(int idchk)
        {
            // Runs chk_daryaftani_sp in mode 3 with @idchk. insert_tempChkfunction uses the same
            // mode number on a different procedure, so in the log the "3" must be read together
            // with the procedure name.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", 3);
                // Only @idchk is passed besides the mode; the procedure supplies everything else.
                cmd.Parameters.AddWithValue("@idchk", idchk);

                SqlParameter prm = cmd.Parameters.Add("@err", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // A NULL @err makes this cast throw, which the general catch turns into a logged
                // false.
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlExc)
            {
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_daryaftani_sp", extention.setlenformsg(sqlExc.Message), "3");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_tempCh_dar()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                cnn.Close();
            }
        }
        //----------------------------------
        internal static bool chk_daryaftani_naghd_sp(
            string c_sharh, int c_stut, int c_idcstt, int c_idfax, DateTime c_exitdate, 
            int idkarpardaz, int idchk, DateTime c_dat, string c_numfact, decimal c_bas1,
            decimal c_bas2, decimal c_bed1, decimal c_bed2, int c_stut1, int c_stut2, 
            string c_sharh1, string c_sharh2, int c_sstut, string c_yad, int c_idcast, 
            int c_idcuruser, string c_idcurusernam, bool c_lastrec,
            int c_idchk, int c_idkol1, int c_idkol2, int c_idmoin1, int c_idmoin2, 
            int c_idtafseal1, int c_idtafseal2, int c_takh, decimal c_mand1, decimal c_mand2, 
            string c_tsh1, string c_tsh2, long c_idsanad, int c_idsaz, int c_idbank, int c_salbon,
            bool c_sarmaya, bool c_pay, int c_idpc, int idvisitor, int l5, int l6, int type_pass)
        {
            // Sends every argument to chk_daryaftani_naghd_sp in one call and returns true only
            // when @error comes back 0. The procedure takes no @st, so this call has a single
            // fixed meaning.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();

                cmd.CommandText = "chk_daryaftani_naghd_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                //parameters
                cmd.Parameters.AddWithValue("@c_sharh", c_sharh);
                cmd.Parameters.AddWithValue("@c_stut", c_stut);
                cmd.Parameters.AddWithValue("@c_idcstt", c_idcstt);
                cmd.Parameters.AddWithValue("@c_idfax", c_idfax);
                cmd.Parameters.AddWithValue("@idkarpardaz", idkarpardaz);
                // The argument c_exitdate goes out as @exitdate without the c_ prefix, so
                // procedure names do not always follow argument names and must be checked against
                // the procedure when editing.
                cmd.Parameters.AddWithValue("@exitdate", c_exitdate);
                // idchk and c_idchk are separate arguments bound to @idchk and @c_idchk, so
                // swapping them at a call site still compiles but sends the values to the wrong
                // parameters.
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@c_dat", c_dat);
                cmd.Parameters.AddWithValue("@c_numfact", c_numfact);
                cmd.Parameters.AddWithValue("@c_bas1", c_bas1);
                cmd.Parameters.AddWithValue("@c_bas2", c_bas2);
                cmd.Parameters.AddWithValue("@c_bed1", c_bed1);
                cmd.Parameters.AddWithValue("@c_bed2", c_bed2);
                cmd.Parameters.AddWithValue("@c_stut1", c_stut1);
                cmd.Parameters.AddWithValue("@c_stut2", c_stut2);
                cmd.Parameters.AddWithValue("@c_sharh1", c_sharh1);
                cmd.Parameters.AddWithValue("@c_sharh2", c_sharh2);
                cmd.Parameters.AddWithValue("@c_sstut", c_sstut);
                cmd.Parameters.AddWithValue("@c_yad", c_yad);
                cmd.Parameters.AddWithValue("@c_idcast", c_idcast);

                cmd.Parameters.AddWithValue("@c_idcuruser", c_idcuruser);
                cmd.Parameters.AddWithValue("@c_idcurusernam", c_idcurusernam);
                // The bool c_lastrec is sent as a bit, 1 for true and 0 for false.
                cmd.Parameters.AddWithValue("@c_lastrec", c_lastrec);
                cmd.Parameters.AddWithValue("@c_idchk", c_idchk);
                cmd.Parameters.AddWithValue("@c_idkol1", c_idkol1);

                cmd.Parameters.AddWithValue("@c_idkol2", c_idkol2);
                cmd.Parameters.AddWithValue("@c_idmoin1", c_idmoin1);
                cmd.Parameters.AddWithValue("@c_idmoin2", c_idmoin2);
                cmd.Parameters.AddWithValue("@c_idtafseal1", c_idtafseal1);
                cmd.Parameters.AddWithValue("@c_idtafseal2", c_idtafseal2);
                cmd.Parameters.AddWithValue("@c_takh", c_takh);
                cmd.Parameters.AddWithValue("@c_mand1", c_mand1);
                cmd.Parameters.AddWithValue("@c_mand2", c_mand2);
                cmd.Parameters.AddWithValue("@c_tsh1", c_tsh1);
                cmd.Parameters.AddWithValue("@c_tsh2", c_tsh2);
                // c_idsanad is a long, so @c_idsanad is sent as bigint, unlike the other ids here,
                // which are int.
                cmd.Parameters.AddWithValue("@c_idsanad", c_idsanad);
                cmd.Parameters.AddWithValue("@c_idsaz", c_idsaz);
                cmd.Parameters.AddWithValue("@c_idbank", c_idbank);
                cmd.Parameters.AddWithValue("@c_salbon", c_salbon);
                cmd.Parameters.AddWithValue("@c_sarmaya", c_sarmaya);
                cmd.Parameters.AddWithValue("@c_pay", c_pay);
                cmd.Parameters.AddWithValue("@c_idpc", c_idpc);
                
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                // The arguments l5 and l6 are bound to @idl5 and @idl6.
                cmd.Parameters.AddWithValue("@idl5", l5);
                cmd.Parameters.AddWithValue("@idl6", l6);
                cmd.Parameters.AddWithValue("@type_pass", type_pass);

                // The output is named @error here, not @err as in the other methods; the name must
                // match this procedure's declaration.
                SqlParameter param = cmd.Parameters.Add("@error", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // A NULL @error throws InvalidCastException, which the general catch logs and
                // turns into false.
                int err = (int)cmd.Parameters["@error"].Value;

                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlExc)
            {
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // There is no @st in this call, so "0" fills the mode slot of the log entry.
                set_exception_log("run_sp(class)", "chk_daryaftani_naghd_sp", extention.setlenformsg(sqlExc.Message), "0");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_daryaftani_naghd_sp()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                cnn.Close();
            }
        }
        //-------------------------------------------
        public static int ckc(int idcast)
        {
            // Returns the int that ckc_sp writes to @outvar for idcast. Every caught error returns
            // -20000 instead, so callers must treat -20000 as failure and cannot tell it apart
            // from a procedure result of the same value.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            int num = 0;
            try
            {
                cnn.Open();
               
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "ckc_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                // idcast is the only input; the procedure computes the result.
                cmd.Parameters.AddWithValue("@idcast", idcast);

                SqlParameter param = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // If @outvar comes back NULL, this cast throws, the general catch logs it, and the
                // method returns -20000.
                num = (int)cmd.Parameters["@outvar"].Value;
                return num;
            }
            catch (SqlException sqlExc)
            {
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "ckc_sp", extention.setlenformsg(sqlExc.Message), "0");
                // -20000 is returned after both the message box and the log entry.
                return -20000;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,ckc()", extention.setlenformsg(exp.Message), "");
                return -20000;
            }
            finally
            {
                cnn.Close();
            }
        }
        //-------------------------------------------
        public static int ckm(int idmoin)
        {
            // Follows the same pattern as ckc but calls ckm_sp with @idmoin. It returns the
            // @outvar value, or -20000 on any caught error.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            int num = 0;
            try
            {
                cnn.Open();
               
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "ckm_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idmoin", idmoin);

                SqlParameter param = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // As in ckc, a NULL @outvar ends in the general catch and a -20000 result.
                num = (int)cmd.Parameters["@outvar"].Value;
                return num;
            }
            catch (SqlException sqlExc)
            {
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "ckc_sp", extention.setlenformsg(sqlExc.Message), "0");
                return -20000;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,ckc()", extention.setlenformsg(exp.Message), "");
                return -20000;
            }
            finally
            {
                cnn.Close();
            }
        }
        //*********
        public static bool add_grouphasab(int idkol,string nam)
        {
            // Runs mode 12 of newcast1_sp with @idkol and @name1. Its status comes back in @outvar
            // rather than @err, and only 0 gives true.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newcast1_sp";
                cmd.Parameters.AddWithValue("@st", 12);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@name1", nam);
                SqlParameter param = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The same DBNull rule holds here: a NULL @outvar throws, is logged, and gives
                // false.
                int err = (int)cmd.Parameters["@outvar"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlExc)
            {
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The "12" logged here is the mode sent in @st.
                set_exception_log("run_sp(class)", "newcast1_sp", extention.setlenformsg(sqlExc.Message), "12");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,add_newgrouhhasab)", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                cnn.Close();
            }
        }
        //-------------------------------
        public static bool add_newsandogh(decimal id, int idkol, int idmoin,decimal tafseal, string nam, string unam)
        {
            // Runs mode 2 of new_sandogh_sp. id and tafseal are decimals while idkol and idmoin
            // are ints, so @id and @idtaf go as SQL decimal and the other two as int.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_sandogh_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@nam", nam);
                // unam is sent alongside nam as a second text value; both go as nvarchar.
                cmd.Parameters.AddWithValue("@unam", unam);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idtaf", tafseal);

                SqlParameter param = cmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Only @err 0 gives true; any other code gives false with no message.
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlExc)
            {
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
           MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "new_sandogh_sp", extention.setlenformsg(sqlExc.Message), "2");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,add_newsandogh()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                cnn.Close();
            }
        }
        //------------------------------------
        public static bool add_newhazine(decimal tafseal, int idkol, int idmoin, decimal id, string nam,int ctrl1)
        {
            // Runs mode 2 of new_haz_sp. The argument order (tafseal, idkol, idmoin, id, nam,
            // ctrl1) differs from add_newsandogh's (id, idkol, idmoin, tafseal, ...) although both
            // take two decimals, so a call with swapped values still compiles.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_haz_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idtaf", tafseal);
                // ctrl1 is passed through unchanged as an int.
                cmd.Parameters.AddWithValue("@ctrl1", ctrl1);
               
                SqlParameter param = cmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                // A NULL @err ends in the general catch and a false return.
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlExc)
            {
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
         MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "new_haz_sp", extention.setlenformsg(sqlExc.Message), "2");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,add_newhazine()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                cnn.Close();
            }
        }
        //------------------------------------
        public static bool add_newdaramad(int idkol, int idmoin, int id,decimal tafseal, string nam, int ctrl1, string unit)
        {
            // Runs mode 2 of new_daramad_sp. Here id is an int, not a decimal as in add_newsandogh
            // and add_newhazine, so @id is sent as SQL int, while tafseal still goes as decimal.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idtaf", tafseal);
                cmd.Parameters.AddWithValue("@nam", nam);
                // unit is sent as nvarchar with the other text.
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@ctrl1", ctrl1);

                SqlParameter param = cmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Only @err 0 gives true.
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlExc)
            {
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
         MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "new_daramad_sp", extention.setlenformsg(sqlExc.Message), "2");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,add_newdaramad()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                cnn.Close();
            }
        }
        //-----------------------------
        public static bool update_newsandogh(decimal id, decimal tafseal, int idmoin, string nam, string unam)
        {
            // Runs mode 6 of new_sandogh_sp. Unlike mode 2 in add_newsandogh, it sends no @idkol,
            // only the two decimal ids, @idmoin and the two names.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_sandogh_sp";
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@idtaf", tafseal);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unam", unam);

                SqlParameter param = cmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Only @err 0 gives true; a NULL value ends in the general catch.
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlExc)
            {
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "new_sandogh_sp", extention.setlenformsg(sqlExc.Message), "6");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,update_newsandogh()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                cnn.Close();
            }
        }
        //------------------------------------------
        public static bool update_grouphasab(int idkol, int idmoin, string nam)
        {
            // Runs mode 14 of newcast1_sp with no output parameter, so nothing from the procedure
            // decides the return value.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "newcast1_sp";
                // CommandTimeout is in seconds, so 15000 lets this call run about 4.2 hours (15000
                // / 3600) before the client gives up; the other methods keep the 30-second
                // default.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 14);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                // The obdato id is sent under the parameter name @asht, not @idmoin. Mode 14 of
                // newcast1_sp expects that name, so renaming it here would bind nothing.
                cmd.Parameters.AddWithValue("@asht", idmoin);
                // The name goes as @name1, as in add_grouphasab's mode 12.
                cmd.Parameters.AddWithValue("@name1", nam);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException sqlExc)
            {
                // SQL errors here show a message box with the default buttons and icon and are not
                // logged.
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه");
            }
            catch (Exception exp)
            {
                // Only non-SQL errors reach the log from this method, with "14" in the mode slot.
                set_exception_log("run_sp(class)", "no_sp,newcast1", extention.setlenformsg(exp.Message), "14");
            }
            finally
            {
                cnn.Close();
            }
            // This return sits after the try/finally, so true is returned on every path, including
            // after either catch.
            return true;
        }
        //---------------------------------
        public static bool update_hazine(decimal idtaf, decimal id, int idmoin, string nam, int ctrl1)
        {
            // Runs mode 6 of new_haz_sp. As in update_newsandogh, no @idkol is sent, and idtaf
            // comes first among the arguments while id comes second.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_haz_sp";
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@idtaf", idtaf);
                // ctrl1 is sent in mode 6 just as in mode 2.
                cmd.Parameters.AddWithValue("@ctrl1", ctrl1);
                SqlParameter param = cmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Only @err 0 gives true; a NULL value ends in the general catch.
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlExc)
            {
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "new_haz_sp", extention.setlenformsg(sqlExc.Message), "6");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,update_hazine()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                cnn.Close();
            }
        }
        //---------------------------------------
        public static bool update_daramad(int id, int idmoin, decimal tafseal, string nam, int ctrl1,string unit)
        {
            // Runs mode 6 of new_daramad_sp. The argument order (id, idmoin, tafseal, nam, ctrl1,
            // unit) differs from add_newdaramad's (idkol, idmoin, id, tafseal, nam, ctrl1, unit),
            // so call sites cannot be copied between the two unchanged.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@idtaf", tafseal);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@ctrl1", ctrl1);
                SqlParameter param = cmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Only @err 0 gives true.
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlExc)
            {
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
         MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "new_daramad_sp", extention.setlenformsg(sqlExc.Message), "6");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,update_daramad()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                cnn.Close();
            }
        }
        //------------------------------
        public static bool add_newTankhahgardan(int idkol, int idmoin, int idmoin2, string nam,string tel,string adr,string yad,string unam)
        {
            // Runs mode 2 of new_tankhahgardan_sp with @idkol, two moin ids and five text values.
            // Each text value goes as nvarchar, and a null one is not sent.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_tankhahgardan_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                // idmoin and idmoin2 are separate ints bound to @idmoin and @idmoin2, so swapping
                // them still compiles but sends the values to the wrong parameters.
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@tel", tel);
                cmd.Parameters.AddWithValue("@adr", adr);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@unam", unam);
                SqlParameter param = cmd.Parameters.Add("@err", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                // A NULL @err throws here and the general catch returns false.
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlExc)
            {
                MessageBox.Show(extention.setlenformsg(sqlExc.Message), "نرم افزار حسابداري نمونه",
         MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The "2" logged here is the mode sent in @st.
                set_exception_log("run_sp(class)", "new_tankhahgardan_sp", extention.setlenformsg(sqlExc.Message), "2");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,add_newTankhahgardan()", extention.setlenformsg(exp.Message), "");
                return false;
            }
            finally
            {
                // The connection is closed on every path, as in the other methods.
                cnn.Close();
            }
        }
    }
}
