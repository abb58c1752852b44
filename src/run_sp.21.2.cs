/*
 * Wraps SQL Server stored procedure calls as static methods of the partial class run_sp, with one
 * method per operation. Each method gets a connection from mainclass, sets
 * CommandType.StoredProcedure and adds named parameters. The parameters usually include a mode
 * number in @st or @state, which picks a branch of a shared procedure: pcs_list_sp,
 * rep_selfactor_sp and anbargardaniq_numb each serve several methods. A result comes back as a
 * bool, an int or a DataSet, taken from an @err, @error or @outvar output parameter or from the
 * call simply finishing. A SqlException shows a right-aligned message box and goes to
 * set_exception_log, while any other exception is only logged. The method then closes its
 * connection in finally and returns its fallback value.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
    partial class run_sp
    {
        public static Boolean chk_prctmp_sood_soldalin()
        {
            // The connection is created outside the try so that finally can reach it. Close on a
            // connection that never opened does nothing, so a failed Open still goes through the
            // catch blocks and then finally.
            SqlConnection cnn = new SqlConnection(mainclass.ConString());

            try
            {
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tarazname_sp";
                // @st selects the branch inside the shared procedure. The literal 3 has to match
                // the branch tarazname_sp uses for this check.
                cmd.Parameters.AddWithValue("@st", 3);

                // The output parameter has to be added before ExecuteNonQuery, and its Value is
                // filled only after the call returns.
                SqlParameter p2 = cmd.Parameters.Add("@err", SqlDbType.Int);
                p2.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                // If the procedure never assigns @err, Value is DBNull and the int cast throws
                // InvalidCastException. That exception lands in the general catch below, which
                // returns false.
                int err = (int)cmd.Parameters["@err"].Value;

                if (err == 0)
                {
                    return true;
                }
                return false;
            }
            catch (SqlException ex)
            {
                // Only SQL errors reach the user. The message text goes through setlenformsg
                // before it is shown and logged, and the last log argument is the mode as a
                // string.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tarazname_sp", ex.Message.setlenformsg(), "3");
                return false;
            }
            catch (Exception ex)
            {
                // Non-SQL failures, such as the cast above, are logged but not shown.
                set_exception_log("run_sp(class)", "no_sp,chk_prctmp_sood_soldalin()", ex.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                // finally runs after the return value has been computed in try or catch, so the
                // connection is closed on every path before the caller gets the result.
                cnn.Close();
            }
        }

        /// <summary>
        /// Runs a1_sp in mode 11 with a product id, a flag and a type number. The method returns
        /// nothing, so a failure shows only through the message box and set_exception_log, never
        /// through a value the caller can test.
        /// </summary>
        public static void change_spec_prc(int idprc,Boolean spec,int ktype)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());

            try
            {
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "a1_sp";
                cmd.Parameters.AddWithValue("@st", 11);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                // AddWithValue infers SqlDbType.Bit from a bool, so spec reaches the procedure as
                // 1 or 0.
                cmd.Parameters.AddWithValue("@spec", spec);
                cmd.Parameters.AddWithValue("@ktype", ktype);

                // No output parameter is read, and the affected-row count returned by
                // ExecuteNonQuery is discarded.
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "a1_sp", ex.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,change_spec_prc()", ex.Message.setlenformsg(), "11");
            }
            finally
            {
                cnn.Close();
            }
        }

        internal static bool sanade_bed_sp(long idsanad, decimal bedts, decimal basts, DateTime date, int stutts, String sharhts, int locktypes, String numfact, decimal bas1, decimal bas2, decimal bas3, decimal bas4,
         decimal bed1, decimal bed2, decimal bed3, decimal bed4, int stut1, int stut2, int stut3, int stut4, String sharh1, String sharh2, String sharh3, String sharh4, int sstut, String yad, int idcast, int idcuruser, String curusernam, int lastrec, int idchk,
        int idkol1, int idkol2, int idkol3, int idkol4, int idmoin1, int idmoin2, int idmoin3, int idmoin4, int idtafseal, int takht, decimal mandt, String tsht, long idsanadt, int idsazt, int idbankt, int salbont, Boolean sarmayat, Boolean payt,
             int idpct)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());

            try
            {
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanade_bed_sp";
                // CommandTimeout is in seconds, so 15,000,000 allows about 173 days (15,000,000 /
                // 86,400 ≈ 173.6) before the client stops waiting. In practice the call waits as
                // long as the server takes.
                cmd.CommandTimeout = 15000000;
                // Procedure parameters are bound by name, so the order of these Add calls does not
                // matter. A null string argument is sent as an unsupplied parameter rather than as
                // SQL NULL.
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@bedts", bedts);
                cmd.Parameters.AddWithValue("@basts", basts);
                // AddWithValue types a DateTime as SQL datetime. A value outside that range, such
                // as DateTime.MinValue, fails during execution with an exception that is not a
                // SqlException, so it is logged without a message box and the method returns
                // false.
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@stutts", stutts);
                cmd.Parameters.AddWithValue("@sharhts", sharhts);
                cmd.Parameters.AddWithValue("@locktypes", locktypes);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bas3", bas3);
                cmd.Parameters.AddWithValue("@bas4", bas4);

                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@bed3", bed3);
                cmd.Parameters.AddWithValue("@bed4", bed4);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@stut3", stut3);
                cmd.Parameters.AddWithValue("@stut4", stut4);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);

                cmd.Parameters.AddWithValue("@sharh3", sharh3);
                cmd.Parameters.AddWithValue("@sharh4", sharh4);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);

                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idkol3", idkol3);
                cmd.Parameters.AddWithValue("@idkol4", idkol4);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idmoin3", idmoin3);
                cmd.Parameters.AddWithValue("@idmoin4", idmoin4);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@takht", takht);
                cmd.Parameters.AddWithValue("@mandt", mandt);

                cmd.Parameters.AddWithValue("@tsht", tsht);
                cmd.Parameters.AddWithValue("@idsanadt", idsanadt);
                cmd.Parameters.AddWithValue("@idsazt", idsazt);
                cmd.Parameters.AddWithValue("@idbankt", idbankt);
                cmd.Parameters.AddWithValue("@salbont", salbont);
                cmd.Parameters.AddWithValue("@sarmayat", sarmayat);
                cmd.Parameters.AddWithValue("@payt", payt);
                cmd.Parameters.AddWithValue("@idpct", idpct);

                // The output is read the same way as in chk_prctmp_sood_soldalin: a DBNull @err
                // makes the cast throw, and the general catch turns that into false.
                SqlParameter p2 = cmd.Parameters.Add("@err", SqlDbType.Int);
                p2.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                {
                    return true;
                }
                else
                {
                    // A nonzero @err is shown to the user as the bare number, with no caption,
                    // before false is returned. What the number means is decided by sanade_bed_sp.
                    MessageBox.Show(err.ToString());
                    return false;
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "sanad_naghde_sp", ex.Message.setlenformsg(), "");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,sanad_naghde_sp()", ex.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                conn.Close();
            }
        }


        internal static bool form4_baygani_sp(long idsanad, decimal bedts, decimal basts, DateTime date, int stutts, String sharhts, int locktypes, String numfact, decimal bas, decimal bed, int stut, String sharh,
            int sstut, String yad, int idcast, int idcuruser, String curusernam, int lastrec, int idchk,
        int idkol, int idmoin, int idtafseal, int takht, decimal mandt, String tsht, long idsanadt, int idsazt, int idbankt, int salbont, Boolean sarmayat, Boolean payt,
             int idpct,

             decimal bas11, decimal bas14, decimal bed11, decimal bed14, String sharh11, String sharh14,
            int idkol11, int idkol14, int idmoin11, int idmoin14,
             int idtafseal11, int idtafseal14, decimal mandt11, decimal mandt14, String tsht11, String tsht14,
             int idclt2, decimal manlt2, String tslt2, DateTime dalt2, int id)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());

            try
            {
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "form4_baygani_sp";
                // This is the same seconds-based timeout as in sanade_bed_sp, about 173 days.
                cmd.CommandTimeout = 15000000;

                // These parameters are added in a different order from the signature: numfact
                // comes first, and the whole 11 group precedes the 14 group. This has no effect,
                // because the procedure binds its parameters by name.
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@bedts", bedts);
                cmd.Parameters.AddWithValue("@basts", basts);
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@stutts", stutts);
                cmd.Parameters.AddWithValue("@sharhts", sharhts);
                cmd.Parameters.AddWithValue("@locktypes", locktypes);
                cmd.Parameters.AddWithValue("@bas", bas);
                cmd.Parameters.AddWithValue("@bed", bed);

                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol", idkol);

                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@takht", takht);
                cmd.Parameters.AddWithValue("@mandt", mandt);
                cmd.Parameters.AddWithValue("@tsht", tsht);
                cmd.Parameters.AddWithValue("@idsanadt", idsanadt);
                cmd.Parameters.AddWithValue("@idsazt", idsazt);
                cmd.Parameters.AddWithValue("@idbankt", idbankt);
                cmd.Parameters.AddWithValue("@salbont", salbont);
                cmd.Parameters.AddWithValue("@sarmayat", sarmayat);

                cmd.Parameters.AddWithValue("@payt", payt);
                cmd.Parameters.AddWithValue("@idpct", idpct);

                cmd.Parameters.AddWithValue("@bas11", bas11);
                cmd.Parameters.AddWithValue("@bed11", bed11);
                cmd.Parameters.AddWithValue("@sharh11", sharh11);
                cmd.Parameters.AddWithValue("@idkol11", idkol11);
                cmd.Parameters.AddWithValue("@idmoin11", idmoin11);
                cmd.Parameters.AddWithValue("@idtafseal11", idtafseal11);
                cmd.Parameters.AddWithValue("@mandt11", mandt11);
                cmd.Parameters.AddWithValue("@tsht11", tsht11);

                cmd.Parameters.AddWithValue("@bas14", bas14);
                cmd.Parameters.AddWithValue("@bed14", bed14);
                cmd.Parameters.AddWithValue("@sharh14", sharh14);
                cmd.Parameters.AddWithValue("@idkol14", idkol14);
                cmd.Parameters.AddWithValue("@idmoin14", idmoin14);
                cmd.Parameters.AddWithValue("@idtafseal14", idtafseal14);
                cmd.Parameters.AddWithValue("@mandt14", mandt14);
                cmd.Parameters.AddWithValue("@tsht14", tsht14);
                cmd.Parameters.AddWithValue("@idclt2", idclt2);
                cmd.Parameters.AddWithValue("@manlt2", manlt2);
                cmd.Parameters.AddWithValue("@tslt2", tslt2);
                // dalt2 is typed as SQL datetime, with the same range limit as date.
                cmd.Parameters.AddWithValue("@dalt2", dalt2);
                cmd.Parameters.AddWithValue("@id", id);

                SqlParameter p2 = cmd.Parameters.Add("@err", SqlDbType.Int);
                p2.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                {
                    return true;
                }
                else
                {
                    // A nonzero @err is shown as a bare number and the method returns false, just
                    // as in sanade_bed_sp.
                    MessageBox.Show(err.ToString());
                    return false;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "form4_baygani_sp", ex.Message.setlenformsg(), "");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,form4_baygani_sp()", ex.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Calls pcs_list_sp in mode 2 with a computer name, the pcs text, a database user name and
        /// id, and a flag. True means only that the procedure ran without raising an error, because
        /// no output value is checked.
        /// </summary>
        public static Boolean sabt_pcs(String pc_nam,String pcs,String userdbnam,int database_user_id,Boolean sandogh)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());

            try
            {
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pcs_list_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@pc_nam", pc_nam);
                cmd.Parameters.AddWithValue("@pcs", pcs);
                cmd.Parameters.AddWithValue("@userdbnam", userdbnam);
                cmd.Parameters.AddWithValue("@database_user_id", database_user_id);
                cmd.Parameters.AddWithValue("@sandogh", sandogh);

                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "pcs_list_sp", ex.Message.setlenformsg(), "2");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sabt_pcs()", ex.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                cnn.Close();
            }
        }
        public static Boolean delete_pcs(int idpcs)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());

            try
            {
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "pcs_list_sp";
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@idpcs", idpcs);

                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "pcs_list_sp", ex.Message.setlenformsg(), "3");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,delete_pcs()", ex.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                cnn.Close();
            }
        }
        public static Boolean selfactor_sp(long globalid,int st)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());

            try
            {
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rep_selfactor_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@globalid", globalid);
 
                // @outvar has to be assigned by every branch of the procedure the caller selects
                // through st. Otherwise the cast below throws and the method returns false.
                SqlParameter p2 = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                p2.Direction = ParameterDirection.Output;


                cmd.ExecuteNonQuery();

                int er = (int)cmd.Parameters["@outvar"].Value;

                if (er == 0) return false;
                return true;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The mode is logged as text, so st = 6 is logged as "6".
                set_exception_log("run_sp(class)", "rep_selfactor_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_shsanad_selfactor()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cnn.Close();
            }
            // This line is reached only after a caught exception, because both branches of the try
            // return.
            return false;
        }

        public static Boolean del_selfactor(int idtmp,long globalid)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());

            try
            {
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "rep_selfactor_sp";
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@idtmp", idtmp);
                cmd.Parameters.AddWithValue("@globalid", globalid);

                SqlParameter p2 = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                p2.Direction = ParameterDirection.Output;


                cmd.ExecuteNonQuery();

                int er = (int)cmd.Parameters["@outvar"].Value;

                if (er == 0) return false;
                return true;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "rep_selfactor_sp", ex.Message.setlenformsg(), "6");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,del_selfactor()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }

        /// <summary>
        /// Passes the SQL Server instance name taken from the connection's DataSource to
        /// chkandcreatejobs_sp. DataSource can be read before Open because it comes from the
        /// connection string.
        /// </summary>
        public static Boolean chkandcreate_backupjobs()
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());

            try
            {
                // For "SERVER\INST" the split gives ["SERVER", "INST"] and instancename becomes
                // "INST". A DataSource without a backslash, such as "localhost", is passed whole.
                // With several backslashes, as in "HOST\A\B", only the second segment "A" is kept.
                String instancename = cnn.DataSource;
                if (instancename.Contains("\\"))
                {
                    String[] inss = cnn.DataSource.Split('\\');
                    if (inss.Length > 1)
                        instancename = inss[1];
                }
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chkandcreatejobs_sp";
                // 150,000,000 seconds is about 1,736 days (150,000,000 / 86,400).
                cmd.CommandTimeout = 150000000;
                cmd.Parameters.AddWithValue("@instancename", instancename);
                SqlParameter p2 = cmd.Parameters.Add("@error", SqlDbType.Int);
                p2.Direction = ParameterDirection.Output;


                cmd.ExecuteNonQuery();
                // @error is read, and a DBNull value would throw in this cast and lead to false.
                // Otherwise the method returns true once the procedure finishes, whatever number
                // @error holds.
                int err = (int)cmd.Parameters["@error"].Value;
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chkandcreatejobs_sp", ex.Message.setlenformsg(), "0" );
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chkandcreate_backupjobs()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
        public static int ins_anbargardani_numb(int idprc,decimal numb,decimal pric)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());

            try
            {

                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbargardaniq_numb";
                cmd.Parameters.AddWithValue("@state", 4);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@pric", pric);

                SqlParameter p2 = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                p2.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // If the procedure leaves @outvar unset, this cast throws and the method ends on
                // the fallback value 1 below.
                int outq = (int)cmd.Parameters["@outvar"].Value;
                return outq;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardaniq_numb", ex.Message.setlenformsg(), "4");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,ins_anbargardani_numb()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cnn.Close();
            }
            return 1;
        }

        public static Boolean chk_net_anbargardani(int idkala)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());

            try
            {
                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbargardaniq";
                cmd.Parameters.AddWithValue("@state", 3);
                // The procedure's parameter is named @idprc, and idkala is passed under that name.
                cmd.Parameters.AddWithValue("@idprc", idkala);

                SqlParameter p2 = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                p2.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int outq = (int)cmd.Parameters["@outvar"].Value;
                if (outq == 0)
                    return true;
                return false;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardaniq", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_net_anbargardani()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
        /// <summary>
        /// Calls anbargardaniq_numb in mode 5 for one idtmp and returns true when the call
        /// completes without an exception. No output parameter is read.
        /// </summary>
        public static Boolean del_anbargardani_numb(int idtmp)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());

            try
            {

                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbargardaniq_numb";
                cmd.Parameters.AddWithValue("@state", 5);
                cmd.Parameters.AddWithValue("@idtmp", idtmp);

                cmd.ExecuteNonQuery();

                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardaniq_numb", ex.Message.setlenformsg(), "5");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,del_anbargardani_numb()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
        /// <summary>
        /// Calls anbargardaniq_numb in mode 6 with idkala and idtmp and returns the rows it selects
        /// as a DataSet. The connection comes from mainclass.ConnectionString() rather than from a
        /// new SqlConnection over ConString().
        /// </summary>
        public static DataSet anbargardaniq_numb_edit(int idkala,int idtmp)
        {
            SqlConnection conn = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                conn.Open();

                SqlCommand cmd = new SqlCommand("anbargardaniq_numb", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@state", 6);
                cmd.Parameters.AddWithValue("@idprc", idkala);
                cmd.Parameters.AddWithValue("@idtmp", idtmp);
               
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = cmd;
                // Clear has no effect on the new DataSet. Fill adds one table per result set the
                // procedure returns, and it leaves the connection open because the connection was
                // already open.
                ds.Clear();
                da.Fill(ds);
                // When the procedure returns no result set, Tables.Count is 0 and the method
                // returns mainclass.selsql("select 0") instead. This is the same fallback used
                // after an exception, so callers cannot tell the two cases apart by the result.
                if (ds.Tables.Count > 0)
                    return ds;
                return mainclass.selsql("select 0");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardaniq_numb", ex.Message.setlenformsg(), "6");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,anbargardaniq_numb_edit()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // A filled DataSet holds its own copy of the rows, so closing the connection here
                // does not affect the ds returned from the try block.
                conn.Close();
            }
            return mainclass.selsql("select 0");
        }

        /// <summary>
        /// Calls anbargardaniq_numb in mode 7 with idtmp, numb and pric, and returns true when the
        /// call completes without an exception. Mode 4 takes the product id, while modes 5 and 7
        /// identify their entry by idtmp alone.
        /// </summary>
        public static Boolean edit_anbargardani_numb(int idtmp, decimal numb, decimal pric)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());

            try
            {

                cnn.Open();

                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "anbargardaniq_numb";
                cmd.Parameters.AddWithValue("@state", 7);
                cmd.Parameters.AddWithValue("@idtmp", idtmp);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@pric", pric);

                cmd.ExecuteNonQuery();

                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardaniq_numb", ex.Message.setlenformsg(), "7");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,edit_anbargardani_numb()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cnn.Close();
            }
            return false;
        }
    }
}
