/*
 * Holds static database helpers for the main form: deleting a record after a chain of checks,
 * reading earliest and latest dates through mainclass.ToShamsiDate, validating codes through SQL
 * scalar functions, storing pos data, and asking whether the records for an idcast may be edited.
 * Most methods either build a SqlCommand for a stored procedure or run a query string through
 * mainclass.selsql or runsql. SQL errors become right-aligned message boxes and a log entry
 * through run_sp.set_exception_log. deletesanad uses the static conn field, opening and closing it
 * around each of its two delsanad_sp calls, while the other procedure callers make their own
 * connection. The delete needs its first call's result sets to pass every check before the second
 * call does the removal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;


namespace CYVELIN
{
    partial class main
    {
        public static bool deletesanad(string idsanad,string form_nam)
        {
            // o receives @outvar from the second pass: 0 lets the method finish, 1 or 2 gets the
            // cheque message, and any other value gets the generic failure message.
            int o = 0;
            string numfact, msg;
            DataSet ds = new DataSet();
            

            // numfact is the trimmed text; it is what gets validated and sent as @numfact, while
            // @idsanad is converted separately from the raw argument.
            numfact = (idsanad.Trim());




            // Both input checks return false before the connection is touched, so bad text never
            // reaches the database.
            if (!mainclass.isint(numfact))
            {
                MessageBox.Show("اين شماره ثبت معتبر نيست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);                

                return false;
            }
            else if (Convert.ToInt32(numfact) < 0)
            {
                MessageBox.Show("شماره ثبت نمي تواند منفي باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);             
                return false;
            }

            // One timestamp is taken and sent as @del_date in both passes, so the read and the
            // delete carry the same moment.
            DateTime dat;
            dat = new DateTime();
            dat = System.DateTime.Now;

            SqlCommand cmd;
            SqlDataAdapter da;


            // In the first pass, @st = 1 asks delsanad_sp for the result sets read below by index
            // (0, 1, 4, 5, 6, 7, 9, 10), so the procedure's result-set order is part of this
            // method's contract. Here @outvar is passed as a plain input 0.
            try
            {
                // conn is the shared static connection; finally closes it so the second Open
                // further down does not meet an already open connection, which SqlConnection.Open
                // refuses.
                conn.Open();
                cmd = conn.CreateCommand();
                cmd.CommandText = "delsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idsanad", Convert.ToInt64(idsanad));
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@del_date", dat);
                cmd.Parameters.AddWithValue("@outvar", 0);


                da = new SqlDataAdapter(cmd);
                ds.Clear();
                // Fill copies each result set into ds in order as Tables[0], Tables[1] and so on.
                da.Fill(ds);
            }
            catch (SqlException se)
            {                                
                // A SQL error is shown and logged with step code "1" for the first pass; the
                // generic catch below only logs.
                MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(form_nam, "delsanad_sp", extention.setlenformsg(se.Message), "1");
                return false;

            }
            catch (Exception exc)
            {                
                run_sp.set_exception_log(form_nam, "no_sp,deletesanad()", extention.setlenformsg(exc.Message), "");
                return false;
            }
            finally
            {
                conn.Close();
            }

            // Table 0 column c counts matching records, and 0 means no such record; the check is
            // skipped when the table has no rows.
            if (ds.Tables[0].Rows.Count > 0)
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                {
                    MessageBox.Show("ثبتي با اين شماره وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);                   
                    return false;
                }

            // A nonzero c in table 9 marks the record as already deleted, which stops a second
            // delete.
            if (ds.Tables[9].Rows.Count > 0)
                if (Convert.ToInt32(ds.Tables[9].Rows[0]["c"])!=0)
                {
                    MessageBox.Show("این ثبت قبلا حذف شده است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);  
                    return false;
                }

            

            // A true result from chktaid for the trimmed id blocks a confirmed record.
            if(chktaid(Convert.ToInt64(idsanad.Trim())))
            {
                MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;            
            }

            // Table 1 column ci counts linked cheques; when any exist, table 10 column stut must
            // equal 33 or the delete is refused. Example: ci = 2 with stut = 33 continues, and ci
            // = 2 with stut = 5 stops.
            if (Convert.ToInt32(ds.Tables[1].Rows[0]["ci"]) != 0)
            {
                if (Convert.ToInt32(ds.Tables[10].Rows[0]["stut"]) != 33)
                {
                    MessageBox.Show("تعدادي از چك هاي مربوط به اين ثبت پاس شده است و امكان حذف اين ثبت وجود ندارد شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
            }
            // Tables 4 to 7 each give one count (c_idfax, c_idk, c_edit, c_ag), and any nonzero
            // count refuses the delete. They are checked in that order, so the first failing rule
            // picks the message.
            if (Convert.ToInt32(ds.Tables[4].Rows[0]["c_idfax"]) != 0)
            {
                MessageBox.Show("تعدادي از چك هاي مربوط به اين ثبت فکس شده است و امكان حذف اين ثبت وجود ندارد شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            if (Convert.ToInt32(ds.Tables[5].Rows[0]["c_idk"]) != 0)
            {
                MessageBox.Show("تعدادي از چك هاي مربوط به اين ثبت نزد کارپرداز است و امكان حذف اين ثبت وجود ندارد شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }

            // A nonzero c_edit means the record is currently being changed.
            if (Convert.ToInt32(ds.Tables[6].Rows[0]["c_edit"]) != 0)
            {
                MessageBox.Show("این ثبت در حال تغییر است و امكان حذف آن وجود ندارد شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }

            // A nonzero c_ag ties the record to an instalment schedule.
            if (Convert.ToInt32(ds.Tables[7].Rows[0]["c_ag"]) != 0)
            {
                MessageBox.Show("این ثبت مربوط به اقساط بندی یک فروش اقساطی است وامکان حذف آن وجود ندارد شماره ثبت " + idsanad.ToString(), "نرم افزار حسابداری نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }


           

                // Each of the three run_sp checks must return true for the delete to go ahead.
                // chk_nagative_numb gets Convert.ToInt32 of the id, so the id must fit in an int
                // at this point.
                string aa = idsanad.Trim();

                if (!run_sp.chk_agtmp(aa))
                {
                    MessageBox.Show("از اطلاعات این ثبت در سیستم فروش اقساطی استفاده شده است و امکان حذف اين ثبت وجود ندارد شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return false;
                }

                // Refuses when removing the record would push some item stock below zero.
                if (!run_sp.chk_nagative_numb(Convert.ToInt32(idsanad)))
                {
                    MessageBox.Show("حذف ثبت امکان پذیر نیست زیرا در صورت حذف این ثبت موجودی برخی از کالاها منفی می شود شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return false;
                }

                if (!run_sp.chk_stut_tafseal(idsanad))
                {
                    MessageBox.Show("حذف ثبت موقت امکان پذیر نیست زیرا یکی از حسابهای اشخاص موجود در این ثبت موقت باز است یا در حال تغییر یا حذف شده است شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    return false;
                }
            




            // In the second pass, @st = 2 performs the removal and reports its outcome through the
            // Int output parameter @outvar, which is read after ExecuteNonQuery.
            try
            {
                conn.Open();
                cmd = conn.CreateCommand();
                cmd.CommandText = "delsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idsanad", Convert.ToInt64(idsanad));
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@del_date", dat);
                SqlParameter sp = cmd.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                sp.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                o = Convert.ToInt32(cmd.Parameters["@outvar"].Value);

                cmd.Dispose();
            }
            catch (SqlException se)
            {                
                // Logged with step code "2" for the deleting pass.
                MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(form_nam, "delsanad_sp", extention.setlenformsg(se.Message), "2");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(form_nam, "no_sp,deletesanad()", extention.setlenformsg(exc.Message), "");
            }
            finally
            {
                conn.Close();
            }

            // A code of 1 or 2 means cheque documents are involved; they get a dedicated refusal
            // because cheque state is restored by entering new documents. The single | evaluates
            // both comparisons but gives the same result as ||.
            if (o == 1 | o == 2)
            {
                MessageBox.Show("بخش ثبت اسناى بانكي به گونه ای طراحی شده است که شما می توانید با ثبت اسناد جدید وضعیت چکها را به حالت قبلی بازگردانید به همین دلیل حذف اسناد چکها امکان پذیر نیست شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;

            }
            if (o != 0)
            {
                MessageBox.Show("عمليات حذف ناموفق مانده شماره ثبت" + idsanad.ToString(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              
                return false;
            }

                // The hazday and agtmp rows keyed by the trimmed number, written as a text
                // literal, are removed through mainclass.runsql.
                mainclass.runsql("delete from dbo.hazday where numfact='" + idsanad.Trim() + "'");
                mainclass.runsql("delete from dbo.agtmp where numfact='" + idsanad.Trim() + "'");
             
            return true;


        }

        /// <summary>
        /// Returns the earliest dat from fn_naghd() passed through mainclass.ToShamsiDate, and
        /// falls back to ShamsiDateNow when selsql yields no table or no row. A MIN without GROUP
        /// BY returns one row even over no data, so an empty source hands a DBNull's ToString() to
        /// ToShamsiDate instead of reaching the fallback.
        /// </summary>
        public static string get_min_dat_sanad()
        {
            string sql = "select min(dat) as d1 from fn_naghd()";
            string res = "";
            DataSet t = mainclass.selsql(sql);
            if (t.Tables.Count > 0)
            {
                if (t.Tables[0].Rows.Count > 0)
                {

                    res = mainclass.ToShamsiDate(t.Tables[0].Rows[0]["d1"].ToString());
                }
                else
                {
                    res = mainclass.ShamsiDateNow();
                }
            }
            else
            {
                res = mainclass.ShamsiDateNow();
            }

            return (res);
        }


        /// <summary>
        /// Follows the same steps as get_min_dat_sanad, but reads the earliest dat from the detale
        /// table.
        /// </summary>
        public static string get_min_dat_agsat()
        {
            string sql = "select min(dat) as d1 from detale";
            string res = "";
            DataSet t = mainclass.selsql(sql);
            if (t.Tables.Count > 0)
            {
                if (t.Tables[0].Rows.Count > 0)
                {

                    res = mainclass.ToShamsiDate(t.Tables[0].Rows[0]["d1"].ToString());
                }
                else
                {
                    res = mainclass.ShamsiDateNow();
                }
            }
            else
            {
                res = mainclass.ShamsiDateNow();
            }

            return (res);
        }


        /// <summary>
        /// Reads the latest dat from fn_naghd() with the same fallback rules; paired with
        /// get_min_dat_sanad it gives the date span of those rows.
        /// </summary>
        public static string get_max_dat_sanad()
        {
            string sql = "select max(dat) as d1 from fn_naghd()";
            string res = "";
            DataSet t = mainclass.selsql(sql);
            if (t.Tables.Count > 0)
            {
                if (t.Tables[0].Rows.Count > 0)
                {

                    res = mainclass.ToShamsiDate(t.Tables[0].Rows[0]["d1"].ToString());
                }
                else
                {
                    res = mainclass.ShamsiDateNow();
                }
            }
            else
            {
                res = mainclass.ShamsiDateNow();
            }

            return (res);
        }

        /// <summary>
        /// Returns the int from dbo.valid_cod_mali, or 0 when the text is not a long or any step
        /// throws. Example: " 1024 " trims to 1024 and runs select dbo.valid_cod_mali(1024) as c,
        /// while "12a" returns 0 without querying. A null argument throws inside the try and ends
        /// as 0 after a message box.
        /// </summary>
        public static int valid_cod_mali(string codmali)
        {
            int n=1;
            try
            {
                long cod;
                if (!long.TryParse(codmali.Trim(), out cod))
                    return 0;
                // cod is formatted back from the parsed long, so the SQL text holds only digits
                // and an optional minus sign.
                string sql = "select dbo.valid_cod_mali(" + cod.ToString() + ") as c";

                DataSet t = mainclass.selsql(sql);
                n = Convert.ToInt32(t.Tables[0].Rows[0]["c"].ToString());
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                n = 0;
            }
            return n;
        }

        /// <summary>
        /// Follows the same steps as valid_cod_mali against dbo.valid_shanasa_mali. The initial n =
        /// 1 is always overwritten or bypassed by an early return, so callers see either the
        /// function's value or 0.
        /// </summary>
        public static int valid_shanasa_mali(string codmali)
        {
            int n = 1;
            try
            {
                long cod;
                if (!long.TryParse(codmali.Trim(), out cod))
                    return 0;
                string sql = "select dbo.valid_shanasa_mali(" + cod.ToString() + ") as c";

                DataSet t = mainclass.selsql(sql);
                n = Convert.ToInt32(t.Tables[0].Rows[0]["c"].ToString());
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                n = 0;
            }
            return n;
        }

        public static void add_to_pos_data(string sh_kart, string sh_tra, int idtot, string dat, string tim, int id_dll, int id_bank, int idcast, string responce_cod, string descriptiont, string kartnumberhash, string rrn, string terminal_id, string serail_id,decimal req_mab,decimal afctive_mab)
        {



            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "add_to_pos_data_sp";


            try
            {



                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@sh_kart", sh_kart);

                cmd.Parameters.AddWithValue("@sh_tra", sh_tra);
                cmd.Parameters.AddWithValue("@idtot", idtot);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@tim", tim);
                cmd.Parameters.AddWithValue("@id_dll", id_dll);
                cmd.Parameters.AddWithValue("@id_bank", id_bank);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                // The procedure parameter is named @responce and takes responce_cod.
                cmd.Parameters.AddWithValue("@responce", responce_cod);
                cmd.Parameters.AddWithValue("@descriptiont", descriptiont);
                cmd.Parameters.AddWithValue("@kartnumberhash", kartnumberhash);
                cmd.Parameters.AddWithValue("@rrn", rrn);

                cmd.Parameters.AddWithValue("@terminal_id", terminal_id);
                cmd.Parameters.AddWithValue("@serail_id", serail_id);

                cmd.Parameters.AddWithValue("@req_mab", req_mab);
                cmd.Parameters.AddWithValue("@afctive_mab", afctive_mab);

                // The connection opens only after every parameter is added, and finally closes it
                // whatever happens.
                conn.Open();
                cmd.ExecuteNonQuery();






            }
            catch (SqlException exc)
            {
                MessageBox.Show(extention.setlenformsg(exc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main", "add_to_pos_data_sp", extention.setlenformsg(exc.Message), "2");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log("main", "no_sp,add_to_pos_data()", extention.setlenformsg(exc.Message), "");
            }
            finally
            {
                conn.Close();
            }




        }

        /// <summary>
        /// A shared static connection built once, when the class initialises, from the connection
        /// string current at that time; deletesanad opens and closes it around each pass. The other
        /// methods here declare a local conn of the same name, which hides this field.
        /// </summary>
        static SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Returns true only when chk_edit_bay_idcast returns the int 1 for idcast. A null scalar,
        /// a non-int result or any SQL error ends in a message box and false.
        /// </summary>
        public static bool chk_edit_bay(int idcast)
        {
            bool res = false;

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "chk_edit_bay_idcast";

            try
            {
                cmd.Connection = conn;
                conn.Open();




                cmd.Parameters.AddWithValue("@idcast", idcast);

                // The cast unboxes, so the procedure's first column must be a SQL int; a bigint or
                // bit value raises InvalidCastException, which the generic catch handles.
                int f = (int)cmd.ExecuteScalar();
                if (f == 1)
                {
                    res = true;
                }
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
                conn.Close();
            }


            return res;
        }

        /// <summary>
        /// Has the same contract as chk_edit_bay, against chk_edit_forosh_idcast: true for a scalar
        /// of 1, and false for any other value or any error.
        /// </summary>
        public static bool chk_edit_forosh(int idcast)
        {
            bool res = false;

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandTimeout = 15000;
            cmd.CommandText = "chk_edit_forosh_idcast";

            try
            {
                cmd.Connection = conn;
                conn.Open();




                cmd.Parameters.AddWithValue("@idcast", idcast);

                int f = (int)cmd.ExecuteScalar();
                if (f == 1)
                {
                    res = true;
                }
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
                conn.Close();
            }


            return res;
        }
        /// <summary>
        /// A static string shared by every user of main; it starts empty until some caller assigns
        /// it.
        /// </summary>
        public static string FactorPaperSize = "";

    }
}
