using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using PosInterface;

namespace CYVELIN
{
    partial class run_sp
    {
        public static DataSet search_cast_chk_eftetahiye(string search_str)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                // CommandTimeout is in seconds, so this wait is effectively unbounded. Other
                // methods here use 15000 seconds or leave the 30-second default.
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@sstr", search_str);
                // The connection is never opened here. Fill opens a closed connection itself and
                // closes it again, so the finally block only covers a connection left open by a
                // failure.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                // RightAlign lays out the right-to-left message text. The title is the same
                // literal in every handler of this class.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception exx)
            {
                // Non-SQL failures reach the user only as the empty result below. No dialog is
                // shown.
                set_exception_log("run_sp(class)", "no_sp,search_cast_chk_eftetahiye()", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                cnn.Close();
            }
            // Reached only after an exception. A search that simply finds nothing returns the
            // filled DataSet above, with its tables present but no rows.
            DataSet dls = new DataSet();
            return dls;
        }

        public static Boolean chk_serial_eftetahiye(string shchk,int idcast,int stut)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 150000000;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@sh", shchk);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@stut", stut);
                // Explicitly typed Int output parameter. The procedure must assign it, because the
                // cast below needs a non-null value.
                SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outvar.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // If the procedure leaves @outvar NULL, the value is DBNull. The direct (int) cast
                // then throws InvalidCastException, which the general catch logs silently, and the
                // method returns false.
                int output = (int)cmd.Parameters["@outvar"].Value;
                if (output == 0)
                    return true;
                else
                    return false;
                
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception exx)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_serial_eftetahiye()", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                cnn.Close();
            }

            // Only reached when one of the catch blocks ran.
            return false;
        }

        public static Boolean chk_serial_tz(string shchk, int idcast, int stut)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sabt_chk_dar_tz";
                cmd.CommandTimeout = 150000000;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@sh", shchk);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@stut", stut);
                SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outvar.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int output = (int)cmd.Parameters["@outvar"].Value;
                if (output == 0)
                    return true;
                else
                    return false;

            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception exx)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_serial_eftetahiye()", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                cnn.Close();
            }

            return false;
        }

        public static bool sabt_chk_eftetahiye(int st, int idcast, int stut, string bank, string sh, string shhasab, decimal mab, string sharh, string yad, DateTime nowdate, DateTime paydate, int idtafseal, int idbank,int idfax,int idkarpardaz,int idmahalechk,string sh_sayad)
        {
               SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 150000000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Parameters of a stored-procedure command are bound by name, so the order of the
                // Add calls does not matter. Every name must match the procedure's declared
                // parameters.
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@bank", bank);
                cmd.Parameters.AddWithValue("@sh", sh);
                cmd.Parameters.AddWithValue("@shhasab", shhasab);
                cmd.Parameters.AddWithValue("@mab", mab);
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@paydate", paydate);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                cmd.Parameters.AddWithValue("@idfax", idfax);
                cmd.Parameters.AddWithValue("@idkarpardaz", idkarpardaz);
                cmd.Parameters.AddWithValue("@idmahalechk", idmahalechk);
                cmd.Parameters.AddWithValue("@sh_sayad", sh_sayad);
                // AddWithValue with the literal 0 types @error as Int. The initial 0 is not what
                // is read back; the output value replaces it after execution.
                SqlParameter outvar = cmd.Parameters.AddWithValue("@error", 0);
                outvar.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int error = 0;
                // Any non-zero code from the procedure becomes false without a message here.
                // Showing the reason is left to the caller.
                error = Convert.ToInt32(cmd.Parameters["@error"].Value);
                if (error == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                // Logs st, the branch code actually sent, rather than a fixed number. This lets
                // the log tell apart the modes that share this method.
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception exx)
            {
                set_exception_log("run_sp(class)", "no_sp,sabt_chk_eftetahiye()", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                cnn.Close();
            }
            return false;
        }

        /// <summary>
        /// Records a paid cheque through sabt_chk_par_tz. Unlike the opening-balance insert, no
        /// output is read, so the method returns true whenever the procedure completes without
        /// throwing. Unlike that insert, it takes no pay date.
        /// </summary>
        public static System.Boolean sabt_chk_par_tz(int st, int idcast, int stut, string bank, string sh, string shhasab, decimal mab, string sharh, string yad, System.DateTime nowdate, int idbank, int idtafseal)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "sabt_chk_par_tz";
                cmd.CommandTimeout = 150000000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@bank", bank);
                cmd.Parameters.AddWithValue("@sh", sh);
                cmd.Parameters.AddWithValue("@shhasab", shhasab);
                cmd.Parameters.AddWithValue("@mab", mab);
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                cmd.ExecuteNonQuery();
                return true;
                
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sabt_chk_tz", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception exx)
            {
                set_exception_log("run_sp(class)", "no_sp,sabt_chk_tz", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                cnn.Close();
            }
            return false;
        }

        public static System.Boolean sabt_chk_dar_tz(int st, int idcast, int stut, string bank, string sh, string shhasab, decimal mab, string sharh, string yad, System.DateTime nowdate)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "sabt_chk_dar_tz";
                cmd.CommandTimeout = 150000000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@bank", bank);
                cmd.Parameters.AddWithValue("@sh", sh);
                cmd.Parameters.AddWithValue("@shhasab", shhasab);
                cmd.Parameters.AddWithValue("@mab", mab);
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                // Seeded with 0 so AddWithValue infers Int. Direction is switched to Output on the
                // next line.
                cmd.Parameters.AddWithValue("@nf_out", 0);
                cmd.Parameters["@nf_out"].Direction = ParameterDirection.Output;
                
                cmd.ExecuteNonQuery();
                // The value goes through ToString before conversion. A NULL @nf_out becomes an
                // empty string, Convert.ToInt32 throws FormatException, and the general catch logs
                // it and returns false. This happens even though the procedure has already run.
                int str = Convert.ToInt32(cmd.Parameters["@nf_out"].Value.ToString());
                string msg = " شماره سند  " + str.ToString();
                // Modal dialog raised from the data layer. The call does not return true until the
                // user dismisses it.
                MessageBox.Show(msg,"صبا");
                return true;

            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sabt_chk_tz", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception exx)
            {
                set_exception_log("run_sp(class)", "no_sp,sabt_chk_tz", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                cnn.Close();
            }
            return false;
        }

        public static System.Boolean edit_chk_eftetahiye(int st, int idcast, int stut, string bank, string sh, string shhasab, decimal mab, string sharh, string yad, System.DateTime nowdate, System.DateTime paydate, int idtafseal, int idbank,int idtmp,int idfax, int idkarpardaz, int idmahalechk, string sh_sayad)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 150000000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@bank", bank);
                cmd.Parameters.AddWithValue("@sh", sh);
                cmd.Parameters.AddWithValue("@shhasab", shhasab);
                cmd.Parameters.AddWithValue("@mab", mab);
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@paydate", paydate);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                // idtmp selects the row being edited. The other values replace that row's fields.
                cmd.Parameters.AddWithValue("@idtmp", idtmp);
                cmd.Parameters.AddWithValue("@idfax", idfax);
                cmd.Parameters.AddWithValue("@idkarpardaz", idkarpardaz);
                cmd.Parameters.AddWithValue("@idmahalechk", idmahalechk);
                cmd.Parameters.AddWithValue("@sh_sayad", sh_sayad);
                SqlParameter outvar = cmd.Parameters.AddWithValue("@error", 0);
                outvar.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int error = 0;
                error = Convert.ToInt32(cmd.Parameters["@error"].Value);
                if (error == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception exx)
            {
                set_exception_log("run_sp(class)", "no_sp,edit_chk_eftetahiye()", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                cnn.Close();
            }
            return false;
        }

        public static DataSet select_idbank_efte(int idcmb)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@idcmb", idcmb);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "6");
            }
            catch (Exception exx)
            {
                set_exception_log("run_sp(class)", "no_sp,select_idbank_efte()", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                cnn.Close();
            }
            DataSet dls = new DataSet();
            return dls;
        }

        public static DataSet select_chkefte_edit(int idtmp)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@idtmp", idtmp);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "8");
            }
            catch (Exception exx)
            {
                set_exception_log("run_sp(class)", "no_sp,select_chkdar_edit()", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                cnn.Close();
            }
            DataSet dls = new DataSet();
            return dls;
        }

        public static System.Boolean del_chk_efte(int idtmp)
        {
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                // 15000 seconds, unlike the 150000000 used by the insert and edit calls.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@idtmp", idtmp);
                cmd.ExecuteNonQuery();
                return true;

            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "10");
            }
            catch (Exception exx)
            {
                set_exception_log("run_sp(class)", "no_sp,del_chk_efte()", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                cnn.Close();
            }
            return false;
        }

        /// <summary>
        /// Lists opening-inventory items of warehouse idanbar from prcq_eftetahiye. Unlike the
        /// cheque queries, failure returns null, so callers must null-check before reading Tables.
        /// </summary>
        public static DataSet selprcq_eftetahiye(int idanbar, string srch, int ns)
        {

            try
            {
                // mainclass.ConnectionString() supplies a SqlConnection, not a string. No
                // CommandTimeout is set, so the default 30 seconds applies.
                SqlCommand cmd = new SqlCommand("prcq_eftetahiye", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@ns", ns);
                cmd.Parameters.AddWithValue("@sstr", srch);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "prcq_eftetahiye", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception exx)
            {
                set_exception_log("run_sp(class)", "no_sp,selprcq_eftetahiye()", extention.setlenformsg(exx.Message), "");
            }
            DataSet dss = new DataSet();
            dss = null;
            DataSet ds2 = null;
            // Always null at this point. Only the success path returns a DataSet.
            return ds2;
        }
     
        public static System.Boolean insintobayprctmp_efte_sp(int cod, string nam, decimal pric, int box, string unit, int idcast, int stut, int mainid, int idanbar, DateTime dat, decimal numb, double wi,decimal numb2,string exp_dat,string bach_number)
        {
            int output;
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {

                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "bayprctmpins_efte_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@pric", pric);
                // @price is always sent as 0. The caller's price travels only in @pric.
                cmd.Parameters.AddWithValue("@price",0);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@wi", wi);
                cmd.Parameters.AddWithValue("@numb2", numb2);
                // The expiry date is passed as a string, so its format is whatever the caller
                // built.
                cmd.Parameters.AddWithValue("@exp_dat", exp_dat);
                cmd.Parameters.AddWithValue("@bachnumber", bach_number);
                SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outvar.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                output = (int)cmd.Parameters["@outvar"].Value;
                if (output == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("mainclass(class)", "bayprctmpins_efte_sp", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception exx)
            {
                set_exception_log("mainclass(class)", "no_sp,insintobayprctmp_efte_sp()", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                cnn.Close();
            }
            return false;

        }

        public static DataSet selfrom_bayprctmp_efte(int idbayprctmp)
        {

            try
            {
                SqlCommand cmd = new SqlCommand("sanad_eftetahiye_sp", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 13);
                cmd.Parameters.AddWithValue("@idbayprctmp", idbayprctmp);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "13");
            }
            catch (Exception exx)
            {
                set_exception_log("run_sp(class)", "no_sp,selfrom_bayprctmp_efte()", extention.setlenformsg(exx.Message), "");
            }
            DataSet dss = new DataSet();
            dss = null;
            DataSet ds2 = null;
            return ds2;
        }

        public static Boolean bayprctmp_update_efte_sp(decimal pric, decimal numb, int idtmp,decimal numb2,string bachnumber,string exp_dat)
        {
            int output=0;
            SqlConnection cnn = new SqlConnection(mainclass.ConString());
            try
            {
                cnn.Open();
                SqlCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 14);
                cmd.Parameters.AddWithValue("@pric", pric);
                cmd.Parameters.AddWithValue("@numb", numb);
                // The method's idtmp is sent as @idbayprctmp, the same key the select and delete
                // for temporary rows use.
                cmd.Parameters.AddWithValue("@idbayprctmp", idtmp);
                cmd.Parameters.AddWithValue("@numb2", numb2);
                cmd.Parameters.AddWithValue("@bachnumber", bachnumber);
                cmd.Parameters.AddWithValue("@exp_dat", exp_dat);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("mainclass(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "14");
            }
            catch (Exception exx)
            {
                set_exception_log("mainclass(class)", "no_sp,bayprctmp_update_efte_sp()", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                cnn.Close();
            }
            return false;

        }

        public static bool del_from_bayprctmp_efte(int idtmp)
        {

            SqlConnection cnn = mainclass.ConnectionString();
            try
            {
                // This connection comes from mainclass.ConnectionString() and must be closed when
                // opened here. If it is already open, Open throws and the method logs the error
                // and returns false.
                cnn.Open();
                SqlCommand cmd = new SqlCommand("sanad_eftetahiye_sp", cnn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 15);
                cmd.Parameters.AddWithValue("@idbayprctmp", idtmp);
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", extention.setlenformsg(ex.Message), "15");
            }
            catch (Exception exx)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_del_from_bayprctmp_efte()", extention.setlenformsg(exx.Message), "");

            }
            finally
            {
                // Closes the connection obtained above on every path, including after a failed
                // Open.
                cnn.Close();
            }
            return false;
        }

    }
}
