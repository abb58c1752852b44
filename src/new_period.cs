/*
 * Runs the database-side steps that open a new period identified by an integer id, whose database
 * is always named "main" followed by that id. Most methods run one stored procedure on a fresh
 * connection from mainclass.ConString(), turn its output or any exception into a bool or int
 * status, and report failures through MessageBox and run_sp.set_exception_log. The public methods
 * create the database by one of three routes (create_files, create_files_default or
 * Create_database_1400 plus restore_database), repoint views and functions with change_view_newp,
 * carry data across, and check preconditions. Several failure paths call run_sp.newperiod_cancel
 * with a mode of 1 or 2 so that partly built period state is rolled back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
namespace CYVELIN
{
    /// <summary>
    /// Has only static methods and no fields, so calls share no state. Each method opens and closes
    /// its own connection, except change_view_newp, which passes one connection to every run_sp
    /// call it makes.
    /// </summary>
    class new_period
    {
        /// <summary>
        /// Runs newperiod_create through createfolder_database_restore and turns the status it
        /// returns into a bool, showing one error message per failing code. The nam parameter is
        /// not read here. It returns true only when the code is 0 or any value the switch does not
        /// list.
        /// </summary>
        public static bool create_files(int id, string nam, int typ)
        {
            bool a = true;
            int c;
            // The helper returns the procedure's @error output. It returns -1 when any exception
            // was thrown, so a connection or SQL failure also ends up in the -1 case below.
            c = createfolder_database_restore(id, typ);

            // Builds the folder-clash text used only by case 2. For id 12 it yields the fixed
            // prefix, then "main12", then the trailing phrase, because each assignment wraps the
            // previous value.
            string x = "main" + id.ToString();
            string s = "لطفا بررسی کنید پوشه دیگری به نام  ";
            s = x + s;
            s = "بر روی مسیر ایجاد پوشه دوره جدید وجود نداشته باشد " + s;
            // Codes 1 and 2 only show a message. Codes 3 to 8 and -1 also call
            // run_sp.newperiod_cancel with mode 1 before the message, so partly created databases
            // are handled by that procedure.
            switch (c)
            {
                case 1:
                    MessageBox.Show("عملیات متوقف شد،مسیر مربوط به دیتای دوره جدید تنظیم نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                case 2:
                    MessageBox.Show("عملیات متوقف شد،خطا در ساخت پوشه دوره جدید در مسیر داده شده در دیتابیس\n\n" + s, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;

                case 3:
                    // The id goes through ToString, mainclass.Nz and Convert.ToInt32 and comes
                    // back as the same integer, which is passed to the cancel call with mode 1.
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    MessageBox.Show("عملیات متوقف شد،خطا در ایجاد دیتابیس اصلی", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                case 4:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    MessageBox.Show("عملیات متوقف شد،خطا در ایجاد دیتابیس اطلاعات عملیات کاربران", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                case 5:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    MessageBox.Show("عملیات متوقف شد،خطا در ایجاد دیتابیس آرشیو", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                case 6:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    MessageBox.Show("عملیات متوقف شد،خطا در بازخوانی دیتابیس اصلی", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                case 7:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    MessageBox.Show("عملیات متوقف شد،خطا در بازخوانی دیتابیس اطلاعات عملیات کاربران", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                case 8:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    MessageBox.Show("عملیات متوقف شد،خطا در بازخوانی دیتابیس آرشیو", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                // -1 is the value createfolder_database_restore returns from its catch path, so it
                // covers exceptions as well as a procedure reporting -1 itself.
                case -1:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    MessageBox.Show("عملیات متوقف شد،خطا در مرحله اول تشکیل دوره جدید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                default:
                    break;
            }
            // The caller must check this flag before going on to the later period steps. The
            // message has already been shown, so the caller does not need to show one.
            return a;
        }
        /// <summary>
        /// Same as create_files, with the same code-to-message mapping and the same cancel calls.
        /// The only difference is that the status comes from the stored procedure
        /// newperiod_create_default.
        /// </summary>
        public static bool create_files_default(int id, string nam, int typ)
        {
            bool a = true;
            int c;
            // Any change to the meaning of the procedure's @error codes has to be made in both
            // switch statements, because they are duplicated.
            c = createfolder_database_restore_default(id, typ);

            string x = "main" + id.ToString();
            string s = "لطفا بررسی کنید پوشه دیگری به نام  ";
            s = x + s;
            s = "بر روی مسیر ایجاد پوشه دوره جدید وجود نداشته باشد " + s;
            switch (c)
            {
                case 1:
                    MessageBox.Show("عملیات متوقف شد،مسیر مربوط به دیتای دوره جدید تنظیم نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                case 2:
                    MessageBox.Show("عملیات متوقف شد،خطا در ساخت پوشه دوره جدید در مسیر داده شده در دیتابیس\n\n" + s, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;

                case 3:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    MessageBox.Show("عملیات متوقف شد،خطا در ایجاد دیتابیس اصلی", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                case 4:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    MessageBox.Show("عملیات متوقف شد،خطا در ایجاد دیتابیس اطلاعات عملیات کاربران", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                case 5:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    MessageBox.Show("عملیات متوقف شد،خطا در ایجاد دیتابیس آرشیو", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                case 6:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    MessageBox.Show("عملیات متوقف شد،خطا در بازخوانی دیتابیس اصلی", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                case 7:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    MessageBox.Show("عملیات متوقف شد،خطا در بازخوانی دیتابیس اطلاعات عملیات کاربران", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                case 8:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    MessageBox.Show("عملیات متوقف شد،خطا در بازخوانی دیتابیس آرشیو", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                case -1:
                    run_sp.newperiod_cancel(Convert.ToInt32(mainclass.Nz(id.ToString(), "0")), 1);
                    MessageBox.Show("عملیات متوقف شد،خطا در مرحله اول تشکیل دوره جدید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    a = false;
                    break;
                default:
                    break;
            }
            return a;
        }
        private static int createfolder_database_restore(int id, int typ)
        {
            int v = 0;
            using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand cmd = conn.CreateCommand();
                try
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "newperiod_create";
                    // CommandTimeout is in seconds; this value lets the database creation run far
                    // longer than the 30-second default.
                    cmd.CommandTimeout = 1500000000;

                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@typ", typ);

                    // @error is declared as an Int output. After ExecuteNonQuery its Value holds
                    // whatever the procedure assigned, and that value is the status create_files
                    // switches on.
                    SqlParameter s = cmd.Parameters.Add("@error", SqlDbType.Int);
                    s.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // If the procedure never sets @error, Value is DBNull and Convert.ToInt32
                    // throws. The general catch then logs the error and the method returns -1.
                    v = Convert.ToInt32(cmd.Parameters["@error"].Value);
                    // Returning here still runs the finally block, so the connection is closed on
                    // success as well.
                    return v; ;

                }
                catch (SqlException ex)
                {
                    // SQL errors are both shown to the user and logged with the procedure name.
                    MessageBox.Show("خطا در ثبت دوره" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("class_new_period", "newperiod_create", extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex)
                {
                    // Non-SQL exceptions are only logged, with no message box, so the caller's -1
                    // message is the only thing the user sees.
                    run_sp.set_exception_log("class_new_period", "no_sp,createfolder_attach()", extention.setlenformsg(ex.Message), "");

                }

                finally { conn.Close(); }
                // This is reached only after one of the catch blocks; create_files maps it to the
                // cancel path.
                return -1;
            }
        }
        /// <summary>
        /// Mirrors createfolder_database_restore but runs newperiod_create_default and logs SQL
        /// errors under this method's own name.
        /// </summary>
        private static int createfolder_database_restore_default(int id, int typ)
        {
            int v = 0;
            using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand cmd = conn.CreateCommand();
                try
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "newperiod_create_default";
                    cmd.CommandTimeout = 1500000000;

                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@typ", typ);

                    SqlParameter s = cmd.Parameters.Add("@error", SqlDbType.Int);
                    s.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // The output is read the same way, so a DBNull @error leads to -1 through the
                    // general catch.
                    v = Convert.ToInt32(cmd.Parameters["@error"].Value);
                    return v; ;

                }
                catch (SqlException ex)
                {
                    MessageBox.Show("خطا در ثبت دوره" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("class_new_period", "createfolder_database_restore_default", extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("class_new_period", "no_sp,createfolder_attach()", extention.setlenformsg(ex.Message), "");

                }

                finally { conn.Close(); }
                // This is the exception path, which create_files_default treats like procedure
                // code -1.
                return -1;
            }
        }

       /// <summary>
       /// Repoints each object named in the list, views through AlterView_newp and functions
       /// through AlterFunction_newp or AlterFunction_newp2, each with the period id and a pair of
       /// names. It stops at the first call that returns false. Calls that already succeeded are
       /// not undone here.
       /// </summary>
       public static bool change_view_newp(int id)
       {
           bool temp = true;
           // One connection object is obtained once and shared by every call below, so each run_sp
           // call receives the same cn.
           SqlConnection cn=mainclass.ConnectionString();
           try
           {
               // Each line follows the same pattern: the first name is the *_newp source and the
               // second is the target object name. A false result returns false at once and skips
               // the rest of the list.
               if (!(run_sp.AlterView_newp(id, "tmpbay_eft_newp", "tmpbay_eft", cn))) return false;

               if (!(run_sp.AlterView_newp(id, "tmpchk_eft_newp", "tmpchk_eft", cn))) return false;

               if (!(run_sp.AlterView_newp(id, "sanadtmp_efte_newp", "sanadtmp_efte",cn))) return false;
          
               if (!(run_sp.AlterView_newp(id, "anbar_newp", "anbar", cn))) return false;
          
               if (!(run_sp.AlterView_newp(id, "kalagroup_newp", "kalagroup",cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "kalagroup2_newp", "kalagroup2", cn))) return false;
              
               if (!(run_sp.AlterView_newp(id, "kalagroup3_newp", "kalagroup3", cn))) return false;
            
               if (!(run_sp.AlterView_newp(id, "kalagroup4_newp", "kalagroup4", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "kol_newp", "kol", cn))) return false;
   
               if (!(run_sp.AlterView_newp(id, "level5_newp", "level5", cn))) return false;
           
               if (!(run_sp.AlterView_newp(id, "level6_newp", "level6", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "obdato_newp", "obdato", cn))) return false;
            
               if (!(run_sp.AlterView_newp(id, "tafseal_newp", "tafseal", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "units1_newp", "units", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "molcast_newp", "molcast", cn))) return false;
              
               if (!(run_sp.AlterView_newp(id, "nf2_newp", "nf2", cn))) return false;
              
               if (!(run_sp.AlterView_newp(id, "phonebook_newp", "phonebook", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "endfactor_newp", "endfactor", cn))) return false;
              
               if (!(run_sp.AlterView_newp(id, "monunit_newp", "monunit", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "report_title_newp", "report_title", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "tozih_factor_newp", "tozih_factor", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "detale_newp", "detale", cn))) return false;
              
               if (!(run_sp.AlterView_newp(id, "userseting_newp", "userseting", cn))) return false;
            
               if (!(run_sp.AlterView_newp(id, "basetolid_newp", "basetolid", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "tolid_new_newp", "tolid_new", cn))) return false;
              
               if (!(run_sp.AlterView_newp(id, "tolidnam_newp", "tolidnam", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "tafseal_relation_newp", "tafseal_relation", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "levels_newp", "levels", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "taf_group_newp", "taf_group", cn))) return false;
              
               if (!(run_sp.AlterView_newp(id, "prc_newp", "prc", cn))) return false;
              
               // From here the same pattern runs through AlterFunction_newp, for objects that are
               // functions rather than views. It is interleaved with AlterView_newp calls, so the
               // order of the list is the order of execution.
               if (!(run_sp.AlterFunction_newp(id, "chk_newp", "chk", cn))) return false;
             
               if (!(run_sp.AlterFunction_newp(id, "naghd_newp", "naghd", cn))) return false;
             
               if (!(run_sp.AlterFunction_newp(id, "nf_newp", "nf", cn))) return false;
               
               // The prc pair appears both as a view above and as a function here; each call is
               // made in its place in the sequence.
               if (!(run_sp.AlterFunction_newp(id, "prc_newp", "prc", cn))) return false;
             
               if (!(run_sp.AlterFunction_newp(id, "mainfprc_newp", "mainfprc", cn))) return false;
              
               if (!(run_sp.AlterView_newp(id, "barcod_group_newp", "barcod_group", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "new_barcod_newp", "new_barcod", cn))) return false;

               if (!(run_sp.AlterView_newp(id, "group_group_newp", "group_group", cn))) return false;
              
               if (!(run_sp.AlterView_newp(id, "group_group_detail_newp", "group_group_detail", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "lotnumbers_newp", "lotnumbers", cn))) return false;
              
               if (!(run_sp.AlterView_newp(id, "moshakhasat_newp", "moshakhasat", cn))) return false;
              
               if (!(run_sp.AlterView_newp(id, "PersonnelItem_newp", "PersonnelItem", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "printer_kala_newp", "printer_kala", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "range_price_newp", "range_price", cn))) return false;
            
               if (!(run_sp.AlterView_newp(id, "sanad_kol_type_detail_newp", "sanad_kol_type_detail", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "sanadkol_type_newp", "sanadkol_type", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "scale_acc_newp", "scale_acc", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "scale_group_newp", "scale_group", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "scales_newp", "scales", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "tafseal_relation_newp", "tafseal_relation", cn))) return false;
             
               if (!(run_sp.AlterView_newp(id, "tafseal_sayer_newp", "tafseal_sayer", cn))) return false;
            
               if (!(run_sp.AlterView_newp(id, "salaryitem_newp", "salaryitem", cn))) return false;

               // These two functions go through AlterFunction_newp2, a separate run_sp method, and
               // not through AlterFunction_newp.
               if (!(run_sp.AlterFunction_newp2(id, "lasttot_newp", "lasttot", cn))) return false;

               if (!(run_sp.AlterFunction_newp2(id, "sanad_newp", "sanad", cn))) return false;

               if (!(run_sp.AlterView_newp(id, "naghsh_newp", "naghsh", cn))) return false;


            }
           catch (Exception ex)
           {
               // Any exception thrown by a run_sp call is logged and turned into false, just like
               // a false return.
               run_sp.set_exception_log("class_new_period", "no_sp,AlterView_newp()", extention.setlenformsg(ex.Message), "");
               return false;
              
           }
         

           // temp is never changed, so reaching this line means every call in the list returned
           // true.
           return temp;
       }
        public static bool create_priod_trans_coding(int id)
        {
            SqlCommand cmd = new SqlCommand("create_priod_trans_coding", new SqlConnection(mainclass.ConString()));
            bool temp = true;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000000;

                cmd.Parameters.AddWithValue("@id", id);

                // @err is added with AddWithValue(0), which makes it an integer parameter, and is
                // then switched to Output.
                cmd.Parameters.AddWithValue("@err", 0);
                cmd.Parameters["@err"].Direction = ParameterDirection.Output;

                // @errmsg can carry up to 2000 characters of error text from the procedure; it is
                // logged as given.
                SqlParameter p = new SqlParameter("@errmsg", SqlDbType.NVarChar, 2000);


                p.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(p);
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();

                // The value goes through ToString before conversion. A DBNull output becomes an
                // empty string, Convert throws FormatException, and the general catch below then
                // cancels the period.
                int x = Convert.ToInt32(cmd.Parameters["@err"].Value.ToString());
                string s = cmd.Parameters["@errmsg"].Value.ToString();
                // A failure reported by the procedure through @err is only logged. Unlike the
                // general exception path, it does not call newperiod_cancel.
                if (x != 0)
                {
                    cmd.Connection.Close();
                    run_sp.set_exception_log("class_new_period", "create_priod_trans_coding", s, "0");
                    temp = false;

                }
            }
            catch (SqlException ex)
            {
                cmd.Connection.Close();
               MessageBox.Show("خطا در انتقال سیستم کدینگ" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              run_sp.set_exception_log("class_new_period", "create_priod_trans_coding", extention.setlenformsg(ex.Message), "0");
              temp = false;
            }
            catch (Exception ex)
            {
                // Only non-SQL exceptions trigger newperiod_cancel with mode 2; the SqlException
                // path above shows a message and logs instead.
                run_sp.newperiod_cancel(id, 2);
               run_sp.set_exception_log("class_new_period", "no_sp,bt_sabt_click()", extention.setlenformsg(ex.Message), "");
              temp = false;
            }
            return temp;
        }
        public static int create_priod_get_new_id()
        {
            int newid = 0;
            try
            {

                SqlCommand cmd = new SqlCommand("change_period", new SqlConnection(mainclass.ConString()));
                cmd.CommandTimeout = 15000;
                // @st = 1 chooses the mode of change_period whose return value is used here as the
                // base for the next id.
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param = cmd.Parameters.Add("outparam", SqlDbType.Int);
                // The parameter is bound as ReturnValue, so it receives the procedure's RETURN
                // value and not an output parameter. Its name, outparam, does not matter for that
                // binding.
                param.Direction = ParameterDirection.ReturnValue;

                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                newid = Convert.ToInt32(cmd.Parameters["outparam"].Value);
                // For example, a return value of 7 gives new id 8. If the return value is
                // int.MaxValue, checked throws OverflowException, and the general catch logs it
                // and returns -1.
                newid = checked(newid + 1);
                cmd.Connection.Close();
            }
            catch (SqlException ex)
            {
               MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              run_sp.set_exception_log("class_new_period", "change_period", extention.setlenformsg(ex.Message), "1");
                return -1;

            }
            catch (Exception ex)
            {
                // Both catch blocks return -1; a caller must treat -1 as failure and not as an id.
                run_sp.set_exception_log("class_new_period", "no_sp,تشكيلدورهجديدToolStripMenuItem_Click()", extention.setlenformsg(ex.Message), "");
                return -1;
            }
            return newid; 
        }
        /// <summary>
        /// Stores the display name of period id through the periodname procedure. On any exception
        /// it cancels the period with mode 2 and returns false.
        /// </summary>
        public static bool save_nam_period(int id, string nam)
        {
            try
            {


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
                // The cancel runs before the message box, so the rollback has already started by
                // the time the user sees the error.
                run_sp.newperiod_cancel(id, 2);
               MessageBox.Show("خطا در ثبت نام دوره" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
        /// Runs the named script scr_per_new_period through run_sql_scrept.run against the period's
        /// database. No status is returned, so failures are handled inside run_sql_scrept.run, if
        /// at all.
        /// </summary>
        public static void run_add_fildes(int id)
        {
            // Trim has no effect on an int's ToString; for id 3 the target name is "main3".
            string x = "main" + id.ToString().Trim();
            run_sql_scrept.run("scr_per_new_period", x);

        }
        public static bool trans_all_mand_cal(int id, string extract_dat)
        {

            bool temp = true;
            DataSet dsq = new DataSet();
            using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    // la stays today's date and is sent as @fd, while ff becomes the parsed
                    // extract_dat and is sent as @ed.
                    DateTime ff = DateTime.Now.Date;
                    DateTime la = DateTime.Now.Date;
                    DataSet ds = new DataSet();
                    // An unparsable extract_dat throws FormatException here. It is logged by the
                    // general catch, and the second step still runs.
                    ff = Convert.ToDateTime(extract_dat);
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "soorat_soodziyan_sp";
                    cmd.CommandTimeout = 15000000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Mode 2 of soorat_soodziyan_sp is requested with the date range; the rows
                    // land in dsq, which nothing in this method reads afterwards.
                    cmd.Parameters.AddWithValue("@st", 2);
                    cmd.Parameters.AddWithValue("@fd", la);
                    cmd.Parameters.AddWithValue("@ed", ff);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    dsq.Clear();
                    sda.Fill(dsq);
                }
                catch (SqlException sqlex)
                {
                   MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("class_newperiod", "soorat_soodziyan_sp", extention.setlenformsg(sqlex.Message), "2");
                    temp = false;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("class_newperiod", "no_sp,frmnewpriod", extention.setlenformsg(ex.Message), "");
                    temp = false;
                }
                finally
                {
                    conn.Close();
                }


                // This second try runs whether or not the first one failed. The result is false if
                // either failed, but the transfer itself is not skipped.
                try
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "newperiod_trans_all_mand_cal";
                    cmd.Parameters.AddWithValue("@id", id);
                    // The date goes to the procedure as the original string and not as the parsed
                    // DateTime, so its format is interpreted by SQL Server.
                    cmd.Parameters.AddWithValue("@dat", extract_dat);
                    cmd.CommandTimeout = 15000;

                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.ExecuteNonQuery();

                }
                catch (SqlException ex)
                {
                   MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("class_newperiod", "newperiod_trans_all_mand", extention.setlenformsg(ex.Message), "");
                    temp = false;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("class_newperiod", "no_sp,frmnewpriod", extention.setlenformsg(ex.Message), "");
                    temp = false;
                }
                finally
                {
                    conn.Close();

                }
            }
            // A false result does not say which of the two steps failed; only the log entries tell
            // them apart.
            return temp;
        }
        /// <summary>
        /// Runs three stages in order: an optional stock calculation through mainclass.mkala up to
        /// the latest mainfprc date, a soorat_soodziyan_sp fill over the fn_naghd date range, and
        /// then newperiod_trans_all_mand for the period id. A failure in the first stage returns
        /// false at once; the later two stages each run even if the other failed.
        /// </summary>
        public static bool trans_all_mand(int id)
        {

            bool temp = true;
         
            DateTime ff = DateTime.Now.Date;
            DateTime la = DateTime.Now.Date;
           
            try
            {
               
                ff = DateTime.Now.Date;
                
                DataSet ds = new DataSet();
              
                // The stock stage runs only when mainclass.Dcount reports at least one mainfprc
                // row. Otherwise ff keeps today's date and mkala is not called.
                int c = mainclass.Dcount( "id", "mainfprc", "");
                if (c != 0)
                {
                    // MAX with no GROUP BY yields one row even over no data. The row check
                    // therefore passes whenever the query succeeds, and a NULL max would make
                    // Convert.ToDateTime("") throw into the catch below.
                    ds = mainclass.selsql("select max(dat) as da from fn_mainfprc()");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ff = Convert.ToDateTime(ds.Tables[0].Rows[0]["da"].ToString());

                    }
                    DataSet dsb=new DataSet();
                    // mkala is called with mode 2 and the latest price-row date as its date
                    // argument; the DataSet it returns is held in dsb.
                    dsb=mainclass.mkala(0,0,2,ff,"",0);


                }

            }
            catch (Exception ex)
            {
               MessageBox.Show("خطا در محاسبه موجودی کالا\r\n" + extention.setlenformsg(ex.Message), "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // Unlike the later stages, a failure here shows its own message and ends the
                // method before any transfer runs.
                return false;
            }

            DataSet dsr = new DataSet();
            using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    ff = DateTime.Now.Date;
                    DataSet ds = new DataSet();
                    // ff takes the latest fn_naghd date and, from the next query, la the earliest.
                    // For dates from 2 Jan to 28 Mar, @fd is 2 Jan and @ed is 28 Mar.
                    ds = mainclass.selsql("select max(dat) as da from fn_naghd()");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ff = Convert.ToDateTime(ds.Tables[0].Rows[0]["da"].ToString());

                    }
                    ds.Clear();
                    ds = mainclass.selsql("select min(dat) as da from fn_naghd()");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        la = Convert.ToDateTime(ds.Tables[0].Rows[0]["da"].ToString());

                    }
                   
                    // The connection is opened only after the two selsql lookups, which run
                    // through mainclass and not through this connection.
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "soorat_soodziyan_sp";
                    cmd.CommandTimeout = 15000000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 2);
                    cmd.Parameters.AddWithValue("@fd", la);
                    cmd.Parameters.AddWithValue("@ed", ff);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    dsr.Clear();
                    sda.Fill(dsr);
                }
                catch (SqlException sqlex)
                {
                   MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("class_newperiod", "soorat_soodziyan_sp", extention.setlenformsg(sqlex.Message), "2");
                    temp = false;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("class_newperiod", "no_sp,frmnewpriod", extention.setlenformsg(ex.Message), "");
                    temp = false;
                }
                finally
                {
                    conn.Close();
                }


                // This step runs even if the report fill above failed; in that case temp is
                // already false and stays false.
                try
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // Unlike the _cal variant, this procedure gets only @id and no date.
                    cmd.CommandText = "newperiod_trans_all_mand";
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.CommandTimeout = 15000;

                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.ExecuteNonQuery();

                }
                catch (SqlException ex)
                {
                   MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("class_newperiod", "newperiod_trans_all_mand", extention.setlenformsg(ex.Message), "");
                    temp = false;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("class_newperiod", "no_sp,frmnewpriod", extention.setlenformsg(ex.Message), "");
                    temp = false;
                }
                finally
                {
                    conn.Close();

                }
            }
            return temp;
        }
        /// <summary>
        /// Checks the four result sets from run_sp.check_prctmps and returns false, after a
        /// specific message, at the first set whose first-row count (c1 to c4) is above zero. It
        /// returns true only when all four checks pass or their tables are empty.
        /// </summary>
        public static bool chk_errors()
        {
            try
            {

                // The DataSet must hold at least four tables. A shorter result makes Tables[n]
                // throw, which the catch logs and turns into false.
                DataSet ds = run_sp.check_prctmps();

                // An empty table counts as passing; only a first row with a positive count blocks
                // the new period.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c1"]) > 0)
                    {
                        MessageBox.Show("ثبت دوره جدید به علت وجود فاکتور ثبت نشده ،امکان پذیر نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;

                    }
                }
                // Tables 0 and 1 show the same message, so the user cannot tell which of the two
                // counts blocked the new period.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds.Tables[1].Rows[0]["c2"]) > 0)
                    {
                        MessageBox.Show("ثبت دوره جدید به علت وجود فاکتور ثبت نشده ،امکان پذیر نمی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;

                    }
                }
                // Table 2 gets a longer message with a second paragraph, separated by a blank
                // line.
                if (ds.Tables[2].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds.Tables[2].Rows[0]["c3"]) > 0)
                    {
                        MessageBox.Show("ثبت دوره جدید به علت وجود تعدادی حساب باز یا در حال تغییر ، امکان پذیر نمی باشد\n\nدر هنگام تشکیل دوره جدید باید همه حسابها بسته باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;

                    }
                }
                // Table 3 is the last check; its count c4 is read the same way as the others.
                if (ds.Tables[3].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds.Tables[3].Rows[0]["c4"]) > 0)
                    {
                        MessageBox.Show("ثبت دوره جدید به علت وجود تعدادی کالا با موجودی منفی  در سیستم، امکان پذیر نیست\n\nدر هنگام تشکیل دوره جدید نباید موجودی کالایی منفی باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return false;

                    }
                }

              

                return true;

            }
            catch (Exception ex)
            {
                // Exceptions are logged without a message box, so the caller gets false and the
                // user sees no reason.
                run_sp.set_exception_log("class_new_perios", "no_sp,chk_errors()", extention.setlenformsg(ex.Message), "");
                return false;
            }
        }
        /// <summary>
        /// Creates a fixed set of scalar functions in the database "main" plus id, one CREATE
        /// FUNCTION per ExecuteNonQuery. It returns 0 on success and 1 if any statement fails;
        /// functions created before the failure stay in place.
        /// </summary>
        private static int newp_create_functions(int id)
        {
            int err = 0;
            string dbnam = "main" + id.ToString().Trim();
            SqlConnectionStringBuilder scb = new SqlConnectionStringBuilder();
            SqlConnectionStringBuilder scn = new SqlConnectionStringBuilder();

            scb.ConnectionString = mainclass.ConString();
            // scn and scb refer to the same builder object, so setting InitialCatalog changes
            // both. The result is the server connection string pointed at database main<id>.
            scn = scb;
            scn.InitialCatalog = dbnam;
            string s;
          using (SqlConnection conn = new SqlConnection(scn.ConnectionString))
            {
                SqlCommand cmd = conn.CreateCommand();
                try
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandTimeout = 15000;
                    conn.Open();
                    // Each CREATE FUNCTION is sent as its own batch because SQL Server requires it
                    // to be the only statement in its batch. If a function already exists, the
                    // call throws and the method returns 1.
                    s = "CREATE FUNCTION [dbo].[eng_numbtext] (@s1 nvarchar(20),@s2 nvarchar(20)) RETURNS nvarchar(11) AS BEGIN declare @d nvarchar(25) set @d=ltrim(rtrim(@s1)) + '+' +  ltrim(rtrim(@s2)) RETURN @d END";
                    cmd.CommandText = s;
                    cmd.ExecuteNonQuery();
                    // numbtext2 splits the absolute value by @box into remainder "+" quotient. For
                    // example, 25 with box 12 gives "1+2", -25 gives "-(1+2)", and box 1 gives
                    // just the number.
                    s = "CREATE FUNCTION [dbo].[numbtext2] (@numb money,@box int) RETURNS nvarchar(100) AS begin  declare @a float,@d nvarchar(20),@b bigint set @a=@numb  if (@numb<0) begin set @a=-1*(@numb) end if @box=1 begin set @d=convert(nvarchar(20),@a) end else begin set @d=  ltrim(convert(nvarchar(20),convert(bigint,@a-floor(@a/@box)*@box)))  + '+' +   ltrim(rtrim(convert(nvarchar(20),convert(bigint,floor(@a/@box))))) end  if (@numb<0)  begin set @d='-(' + ltrim(rtrim(@d))  +')' end  set @d=ltrim(rtrim(@d)) return(@d) END ";
                    cmd.CommandText = s;
                    cmd.ExecuteNonQuery();
                    // fn_nam returns the trimmed tafseal name for the id, and an empty string for
                    // a NULL id or when no row matches.
                    s = "CREATE FUNCTION [dbo].[fn_nam] (@idtaf int)  RETURNS nvarchar(200) AS begin declare @idtafseal int set @idtafseal=0 set @idtafseal=isnull(@idtaf,0) set @idtafseal=isnull(@idtafseal,0) declare @nam nvarchar(200) set @nam='' select @nam=nam from tafseal where id=@idtafseal set @nam=isnull(@nam,'') set @nam=ltrim(rtrim(@nam)) return (@nam) end";
                    cmd.CommandText = s; 
                    cmd.ExecuteNonQuery();
                    // pdated, pdatem and pdatey share one conversion: the day count from a fixed
                    // base date is split into 1461-day four-year blocks, then 365-day years. The
                    // month is found with 31-day months for the first 186 days and 30-day months
                    // after that. pdated returns the two-digit day.
                    s = "CREATE FUNCTION [dbo].[pdated] (@a  datetime) RETURNS char(2) AS BEGIN declare @b int, @y int,@m  int,@s  char(2),@mm char(2),@dd char(2) set @b= DATEDIFF(day, '3/20/1901',@a) set @y=1280+round(@b/1461,0)*4 set @b=@b-round(@b/1461,0)*1461 if (@b=0) begin set @b=1461 set @y=@y-4 end if (@b>365 ) begin  set @y=@y+1 set @b=@b-365 end if (@b>365 ) begin set @y=@y+1 set @b=@b-365 end if (@b>365 ) begin set @y=@y+1 set @b=@b-365 end if @b>186 begin set @m=7 set @b=@b-186 if (@b>30) begin set @m=@m+1 set @b=@b-30 end if (@b>30) begin set @m=@m+1 set @b=@b-30 end if(@b>30) begin set @m=@m+1 set @b=@b-30 end if (@b>30) begin set @m=@m+1 set \t@b=@b-30 end if (@b>30) begin set @m=@m+1 set \t@b=@b-30 end end else begin set @m=1 if (@b>31) begin set @m=@m+1 set @b=@b-31 end if (@b>31) begin set  @m=@m+1 set @b=@b-31 end if (@b>31) begin set @m=@m+1 set\t@b=@b-31 end if (@b>31) begin set @m=@m+1 set\t@b=@b-31 end if (@b>31) begin set @m=@m+1 set\t@b=@b-31 end end set @mm=@m if (@m<10) begin set @mm='0' + rtrim(ltrim(str(@m))) end set @dd=@b if (@b<10)  begin set @dd='0' + rtrim(ltrim(str(@b))) end set @s=  @dd return ( @s) END";
                    cmd.CommandText = s;
                    cmd.ExecuteNonQuery();
                    // pdatem runs the same steps as pdated but returns the two-digit month,
                    // zero-padded below 10.
                    s = "CREATE FUNCTION [dbo].[pdatem] (@a  datetime) RETURNS char(2) AS BEGIN  declare @b int, @y int,@m  int,@s  char(2),@mm char(2),@dd char(2) set @b= DATEDIFF(day, '3/20/1901',@a) set @y=1280+round(@b/1461,0)*4 set @b=@b-round(@b/1461,0)*1461 if (@b=0) begin set @b=1461 set @y=@y-4 end if (@b>365 )  begin  set @y=@y+1 set @b=@b-365 end if (@b>365 ) begin set @y=@y+1 set @b=@b-365 end if (@b>365 ) begin set @y=@y+1 set @b=@b-365 end if @b>186  begin set @m=7 set @b=@b-186 if (@b>30) begin set @m=@m+1 set @b=@b-30 end if (@b>30) begin set @m=@m+1 set @b=@b-30 end if(@b>30) begin set @m=@m+1  set @b=@b-30 end if (@b>30) begin set @m=@m+1 set \t@b=@b-30 end if (@b>30) begin set @m=@m+1 set \t@b=@b-30 end end else begin set @m=1 if (@b>31) begin set @m=@m+1 set @b=@b-31 end if (@b>31) begin set  @m=@m+1 set @b=@b-31 end if (@b>31) begin set @m=@m+1 set\t@b=@b-31 end if (@b>31) begin set @m=@m+1 set\t@b=@b-31 end if (@b>31) begin set @m=@m+1  set\t@b=@b-31 end end set @mm=@m if (@m<10) begin set @mm='0' + rtrim(ltrim(str(@m))) end set @s= @mm return ( @s) END";
                    cmd.CommandText = s;
                    cmd.ExecuteNonQuery();
                    // pdatey stops after the year step and returns the year as a trimmed string,
                    // without computing month or day.
                    s = "CREATE FUNCTION [dbo].[pdatey] (@a  datetime) RETURNS char(4) AS BEGIN  declare @b int, @y int,@m  int,@s  char(4),@mm char(2),@dd char(2) set @b= DATEDIFF(day, '3/20/1901',@a) set @y=1280+round(@b/1461,0)*4 set @b=@b-round(@b/1461,0)*1461 if (@b=0) begin set @b=1461 set @y=@y-4 end if (@b>365 ) begin  set @y=@y+1 set @b=@b-365 end if (@b>365 ) begin set @y=@y+1 set @b=@b-365 end if (@b>365 ) begin set @y=@y+1 set @b=@b-365 end set @s=ltrim(rtrim(str(@y))) return ( @s) END";
                    cmd.CommandText = s;
                    cmd.ExecuteNonQuery();
                    // has_column returns 1 only when a table with that trimmed name exists in
                    // sys.tables and has a column with that trimmed name; otherwise it returns 0.
                    s = "create FUNCTION [dbo].[has_column] (@table nchar(100), @column nchar(100)) RETURNS bit AS BEGIN declare @count int,@st bit declare  @object_id bigint set @st=0 set @count=0 select @count=count(object_id) from sys.tables  where name=ltrim(rtrim(@table)) if (@count<>0) begin select @object_id=object_id from sys.tables  where name=ltrim(rtrim(@table)) set @count=0 select @count=count(object_id) from sys.columns  where name=ltrim(rtrim(@column)) and object_id=@object_id if (@count>0) begin set @st=1 end end else begin set @st=0 end return @st END";
                    cmd.CommandText = s;
                    cmd.ExecuteNonQuery();
                    // ckc returns the idkol of the tafseal row with the given id, or 0 when no row
                    // matches; cmc below does the same for idmoin.
                    s = "create FUNCTION [dbo].[ckc](@idcast int)   RETURNS int AS BEGIN declare @idmoin int set @idmoin=0 select @idmoin=isnull(idkol,0) from dbo.tafseal where id=@idcast return(@idmoin) END";
                    cmd.CommandText = s;
                    cmd.ExecuteNonQuery();
                    s = "create FUNCTION [dbo].[cmc](@idcast int) RETURNS int AS BEGIN declare @idmoin int set @idmoin=0 select @idmoin=isnull(idmoin,0) from dbo.tafseal where id=@idcast return(@idmoin) END";
                    cmd.CommandText = s;
                    cmd.ExecuteNonQuery();
                    // fn_unam rebuilds the trimmed text character by character, dropping spaces
                    // and replacing one letter literal with another, so that names compare without
                    // those differences.
                    s = "CREATE FUNCTION [dbo].[fn_unam] (@nam2 nvarchar(300)) RETURNS nvarchar(300) AS begin declare @a nvarchar(300),@b nvarchar(300),@i int,@nam nvarchar(300) set @nam=@nam2 set @a='' set @b='' set @nam=isnull(@nam,'') if(len(@nam) >0) begin set @nam=ltrim(rtrim(@nam)) set @i=0 while (@i<=len(@nam) ) begin set @a=substring(@nam,@i,1) if (@a ='آ') begin set @a = 'ا' end if( (@a<>N' ')  ) begin set @b=@b + @a end set @i=@i +1 end end set @b=ltrim(rtrim(@b)) return (@b) end";
                    cmd.CommandText = s; 
                    cmd.ExecuteNonQuery();
                    // root_last_pric reads gfs62 from userseting. When it is 1, pric is reduced by
                    // the ptk and takh1 percentages. For example, pric 100, ptk 10, takh1 0, add1
                    // 5, takh2 0 and stut 2 give (90 + 5) * 1 = 95, and stut 1 gives 0.
                    s = "CREATE FUNCTION [dbo].[root_last_pric] (@id int=0) RETURNS decimal(21,6) AS BEGIN declare @a decimal(21,6),@gfs62 int select @gfs62=gfs62 from userseting if(@gfs62=1) begin select @a=(pric*(1-(ptk/100)-(takh1/100))+add1-takh2)*(stut-1) from mainfprc where id=@id end else begin select @a=(pric                          +add1-takh2)*(stut-1) from mainfprc where id=@id end set @a=isnull(@a,0) return @a END";
                    cmd.CommandText = s; 
                    cmd.ExecuteNonQuery();
                    // calc_pric_last calls root_last_pric, so root_last_pric has to be created
                    // first, as it is in the statement above.
                    s = "CREATE FUNCTION [dbo].[calc_pric_last] (@id int) RETURNS decimal(21,6) AS BEGIN declare @a decimal(21,6) select @a=dbo.root_last_pric(@id) set @a=isnull(@a,0) return @a END";
                    cmd.CommandText = s;
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    


                }
                catch (SqlException ex)
                {
                    // Both catch blocks show only the raw exception message and do not log it,
                    // unlike the stored-procedure helpers.
                    MessageBox.Show(ex.Message);
                    err = 1;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    err = 1;
                }
            }

            return err;
        }
        /// <summary>
        /// Builds the period database in three steps that must run in this order: create the
        /// database, add the helper functions, then create the tables. The first step to return a
        /// nonzero code stops the chain and gives false.
        /// </summary>
        public static bool Create_database_1400(int id)
        {
            bool temp=true;
            int c = 0;

            // A nonzero code here covers both an @error value set by the procedure and the -1 from
            // an exception.
            c = createfolder_database_1400(id);
            if (c != 0)
            {
                temp = false;
                return temp;
            }
            else
            {
                // The functions are created before the tables. Functions that read tables such as
                // tafseal or mainfprc refer to them by name, and that reference is resolved later,
                // when the function is called.
                c = newp_create_functions(id);
                if (c != 0)
                {
                    temp = false;
                    return temp;
                }
                else
                {
                    // create_tables_1400 returns 1 on any exception, so a false result from this
                    // step means the procedure threw.
                    c = create_tables_1400(id);
                    if (c != 0)
                    {
                        temp = false;
                        return temp;
                    }
                    else return temp;
                }
            }
        }
        private static int createfolder_database_1400(int id)
        {
            int v = 0;
            using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand cmd = conn.CreateCommand();
                try
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "newperiod_create_1400";
                    cmd.CommandTimeout = 15000;

                    cmd.Parameters.AddWithValue("@id", id);
                   SqlParameter s = cmd.Parameters.Add("@error", SqlDbType.Int);
                    s.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    // A DBNull @error makes Convert throw, and the general catch turns that into
                    // -1.
                    v = Convert.ToInt32(cmd.Parameters["@error"].Value);
                    return v; ;

                }
                catch (SqlException ex)
                {
                    v = 1;
                    MessageBox.Show("خطا در ثبت دوره" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("class_new_period", "newperiod_create", extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex)
                {
                    v = 1;
                    run_sp.set_exception_log("class_new_period", "no_sp,createfolder_attach()", extention.setlenformsg(ex.Message), "");

                }

                finally { conn.Close(); }
                // Setting v in the catch blocks does not change this result; the exception path
                // always returns -1.
                return -1;
            }
        }
        private static int create_tables_1400(int id)
        {
            int err = 0;
            string dbnam = "main" + id.ToString().Trim();
           

          using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand cmd = conn.CreateCommand();
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "crete_tables_new_period";
                    cmd.CommandTimeout = 15000;
                    // The target database is passed as a name, for example "main9" for id 9, not
                    // chosen through the connection string.
                    cmd.Parameters.AddWithValue("@db", dbnam);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                    err = 1;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    err = 1;
                }
                
            }

            return err;
        }
        /// <summary>
        /// Restores the currently active database's backup file into a new database named "main"
        /// plus id through newperiod_create_RestoreDB. It returns false if the restore throws.
        /// </summary>
        public static bool restore_database(int id)
        {
            bool temp = true;
            string dbnam = "main" + id.ToString();
            // The active database name comes from the active_db column of active_database. It is
            // looked up outside the try block, so an exception from DLookup or from Trim is not
            // caught here.
            string n = mainclass.DLookup("active_db", "active_database","");
            // The backup path is always the fixed folder, plus the trimmed name, plus ".bak". An
            // active_db of "main4" gives c:\rty13_backup\main4.bak.
            string path = "c:\\rty13_backup\\" + n.Trim() + ".bak";

            using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "newperiod_create_RestoreDB";
                cmd.CommandTimeout = 15000;
                try
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@path", path);
                    // @path is a path on the SQL Server machine's file system, because the restore
                    // runs inside the procedure on that server.
                    cmd.Parameters.AddWithValue("@dbname", dbnam);
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                    temp = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    temp = false;
                }

                finally { conn.Close(); }

            }


            return temp;
        }
        /// <summary>
        /// Calls newperiod_delete_extract_data in mode 1 with the new period's id and the date
        /// string. The period of the removed data is decided by the procedure.
        /// </summary>
        public static bool delete_extract_data_from_new_period(int id,string dat)
        {
            bool temp = true;
            using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "newperiod_delete_extract_data";
                cmd.CommandTimeout = 15000;
                try
                {
                    conn.Open();
                    // @st = 1 selects the new-period mode; delete_extract_data_from_old_period
                    // uses mode 2 of the same procedure.
                    cmd.Parameters.AddWithValue("@st",1);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@dat",dat);
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                    temp = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    temp = false;
                }

                finally { conn.Close(); }

            }


            return temp;
        }
        public static bool delete_extract_data_from_old_period( string dat)
        {
            bool temp = true;
            using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "newperiod_delete_extract_data";
                cmd.CommandTimeout = 15000;
                try
                {
                    conn.Open();
                    // Mode 2 and id 0 are the only differences from the new-period call; both pass
                    // the date as the caller's string.
                    cmd.Parameters.AddWithValue("@st", 2);
                    cmd.Parameters.AddWithValue("@id", 0);
                    cmd.Parameters.AddWithValue("@dat", dat);
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                    temp = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    temp = false;
                }

                finally { conn.Close(); }

            }


            return temp;
        }
    }
}
