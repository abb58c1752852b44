/*
 * Wraps calls to SQL Server stored procedures and one text query for production, cost-card,
 * period-closing, lookup and account-heading work, giving each call a static method that returns a
 * success flag, a DataSet or a string. Most methods share one pattern: open a fresh connection
 * from mainclass.ConString(), call a fixed procedure with an @st code that tells calls to the same
 * procedure apart, read the @err output where used, and close the connection in finally. The
 * sel_sarfasl family instead takes a ready connection object from mainclass.ConnectionString() and
 * lets the adapter open it. A SqlException shows a right-aligned error box and is logged with the
 * procedure name and @st code; any other exception is only logged, so the caller sees false, null
 * or "-1".
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    partial class run_sp
    {
        

        #region سند حسابداری ،فروشنده و ارزش افزوده
        public static bool kart_tolid_ins(string nam,long idprc, decimal numb, string unit, int stut, decimal per, int nf, string tol, string arz, string tadad, string price, string dat, int idkart,string yad)
          {
            // Each call builds its own connection, so no state is shared between calls and the
            // finally block is the only place it is closed.
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            int n_err = 0;

            try
            {

                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                // CommandTimeout is in seconds, so 15000 lets the procedure run for about 4 hours
                // 10 minutes before ADO.NET aborts it; the same value appears in every command in
                // this class.
                cmd.CommandText = "kart_tolid_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // The @st code 3 is what separates this insert from the edit below, which calls
                // the same kart_tolid_sp with 22.
                cmd.Parameters.AddWithValue("@st",3);          
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@tol", tol);
                cmd.Parameters.AddWithValue("@arz", arz);
                cmd.Parameters.AddWithValue("@tadad",tadad);
                cmd.Parameters.AddWithValue("@price", price);
                // The nf argument travels under the @idsanad name, so the procedure receives it as
                // the voucher id.
                cmd.Parameters.AddWithValue("@idsanad", nf);
                cmd.Parameters.AddWithValue("@dat",dat);
                cmd.Parameters.AddWithValue("@idkart", idkart);
                cmd.Parameters.AddWithValue("@yad",yad);
                // @err is declared as an Int output so the procedure has a slot to write into,
                // even though this method returns before reading it.
                SqlParameter outPutParameter = cmd.Parameters.Add("@err", SqlDbType.Int);
                outPutParameter.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                // Success here is reported whenever ExecuteNonQuery returns without throwing; the
                // value written to @err plays no part in the result.
                return true;
            }
            catch (SqlException e1)
            {
                // Database errors are surfaced to the user and then logged with the procedure name
                // and the @st code "3" so a log entry can be traced to this call.
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "kart_tolid_sp", e1.Message.setlenformsg(), "3");
                return false;

            }
            catch (Exception ex)
            {
                // Non-SQL failures, such as the connection string call or Open failing for a
                // non-SQL reason, are logged with an empty code and no dialog.
                set_exception_log("run_sp(class)", "no_sp,tolidtmp_ins()", ex.Message.setlenformsg(), "");
                return false;
            }
                
            finally
            {
                // Close runs on every path, including after a return inside try, and is harmless
                // if Open never succeeded.
                cn.Close();

            }

         }


        public static bool kart_tolid_edit(int idmainfprc, long idprc, decimal numb, string yad, int idsanad, string dat)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            int n_err = 0;

            try
            {

                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "kart_tolid_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Code 22 distinguishes this update from the insert (code 3) on the same
                // procedure; changing either number redirects the call to a different operation.
                cmd.Parameters.AddWithValue("@st", 22);
                cmd.Parameters.AddWithValue("@idmainfprc", idmainfprc);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@dat", dat);
                // The yad argument is sent under the name @sharh, while the insert sends it as
                // @yad, so the two operations expect the note under different parameter names.
                cmd.Parameters.AddWithValue("@sharh", yad);
                SqlParameter outPutParameter = cmd.Parameters.Add("@err", SqlDbType.Int);
                outPutParameter.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                // As with the insert, true means only that the procedure ran without raising a
                // SqlException or other exception.
                return true;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "kart_tolid_sp", e1.Message.setlenformsg(), "3");
                return false;

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmp_ins()", ex.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                cn.Close();

            }

        }
        #endregion
        #region تولید کالای خاص
        public static bool tolidtmpf_ins(string nam, long idprc, decimal numb, string unit, int stut, decimal per, decimal price,int chb,int rauto,int radd,decimal numb2,string bach)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            int n_err = 0;

            try
            {

                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "tolid_free";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Code 4 selects the insert on tolid_free; the same procedure is also called with
                // 15 for edits and 18 for searches.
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
                // The chb argument is sent as @type, so the caller's flag value becomes the
                // procedure's type.
                cmd.Parameters.AddWithValue("@type",chb);
                // numb2 and bach travel alongside the main quantity; the edit method below sends
                // the same pair when changing a row.
                cmd.Parameters.AddWithValue("@numb2", numb2);
                cmd.Parameters.AddWithValue("@bach",bach);
                SqlParameter outPutParameter = cmd.Parameters.Add("@err", SqlDbType.Int);
                outPutParameter.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                    // The output value is read only after ExecuteNonQuery has finished; the cast
                    // assumes the procedure assigned @err, since an unassigned output comes back
                    // as DBNull and the cast would throw into the general catch, giving false.
                    n_err = (int)cmd.Parameters["@err"].Value;
                    if (n_err == 0)
                        return true;
                    else
                        return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logs with code "4" so the entry matches the @st value sent above.
                set_exception_log("run_sp(class)", "tolid_free", e1.Message.setlenformsg(), "4");
                return false;

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmpf_ins()", ex.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                cn.Close();

            }

        }
        public static bool tolidtmpf_edit(int id, decimal numb,decimal numb2,string bach)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            int n_err = 0;

            try
            {

                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "tolid_free";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Code 15 is the edit branch of tolid_free; the log call below records the same
                // "15".
                cmd.Parameters.AddWithValue("@st", 15);            
                cmd.Parameters.AddWithValue("@idprc",id);
                cmd.Parameters.AddWithValue("@numb",numb);
                cmd.Parameters.AddWithValue("@numb2", numb2);
                cmd.Parameters.AddWithValue("@bach", bach);    
                SqlParameter outPutParameter = cmd.Parameters.Add("@err", SqlDbType.Int);
                outPutParameter.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                if (n_err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid_free", e1.Message.setlenformsg(), "15");
                return false;

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,tolidtmpf_ins()", ex.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                cn.Close();

            }

        }

        #endregion
        #region فرم تولید

        public static bool sabt_tolid(string namtolid, int ttype)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            int n_err = 0;

            try
            {

                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "tolid";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@namtolid", namtolid);
                // The ttype argument is sent under the name @idmoin, so whatever the caller passes
                // as a type is what the procedure receives as that id.
                cmd.Parameters.AddWithValue("@idmoin", ttype);
                SqlParameter outPutParameter = cmd.Parameters.Add("@err", SqlDbType.Int);
                outPutParameter.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                // A non-zero @err returns false without any dialog, so the caller is responsible
                // for telling the user why the save was refused.
                n_err = (int)cmd.Parameters["@err"].Value;
                if (n_err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(),"نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logs with procedure "tolid" and code "3"; sabt_tolid_auto logs the same code but
                // under "tolid_auto", which is how the two are told apart in the log.
                set_exception_log("run_sp(class)", "tolid", e1.Message.setlenformsg(), "3");
                return false;

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sabt_tolid()", ex.Message.setlenformsg(), "");
                return false;
            }
            
            finally
            {
                cn.Close();

            }

        }

        public static bool sabt_tolid_auto(string namtolid, int ttype)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            int n_err = 0;

            try
            {

                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                // Only the procedure name differs from sabt_tolid; both send namtolid and ttype as
                // @idmoin.
                cmd.CommandText = "tolid_auto";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@namtolid", namtolid);
                cmd.Parameters.AddWithValue("@idmoin", ttype);
                SqlParameter outPutParameter = cmd.Parameters.Add("@err", SqlDbType.Int);
                outPutParameter.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                n_err = (int)cmd.Parameters["@err"].Value;
                if (n_err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid_auto", e1.Message.setlenformsg(), "3");
                return false;

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sabt_tolid_auto()", ex.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                cn.Close();

            }

        }

        public static bool edit_tolid(string namtolid, int idtolid,int ttype)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            int n_err = 0;

            try
            {

                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "tolid";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Code 10 is the edit branch, paired with code 3 for the insert on the same
                // procedure.
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@namtolid", namtolid);
                cmd.Parameters.AddWithValue("@idtolid", idtolid);
                cmd.Parameters.AddWithValue("@idmoin", ttype);
                SqlParameter outPutParameter = cmd.Parameters.Add("@err", SqlDbType.Int);
                outPutParameter.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                n_err = (int)cmd.Parameters["@err"].Value;
                if (n_err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid", e1.Message.setlenformsg(), "10");
                return false;

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,edit_tolid()", ex.Message.setlenformsg(), "");
                return false;
            }
            
            finally
            {
                cn.Close();

            }

        }

        public static bool edit_tolid_auto(string namtolid, int idtolid, int ttype)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            int n_err = 0;

            try
            {

                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "tolid_auto";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 10);
                cmd.Parameters.AddWithValue("@namtolid", namtolid);
                cmd.Parameters.AddWithValue("@idtolid", idtolid);
                cmd.Parameters.AddWithValue("@idmoin", ttype);
                SqlParameter outPutParameter = cmd.Parameters.Add("@err", SqlDbType.Int);
                outPutParameter.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                n_err = (int)cmd.Parameters["@err"].Value;
                if (n_err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid_auto", e1.Message.setlenformsg(), "10");
                return false;

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,edit_tolid_auto()", ex.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                cn.Close();

            }

        }

        public static bool base_to_new(int idtolid,decimal numbtolid)
        {
            // The DataSet is needed because this call, unlike the other tolid calls, returns rows
            // that are only used on the failure path.
            DataSet ds = new DataSet();
              SqlConnection cn = new SqlConnection(mainclass.ConString());

              int n_err = 0;

              try
              {

                  cn.Open();

                  SqlCommand cmd = cn.CreateCommand();
                  cmd.CommandText = "tolid";
                  cmd.CommandTimeout = 15000;
                  cmd.CommandType = CommandType.StoredProcedure;
                  cmd.Parameters.AddWithValue("@st", 4);
                  cmd.Parameters.AddWithValue("@idtolid", idtolid);
                  cmd.Parameters.AddWithValue("@numbtolid", numbtolid);
                  SqlParameter outPutParameter = cmd.Parameters.Add("@err", SqlDbType.Int);
                  outPutParameter.Direction = ParameterDirection.Output;



                   // Fill is used instead of ExecuteNonQuery so the result set is captured; Fill
                   // also closes the reader, which is when the @err output value becomes
                   // available.
                   SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                  // Reading @err after Fill has returned gives the value the procedure set; n_err
                  // equal to 0 returns true and the DataSet is never inspected.
                  n_err = (int)cmd.Parameters["@err"].Value;
                  if (n_err == 0)
                  {

                      return true;
                  }
                  // On failure the first row of the first table must have a nam column; if the
                  // procedure returns no rows, Rows[0] throws IndexOutOfRangeException, which the
                  // general catch logs and turns into false.
                  string nam = ds.Tables[0].Rows[0]["nam"].ToString();
                  // The item name taken from the row is placed inside a fixed message, so the
                  // dialog tells the user which item's quantity caused the refusal.
                  nam = "تعداد برای کالای " + nam + " نمی تواند از 12 رقم بزرگتر باشد ";
                  MessageBox.Show(nam ,"cyvelin");
                  return false;
              }
              catch (SqlException e1)
              {                
                  MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                  set_exception_log("run_sp(class)", "tolid", e1.Message.setlenformsg(), "4");
                  return false;

              }
              catch (Exception ex)
              {
                  set_exception_log("run_sp(class)", "no_sp,base_to_new()", ex.Message.setlenformsg(), "");
                  return false;
              }
              
              finally
              {
                  cn.Close();

              }

        }

        public static bool copy_tolid(int idtolid)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            int n_err = 0;

            try
            {

                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "tolid";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Code 7 selects the copy branch; the log call records "7" to match.
                cmd.Parameters.AddWithValue("@st", 7);
               
                cmd.Parameters.AddWithValue("@idtolid", idtolid);
                SqlParameter outPutParameter = cmd.Parameters.Add("@err", SqlDbType.Int);
                outPutParameter.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                n_err = (int)cmd.Parameters["@err"].Value;
                if (n_err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid", e1.Message.setlenformsg(), "7");
                return false;

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,copy_tolid()", ex.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                cn.Close();

            }

        }

        public static bool change_tolid(int idtolid)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            int n_err = 0;

            try
            {

                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "tolid";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Code 8 is the only difference from copy_tolid; both send just @idtolid and the
                // @err output.
                cmd.Parameters.AddWithValue("@st", 8);

                cmd.Parameters.AddWithValue("@idtolid", idtolid);
                SqlParameter outPutParameter = cmd.Parameters.Add("@err", SqlDbType.Int);
                outPutParameter.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();

                n_err = (int)cmd.Parameters["@err"].Value;
                if (n_err == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tolid", e1.Message.setlenformsg(), "8");
                return false;

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,change_tolid()", ex.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                cn.Close();

            }
        }
        #endregion

        #region فرم پایان

        public static DataSet sel_naghdByidkol(string numfact, int idkol, int stut)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
            {

                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "close_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Code 11 selects this query on close_sp; sel_mande_ghabl uses 13 on the same
                // procedure.
                cmd.Parameters.AddWithValue("@st", 11);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@idkol",idkol);
                cmd.Parameters.AddWithValue("@stut", stut);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                // Fill adds one DataTable per result set returned by the procedure, so callers
                // index ds.Tables by position.
                da.Fill(ds);

                return ds;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                set_exception_log("run_sp(class)", "close_sp", e1.Message.setlenformsg(), "11");

                // Returning null rather than an empty DataSet means callers must check for null
                // before touching Tables.
                return null;


            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_naghdByidkol()", ex.Message.setlenformsg(), "");
                return null;
            }

            finally
            {
                ds.Dispose();
                cn.Close();

            }

        }

        public static DataSet sel_mande_ghabl(long idnaghd)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
            {

                cn.Open();

                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "close_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Only the id is sent; everything else about the query is fixed by code 13.
                cmd.Parameters.AddWithValue("@st", 13);
                cmd.Parameters.AddWithValue("@idnaghd", idnaghd);


                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);

                return ds;
            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                set_exception_log("run_sp(class)", "close_sp", e1.Message.setlenformsg(), "13");


                return null;


            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_mande_ghabl()", ex.Message.setlenformsg(), "");
                return null;
            }

            finally
            {
                ds.Dispose();
                cn.Close();

            }

        }
        #endregion
        #region فعالیت ها
        /// <summary>
        /// Looks up the nf2 column of table nf2 for the row whose nf equals the argument, returning
        /// the first value as text, or "-1" when the query fails or finds no row.
        /// </summary>
        public static string sharch_nf2(int nf)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            // The query text is built by concatenation; because nf is an int, only digits and an
            // optional minus sign can enter the statement, for example nf 42 gives "select nf2
            // from nf2 where nf=42".
            string str = "select nf2 from nf2 where nf=" + nf.ToString() ;
            try
            {
                cn.Open();

                SqlCommand cmd = cn.CreateCommand();              
                cmd.CommandText = str;
                cmd.CommandTimeout = 15000;
                // CommandType.Text makes ADO.NET run the string above as a plain statement rather
                // than a procedure name.
                cmd.CommandType = CommandType.Text;

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);

            }
            catch (SqlException e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                set_exception_log("run_sp(class)", "no_sp,sharch_nf2()", e1.Message.setlenformsg(), "11");
                return "-1";
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sharch_nf2()", ex.Message.setlenformsg(), "");
                return "-1";
            }
            finally
            {
                ds.Dispose();
                cn.Close();
            }

            // The table is read after finally has closed the connection; a DataSet holds its rows
            // in memory, so no open connection is needed here.
            if (ds.Tables[0].Rows.Count == 0)
                return "-1";


            // Only the first column of the first row is used; if several rows match nf, the rest
            // are ignored, and a DBNull value becomes an empty string through ToString.
            str = ds.Tables[0].Rows[0][0].ToString();           

            return str;
        }
        #endregion
        #region کل صرف ها


        public static DataSet sel_sarfasl (string srch,int GroupID,int id)
        {
            try
            {
                // mainclass.ConnectionString() supplies the connection object itself, and no Open
                // or Close appears here: SqlDataAdapter.Fill opens a closed connection and returns
                // it to closed when done.
                SqlCommand myCom = new SqlCommand("sanad_sarfasl_sp", mainclass.ConnectionString());
                myCom.CommandType = CommandType.StoredProcedure;
                myCom.Parameters.AddWithValue("@st", 1);
                myCom.Parameters.AddWithValue("@sstr",srch );
                myCom.Parameters.AddWithValue("@id", id);
                // GroupID reaches the procedure as @s_type; sel_sarfasl2 sends it under the same
                // name.
                myCom.Parameters.AddWithValue("@s_type", GroupID);
                 
                SqlDataAdapter sqlDA = new SqlDataAdapter(myCom);
                DataSet ds = new DataSet();
                ds.Clear();
                // Without an explicit timeout this command uses the ADO.NET default of 30 seconds,
                // unlike the 15000 set elsewhere in this class.
                sqlDA.Fill(ds);
                return ds;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_sarfasl_sp", ex.Message.setlenformsg(), "1");
                DataSet ds = new DataSet();
                ds = null;
                return null;

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_sarfasl()", ex.Message.setlenformsg(), "");
                DataSet ds = new DataSet();
                ds = null;
                return null;
            }

            
        }
        public static DataSet sel_sarfasl_bas_tolid(string srch)
        {
            try
            {
                SqlCommand myCom = new SqlCommand("tolid_free", mainclass.ConnectionString());
                myCom.CommandType = CommandType.StoredProcedure;
                // Code 18 is the search branch of tolid_free, alongside 4 for insert and 15 for
                // edit in the methods above.
                myCom.Parameters.AddWithValue("@st", 18);
                myCom.Parameters.AddWithValue("@sstr", srch);
                SqlDataAdapter sqlDA = new SqlDataAdapter(myCom);
                DataSet ds = new DataSet();
                ds.Clear();
                sqlDA.Fill(ds);
                return ds;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_sarfasl_sp", ex.Message.setlenformsg(), "1");
                DataSet ds = new DataSet();
                ds = null;
                return null;

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_sarfasl()", ex.Message.setlenformsg(), "");
                DataSet ds = new DataSet();
                ds = null;
                return null;
            }


        }
        public static DataSet sel_sarfasl2(string srch,int GroupID)
        {
            try
            {
                SqlCommand myCom = new SqlCommand("sanad_sarfasl_sp", mainclass.ConnectionString());
                myCom.CommandType = CommandType.StoredProcedure;
                // Code 2 is the only way this call is told apart from sel_sarfasl on
                // sanad_sarfasl_sp.
                myCom.Parameters.AddWithValue("@st", 2);
                myCom.Parameters.AddWithValue("@sstr", srch);
                myCom.Parameters.AddWithValue("@s_type", GroupID);
                SqlDataAdapter sqlDA = new SqlDataAdapter(myCom);
                DataSet ds = new DataSet();
                ds.Clear();
                sqlDA.Fill(ds);
                return ds;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_sarfasl_sp", ex.Message.setlenformsg(), "1");
                DataSet ds = new DataSet();
                ds = null;
                return null;

            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,sel_sarfasl()", ex.Message.setlenformsg(), "");
                DataSet ds = new DataSet();
                ds = null;
                return null;
            }

        }
        #endregion


    }
}
