/*
 * Wraps several SQL Server stored procedures as static members of the partial run_sp class, so
 * callers pass plain values and get back a DataSet, a bool, an int or nothing. Most procedures
 * serve several operations, chosen by an @st selector that each method either fixes or forwards,
 * so one procedure name shows up in many methods with different @st numbers. Each method builds a
 * StoredProcedure command, adds parameters and runs it. It then returns either a filled DataSet or
 * an Int output parameter where 0 means success. Failures never reach the caller: a SqlException
 * shows a right-aligned error box and is logged through set_exception_log with the procedure name
 * and selector. Any other exception is only logged, and the method returns null, false or -1.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using CYVELIN;

namespace CYVELIN
{
    partial class run_sp
    {
        #region 'blacklist_prc

        public static DataSet sel_allprc(int idanbar, string srch, int ns)
        {
            try
            {
                SqlCommand cmd;
                cmd = new SqlCommand("blacklist_prc", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                // @st picks the branch inside blacklist_prc: this method sends 1,
                // sel_blacklist_prc sends 2 and send_to_blacklist forwards its caller's value, so
                // these numbers must stay in step with the procedure.
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@ns", ns);
                cmd.Parameters.AddWithValue("@sstr", srch);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                // Clearing a brand-new DataSet has no effect; Fill then adds one DataTable per
                // result set, named Table, Table1 and so on.
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                // The exception text goes through extention.setlenformsg before it is shown and
                // logged; RightAlign lays the box out for right-to-left text under the fixed
                // caption.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last log argument records which @st branch failed, here "1", so a log entry
                // can be traced back to a selector.
                set_exception_log("run_sp", "blacklist_prc", extention.setlenformsg(ex.Message), "1");
                DataSet ds = new DataSet();
                // The empty DataSet is discarded at once; null is what callers receive after a
                // database error.
                ds = null;
                return null;
            }
            catch (Exception ex)
            {
                // Non-SQL failures skip the message box and are only logged, tagged no_sp together
                // with the method name.
                set_exception_log("run_sp", "no_sp,sel_allprc()", extention.setlenformsg(ex.Message), "");
                DataSet ds = new DataSet();
                ds = null;
                return null;
            }

        }
        public static DataSet sel_blacklist_prc(int idanbar, string srch, int ns)
        {
            try
            {
                SqlCommand cmd;
                cmd = new SqlCommand("blacklist_prc", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@ns", ns);
                cmd.Parameters.AddWithValue("@sstr2", srch);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "blacklist_prc", extention.setlenformsg(ex.Message), "2");
                DataSet ds = new DataSet();
                ds = null;
                return null;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,sel_blacklist_prc()", extention.setlenformsg(ex.Message), "");
                DataSet ds = new DataSet();
                ds = null;
                return null;
            }

        }
        public static void send_to_blacklist( int mainid, int st)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "blacklist_prc";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // This method fixes no selector, so the caller's st is what gets logged.
                set_exception_log("run_sp(class)", "blacklist_prc", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,send_to_blacklist()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs even when Open itself threw; closing a connection that never opened does
                // nothing.
                con.Close();
            }
        }

        #endregion


        /// <summary>
        /// Fetches rows from bayprctmp_sp branch 8 for one idbayprctmp. Unlike the blacklist
        /// methods, its catch blocks fall through to a shared return null at the end instead of
        /// returning inside each catch.
        /// </summary>
        public static DataSet selfrom_bayprctmp(int idbayprctmp)
        {
            try
            {
                SqlCommand cmd;
                cmd = new SqlCommand("bayprctmp_sp", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@idbayprctmp", idbayprctmp);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "bayprctmp_sp", extention.setlenformsg(ex.Message), "8");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,selfrom_bayprctmp()", extention.setlenformsg(ex.Message), "");
            }

            // Reached only after a caught exception, because the try block returns on success.
            DataSet ds2 = new DataSet();
            ds2 = null;
            return null;
        }



        public static bool chk_numb_havale(int cod, decimal numb)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbar_haval";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@cod", cod);
                // The parameter is declared as SqlDbType.Int with Direction Output so the
                // procedure can write into it; its value is only available after ExecuteNonQuery
                // has returned.
                SqlParameter outerr = cmd.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                outerr.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The cast needs a non-null value; if the procedure leaves @outvar NULL, the
                // DBNull fails the cast, the general catch logs it and the method returns false.
                int outer = (int)cmd.Parameters["@outvar"].Value;
                if (outer == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbar_haval", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_numb_havale()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }
            // Reached only after an exception, so an error and a nonzero @outvar both produce
            // false and callers cannot tell them apart.
            return false;
        }


        public static bool chk_numb_havale_edit(int cod, decimal numb, long numfact)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbar_haval";
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                SqlParameter outerr = cmd.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                outerr.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int outer = (int)cmd.Parameters["@outvar"].Value;
                if (outer == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbar_haval", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_numb_havale_edit()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }
            return false;
        }

        /// <summary>
        /// Returns data rather than a yes/no answer: the result sets of anbar_haval branch 5 for
        /// numfact, or null after any caught exception.
        /// </summary>
        public static DataSet chk_numb_havale_edit_deleted( long numfact)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbar_haval";
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@numfact", numfact);

                // The adapter reuses the command's connection, which is already open, so Fill
                // leaves it open; the finally block closes it, and it runs before the return
                // inside try hands back ds.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbar_haval", extention.setlenformsg(ex.Message), "5");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_numb_havale_edit_deleted()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }
            DataSet ds2 = new DataSet();
            ds2 = null;
            return null;
        }


        /// <summary>
        /// Returns true when delsanad_chktaf_sp branch 1 yields a first row whose column c is 0, or
        /// yields no rows at all; a nonzero c gives false. For example, a first row with c = 3
        /// returns false and c = 0 returns true. The connection is never opened here, so Fill opens
        /// and closes it itself and the Close in finally finds it closed already.
        /// </summary>
        public static bool chk_stut_tafseal(string numfact)
        {
            // a holds the @st selector so that the same value can be logged when a SqlException
            // occurs.
            int a = 1;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "delsanad_chktaf_sp";
                // CommandTimeout counts seconds, so the check may run for up to 15000 seconds
                // before timing out.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@st", a);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                // If the procedure returns no result set at all, ds.Tables is empty, Tables[0]
                // throws, and the general catch makes the method return false.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Convert.ToInt32 accepts any numeric column type, but a NULL in c throws and
                    // ends in false through the general catch.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) != 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // An empty first result set is treated the same as c = 0.
                    return true;
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "delsanad_chktaf_sp", extention.setlenformsg(ex.Message), a.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_stut_tafseal()", extention.setlenformsg(ex.Message), "");
            }
            finally { conn.Close(); }
            return false;
        }


        #region "chk_dar_edit"

        public static bool insert_tempCh_dar_edit(string numfact)
        {
            int err;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_edit_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@numfact", numfact);

                SqlParameter outchq = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                outchq.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // @err is read only after ExecuteNonQuery returns, because output parameters are
                // filled when the call completes; a NULL here fails the cast and yields false.
                err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_daryaftani_edit_sp", extention.setlenformsg(ex.Message), "1");
                // Each catch returns false directly, and finally still closes the connection
                // before the value reaches the caller.
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_tempCh_dar_edit()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            finally
            {
                con.Close();
            }

        }


        public static void close_tempCh_dar_edit(int st, string numfact)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_edit_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_daryaftani_edit_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,close_tempCh_dar_edit()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }

        }

        public static int sendto_tempCh_dar_edit(int idchk, string numfact)
        {
            int err;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_edit_sp";
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@numfact", numfact);

                SqlParameter outchq = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                outchq.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                err = (int)cmd.Parameters["@err"].Value;
                return err;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_daryaftani_edit_sp", extention.setlenformsg(ex.Message), "5");
                return -1;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_tempCh_dar_edit()", extention.setlenformsg(ex.Message), "");
                return -1;
            }
            finally
            {
                con.Close();
            }

        }



        public static bool del_tempchk_dar_edit(int idchk, int idtempchk)
        {
            int err;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_edit_sp";
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idtempchk", idtempchk);

                SqlParameter outchq = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                outchq.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_daryaftani_edit_sp", extention.setlenformsg(ex.Message), "6");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,del_tempchk_dar_edit()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            finally
            {
                con.Close();
            }

        }

        #endregion


        public static bool update_sanad_chkdar(float ids, double bedt, double bast, DateTime datt
            , long stutt, string sharht, double naghdt, double sumchkt, int locktype, int mchk, int fchk, int vchk)
        {

            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlCommand cmd;
                cmd = new SqlCommand("update_sanad_chkdar", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idsanad", ids);
                // Trim runs before the call, so a null sharht throws NullReferenceException; the
                // general catch logs it and the method returns false.
                cmd.Parameters.AddWithValue("@sharh", sharht.Trim());
                cmd.Parameters.AddWithValue("@bas", bast);
                cmd.Parameters.AddWithValue("@bed", bedt);
                cmd.Parameters.AddWithValue("@dat", datt);
                cmd.Parameters.AddWithValue("@stut", stutt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                cmd.Parameters.AddWithValue("@mchk", mchk);
                cmd.Parameters.AddWithValue("@fchk", fchk);
                cmd.Parameters.AddWithValue("@vchk", vchk);
                SqlParameter outerr = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                outerr.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int outer = (int)cmd.Parameters["@err"].Value;
                if (outer == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "update_sanad_chkdar", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,update_sanad_chkdar()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }
            return false;
        }



        internal static bool update_chk_daryaftani_naghd_sp(string c_sharh, int c_stut, int c_idcstt, int c_idfax, DateTime c_exitdate, int idkarpardaz, int idchk, DateTime c_dat, string c_numfact, decimal c_bas1, decimal c_bas2, decimal c_bed1, decimal c_bed2, int c_stut1, int c_stut2, string c_sharh1, string c_sharh2, int c_sstut, string c_yad, int c_idcast, int c_idcuruser, string c_idcurusernam, bool c_lastrec, int c_idchk, int c_idkol1, int c_idkol2, int c_idmoin1, int c_idmoin2, int c_idtafseal1, int c_idtafseal2, int c_takh, decimal c_mand1, decimal c_mand2, string c_tsh1, string c_tsh2, long c_idsanad, int c_idsaz, int c_idbank, int c_salbon, bool c_sarmaya, bool c_pay, int c_idpc, int idvisitor, int l5, int l6, int type_pass)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "chk_daryaftani_naghd_edit_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@c_sharh", c_sharh);
                cmd.Parameters.AddWithValue("@c_stut", c_stut);
                cmd.Parameters.AddWithValue("@c_idcstt", c_idcstt);
                cmd.Parameters.AddWithValue("@c_idfax", c_idfax);
                cmd.Parameters.AddWithValue("@idkarpardaz", idkarpardaz);
                // c_exitdate is bound as @exitdate without the c_ prefix, and l5 and l6 go to
                // @idl5 and @idl6 further down; SQL Server matches these by name, so each string
                // must equal the procedure's parameter name exactly.
                cmd.Parameters.AddWithValue("@exitdate", c_exitdate);
                // idchk here and c_idchk further down are separate parameters, @idchk and
                // @c_idchk; both are int, so swapping them at a call site would compile without
                // complaint.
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

                SqlParameter outerr = cmd.Parameters.Add("@error", System.Data.SqlDbType.Int);
                outerr.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // A NULL @error fails the cast and ends in false through the general catch, the
                // same as a nonzero code.
                int Occur = (int)cmd.Parameters["@error"].Value;
                if (Occur == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_daryaftani_naghd_sp", extention.setlenformsg(ex.Message), "0");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_daryaftani_naghd_sp()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            finally { con.Close(); }


        }

        public static void insert_into_factortmp(int st)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlCommand cmd;
                cmd = new SqlCommand("gozaresh_factro_tmp", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 50000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "gozaresh_factro_tmp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_into_factortmp()", extention.setlenformsg(ex.Message), "");
            }
            finally { con.Close(); }


        }


        public static bool setchanges_For_deletedchk(string numfact)
        {
            int err;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_edit_sp";
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                SqlParameter outchq = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                outchq.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_daryaftani_edit_sp", extention.setlenformsg(ex.Message), "8");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,setchanges_For_deletedchk()", extention.setlenformsg(ex.Message), "");
                return false;
            }
            finally
            {
                con.Close();
            }

        }
    }
}
