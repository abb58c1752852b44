/*
 * Runs the database steps that open a new accounting period. Each public static method wraps one
 * stored procedure, one batch of SQL text or one helper call. On failure it shows a right-aligned
 * message box and/or writes an exception-log entry, then returns a flag or code. Several failure
 * paths call run_sp.newperiod_cancel with the period id: create_files uses mode 1, while
 * change_view_newp, create_priod_trans_coding and save_nam_period use mode 2. New-period databases
 * are named "main" plus the id, which ties run_add_fildes, newp_create_functions and
 * create_tables_1400 to the same database for a given id.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
    /// <summary>
    /// Holds no fields: every method is static and works only through its arguments, the database
    /// and the helper classes mainclass, run_sp and extention.
    /// </summary>
    class new_period
    {
        /// <summary>
        /// Runs newperiod_create through createfolder_database_restore and turns the returned code
        /// into a user message and a false result. Any code the switch does not list, including 0,
        /// leaves the result true. Codes 1 and 2 stop without calling newperiod_cancel. Codes 3 to
        /// 8 and -1 first call newperiod_cancel with mode 1 and then show their message.
        /// </summary>
        public static bool create_files(int id, string nam, int typ)
        {
            bool st = true;
            int er;
            string main;
            string ms;
            //ایجاد پوشه هاي فیزیکي
            er = createfolder_database_restore(id, typ);
            // main is the new database name, so id 7 gives "main7".
            main = "main" + id.ToString();
            ms = "لطفا بررسی کنید پوشه دیگری به نام  ";
            // The folder message is built back to front: main goes before the first fragment, and
            // the path fragment then goes before both. For id 7 the final text reads path
            // fragment, then "main7", then the first fragment.
            ms = main + ms;

            ms = "بر روی مسیر ایجاد پوشه دوره جدید وجود نداشته باشد " + ms;

            // Per the messages, 1 means the new period's data path is not configured and 2 means
            // the folder could not be created. 3, 4 and 5 are failures creating the main,
            // user-operations and archive databases. 6, 7 and 8 are failures re-reading those same
            // three databases.
            switch (er)
            {

                case 1:

                    System.Windows.Forms.MessageBox.Show("عملیات متوقف شد،مسیر مربوط به دیتای دوره جدید تنظیم نشده است", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    st = false;
                    break;
                case 2:

                    // Only this case appends ms, because only the folder-creation failure concerns
                    // a folder named after main.
                    System.Windows.Forms.MessageBox.Show("عملیات متوقف شد،خطا در ساخت پوشه دوره جدید در مسیر داده شده در دیتابیس\n\n" + ms, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    st = false;
                    break;
                case 3:
                    // The id is turned into text, passed through mainclass.Nz with "0", and
                    // converted back to int before the cancel call. The cancel runs before the
                    // message is shown.
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")),1);
                    System.Windows.Forms.MessageBox.Show("عملیات متوقف شد،خطا در ایجاد دیتابیس اصلی", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    st = false;
                    break;
                case 4:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    System.Windows.Forms.MessageBox.Show("عملیات متوقف شد،خطا در ایجاد دیتابیس اطلاعات عملیات کاربران", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    st = false;
                    break;
                case 5:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    System.Windows.Forms.MessageBox.Show("عملیات متوقف شد،خطا در ایجاد دیتابیس آرشیو", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    st = false;
                    break;
                case 6:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    System.Windows.Forms.MessageBox.Show("عملیات متوقف شد،خطا در بازخوانی دیتابیس اصلی", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    st = false;
                    break;
                case 7:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    System.Windows.Forms.MessageBox.Show("عملیات متوقف شد،خطا در بازخوانی دیتابیس اطلاعات عملیات کاربران", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    st = false;
                    break;
                case 8:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    System.Windows.Forms.MessageBox.Show("عملیات متوقف شد،خطا در بازخوانی دیتابیس آرشیو", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    st = false;
                    break;
                // -1 is also what createfolder_database_restore returns when its own call throws,
                // so a lost connection or a procedure exception ends up here.
                case -1:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    System.Windows.Forms.MessageBox.Show("عملیات متوقف شد،خطا در مرحله اول تشکیل دوره جدید", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    st = false;
                    break;

            }

            return st;
        }
        private static int createfolder_database_restore(int id, int typ)
        {

            int Re = 0;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = cn.CreateCommand();
            try
            {
                cn.Open();


                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newperiod_create";
                // CommandTimeout is in seconds, so this value lets the folder and database work
                // run far longer than the default 30 seconds.
                cmd.CommandTimeout = 1500000000;
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@typ", typ);
                SqlParameter prm = cmd.Parameters.Add("@error", SqlDbType.Int); ;
                prm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // If the procedure leaves @error as DBNull, Convert.ToInt32 throws
                // InvalidCastException. The general catch takes it and the method returns -1.
                Re = Convert.ToInt32(cmd.Parameters["@error"].Value);
                return Re;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show("خطا در ثبت دوره" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("class_new_period", "newperiod_create", extention.setlenformsg(ex.Message), "0");


            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("class_new_period", "no_sp,createfolder_attach()", extention.setlenformsg(ex.Message), "");


            }
            finally
            {
                cn.Close();
            }

            return -1;
        }
        /// <summary>
        /// Repoints views and functions for the new period. For each pair of a "_newp" source name
        /// and a target name it calls run_sp.AlterView_newp, AlterFunction_newp or
        /// AlterFunction_newp2, all on one connection. Calls run in the listed order, and the first
        /// one that returns false ends the method with false without cancelling the period. Only a
        /// thrown exception triggers newperiod_cancel with mode 2 and a log entry.
        /// </summary>
        public static bool change_view_newp(int id)
        {
            bool st = true;
            // This connection object comes from mainclass and is passed to every helper call; this
            // method neither opens nor closes it.
            SqlConnection cn = mainclass.ConnectionString();

            #region "تغییر ویوها با متصل شدن به دوره جدید (بالادستی) "
            try
            {
                //مربوط به ویوها
                if (!run_sp.AlterView_newp(id, "tmpbay_eft_newp", "tmpbay_eft", cn)) return false;
                if (!run_sp.AlterView_newp(id, "tmpchk_eft_newp", "tmpchk_eft", cn)) return false;
                if (!run_sp.AlterView_newp(id, "sanadtmp_efte_newp", "sanadtmp_efte", cn)) return false;
                if (!run_sp.AlterView_newp(id, "anbar_newp", "anbar", cn)) return false;
                if (!run_sp.AlterView_newp(id, "kalagroup_newp", "kalagroup", cn)) return false;
                if (!run_sp.AlterView_newp(id, "kalagroup2_newp", "kalagroup2", cn)) return false;
                if (!run_sp.AlterView_newp(id, "kol_newp", "kol", cn)) return false;
                if (!run_sp.AlterView_newp(id, "level5_newp", "level5", cn)) return false;
                if (!run_sp.AlterView_newp(id, "level6_newp", "level6", cn)) return false;
                if (!run_sp.AlterView_newp(id, "obdato_newp", "obdato", cn)) return false;
                if (!run_sp.AlterView_newp(id, "tafseal_newp", "tafseal", cn)) return false;
                // Source and target names need not share a stem: units1_newp is applied to units.
                if (!run_sp.AlterView_newp(id, "units1_newp", "units", cn)) return false;
                if (!run_sp.AlterView_newp(id, "molcast_newp", "molcast", cn)) return false;
                if (!run_sp.AlterView_newp(id, "nf2_newp", "nf2", cn)) return false;
                if (!run_sp.AlterView_newp(id, "phonebook_newp", "phonebook", cn)) return false;
                if (!run_sp.AlterView_newp(id, "endfactor_newp", "endfactor", cn)) return false;
                if (!run_sp.AlterView_newp(id, "monunit_newp", "monunit", cn)) return false;
                if (!run_sp.AlterView_newp(id, "report_title_newp", "report_title", cn)) return false;
                if (!run_sp.AlterView_newp(id, "tozih_factor_newp", "tozih_factor", cn)) return false;
                if (!run_sp.AlterView_newp(id, "detale_newp", "detale", cn)) return false;
                if (!run_sp.AlterView_newp(id, "userseting_newp", "userseting", cn)) return false;
                if (!run_sp.AlterView_newp(id, "basetolid_newp", "basetolid", cn)) return false;
                if (!run_sp.AlterView_newp(id, "tolid_new_newp", "tolid_new", cn)) return false;
                if (!run_sp.AlterView_newp(id, "tolidnam_newp", "tolidnam", cn)) return false;
                if (!run_sp.AlterView_newp(id, "tafseal_relation_newp", "tafseal_relation", cn)) return false;
                if (!run_sp.AlterView_newp(id, "levels_newp", "levels", cn)) return false;
                if (!run_sp.AlterView_newp(id, "taf_group_newp", "taf_group", cn)) return false;
                if (!run_sp.AlterView_newp(id, "prc_newp", "prc", cn)) return false;
                // From here the calls alter functions instead of views. prc is handled both as a
                // view above and as a function here.
                if (!run_sp.AlterFunction_newp(id, "chk_newp", "chk", cn)) return false;
                if (!run_sp.AlterFunction_newp(id, "naghd_newp", "naghd", cn)) return false;
                if (!run_sp.AlterFunction_newp(id, "nf_newp", "nf", cn)) return false;
                if (!run_sp.AlterFunction_newp(id, "prc_newp", "prc", cn)) return false;
                if (!run_sp.AlterFunction_newp(id, "mainfprc_newp", "mainfprc", cn)) return false;
                if (!run_sp.AlterView_newp(id, "barcod_group_newp", "barcod_group", cn)) return false;
                if (!run_sp.AlterView_newp(id, "new_barcod_newp", "new_barcod", cn)) return false;
                if (!run_sp.AlterView_newp(id, "group_group_newp", "group_group", cn)) return false;
                if (!run_sp.AlterView_newp(id, "group_group_detail_newp", "group_group_detail", cn)) return false;
                if (!run_sp.AlterView_newp(id, "lotnumbers_newp", "lotnumbers", cn)) return false;
                if (!run_sp.AlterView_newp(id, "moshakhasat_newp", "moshakhasat", cn)) return false;
                if (!run_sp.AlterView_newp(id, "PersonnelItem_newp", "PersonnelItem", cn)) return false;
                if (!run_sp.AlterView_newp(id, "printer_kala_newp", "printer_kala", cn)) return false;
                if (!run_sp.AlterView_newp(id, "range_price_newp", "range_price", cn)) return false;
                if (!run_sp.AlterView_newp(id, "sanad_kol_type_detail_newp", "sanad_kol_type_detail", cn)) return false;
                if (!run_sp.AlterView_newp(id, "sanadkol_type_newp", "sanadkol_type", cn)) return false;
                if (!run_sp.AlterView_newp(id, "scale_acc_newp", "scale_acc", cn)) return false;
                if (!run_sp.AlterView_newp(id, "scale_group_newp", "scale_group", cn)) return false;
                if (!run_sp.AlterView_newp(id, "scales_newp", "scales", cn)) return false;
                if (!run_sp.AlterView_newp(id, "tafseal_relation_newp", "tafseal_relation", cn)) return false;
                if (!run_sp.AlterView_newp(id, "tafseal_sayer_newp", "tafseal_sayer", cn)) return false;
                if (!run_sp.AlterView_newp(id, "salaryitem_newp", "salaryitem", cn)) return false;
                // The last two objects go through AlterFunction_newp2, a separate helper from
                // AlterFunction_newp.
                if (!run_sp.AlterFunction_newp2(id, "lasttot_newp", "lasttot", cn)) return false;
                if (!run_sp.AlterFunction_newp2(id, "sanad_newp", "sanad", cn)) return false;
            }
            catch (Exception ex)
            {
                run_sp.newperiod_cancel(id, 2);
                run_sp.set_exception_log("class_new_period", "no_sp,AlterView_newp()", extention.setlenformsg(ex.Message), "");
                return false;
            }



            #endregion



            return st;



        }
        public static bool create_priod_trans_coding(int id)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand("create_priod_trans_coding", cn);
            bool re = true;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@id", id);
                // AddWithValue with 0 gives @err an Int32 type before its direction is switched to
                // Output, so the procedure's code can come back through it.
                cmd.Parameters.AddWithValue("@err", 0);
                cmd.Parameters["@err"].Direction = ParameterDirection.Output;
                // The size is set explicitly because a variable-length output parameter needs one
                // to receive the returned text.
                SqlParameter objparam1 = new SqlParameter("@errmsg", SqlDbType.NVarChar, 2000);
                objparam1.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(objparam1);
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();

                //عودت والوهاي خروجي
                int err1 = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
                string msg = cmd.Parameters["@errmsg"].Value.ToString();

                if (err1 != 0)
                {
                    cmd.Connection.Close();
                    run_sp.set_exception_log("class_new_period", "create_priod_trans_coding", msg, "0");
                    re = false;

                }


            }


            catch (SqlException ex)
            {
                cmd.Connection.Close();
                run_sp.newperiod_cancel(id, 2);
                System.Windows.Forms.MessageBox.Show("خطا در انتقال سیستم کدینگ" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("class_new_period", "create_priod_trans_coding", extention.setlenformsg(ex.Message), "0");
                re = false;



            }
            catch (Exception ex)
            {
                run_sp.newperiod_cancel(id, 2);
                run_sp.set_exception_log("class_new_period", "no_sp,bt_sabt_click()", extention.setlenformsg(ex.Message), "");
                re = false;


            }



            return re;


        }
        public static int create_priod_get_new_id()
        {
            // ایجاد ایدی دوره جدید
            // در صورت خطا مقدار -1
            int el = 0;
            try
            {

                SqlCommand prc = new SqlCommand("change_period", new SqlConnection(mainclass.ConString()));
                prc.CommandTimeout = 15000;
                prc.Parameters.AddWithValue("@st", 1);
                prc.CommandType = CommandType.StoredProcedure;
                // ReturnValue direction reads the procedure's RETURN status, not an output
                // parameter, so the name "outparam" only serves to find the parameter again.
                SqlParameter outPutParameter = prc.Parameters.Add("outparam", SqlDbType.Int);
                outPutParameter.Direction = ParameterDirection.ReturnValue;
                prc.Connection.Open();
                prc.ExecuteNonQuery();
                el = Convert.ToInt32(prc.Parameters["outparam"].Value);
                el = el + 1;
                prc.Connection.Close();


            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("class_new_period", "change_period", extention.setlenformsg(ex.Message), "1");
                return -1;


            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("class_new_period", "no_sp,تشكيلدورهجديدToolStripMenuItem_Click()", extention.setlenformsg(ex.Message), "");
                return -1;

            }



            return el;
        }
        /// <summary>
        /// Stores nam as the name of period id through the periodname procedure. Any exception
        /// cancels the period with mode 2, is logged and returns false; a SqlException also shows a
        /// message. The result is true only when the procedure ran without throwing.
        /// </summary>
        public static bool save_nam_period(int id, string nam)
        {
            //ثبت نام  دوره جدید
            try
            {

                //درج دوره جدید
                SqlCommand cmd = new SqlCommand("periodname", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@periodnam", nam);
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();



            }

            catch (SqlException ex)
            {
                run_sp.newperiod_cancel(id, 2);
                System.Windows.Forms.MessageBox.Show("خطا در ثبت نام دوره" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("save_na_period", "periodname", extention.setlenformsg(ex.Message), "0");
                return false;


            }
            catch (Exception ex)
            {
                run_sp.newperiod_cancel(id, 2);
                run_sp.set_exception_log("save_na_period", "no_sp,bt_sabt_click()", extention.setlenformsg(ex.Message), "");
                return false;


            }
            return true;
        }
        /// <summary>
        /// Runs the script named scr_per_new_period against the new period's database, so id 3
        /// targets "main3". Nothing is caught or returned here, so an exception from
        /// run_sql_scrept.run reaches the caller.
        /// </summary>
        public static void run_add_fildes(int id)
        {

            //نام دیتابیس
            string dbname = "main" + id.ToString().Trim();
            run_sql_scrept.run("scr_per_new_period", dbname);


        }
        /// <summary>
        /// Works in three phases on the current database. First, stock is computed as of the last
        /// date in fn_mainfprc. Second, soorat_soodziyan_sp runs over the full date range of
        /// fn_naghd. Third, newperiod_trans_all_mand runs with the new id. A failure in the first
        /// phase returns false at once. A failure in the second phase sets the result to false, but
        /// the third phase still runs. No phase cancels the period.
        /// </summary>
        public static bool trans_all_mand(int id)
        {
            // انتقال موجوديهاي زمان اتصال به دوره جديد 
            // کالا 
            // سند افتتاحيه
            bool rdd = true;
            //**********محاسبه موجودی کالا
            DateTime da = DateTime.Now.Date;
            // Both dates default to today, so a bound keeps the current date when its query
            // returns no row.
            DateTime aa = DateTime.Now.Date;
            DataSet ds;
            try
            {


                da = DateTime.Now.Date;
                ds = new DataSet();
                // max returns one row even when fn_mainfprc is empty, so the row check passes. The
                // value then becomes an empty string, Convert.ToDateTime throws, and the catch
                // below returns false.
                ds = mainclass.selsql("select max(dat) as da from fn_mainfprc()");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    da = Convert.ToDateTime(ds.Tables[0].Rows[0]["da"].ToString());
                }
                DataSet dsa = new DataSet();
                // mkala receives the last stock date found above; the DataSet it returns is not
                // kept.
                dsa = mainclass.mkala(0, 0, 2, da, "", 0);

            }
            catch (Exception ex)
            {
                // This catch ends the whole method, so neither later phase runs when stock
                // calculation fails.
                System.Windows.Forms.MessageBox.Show("خطا در محاسبه موجودی کالا\r\n" + extention.setlenformsg(ex.Message), "صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                return false;
            }






            //**********محاسبه صورت سودو زيان
            DataSet ds1 = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmda;
            SqlDataAdapter adpda;
            try
            {
                da = DateTime.Now.Date;
                ds = new DataSet();
                // The latest fn_naghd date becomes the end of the range passed as @ed.
                ds = mainclass.selsql("select max(dat) as da from fn_naghd()");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    da = Convert.ToDateTime(ds.Tables[0].Rows[0]["da"].ToString());

                }
                ds.Clear();
                // The earliest fn_naghd date becomes the start, @fd. If those dates run from the
                // first to the last day of a year, the procedure receives that whole year.
                ds = mainclass.selsql("select min(dat) as da from fn_naghd()");
                if (ds.Tables[0].Rows.Count > 0)
                {

                    aa = Convert.ToDateTime(ds.Tables[0].Rows[0]["da"].ToString());

                }


                cn.Open();
                cmda = cn.CreateCommand();
                cmda.CommandText = "soorat_soodziyan_sp";
                cmda.CommandTimeout = 15000000;
                cmda.CommandType = CommandType.StoredProcedure;
                cmda.Parameters.AddWithValue("@st", 2);
                cmda.Parameters.AddWithValue("@fd", aa);
                cmda.Parameters.AddWithValue("@ed", da);
                adpda = new SqlDataAdapter(cmda);
                ds1.Clear();
                // The rows filled into ds1 are not read again in this method.
                adpda.Fill(ds1);


            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("class_newperiod", "soorat_soodziyan_sp", extention.setlenformsg(ex.Message), "2");
                // Unlike the first phase, a failure here does not return, so the transfer
                // procedure below still runs.
                rdd = false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("class_newperiod", "no_sp,frmnewpriod", extention.setlenformsg(ex.Message), "");
                rdd = false;

            }
            finally
            {
                cn.Close();
            }
            try
            {
                // The same connection object is reopened. This works because the finally above
                // closed it, and Open throws on a connection that is already open.
                cn.Open();
                cmda = cn.CreateCommand();
                cmda.CommandText = "newperiod_trans_all_mand";
                cmda.Parameters.AddWithValue("@id", id);
                cmda.CommandTimeout = 15000;

                cmda.CommandType = CommandType.StoredProcedure;
                cmda.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                run_sp.set_exception_log("class_newperiod", "newperiod_trans_all_mand", extention.setlenformsg(ex.Message), "");
                rdd = false;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("class_newperiod", "no_sp,frmnewpriod", extention.setlenformsg(ex.Message), "");
                rdd = false;

            }
            finally
            {
                cn.Close();
            }
            return rdd;

        }
        /// <summary>
        /// Refuses a new period while pending work exists, using four result tables from
        /// run_sp.check_prctmps. Per the messages, tables 0 and 1 count unsaved invoices in c1 and
        /// c2, table 2 counts open accounts in c3, and table 3 counts negatively stocked items in
        /// c4. The first table whose first-row count is above zero shows its message and returns
        /// false. An empty table counts as no problem. Any exception is only logged and returns
        /// false; that includes fewer than four tables or a DBNull count.
        /// </summary>
        public static bool chk_errors()
        {
            /*
                 * بررسی فاکتور ثبت نشده
                 * بررسی حساب باز
                 * بررسی موجودی منفی کالا
                 * */

            try
            {
                //فاکتور ثبت نشده
                //حساب باز
                //کسری موجودی کالا
                DataSet d = run_sp.check_prctmps();
                if (d.Tables[0].Rows.Count > 0)
                {
                    // Only the first row of each table is examined.
                    if (Convert.ToInt32(d.Tables[0].Rows[0]["c1"]) > 0)
                    {
                        System.Windows.Forms.MessageBox.Show("ثبت دوره جدید به علت وجود فاکتور ثبت نشده ،امکان پذیر نمی باشد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return false;

                    }

                }
                if (d.Tables[1].Rows.Count > 0)
                {
                    if (Convert.ToInt32(d.Tables[1].Rows[0]["c2"]) > 0)
                    {

                        System.Windows.Forms.MessageBox.Show("ثبت دوره جدید به علت وجود فاکتور ثبت نشده ،امکان پذیر نمی باشد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return false;
                    }

                }
                if (d.Tables[2].Rows.Count > 0)
                {
                    if (Convert.ToInt32(d.Tables[2].Rows[0]["c3"]) > 0)
                    {

                        System.Windows.Forms.MessageBox.Show("ثبت دوره جدید به علت وجود تعدادی حساب باز یا در حال تغییر ، امکان پذیر نمی باشد\n\nدر هنگام تشکیل دوره جدید باید همه حسابها بسته باشد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return false;
                    }

                }
                if (d.Tables[3].Rows.Count > 0)
                {
                    if (Convert.ToInt32(d.Tables[3].Rows[0]["c4"]) > 0)
                    {

                        System.Windows.Forms.MessageBox.Show("ثبت دوره جدید به علت وجود تعدادی کالا با موجودی منفی  در سیستم، امکان پذیر نیست\n\nدر هنگام تشکیل دوره جدید نباید موجودی کالایی منفی باشد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        return false;
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                 run_sp.set_exception_log("class_new_perios", "no_sp,chk_errors()", extention.setlenformsg(ex.Message), "");
                return false;


            }
        }
        /// <summary>
        /// Creates helper SQL functions inside the database main plus id, running each CREATE
        /// FUNCTION batch in turn on one open connection. Returns 0 when every batch succeeds. The
        /// first failure shows the raw error and returns 1, and the functions after it are not
        /// created. CREATE FUNCTION fails when the function already exists, so a repeat run for the
        /// same id stops at the first function.
        /// </summary>
        private static int newp_create_functions(int id)
        {
            int re = 0;
            string dbname = "main" + id.ToString().Trim();

            SqlConnectionStringBuilder tmp = new SqlConnectionStringBuilder();
            SqlConnectionStringBuilder sbc = new SqlConnectionStringBuilder();
            tmp.ConnectionString = mainclass.ConString();
            // sbc now refers to the same builder object as tmp, so setting InitialCatalog makes
            // the connection open the new period's database instead of the configured one.
            sbc = tmp;
            sbc.InitialCatalog = dbname;
            string s;

            SqlConnection cn = new SqlConnection(sbc.ConnectionString);
            SqlCommand cmd = cn.CreateCommand();
            try
            {

                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 15000;
                cn.Open();
                // eng_numbtext joins its two trimmed inputs with '+', so ' 3 ' and '5' give '3+5'.
                s = "CREATE FUNCTION [dbo].[eng_numbtext] (@s1 nvarchar(20),@s2 nvarchar(20)) RETURNS nvarchar(11) AS BEGIN declare @d nvarchar(25) set @d=ltrim(rtrim(@s1)) + '+' +  ltrim(rtrim(@s2)) RETURN @d END";

                cmd.CommandText = s;
                cmd.ExecuteNonQuery();



                // numbtext2 works on the absolute value. When @box is 1 it returns that value as
                // text. Otherwise it returns the remainder, '+', and the quotient by @box.
                // Negative inputs are wrapped as '-(...)'. For example, 25 with box 12 gives
                // '1+2', and -25 gives '-(1+2)'.
                s = "CREATE FUNCTION [dbo].[numbtext2] (@numb money,@box int) RETURNS nvarchar(100) AS begin  declare @a float,@d nvarchar(20),@b bigint set @a=@numb  if (@numb<0) begin set @a=-1*(@numb) end if @box=1 begin set @d=convert(nvarchar(20),@a) end else begin set @d=  ltrim(convert(nvarchar(20),convert(bigint,@a-floor(@a/@box)*@box)))  + '+' +   ltrim(rtrim(convert(nvarchar(20),convert(bigint,floor(@a/@box))))) end  if (@numb<0)  begin set @d='-(' + ltrim(rtrim(@d))  +')' end  set @d=ltrim(rtrim(@d)) return(@d) END ";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();


                // fn_nam returns the trimmed nam of the tafseal row with the given id. A null id
                // is treated as 0, and no match yields an empty string.
                s = "CREATE FUNCTION [dbo].[fn_nam] (@idtaf int)  RETURNS nvarchar(200) AS begin declare @idtafseal int set @idtafseal=0 set @idtafseal=isnull(@idtaf,0) set @idtafseal=isnull(@idtafseal,0) declare @nam nvarchar(200) set @nam='' select @nam=nam from tafseal where id=@idtafseal set @nam=isnull(@nam,'') set @nam=ltrim(rtrim(@nam)) return (@nam) end";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();


                // pdated counts days from 1901-03-20. It removes whole 1461-day blocks, each
                // adding four years from 1280, and then up to three 365-day years. Months then
                // take 31 days each for the first six (186 days) and 30 days each after that; only
                // the two-digit day is returned. For example, 1461 days leaves a remainder of 0,
                // which resets to 1461 and year 1280. Three year subtractions leave 366 and year
                // 1283. 366 minus 186 is 180 in month 7, and five 30-day steps end at month 12,
                // day "30".
                s = "CREATE FUNCTION [dbo].[pdated] (@a  datetime) RETURNS char(2) AS BEGIN declare @b int, @y int,@m  int,@s  char(2),@mm char(2),@dd char(2) set @b= DATEDIFF(day, '3/20/1901',@a) set @y=1280+round(@b/1461,0)*4 set @b=@b-round(@b/1461,0)*1461 if (@b=0) begin set @b=1461 set @y=@y-4 end if (@b>365 ) begin  set @y=@y+1 set @b=@b-365 end if (@b>365 ) begin set @y=@y+1 set @b=@b-365 end if (@b>365 ) begin set @y=@y+1 set @b=@b-365 end if @b>186 begin set @m=7 set @b=@b-186 if (@b>30) begin set @m=@m+1 set @b=@b-30 end if (@b>30) begin set @m=@m+1 set @b=@b-30 end if(@b>30) begin set @m=@m+1 set @b=@b-30 end if (@b>30) begin set @m=@m+1 set \t@b=@b-30 end if (@b>30) begin set @m=@m+1 set \t@b=@b-30 end end else begin set @m=1 if (@b>31) begin set @m=@m+1 set @b=@b-31 end if (@b>31) begin set  @m=@m+1 set @b=@b-31 end if (@b>31) begin set @m=@m+1 set\t@b=@b-31 end if (@b>31) begin set @m=@m+1 set\t@b=@b-31 end if (@b>31) begin set @m=@m+1 set\t@b=@b-31 end end set @mm=@m if (@m<10) begin set @mm='0' + rtrim(ltrim(str(@m))) end set @dd=@b if (@b<10)  begin set @dd='0' + rtrim(ltrim(str(@b))) end set @s=  @dd return ( @s) END";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();


                // pdatem repeats the same day, year and month steps but returns the month, padded
                // with '0' below 10, so month 3 gives '03'.
                s = "CREATE FUNCTION [dbo].[pdatem] (@a  datetime) RETURNS char(2) AS BEGIN  declare @b int, @y int,@m  int,@s  char(2),@mm char(2),@dd char(2) set @b= DATEDIFF(day, '3/20/1901',@a) set @y=1280+round(@b/1461,0)*4 set @b=@b-round(@b/1461,0)*1461 if (@b=0) begin set @b=1461 set @y=@y-4 end if (@b>365 )  begin  set @y=@y+1 set @b=@b-365 end if (@b>365 ) begin set @y=@y+1 set @b=@b-365 end if (@b>365 ) begin set @y=@y+1 set @b=@b-365 end if @b>186  begin set @m=7 set @b=@b-186 if (@b>30) begin set @m=@m+1 set @b=@b-30 end if (@b>30) begin set @m=@m+1 set @b=@b-30 end if(@b>30) begin set @m=@m+1  set @b=@b-30 end if (@b>30) begin set @m=@m+1 set \t@b=@b-30 end if (@b>30) begin set @m=@m+1 set \t@b=@b-30 end end else begin set @m=1 if (@b>31) begin set @m=@m+1 set @b=@b-31 end if (@b>31) begin set  @m=@m+1 set @b=@b-31 end if (@b>31) begin set @m=@m+1 set\t@b=@b-31 end if (@b>31) begin set @m=@m+1 set\t@b=@b-31 end if (@b>31) begin set @m=@m+1  set\t@b=@b-31 end end set @mm=@m if (@m<10) begin set @mm='0' + rtrim(ltrim(str(@m))) end set @s= @mm return ( @s) END";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();


                // pdatey stops after the four-year and 365-day steps and returns the year as text,
                // so the 1461-day example above gives '1283'.
                s = "CREATE FUNCTION [dbo].[pdatey] (@a  datetime) RETURNS char(4) AS BEGIN  declare @b int, @y int,@m  int,@s  char(4),@mm char(2),@dd char(2) set @b= DATEDIFF(day, '3/20/1901',@a) set @y=1280+round(@b/1461,0)*4 set @b=@b-round(@b/1461,0)*1461 if (@b=0) begin set @b=1461 set @y=@y-4 end if (@b>365 ) begin  set @y=@y+1 set @b=@b-365 end if (@b>365 ) begin set @y=@y+1 set @b=@b-365 end if (@b>365 ) begin set @y=@y+1 set @b=@b-365 end set @s=ltrim(rtrim(str(@y))) return ( @s) END";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();


                #region "has_column"

                // has_column returns 1 only when sys.tables holds a table with the trimmed name
                // and sys.columns holds a column of that table with the trimmed column name. Views
                // are not in sys.tables, so they give 0.
                s = "create FUNCTION [dbo].[has_column] (@table nchar(100), @column nchar(100)) RETURNS bit AS BEGIN declare @count int,@st bit declare  @object_id bigint set @st=0 set @count=0 select @count=count(object_id) from sys.tables  where name=ltrim(rtrim(@table)) if (@count<>0) begin select @object_id=object_id from sys.tables  where name=ltrim(rtrim(@table)) set @count=0 select @count=count(object_id) from sys.columns  where name=ltrim(rtrim(@column)) and object_id=@object_id if (@count>0) begin set @st=1 end end else begin set @st=0 end return @st END";


                cmd.CommandText = s;
                cmd.ExecuteNonQuery();


                #endregion



                #region"ckc" 

                // ckc returns idkol from the tafseal row with the given id, or 0 when no row
                // matches.
                s = "create FUNCTION [dbo].[ckc](@idcast int)   RETURNS int AS BEGIN declare @idmoin int set @idmoin=0 select @idmoin=isnull(idkol,0) from dbo.tafseal where id=@idcast return(@idmoin) END";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();



                #endregion


                #region"cmc" 

                // cmc does the same lookup as ckc but returns idmoin.
                s = "create FUNCTION [dbo].[cmc](@idcast int) RETURNS int AS BEGIN declare @idmoin int set @idmoin=0 select @idmoin=isnull(idmoin,0) from dbo.tafseal where id=@idcast return(@idmoin) END";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();



                #endregion


                #region"fn_unam" 

                // fn_unam replaces each 'آ' with 'ا' and drops every space, so 'آب سرد' becomes
                // 'ابسرد'. A null input returns an empty string.
                s = "CREATE FUNCTION [dbo].[fn_unam] (@nam2 nvarchar(300)) RETURNS nvarchar(300) AS begin declare @a nvarchar(300),@b nvarchar(300),@i int,@nam nvarchar(300) set @nam=@nam2 set @a='' set @b='' set @nam=isnull(@nam,'') if(len(@nam) >0) begin set @nam=ltrim(rtrim(@nam)) set @i=0 while (@i<=len(@nam) ) begin set @a=substring(@nam,@i,1) if (@a ='آ') begin set @a = 'ا' end if( (@a<>N' ')  ) begin set @b=@b + @a end set @i=@i +1 end end set @b=ltrim(rtrim(@b)) return (@b) end";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();



                #endregion


                #region"root_last_pric"

                // root_last_pric reads gfs62 from userseting. When it is 1, the price is first
                // reduced by the ptk and takh1 percentages; otherwise the price is used as is.
                // Either way add1 is added and takh2 subtracted, and the result is multiplied by
                // stut minus 1. A missing mainfprc row gives 0.
                s = "CREATE FUNCTION [dbo].[root_last_pric] (@id int=0) RETURNS decimal(21,6) AS BEGIN declare @a decimal(21,6),@gfs62 int select @gfs62=gfs62 from userseting if(@gfs62=1) begin select @a=(pric*(1-(ptk/100)-(takh1/100))+add1-takh2)*(stut-1) from mainfprc where id=@id end else begin select @a=(pric                          +add1-takh2)*(stut-1) from mainfprc where id=@id end set @a=isnull(@a,0) return @a END";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();



                #endregion



                #region"calc_pric_last"

                // calc_pric_last only forwards to root_last_pric and maps null to 0, so it must be
                // created after root_last_pric.
                s = "CREATE FUNCTION [dbo].[calc_pric_last] (@id int) RETURNS decimal(21,6) AS BEGIN declare @a decimal(21,6) select @a=dbo.root_last_pric(@id) set @a=isnull(@a,0) return @a END";
                cmd.CommandText = s;
                cmd.ExecuteNonQuery();


                #endregion
                cn.Close();
            }

            catch (SqlException ev)
            {
                System.Windows.Forms.MessageBox.Show(ev.Message);
                re = 1;


            }
            catch (Exception ev)
            {
                System.Windows.Forms.MessageBox.Show(ev.Message);
                re = 1;
            }

            return re;
        }
        /// <summary>
        /// Builds a new period's database objects in three steps and stops at the first nonzero
        /// code. The steps are newperiod_create_1400 through createfolder_database_1400, then the
        /// helper functions through newp_create_functions, then the tables through
        /// create_tables_1400. This method cancels nothing and does not undo earlier steps, so a
        /// false result only says which step was not reached.
        /// </summary>
        public static bool Create_database_1400(int id)
        {
            //ایجاد پوشه 
            bool st = true;
            int er;
            // createfolder_database_1400 gives -1 when its call throws, which is nonzero and stops
            // the sequence here.
            er = createfolder_database_1400(id);
            if (er != 0)
            {
                st = false; return st;
            }
            //ایجاد فانکشن ها
            er = newp_create_functions(id);
            if (er != 0)
            {
                st = false; return st;
            }
            //ایجاد جدول های جدید :
            er = create_tables_1400(id);
            if (er != 0)
            {
                st = false; return st;
            }
            return st;

        }
        /// <summary>
        /// ایجاد پوشه
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static int createfolder_database_1400(int id)
        {


            // Returns the @error output of newperiod_create_1400 when the call completes. The
            // catch blocks set Re to 1, but control then reaches the final return, so any
            // exception yields -1. A SqlException is also shown to the user, both kinds are
            // logged, and finally closes the connection.
            int Re = 0;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = cn.CreateCommand();
            try
            {
                cn.Open();


                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newperiod_create_1400";
                // This timeout is far shorter than the one in createfolder_database_restore.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@id", id);
                SqlParameter prm = cmd.Parameters.Add("@error", SqlDbType.Int); ;
                prm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                Re = Convert.ToInt32(cmd.Parameters["@error"].Value);
                return Re;
            }
            catch (SqlException ex)
            {
                Re = 1;
                System.Windows.Forms.MessageBox.Show("خطا در ثبت دوره" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("class_new_period", "newperiod_create", extention.setlenformsg(ex.Message), "0");


            }
            catch (Exception ex)
            {
                Re = 1;
                run_sp.set_exception_log("class_new_period", "no_sp,createfolder_attach()", extention.setlenformsg(ex.Message), "");


            }
            finally
            {
                cn.Close();
            }

            return -1;
        }
        /// <summary>
        /// /ایجاد جدوا های جدید
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static int create_tables_1400(int id)
        {
            // Runs crete_tables_new_period on the configured database and passes the new
            // database's name as @db, for example "main9" for id 9. That name is how the procedure
            // reaches the new database. Returns 0 on success, or 1 after showing the raw error.
            int re = 0;
            string dbname = "main" + id.ToString().Trim();

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = cn.CreateCommand();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "crete_tables_new_period";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@db", dbname);
                cn.Open();
                cmd.ExecuteNonQuery();


               

            }

            catch (SqlException ev)
            {
                System.Windows.Forms.MessageBox.Show(ev.Message);
                re = 1;


            }
            catch (Exception ev)
            {
                System.Windows.Forms.MessageBox.Show(ev.Message);
                re = 1;
            }

            return re;
        }
    }
}
