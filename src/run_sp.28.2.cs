using System.Data;
using System.Data.SqlClient;

namespace CYVELIN {
    internal partial class run_sp {
        /// <summary>
        /// Runs bayprctmp_sp with st 9 and returns numbtxt_final from the first row. It returns ""
        /// when there are no rows or on any error. Only an SqlException is shown to the user; other
        /// errors are only logged.
        /// </summary>
        public static string selfrom_bayprctmp_numbtxt(decimal numb_final,decimal box)
        {
            string _num_txt = "";
            try
            {
                // The connection object comes from mainclass.ConnectionString(), and the data
                // adapter opens and closes it itself during Fill.
                SqlCommand _comand = new SqlCommand("bayprctmp_sp", mainclass.ConnectionString());
                _comand.CommandType = CommandType.StoredProcedure;

                _comand.Parameters.AddWithValue("@st", 9);
                _comand.Parameters.AddWithValue("@numb", numb_final);
                _comand.Parameters.AddWithValue("@box", box);
                var _sqlDapter = new SqlDataAdapter(_comand);
                var _ds = new DataSet();
                _ds.Clear();
                _sqlDapter.Fill(_ds);
                if (_ds.Tables[0].Rows.Count > 0)
                    _num_txt = mainclass.Nz(_ds.Tables[0].Rows[0]["numbtxt_final"].ToString(),"");
                _ds.Dispose();
                return _num_txt;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "bayprctmp_sp", (ex.Message).setlenformsg(), "9");
                return _num_txt;
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,selfrom_bayprctmp_numbtxt()", (ex.Message).setlenformsg(), "");
                return _num_txt;
            }
        }
        /// <summary>
        /// Fills the error table through err_factor_fill_table. Only an SqlException is caught; any
        /// other exception reaches the caller after the finally block closes the connection.
        /// </summary>
        public static void err_factor()
        {
            var _conn = new SqlConnection(mainclass.ConString());
            var _Ds = new DataSet();
            try
            {
                _conn.Open();
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandText = "err_factor_fill_table";
                _comand.CommandTimeout = 15000;
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "err_factor", (ex.Message).setlenformsg(), "0");
            }
            finally
            {
                _conn.Close();
            }
        }
        /// <summary>
        /// Asks sanad_eftetahiye_sp (st 29) to check the opening entries. An output of 0 means
        /// true; any other value, and any error, gives false.
        /// </summary>
        public static bool chk_sanadefte_tmp()
        {
            int outvar;
            var _conn = new SqlConnection(mainclass.ConString());
            try
            {
                _conn.Open();
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandText = "sanad_eftetahiye_sp";
                // Timeouts are given in seconds. This value is far above the default of 30, so
                // long renumbering runs are not cut off.
                _comand.CommandTimeout = 1500000;
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.Parameters.AddWithValue("@st", 29);
                SqlParameter _parOut;
                _parOut = _comand.Parameters.Add("@outvar", SqlDbType.Int);
                _parOut.Direction = ParameterDirection.Output;
                _comand.ExecuteNonQuery();
                // The cast needs the procedure to set @outvar. If it stays NULL the value is
                // DBNull, the cast throws, and the general catch logs it without a message box and
                // returns false.
                outvar = (int)_comand.Parameters["@outvar"].Value;
                if (outvar == 0)
                    return true;
                return false;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", (ex.Message).setlenformsg(), "29");
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_sanadefte_tmp()", (ex.Message).setlenformsg(), "");
            }
            finally
            {
                _conn.Close();
            }
            return false;
        }
        /// <summary>
        /// Runs sanad_eftetahiye_sp with st 30 to renumber. It returns true once the call completes
        /// without an exception, whatever the procedure changed.
        /// </summary>
        public static bool change_sanadnumber()
        {
            var _conn = new SqlConnection(mainclass.ConString());
            try
            {
                _conn.Open();
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandText = "sanad_eftetahiye_sp";
                _comand.CommandTimeout = 1500000;
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.Parameters.AddWithValue("@st", 30);
                _comand.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_eftetahiye_sp", (ex.Message).setlenformsg(), "30");
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,change_sanadnumber()", (ex.Message).setlenformsg(), "");
            }
            finally
            {
                _conn.Close();
            }
            return false;
        }
        /// <summary>
        /// Runs transtosenddetale for the date. Errors are only reported, and the method has no
        /// return value, so callers cannot detect failure.
        /// </summary>
        public static void trans_to_senddetail(System.DateTime dat)
        {
            var _conn = new SqlConnection(mainclass.ConString());
            try
            {
                _conn.Open();
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandText = "transtosenddetale";
                _comand.CommandTimeout = 1500000;
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.Parameters.AddWithValue("@dat", dat);
                _comand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "transtosenddetale", (ex.Message).setlenformsg(), "");
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,transtosenddetale()", (ex.Message).setlenformsg(), "");
            }
            finally
            {
                _conn.Close();
            }
        }
        /// <summary>
        /// Runs ag_translasttot with no parameters. Errors are reported but not returned to the
        /// caller.
        /// </summary>
        public static void ag_translasttot()
        {
            var _conn = new SqlConnection(mainclass.ConString());
            try
            {
                _conn.Open();
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandText = "ag_translasttot";
                _comand.CommandTimeout = 1500000;
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "ag_translasttot", (ex.Message).setlenformsg(), "");
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,ag_translasttot()", (ex.Message).setlenformsg(), "");
            }
            finally
            {
                _conn.Close();
            }
        }
        public static bool issanad(int sanad_no)
        {
            var _conn = new SqlConnection(mainclass.ConString());
            var _Ds = new DataSet();
            // Open sits outside the try, so a failure to connect reaches the caller directly, with
            // no message box and no log entry.
            _conn.Open();
            try
            {
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.CommandText = "sortsanad_sp";
                _comand.CommandTimeout = 1500000;
                _comand.Parameters.AddWithValue("@st", 1);
                _comand.Parameters.AddWithValue("@sanad_no", sanad_no);
                var _Da = new SqlDataAdapter(_comand);
                _Ds.Clear();
                _Da.Fill(_Ds);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "issanad", (ex.Message).setlenformsg(), "23");
                return false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,issanad", (ex.Message).setlenformsg(), "");
                return false;
            }
            finally
            {
                _conn.Close();
            }
            // Runs only after the finally block has closed the connection, so the DataSet is read
            // offline. If the procedure returns no table or no row, this line throws outside the
            // try and the caller gets the exception rather than false. Only a first cell equal to
            // 1 yields true.
            if (System.Convert.ToInt32(_Ds.Tables[0].Rows[0][0]) == 1) { return true; } else { return false; }
        }
        /// <summary>
        /// Applies sortsanad_sp with st 2 to the voucher number and id. It returns true when no
        /// exception is thrown; the connection opens outside the try, so a connection failure is
        /// not caught here.
        /// </summary>
        public static bool set_sanad_kol(int sanad_no, int id)
        {
            var _conn = new SqlConnection(mainclass.ConString());
            var _Ds = new DataSet();
            _conn.Open();
            try
            {
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.CommandText = "sortsanad_sp";
                _comand.CommandTimeout = 1500000;
                _comand.Parameters.AddWithValue("@st", 2);
                _comand.Parameters.AddWithValue("@sanad_no", sanad_no);
                _comand.Parameters.AddWithValue("@id", id);
                _comand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "set_sanad_kol", (ex.Message).setlenformsg(), "23");
                return false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,set_sanad_kol", (ex.Message).setlenformsg(), "");
                return false;
            }
            finally
            {
                _conn.Close();
            }
            return true;
        }
        /// <summary>
        /// Asks sortsanad_sp (st 3) for the next voucher number for the given date and returns the
        /// new_sanad_no column. It returns -1 after a handled error, so callers can tell a failure
        /// apart from a real number.
        /// </summary>
        public static int numf_kol(System.DateTime dattmp)
        {
            var _conn = new SqlConnection(mainclass.ConString());
            var _Ds = new DataSet();
            _conn.Open();
            try
            {
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.CommandText = "sortsanad_sp";
                _comand.CommandTimeout = 1500000;
                _comand.Parameters.AddWithValue("@st", 3);
                _comand.Parameters.AddWithValue("@dat", dattmp);
                var _sqlDapter = new SqlDataAdapter(_comand);
                _sqlDapter.Fill(_Ds);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "numf_kol", (ex.Message).setlenformsg(), "23");
                return -1;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,numf_kol", (ex.Message).setlenformsg(), "");
                return -1;
            }
            finally
            {
                _conn.Close();
            }
            // Read after the connection is closed and outside the try. An empty result throws here
            // instead of returning the -1 used for handled errors. A null cell also throws,
            // because Convert.ToInt32 turns only a null reference into zero, not DBNull.
            int _new_sanad_no = System.Convert.ToInt32(_Ds.Tables[0].Rows[0]["new_sanad_no"]);
            return _new_sanad_no;
        }
        /// <summary>
        /// Reads column "c" from bayprctmp_sp with st 10 for the given code. It returns 0 after any
        /// error.
        /// </summary>
        public static int chk_active_avma_kala(int cod)
        {
            var _conn = new SqlConnection(mainclass.ConString());
            var _Ds = new DataSet();
            int _moshtari_id;
            try
            {
                _conn.Open();
                var _comand = _conn.CreateCommand();
                _comand.CommandTimeout = 15000;
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.CommandText = "bayprctmp_sp";
                _comand.CommandTimeout = 15000;
                _comand.Parameters.AddWithValue("@st", 10);
                _comand.Parameters.AddWithValue("@cod", cod);
                var _da = new SqlDataAdapter(_comand);
                _Ds.Clear();
                _da.Fill(_Ds);
                // With no row this line throws inside the try. The general catch then shows it and
                // returns 0, which callers cannot tell apart from a real 0 in column "c".
                _moshtari_id = System.Convert.ToInt32(_Ds.Tables[0].Rows[0]["c"].ToString());
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "bayprctmp_sp", (ex.Message).setlenformsg(), "10");
                return 0;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,chk_avma", (ex.Message).setlenformsg(), "");
                return 0;
            }
            finally
            {
                _conn.Close();
            }
            return _moshtari_id;
        }
        /// <summary>
        /// Returns the CurrentValueID column that read_st_taf gives for the id, or 0 after a
        /// handled error.
        /// </summary>
        public static int cod_st_taf(int id)
        {
            var _conn = new SqlConnection(mainclass.ConString());
            var _Ds = new DataSet();
            _conn.Open();
            try
            {
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.CommandText = "read_st_taf";
                _comand.CommandTimeout = 1500000;
                _comand.Parameters.AddWithValue("@id", id);
                var _sqlDapter = new SqlDataAdapter(_comand);
                _sqlDapter.Fill(_Ds);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "cod_st_taf", (ex.Message).setlenformsg(), "0");
                return 0;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,cod_st_taf", (ex.Message).setlenformsg(), "");
                return 0;
            }
            finally
            {
                _conn.Close();
            }
            // Read after the connection is closed. There is no row check here, unlike
            // id_taf_chk_dar, so an empty result throws to the caller.
            int _selid = System.Convert.ToInt32(_Ds.Tables[0].Rows[0]["CurrentValueID"]);
            return _selid;
        }
        /// <summary>
        /// Tells whether read_cod_obdato_relation reports a link for the id under the st_obdato
        /// selector. Errors give false, which looks the same as "no link".
        /// </summary>
        public static bool cod_obdato_relation(int id, int st_obdato)
        {
            var _conn = new SqlConnection(mainclass.ConString());
            var _Ds = new DataSet();
            _conn.Open();
            try
            {
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.CommandText = "read_cod_obdato_relation";
                _comand.CommandTimeout = 1500000;
                _comand.Parameters.AddWithValue("@id", id);
                _comand.Parameters.AddWithValue("@st", st_obdato);
                var _sqlDapter = new SqlDataAdapter(_comand);
                _sqlDapter.Fill(_Ds);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "read_cod_obdato_relation", (ex.Message).setlenformsg(), "0");
                return false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,read_cod_obdato_relation", (ex.Message).setlenformsg(), "");
                return false;
            }
            finally
            {
                _conn.Close();
            }
            // Read outside the try, so a missing row throws. Any nonzero sel_obdato counts as a
            // link, not only 1.
            int val=System.Convert.ToInt32(_Ds.Tables[0].Rows[0]["sel_obdato"]);
            if (val==0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sets default ledger accounts for goods by group (st 1). Errors are shown and logged,
        /// then swallowed, so the caller gets no sign of failure.
        /// </summary>
        public static void set_defualt_kala_obdato(int idgroup)
        {
            var _conn = new SqlConnection(mainclass.ConString());
            var _Ds = new DataSet();
            _conn.Open();
            try
            {
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.CommandText = "set_defualt_kala_obdato";
                _comand.Parameters.AddWithValue("@st", 1);
                _comand.Parameters.AddWithValue("@groupid", idgroup);
                _comand.CommandTimeout = 1500000;
                _comand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "set_defualt_kala_obdato", (ex.Message).setlenformsg(), "0");
                return;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,set_defualt_kala_obdato", (ex.Message).setlenformsg(), "");
                return;
            }
            finally
            {
                _conn.Close();
            }
        }
        /// <summary>
        /// Does the same for a single price row id (st 2). Errors are likewise shown, logged and
        /// swallowed.
        /// </summary>
        public static void set_defualt_kala_obdato2(int idprc)
        {
            var _conn = new SqlConnection(mainclass.ConString());
            var _Ds = new DataSet();
            _conn.Open();
            try
            {
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.CommandText = "set_defualt_kala_obdato";
                _comand.Parameters.AddWithValue("@st", 2);
                _comand.Parameters.AddWithValue("@idprc", idprc);
                _comand.CommandTimeout = 1500000;
                _comand.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "set_defualt_kala_obdato", (ex.Message).setlenformsg(), "0");
                return;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,set_defualt_kala_obdato", (ex.Message).setlenformsg(), "");
                return;
            }
            finally
            {
                _conn.Close();
            }
        }
        /// <summary>
        /// Reads the id returned by read_id_chk_dar. It returns 0 when there is no table, no row or
        /// an error. The log entries reuse the cod_st_taf label, so log lines from this method
        /// carry that name.
        /// </summary>
        public static int id_taf_chk_dar()
        {
            var _conn = new SqlConnection(mainclass.ConString());
            var _Ds = new DataSet();
            _conn.Open();
            try
            {
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.CommandText = "read_id_chk_dar";
                _comand.CommandTimeout = 1500000;
                var _sqlDapter = new SqlDataAdapter(_comand);
                _sqlDapter.Fill(_Ds);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "cod_st_taf", (ex.Message).setlenformsg(), "0");
                return 0;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message).setlenformsg(), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,cod_st_taf", (ex.Message).setlenformsg(), "");
                return 0;
            }
            finally
            {
                _conn.Close();
            }
            // These guards make an empty result give 0, the same value the catch blocks return. A
            // caller therefore cannot tell "no row" apart from "error".
            if (_Ds.Tables.Count == 0) { return 0; }
            if (_Ds.Tables[0].Rows.Count == 0) { return 0; }
            int _selid = System.Convert.ToInt32(_Ds.Tables[0].Rows[0]["id"]);
            return _selid; 
        }
        public static bool insert_settle_temp(int chknum, string banknam, System.DateTime date_sarresid, int mablagh_chk, string rec_chk_nam, string citynam_chk, string chk_stut, int babat_chk,int sanadnum,int idmoshtari,int id_output,System.DateTime date_vosul_output,int id_vosulperson)
        {
            var _conn = new SqlConnection(mainclass.ConString());
            try
            {
                _conn.Open();
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.CommandText = "settle_output_sp";
                _comand.CommandTimeout = 1500000;
                _comand.Parameters.AddWithValue("@st", 2);
                _comand.Parameters.AddWithValue("@sanadnum", sanadnum);
                _comand.Parameters.AddWithValue("@chknum", chknum);
                _comand.Parameters.AddWithValue("@banknam", banknam);
                _comand.Parameters.AddWithValue("@date_sarresid", date_sarresid);
                _comand.Parameters.AddWithValue("@mablagh_chk", mablagh_chk);
                _comand.Parameters.AddWithValue("@rec_chk_nam", rec_chk_nam);
                _comand.Parameters.AddWithValue("@citynam_chk", citynam_chk);
                _comand.Parameters.AddWithValue("@chk_stut", chk_stut);
                _comand.Parameters.AddWithValue("@babat_chk", babat_chk);
                _comand.Parameters.AddWithValue("@idmoshtari", idmoshtari);
                _comand.Parameters.AddWithValue("@id_output", id_output);
                _comand.Parameters.AddWithValue("@date_vosul_output", date_vosul_output);
                _comand.Parameters.AddWithValue("@id_vosulperson", id_vosulperson);
                SqlParameter _parOut;
                _parOut = _comand.Parameters.Add("@err", SqlDbType.Int);
                _parOut.Direction = ParameterDirection.Output;
                _comand.ExecuteNonQuery();
                // @err is declared as Int, so the cast throws if the procedure leaves it NULL. The
                // general catch then logs the error and returns false, with no message box.
                int _err = (int)_comand.Parameters["@err"].Value;
                if (_err == 0)
                    return true;
                return false;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "settle_output_sp", (ex.Message), "2");
                return false;
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp", "no_sp,insert_settle_temp()", (ex.Message), "");
                return false;
            }
            finally
            {
                _conn.Close();
            }
        }
        public static bool insert_settle_temp_naghd(int sanadnum, int idmoshtari, int factor_num, int ezafe_factor, System.DateTime date_rec_naghd, int mablagh_naghd, int takhfif_factor, string rec_naghd_nam, string city_naghd, int babat_naghd,int id_output,System.DateTime date_vosul_output,int id_vosulperson)
        {
            var _conn = new SqlConnection(mainclass.ConString());
            try
            {
                _conn.Open();
                SqlCommand _comand = _conn.CreateCommand();
                _comand.CommandType = CommandType.StoredProcedure;
                _comand.CommandText = "settle_output_sp";
                _comand.CommandTimeout = 1500000;
                _comand.Parameters.AddWithValue("@st", 3);
                _comand.Parameters.AddWithValue("@sanadnum", sanadnum);
                _comand.Parameters.AddWithValue("@idmoshtari", idmoshtari);
                _comand.Parameters.AddWithValue("@factor_num", factor_num);
                _comand.Parameters.AddWithValue("@ezafe_factor", ezafe_factor);
                _comand.Parameters.AddWithValue("@date_rec_naghd", date_rec_naghd);
                _comand.Parameters.AddWithValue("@mablagh_naghd", mablagh_naghd);
                _comand.Parameters.AddWithValue("@takhfif_factor", takhfif_factor);
                _comand.Parameters.AddWithValue("@rec_naghd_nam", rec_naghd_nam);
                _comand.Parameters.AddWithValue("@city_naghd", city_naghd);
                _comand.Parameters.AddWithValue("@babat_naghd", babat_naghd);
                _comand.Parameters.AddWithValue("@id_output", id_output);
                _comand.Parameters.AddWithValue("@date_vosul_output", date_vosul_output);
                _comand.Parameters.AddWithValue("@id_vosulperson", id_vosulperson);
                SqlParameter _parOut;
                _parOut = _comand.Parameters.Add("@err", SqlDbType.Int);
                _parOut.Direction = ParameterDirection.Output;
                _comand.ExecuteNonQuery();
                // The same rule as the cheque version applies: a NULL @err makes this cast throw,
                // and the result is a silent false.
                int _err = (int)_comand.Parameters["@err"].Value;
                if (_err == 0)
                    return true;
                return false;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show((ex.Message), "نرم افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "settle_output_sp", (ex.Message), "3");
                return false;
            }
            catch (System.Exception ex)
            {
                set_exception_log("run_sp", "no_sp,insert_settle_temp_naghd()", (ex.Message), "");
                return false;
            }
            finally
            {
                _conn.Close();
            }
        }
    }
}
