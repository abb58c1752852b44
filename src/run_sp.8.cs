using System;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    partial class run_sp
    {
        #region select_tables...
        public static System.Data.DataSet bayclose_visitor(int st)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
            cn.ConnectionString = mainclass.ConString();
            System.Data.DataSet ds = new System.Data.DataSet();

            try
            {
                cn.Open();
                System.Data.SqlClient.SqlCommand selectCommand3 = cn.CreateCommand();
                selectCommand3.CommandType = System.Data.CommandType.StoredProcedure;
                selectCommand3.CommandText = "bayclose_sp";
                // CommandTimeout is in seconds, so 15000 allows about four hours and ten minutes
                // before the client gives up.
                selectCommand3.CommandTimeout = 15000;

                selectCommand3.Parameters.AddWithValue("@st", st);

                System.Data.SqlClient.SqlDataAdapter dap3 = new System.Data.SqlClient.SqlDataAdapter(selectCommand3);
                dap3.Fill(ds);
                // Returning inside try still runs the finally block, so the connection is closed
                // before the caller receives the DataSet. The filled DataSet does not need an open
                // connection.
                return ds;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SqlException reaches the user as a right-aligned message box. The text goes
                // through setlenformsg before it is shown and logged.
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "bayclose_sp", CYVELIN.extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                // Non-SQL exceptions are only logged, so the user sees nothing and simply gets an
                // empty DataSet back.
                set_exception_log("run_sp(class)", "no_sp,bayclose_visitor()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
            return ds;
        }
        /// <summary>
        /// Calls the same bayclose_sp as bayclose_visitor but with the full parameter set, so
        /// changes to the procedure's signature affect both methods.
        /// </summary>
        public static System.Data.DataSet bayclose_sel(int st, String numfact, int stut,int idkol)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
            cn.ConnectionString = mainclass.ConString();
            System.Data.DataSet ds = new System.Data.DataSet();

            try
            {
                cn.Open();
                System.Data.SqlClient.SqlCommand selectCommand3 = cn.CreateCommand();
                selectCommand3.CommandType = System.Data.CommandType.StoredProcedure;
                selectCommand3.CommandText = "bayclose_sp";
                selectCommand3.CommandTimeout = 15000;

                selectCommand3.Parameters.AddWithValue("@st", st);
                // AddWithValue infers the SQL type from the CLR type, so numfact goes as nvarchar.
                // A null numfact would have no usable value for the parameter.
                selectCommand3.Parameters.AddWithValue("@numfact", numfact);
                selectCommand3.Parameters.AddWithValue("@stut", stut);
                selectCommand3.Parameters.AddWithValue("@idkol", idkol);

                System.Data.SqlClient.SqlDataAdapter dap3 = new System.Data.SqlClient.SqlDataAdapter(selectCommand3);
                ds.Clear();
                dap3.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "bayclose_sp", CYVELIN.extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,bayclose_sel()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
            return ds;
        }
        /// <summary>
        /// Same load-and-return pattern as bayclose_visitor against trans_hesab; an error yields an
        /// empty DataSet.
        /// </summary>
        public static System.Data.DataSet sel_visitor(int st)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
            cn.ConnectionString = mainclass.ConString();
            System.Data.DataSet ds = new System.Data.DataSet();

            try
            {
                cn.Open();
                System.Data.SqlClient.SqlCommand selectCommand3 = cn.CreateCommand();
                selectCommand3.CommandType = System.Data.CommandType.StoredProcedure;
                selectCommand3.CommandText = "trans_hesab";
                selectCommand3.CommandTimeout = 15000;

                selectCommand3.Parameters.AddWithValue("@st", st);

                System.Data.SqlClient.SqlDataAdapter dap3 = new System.Data.SqlClient.SqlDataAdapter(selectCommand3);
                ds.Clear();
                dap3.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "trans_hesab", CYVELIN.extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_visitor()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
            return ds;
        }
        /// <summary>
        /// Same pattern against newsanad_sp.
        /// </summary>
        public static System.Data.DataSet sel_visitor_newsanad(int st)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
            cn.ConnectionString = mainclass.ConString();
            System.Data.DataSet ds = new System.Data.DataSet();

            try
            {
                cn.Open();
                System.Data.SqlClient.SqlCommand selectCommand3 = cn.CreateCommand();
                selectCommand3.CommandType = System.Data.CommandType.StoredProcedure;
                selectCommand3.CommandText = "newsanad_sp";
                selectCommand3.CommandTimeout = 15000;

                selectCommand3.Parameters.AddWithValue("@st", st);

                System.Data.SqlClient.SqlDataAdapter dap3 = new System.Data.SqlClient.SqlDataAdapter(selectCommand3);
                ds.Clear();
                dap3.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "newsanad_sp", CYVELIN.extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_visitor_newsanad()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
            return ds;
        }
        /// <summary>
        /// Same pattern against prctmp_mprc_sp.
        /// </summary>
        public static System.Data.DataSet sel_visitor_mprc(int st)
        {
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();
            cn.ConnectionString = mainclass.ConString();
            System.Data.DataSet ds = new System.Data.DataSet();

            try
            {
                cn.Open();
                System.Data.SqlClient.SqlCommand selectCommand3 = cn.CreateCommand();
                selectCommand3.CommandType = System.Data.CommandType.StoredProcedure;
                selectCommand3.CommandText = "prctmp_mprc_sp";
                selectCommand3.CommandTimeout = 15000;

                selectCommand3.Parameters.AddWithValue("@st", st);

                System.Data.SqlClient.SqlDataAdapter dap3 = new System.Data.SqlClient.SqlDataAdapter(selectCommand3);
                ds.Clear();
                dap3.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "prctmp_mprc_sp", CYVELIN.extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_visitor_mprc()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
            return ds;
        }
        #endregion

        #region exec_func...
        /// <summary>
        /// Returns true only if selected_tot ran without an exception. CommandTimeout is not set
        /// here, so the default of 30 seconds applies rather than the 15000 used elsewhere.
        /// </summary>
        public static bool run_sp_selected_tot(int idcast)
        {
            // ConnectionString() returns a connection object, unlike ConString(), which returns
            // the string.
            SqlConnection cn = CYVELIN.mainclass.ConnectionString();
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("selected_tot", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idcast", idcast);

                cmd.ExecuteNonQuery();
                return true;

            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "selected_tot", CYVELIN.extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_selected_tot()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally { cn.Close(); }
            return false;
        }

        /// <summary>
        /// Same contract as run_sp_selected_tot for asltot: true on success, false after any
        /// exception, with the default 30-second timeout.
        /// </summary>
        public static bool run_sp_asltot(int idcast)
        {
            SqlConnection cn = CYVELIN.mainclass.ConnectionString();
            try
            {
                cn.Open();
                SqlCommand cmd = new SqlCommand("asltot", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idcast", idcast);

                cmd.ExecuteNonQuery();
                return true;

            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "asltot", CYVELIN.extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_asltot()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally { cn.Close(); }
            return false;
        }

        public static int check_mand(int idcast)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
            conn.ConnectionString = mainclass.ConString();

            try
            {
                int ret = 0;
                conn.Open();
                System.Data.SqlClient.SqlCommand selectCommand1 = conn.CreateCommand();
                selectCommand1.CommandText = "check_mand_sp";
                selectCommand1.CommandTimeout = 15000;
                selectCommand1.CommandType = CommandType.StoredProcedure;
                selectCommand1.Parameters.AddWithValue("@idcast", idcast);
                // Seeding with the int 0 makes AddWithValue type @a as Int. The value sent is
                // ignored once the direction becomes Output.
                selectCommand1.Parameters.AddWithValue("@a", ret);
                selectCommand1.Parameters["@a"].Direction = System.Data.ParameterDirection.Output;
                selectCommand1.ExecuteNonQuery();
                // If the procedure leaves @a unset, the value is DBNull, Convert.ToInt32 throws
                // InvalidCastException, and the method returns -1 through the general catch.
                ret = Convert.ToInt32(selectCommand1.Parameters["@a"].Value);
                return ret;
            }

            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "check_mand_sp", CYVELIN.extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)//system exception
            {
                set_exception_log("run_sp(class)", "no_sp,check_mand()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            return -1;
        }

        /// <summary>
        /// Sends the new quantity, price and amount for one line to changefactor. It returns true
        /// only when no exception occurred, not when a row was actually changed.
        /// </summary>
        public static bool run_sp_changefactor(long sty, long chty, long idsanad, decimal newnumb, decimal newprice, decimal newmab, long idmainfprc, long idchk, long idhaval)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
            conn.ConnectionString = mainclass.ConString();

            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand selectCommand1 = conn.CreateCommand();
                selectCommand1.CommandText = "changefactor";
                selectCommand1.CommandTimeout = 15000;
                selectCommand1.CommandType = CommandType.StoredProcedure;
                selectCommand1.Parameters.AddWithValue("@sty", sty);
                selectCommand1.Parameters.AddWithValue("@chty", chty);
                selectCommand1.Parameters.AddWithValue("@idsanad", idsanad);
                selectCommand1.Parameters.AddWithValue("@newnumb", newnumb);
                selectCommand1.Parameters.AddWithValue("@newprice", newprice);
                selectCommand1.Parameters.AddWithValue("@newmab", newmab);
                selectCommand1.Parameters.AddWithValue("@idmainfprc", idmainfprc);
                selectCommand1.Parameters.AddWithValue("@idchk", idchk);
                selectCommand1.Parameters.AddWithValue("@idhaval", idhaval);
                selectCommand1.ExecuteNonQuery();
                return true;
            }

            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "changefactor", CYVELIN.extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)//system exception
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_changefactor()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            return false;
        }

        /// <summary>
        /// Adds a voucher through add_to_sanad and returns false after any exception. naghdt and
        /// sumchkt are accepted here but not passed to the procedure.
        /// </summary>
        public static bool add_sanad(float ids, double bedt, double bast, DateTime datt, long stutt, string sharht, double naghdt, double sumchkt, int locktype, int mchk, int fchk, int vchk,int mbank)
        {
            System.Data.SqlClient.SqlConnection conn = mainclass.ConnectionString();
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand cmdadd = new SqlCommand("add_to_sanad", conn);
                cmdadd.CommandTimeout = 15000;
                cmdadd.CommandType = CommandType.StoredProcedure;
                // ids is a float, so AddWithValue types @idsanad as Real.
                cmdadd.Parameters.AddWithValue("@idsanad", ids);
                // A null sharht throws NullReferenceException here. That lands in the general
                // catch, so the call returns false with only a log entry and no message to the
                // user.
                cmdadd.Parameters.AddWithValue("@sharh", sharht.Trim());
                cmdadd.Parameters.AddWithValue("@bas", bast);
                cmdadd.Parameters.AddWithValue("@bed", bedt);
                cmdadd.Parameters.AddWithValue("@dat", datt);
                cmdadd.Parameters.AddWithValue("@stut", stutt);
                cmdadd.Parameters.AddWithValue("@locktype", locktype);
                cmdadd.Parameters.AddWithValue("@mchk", mchk);
                cmdadd.Parameters.AddWithValue("@fchk", fchk);
                cmdadd.Parameters.AddWithValue("@vchk", vchk);
                cmdadd.Parameters.AddWithValue("@mbank", mbank);
                cmdadd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_to_sanad", CYVELIN.extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,add_sanad()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally { conn.Close(); }
            return false;
        }

        public static double numf()
        {
            double ret;
            // Keeps asking add_nf for a number until extra_nf stops reporting 0 for it. Each pass
            // opens a fresh connection, and an SqlException shows a message box on every pass.
            do
            {
                // Reset on every pass, so a failed attempt leaves 0, and 0 is what extra_nf then
                // checks.
                ret = 0;
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
                conn.ConnectionString = mainclass.ConString();

                try
                {
                    conn.Open();
                    System.Data.SqlClient.SqlCommand selectCommand1 = conn.CreateCommand();
                    selectCommand1.CommandText = "add_nf";
                    selectCommand1.CommandTimeout = 15000;
                    selectCommand1.CommandType = CommandType.StoredProcedure;
                    // ret is a double here, so @a is typed Float.
                    selectCommand1.Parameters.AddWithValue("@a", ret);
                    selectCommand1.Parameters["@a"].Direction = System.Data.ParameterDirection.Output ;
                    selectCommand1.ExecuteNonQuery();
                    ret = Convert.ToDouble(selectCommand1.Parameters["@a"].Value);
                }

                catch (System.Data.SqlClient.SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "add_nf", CYVELIN.extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,numf()", CYVELIN.extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
            }
            while (run_sp.extra_nf(Convert.ToDecimal(ret)) == 0);

            return ret;
        }

        /// <summary>
        /// Same retry contract as numf but returns a decimal. The command runs through a data
        /// adapter with the default 30-second timeout.
        /// </summary>
        public static decimal numf1()
        {
            decimal ret;
            do
            {
                ret = 0;
                SqlConnection cn = mainclass.ConnectionString();
                System.Data.DataSet ds = new System.Data.DataSet();
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand selectCommand1 = new System.Data.SqlClient.SqlCommand("add_nf", cn);
                    selectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
                    selectCommand1.Parameters.AddWithValue("@a", ret);
                    selectCommand1.Parameters["@a"].Direction = System.Data.ParameterDirection.Output;
                    System.Data.SqlClient.SqlDataAdapter dap1 = new System.Data.SqlClient.SqlDataAdapter(selectCommand1);
                    ds.Clear();
                    dap1.InsertCommand = selectCommand1;
                    // Fill is what executes the procedure. Output parameters are populated only
                    // after the result stream is consumed and closed, which Fill does, so the read
                    // must come after it.
                    dap1.Fill(ds);
                    // InsertCommand was set to the same command object, so this reads
                    // selectCommand1's @a.
                    ret = Convert.ToDecimal(dap1.InsertCommand.Parameters["@a"].Value);
                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "add_nf", CYVELIN.extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,numf1()", CYVELIN.extention.setlenformsg(ex.Message), "");
                }
                finally { cn.Close(); }
            }
            while (extra_nf(ret) == 0);

            return ret;
        }
        /// <summary>
        /// Checks a candidate number through extra_nf and returns the procedure's "res" value. The
        /// retry loops continue while it is 0. Any exception yields 1, which ends those loops.
        /// </summary>
        public static int extra_nf(decimal idsanad)
        {
            int ret = 0;
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
            conn.ConnectionString = mainclass.ConString();

            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand selectCommand1 = conn.CreateCommand();
                selectCommand1.CommandText = "extra_nf";
                selectCommand1.CommandTimeout = 15000;
                selectCommand1.CommandType = CommandType.StoredProcedure;
                selectCommand1.Parameters.AddWithValue("@idsanad", idsanad);
                System.Data.SqlClient.SqlDataAdapter dap1 = new System.Data.SqlClient.SqlDataAdapter(selectCommand1);
                dap1.Fill(ds);
                // Reads "res" from the first row of the first result table. No table, no row, or a
                // null value all throw (IndexOutOfRange, or FormatException on the empty string
                // from DBNull), which gives 1.
                ret = Convert.ToInt32(ds.Tables[0].Rows[0]["res"].ToString());
            }

            catch (System.Data.SqlClient.SqlException ex)
            {
                // Forcing 1 on error ends the callers' retry loops instead of repeating a failing
                // call forever.
                ret = 1;
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_nf2", CYVELIN.extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                ret = 1;
                set_exception_log("run_sp(class)", "no_sp,numf2()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            return ret;
        }
        /// <summary>
        /// Issues a number from add_nf_tajarat for the given idtot and idperiod. Unlike numf and
        /// numf1 there is no retry or extra_nf check, and 0 is returned after any failure.
        /// </summary>
        public static decimal numf_tejarat(int idtot, int idperiod)
        {
            decimal ret = 0;
            SqlConnection cn = mainclass.ConnectionString();
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                cn.Open();
                System.Data.SqlClient.SqlCommand selectCommand1 = new System.Data.SqlClient.SqlCommand("add_nf_tajarat", cn);
                selectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
                selectCommand1.Parameters.AddWithValue("@idtot", idtot);
                selectCommand1.Parameters.AddWithValue("@idperiod", idperiod);
                // Seeded with decimal 0, so @nf is typed Decimal. Only its output value is used.
                selectCommand1.Parameters.AddWithValue("@nf", ret);
                selectCommand1.Parameters["@nf"].Direction = System.Data.ParameterDirection.Output;
                System.Data.SqlClient.SqlDataAdapter dap1 = new System.Data.SqlClient.SqlDataAdapter(selectCommand1);
                ds.Clear();
                dap1.InsertCommand = selectCommand1;
                dap1.Fill(ds);
                ret = Convert.ToDecimal(dap1.InsertCommand.Parameters["@nf"].Value);
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_nf_tajarat", CYVELIN.extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,numf_tejarat()", CYVELIN.extention.setlenformsg(ex.Message), "");
            }
            finally { cn.Close(); }

            return ret;
        }

        
        /// <summary>
        /// Derives a second number from nf and stut through add_nf2, retrying until extra_nf
        /// accepts it. A failed pass leaves ret at 0 for that check.
        /// </summary>
        public static double numf2(double nf, int stut)
        {
            double ret;
            do
            {
                ret = 0;
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection();
                conn.ConnectionString = mainclass.ConString();

                try
                {
                    conn.Open();
                    System.Data.SqlClient.SqlCommand selectCommand1 = conn.CreateCommand();
                    selectCommand1.CommandText = "add_nf2";
                    selectCommand1.CommandTimeout = 15000;
                    selectCommand1.CommandType = CommandType.StoredProcedure;
                    // Here @a carries nf as an input. In numf the parameter with the same name is
                    // the output.
                    selectCommand1.Parameters.AddWithValue("@a", nf);
                    selectCommand1.Parameters.AddWithValue("@stut", stut);
                    // The literal 0 makes @nf2 an Int parameter, so the output arrives as an
                    // integer and is widened to double.
                    selectCommand1.Parameters.AddWithValue("@nf2", 0);
                    selectCommand1.Parameters["@nf2"].Direction = System.Data.ParameterDirection.Output;
                    selectCommand1.ExecuteNonQuery();
                    ret = Convert.ToDouble(selectCommand1.Parameters["@nf2"].Value);
                }

                catch (System.Data.SqlClient.SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "add_nf2", CYVELIN.extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,numf2()", CYVELIN.extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    conn.Close();
                }
            }
            while (run_sp.extra_nf(Convert.ToDecimal(ret)) == 0);

            return ret;
        }
        #endregion
    }
}
