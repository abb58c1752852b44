using System;
using System.Windows.Forms;
using PcPosInterface;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    partial class run_sp
    {
        
        public static bool del_tempchk_dar(int idchk, int idtempchk)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                // @st 5 on chk_daryaftani_sp removes a staged received cheque. If this code
                // changes, change the "5" passed to the log below to match.
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idtempchk", idtempchk);
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Casting to int throws InvalidCastException if the procedure leaves @err as NULL.
                // That lands in the general catch, so the caller gets false with no message box,
                // only a log entry.
                int var = (int)cmd.Parameters["@err"].Value;
                if (var == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last argument records the @st branch, so a log entry can be traced to the
                // operation that failed.
                set_exception_log("run_sp(class)", "chk_daryaftani_sp", exp.Message.setlenformsg(), "5");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,del_tempchk_dar()", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                // Runs on every path, including when Open threw. Close does nothing on a
                // connection that never opened, and returns an open one to the pool.
                con.Close();
            }
        }
        public static bool del_tempchk(int idchk, int idtempchk)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_sp";
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idtempchk", idtempchk);
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int var = (int)cmd.Parameters["@err"].Value;
                if (var == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_pardakhtani_sp", exp.Message.setlenformsg(),"5");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,del_tempchk()", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }
        public static bool insert_tempChkfunction(int idchk)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_pardakhtani_sp";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int var = (int)cmd.Parameters["@err"].Value;
                if (var == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_pardakhtani_sp", exp.Message.setlenformsg(), "3");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_tempChkfunction()", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }
        #region sel_sarfasl_efte
        /// <summary>
        /// Returns null rather than an empty DataSet after any error, so callers must test for null
        /// before reading Tables. When nothing matches, the DataSet holds whatever result set the
        /// procedure returns, possibly with no rows.
        /// </summary>
        public static DataSet sel_sharh_efte(string srch)
        {
            SqlCommand cmd;
            SqlDataAdapter da;
            DataSet covdast;

            try
            {
                // mainclass.ConnectionString() supplies the SqlConnection object itself, not a
                // string. SqlDataAdapter.Fill opens a closed connection and closes it again
                // afterwards, which is why this method has no Open call or finally block.
                cmd = new SqlCommand("sanad_sarfasl_efte_sp", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                // A null srch is sent as not supplied, not as NULL, and raises a SqlException
                // unless the procedure defaults @sstr.
                cmd.Parameters.AddWithValue("@sstr", srch);
                da = new SqlDataAdapter(cmd);
                covdast = new DataSet();
                covdast.Clear();
                da.Fill(covdast);

                return covdast;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_sarfasl_efte_sp", exp.Message.setlenformsg(), "2");

                covdast = new DataSet();
                covdast = null;
                return null; ;
            }

            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_sarfasl_efte()", exp.Message.setlenformsg(), "");
                covdast = new DataSet();
                covdast = null;
                return null; ;
            }
        }
        #endregion

        public static bool insert_tempCh_dar(int idchk)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int var = (int)cmd.Parameters["@err"].Value;
                if (var == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_daryaftani_sp", exp.Message.setlenformsg(), "3");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_tempCh_dar()", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }
        internal static bool chk_daryaftani_naghd_sp(string c_sharh, int c_stut, int c_idcstt, int c_idfax, DateTime c_exitdate, int idkarpardaz, int idchk, DateTime c_dat, string c_numfact,
           decimal c_bas1, decimal c_bas2, decimal c_bed1, decimal c_bed2, int c_stut1, int c_stut2, string c_sharh1, string c_sharh2, int c_sstut, string c_yad, int c_idcast,
           int c_idcuruser, string c_idcurusernam, bool c_lastrec, int c_idchk, int c_idkol1, int c_idkol2, int c_idmoin1, int c_idmoin2, int c_idtafseal1, int c_idtafseal2,
           int c_takh, decimal c_mand1, decimal c_mand2, string c_tsh1, string c_tsh2, long c_idsanad, int c_idsaz, int c_idbank, int c_salbon, Boolean c_sarmaya, Boolean c_pay,
           int c_idpc, int idvisitor, int l5, int l6, int type_pass)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "chk_daryaftani_naghd_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                // A null string here, or in c_numfact, c_sharh1, c_yad or the other text fields,
                // leaves the parameter value null. ADO.NET then treats it as not supplied rather
                // than as NULL, which fails unless the procedure gives it a default.
                cmd.Parameters.AddWithValue("@c_sharh", c_sharh);
                cmd.Parameters.AddWithValue("@c_stut", c_stut);
                cmd.Parameters.AddWithValue("@c_idcstt", c_idcstt);
                cmd.Parameters.AddWithValue("@c_idfax", c_idfax);
                cmd.Parameters.AddWithValue("@idkarpardaz", idkarpardaz);
                // AddWithValue maps DateTime to SQL datetime, which starts in 1753. A
                // default(DateTime) here or in c_dat overflows and throws SqlTypeException, which
                // is not a SqlException. The call then returns false with only a log entry.
                cmd.Parameters.AddWithValue("@exitdate", c_exitdate);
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
                // c_idsanad is a long, so it is sent as bigint.
                cmd.Parameters.AddWithValue("@c_idsanad", c_idsanad);
                cmd.Parameters.AddWithValue("@c_idsaz", c_idsaz);
                cmd.Parameters.AddWithValue("@c_idbank", c_idbank);
                cmd.Parameters.AddWithValue("@c_salbon", c_salbon);
                cmd.Parameters.AddWithValue("@c_sarmaya", c_sarmaya);
                cmd.Parameters.AddWithValue("@c_pay", c_pay);
                cmd.Parameters.AddWithValue("@c_idpc", c_idpc);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                cmd.Parameters.AddWithValue("@idl5", l5);
                cmd.Parameters.AddWithValue("@idl6", l6);
                cmd.Parameters.AddWithValue("@type_pass", type_pass);
                // This procedure reports through @error; the other helpers read @err or @outvar.
                SqlParameter prm = cmd.Parameters.Add("@error", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // A NULL @error fails this cast and returns false through the general catch.
                if (((int)cmd.Parameters["@error"].Value) == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with "0" because this procedure takes no @st.
                set_exception_log("run_sp(class)", "chk_daryaftani_naghd_sp", exp.Message.setlenformsg(), "0");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_daryaftani_naghd_sp()", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }
        #region ck_client
        public static int ckc(int idcast)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            int var = 0;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "ckc_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idcast",idcast);
                SqlParameter prm = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                 var = (int)cmd.Parameters["@outvar"].Value;
                return var;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "ckc_sp", exp.Message.setlenformsg(), "0");
                return -20000;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,ckc()", exp.Message.setlenformsg(), "");
                return -20000;
            }
            finally
            {
                con.Close();
            }
        }

        public static int ckm(int idmoin)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            int var = 0;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "ckm_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                SqlParameter prm = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                prm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                var = (int)cmd.Parameters["@outvar"].Value;
                return var;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "ckm_sp", exp.Message.setlenformsg(),"0");
                return -20000;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,ckm()", exp.Message.setlenformsg(), "");
                return -20000;
            }
            finally
            {
                con.Close();
            }
        }
#endregion

        
        public static bool add_grouphasab(int idkol, string nam)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newcast1_sp";
                cmd.Parameters.AddWithValue("@st", 12);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@name1", nam);
                SqlParameter param1 = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int var = (int)cmd.Parameters["@outvar"].Value;
                if (var == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "newcast1_sp", exp.Message.setlenformsg(), "12");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,add_newgrouhhasab)", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }
        public static bool add_newsandogh(decimal id, int idkol, int idmoin, decimal tafseal, string nam, string unam, int monid)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_sandogh_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unam", unam);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idtaf", tafseal);
                cmd.Parameters.AddWithValue("@monid", monid);
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int var = (int)cmd.Parameters["@err"].Value;
                if (var == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "new_sandogh_sp", exp.Message.setlenformsg(), "2");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,add_newsandogh()", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// The argument order differs from add_newsandogh: tafseal comes first and id fourth. Both
        /// are decimal, so swapping them still compiles.
        /// </summary>
        public static bool add_newhazine(decimal tafseal,int idkol,int idmoin,decimal id,string nam,int ctrl1)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_haz_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idtaf", tafseal);
                cmd.Parameters.AddWithValue("@ctrl1", ctrl1);
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int var = (int)cmd.Parameters["@err"].Value;
                if (var == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "new_haz_sp", exp.Message.setlenformsg(), "2");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,add_newhazine()", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        } 
        public static bool add_newdaramad(int idkol, int idmoin, int id, decimal tafseal, string nam, int ctrl1, string unit)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idtaf", tafseal);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@ctrl1", ctrl1);
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int var = (int)cmd.Parameters["@err"].Value;
                if (var == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "new_daramad_sp", exp.Message.setlenformsg(), "2");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,add_newdaramad()", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }

        public static bool update_newsandogh(decimal id, decimal tafseal, int idmoin, string nam, string unam, int monid)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_sandogh_sp";
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@idtaf", tafseal);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unam", unam);
                cmd.Parameters.AddWithValue("@monid", monid);
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int var = (int)cmd.Parameters["@err"].Value;
                if (var == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "new_sandogh_sp", exp.Message.setlenformsg(), "6");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,update_newsandogh()", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }

        public static bool update_grouphasab(int idkol, int idmoin, string nam)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "newcast1_sp";
                // CommandTimeout is in seconds, so 15000 lets this call run for about 4 hours 10
                // minutes before the client gives up. Every other call in this file keeps the
                // 30-second default.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 14);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                // The idmoin argument is sent as @asht. No output parameter is added, so nothing
                // the procedure reports is read back.
                cmd.Parameters.AddWithValue("@asht", idmoin);
                cmd.Parameters.AddWithValue("@name1", nam);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException exp)
            {
                // Here a SqlException is shown with the default box options and is not written to
                // the log.
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا");
            }
            catch (Exception exp)
            {
                // Non-SQL errors here are logged with "14", the @st value. The other methods pass
                // an empty string in this slot.
                set_exception_log("run_sp(class)", "no_sp,newcast1", exp.Message.setlenformsg(),"14");
            }
            finally
            {
                con.Close();
            }
            // Every path reaches this return, so the result is true even after a SqlException or
            // any other error. A database failure reaches the user only through the message box,
            // and a non-SQL error reaches only the log.
            return true;
        }
        public static bool update_hazine(decimal idtaf, decimal id, int idmoin, string nam, int ctrl1)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_haz_sp";
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@idtaf", idtaf);
                cmd.Parameters.AddWithValue("@ctrl1", ctrl1);
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int var = (int)cmd.Parameters["@err"].Value;
                if (var == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "new_haz_sp", exp.Message.setlenformsg(), "6");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,update_hazine()", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }
        public static bool update_daramad(int id, int idmoin, decimal tafseal, string nam, int ctrl1,string unit)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "new_daramad_sp";
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@idtaf", tafseal);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@ctrl1", ctrl1);
                SqlParameter param1 = cmd.Parameters.Add("@err", SqlDbType.Int);
                param1.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int var = (int)cmd.Parameters["@err"].Value;
                if (var == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "new_daramad_sp", exp.Message.setlenformsg(), "6");
                return false;
            }
            catch (Exception exp)
            {
                set_exception_log("run_sp(class)", "no_sp,update_daramad()", exp.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                con.Close();
            }
        }

    }
}
