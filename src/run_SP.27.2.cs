using System;
using System.Data;
using Janus.Windows.GridEX;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace CYVELIN
{
    partial class run_sp
    {
        /// <summary>
        /// Loads the opening-balance voucher rows through sanad_eftetahiye_sp with selector 17. A
        /// SQL error is shown and logged, any other error is only logged, and both return an empty
        /// DataSet.
        /// </summary>
        public static DataSet select_anbar_efte()
        {
            SqlConnection dbc = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = dbc.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                // The timeout is in seconds, so this value is effectively unlimited; all the
                // sanad_eftetahiye_sp calls in this class use it, while the newsanad_* calls use
                // 15000.
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", 17);
                SqlDataAdapter ds = new SqlDataAdapter(cmd);
                DataSet dtSet = new DataSet();
                dtSet.Clear();
                // SqlDataAdapter.Fill opens the closed connection itself and closes it again,
                // which is why no explicit Open is needed here.
                ds.Fill(dtSet);

                return dtSet;
            }
            catch (SqlException e3)
            {
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", e3.Message.setlenformsg(), "17");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,select_anbar_efte()", e.Message.setlenformsg(), "");
            }
            finally { dbc.Close(); }
            // Reached only after an exception has been shown or logged: callers get an empty
            // DataSet with no tables, never null, so they must check Tables.Count before reading
            // Tables[0].
            DataSet ret = new DataSet();
            return ret;
        }
        /// <summary>
        /// Searches accounts for the opening voucher by the text in srch. Unlike its siblings, it
        /// returns null on any failure, so callers must test for null, not just for an empty
        /// DataSet.
        /// </summary>
        public static DataSet sel_sarfasl_efte(string srch)
        {
            try
            {
                // Unlike the other methods, this one takes mainclass.ConnectionString() rather
                // than a new SqlConnection over ConString(), and it has no finally block, so the
                // connection's lifetime is decided by that member and not here.
                SqlCommand cmd = new SqlCommand("sanad_sarfasl_efte_sp", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@sstr", srch);
                SqlDataAdapter dat = new SqlDataAdapter(cmd);
                DataSet dtSet = new DataSet();
                dtSet.Clear();
                dat.Fill(dtSet);

                return dtSet;
            }
            catch (SqlException e3)
            {
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_sarfasl_efte_sp", e3.Message.setlenformsg(), "1");
                DataSet dtSet = new DataSet();
                dtSet = null;
                return null;
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_sarfasl_efte()", e.Message.setlenformsg(), "");
                DataSet dtSet = new DataSet();
                dtSet = null;
                return null;
            }
        }
        /// <summary>
        /// Loads voucher lines from newsanad_efte_sp with the caller's selector st. The DataSet is
        /// created before the try, so the caller gets it back after a failure too; it may hold no
        /// tables or only part of the rows.
        /// </summary>
        public static DataSet sel_visitor_newsanad_efte(int st)
        {
            SqlConnection dbc = new SqlConnection(mainclass.ConString());
            DataSet dtSet=new DataSet();
            
            try
            {
                // Opened explicitly, so Fill leaves the connection open and the finally block is
                // what closes it.
                dbc.Open();

                SqlCommand cmd = dbc.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newsanad_efte_sp";
                cmd.CommandTimeout = 15000;

                cmd.Parameters.AddWithValue("@st", st);

                SqlDataAdapter dat = new SqlDataAdapter(cmd);
                
                dtSet.Clear();
                dat.Fill(dtSet);

                return dtSet;
            }
            catch (SqlException e3)
            {
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "newsanad_efte_sp", e3.Message.setlenformsg(), st.ToString());
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_visitor_newsanad_efte()", e.Message.setlenformsg(), "");
            }
            finally { dbc.Close(); }
            return dtSet;
        }
        
        internal static bool newsanadins2_efte_sp(int state, int idkoltmp1, int idkoltmp2,
            int idkoltmp3, int idmointmp1, int idmointmp2, int idmointmp3, int idtafsealtmp1,
            int idtafsealtmp2, int idtafsealtmp3, string sharhtmp1, string sharhtmp2,
            string sharhtmp3, long bedtmp1, long bedtmp2, long bedtmp3, long bastmp1,
            long bastmp2, long bastmp3, int typettmp1, int typettmp2, int typettmp3,
            string banktmp1, string banktmp2, string banktmp3, string shtmp1, string shtmp2,
            string shtmp3, string shhasabtmp1, string shhasabtmp2, string shhasabtmp3,
            DateTime dattmp1, DateTime dattmp2, DateTime dattmp3, int idbanktmp1,
            int idbanktmp2, int idbanktmp3, int idrelattmp1, int idrelattmp2,
            int idrelattmp3, int idtmp1, int idtmp2, int idtmp3, int idvisitor,
            int idl5, int idl6, decimal monprice)
        {
            SqlConnection dbc = new SqlConnection(mainclass.ConString());
            try
            {
                dbc.Open(); 
        
                SqlCommand cmd = dbc.CreateCommand();
                cmd.CommandText = "newsanadins2_efte_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
           
                cmd.Parameters.AddWithValue("@state", state);
                cmd.Parameters.AddWithValue("@idkoltmp1", idkoltmp1);
                cmd.Parameters.AddWithValue("@idkoltmp2", idkoltmp2);
                cmd.Parameters.AddWithValue("@idkoltmp3", idkoltmp3);
                cmd.Parameters.AddWithValue("@idmointmp1", idmointmp1);
                cmd.Parameters.AddWithValue("@idmointmp2", idmointmp2);
                cmd.Parameters.AddWithValue("@idmointmp3", idmointmp3);
                cmd.Parameters.AddWithValue("@idtafsealtmp1", idtafsealtmp1);
                cmd.Parameters.AddWithValue("@idtafsealtmp2", idtafsealtmp2);
                cmd.Parameters.AddWithValue("@idtafsealtmp3", idtafsealtmp3);
                cmd.Parameters.AddWithValue("@sharhtmp1", sharhtmp1);
                cmd.Parameters.AddWithValue("@sharhtmp2", sharhtmp2);
                cmd.Parameters.AddWithValue("@sharhtmp3", sharhtmp3);
                cmd.Parameters.AddWithValue("@bedtmp1", bedtmp1);
                cmd.Parameters.AddWithValue("@bedtmp2", bedtmp2);
                cmd.Parameters.AddWithValue("@bedtmp3", bedtmp3);
                cmd.Parameters.AddWithValue("@bastmp1", bastmp1);
                cmd.Parameters.AddWithValue("@bastmp2", bastmp2);
                cmd.Parameters.AddWithValue("@bastmp3", bastmp3);
                cmd.Parameters.AddWithValue("@typettmp1", typettmp1);
                cmd.Parameters.AddWithValue("@typettmp2", typettmp2);
                cmd.Parameters.AddWithValue("@typettmp3", typettmp3);
                cmd.Parameters.AddWithValue("@banktmp1", banktmp1);
                cmd.Parameters.AddWithValue("@banktmp2", banktmp2);
                cmd.Parameters.AddWithValue("@banktmp3", banktmp3);
                cmd.Parameters.AddWithValue("@shtmp1", shtmp1);
                cmd.Parameters.AddWithValue("@shtmp2", shtmp2);
                cmd.Parameters.AddWithValue("@shtmp3", shtmp3);
                cmd.Parameters.AddWithValue("@shhasabtmp1", shhasabtmp1);
                cmd.Parameters.AddWithValue("@shhasabtmp2", shhasabtmp2);
                cmd.Parameters.AddWithValue("@shhasabtmp3", shhasabtmp3);
                cmd.Parameters.AddWithValue("@dattmp1", dattmp1);
                cmd.Parameters.AddWithValue("@dattmp2", dattmp2);
                cmd.Parameters.AddWithValue("@dattmp3", dattmp3);
                cmd.Parameters.AddWithValue("@idbanktmp1", idbanktmp1);
                cmd.Parameters.AddWithValue("@idbanktmp2", idbanktmp2);
                cmd.Parameters.AddWithValue("@idbanktmp3", idbanktmp3);
                cmd.Parameters.AddWithValue("@idrelattmp1", idrelattmp1);
                cmd.Parameters.AddWithValue("@idrelattmp2", idrelattmp2);
                cmd.Parameters.AddWithValue("@idrelattmp3", idrelattmp3);
                cmd.Parameters.AddWithValue("@idtmp1", idtmp1);
                cmd.Parameters.AddWithValue("@idtmp2", idtmp2);
                cmd.Parameters.AddWithValue("@idtmp3", idtmp3);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                cmd.Parameters.AddWithValue("@idl5", idl5);
                cmd.Parameters.AddWithValue("@idl6", idl6);
                // monprice is the only decimal parameter; debits and credits travel as long.
                cmd.Parameters.AddWithValue("@monprice", monprice);
                // The output parameter must be added before ExecuteNonQuery; its value can only be
                // read after the call.
                SqlParameter outValue = cmd.Parameters.Add("@error", SqlDbType.Int);
                outValue.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The cast throws if the procedure leaves @error as NULL. That
                // InvalidCastException falls into the general catch, which logs it without a
                // message box and returns false.
                if ((int)cmd.Parameters["@error"].Value == 1)
                        return false;
                return true;
            }
            catch (SqlException e3)
            {
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "newsanadins2_efte_sp", e3.Message.setlenformsg(), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,newsanadins2_efte_sp()", e.Message.setlenformsg(), "");
            }
            finally { dbc.Close(); }
            // Reached after any caught exception, so a failure to reach the database and a
            // rejected line both return false.
            return false;
        }
        internal static int newsanadins_efte_sp(long ids, decimal bedt, decimal bast, DateTime dat,
            int stutt, string sharhtt, int naghdt, int sumchkt, int locktype,
            string numfacto, int idcuruser, string curusernam, int idpc,bool edit)
        {
            SqlConnection dbc = new SqlConnection(mainclass.ConString());
            try
            {
                dbc.Open();
                    SqlCommand cmd = dbc.CreateCommand();
                    cmd.CommandText = "newsanadins_efte_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                       cmd.Parameters.AddWithValue("@ids", ids);
                    cmd.Parameters.AddWithValue("@bedt", bedt);
                    cmd.Parameters.AddWithValue("@bast", bast);
                    cmd.Parameters.AddWithValue("@dat", dat);
                    cmd.Parameters.AddWithValue("@stutt", stutt);
                    cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                    cmd.Parameters.AddWithValue("@naghdt", naghdt);
                    cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                    cmd.Parameters.AddWithValue("@locktype", locktype);
                    cmd.Parameters.AddWithValue("@numfacto", numfacto);
                    cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                    cmd.Parameters.AddWithValue("@curusernam", curusernam);
                    cmd.Parameters.AddWithValue("@idpc", idpc);
                    cmd.Parameters.AddWithValue("@edit",edit);
                    SqlParameter outValue = cmd.Parameters.Add("@statetrans", SqlDbType.Int);
                    outValue.Direction = ParameterDirection.Output;
                    SqlParameter outValue2 = cmd.Parameters.Add("@error", SqlDbType.Int);
                    outValue2.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // @statetrans is tested first, so a result of 1 wins even if @error is also
                    // set.
                    if ((int)cmd.Parameters["@statetrans"].Value == 1)
                        return 1;
                    if ((int)cmd.Parameters["@error"].Value == 0)
                        return 0;
                    return 2;
                
            }
                 catch (SqlException e3)
            {
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "newsanadins_efte_sp", e3.Message.setlenformsg(), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,newsanadins_efte_sp()", e.Message.setlenformsg(), "");
            }
            finally { dbc.Close(); }
            return 2;
        }
          internal static int newsanadins_edit_efte_sp(long ids, decimal bedt, decimal bast, DateTime dat,
            int stutt, string sharhtt, int naghdt, int sumchkt, int locktype,
            string numfacto, int idcuruser, string curusernam, int idpc,bool edit)
        {
            SqlConnection dbc = new SqlConnection(mainclass.ConString());
            try
            {
                dbc.Open();
                    SqlCommand cmd = dbc.CreateCommand();
                    cmd.CommandText = "newsanadins_edit_efte_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@ids", ids);
                    cmd.Parameters.AddWithValue("@bedt", bedt);
                    cmd.Parameters.AddWithValue("@bast", bast);
                    cmd.Parameters.AddWithValue("@dat", dat);
                    cmd.Parameters.AddWithValue("@stutt", stutt);
                    cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                    cmd.Parameters.AddWithValue("@naghdt", naghdt);
                    cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                    cmd.Parameters.AddWithValue("@locktype", locktype);
                    cmd.Parameters.AddWithValue("@numfacto", numfacto);
                    cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                    cmd.Parameters.AddWithValue("@curusernam", curusernam);
                    cmd.Parameters.AddWithValue("@idpc", idpc);
                    cmd.Parameters.AddWithValue("@edit", edit);
                    // The same value as @numfacto, sent under the second name this procedure
                    // declares.
                    cmd.Parameters.AddWithValue("@numfact", numfacto);
                    SqlParameter outValue = cmd.Parameters.Add("@statetrans", SqlDbType.Int);
                    outValue.Direction = ParameterDirection.Output;
                    SqlParameter outValue2 = cmd.Parameters.Add("@error", SqlDbType.Int);
                    outValue2.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    if ((int)cmd.Parameters["@statetrans"].Value == 1)
                        return 1;
                    if ((int)cmd.Parameters["@error"].Value == 0)
                        return 0;
                    return 2;
                
            }
                 catch (SqlException e3)
            {
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "newsanadins_edit_efte_sp", e3.Message.setlenformsg(), "0");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,newsanadins_edit_efte_sp()", e.Message.setlenformsg(), "");
            }
            finally { dbc.Close(); }
            return 2;
        }
        public static bool chk_soldalin()
        {
            SqlConnection dbc = new SqlConnection(mainclass.ConString());
            try
            {
                int outvar;
                dbc.Open();
                SqlCommand cmd = dbc.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 22);
                SqlParameter outValue = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outValue.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                outvar = (int)cmd.Parameters["@outvar"].Value;
                if (outvar == 0)
                    return true;
                return false;
            }
            catch (SqlException e3)
            {
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // These logs name "mainclass(class)" as the source although the method sits in
                // run_sp; log searches by class name have to allow for that.
                set_exception_log("mainclass(class)", "sanad_eftetahiye_sp", e3.Message.setlenformsg(), "22");
            }
            catch (Exception e)
            {
                set_exception_log("mainclass(class)", "no_sp,chk_soldalin()", e.Message.setlenformsg(), "");
            }
            finally { dbc.Close(); }
            return false;
        }
        /// <summary>
        /// Loads the remaining balance rows through selector 23. Like select_anbar_efte, it relies
        /// on Fill to open the connection and returns an empty DataSet on error.
        /// </summary>
        public static DataSet select_mandtaraz()
        {
            SqlConnection dbc = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = dbc.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 1500000;
                cmd.Parameters.AddWithValue("@st", 23);
                SqlDataAdapter ds = new SqlDataAdapter(cmd);
                DataSet dtSet = new DataSet();
                dtSet.Clear();
                ds.Fill(dtSet);

                return dtSet;
            }
            catch (SqlException e3)
            {
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", e3.Message.setlenformsg(), "23");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,select_mandtaraz()", e.Message.setlenformsg(), "");
            }
            finally { dbc.Close(); }
            DataSet ret = new DataSet();
            return ret;
        }
        public static bool correct_sarmaye()
        {
            SqlConnection dbc = new SqlConnection(mainclass.ConString());
            try
            {
                int outvar;
                dbc.Open();
                SqlCommand cmd = dbc.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 24);
                SqlParameter outValue = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outValue.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                outvar = (int)cmd.Parameters["@outvar"].Value;
                if (outvar == 0)
                    return true;
                return false;
            }
            catch (SqlException e3)
            {
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", e3.Message.setlenformsg(), "24");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,correct_sarmaye()", e.Message.setlenformsg(), "");
            }
            finally { dbc.Close(); }
            return false;
        }
        public static bool sabt_sanadefte_final(DateTime dat, int iduser, string usernam)
        {
            int error = 0;
            SqlConnection dbc = new SqlConnection(mainclass.ConString());
            try
            {
                dbc.Open();
                SqlCommand cmd = dbc.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sabt_sp";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@idcuruser", iduser);
                cmd.Parameters.AddWithValue("@curusernam", usernam);
                SqlParameter outValue = cmd.Parameters.Add("@error", SqlDbType.Int);
                outValue.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                error = (int)cmd.Parameters["@error"].Value;
                if (error == 0)
                    return true;
                // Only the numeric code is shown; its meaning is defined by
                // sanad_eftetahiye_sabt_sp.
                MessageBox.Show("شماره خطا" + error.ToString(), "حسابداری صبا");
                return false;
            }
            catch (SqlException e3)
            {
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sabt_sp", e3.Message.setlenformsg(), "");
            }
            catch (Exception e)
            {
                // Unlike most methods here, non-SQL errors are shown to the user as well as
                // logged, because posting the voucher is a step the user must know has failed.
                MessageBox.Show("خطای داخلی غیر از اس کیو الn/" + e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,sabt_sanadefte_final()", e.Message.setlenformsg(), "");
            }
            finally { dbc.Close(); }
            // Shown after every caught exception, so the user sees a second message after the
            // specific one.
            MessageBox.Show("خطای داخلی متد", "حسابداری صبا");
            return false;
        }
        public static bool chk_exsist_eftetahiye()
        {
            SqlConnection dbc = new SqlConnection(mainclass.ConString());
            try
            {
                int outvar;
                dbc.Open();
                SqlCommand cmd = dbc.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 25);
                SqlParameter outValue = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outValue.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                outvar = (int)cmd.Parameters["@outvar"].Value;
                if (outvar == 0)
                    return false;
                return true;
            }
            catch (SqlException e3)
            {
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", e3.Message.setlenformsg(), "25");
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_exsist_eftetahiye()", e.Message.setlenformsg(), "");
            }
            finally { dbc.Close(); }
            return false;
        }
        public static bool chk_datsanad_min(DateTime dat, int st)
        {
            SqlConnection dbc = new SqlConnection(mainclass.ConString());
            try
            {
                int outvar;
                dbc.Open();
                SqlCommand cmd = dbc.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                // @dat is sent only here, not for the other selectors, so the procedure must give
                // it a default for those calls.
                cmd.Parameters.AddWithValue("@dat", dat);
                SqlParameter outValue = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outValue.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                outvar = (int)cmd.Parameters["@outvar"].Value;
                if (outvar == 0)
                    return true;
                return false;
            }
            catch (SqlException e3)
            {
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", e3.Message.setlenformsg(), st.ToString());
            }
            catch (Exception e)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_datsanad_min()", e.Message.setlenformsg(), "");
            }
            finally { dbc.Close(); }
            return false;
        }
        //sanad_eftetahiye_edit_sp
        public static bool edit_sanadefte_final(DateTime dat, int iduser, string usernam)
        {
            int error = 0;
            SqlConnection dbc = new SqlConnection(mainclass.ConString());
            try
            {
                dbc.Open();
                SqlCommand cmd = dbc.CreateCommand();
                cmd.CommandText = "sanad_eftetahiye_edit_sp";
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@idcuruser", iduser);
                cmd.Parameters.AddWithValue("@curusernam", usernam);
                SqlParameter outValue = cmd.Parameters.Add("@error", SqlDbType.Int);
                outValue.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                error = (int)cmd.Parameters["@error"].Value;
                if (error == 0)
                    return true;
                MessageBox.Show("شماره خطا" + error.ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            catch (SqlException e3)
            {
                MessageBox.Show(e3.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logs the raw message without setlenformsg, unlike the other handlers, so this
                // log entry may be longer.
                set_exception_log("run_sp(class)", "sanad_eftetahiye_edit_sp", e3.Message.ToString(), "");
            }
            catch (Exception e)
            {
                MessageBox.Show("خطای داخلی غیر از اس کیو الn/" + e.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,edit_sanadefte_final()", e.Message, "");
            }
            finally { dbc.Close(); }
            // As in sabt_sanadefte_final, this generic message follows the specific one after any
            // exception.
            MessageBox.Show("خطای داخلی متد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            return false;
        }
    }
}
