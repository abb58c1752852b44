using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using CYVELIN;

namespace CYVELIN
{
    partial class run_sp
    {
        public static bool insert_anbaroutput(string desc, DateTime dat, string outputnam, int id_seller, int id_driver)
        {
            //توضيح خروجي
            //تاريخ صدور
            //شماره خروجي
            //آي دي بازاريابي
            //آي دي راننده
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            // Only a SqlException reaches the user as a message box. Any other exception is only
            // logged, and the caller just sees false.
            try
            {
                // Open sits inside the try, so an unreachable server surfaces as a SqlException
                // and is shown to the user.
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "frmoutput_sp";
                // @st picks the branch inside frmoutput_sp: 2 here, 12 edit, 14 delete, 17 printed
                // mark, 19 lookup. The same number is passed as the last argument of
                // set_exception_log, so a log entry names the branch.
                cmd.Parameters.AddWithValue("@st", 2); cmd.Parameters.AddWithValue("@description", desc);
                // AddWithValue keeps a null string as a null Value. ADO.NET then sends the call as
                // if that parameter were missing, so the procedure either falls back to its
                // default or raises a SqlException.
                cmd.Parameters.AddWithValue("@date_sodur",dat); cmd.Parameters.AddWithValue("@outputnam", outputnam);
                cmd.Parameters.AddWithValue("@id_seller", id_seller); cmd.Parameters.AddWithValue("@id_driver", id_driver);
                SqlParameter q = cmd.Parameters.Add("@err", SqlDbType.Int);
                q.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // The output is cast straight to int. If the procedure leaves @err unset, the
                // DBNull value throws InvalidCastException. The general handler below catches it,
                // logs it and returns false without showing the user anything.
                int vinbaroutput = (int)cmd.Parameters["@err"].Value;
                if (vinbaroutput == 0) { return true; }
                else
                { return false; }
            }
            catch (SqlException k)
            {
                // The message box is modal and comes before the log write, so the log entry waits
                // until the user closes the box.
                MessageBox.Show(extention.setlenformsg(k.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "frmoutput_sp", extention.setlenformsg(k.Message), "2");
                return false;
            }
            catch (Exception es)
            {
                set_exception_log("run_sp", "no_sp,insert_anbaroutput()", extention.setlenformsg(es.Message),"");
                return false;
            }
            finally
            {
                // Runs on every exit, including the returns inside the try, so the connection is
                // closed whether the call succeeded or failed.
                connection.Close();
            }
        }

        public static bool update_output_factor(int st, int idoutput,string numfact)
        {

            // The connection is built before the try, so a malformed connection string throws to
            // the caller instead of reaching the handlers here.
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "frmoutput_sp";
                cmd.Parameters.AddWithValue("@st", st); cmd.Parameters.AddWithValue("@id_anbaroutput", idoutput);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                SqlParameter q = cmd.Parameters.Add("@err", SqlDbType.Int);
                q.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int vinbaroutput = (int)cmd.Parameters["@err"].Value;
                if (vinbaroutput == 0) { return true; }
                else
                { return false; }
            }
            catch (SqlException k)
            {
                MessageBox.Show(extention.setlenformsg(k.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The caller's st is logged so the failing branch can be traced.
                set_exception_log("run_sp", "frmoutput_sp", extention.setlenformsg(k.Message), st.ToString());
                return false;
            }
            catch (Exception es)
            {
                set_exception_log("run_sp", "no_sp,update_output_factor()", extention.setlenformsg(es.Message),"");
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

 

        public static bool edit_outputlist(string desc, string outputnam, DateTime dat, int idoutput)
        {
            //ويرايش فاكتورها                     
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "frmoutput_sp";
                // The edit branch takes the date as @dat, whereas the insert sends it as
                // @date_sodur.
                cmd.Parameters.AddWithValue("@st", 12); cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@description", desc); cmd.Parameters.AddWithValue("@outputnam", outputnam);
                cmd.Parameters.AddWithValue("@id_anbaroutput", idoutput);
                SqlParameter q = cmd.Parameters.Add("@err", SqlDbType.Int);
                q.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int vinbaroutput = (int)cmd.Parameters["@err"].Value;
                if (vinbaroutput == 0) { return true; }
                else
                { return false; }

            }
            catch (SqlException k)
            {
                MessageBox.Show(extention.setlenformsg(k.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "frmoutput_sp", extention.setlenformsg(k.Message), "12");
                return false;
            }
            catch (Exception es)
            {
                set_exception_log("run_sp", "no_sp,edit_outputlist()", extention.setlenformsg(es.Message),"");
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        public static bool del_from_outputlist(int idoutput)
        {
            //حذف فاكتورها آز ليست فاكتورهاي خروجي
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "frmoutput_sp";
                cmd.Parameters.AddWithValue("@st", 14);
                cmd.Parameters.AddWithValue("@id_anbaroutput", idoutput);
                SqlParameter q = cmd.Parameters.Add("@err", SqlDbType.Int);
                q.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int vinbaroutput = (int)cmd.Parameters["@err"].Value;
                if (vinbaroutput == 0) { return true; }
                else
                { return false; }
            }
            catch (SqlException k)
            {
                MessageBox.Show(extention.setlenformsg(k.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "frmoutput_sp", extention.setlenformsg(k.Message), "14");
                return false;
            }
            catch (Exception es)
            {
                set_exception_log("run_sp", "no_sp,del_from_outputlist()", extention.setlenformsg(es.Message),"");
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        public static bool update_output_printstut(int id_output)
        {
            //آپدیت ستون پزینت فاكتور

            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "frmoutput_sp";
                cmd.Parameters.AddWithValue("@st", 17);
                cmd.Parameters.AddWithValue("@id_anbaroutput", id_output);
                SqlParameter q = cmd.Parameters.Add("@err", SqlDbType.Int);
                q.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int vinbaroutput = (int)cmd.Parameters["@err"].Value;
                if (vinbaroutput == 0) { return true; }
                else
                { return false; }

            }
            catch (SqlException k)
            {
                MessageBox.Show(extention.setlenformsg(k.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "frmoutput_sp", extention.setlenformsg(k.Message), "17");
                return false;
            }
            catch (Exception es)
            {
                set_exception_log("run_sp", "no_sp,update_output_printstut()", extention.setlenformsg(es.Message),"");
                return false;
            }
            finally
            {
                connection.Close();
            }
        }


        /// <summary>
        /// Runs lookup branch 19 for an invoice number and returns its rows. The DataSet is never
        /// null: on an error the same object comes back holding whatever Fill had loaded, usually
        /// nothing. Callers should check its tables rather than test for null.
        /// </summary>
        public static DataSet chk_network(string numfact)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            DataSet dsoutput = new DataSet();
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "frmoutput_sp";
                // CommandTimeout is in seconds, so 15000 lets the lookup run about 4 hours 10
                // minutes (15000 / 3600 ≈ 4.17) before the client gives up.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 19);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                SqlDataAdapter adtbl1 = new SqlDataAdapter(cmd);

                dsoutput.Clear();

                // Fill uses the connection that is already open and leaves it open; the finally
                // block closes it. Each result set from the procedure becomes its own table, in
                // order.
                adtbl1.Fill(dsoutput);

                return dsoutput;


            }
           catch (SqlException k)
        {
            MessageBox.Show(extention.setlenformsg(k.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            set_exception_log("run_sp(class)", "frmoutput_sp", extention.setlenformsg(k.Message), "19");
            return dsoutput;
        }
        catch (Exception es)
        {
            set_exception_log("run_sp(class)", "no_sp,chk_network()", extention.setlenformsg(es.Message),"");
            return dsoutput;
        }
            finally
            {
                connection.Close();
            }
        }

        internal static int foroushaghsati_sabtbt(int st, decimal tedadroozha, decimal mab1, decimal mab2, decimal mab3, decimal mainmab, decimal ghasd, DateTime firstdate, double sood, string sharh, decimal idcast, decimal pday, decimal stut, string nam, DateTime nowdate, DateTime dat, decimal persodta, DateTime der_date, long idsanad, decimal bedts, decimal basts, decimal stutts, string sharhts, decimal locktypes, string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, decimal stut1, string sharh1, decimal sstut1, string yad, decimal idcuruser, string curusernam, decimal lastrec, decimal idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2, decimal takht, decimal mandt, string tsht, long idsanadt, int idsazt, int idbankt, int salbont, bool sarmayat, bool payt, int idpct, decimal mainmabd, decimal idcmb, decimal cod_d)
        {
            //ثبت فروش اقساطي
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                connection.Open();
                int err;
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "foroushaghsati_sabt_sp";
                // 15000000 seconds is about 173 days (15000000 / 86400 ≈ 173.6), so the client
                // effectively never times this call out.
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@tedadroozha", tedadroozha);
                cmd.Parameters.AddWithValue("@mab1", mab1);
                cmd.Parameters.AddWithValue("@mab2", mab2);
                cmd.Parameters.AddWithValue("@mab3", mab3);
                cmd.Parameters.AddWithValue("@mainmab", mainmab);
                cmd.Parameters.AddWithValue("@ghasd", ghasd);
                // DateTime values go to the server as SQL datetime. A value before 1753-01-01,
                // such as an unset DateTime, throws SqlTypeException on execute, and the general
                // handler only logs that.
                cmd.Parameters.AddWithValue("@firstdate", firstdate);
                // sood is a double, so it goes to the server as float, unlike the decimal amounts
                // around it.
                cmd.Parameters.AddWithValue("@sood", sood);
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@pday", pday);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@persodta", persodta);
                cmd.Parameters.AddWithValue("@der_date", der_date);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@bedts", bedts);
                cmd.Parameters.AddWithValue("@basts", basts);
                cmd.Parameters.AddWithValue("@stutts", stutts);
                cmd.Parameters.AddWithValue("@sharhts", sharhts);
                cmd.Parameters.AddWithValue("@locktypes", locktypes);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sstut1", sstut1);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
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
                cmd.Parameters.AddWithValue("@mainmabd", mainmabd);
                cmd.Parameters.AddWithValue("@idcmb", idcmb);
                // The argument is cod_d, but the procedure parameter is @codd.
                cmd.Parameters.AddWithValue("@codd", cod_d);
                SqlParameter q = cmd.Parameters.Add("@err", SqlDbType.Int);
                q.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                err = (int)cmd.Parameters["@err"].Value;
                if (err > 0) { return err; }
                else
                {
                    MessageBox.Show(err.ToString());
                    return err;
                }
            }
            catch (SqlException k)
            {
                MessageBox.Show(extention.setlenformsg(k.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "foroushaghsati_sabt_sp", extention.setlenformsg(k.Message), "0");
                return -1;
            }
            catch (Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,foroushaghsati_sabtbt()", extention.setlenformsg(es.Message),"");
                return -1;
            }
            finally
            {
                connection.Close();
            }
        }

        public static int add_to_haval(string sh, decimal mab, DateTime nowdate, int idcast, string sharh, string bank, string numfact,
           long totid, int stut, int idbank)
        {

            int errrr = 0;

            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "daryafaghsat_sp";
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@sh", sh);
                cmd.Parameters.AddWithValue("@mab", mab);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.Parameters.AddWithValue("@bank", bank);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@totid", totid);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                
                SqlParameter q = cmd.Parameters.Add("@err", SqlDbType.Int);
                q.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                errrr = (int)cmd.Parameters["@err"].Value;
                return errrr;
            }
            catch (SqlException k)
            {
                MessageBox.Show(extention.setlenformsg(k.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "daryafaghsat_sp()", extention.setlenformsg(k.Message), "10");
                return -1;
            }
            catch (Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,add_to_haval()", extention.setlenformsg(es.Message), "10");
                return -1;
            }
            finally
            {
                connection.Close();
            }
        }

        public static bool add_to_chk(string shc, decimal mabc, DateTime nowdate, DateTime paydatec, int idcastc, string sharhc, string bankc, string numfactoc,
            long totidc, int stutc, int idbankc, int idcstt, int idfaxc, string shhasabc, bool travelc, int idtafsealc, int idts, string yad)
        {
            int errrr = 0;

            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "add_to_chk_outputparam";
                cmd.CommandTimeout = 15000000;
                
                // With CommandType.StoredProcedure, parameters bind by name, not by order. The
                // names here drop the trailing letters of the arguments: shc goes as @sh and
                // numfactoc as @numfacto.
                cmd.Parameters.AddWithValue("@sh", shc);
                cmd.Parameters.AddWithValue("@mab", mabc);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@paydate", paydatec);
                cmd.Parameters.AddWithValue("@idcast", idcastc);
                cmd.Parameters.AddWithValue("@sharh", sharhc);
                cmd.Parameters.AddWithValue("@bank", bankc);
                cmd.Parameters.AddWithValue("@numfacto", numfactoc);
                cmd.Parameters.AddWithValue("@totid", totidc);
                cmd.Parameters.AddWithValue("@stut", stutc);
                cmd.Parameters.AddWithValue("@idbank", idbankc);
                cmd.Parameters.AddWithValue("@idcstt", idcstt);
                cmd.Parameters.AddWithValue("@idfax", idfaxc);
                cmd.Parameters.AddWithValue("@shhasab", shhasabc);
                cmd.Parameters.AddWithValue("@travel", travelc);
                cmd.Parameters.AddWithValue("@idtafseal", idtafsealc);
                cmd.Parameters.AddWithValue("@idts", 0);
                cmd.Parameters.AddWithValue("@yad", 0);
                SqlParameter q = cmd.Parameters.Add("@err", SqlDbType.Int);
                q.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                errrr = (int)cmd.Parameters["@err"].Value;
                if (errrr == 0) { return true; }
                else { return false; }
            }
            catch (SqlException k)
            {
                MessageBox.Show(extention.setlenformsg(k.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "daryafaghsat_sp()", extention.setlenformsg(k.Message), "10");
                return false;
            }
            catch (Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,add_to_haval()", extention.setlenformsg(es.Message), "10");
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        public static bool insert_tozihfactor_print(long numfact, string tozih1,string tozih2,decimal mabtakh1, decimal mabtakh2)
        {

            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tozih_factor_sp";
                cmd.Parameters.AddWithValue("@st", 8);
                // numfact is a long here, so it goes as bigint, while the other methods pass
                // invoice numbers as strings (nvarchar).
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@tozih1", tozih1);
                cmd.Parameters.AddWithValue("@tozih2", tozih2);
                cmd.Parameters.AddWithValue("@mabtakh1", mabtakh1);
                cmd.Parameters.AddWithValue("@mabtakh2", mabtakh2);
                cmd.ExecuteNonQuery();
                return true;

            }
            catch (SqlException k)
            {
                MessageBox.Show(extention.setlenformsg(k.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "tozih_factor_sp", extention.setlenformsg(k.Message), "8");
                return false;
            }
            catch (Exception es)
            {
                set_exception_log("run_sp", "no_sp,insert_tozihfactor_print()", extention.setlenformsg(es.Message),"");
                return false;
            }
            finally
            {
                connection.Close();
            }
        }


        /// <summary>
        /// Same parameters as the insert, but through branch 9 of tozih_factor_sp. Again true only
        /// means no exception was raised.
        /// </summary>
        public static bool update_tozihfactor_print(long numfact, string tozih1,string tozih2,decimal mabtakh1, decimal mabtakh2)
        {

            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tozih_factor_sp";
                cmd.Parameters.AddWithValue("@st", 9);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@tozih1", tozih1);
                cmd.Parameters.AddWithValue("@tozih2", tozih2);
                cmd.Parameters.AddWithValue("@mabtakh1", mabtakh1);
                cmd.Parameters.AddWithValue("@mabtakh2", mabtakh2);
                cmd.ExecuteNonQuery();
                return true;


            }
            catch (SqlException k)
            {
                MessageBox.Show(extention.setlenformsg(k.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "tozih_factor_sp", extention.setlenformsg(k.Message), "9");
                return false;
            }
            catch (Exception es)
            {
                set_exception_log("run_sp", "no_sp,update_tozihfactor_print()", extention.setlenformsg(es.Message),"");
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        internal static bool sanad_naghde_sp(long idsanad, decimal bedts, decimal basts, DateTime date, int stutts, string sharhts, int locktypes,
            long naghdt, string numfact, decimal bas1, decimal bas2, decimal bas3, decimal bas4, decimal bed1, decimal bed2, decimal bed3, decimal bed4,
            int stut1, int stut2, int stut3, int stut4, string sharh1, string sharh2, string sharh3, string sharh4, int sstut, string yad, int idcast,
            int idcuruser, string curusernam, int lastrec, int idchk, int idkol1, int idkol2, int idkol3, int idkol4, int idmoin1, int idmoin2, int idmoin3,
            int idmoin4, int idtafseal, int takht, decimal mandt, string tsht, long idsanadt, int idsazt, int idbankt, int salbont, bool sarmayat, bool payt,
            int idpct)
        {
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {
                connection.Open();
                int err;
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sanade_naghde_sp";
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@bedts", bedts);
                cmd.Parameters.AddWithValue("@basts", basts);
                cmd.Parameters.AddWithValue("@date", date);
                cmd.Parameters.AddWithValue("@stutts", stutts);
                cmd.Parameters.AddWithValue("@sharhts", sharhts);
                cmd.Parameters.AddWithValue("@locktypes", locktypes);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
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
                
                SqlParameter q = cmd.Parameters.Add("@err", SqlDbType.Int);
                q.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                err = (int)cmd.Parameters["@err"].Value;
                
                if (err == 0) { return true; }
                else
                {
                    MessageBox.Show(err.ToString());
                    return false;
                }

            }
            catch (SqlException k)
            {
                MessageBox.Show(extention.setlenformsg(k.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "sanad_naghde_sp", extention.setlenformsg(k.Message), "");
                return false;
            }
            catch (Exception es)
            {
                set_exception_log("run_sp", "no_sp,sanad_naghde_sp()", extention.setlenformsg(es.Message),"");
                return false;
            }
            finally
            {
                connection.Close();
            }

        }

    }
}
