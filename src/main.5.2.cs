/*
 * Deletes a numbered accounting record after a chain of database checks, and also provides small
 * lookups: record date ranges, validation through the database functions valid_cod_mali and
 * valid_shanasa_mali, and storing a payment row through add_to_pos_data_sp. Deletion calls the
 * stored procedure delsanad_sp twice on a shared static connection. Mode 1 returns result tables
 * that the checks read. Then, after the chktaid and run_sp checks, mode 2 performs the delete and
 * reports a status through an output parameter. Only a zero status leads to clearing matching rows
 * from hazday and agtmp and returning true. The date helpers fall back to today's Shamsi date when
 * the query yields no table or row, and the validators return 0 for blank or non-digit input.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Stimulsoft.Report;

namespace CYVELIN
{
    partial class main
    {
        public static string FactorPaperSize = "";

        /// <summary>
        /// Shared by both stored-procedure phases of deletesanad. Each phase opens it and closes it
        /// in its own finally block, so it is closed again while the checks between the phases run.
        /// </summary>
        static SqlConnection conn = new SqlConnection(mainclass.ConString());


        /// <summary>
        /// Returns true only when the record numbered idsanad passes every check and delsanad_sp in
        /// mode 2 reports status 0. Each refusal shows a message box first, except non-SQL errors
        /// in mode 1, which are only logged under form_nam. The order matters: text checks come
        /// first, then the mode-1 snapshot, then the helper queries, so later steps run only for a
        /// record that exists and is not already deleted.
        /// </summary>
        public static bool deletesanad(string idsanad,string form_nam)
        {
            // The format check comes before the sign check because Convert.ToInt32 below would
            // throw on non-numeric text.
            if (!mainclass.isint(idsanad.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("اين شماره ثبت معتبر نيست", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return false;
            }

            // Rejects values such as "-5". Zero passes and is left to the database lookup.
            if (Convert.ToInt32(idsanad.Trim()) < 0)
            {
                System.Windows.Forms.MessageBox.Show("شماره ثبت نمي تواند منفي باشد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return false;
            }
            int res = 0;
            string numfact; 





            // Receives every result table from the mode-1 call. The code below reads tables 0, 1,
            // 4 through 7, 9 and 10 by position, so the procedure must return at least eleven
            // result sets in that order.
            System.Data.DataSet ds = new System.Data.DataSet();
            // numfact holds the same trimmed number as text, and both procedure calls send it
            // alongside the numeric @idsanad.
            numfact = idsanad.Trim();

            DateTime del_date;
            // Captured once so that both phases pass the same @del_date value.
            del_date =DateTime.Now;


            
                try
                {
                    conn.Open();


                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "delsanad_sp";
                    // CommandTimeout is in seconds, so 15000 lets the call run for over four hours
                    // before ADO.NET stops waiting.
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;

                    // Mode 1 is used only for its result sets, which Fill collects. @outvar is
                    // sent as a plain input of 0 here because no status is read back in this
                    // phase.
                    cmd.Parameters.AddWithValue("@st", 1);
                    cmd.Parameters.AddWithValue("@idsanad", Convert.ToInt64(idsanad));
                    cmd.Parameters.AddWithValue("@numfact", numfact);
                    cmd.Parameters.AddWithValue("@del_date", del_date);
                    cmd.Parameters.AddWithValue("@outvar", 0);

                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sda.Fill(ds);
                }
                catch (SqlException sqle)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    // SQL failures here are logged with the tag "1", while the mode-2 handler
                    // passes "2", so log entries show which phase failed.
                    run_sp.set_exception_log(form_nam, "delsanad_sp", extention.setlenformsg(sqle.Message), "1");
                    return false;
                }
                catch (Exception une)
                {
                    // Any other exception is logged without a message box and stops the deletion.
                    run_sp.set_exception_log(form_nam, "no_sp,deletesanad()",extention.setlenformsg(une.Message), "");
                    return false;
                    
                }
                finally
                {
                    conn.Close();
                }
               
                            
            


            // A c value of zero in table 0 is reported as no record having this number. If table 0
            // has no rows, this check is skipped.
            if (ds.Tables[0].Rows.Count > 0)
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                {
                    System.Windows.Forms.MessageBox.Show("ثبتي با اين شماره وجود ندارد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return false;
                }

            // Any nonzero c in table 9 is reported as the record having been deleted already.
            if (ds.Tables[9].Rows.Count > 0)
                if (Convert.ToInt32(ds.Tables[9].Rows[0]["c"]) != 0)
                {
                    System.Windows.Forms.MessageBox.Show("این ثبت قبلا حذف شده است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return false;


                }



            // A true result from chktaid is reported as the record being approved and closed to
            // change, so deletion stops.
            if (chktaid(Convert.ToInt64(idsanad.Trim())))
            {
                System.Windows.Forms.MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return false;
            }





            // These reads use Rows[0] without a row-count guard and sit outside any try block.
            // Tables 1, 4, 5, 6, 7 and 10 must therefore each hold a row, or the exception leaves
            // this method. A nonzero ci refuses deletion unless table 10's stut is exactly 33; a
            // ci of zero skips the stut test entirely.
            if (Convert.ToInt32(ds.Tables[1].Rows[0]["ci"]) != 0)
            {
                if (Convert.ToInt32(ds.Tables[10].Rows[0]["stut"]) !=33)
                {
                    System.Windows.Forms.MessageBox.Show("تعدادي از چك هاي مربوط به اين ثبت پاس شده است و امكان حذف اين ثبت وجود ندارد شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    return false;
                
                }
            
            }
            
            // Tables 4 to 7 follow the same pattern, where any nonzero count refuses deletion. Per
            // the messages, the counts cover cheques that were faxed, cheques held by the
            // purchasing agent, a record under edit, and links to an installment sale.
            if (Convert.ToInt32(ds.Tables[4].Rows[0]["c_idfax"]) != 0)
            {
                System.Windows.Forms.MessageBox.Show("تعدادي از چك هاي مربوط به اين ثبت فکس شده است و امكان حذف اين ثبت وجود ندارد شماره ثبت"+ idsanad.ToString(), "نرم افزار حسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return false;            
            }




            if (Convert.ToInt32(ds.Tables[5].Rows[0]["c_idk"]) != 0)
            {
                System.Windows.Forms.MessageBox.Show("تعدادي از چك هاي مربوط به اين ثبت نزد کارپرداز است و امكان حذف اين ثبت وجود ندارد شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return false;            
            }

            if (Convert.ToInt32(ds.Tables[6].Rows[0]["c_edit"]) != 0)
            {
                System.Windows.Forms.MessageBox.Show("این ثبت در حال تغییر است و امكان حذف آن وجود ندارد شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return false;            
            }

            if (Convert.ToInt32(ds.Tables[7].Rows[0]["c_ag"]) != 0)
            {
                System.Windows.Forms.MessageBox.Show("این ثبت مربوط به اقساط بندی یک فروش اقساطی است وامکان حذف آن وجود ندارد شماره ثبت " + idsanad.ToString(), "نرم افزار حسابداری صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return false;            
            }

            // Each run_sp check returns true to allow deletion and false to block it. Here, false
            // means the record's data has been used in installment sales.
            if (!run_sp.chk_agtmp(idsanad.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("از اطلاعات این ثبت در سیستم فروش اقساطی استفاده شده است و امکان حذف اين ثبت وجود ندارد شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return false;            
            }


            // Refused when deleting the record would push the stock of some goods below zero.
            if (!run_sp.chk_nagative_numb(Convert.ToInt32(idsanad)))
            {
                System.Windows.Forms.MessageBox.Show("حذف ثبت امکان پذیر نیست زیرا در صورت حذف این ثبت موجودی برخی از کالاها منفی می شود شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return false;            
            }

            // Refused when a person account in the record is open, being changed, or deleted.
            if (!run_sp.chk_stut_tafseal(idsanad))
            {
                System.Windows.Forms.MessageBox.Show("حذف ثبت موقت امکان پذیر نیست زیرا یکی از حسابهای اشخاص موجود در این ثبت موقت باز است یا در حال تغییر یا حذف شده است شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return false;            
            }

                try
                {
                    conn.Open();


                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "delsanad_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;

                    // Mode 2 performs the deletion. @outvar is now a real output parameter, so the
                    // status can be read after ExecuteNonQuery.
                    cmd.Parameters.AddWithValue("@st", 2);
                    cmd.Parameters.AddWithValue("@idsanad", Convert.ToInt64(idsanad));
                    cmd.Parameters.AddWithValue("@numfact", numfact);
                    cmd.Parameters.AddWithValue("@del_date", del_date);

                    SqlParameter outp = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                    outp.Direction = ParameterDirection.Output;
                    
                    
                    
                    cmd.ExecuteNonQuery();
                    res = Convert.ToInt32(cmd.Parameters["@outvar"].Value);
                    cmd.Dispose();
                }
                catch (SqlException sqle)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(form_nam, "delsanad_sp", extention.setlenformsg(sqle.Message), "2");
                }
                catch (Exception une1)
                {
                    run_sp.set_exception_log(form_nam, "no_sp,deletesanad()", extention.setlenformsg(une1.Message), "");
                }
                finally
                {
                    conn.Close();
                }
            





            // Statuses 1 and 2 mark records tied to cheque documents. The message tells the user
            // that cheque status is restored by posting new documents, so such records are not
            // deleted.
            if (res == 1 || res == 2 )
            {
                System.Windows.Forms.MessageBox.Show("بخش ثبت اسناى بانكي به گونه ای طراحی شده است که شما می توانید با ثبت اسناد جدید وضعیت چکها را به حالت قبلی بازگردانید به همین دلیل حذف اسناد چکها امکان پذیر نیست شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return false;
            }



            // Any other nonzero status is a generic failure. Only 0 continues to the cleanup.
            if (res != 0)
            {                
                System.Windows.Forms.MessageBox.Show("عمليات حذف ناموفق مانده شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return false;
            }


                // After a zero status, rows in hazday and then agtmp whose numfact text equals the
                // trimmed number are removed, each in a separate runsql call made after the
                // procedure has finished.
                mainclass.runsql("delete from dbo.hazday where numfact='" + idsanad.Trim() + "'");


            mainclass.runsql("delete from dbo.agtmp where numfact='" + idsanad.Trim() + "'");

            return true;
        }

        /// <summary>
        /// Returns the earliest dat from fn_naghd() as a Shamsi date string, or today's Shamsi date
        /// when no table or row comes back. An aggregate without GROUP BY still returns one row for
        /// an empty source. In that case ToShamsiDate receives the empty string that DBNull gives
        /// from ToString(), instead of the fallback being used.
        /// </summary>
        public static string get_min_dat_sanad()
        {
            string sql = "select min(dat) as d1 from fn_naghd()";
            string res = "";

            System.Data.DataSet ds = mainclass.selsql(sql);
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                {
                    res = mainclass.ToShamsiDate(ds.Tables[0].Rows[0]["d1"].ToString());
                }
                else
                {
                    res = mainclass.ShamsiDateNow();
                }
            else
            {
                res = mainclass.ShamsiDateNow();
            }

            return res;                             


        }


        /// <summary>
        /// Same flow and empty-source behaviour as get_min_dat_sanad, but over the detale table.
        /// </summary>
        public static string get_min_dat_agsat()
        {
            string sql = "select min(dat) as d1 from detale";
            string res = "";

            System.Data.DataSet ds = mainclass.selsql(sql);
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                {
                    res = mainclass.ToShamsiDate(ds.Tables[0].Rows[0]["d1"].ToString());
                }
                else
                {
                    res = mainclass.ShamsiDateNow();
                }
            else
            {
                res = mainclass.ShamsiDateNow();
            }

            return res;


        }

        /// <summary>
        /// Returns the latest dat from fn_naghd(), with the same fallback and empty-source
        /// behaviour as get_min_dat_sanad.
        /// </summary>
        public static string get_max_dat_sanad()
        {
            string sql = "select max(dat) as d1 from fn_naghd()";
            string res = "";

            System.Data.DataSet ds = mainclass.selsql(sql);
            if (ds.Tables.Count > 0)
                if (ds.Tables[0].Rows.Count > 0)
                {
                    res = mainclass.ToShamsiDate(ds.Tables[0].Rows[0]["d1"].ToString());
                }
                else
                {
                    res = mainclass.ShamsiDateNow();
                }
            else
            {
                res = mainclass.ShamsiDateNow();
            }

            return res;
        }

        /// <summary>
        /// Returns the integer that dbo.valid_cod_mali gives for the code, or 0 for blank,
        /// non-digit or failing input.
        /// </summary>
        public static int valid_cod_mali(string codmali)
        {
            int res = 1;

            try
            {
                // This check keeps the SQL text built below to digit characters. For example,
                // "12a" returns 0 without a query, and "0123" is sent as the literal 0123.
                // char.IsDigit also accepts other Unicode decimal digits, such as Persian ones,
                // and these pass here unchanged.
                if (codmali.Trim().Length == 0 || !codmali.Trim().All(char.IsDigit))
                    return 0;

                string sql = "select dbo.valid_cod_mali(" + codmali.Trim() + ") as c";

                DataSet ds = mainclass.selsql(sql);

                // Reads column c of the first row. A missing table or row throws and is caught
                // below, which gives 0.
                res = Convert.ToInt32(ds.Tables[0].Rows[0]["c"].ToString());

            }
            catch (Exception un)
            {
                // A null codmali also ends up here: Trim throws, the message is shown, and 0 is
                // returned.
                MessageBox.Show(un.Message);
                res = 0;
            }

            return res;
            
        }


        /// <summary>
        /// Same flow as valid_cod_mali, but it calls dbo.valid_shanasa_mali.
        /// </summary>
        public static int valid_shanasa_mali(string codmali)
        {
            int res = 1;

            try
            {
                if (codmali.Trim().Length == 0 || !codmali.Trim().All(char.IsDigit))
                    return 0;

                string sql = "select dbo.valid_shanasa_mali(" + codmali.Trim() + ") as c";

                DataSet ds = mainclass.selsql(sql);

                res = Convert.ToInt32(ds.Tables[0].Rows[0]["c"].ToString());

            }
            catch (Exception un)
            {
                MessageBox.Show(un.Message);
                res = 0;
            }

            return res;
        }


        /// <summary>
        /// Stores one payment row through add_to_pos_data_sp in mode 1, using its own connection
        /// rather than the shared conn. Errors are shown or logged and never rethrown, so callers
        /// get no sign that the insert failed.
        /// </summary>
        public static void add_to_pos_data(string sh_kart, string sh_tra, int idtot,string dat,string tim,int id_dll, int id_bank, int idcast,string responce_cod, string descriptiont,string kartnumberhash,string rrn,string terminal_id,string serail_id,decimal req_mab,decimal afctive_mab)
        {
            SqlConnection conn1 = new SqlConnection(mainclass.ConString());
            SqlCommand cmd1 = new SqlCommand();
            cmd1.Connection = conn1;
            cmd1.CommandType = CommandType.StoredProcedure;
            cmd1.CommandTimeout = 15000;
            cmd1.CommandText = "add_to_pos_data_sp";

            try
            {
                cmd1.Parameters.AddWithValue("@st", 1);
                cmd1.Parameters.AddWithValue("@sh_kart", sh_kart);
                cmd1.Parameters.AddWithValue("@sh_tra", sh_tra);
                cmd1.Parameters.AddWithValue("@idtot", idtot);
                cmd1.Parameters.AddWithValue("@dat", dat);
                cmd1.Parameters.AddWithValue("@tim", tim);
                cmd1.Parameters.AddWithValue("@id_dll", id_dll);
                cmd1.Parameters.AddWithValue("@id_bank", id_bank);
                cmd1.Parameters.AddWithValue("@idcast", idcast);
                cmd1.Parameters.AddWithValue("@responce", responce_cod);
                cmd1.Parameters.AddWithValue("@descriptiont", descriptiont);

                cmd1.Parameters.AddWithValue("@kartnumberhash", kartnumberhash);
                cmd1.Parameters.AddWithValue("@rrn", rrn);
                cmd1.Parameters.AddWithValue("@terminal_id", terminal_id);
                cmd1.Parameters.AddWithValue("@serail_id", serail_id);
                cmd1.Parameters.AddWithValue("@req_mab", req_mab);
                cmd1.Parameters.AddWithValue("@afctive_mab", afctive_mab);


                // Opened only after all seventeen parameters are bound, so the connection stays
                // open just for the execute call.
                conn1.Open();
                cmd1.ExecuteNonQuery();
            }
            catch (SqlException sqle)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                // SQL errors are shown and logged with the tag "2". Other exceptions reach the
                // next handler and are only logged.
                run_sp.set_exception_log("main", "add_to_pos_data_sp", extention.setlenformsg(sqle.Message), "2");
            }
            catch (Exception une)
            {
                run_sp.set_exception_log("main", "no_sp,add_to_pos_data()",  extention.setlenformsg(une.Message), "");
            }
            finally
            {
                // Also runs when Open failed; closing a connection that never opened does nothing.
                conn1.Close();
            }
        }
    }
}
