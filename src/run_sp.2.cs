/*
 * Wraps stored procedure calls for the account, area and route data as static methods of the
 * partial run_sp class. Every method opens its own SqlConnection from mainclass.ConString(), runs
 * one procedure, closes the connection in finally, and turns failures into a return value instead
 * of an exception. The six area_sp wrappers share one procedure and choose the action through @st,
 * reading the outcome from the @err output parameter. The calc_ and cod_ methods return a computed
 * number or a sentinel. chk_all_kalagroup and banksanadsub return results read from a filled
 * DataSet. No state is kept between calls, so the methods can be called in any order.
 */
using System ;
using CYVELIN;
using System.Data ;
using System.Data.SqlClient ;
using System.Windows.Forms ;
using Stimulsoft.Report ;
using System.Management ;
using System.Management .Instrumentation ;

using System.Net.NetworkInformation ;

namespace CYVELIN
{
    partial class run_sp
    {
        /// <summary>
        /// Recalculates every item listed by check_numb_final, calling calculate_numbprc once per
        /// row with 1 as the first argument.
        /// </summary>
        /// <summary>
        /// Runs change_actype_sp with the new account type. Like the other procedure calls in this
        /// class, it opens its own connection, closes it in finally, and reports failures by
        /// message box and log instead of throwing.
        /// </summary>
        /// <summary>
        /// Runs set_tafseal_relation with no parameters. Failures are shown and logged, never
        /// thrown.
        /// </summary>
        public static bool add_newmaser(int idarea, string nam, int precod_masir)
        {
            // The connection is created outside the try so that the finally block can reach it;
            // calling Close on a connection that never opened does nothing, so a failing Open
            // still ends cleanly through the catch blocks.
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "area_sp";
                // CommandTimeout is in seconds, so 1500000 lets the procedure run for weeks before
                // the client gives up; in practice the call blocks the calling UI thread for as
                // long as the procedure runs.
                cm.CommandTimeout = 1500000;
                // @st selects the action inside area_sp; this wrapper sends 2 and passes the
                // parent route code as @precod_maser.
                cm.Parameters.AddWithValue("@st", 2);
                cm.Parameters.AddWithValue("@idarea", idarea);
                cm.Parameters.AddWithValue("@nam", nam);
                cm.Parameters.AddWithValue("@precod_maser", precod_masir);

                // @err is declared with an explicit Int type and no input value, so the procedure
                // alone decides what comes back; reading it is only meaningful after
                // ExecuteNonQuery has completed.
                SqlParameter p = cm.Parameters.Add("@err", SqlDbType.Int);
                p.Direction = ParameterDirection.Output;

                cm.ExecuteNonQuery();

                // If the procedure leaves @err unset, its Value is DBNull and Convert.ToInt32
                // throws InvalidCastException, which lands in the general catch below and yields
                // false with a log entry but no message box.
                int result = Convert.ToInt32(cm.Parameters["@err"].Value);

                // For the two insert actions (@st 2 and 3) success is @err == 1, while the update
                // and delete actions in this file treat @err == 0 as success; any other value, for
                // example 2, returns false without any message.
                if (result == 1) return true;
                return false;
            }
            catch (SqlException ex)
            {
                // Only database errors are shown to the user; the last log argument records the
                // @st value that was sent, here "2", so a log entry can be traced back to the
                // area_sp action.
                System.Windows.Forms.MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "area_sp", ex.Message, "2");
                return false;
            }
            catch (Exception ex)
            {
                // Non-SQL failures, such as the DBNull cast on @err, are logged with a "no_sp,"
                // prefix and are not shown to the user.
                set_exception_log("run_sp", "no_sp,add_newmaser()", ex.Message, "");
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns inside try and catch, so each
                // call releases its connection.
                cn.Close();
            }
        }
        public static bool update_maser(int idarea, string nam, int precod_masir, int idmasir)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "area_sp";
                cm.CommandTimeout = 1500000;
                // Action 14 is the route update; it differs from action 2 only in the extra
                // @idmasir key and in its success code.
                cm.Parameters.AddWithValue("@st", 14);
                cm.Parameters.AddWithValue("@idarea", idarea);
                cm.Parameters.AddWithValue("@nam", nam);
                cm.Parameters.AddWithValue("@precod_maser", precod_masir);
                cm.Parameters.AddWithValue("@idmasir", idmasir);

                SqlParameter p = cm.Parameters.Add("@err", SqlDbType.Int);
                p.Direction = ParameterDirection.Output;

                cm.ExecuteNonQuery();

                int result = Convert.ToInt32(cm.Parameters["@err"].Value);

                // Unlike add_newmaser, 0 means success here, so a caller that shares result
                // handling between add and update must not assume one convention.
                if (result == 0) return true;
                return false;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "area_sp", ex.Message, "14");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,update_maser()", ex.Message, "");
                return false;
            }
            finally
            {
                cn.Close();
            }
        }
        public static bool add_newarea(double areacod, string nam, int precod_area)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "area_sp";
                cm.CommandTimeout = 1500000;
                cm.Parameters.AddWithValue("@st", 3);
                // @areacod is a double, so AddWithValue sends it as a SQL float; a code such as
                // 1203 is sent as 1203.0, and the procedure is left to convert it to its column
                // type.
                cm.Parameters.AddWithValue("@areacod", areacod);
                cm.Parameters.AddWithValue("@nam", nam);
                cm.Parameters.AddWithValue("@precod_area", precod_area);

                SqlParameter p = cm.Parameters.Add("@err", SqlDbType.Int);
                p.Direction = ParameterDirection.Output;

                cm.ExecuteNonQuery();

                int result = Convert.ToInt32(cm.Parameters["@err"].Value);

                // Same convention as add_newmaser: 1 is success for an insert action.
                if (result == 1) return true;
                return false;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "area_sp", ex.Message, "3");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,add_newarea()", ex.Message, "");
                return false;
            }
            finally
            {
                cn.Close();
            }
        }
        public static bool update_area(double areacod, string nam, int precod_area, int idarea)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "area_sp";
                cm.CommandTimeout = 1500000;
                cm.Parameters.AddWithValue("@st", 13);
                cm.Parameters.AddWithValue("@areacod", areacod);
                cm.Parameters.AddWithValue("@nam", nam);
                cm.Parameters.AddWithValue("@precod_area", precod_area);
                cm.Parameters.AddWithValue("@idarea", idarea);

                SqlParameter p = cm.Parameters.Add("@err", SqlDbType.Int);
                p.Direction = ParameterDirection.Output;

                cm.ExecuteNonQuery();

                int result = Convert.ToInt32(cm.Parameters["@err"].Value);

                // Update actions succeed on 0; for example, @err 1 returns false here although it
                // would mean success in add_newarea.
                if (result == 0) return true;
                return false;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "area_sp", ex.Message, "13");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,update_area()", ex.Message, "");
                return false;
            }
            finally
            {
                cn.Close();
            }
        }
        public static bool del_area(int idarea)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "area_sp";
                cm.CommandTimeout = 1500000;
                cm.Parameters.AddWithValue("@st", 7);
                cm.Parameters.AddWithValue("@idarea", idarea);

                SqlParameter p = cm.Parameters.Add("@err", SqlDbType.Int);
                p.Direction = ParameterDirection.Output;

                cm.ExecuteNonQuery();

                // Whether a delete is refused, for example because routes still reference the
                // area, is decided only inside area_sp and reported only through @err.
                int result = Convert.ToInt32(cm.Parameters["@err"].Value);

                if (result == 0) return true;
                return false;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "area_sp", ex.Message, "7");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,del_area()", ex.Message, "");
                return false;
            }
            finally
            {
                cn.Close();
            }
        }
        public static bool del_masir(int idmasir)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "area_sp";
                cm.CommandTimeout = 1500000;
                cm.Parameters.AddWithValue("@st", 9);
                cm.Parameters.AddWithValue("@idmasir", idmasir);

                SqlParameter p = cm.Parameters.Add("@err", SqlDbType.Int);
                p.Direction = ParameterDirection.Output;

                cm.ExecuteNonQuery();

                int result = Convert.ToInt32(cm.Parameters["@err"].Value);

                if (result == 0) return true;
                return false;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "area_sp", ex.Message, "9");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,del_masir()", ex.Message, "");
                return false;
            }
            finally
            {
                cn.Close();
            }
        }
        /// <summary>
        /// Returns the code computed by calc_cod_obdato for idkol, or -1 on any failure. A real code
        /// is never distinguishable from -1 if the procedure itself returns -1.
        /// </summary>
        public static decimal calc_cod_obdato(decimal idkol)
        {
            // Starts at 0 but is only returned after a successful conversion; every failure path
            // returns -1 instead.
            decimal result =0 ;
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText ="calc_cod_obdato";
                cm.Parameters.AddWithValue("@idkol", idkol);
                // ExecuteScalar reads the first column of the first row. With no rows it returns
                // null, and ToString throws NullReferenceException; a DBNull value turns into an
                // empty string and Convert.ToDecimal throws FormatException. Both cases end in the
                // general catch and return -1. A value of "1203" becomes 1203m, parsed with the
                // current culture.
                result = Convert.ToDecimal(cm.ExecuteScalar().ToString());
                return result;
            }
            catch (SqlException ex)
            {
                // Unlike the area_sp wrappers, this method shows a message box for both SQL and
                // general failures, passing the text through setlenformsg first.
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "calc_cod_obdato", ex.Message.setlenformsg(), "0");
                return -1;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,calc_cod_obdato()", ex.Message.setlenformsg(), "");
                return -1;
            }
            finally
            {
                cn.Close();
            }
        }
        /// <summary>
        /// Returns the code computed by calc_cod_tafseal for idmoin, or -1 on any failure, with the
        /// same null and DBNull handling as calc_cod_obdato.
        /// </summary>
        public static decimal calc_cod_taf(decimal idmoin)
        {
            decimal result = 0;
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                // Same pattern as calc_cod_obdato: one input parameter, a scalar result converted
                // through its string form, and -1 on failure with a message box in both catch
                // blocks.
                cm.CommandText = "calc_cod_tafseal";
                cm.Parameters.AddWithValue("@idmoin",idmoin);
                result =Convert.ToDecimal( cm.ExecuteScalar().ToString());
                return result;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "calc_cod_tafseal", ex.Message.setlenformsg(), "0");
                return -1;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                // General failures here are logged under the label given in this call, so a search
                // of the log for this method's own name will not find them.
                set_exception_log("run_sp(class)", "no_sp,update_Tankhahgardan()", ex.Message.setlenformsg(), "");
                return -1;
            }
            finally
            {
                cn.Close();
            }
        }
        public static decimal calc_id_tafseal(decimal min_id) 
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            // This command is built with new SqlCommand and the connection is assigned before the
            // try, so neither step can fail inside it.
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            decimal result = 0;
            try
            {
                cn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "create_id_taf";
                cm.Parameters.AddWithValue("@min_id", min_id);
                // AddWithValue with the int 0 makes @id_out an Int parameter; changing this seed
                // to a decimal literal would change the SQL type the procedure's output is bound
                // as.
                cm.Parameters.AddWithValue("@id_out",  0);
                cm.Parameters["@id_out"].Direction = ParameterDirection.Output;

                cm.ExecuteNonQuery();
                // A NULL @id_out becomes an empty string here, and Convert.ToDecimal then throws
                // FormatException, so the method returns -2.
                result = Convert.ToDecimal(cm.Parameters["@id_out"].Value.ToString());
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "create_id_taf", ex.Message.setlenformsg(), "0");
                // Returning inside catch skips the final return, so result is returned only when
                // both the call and the conversion succeeded.
                return -2;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,calc_id_tafseal()", ex.Message.setlenformsg(), "");
                return -2;
            }
            finally
            {
                cn.Close();
            }
            // Reached only from a completed try block, after finally has closed the connection.
            return result;
        }
        /// <summary>
        /// Returns the code computed by calc_cod_tafseal2 for idtaf, or -1 on any failure, with the
        /// same null and DBNull handling as calc_cod_obdato.
        /// </summary>
        public static decimal calc_cod_taf2(decimal idtaf)
        {
            decimal result = 0;
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "calc_cod_tafseal2";
                cm.Parameters.AddWithValue("@idtaf",idtaf);
                // calc_cod_tafseal2 is given the detail id itself (@idtaf), whereas calc_cod_taf
                // passes the parent @idmoin; the null, DBNull and -1 behaviour is the same.
                result = Convert.ToDecimal(cm.ExecuteScalar().ToString());
                return result;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "calc_cod_tafseal2", ex.Message.setlenformsg(), "0");
                return -1;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,calc_cod_taf2", ex.Message.setlenformsg(), "");
                return -1;
            }
            finally
            {
                cn.Close();
            }
        }
        public static int cod_taf_auto(int st , int idgroup)
        {
            int result = 0;
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = "cod_taf_auto";
                cm.CommandTimeout =1500000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st",st);
                cm.Parameters.AddWithValue("@idgroup", idgroup );
                // The current value of result, 0, is used only to type @a as Int; the direction is
                // switched to Output on the next line, so the input value is never read.
                cm.Parameters.AddWithValue("@a", result);
                cm.Parameters["@a"].Direction = System.Data.ParameterDirection.Output;
                
                cm.ExecuteNonQuery();
                // A NULL @a makes Convert.ToInt32 throw InvalidCastException; that is logged
                // without a message box and the method still returns 0.
                result = Convert.ToInt32( cm.Parameters["@a"].Value);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "cod_taf_auto", ex.Message.setlenformsg(), "");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,cod_taf_auto()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
            // Reached on both success and failure, because neither catch block returns.
            return result;
        }
        /// <summary>
        /// Asks chk_all_kalgroup to check every goods group and reads one status row with columns
        /// err and nam. It returns true only when err is 0. Otherwise it shows one error naming
        /// group nam and returns false. Any exception also returns false, with a message box only
        /// for SqlException.
        /// </summary>
        public static bool chk_all_kalagroup() 
        {
            DataSet ds = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            string r;
            int er;
            try
            {
                
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = "chk_all_kalgroup";
                cm.CommandTimeout = 1500000;
                cm.CommandType = CommandType.StoredProcedure;               

                SqlDataAdapter da = new SqlDataAdapter(cm);
                // Fill adds one table per result set; only the first row of the first table is
                // read below.
                da.Fill(ds);

                // An empty result throws IndexOutOfRangeException and a DBNull err becomes "" and
                // throws FormatException; both end in the general catch, which returns false with
                // a log entry only. Because every catch returns, er and r are assigned whenever
                // the code after finally runs.
                er = Convert.ToInt32(ds.Tables[ 0 ].Rows[ 0 ][ "err" ].ToString());
                r = ds.Tables[ 0 ].Rows[ 0 ][ "nam" ].ToString();


            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "chk_all_kalagroup", ex.Message.setlenformsg(), "");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,chk_all_kalagroup()", ex.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                cn.Close();
            }
            // For example, a row with err 0 and any nam returns true without showing anything.
            if (er == 0)
            {
                return true;
            }

            else
            {
                string msg = "";
                // Odd codes from 1 to 25, and 35, report that no ledger heading has been chosen
                // for one posting role of group r. Even codes from 2 to 26 report that the chosen
                // heading does not exist. A code with no case, such as 27, leaves msg empty.
                switch (er)
                {
                    case 1:
                        msg = " سر فصل معین برای فروش گروه کالا با نام " + r + "  انتخاب نشده است ";
                        break;
                    case 2:
                        msg = " سر فصل معین انتخاب شده برای فروش گروه کالا با نام " + r + "  وجود ندارد ";
                        break;
                    case 3:
                        msg = " سر فصل معین برای خرید گروه کالا با نام " + r + "  انتخاب نشده است ";
                        break;
                    case 4:
                        msg = " سر فصل معین انتخاب شده برای خرید گروه کالا با نام " + r + "  وجود ندارد ";
                        break;
                    case 5:
                        msg = " سر فصل معین برای برگشت فروش گروه کالا با نام " + r + "  انتخاب نشده است ";
                        break;
                    case 6:
                        msg = " سر فصل معین انتخاب شده برای برگشت فروش گروه کالا با نام " + r + "  وجود ندارد ";
                        break;
                    case 7:
                        msg = " سر فصل معین برای برگشت خرید گروه کالا با نام " + r + "  انتخاب نشده است ";
                        break;
                    case 8:
                        msg = " سر فصل معین انتخاب شده برای برگشت خرید گروه کالا با نام " + r + "  وجود ندارد ";
                        break;
                    case 9:
                        msg = " سر فصل معین برای تخفیف فروش گروه کالا با نام " + r + "  انتخاب نشده است ";
                        break;
                    case 10:
                        msg = " سر فصل معین انتخاب شده برای تخفیف فروش گروه کالا با نام " + r + "  وجود ندارد ";
                        break;
                    case 11:
                        msg = " سر فصل معین برای تخفیف خرید گروه کالا با نام " + r + "  انتخاب نشده است ";
                        break;
                    case 12:
                        msg = " سر فصل معین انتخاب شده برای تخفیف خرید گروه کالا با نام " + r + "  وجود ندارد ";
                        break;
                    case 13:
                        msg = " سر فصل معین برای عوارض ومالیات گروه کالا با نام " + r + "  انتخاب نشده است ";
                        break;
                    case 14:
                        msg = " سر فصل معین انتخاب شده برای عوارض ومالیات  گروه کالا با نام " + r + "  وجود ندارد ";
                        break;
                    case 15:    
                        msg = " سر فصل معین برای قیمت تمام شده کالای فروش رفته گروه کالا با نام " + r + "  انتخاب نشده است ";
                        break;
                    case 16:
                        msg = " سر فصل معین انتخاب شده برای قیمت تمام شده کالای فروش رفته گروه کالا با نام " + r + "  وجود ندارد ";
                        break;
                    case 17:
                        msg = " سر فصل معین برای کالای در جریان ساخت گروه کالا با نام " + r + "  انتخاب نشده است ";
                        break;
                    case 18:
                        msg = " سر فصل معین انتخاب شده برای کالای در جربان ساخت  گروه کالا با نام " + r + "  وجود ندارد ";
                        break;
                    case 19:
                        msg = " سر فصل معین برای کالای ساخته شده گروه کالا با نام " + r + "  انتخاب نشده است ";
                        break;
                    case 20:
                        msg = " سر فصل معین انتخاب شده برای کالای ساخته شده گروه کالا با نام " + r + "  وجود ندارد ";
                        break;
                    case 21:
                        msg = " سر فصل معین برای سربار  گروه کالا با نام " + r + "  انتخاب نشده است ";
                        break;
                    case 22:
                        msg = " سر فصل معین انتخاب شده برای سربار  گروه کالا با نام " + r + "  وجود ندارد ";
                        break;
                    case 23:
                        msg = " سر فصل معین برای دستمزد گروه کالا با نام " + r + "  انتخاب نشده است ";
                        break;
                    case 24:
                        msg = " سر فصل معین انتخاب شده برای دستمزد  گروه کالا با نام " + r + "  وجود ندارد ";
                        break;
                    case 25:
                        msg = " سر فصل معین برای موجودی کالا گروه کالا با نام " + r + "  انتخاب نشده است ";
                        break;
                    case 26:
                        msg = " سر فصل معین انتخاب شده برای موجودی کالا  گروه کالا با نام " + r + "  وجود ندارد ";
                        break;
                    case 35:
                        msg = " سر فصل معین برای موجودی مواد و کالا گروه کالا با نام " + r + "  انتخاب نشده است ";
                        break;
                        
                }
                // This box is shown for every non-zero err, including codes without a case, in
                // which case it shows an empty text.
                MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;

            }

        }
        public static DataSet banksanadsub(int idbank, int st)
        {

            DataSet ds = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            try
            {

                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = "banksanadsub";
                // This command gets 15000 seconds, a much shorter limit than the 1500000 used by
                // the area_sp wrappers.
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", st );
                // The bank id goes into the parameter named @text4; the procedure decides how it
                // reads that value for each @st.
                cm.Parameters.AddWithValue("@text4", idbank); 


                SqlDataAdapter da = new SqlDataAdapter(cm);

                // The DataSet was just created, so this Clear has nothing to remove; Fill then
                // adds one table per result set the procedure returns.
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                // The last log argument is the @st mode, so log entries show which branch of
                // banksanadsub failed.
                set_exception_log("run_sp(class)", "banksanadsub" , ex.Message.setlenformsg(), st.ToString() );
            
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,banksanadsub()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
            // Reached only after a caught exception, because the successful path already returned
            // inside try; null is the signal that the call failed.
            ds = null;
            return ds;
        }

    }
}
