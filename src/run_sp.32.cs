/*
 * Two static helpers each open a connection from mainclass.ConString(), run one stored procedure
 * with their arguments as parameters, and read back the integer output parameter @err.
 * insert_anbaroutput turns @err into a bool, while foroushaghsati_sabtbt returns @err itself. In
 * both, a SqlException is shown in a right-aligned error box and logged through set_exception_log,
 * any other exception is only logged, and the finally block closes the connection on every path.
 * Nothing is shared between calls except the connection string, so the methods can be called in
 * any order.
 */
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
            try
            {
                // Open sits inside the try, so a failed open reaches the catch blocks and the
                // finally still runs. Calling Close on a connection that never opened does not
                // throw.
                connection.Open();
                SqlCommand cmd = connection.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "frmoutput_sp";
                // @st is fixed at 2 here, whereas foroushaghsati_sabtbt takes @st from its caller.
                cmd.Parameters.AddWithValue("@st", 2); cmd.Parameters.AddWithValue("@description", desc);
                cmd.Parameters.AddWithValue("@date_sodur",dat); cmd.Parameters.AddWithValue("@outputnam", outputnam);
                cmd.Parameters.AddWithValue("@id_seller", id_seller); cmd.Parameters.AddWithValue("@id_driver", id_driver);
                // @err is output only and gets no input value; the procedure must assign it,
                // because the cast below fails on DBNull.
                SqlParameter q = cmd.Parameters.Add("@err", SqlDbType.Int);
                q.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int vinbaroutput = (int)cmd.Parameters["@err"].Value;
                // For example, @err = 0 returns true, and @err = 3 returns false without any
                // message.
                if (vinbaroutput == 0) { return true; }
                else
                { return false; }
            }
            catch (SqlException k)
            {
                // The message is passed through extention.setlenformsg before it is shown, and the
                // same processed text is logged on the next step.
                MessageBox.Show(extention.setlenformsg(k.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "frmoutput_sp", extention.setlenformsg(k.Message), "2");
                return false;
            }
            catch (Exception es)
            {
                // Non-SQL failures, such as an InvalidCastException when @err comes back as
                // DBNull, are logged but no box is shown to the user.
                set_exception_log("run_sp", "no_sp,insert_anbaroutput()", extention.setlenformsg(es.Message),"");
                return false;
            }
            finally
            {
                // Runs after either return inside try or catch, so the connection is released on
                // every exit.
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
                // CommandTimeout is in seconds, so 15000000 is about 173 days, which in practice
                // is no limit. The calling thread waits until the procedure ends.
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@tedadroozha", tedadroozha);
                cmd.Parameters.AddWithValue("@mab1", mab1);
                cmd.Parameters.AddWithValue("@mab2", mab2);
                cmd.Parameters.AddWithValue("@mab3", mab3);
                cmd.Parameters.AddWithValue("@mainmab", mainmab);
                cmd.Parameters.AddWithValue("@ghasd", ghasd);
                cmd.Parameters.AddWithValue("@firstdate", firstdate);
                // sood is the only double among the amounts; AddWithValue infers SqlDbType.Float
                // for it and Decimal for the decimal arguments.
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
                // The bool arguments sarmayat and payt are inferred as SqlDbType.Bit.
                cmd.Parameters.AddWithValue("@sarmayat", sarmayat);
                cmd.Parameters.AddWithValue("@payt", payt);
                cmd.Parameters.AddWithValue("@idpct", idpct);
                cmd.Parameters.AddWithValue("@mainmabd", mainmabd);
                cmd.Parameters.AddWithValue("@idcmb", idcmb);
                // The C# name cod_d and the SQL name @codd differ, so renaming either side needs
                // care.
                cmd.Parameters.AddWithValue("@codd", cod_d);
                SqlParameter q = cmd.Parameters.Add("@err", SqlDbType.Int);
                q.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // The explicit (int) cast needs a non-null integer; a null output falls to the
                // general catch and gives -1.
                err = (int)cmd.Parameters["@err"].Value;
                // For example, @err = 57 returns 57 silently, and @err = 0 shows a plain box
                // reading "0" and then returns 0.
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
                // The last log argument is "0" here, while the general catch below passes an empty
                // string.
                set_exception_log("run_sp(class)", "foroushaghsati_sabt_sp", extention.setlenformsg(k.Message), "0");
                // -1 marks an exception path for the caller.
                return -1;
            }
            catch (Exception es)
            {
                set_exception_log("run_sp(class)", "no_sp,foroushaghsati_sabtbt()", extention.setlenformsg(es.Message),"");
                return -1;
            }
            finally
            {
                // Closes the connection after the return value has been set, on success, on
                // failure, or after an exception.
                connection.Close();
            }
        }







    }
}
