using System;
using System.Linq;

namespace CYVELIN
{
    partial class run_sp
    {
        
        //***********************insert_sp
        public static bool kart_tolid_ins(string nam, long idprc,
                                       decimal numb, string unit,int stut, decimal per, int nf,string tol,string arz,string tadad,string price,string dat,int idkart,string yad)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            int er = 0;
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "kart_tolid_sp";
                // A CommandTimeout of 15000 seconds lets long procedure runs finish without
                // ADO.NET timing out. Every connection-based method in this file uses the same
                // value.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Step 3 of kart_tolid_sp. @unit and @per are accepted by this method but are not
                // passed to the procedure.
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@tol", tol);
                cmd.Parameters.AddWithValue("@arz", arz);
                cmd.Parameters.AddWithValue("@tadad", tadad);
                cmd.Parameters.AddWithValue("@price", price);
                // The nf argument is sent as @idsanad.
                cmd.Parameters.AddWithValue("@idsanad", nf);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@idkart", idkart);
                cmd.Parameters.AddWithValue("@yad", yad);

                System.Data.SqlClient.SqlParameter del = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                del.Direction = System.Data.ParameterDirection.Output;

                // Returns true as soon as the call completes without an exception. The @err output
                // is declared, but its value is not read here.
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                // SQL errors are shown to the user right-aligned and are also logged, together
                // with the procedure name and step number.
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "kart_tolid_sp", i.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                // Non-SQL failures are only logged. No message box is shown, and the method falls
                // through to return false.
                set_exception_log("run_sp(class)", "no_sp,tolidtmp_ins()", ex.Message.setlenformsg(), "");
            }
            finally
            {

                // The connection is closed in finally on every path, including the early returns
                // inside try.
                con.Close();
            }
            return false;
        }

        //***********************insert_sp
        public static bool tolidtmpf_ins(string nam, long idprc,
                                        decimal numb, string unit, int stut,
                                        decimal per, decimal price, int chb, int rauto, int radd)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            int er = 0;
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "tolid_free";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Step 4 of tolid_free. The chb argument is passed as @type.
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@per", per);
                cmd.Parameters.AddWithValue("@price", price);
                cmd.Parameters.AddWithValue("@rauto", rauto);
                cmd.Parameters.AddWithValue("@radd", radd);
                cmd.Parameters.AddWithValue("@type", chb);
                System.Data.SqlClient.SqlParameter del = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                del.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // Only an @err of exactly 0 counts as success. Any other value returns false
                // without showing a message, so the caller must tell the user what went wrong.
                er = (int)cmd.Parameters["@err"].Value;


                if (er == 0)
                    return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid_free", i.Message.setlenformsg(), "4");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmpf_ins()", ex.Message.setlenformsg(), "");
            }
            finally
            {

                con.Close();
            }
            return false;
        }
        //*****************edit
        public static bool tolidtmpf_edit(int id,decimal numb)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            int er = 0;
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "tolid_free";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Step 15 of tolid_free. The row id is passed through @idprc, the same parameter
                // the insert uses for another id.
                cmd.Parameters.AddWithValue("@st", 15);
                cmd.Parameters.AddWithValue("@idprc", id);
                cmd.Parameters.AddWithValue("@numb", numb);
                System.Data.SqlClient.SqlParameter del = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                del.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                // er is still the initial 0 at this point, because @err is not read back. Any call
                // that completes without an exception therefore returns true.
                if (er == 0)
                    return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid_free", i.Message.setlenformsg(), "15");
            }
            catch (Exception ex)
            {
                // This logs under the tolidtmpf_ins label, so log entries from edit and insert
                // cannot be told apart by that label.
                set_exception_log("run_sp(class)", "no_sp,tolidtmpf_ins()", ex.Message.setlenformsg(), "");
            }
            finally
            {

                con.Close();
            }
            return false;
        }
        //***********************insert_sp
        public static bool sabt_tolid(string namtolid,int ttype)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            int er = 0;
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "tolid";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Step 3 of "tolid" registers a new production entry. The ttype argument is passed
                // as @idmoin.
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@namtolid", namtolid);
                cmd.Parameters.AddWithValue("@idmoin", ttype);
                System.Data.SqlClient.SqlParameter del = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                del.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                er = (int)cmd.Parameters["@err"].Value;


                if (er == 0)
                    return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid", i.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sabt_tolid()", ex.Message.setlenformsg(), "");
            }
            finally
            {

                con.Close();
            }
            return false;
        }
        //***********************insert_sp
        public static bool sabt_tolid_auto(string namtolid, int ttype)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            int er = 0;
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                // Same parameters and step as sabt_tolid, but the call goes to the separate
                // tolid_auto procedure.
                cmd.CommandText = "tolid_auto";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@namtolid", namtolid);
                cmd.Parameters.AddWithValue("@idmoin", ttype);
                System.Data.SqlClient.SqlParameter del = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                del.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                er = (int)cmd.Parameters["@err"].Value;


                if (er == 0)
                    return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid_auto", i.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sabt_tolid_auto()", ex.Message.setlenformsg(), "");
            }
            finally
            {

                con.Close();
            }
            return false;
        }
        //******************************edit_tolid
        public static bool edit_tolid(string namtolid, int idtolid,int ttype)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            int er = 0;
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "tolid";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Step 10 edits an existing entry, identified by @idtolid, in the "tolid"
                // procedure.
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@namtolid", namtolid);
                cmd.Parameters.AddWithValue("@idtolid", idtolid);
                cmd.Parameters.AddWithValue("@idmoin", ttype);
                System.Data.SqlClient.SqlParameter del = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                del.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                er = (int)cmd.Parameters["@err"].Value;
                if (er == 0)
                    return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid", i.Message.setlenformsg(), "10");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,edit_tolid()", ex.Message.setlenformsg(), "");
            }
            finally
            {

                con.Close();
            }
            return false;
        }
        //******************************edit_tolid_auto
        public static bool edit_tolid_auto(string namtolid, int idtolid, int ttype)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            int er = 0;
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "tolid_auto";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // This is the tolid_auto counterpart of edit_tolid and uses the same step number
                // 10.
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@namtolid", namtolid);
                cmd.Parameters.AddWithValue("@idtolid", idtolid);
                cmd.Parameters.AddWithValue("@idmoin", ttype);
                System.Data.SqlClient.SqlParameter del = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                del.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                er = (int)cmd.Parameters["@err"].Value;
                if (er == 0)
                    return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid_auto", i.Message.setlenformsg(), "10");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,edit_tolid_auto()", ex.Message.setlenformsg(), "");
            }
            finally
            {

                con.Close();
            }
            return false;
        }
        //******************************base_to_new
        public static bool base_to_new(int idtolid, decimal numbtolid)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            int er = 0;
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "tolid";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                cmd.Parameters.AddWithValue("@idtolid", idtolid);
                cmd.Parameters.AddWithValue("@numbtolid", numbtolid);
                System.Data.SqlClient.SqlParameter del = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                del.Direction = System.Data.ParameterDirection.Output;

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                // Fill is used instead of ExecuteNonQuery because the procedure returns rows as
                // well as the @err output. Output parameters are only readable after the result
                // sets have been consumed, which Fill does.
                da.Fill(ds);
                // @err is read after Fill. The cast assumes the procedure always sets it; a DBNull
                // value would throw InvalidCastException, which is handled by the general catch
                // and the method returns false.
                er = (int)cmd.Parameters["@err"].Value;
                if (er == 0)
                {
                    return true;
                }
                else
                {
                    // A nonzero @err is taken to mean the quantity check failed, and the item name
                    // is read from the first row of the first result set. This assumes the
                    // procedure returns at least one row with a "nam" column whenever it reports
                    // an error.
                    string cod = ds.Tables[0].Rows[0]["nam"].ToString();
                    // The message tells the user that the quantity for this item cannot be longer
                    // than 12 digits, which is the failure this branch reports.
                    cod = "تعداد برای کالای "+cod+" نمی تواند از 12 رقم بزرگتر باشد ";
                    System.Windows.Forms.MessageBox.Show(cod, "cyvelin");
                    return false;
                }
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid", i.Message.setlenformsg(), "4");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,base_to_new()", ex.Message.setlenformsg(), "");
            }
            finally
            {

                con.Close();
            }
            return false;
        }
        //***********************************
        public static bool copy_tolid(int idtolid)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            int er = 0;
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "tolid";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Step 7 copies the given entry. Success depends only on @err being 0.
                cmd.Parameters.AddWithValue("@st", 7);
                cmd.Parameters.AddWithValue("@idtolid", idtolid);
                System.Data.SqlClient.SqlParameter del = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                del.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                er = (int)cmd.Parameters["@err"].Value;


                if (er == 0)
                    return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid", i.Message.setlenformsg(), "7");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,copy_tolid()", ex.Message.setlenformsg(), "");
            }
            finally
            {

                con.Close();
            }
            return false;
        }
        //***********************************
        public static bool change_tolid(int idtolid)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            int er = 0;
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "tolid";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Step 8 converts the given entry. Its parameters and error handling are the same
                // as copy_tolid.
                cmd.Parameters.AddWithValue("@st", 8);
                cmd.Parameters.AddWithValue("@idtolid", idtolid);
                System.Data.SqlClient.SqlParameter del = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                del.Direction = System.Data.ParameterDirection.Output;

                cmd.ExecuteNonQuery();
                er = (int)cmd.Parameters["@err"].Value;


                if (er == 0)
                    return true;
                return false;
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid", i.Message.setlenformsg(), "8");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,change_tolid()", ex.Message.setlenformsg(), "");
            }
            finally
            {

                con.Close();
            }
            return false;
        }
        //**************************************
        public static System.Data.DataSet sel_naghdByidkol(string numfact,int idkol,int stut)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());

            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "close_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Step 11 of close_sp returns cash balance rows for the given ledger id, number
                // and status.
                cmd.Parameters.AddWithValue("@st", 11);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@stut", stut);
             
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                // ds is returned from inside try, but the finally block still disposes it before
                // the caller receives it. DataSet.Dispose does not clear the tables, so the
                // returned data can still be read.
                return ds;
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "close_sp", i.Message.setlenformsg(), "11");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_naghdByidkol()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                ds.Dispose();
                con.Close();
            }
            // Whenever the method reaches this point, an exception has been caught, and the result
            // is always null.
            System.Data.DataSet ds1 = new System.Data.DataSet();
            ds1 = null;
            return null;
        }
        //***********************************
        public static System.Data.DataSet sel_mande_ghabl(long idnaghd)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());

            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "close_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                // Step 13 of close_sp returns the previous balance for one cash record.
                cmd.Parameters.AddWithValue("@st", 13);
                cmd.Parameters.AddWithValue("@idnaghd", idnaghd);

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "close_sp", i.Message.setlenformsg(), "13");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_mande_ghabl()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                ds.Dispose();
                con.Close();
            }
            System.Data.DataSet ds1 = new System.Data.DataSet();
            ds1 = null;
            return null;
        }
        //***********************************
        public static string sharch_nf2(int nf)
        {
            string sar = "";
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            // This is a plain parameterised query, not a stored procedure, so CommandType is Text.
            string sql = "select nf2 from nf2 where nf=@nf";
            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = sql;
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.AddWithValue("@nf", nf);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                // This is logged with tag "11" even though no procedure step is involved.
                set_exception_log("run_sp(class)", "no_sp,sharch_nf2()", i.Message.setlenformsg(), "11");
                return "-1";
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sharch_nf2()", ex.Message.setlenformsg(), "");
                return "-1";
            }
            finally
            {
                // The tables are read below after Dispose. The code depends on Dispose leaving the
                // filled rows in place.
                ds.Dispose();
                con.Close();
            }

            // An empty result gives the same "-1" as a failed query, so callers cannot tell "no
            // row for this nf" from a database error by the return value alone.
            if (ds.Tables[0].Rows.Count == 0)
                return "-1";


            // Only the first column of the first row is returned; if several rows share the same
            // nf, the rest are ignored.
            sar = ds.Tables[0].Rows[0][0].ToString();
            return sar;
        }
        //*************sel_sarfasl
        public static System.Data.DataSet sel_sarfasl(string srch, int GroupID, int id)
        {
            System.Data.SqlClient.SqlCommand cmd;
            System.Data.SqlClient.SqlDataAdapter da;
            System.Data.DataSet ds;
            try
            {
                // This opens no connection itself. SqlDataAdapter.Fill opens the command's
                // connection if it is closed and closes it again when done, so there is no finally
                // block here.
                cmd = new System.Data.SqlClient.SqlCommand("sanad_sarfasl_sp", mainclass.ConnectionString());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@sstr", srch);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@s_type", GroupID);
                da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds = new System.Data.DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_sarfasl_sp", ex.Message.setlenformsg(), "1");
                // Both catch paths return null rather than an empty DataSet. Callers must check
                // for null before reading Tables.
                ds = new System.Data.DataSet();
                ds = null;
                return null;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_sarfasl()", ex.Message.setlenformsg(), "");
                ds = new System.Data.DataSet();
                ds = null;
                return null;
            }
        }
        //*********************
        public static System.Data.DataSet sel_sarfasl_bas_tolid(string srch)
        {
            System.Data.SqlClient.SqlCommand cmd;
            System.Data.SqlClient.SqlDataAdapter da;
            System.Data.DataSet ds;
            try
            {
                // Uses the same adapter pattern as sel_sarfasl but runs "tolid_free" with step 18
                // and only a search string.
                cmd = new System.Data.SqlClient.SqlCommand("tolid_free", mainclass.ConnectionString());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 18);
                cmd.Parameters.AddWithValue("@sstr", srch);
                da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds = new System.Data.DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                // The log entry uses the "sanad_sarfasl_sp" and sel_sarfasl labels even though
                // this method runs tolid_free, so log lines from the two methods look the same.
                set_exception_log("run_sp(class)", "sanad_sarfasl_sp", ex.Message.setlenformsg(), "1");
                ds = new System.Data.DataSet();
                ds = null;
                return null;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_sarfasl()", ex.Message.setlenformsg(), "");
                ds = new System.Data.DataSet();
                ds = null;
                return null;
            }
        }
        //*************sel_sarfasl2
        public static System.Data.DataSet sel_sarfasl2(string srch, int GroupID)
        {
            System.Data.SqlClient.SqlCommand cmd;
            System.Data.SqlClient.SqlDataAdapter da;
            System.Data.DataSet ds;
            try
            {
                // Step 2 of sanad_sarfasl_sp takes no @id, unlike step 1 in sel_sarfasl.
                cmd = new System.Data.SqlClient.SqlCommand("sanad_sarfasl_sp", mainclass.ConnectionString());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@sstr", srch);
                cmd.Parameters.AddWithValue("@s_type", GroupID);
                da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds = new System.Data.DataSet();
                ds.Clear();
                da.Fill(ds);
                return ds;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_sarfasl_sp", ex.Message.setlenformsg(), "1");
                ds = new System.Data.DataSet();
                ds = null;
                return null;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_sarfasl()", ex.Message.setlenformsg(), "");
                ds = new System.Data.DataSet();
                ds = null;
                return null;
            }
        }
        //**************************************
        public static bool  del_tempchk_dar(int idchk,int idtempchk)
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());

            try
            {
                con.Open();
                System.Data.SqlClient.SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "chk_daryaftani_sp";
                // Step 5 of chk_daryaftani_sp removes a pending received cheque. It identifies the
                // cheque by both its cheque id and its temporary row id.
                cmd.Parameters.AddWithValue("@st", 5);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idtempchk", idtempchk);
               
              
                System.Data.SqlClient.SqlParameter del = cmd.Parameters.Add("@err", System.Data.SqlDbType.Int);
                del.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Here er is local. Unlike the other methods, both catch blocks return false
                // directly instead of falling through.
                int er = (int)cmd.Parameters["@err"].Value;
                if (er == 0)
                    return true;
                return false;
                 
            }
            catch (System.Data.SqlClient.SqlException i)
            {
                System.Windows.Forms.MessageBox.Show(i.Message.setlenformsg(), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_daryaftani_sp", i.Message.setlenformsg(), "5");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,del_tempchk_dar()", ex.Message.setlenformsg(), "");
                return false;
            }
            finally
            {

                con.Close();
            }
           
        }
    }

    
}
