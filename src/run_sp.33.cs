using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace CYVELIN
    {
    class run_sp
        {
        #region ''' حذف سند انبارگردانی در صورت وجود - comment :

        /// <summary>
        /// Runs state 4 of anbargaraniq with no other input. It returns true only when the
        /// procedure finishes without raising. After any error it returns false, once the error has
        /// been shown and/or logged.
        /// </summary>
        public static bool delete_anbargardani()
            {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
                {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // No CommandTimeout is set here, so the ADO.NET default of 30 seconds applies.
                cmd.CommandText = "anbargardaniq";

                cmd.Parameters.AddWithValue("@state", 4);
                cmd.ExecuteNonQuery();
                return true;
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "anbargardaniq", (extention.setlenformsg(ex.Message)), "4");
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,delete_anbargardani()", (extention.setlenformsg(ex.Message)), "");
                }
            finally
                {
                con.Close();
                }
            return false;
            }

        #endregion
        #region ''' اضافه کردن انبار گردانی برای یک انبار در صورت وجود  - comment :

        /// <summary>
        /// Returns nothing, so a failure shows only through the message box or the log. The caller
        /// carries on either way.
        /// </summary>
        public static void ins_anbargardani_anbar(int idanbar)
            {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
                {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // 1500000 seconds / 86400 is about 17.4 days of waiting.
                cmd.CommandTimeout = 1500000;
                cmd.CommandText = "anbargardaniq";
                cmd.Parameters.AddWithValue("@state", 9);
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.ExecuteNonQuery();
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "anbargardaniq", (extention.setlenformsg(ex.Message)), "9");
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,ins_anbargardani_anbar()", (extention.setlenformsg(ex.Message)), "");
                }
            finally
                {
                con.Close();
                }
            }

        #endregion
        #region ''' لیست کردن انبار های موجود در انبارگردانی - comment :

        /// <summary>
        /// Fills a DataSet from state 10. When the procedure gives no result set, or the call
        /// fails, the result is whatever mainclass.selsql builds for "select 0". Callers get that
        /// substitute instead of an empty DataSet or null.
        /// </summary>
        public static DataSet select_anbar_anbargardani()
            {
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
                {
                con.Open();

                SqlCommand cmd = new SqlCommand("anbargardaniq", con);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@state", 10);

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                ds.Clear();
                adapter.Fill(ds);
                if (ds.Tables.Count > 0)
                    return ds;
                else
                    return mainclass.selsql("select 0");
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "anbargardaniq", (extention.setlenformsg(ex.Message)), "10");
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,select_anbar_anbargardani()", (extention.setlenformsg(ex.Message)), "");
                }
            finally
                {
                con.Close();
                }
            return mainclass.selsql("select 0");
            }

        #endregion
        #region ''' چک کردن بودن یا نبودن سند سر فصل برای حسابها  در انبارگردانی - comment :

        /// <summary>
        /// A failed call also returns false, so false is not proof that the check ran.
        /// </summary>
        public static bool chk_sarfasl_anbargardani()
            {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
                {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "anbargardaniq";
                cmd.Parameters.AddWithValue("@state", 11);

                SqlParameter par = cmd.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                par.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The (int) cast throws if the procedure leaves @outvar as DBNull. The general
                // catch then logs without a message and the method returns false.
                int err = (int)cmd.Parameters["@outvar"].Value;
                // Here a nonzero @outvar gives true. The checks for states 12 and 13 map 0 to
                // true, so the flag's meaning is not the same across states.
                if (err == 0)
                    return false;
                else
                    return true;
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "anbargardaniq", (extention.setlenformsg(ex.Message)), "11");
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,chk_sarfasl_anbargardani()", (extention.setlenformsg(ex.Message)), "");
                }
            finally
                {
                con.Close();
                }
            return false;
            }

        #endregion
        #region ''' چک کردن ثبت شدن یا ثبت نشدن بودن اجناس انبارگردانی - comment :

        public static bool chk_anbargardani_sabt()
            {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
                {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "anbargardaniq";
                cmd.Parameters.AddWithValue("@state", 12);

                SqlParameter par = cmd.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                par.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int err = (int)cmd.Parameters["@outvar"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "anbargardaniq", (extention.setlenformsg(ex.Message)), "12");
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,chk_anbargardani_sabt()", (extention.setlenformsg(ex.Message)), "");
                }
            finally
                {
                con.Close();
                }
            return false;
            }

        #endregion
      
        #region ''' حذف یک سند انبار گردانی در صورت وجود - comment :

        public static bool anbargardanilist_del(int idlist)
            {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
                {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "anbargardani_del_sp";
                // CommandTimeout is in seconds. 150000000 / 86400 is about 1736 days, roughly 4.75
                // years, so in practice the client waits until the server answers or the
                // connection drops. Zero is the setting for no limit.
                cmd.CommandTimeout = 150000000;
                cmd.Parameters.AddWithValue("@idlist", idlist);
                SqlParameter par;
                par = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                par.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "anbargardani_del_sp", (extention.setlenformsg(ex.Message)), "");
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,anbargardanilist_del()", (extention.setlenformsg(ex.Message)), "");
                }
            finally
                {
                con.Close();
                }
            return false;
            }
        #endregion
        #region Private Sub kardexFactor_Load - comment :

        #region  ''' چک کردن خالی بودن انبار گردانی - comment :

        public static bool chk_anbargardani_empty()
            {
            System.Data.SqlClient.SqlConnection con = new SqlConnection(mainclass.ConString());
            try
                {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "anbargardaniq";
                cmd.Parameters.AddWithValue("@state", 13);

                SqlParameter par = cmd.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                par.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int err = (int)cmd.Parameters["@outvar"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "anbargardaniq", (extention.setlenformsg(ex.Message)), "13");
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,chk_anbargardani_empty()", (extention.setlenformsg(ex.Message)), "");
                }
            finally
                {
                con.Close();
                }
            return false;
            }
        #endregion
        #endregion
        #region ''' پر کردن جداول اسناد انبارگردانی برای تغیرات آنها - comment :

        /// <summary>
        /// Sends state 1 with the document id. No output is read, so true only means the procedure
        /// raised no error.
        /// </summary>
        public static bool anbargrdani_list_edit_filltbls(int idanbargardani)
            {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
                {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "anbargardani_edit_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idanbargardani", idanbargardani);
                cmd.ExecuteNonQuery();
                return true;
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "anbargardani_edit_sp", (extention.setlenformsg(ex.Message)), "1");
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,anbargrdani_list_edit_filltbls()", (extention.setlenformsg(ex.Message)), "");
                }
            finally
                {
                con.Close();
                }
            return false;
            }

        #endregion
        #region '''ویرایش سند انبار گردانی - comment :

        /// <summary>
        /// Same fallback as select_anbar_anbargardani, for state 14. A failure and an empty result
        /// reach the caller in the same form.
        /// </summary>
        public static DataSet select_anbargardani_idlist()
            {
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
                {
                con.Open();

                SqlCommand cmd = new SqlCommand("anbargardaniq", con);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@state", 14);

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                ds.Clear();
                adapter.Fill(ds);
                if (ds.Tables.Count > 0)
                    return ds;
                else
                    return mainclass.selsql("select 0");
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "anbargardaniq", (extention.setlenformsg(ex.Message)), "14");
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,select_anbargardani_idlist()", (extention.setlenformsg(ex.Message)), "");
                }
            finally
                {
                con.Close();
                }

            return mainclass.selsql("select 0");
            }

        public static bool anbargardani_edit(string nam, int iduser, DateTime datsanad, int idanbarg)
            {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
                {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "anbargardani_edit_sp";
                // 15000000 seconds / 86400 is about 173.6 days, so the client effectively does not
                // time out.
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@iduser", iduser);
                cmd.Parameters.AddWithValue("@dat", datsanad);
                cmd.Parameters.AddWithValue("@idanbargardani", idanbarg); SqlParameter par;
                par = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                par.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                int err = (int)cmd.Parameters["@err"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "anbargardani_edit_sp", (extention.setlenformsg(ex.Message)), "2");
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,anbargardani_edit()", (extention.setlenformsg(ex.Message)), "");
                }
            finally
                {
                con.Close();
                }
            return false;
            }
        #endregion
        #region Private Sub frmanbargardanilist_load - comment :
        #region '''لسیت کردن عناوین هر سند انبارگردانی در صورت وجود - comment :

        /// <summary>
        /// State 4 of anbargardaniq_list. It uses the same "select 0" fallback on an empty result
        /// or an error.
        /// </summary>
        public static DataSet select_anbargardanilist_title()
            {
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
                {
                con.Open();

                SqlCommand cmd = new SqlCommand("anbargardaniq_list", con);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);

                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                ds.Clear();
                adapter.Fill(ds);
                if (ds.Tables.Count > 0)
                    return ds;
                else
                    return mainclass.selsql("select 0");
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "anbargardaniq_list", (extention.setlenformsg(ex.Message)), "4");
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,select_anbargardanilist_title()", (extention.setlenformsg(ex.Message)), "");
                }
            finally
                {
                con.Close();
                }
            return mainclass.selsql("select 0");
            }
        #endregion
        #endregion
        #region Private Sub frmanbargardanilist_dat_KeyDown - comment :

        #region '''  چک کردن بودن سند در انبار گردانی - comment :

        public static bool chk_anbargardani_for_del(int idanbarg)
            {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
                {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "anbargardaniq_list";
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@idlist", idanbarg);

                SqlParameter par = cmd.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                par.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                int err = (int)cmd.Parameters["@outvar"].Value;
                if (err == 0)
                    return true;
                else
                    return false;
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "anbargardaniq_list", (extention.setlenformsg(ex.Message)), "5");
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,chk_anbargardani_for_del()", (extention.setlenformsg(ex.Message)), "");
                }
            finally
                {
                con.Close();
                }
            return false;
            }
        #endregion
        #endregion
        #region ''' اندازه کاغذ چاپگر - comment :

        /// <summary>
        /// Returns the first column of the first row as an int, or -1 on any failure. A
        /// SqlException shows a message and then falls through to the final -1. Every other failure
        /// returns -1 from the general catch after logging only.
        /// </summary>
        public static int papersize()
            {
            int x = 0;
            DataTable dt = new DataTable();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = con.CreateCommand();
            try
                {

                con.Open();

                SqlCommand selcmd = new SqlCommand("papersize_sp", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "papersize_sp";
                cmd.CommandTimeout = 15000000;
                SqlDataAdapter selda = new SqlDataAdapter(selcmd);
                dt.Clear();
                selda.Fill(dt);

                // An empty result throws an index error and a DBNull cell throws an invalid-cast
                // error. Both are logged without a message and give -1, so -1 does not tell which
                // one happened.
                x = Convert.ToInt32(dt.Rows[0][0]);
                return x;
                }
            catch (SqlException ex)
                {
                MessageBox.Show("خطا در ثبت دوره" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "papersize_sp", (extention.setlenformsg(ex.Message)), "");
                }
            catch (Exception ex)
                {
                mainclass.set_exception_log("run_sp(class)", "no_sp,papersize()", (extention.setlenformsg(ex.Message)), "");
                return -1;
                }
            finally
                {
                con.Close();
                }
            return -1; ;
            }

        #endregion
        #region Public Sub CrystalReportViewer1_Load(ByVal sender As Object, ByVal e As System.EventArgs) - comment :

        /// <summary>
        /// Trial balance at the tafseal level. It returns null on any failure, so callers must
        /// check for null before binding. startdate, enddate, aft and akh pass through unchanged,
        /// and any range check on them is the procedure's.
        /// </summary>
        internal static DataTable tarazazmayeshi_tafseal(DateTime startdate, DateTime enddate, int aft, int akh)
            {
            SqlConnection con = new SqlConnection(CYVELIN.mainclass.ConString());
            DataTable dt = new DataTable();
            try
                {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tarazazmayeshi_tafseal_sp";
                // 15000000 seconds is about 173.6 days, so a long report is not cut off by the
                // client.
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@startdate", startdate);
                cmd.Parameters.AddWithValue("@enddate", enddate);
                cmd.Parameters.AddWithValue("@aft", aft);
                cmd.Parameters.AddWithValue("@akh", akh);

                SqlDataAdapter selda = new SqlDataAdapter(cmd);
                selda.Fill(dt);
                // The return value is set before finally closes the connection. The filled
                // DataTable holds its rows without the connection, so it stays usable after Close.
                return dt;
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "tarazazmayeshi_tafseal_sp", (extention.setlenformsg(ex.Message)), "");
                return null;
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,tarazazmayeshi_tafseal(DateTime startdate, DateTime enddate))", (extention.setlenformsg(ex.Message)), "");
                return null;
                }
            finally
                {
                con.Close();
                }

            }
        /// <summary>
        /// Same contract at the kol level through tarazazmayesh_kol_sp: a DataTable on success,
        /// null on any failure.
        /// </summary>
        public static DataTable tarazazmayeshi(DateTime startdate, DateTime enddate, int aft, int akh)
            {
            SqlConnection con = new SqlConnection(CYVELIN.mainclass.ConString());
            DataTable dt = new DataTable();
            try
                {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tarazazmayesh_kol_sp";
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@startdate", startdate);
                cmd.Parameters.AddWithValue("@enddate", enddate);
                cmd.Parameters.AddWithValue("@aft", aft);
                cmd.Parameters.AddWithValue("@akh", akh);

                SqlDataAdapter selda = new SqlDataAdapter(cmd);
                selda.Fill(dt);
                return dt;
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "tarazazmayeshi_sp", (extention.setlenformsg(ex.Message)), "");
                return null;
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,tarazazmayeshi(DateTime startdate, DateTime enddate))", (extention.setlenformsg(ex.Message)), "");
                return null;
                }
            finally
                {
                con.Close();
                }

            }

        /// <summary>
        /// Same contract at the obdato level: null on failure, arguments passed through unchanged.
        /// </summary>
        internal static DataTable tarazazmayeshi_obdato(DateTime startdate, DateTime enddate, int aft, int akh)
            {
            SqlConnection con = new SqlConnection(CYVELIN.mainclass.ConString());
            DataTable dt = new DataTable();
            try
                {
                con.Open();

                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "tarazazmayeshi_obdato_sp";
                cmd.CommandTimeout = 15000000;
                cmd.Parameters.AddWithValue("@startdate", startdate);
                cmd.Parameters.AddWithValue("@enddate", enddate);
                cmd.Parameters.AddWithValue("@aft", aft);
                cmd.Parameters.AddWithValue("@akh", akh);

                SqlDataAdapter selda = new SqlDataAdapter(cmd);
                selda.Fill(dt);
                return dt;
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "tarazazmayeshi_obdato_sp", (extention.setlenformsg(ex.Message)), "");
                return null;
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp(class)", "no_sp,tarazazmayeshi_obdato(DateTime startdate, DateTime enddate))", (extention.setlenformsg(ex.Message)), "");
                return null;
                }
            finally
                {
                con.Close();
                }

            }

        #endregion
        #region Public Sub chk_pardakhtani - comment :
        #region ''' چک کردن معتبر بودن بانکهای چک بندی پرداختی - comment :

        public static bool chkpardakhtani_chk_mand_bank_sp()
            {
            SqlConnection con = new SqlConnection(CYVELIN.mainclass.ConString());
            try
                {
                System.Data.DataTable dt = new System.Data.DataTable();
                con.Open();
                int err;
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chkpardakhtani_chk_mand_bank_sp";
                cmd.CommandTimeout = 15000000;

                SqlParameter par;
                par = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                par.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // A DBNull @err makes the cast throw. That is logged without a message and turns
                // into false.
                err = (int)cmd.Parameters["@err"].Value;

                if (err == 0)
                    return true;
                else
                    return false;
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp", "chkpardakhtani_chk_mand_bank_sp", (extention.setlenformsg(ex.Message)), "");
                return false;
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp", "no_sp,chkpardakhtani_chk_mand_bank_sp()", (extention.setlenformsg(ex.Message)), "");
                return false;
                }
            finally
                {
                con.Close();
                }
            }
        #endregion
        #region ''' چک کردن معتبر بودن سند پرداختی - comment :

        public static int passchk(long idsanad, decimal bedts, decimal basts, DateTime datt, int stutts, string sharhts, int locktypes, int mchk, int mbank, int fchk, int vchk, bool rd_lastsanad_f, string numfact, DateTime dat, int stut1, int stut2, int sstut, string yad, int idcast, int idcuruser, string curusernam, int lastrec, int idkol1, int idkol2, int takht, string tsht1, string tsht2, int idsanadt, int idsazt, int idbankt, int salbont, bool sarmayat, bool payt, int idpct)
            {
            SqlConnection con = new SqlConnection(CYVELIN.mainclass.ConString());
            try
                {
                con.Open();
                int err;
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "chkpardakhtani_passchk_sp";
                cmd.CommandTimeout = 15000000;
                // For a stored procedure SqlClient binds parameters by name, so the order of these
                // AddWithValue calls has no meaning, but every name string must match the
                // procedure exactly. AddWithValue takes the SQL type from the runtime value. A
                // null string leaves the parameter with no value instead of sending DBNull, so the
                // procedure uses its default or raises an error, and that error ends in -10. This
                // holds for numfact, sharhts, yad, curusernam, tsht1 and tsht2.
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@bedts", bedts);
                cmd.Parameters.AddWithValue("@basts", basts);
                cmd.Parameters.AddWithValue("@datt", datt);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutts", stutts);
                cmd.Parameters.AddWithValue("@sharhts", sharhts);
                cmd.Parameters.AddWithValue("@locktypes", locktypes);
                cmd.Parameters.AddWithValue("@mchk", mchk);
                cmd.Parameters.AddWithValue("@mbank", mbank);
                cmd.Parameters.AddWithValue("@fchk", fchk);
                cmd.Parameters.AddWithValue("@vchk", vchk);
                // The SQL name here is @rd_lastsanadf while the argument is rd_lastsanad_f. Only
                // the string binds, so it has to stay as the procedure declares it.
                cmd.Parameters.AddWithValue("@rd_lastsanadf", rd_lastsanad_f);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@takht", takht);
                cmd.Parameters.AddWithValue("@tsht1", tsht1);
                cmd.Parameters.AddWithValue("@tsht2", tsht2);
                cmd.Parameters.AddWithValue("@idsanadt", idsanadt);
                cmd.Parameters.AddWithValue("@idsazt", idsazt);
                cmd.Parameters.AddWithValue("@idbankt", idbankt);
                cmd.Parameters.AddWithValue("@salbont", salbont);
                cmd.Parameters.AddWithValue("@sarmayat", sarmayat);
                cmd.Parameters.AddWithValue("@payt", payt);
                cmd.Parameters.AddWithValue("@idpct", idpct);

                SqlParameter par;
                par = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                par.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The (int) cast throws if the procedure leaves @err unset (DBNull). That lands in
                // the general catch, which logs without a message box, and the method returns -10.
                err = (int)cmd.Parameters["@err"].Value;

                return err;
                }
            catch (SqlException ex)
                {
                MessageBox.Show((extention.setlenformsg(ex.Message)), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.mainclass.set_exception_log("run_sp", "chkpardakhtani_passchk_sp", (extention.setlenformsg(ex.Message)), "");
                return -10;
                }
            catch (Exception ex)
                {
                CYVELIN.mainclass.set_exception_log("run_sp", "no_sp,chkpardakhtani_passchk_sp()", (extention.setlenformsg(ex.Message)), "");
                return -10;
                }
            finally
                {
                con.Close();
                }




            }
        #endregion

        #endregion
        }
    }
