/*
 * Static helpers that run SQL Server stored procedures and turn the result into a bool, a DataSet
 * or nothing. Most of them open their own connection from mainclass.ConString(), choose a branch
 * of a shared procedure with an "@st" selector, execute it, and read an integer output parameter
 * where there is one. The two search helpers and the "totcardex" helpers instead fill a DataSet
 * through an adapter. A SqlException shows a right-aligned error box and is logged; any other
 * exception is only logged, and both paths fall through to the method's default result. The
 * "baygani_allpay_sp" and "baygani_fakforosh_sp" procedures are each reached by a check method
 * that sends @st 5, and "baygani_allpay_sp" is also reached by a write method that sends @st 6.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
namespace CYVELIN
{
    partial class run_sp
    {
        public static bool daryaft_aghsat_chk(int idts, int paytype, Int64 idsanad, string numfact, decimal mab_par, DateTime dat, DateTime nowdate, string sharhs, Int64 naghdt, int stuts, int stut_naghd, string sharhnaghd, int idcuruser, string curusernam, int idkol, int idmoin,
       int idtafseal, int idcast, string sharhc, string shserial, DateTime paydatec, int idcastc, string bankc, int stutc, string shhesabc, string sharh_faghsati, string yad)
        {
            // Each call builds a new connection, and the finally block closes it on every path out
            // of the try, including the early returns.
            SqlConnection Sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                Sqlconn.Open();
                SqlCommand cmd = Sqlconn.CreateCommand();
                // This procedure is shared with daryaft_aghsat_cr_card, which also sends @st 1 but
                // passes a card field in place of the cheque fields.
                cmd.CommandText = "daryafaghsat_sabt";
                cmd.CommandTimeout = 150000000;
                cmd.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers the SQL type from the CLR value: int maps to int, Int64 to
                // bigint, decimal to decimal, DateTime to datetime and string to nvarchar. A null
                // string stays a null Value, which SqlClient treats as an omitted parameter, not
                // as SQL NULL.
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idts", idts);
                cmd.Parameters.AddWithValue("@paytype", paytype);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@mab_par", mab_par);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@sharhs", sharhs);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@stuts", stuts);
                cmd.Parameters.AddWithValue("@stut_naghd", stut_naghd);
                cmd.Parameters.AddWithValue("@sharhnaghd", sharhnaghd);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);

                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@sharhc", sharhc);
                cmd.Parameters.AddWithValue("@shserial", shserial);
                cmd.Parameters.AddWithValue("@paydatec", paydatec);
                cmd.Parameters.AddWithValue("@idcastc", idcastc);
                cmd.Parameters.AddWithValue("@bankc", bankc);
                cmd.Parameters.AddWithValue("@stutc", stutc);
                cmd.Parameters.AddWithValue("@shhesabc", shhesabc);

                cmd.Parameters.AddWithValue("@sharh_faghsati", sharh_faghsati);
                cmd.Parameters.AddWithValue("@yad", yad);

                // The 0 only fixes the parameter's type as int. With Direction set to Output, the
                // value comes back from the procedure and is not sent to it.
                SqlParameter myParm = cmd.Parameters.AddWithValue("@error", 0);
                myParm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int ret = 0;
                // If the procedure leaves @error unset, the value is DBNull. Convert.ToInt32 then
                // throws, the general catch logs it, and the method returns false.
                ret = Convert.ToInt32(cmd.Parameters["@error"].Value);
                if (ret == 0)
                {
                    return true;
                }
                return false;

            }
            catch (SqlException ex)
            {
                // The SqlException path shows a modal box first, so the caller's thread waits
                // until the user dismisses it, and only then is the error logged.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The arguments of set_exception_log are a fixed class label, the procedure name,
                // the processed message text and a selector string.
                set_exception_log("run_sp(class)", "daryafaghsat_sabt", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ae)
            {
                // A non-SQL failure, such as a failed output conversion, is logged under the
                // method name and shows no message box.
                set_exception_log("run_sp(class)", "no_sp,daryaft_aghsat_chk()", ae.Message.setlenformsg(), "");
            }
            finally
            {
                Sqlconn.Close();
            }
            // This is reached only after one of the catch blocks has run.
            return false;
        }
        public static bool daryaft_aghsat_cr_card(int idts, int paytype, Int64 idsanad, string numfact, decimal mab_par, DateTime dat, DateTime nowdate, string sharhs, Int64 naghdt, int stuts, int stut_naghd, string sharhnaghd, int idcuruser, string curusernam, int idkol, int idmoin,
        int idtafseal, int idcast, string sharh_faghsati, string shresid_kart, string yad)
        {
            SqlConnection Sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                Sqlconn.Open();
                SqlCommand cmd = Sqlconn.CreateCommand();
                cmd.CommandText = "daryafaghsat_sabt";
                cmd.CommandTimeout = 150000000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idts", idts);
                cmd.Parameters.AddWithValue("@paytype", paytype);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@mab_par", mab_par);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@sharhs", sharhs);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@stuts", stuts);
                cmd.Parameters.AddWithValue("@stut_naghd", stut_naghd);
                cmd.Parameters.AddWithValue("@sharhnaghd", sharhnaghd);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);

                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@idcast", idcast);

                // The cheque parameters of daryaft_aghsat_chk (@sharhc through @shhesabc) are not
                // sent here.
                cmd.Parameters.AddWithValue("@sharh_faghsati", sharh_faghsati);
                cmd.Parameters.AddWithValue("@shresid_kart", shresid_kart);
                cmd.Parameters.AddWithValue("@yad", yad);

                SqlParameter myParm = cmd.Parameters.AddWithValue("@error", 0);
                myParm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int ret = 0;
                // For example, an @error of 0 returns true, while 1 or -1 returns false.
                ret = Convert.ToInt32(cmd.Parameters["@error"].Value);
                if (ret == 0)
                {
                    return true;
                }
                return false;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "daryafaghsat_sabt", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,daryaft_aghsat_cr_card()", ae.Message.setlenformsg(), "");
            }
            finally
            {
                Sqlconn.Close();
            }
            // False here means an exception was caught and logged.
            return false;
        }
        public static bool chk_detaletmp_sel()
        {
            SqlConnection Sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                Sqlconn.Open();
                SqlCommand cmd = Sqlconn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // No CommandTimeout is set here, so the SqlCommand default of 30 seconds applies.
                // Most other calls in this class set a much larger value.
                cmd.CommandText = "daryafaghsat_sp";

                cmd.Parameters.AddWithValue("@st", 25);
                // Unlike the @error parameters, @outvar is declared with an explicit SqlDbType.Int
                // and no initial value.
                SqlParameter myParm = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                myParm.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // The direct (int) cast throws if @outvar comes back as DBNull. That exception is
                // caught below and turns into false.
                int ret = (int)cmd.Parameters["@outvar"].Value;
                // A nonzero result gives true. For example, @outvar 3 returns true and @outvar 0
                // returns false.
                if (ret == 0) return false; return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "daryafaghsat_sp", ex.Message.setlenformsg(), "25");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_detaletmp_sel()", ae.Message.setlenformsg(), "");
            }
            finally
            {
                Sqlconn.Close();
            }
            return false;
        }
        public static bool chk_ctrl_tafseal_aghsati()
        {
            SqlConnection Sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                Sqlconn.Open();
                SqlCommand cmd = Sqlconn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "daryafaghsat_sp";
                cmd.CommandTimeout = 150000000;
                cmd.Parameters.AddWithValue("@st", 26);
                SqlParameter myParm = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                myParm.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int ret = (int)cmd.Parameters["@outvar"].Value;
                if (ret == 0) return false; return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "daryafaghsat_sp", ex.Message.setlenformsg(), "26");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_detaletmp_sel()", ae.Message.setlenformsg(), "");
            }
            finally
            {
                Sqlconn.Close();
            }
            return false;
        }
        public static void truncate_tmp_detail()
        {
            SqlConnection Sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                Sqlconn.Open();
                SqlCommand cmd = Sqlconn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "daryafaghsat_sp";

                cmd.Parameters.AddWithValue("@st", 27);

                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The selector "27" passed to the log matches the @st value sent above.
                set_exception_log("run_sp(class)", "daryafaghsat_sp", ex.Message.setlenformsg(), "27");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,truncate_tmp_detail()", ae.Message.setlenformsg(), "");
            }
            finally
            {
                Sqlconn.Close();
            }
        }
        public static bool chk_aghsat_for_return(int idts)
        {
            SqlConnection Sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                Sqlconn.Open();
                SqlCommand cmd = Sqlconn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "return_faghsat_sp";
                cmd.CommandTimeout = 150000000;
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@idts", idts);

                SqlParameter myParm = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                myParm.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int ret = (int)cmd.Parameters["@outvar"].Value;
                // For example, @outvar 0 returns true, while @outvar 2 returns false.
                if (ret == 0) return true; return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "return_faghsat_sp", ex.Message.setlenformsg(), "5");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_aghsat_for_return()", ae.Message.setlenformsg(), "");
            }
            finally
            {
                Sqlconn.Close();
            }
            return false;
        }
        public static bool return_forosh_aghsati(int idts)
        {
            SqlConnection Sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                Sqlconn.Open();
                SqlCommand cmd = Sqlconn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "return_faghsati_delete_sp";
                cmd.CommandTimeout = 150000000;

                cmd.Parameters.AddWithValue("@idts", idts);

                // The output here is named @err, not @error as in the other write calls. The name
                // must match the procedure's own parameter.
                SqlParameter myParm = cmd.Parameters.Add("@err", SqlDbType.Int);
                myParm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int ret = (int)cmd.Parameters["@err"].Value;
                if (ret == 0) return true; return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // An empty selector is logged because this procedure takes no @st.
                set_exception_log("run_sp(class)", "return_faghsati_delete_sp", ex.Message.setlenformsg(), "");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,return_forosh_aghsati()", ae.Message.setlenformsg(), "");
            }
            finally
            {
                Sqlconn.Close();
            }
            return false;
        }

        public static bool chk_aghsat_for_baygani_allpay(int idts)
        {
            SqlConnection Sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                Sqlconn.Open();
                SqlCommand cmd = Sqlconn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "baygani_allpay_sp";
                cmd.CommandTimeout = 150000000;
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@idts", idts);

                SqlParameter myParm = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                myParm.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int ret = (int)cmd.Parameters["@outvar"].Value;
                if (ret == 0) return true; return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "baygani_allpay_sp", ex.Message.setlenformsg(), "5");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_aghsat_for_baygani_allpay()", ae.Message.setlenformsg(), "");
            }
            finally
            {
                Sqlconn.Close();
            }
            return false;
        }
        public static bool baygani_allpay_faghsati(int idts)
        {
            SqlConnection Sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                Sqlconn.Open();
                SqlCommand cmd = Sqlconn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "baygani_allpay_sp";
                cmd.CommandTimeout = 150000000;
                cmd.Parameters.AddWithValue("@st", 6);
                cmd.Parameters.AddWithValue("@idts", idts);
                cmd.ExecuteNonQuery();
                // True only means no exception was raised. Any failure the procedure reports
                // without raising a SQL error is not seen here.
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "baygani_allpay_sp", ex.Message.setlenformsg(), "6");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,baygani_allpay_faghsati()", ae.Message.setlenformsg(), "");
            }
            finally
            {
                Sqlconn.Close();
            }
            // False means a caught exception.
            return false;
        }

        public static bool chk_baygani_fakforosh(int idts)
        {
            SqlConnection Sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                Sqlconn.Open();
                SqlCommand cmd = Sqlconn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "baygani_fakforosh_sp";
                cmd.CommandTimeout = 150000000;
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@idts", idts);

                SqlParameter myParm = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                myParm.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int ret = (int)cmd.Parameters["@outvar"].Value;
                // For example, @outvar 1 returns true and @outvar 0 returns false.
                if (ret == 0) return false; return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "baygani_fakforosh_sp", ex.Message.setlenformsg(), "5");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_baygani_fakforosh()", ae.Message.setlenformsg(), "");
            }
            finally
            {
                Sqlconn.Close();
            }
            return false;
        }
        public static bool baygani_fakforosh_sabt(int idtotaghsat, string numfact, Int64 idsanad, DateTime dat, DateTime nowdate, string sharh_sanad, int idcuruser, string curusernam, decimal summainmab, decimal sumsood, decimal sumdirkard, decimal sumkol,
            bool chk_sood, bool chk_dirkard, int idcast)
        {
            SqlConnection Sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                Sqlconn.Open();
                SqlCommand cmd = Sqlconn.CreateCommand();
                cmd.CommandText = "baygani_fakforosh_sabt";
                cmd.CommandTimeout = 150000000;
                cmd.CommandType = CommandType.StoredProcedure;

                // The C# argument names differ from the procedure's names here: idtotaghsat is
                // sent as @idts and, a few lines down, sharh_sanad as @sharhs.
                cmd.Parameters.AddWithValue("@idts", idtotaghsat);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@sharhs", sharh_sanad);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@summainmab", summainmab);
                cmd.Parameters.AddWithValue("@sumsood", sumsood);
                cmd.Parameters.AddWithValue("@sumdirkard", sumdirkard);
                cmd.Parameters.AddWithValue("@sumkol", sumkol);
                // The bool flags are inferred as SQL bit parameters, so true is sent as 1 and
                // false as 0.
                cmd.Parameters.AddWithValue("@chk_sood", chk_sood);
                cmd.Parameters.AddWithValue("@chk_dirkard", chk_dirkard);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                SqlParameter myParm = cmd.Parameters.AddWithValue("@error", 0);
                myParm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int ret = 0;
                ret = Convert.ToInt32(cmd.Parameters["@error"].Value);
                // Any nonzero @error is returned as false with no message. Only an exception
                // raises a box or a log entry.
                if (ret == 0) return true;
                return false;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                     MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "baygani_fakforosh_sabt", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,baygani_fakforosh_sabt()", ae.Message.setlenformsg(), "");
            }
            finally
            {
                Sqlconn.Close();
            }
            return false;
        }
        public static void send_idtotlast(Int64 idtot_last)
        {
            SqlConnection Sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                Sqlconn.Open();
                SqlCommand cmd = Sqlconn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "a1_sp";
                cmd.CommandTimeout = 150000000;
                cmd.Parameters.AddWithValue("@st", 12);
                // The Int64 argument is inferred as a bigint parameter.
                cmd.Parameters.AddWithValue("@idtot_last", idtot_last);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "a1_sp", ex.Message.setlenformsg(), "12");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,send_idtotlast()", ae.Message.setlenformsg(), "");
            }
            finally
            {
                Sqlconn.Close();
            }
        }
        public static DataSet selprcq_totkardex(int idanbar, string srch)
        {
            try
            {
                // This uses mainclass.ConnectionString(), not ConString(). The SqlCommand(string,
                // SqlConnection) constructor means it supplies a connection object, and this
                // method never opens or closes that connection itself.
                SqlCommand cmd = new SqlCommand("totcardex_sp", mainclass.ConnectionString());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // The timeout is in seconds, so 15000 allows a long-running query.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@sstr", srch);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                // Fill opens the command's connection if it is closed and closes it again
                // afterwards. An already open connection is left open.
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The selector "1" passed to the log matches the @st value sent above.
                set_exception_log("run_sp(class)", "totcardex_sp", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,selprcq_totkardex()", ae.Message.setlenformsg(), "");
            }
            DataSet dd = new DataSet();
            // The failure result is null, not the empty DataSet built on the line above.
            dd = null; return dd;
        }
        /// <summary>
        /// Works the same way as selprcq_totkardex but calls "totcardex_amani_sp" and relies on the
        /// default 30-second timeout. It also returns null on any failure.
        /// </summary>
        public static DataSet selprcq_totkardex_amani(int idanbar, string srch)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("totcardex_amani_sp", mainclass.ConnectionString());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@sstr", srch);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "totcardex_sp", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,selprcq_totkardex()", ae.Message.setlenformsg(), "");
            }
            DataSet dd = new DataSet();
            // Callers see null here, unlike the search_cast helpers below, which return an empty
            // DataSet on failure.
            dd = null; return dd;
        }

        public static DataSet search_cast_chk_par_tz(string search_str)
        {
            SqlConnection Sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                // The connection is never opened explicitly. The adapter's Fill opens it for the
                // query and closes it again.
                SqlCommand cmd = Sqlconn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sabt_chk_par_tz";
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@sstr", search_str);

                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                return ds;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sabt_chk_par_tz", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,search_cast_chk_par_tz()", ae.Message.setlenformsg(), "");
            }
            finally
            {
                // Close is harmless here whether or not Fill left the connection open.
                Sqlconn.Close();
            }
            // A failure yields a DataSet with no tables, so callers that index Tables[0] must
            // check Tables.Count first.
            DataSet ds1 = new DataSet();
            return ds1;
        }
        public static DataSet search_cast_chk_dar_tz(string search_str)
        {
            SqlConnection Sqlconn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = Sqlconn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sabt_chk_dar_tz";
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@sstr", search_str);

                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                ad.Fill(ds);
                return ds;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
               MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sabt_chk_dar_tz", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ae)
            {
                set_exception_log("run_sp(class)", "no_sp,search_cast_chk_dar_tz()", ae.Message.setlenformsg(), "");
            }
            finally
            {
                Sqlconn.Close();
            }
            DataSet ds1 = new DataSet();
            // This is reached only after a caught exception. A successful query returns from
            // inside the try.
            return ds1;
        }



    }
}
