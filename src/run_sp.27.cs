using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace CYVELIN
{
    internal partial class run_sp
    {
        public static bool add_newTankhahgardan(int idkol, int idmoin, int idmoin2, string nam, string tel, string adr, string yad, string unam)
        {
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.CommandText = "new_tankhahgardan_sp";
                mycommand.Parameters.AddWithValue("@st", 2);
                mycommand.Parameters.AddWithValue("@idkol", idkol);
                mycommand.Parameters.AddWithValue("@idmoin", idmoin);
                mycommand.Parameters.AddWithValue("@idmoin2", idmoin2);
                mycommand.Parameters.AddWithValue("@nam", nam);
                mycommand.Parameters.AddWithValue("@tel", tel);
                mycommand.Parameters.AddWithValue("@adr", adr);
                mycommand.Parameters.AddWithValue("@yad", yad);
                mycommand.Parameters.AddWithValue("@unam", unam);
                SqlParameter output = mycommand.Parameters.Add("@err", System.Data.SqlDbType.Int);
                output.Direction = System.Data.ParameterDirection.Output;

                mycommand.ExecuteNonQuery();
                // If the procedure never assigns @err, Value is DBNull and this cast throws
                // InvalidCastException. The general catch below then only logs it, and the method
                // returns false with no message shown.
                int ierr = ((int)mycommand.Parameters["@err"].Value);
                if (ierr == 0) return true;
                else return false;

            }
            catch (SqlException sm)
            {
                // SQL errors are shown to the user with right-aligned text. Other exceptions are
                // only logged.
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last log argument is the @st mode that was sent, so log entries distinguish
                // an add (2) from an update (6).
                set_exception_log("run_sp(class)", "new_tankhahgardan_sp", sm.Message.setlenformsg(), "2");
                return false;
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,add_newTankhahgardan()", sm.Message.setlenformsg(), "");
                return false;
            }
            finally { mycon.Close(); }

        }

        public static bool update_Tankhahgardan(int idtaf, int idmoin, int idmoin2, string nam, string tel, string adr, string yad, string unam)
        {
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.CommandText = "new_tankhahgardan_sp";
                mycommand.Parameters.AddWithValue("@st", 6);
                mycommand.Parameters.AddWithValue("@idtaf", idtaf);
                mycommand.Parameters.AddWithValue("@idmoin", idmoin);
                mycommand.Parameters.AddWithValue("@idmoin2", idmoin2);
                mycommand.Parameters.AddWithValue("@nam", nam);
                mycommand.Parameters.AddWithValue("@tel", tel);
                mycommand.Parameters.AddWithValue("@adr", adr);
                mycommand.Parameters.AddWithValue("@yad", yad);
                mycommand.Parameters.AddWithValue("@unam", unam);
                SqlParameter output = mycommand.Parameters.Add("@err", System.Data.SqlDbType.Int);
                output.Direction = System.Data.ParameterDirection.Output;

                mycommand.ExecuteNonQuery();
                int ierr = ((int)mycommand.Parameters["@err"].Value);
                if (ierr == 0) return true;
                else return false;

            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "new_tankhahgardan_sp", sm.Message.setlenformsg(), "6");
                return false;
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,update_Tankhahgardan()", sm.Message.setlenformsg(), "");
                return false;
            }
            finally { mycon.Close(); }

        }

        public static bool calculate_mand(int idtafseal, string numfact, DateTime dat)
        {
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandText = "calculate_mand_sp";
                // CommandTimeout is in seconds. A value of 15000 lets the client wait about 4
                // hours 10 minutes before giving up.
                mycommand.CommandTimeout = 15000;
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.Parameters.AddWithValue("@idtaf", idtafseal);
                mycommand.Parameters.AddWithValue("@numfact", numfact);
                mycommand.Parameters.AddWithValue("@dat", dat);
                SqlParameter output = mycommand.Parameters.Add("@error", System.Data.SqlDbType.Int);
                output.Direction = System.Data.ParameterDirection.Output;

                mycommand.ExecuteNonQuery();
                int ierr = ((int)mycommand.Parameters["@error"].Value);
                if (ierr == 0) return true;
                else return false;

            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "calculate_mand_sp", sm.Message.setlenformsg(), "0");
                return false;
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,calculate_mand()", sm.Message.setlenformsg(), "");
                return false;
            }
            finally { mycon.Close(); }

        }

        /// <summary>
        /// Returns the result sets of frmlevelsview_sp for mode st and text sstr.
        /// </summary>
        public static DataSet levelsview_visitor(int st, string sstr)
        {
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            DataSet d = new DataSet();
            try
            {
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.CommandText = "frmlevelsview_sp";
                mycommand.CommandTimeout = 15000;
                mycommand.Parameters.AddWithValue("@st", st);
                mycommand.Parameters.AddWithValue("@sstr", sstr);
                SqlDataAdapter adapter = new SqlDataAdapter(mycommand);
                d.Clear();
                // Fill copies the rows into the DataSet, so the returned DataSet still holds them
                // after finally closes the connection.
                adapter.Fill(d);
                return d;
            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "frmlevelsview_sp", sm.Message.setlenformsg(), st.ToString());
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,levelsview_visitor()", sm.Message.setlenformsg(), "");
            }
            finally { mycon.Close(); }
            // This is reached only after an exception. The DataSet may be empty or partly filled,
            // but it is never null.
            return d;

        }

        /// <summary>
        /// Adds a print entry through printtbls_sellkala_rp_sp. The result reflects only whether
        /// the call completed without an exception.
        /// </summary>
        public static bool insert_printtbls(string numfactor, int type_print_all_withotdat_withotmand_withotyad, long numfact, int type_seal_bay_returnbay_returnseal, int call_location)
        {

            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.CommandText = "printtbls_sellkala_rp_sp";
                // A null numfactor throws here before any database work. The general catch logs it
                // and false is returned.
                mycommand.Parameters.AddWithValue("@numfactor", numfactor.Trim());
                mycommand.Parameters.AddWithValue("@typestut", type_seal_bay_returnbay_returnseal);
                // The timestamp comes from this machine's clock, not the server's.
                mycommand.Parameters.AddWithValue("@dat", DateTime.Now);
                mycommand.Parameters.AddWithValue("@ftype", type_print_all_withotdat_withotmand_withotyad);
                mycommand.Parameters.AddWithValue("@numfact", numfact);
                mycommand.Parameters.AddWithValue("@callloc", call_location);
                SqlParameter output = mycommand.Parameters.Add("@err", System.Data.SqlDbType.Int);
                output.Direction = System.Data.ParameterDirection.Output;

                mycommand.ExecuteNonQuery();
                int ierr = ((int)mycommand.Parameters["@err"].Value);
                return true;

            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "printtbls_sellkala_rp_sp", sm.Message.setlenformsg(), "0");
                return false;
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_printtbls()", sm.Message.setlenformsg(), "");
                return false;
            }
            finally { mycon.Close(); }

        }

        public static bool insert_printtbls_pishfactor(int pri, int idcast)
        {

            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.CommandText = "printtbls_pishfactor_rp_sp";
                mycommand.Parameters.AddWithValue("@idca", idcast);
                mycommand.Parameters.AddWithValue("@typestut", 5);
                mycommand.Parameters.AddWithValue("@dat", DateTime.Now);
                mycommand.Parameters.AddWithValue("@ftype", pri);
                SqlParameter output = mycommand.Parameters.Add("@err", System.Data.SqlDbType.Int);
                output.Direction = System.Data.ParameterDirection.Output;

                mycommand.ExecuteNonQuery();
                int ierr = ((int)mycommand.Parameters["@err"].Value);
                return true;

            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "printtbls_pishfactor_rp_sp", sm.Message.setlenformsg(), "0");
                return false;
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_printtbls_pishfactor()", sm.Message.setlenformsg(), "");
                return false;
            }
            finally { mycon.Close(); }

        }

        public static DataSet select_naghdById(long idnaghd, int st)
        {
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            DataSet d = new DataSet();
            try
            {
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandText = "prctmp_mprc_sp";
                mycommand.CommandTimeout = 15000;
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.Parameters.AddWithValue("@st", st);
                mycommand.Parameters.AddWithValue("@idnaghd", idnaghd);
                SqlDataAdapter adapter = new SqlDataAdapter(mycommand);
                d.Clear();
                adapter.Fill(d);
                return d;
            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "prctmp_mprc_sp", sm.Message.setlenformsg(), st.ToString());
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,select_naghdById()", sm.Message.setlenformsg(), "");
            }
            finally { mycon.Close(); }
            // Unlike the other DataSet helpers here, failure returns null. Callers must check for
            // null before reading Tables.
            return null;


        }

        /// <summary>
        /// Never returns null, because calc_chk_prc indexes Tables[0] on the result directly.
        /// </summary>
        public static DataSet chk_numb_edit(int idcast)
        {
            DataSet d = new DataSet();
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.CommandText = "numb_edit";
                mycommand.CommandTimeout = 15000;
                mycommand.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter adapter = new SqlDataAdapter(mycommand);
                d.Clear();
                adapter.Fill(d);
                return d;
            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "numb_edit", sm.Message.setlenformsg(), "0");
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_numb_edit()", sm.Message.setlenformsg(), "");
            }
            finally { mycon.Close(); }
            // This is reached only after an exception, so the result may be empty. It is never
            // null, and calc_chk_prc relies on that.
            return d;


        }

        /// <summary>
        /// tasvia reports no status code. True means only that the call completed without an
        /// exception.
        /// </summary>
        public static bool tasvia(int idcast)
        {
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.CommandText = "tasvia";
                // 15000000 seconds is about 173 days, so the client waits for tasvia for as long
                // as it takes.
                mycommand.CommandTimeout = 15000000;
                mycommand.Parameters.AddWithValue("@idcast", idcast);
                mycommand.ExecuteNonQuery();
                return true;

            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tasvia", sm.Message.setlenformsg(), "0");
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,tasvia()", sm.Message.setlenformsg(), "");
            }
            finally { mycon.Close(); }
            return false;

        }

        /// <summary>
        /// Always returns a DataSet. When the procedure yields no result set or fails, the fallback
        /// is whatever mainclass.selsql returns for "select 0".
        /// </summary>
        public static DataSet check_prctmps()
        {
            DataSet d = new DataSet();
            // This connection comes from mainclass.ConnectionString(), not from a new
            // SqlConnection built on ConString() as in most helpers here.
            SqlConnection mycon = mainclass.ConnectionString();
            try
            {
                mycon.Open();
                SqlCommand mycommand = new SqlCommand("check_prctmps", mycon);
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                SqlDataAdapter adapter = new SqlDataAdapter(mycommand);
                d.Clear();
                adapter.Fill(d);
                if (d.Tables.Count > 0)
                    return d;
                else return mainclass.selsql("select 0");

            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "check_prctmps", sm.Message.setlenformsg(), "0");
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,check_prctmps()", sm.Message.setlenformsg(), "");
            }
            finally { mycon.Close(); }
            return mainclass.selsql("select 0");

        }

        /// <summary>
        /// Sets calc_chk to 0 on the fn_prc() row whose id is cod, when numb_edit reports edits for
        /// idcast. Nothing is returned, and failures are only logged.
        /// </summary>
        public static void calc_chk_prc(int cod, int idcast)
        {
            try
            {
                DataSet d = chk_numb_edit(idcast);
                // If numb_edit yields no table, Tables[0] throws. The catch below logs it and
                // calc_chk is left unchanged.
                if (d.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(d.Tables[0].Rows[0]["idn"]) > 0)
                    {
                        // This runs only when the first row from numb_edit has idn above zero.
                        // Because cod is an int, the concatenated text holds just a number.
                        mainclass.runsql("update dbo.fn_prc() set calc_chk=0 where id=" + cod.ToString());


                    }
                }
                d.Dispose();
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,calc_chk_prc()", sm.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Returns true when a1_sp in mode 9 reports a count c above zero. False covers a count of
        /// 0, no rows, a negative count and any failure, so the result cannot tell "no repeat" from
        /// an error.
        /// </summary>
        public static bool chk_repeat_kala_fnumb(int cod, int idcast)
        {
            int i = 0;
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            DataSet d = new DataSet();
            try
            {

                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.CommandText = "a1_sp";
                mycommand.CommandTimeout = 15000;
                mycommand.Parameters.AddWithValue("@st", 9);
                mycommand.Parameters.AddWithValue("@cod", cod);
                mycommand.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter adapter = new SqlDataAdapter(mycommand);
                d.Clear();
                adapter.Fill(d);
                // With no rows, or with c below zero, control falls through to the final return
                // false.
                if (d.Tables[0].Rows.Count > 0)
                {
                    i = Convert.ToInt32(d.Tables[0].Rows[0]["c"]);
                    if (i > 0)
                    {
                        return true;
                    }
                    else if (i == 0)
                    {
                        return false;
                    }
                }


            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "a1_sp", sm.Message.setlenformsg(), "9");
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_repeat_kala_fnumb()", sm.Message.setlenformsg(), "");
            }
            finally { mycon.Close(); }
            return false;

        }

        public static bool anbargardani_sabt(string nam, int iduser, DateTime datsanad)
        {
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.CommandText = "anbargardani_sabt_sp";
                // As in tasvia, 15000000 seconds (about 173 days) means the client waits for the
                // procedure to finish.
                mycommand.CommandTimeout = 15000000;
                mycommand.Parameters.AddWithValue("@nam", nam);
                mycommand.Parameters.AddWithValue("@iduser", iduser);
                mycommand.Parameters.AddWithValue("@dat", datsanad);
                SqlParameter output = mycommand.Parameters.Add("@err", System.Data.SqlDbType.Int);
                output.Direction = System.Data.ParameterDirection.Output;
                mycommand.ExecuteNonQuery();
                int ierr = ((int)mycommand.Parameters["@err"].Value);
                if (ierr == 0) return true;
                else return false;

            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "anbargardani_sabt_sp", sm.Message.setlenformsg(), "");
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,anbargardani_sabt()", sm.Message.setlenformsg(), "");
            }
            finally { mycon.Close(); }
            return false;

        }

        /// <summary>
        /// Mode 1 of insert_yadfactor_sp stores an item line with quantity numb and price for
        /// invoice numfact. insert_yadfactor uses mode 2 of the same procedure for a text note.
        /// </summary>
        public static bool insert_yadfactor_kala(int idkala, int stut, string numfact, int idcast, decimal numb, decimal price)
        {
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.CommandText = "insert_yadfactor_sp";
                mycommand.Parameters.AddWithValue("@st", 1);
                mycommand.Parameters.AddWithValue("@cod_kala", idkala);
                mycommand.Parameters.AddWithValue("@stut", stut);
                mycommand.Parameters.AddWithValue("@numfact", numfact);
                mycommand.Parameters.AddWithValue("@idcast", idcast);
                mycommand.Parameters.AddWithValue("@numb", numb);
                mycommand.Parameters.AddWithValue("@price", price);
                SqlParameter output = mycommand.Parameters.Add("@err", System.Data.SqlDbType.Int);
                output.Direction = System.Data.ParameterDirection.Output;
                mycommand.ExecuteNonQuery();
                int ierr = ((int)mycommand.Parameters["@err"].Value);
                if (ierr == 0) return true;
                else return false;

            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "insert_yadfactor_sp", sm.Message.setlenformsg(), "1");
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_yadfactor_kala()", sm.Message.setlenformsg(), "");
            }
            finally { mycon.Close(); }
            return false;

        }

        public static bool insert_yadfactor(string sharh, string numfact, int idcast)
        {
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.CommandText = "insert_yadfactor_sp";
                mycommand.Parameters.AddWithValue("@st", 2);
                mycommand.Parameters.AddWithValue("@sharh", sharh);
                mycommand.Parameters.AddWithValue("@numfact", numfact);
                mycommand.Parameters.AddWithValue("@idcast", idcast);
                SqlParameter output = mycommand.Parameters.Add("@err", System.Data.SqlDbType.Int);
                output.Direction = System.Data.ParameterDirection.Output;
                mycommand.ExecuteNonQuery();
                int ierr = ((int)mycommand.Parameters["@err"].Value);
                if (ierr == 0) return true;
                else return false;

            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "insert_yadfactor_sp", sm.Message.setlenformsg(), "2");
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,insert_yadfactor()", sm.Message.setlenformsg(), "");
            }
            finally { mycon.Close(); }
            return false;

        }

        public static int chk_pcnam(string pcnam)
        {
            int result = 0;
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                int st = 1;
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.CommandText = "chk_pcnam_sp";
                mycommand.Parameters.AddWithValue("@st", st);
                mycommand.Parameters.AddWithValue("@pcnam", pcnam);
                SqlParameter output = mycommand.Parameters.Add("@outvar", System.Data.SqlDbType.Int);
                output.Direction = System.Data.ParameterDirection.Output;
                // The scalar result is discarded, and only the output parameter is read. Its value
                // is available once the call has completed.
                mycommand.ExecuteScalar();
                result = (int)mycommand.Parameters["@outvar"].Value;
                return result;

            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_pcnam_sp", sm.Message.setlenformsg(), "1");
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_pcnam()", sm.Message.setlenformsg(), "");
            }
            finally { mycon.Close(); }
            return -1;

        }

        /// <summary>
        /// Runs the report procedure for iduser and stut, then reads its output from a view.
        /// </summary>
        public static DataTable rptsandoogh(int iduser, int stut)
        {
            try
            {
                // The procedure runs on its own connection and must finish before the view is
                // read. The returned rows come from S_Vreportforooshsandoogh, not from this call.
                SqlCommand cmd = new SqlCommand("reportforoshsandoghsubform_2", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@iduser", iduser);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                cmd.Connection.Close();
                // This second connection is handed to the adapter closed, so Fill opens and closes
                // it itself.
                SqlCommand cmd1 = new SqlCommand("select * from S_Vreportforooshsandoogh", new SqlConnection(mainclass.ConString()));
                SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                DataTable dt1 = new DataTable();
                da1.Fill(dt1);
                return dt1;

            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "reportforoshsandoghsubform_2", sm.Message.setlenformsg(), "1");
                // Failures return an empty table, never null, so callers can bind the result
                // without a null check.
                DataTable adt = new DataTable();
                return adt;
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,rptsandoogh()", sm.Message.setlenformsg(), "");
                DataTable adt = new DataTable();
                return adt;
            }
        }

        /// <summary>
        /// Runs choicpricerq in mode 3 with no other inputs. True means only that it did not throw.
        /// </summary>
        public static bool choiceprice_ins()
        {
            SqlConnection mycon = new SqlConnection(mainclass.ConString());
            try
            {
                mycon.Open();
                SqlCommand mycommand = mycon.CreateCommand();
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                mycommand.CommandText = "choicpricerq";
                mycommand.CommandTimeout = 15000;
                mycommand.Parameters.AddWithValue("@st", 3);
                mycommand.ExecuteNonQuery();
                return true;

            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "choicpricerq", sm.Message.setlenformsg(), "3");
            }
            catch (Exception sm)
            {
                set_exception_log("run_sp(class)", "no_sp,choiceprice_ins()", sm.Message.setlenformsg(), "");
            }
            finally { mycon.Close(); }
            return false;

        }

        /// <summary>
        /// Uses the same "select 0" fallback as check_prctmps. Unlike the other helpers, non-SQL
        /// exceptions here are also shown to the user before being logged.
        /// </summary>
        public static DataSet check_numb_final()
        {
            SqlConnection conn = mainclass.ConnectionString();
            DataSet d = new DataSet();
            try
            {

                conn.Open();
                SqlCommand mycommand = new SqlCommand("check_numb_final_sp", conn);
                mycommand.CommandType = System.Data.CommandType.StoredProcedure;
                SqlDataAdapter adapter = new SqlDataAdapter(mycommand);
                d.Clear();
                adapter.Fill(d);
                if (d.Tables.Count > 0)
                    return d;
                else return mainclass.selsql("select 0");

            }
            catch (SqlException sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "check_numb_final_sp", sm.Message.setlenformsg(), "0");
            }
            catch (Exception sm)
            {
                MessageBox.Show(sm.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,check_numb_final()", sm.Message.setlenformsg(), "");
            }
            finally { conn.Close(); }
            return mainclass.selsql("select 0");

        }
    }
}
