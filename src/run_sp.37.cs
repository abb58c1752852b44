using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
namespace CYVELIN
{
    partial class run_sp
    {
        public static int cod_taf_auto(int st )
        {
            int no = 0;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = "cod_taf_auto";
                // The timeout is in seconds, so this value is far longer than any call will run in
                // practice. The same applies to the other very large timeouts below.
                cmd.CommandTimeout = 1500000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                // no is 0 here; it only sets the parameter's type before the direction is changed
                // to Output.
                cmd.Parameters.AddWithValue("@a", no);
                cmd.Parameters["@a"].Direction = ParameterDirection.Output;



                cmd.ExecuteNonQuery();
                // The number the procedure generated comes back through @a. If the call fails, the
                // method returns 0, so a 0 result should be treated as "no code".
                no = Convert.ToInt32(cmd.Parameters["@a"].Value);


            }
            catch (SqlException error)
            {
                MessageBox.Show(error.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "cod_taf_auto", error.Message, "");

            }
            catch (Exception error1)
            {
                set_exception_log("run_sp", "no_sp,cod_taf_auto()", error1.Message, "");

            }
            finally
            {

                cn.Close();
            }
            return no;
        }
        public static bool close_sp(string dat,int ids,int idpc)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            // The date is converted before the try block, so a bad date string throws before any
            // connection is opened.
            DateTime d = main.ptoe(dat);
            int err = 0;
            int num = 0;
           try
            {
                cn.Open();
                SqlCommand cmd3 = cn.CreateCommand();
                cmd3.CommandType = System.Data.CommandType.StoredProcedure;
                cmd3.CommandText = "ctrl_f6";
                cmd3.Parameters.AddWithValue("dat", d);
                cmd3.Parameters.AddWithValue("@idsandogh", ids);
                 cmd3.Parameters.AddWithValue("@idpc", idpc);
                SqlParameter correct = cmd3.Parameters.Add("@error", SqlDbType.Int);
              SqlParameter err_fishno = cmd3.Parameters.Add("@err_fishno", SqlDbType.Int);
                correct.Direction = System.Data.ParameterDirection.Output;
                err_fishno.Direction = System.Data.ParameterDirection.Output;

                cmd3.ExecuteNonQuery();
                // ToString on DBNull gives an empty string, which Nz is given with "0" as its
                // fallback. An unset @error is then meant to read as 0, which means success.
                err = Convert.ToInt32(mainclass.Nz(cmd3.Parameters["@error"].Value.ToString(),"0"));
                
                // Zero is the only code that lets the day's cash box close. Codes 1 and 3 name a
                // receipt number in @err_fishno. Code 2 asks for a new receipt first. Codes 4 to 7
                // each report a sales sub-account heading that is not defined.
                if (err == 0) return true;
                else if (err ==1)
                {
                   
                    num =Convert.ToInt32(mainclass.Nz( cmd3.Parameters["@err_fishno"].Value.ToString(),"0"));
                MessageBox.Show("ایراد در ثبت اطلاعات صندوق،لطفا فیش شماره  " + num.ToString() + "  را بررسی کنید توجه کنید که وضعیت پرداختها را نیز با زدن کلید پرداختها بررسی کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
                }
                else if (err == 2)
                {
                    MessageBox.Show("لطفا ابتدا یک فیش جدید ایجاد کنید سپس اقدام به بستن صندوق کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
                else if (err == 3)
                {
                    num = Convert.ToInt32(mainclass.Nz(cmd3.Parameters["@err_fishno"].Value.ToString(), "0"));
                    MessageBox.Show("ایراد در ثبت اطلاعات صندوق،لطفا فیش شماره  " + num.ToString() + "  را بررسی کنید توجه کنید که وضعیت پرداختها را نیز با زدن کلید پرداختها بررسی کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
                else if(err ==4)
                {
                    MessageBox.Show("سرفصل تفضیلی فروش تعریف نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
                else if (err == 5)
                {
                    MessageBox.Show("سرفصل تفضیلی برگشت فروش تعریف نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                } 
                else if (err == 6)
                {
                    MessageBox.Show("سرفصل تفضیلی تخفیف فروش تعریف نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
                else if (err == 7)
                {
                    MessageBox.Show("سرفصل تفضیلی عوارض ومالیات فروش تعریف نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;

                }
                 
               

            }
            catch (SqlException error)
            {
                 MessageBox.Show(extention.setlenformsg(error.Message));
                 return false;
            }
            finally
            {

                cn.Close();
            }
            // Reached only when @error is a code other than 0 to 7. Such codes return false with
            // no message, so the close looks refused with no reason given.
            return false;
        }
        public static bool chk_pf(int idcast,int pf)
        {
            int no = 0;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd5 = cn.CreateCommand();
                cmd5.CommandText = "bay_sp";
                cmd5.CommandTimeout = 1500000;
                cmd5.CommandType = CommandType.StoredProcedure;
                // Branch 12 of bay_sp checks whether document pf exists for this idcast. It puts
                // the match count in @cont, and a nonzero count returns true.
                cmd5.Parameters.AddWithValue("@st", 12);
                cmd5.Parameters.AddWithValue("@idcast", idcast);
                cmd5.Parameters.AddWithValue("@idn", pf);
                cmd5.Parameters.AddWithValue("@cont", no);
                cmd5.Parameters["@cont"].Direction = ParameterDirection.Output;



                cmd5.ExecuteNonQuery();
                no = Convert.ToInt32(cmd5.Parameters["@cont"].Value);


            }
            catch (SqlException error)
            {
                MessageBox.Show(error.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "bay_sp", error.Message, "11");
                return false;
                }
            catch (Exception error1)
            {
                set_exception_log("run_sp", "no_sp,bay_sp", error1.Message, "11");
                    return false;
            }
            finally
            {

                cn.Close();
            }
            // A count of 0 and any failure both give false, so the caller cannot tell "no match"
            // apart from "lookup failed".
            if (no == 0)
            {
                return false;
            }
            else
            { return true; }
        }
        public static DataSet selprctmpq_resid_des(int idcast)
        {
            try
            {
                System.Data.SqlClient.SqlCommand selectCMD = new System.Data.SqlClient.SqlCommand("prctmpq_resid_sp", mainclass.ConnectionString());
                selectCMD.CommandType = CommandType.StoredProcedure;
                // Branch 3 of the procedure returns the temporary receipt rows for idcast. The
                // adapter opens and closes the connection itself. Both error paths return null, so
                // callers must check for null before reading tables.
                selectCMD.Parameters.AddWithValue("@st", 3);
                selectCMD.Parameters.AddWithValue("@idcast", idcast);
                System.Data.SqlClient.SqlDataAdapter selectadapter = new System.Data.SqlClient.SqlDataAdapter(selectCMD);
                DataSet da = new DataSet();
                da.Clear();
                selectadapter.Fill(da);
                return da;
            }
            catch (SqlException error)
            {
                MessageBox.Show(error.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prctmpq_resid_sp", error.Message, "0");
                DataSet da = new DataSet();
                da = null;
                return null;
            }
            catch (Exception error1)
            {
                set_exception_log("run_sp", "no_sp,prctmpq_resid_sp()", error1.Message, "");
                DataSet da = new DataSet();
                da = null;
                return null;
            }
        }
        public static DataSet selprctmpq_residkh_des(int idcast)
        {
            try
            {
                System.Data.SqlClient.SqlCommand selectCMD = new System.Data.SqlClient.SqlCommand("prctmpq_residkh_sp", mainclass.ConnectionString());
                selectCMD.CommandType = CommandType.StoredProcedure;
                // Same as the non-kh method but on the kh procedure. It likewise returns null on
                // any failure.
                selectCMD.Parameters.AddWithValue("@st", 3);
                selectCMD.Parameters.AddWithValue("@idcast", idcast);
                System.Data.SqlClient.SqlDataAdapter selectadapter = new System.Data.SqlClient.SqlDataAdapter(selectCMD);
                DataSet da = new DataSet();
                da.Clear();
                selectadapter.Fill(da);
                return da;
            }
            catch (SqlException error)
            {
                MessageBox.Show(error.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "prctmpq_residkh_sp", error.Message, "0");
                DataSet da = new DataSet();
                da = null;
                return null;
            }
            catch (Exception error1)
            {
                set_exception_log("run_sp", "no_sp,selprctmpq_residkh_des()", error1.Message, "");
                DataSet da = new DataSet();
                da = null;
                return null;
            }
        }

        public static bool dublicate_chk(int idcast, string sh)
        {
            bool a;
            int no = 0;
            // Single quotes are doubled so sh is safe to embed in the literal, and null becomes an
            // empty string. Only rows with stut 1 or 3 for this idcast count as duplicates.
            string where = " sh='" + (sh ?? "").Replace("'", "''") +"' and (stut=1 or stut=3) and idcast=" + idcast.ToString() ;
            no = mainclass.Dcount("id", "fn_chk()", where);
            // True means no matching document was found, so the number is free to use. False means
            // at least one match exists.
            if (no == 0)
            {
                a = true;
            }
            else
            {
                a = false;
            }
            return a;

        }
        public static bool run_sp_add_to_prctmp_resid(int cod, decimal numb, int idcast, int box, int idtot,int mainid,decimal pric, double wi,DateTime dat,string yad)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "prctmpq_resid_sp";
                cmd.CommandTimeout = 15000;
                // Branch 2 adds one item line to the temporary receipt. dat is taken in but never
                // sent, so the procedure decides the date on its own.
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@idtot", idtot);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@pric", pric);
                cmd.Parameters.AddWithValue("@wi", wi);
                cmd.Parameters.AddWithValue("@yad", yad);
                
            SqlParameter correct = cmd.Parameters.Add("@err", SqlDbType.Int);
                correct.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // A direct cast, not Convert. If the procedure leaves @err unset, the value is
                // DBNull and the cast throws InvalidCastException. The general catch logs that and
                // the method returns false.
                int h = (int)cmd.Parameters["@err"].Value;
                if (h == 0) return true;
                else return false;
            }
            catch (SqlException error)
            {
                MessageBox.Show(error.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_to_prctmp_haval", error.Message, "0");
            }
            catch (Exception error1)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_prctmp_haval()", error1.Message, "");
            }
            finally
            {
                cn.Close();
            }
            return false;
        }
        public static bool run_sp_add_to_prctmp_residkh(int cod, decimal numb, int idcast, int box, int idtot, int mainid, decimal pric, double wi, DateTime dat, string yad)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "prctmpq_residkh_sp";
                cmd.CommandTimeout = 15000;
                // Same parameter set as run_sp_add_to_prctmp_resid but against the kh procedure.
                // dat is likewise not sent.
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@idtot", idtot);
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.Parameters.AddWithValue("@pric", pric);
                cmd.Parameters.AddWithValue("@wi", wi);
                cmd.Parameters.AddWithValue("@yad", yad);

                SqlParameter correct = cmd.Parameters.Add("@err", SqlDbType.Int);
                correct.Direction = System.Data.ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // Same direct cast as the other add method. A null @err ends up as false through
                // the general catch rather than as an error the user can see.
                int h = (int)cmd.Parameters["@err"].Value;
                if (h == 0) return true;
                else return false;
            }
            catch (SqlException error)
            {
                MessageBox.Show(error.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_to_prctmp_haval", error.Message, "0");
            }
            catch (Exception error1)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_prctmp_haval()", error1.Message, "");
            }
            finally
            {
                cn.Close();
            }
            return false;
        }
        public static bool run_sp_ctrlf6forot(int idcast, int uid,int idpc)
        {
            DataSet da = new DataSet();
            SqlConnection cn = mainclass.ConnectionString();
            try
            {

                // First step: the transformot table is emptied with its own open and close on cn.
                // A failure here is reported but does not stop the second step. That step then
                // runs on a fresh connection, so it may read the table before the emptying has
                // happened.
                System.Data.SqlClient.SqlCommand selectCMD = new System.Data.SqlClient.SqlCommand("truncate table transformot", cn);
                selectCMD.CommandType = CommandType.Text;
                selectCMD.Connection.Open();
                selectCMD.ExecuteNonQuery();
                selectCMD.Connection.Close();


            }
            catch (SqlException error)
            {
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "run_sp_ctrlf6forot()", extention.setlenformsg(error.Message), "0");
            }
            catch (Exception error1)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_ctrlf6forot()", extention.setlenformsg(error1.Message), "");
            }

            try
            {
                // Replaced with a new connection because the first block already opened and closed
                // cn. This step then starts from a known closed state.
                cn = mainclass.ConnectionString();
                cn.Open();
                System.Data.SqlClient.SqlCommand selectCMD3 = new System.Data.SqlClient.SqlCommand("ctrlf6formot", cn);
                selectCMD3.CommandType = CommandType.StoredProcedure;
                selectCMD3.Parameters.AddWithValue("@idcast", idcast);
                selectCMD3.Parameters.AddWithValue("@uid", uid);
                selectCMD3.Parameters.AddWithValue("@idpc", idpc);
                
                System.Data.SqlClient.SqlDataAdapter selectadapter = new System.Data.SqlClient.SqlDataAdapter(selectCMD3);
                da.Clear();
                selectadapter.Fill(da);

                // True means only that the procedure ran without throwing. The filled DataSet is
                // thrown away, so any rows the procedure returns are not used.
                return true;
            }
            catch (SqlException error)
            {
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "ctrlf6formot", extention.setlenformsg(error.Message), "0");
            }
            catch (Exception error1)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_ctrlf6forot()", extention.setlenformsg(error1.Message), "");
            }
            finally
            {
                cn.Close();

            }

            return false;
        }
        public static int get_count_naghd(int idtaf)
        {
            int count = 0;
            DataSet da = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "taf_4";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idtaf", idtaf);
                
                SqlDataAdapter selectadapter = new SqlDataAdapter(cmd);
                selectadapter.Fill(da);
                // Expects a first row with a column c. No rows, or a null c, throws here, and the
                // general catch then returns 1.
                count = Convert.ToInt32(da.Tables[0].Rows[0]["c"].ToString());


            }
            catch (SqlException error)
            {
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "taf_4", extention.setlenformsg(error.Message), "0");
                // On failure the count is reported as 1, not 0. A caller testing for zero accounts
                // therefore treats an error as though accounts exist.
                return 1;
            }
            catch (Exception error1)
            {
                MessageBox.Show(extention.setlenformsg(error1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,get_count_naghd()", extention.setlenformsg(error1.Message), "");
                return 1;
            }
            finally
            {
                cn.Close();

            }


            return count;
        }
        public static DataSet auto_barcod(int numb)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet da = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "auto_barcod_sp";
                cmd.Parameters.AddWithValue("@numb", numb);
                cmd.CommandTimeout = 15000;
                SqlDataAdapter selectadapter = new SqlDataAdapter(cmd);
                da.Clear();
                selectadapter.Fill(da);
                // On SqlException the empty DataSet is returned. It has no tables, so callers that
                // index Tables[0] will throw. Other exceptions propagate.
                return da;
            }
            catch (SqlException error)
            {
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            finally
            {
                cn.Close();

            }


            return da;
        }

        public static void change_rb_stut(int new_rb)
        {
            DataSet da = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                // Runs with no result check. Failures are only shown and logged, so the caller
                // cannot tell whether the status change was applied.
                cmd.CommandTimeout = 150000000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "change_rb_stut_sp";
                cmd.Parameters.AddWithValue("@new_rb", new_rb);
                cmd.ExecuteNonQuery();

            }
            catch (SqlException error)
            {
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "change_rb_stut_sp", extention.setlenformsg(error.Message), "0");
            }
            catch (Exception error1)
            {
                MessageBox.Show(extention.setlenformsg(error1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,change_rb_stut()", extention.setlenformsg(error1.Message), "");
            }
            finally
            {
                cn.Close();

            }
        }
        public static bool chk_cod_taf(string cod,string id)
        {
            bool a = true;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            DataSet da = new DataSet();
            try
            {
                cn.Open();
                SqlCommand cmd4 = cn.CreateCommand();
              
                cmd4.CommandText = "viewtafseal_sp";
                cmd4.CommandTimeout = 15000;
                cmd4.CommandType = CommandType.StoredProcedure;
                cmd4.Parameters.AddWithValue("@st", 57);
              
                // Branch 57 counts tafsil entries that use code cod. id is passed as well,
                // presumably so a record being edited does not count as its own duplicate, though
                // the code does not show this.
                cmd4.Parameters.AddWithValue("@id", id);
                cmd4.Parameters.AddWithValue("@id_taf", cod);
           
              
                SqlDataAdapter da4 = new SqlDataAdapter(cmd4);
                da.Clear();
                da4.Fill(da);



            }
            catch (SqlException error)
            {
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp", "chk_cod_taf()", extention.setlenformsg(error.Message), "57");
                a = false;


            }
            catch (Exception error1)
            {

                set_exception_log("run_sp", "no_sp,chk_cod_taf()", extention.setlenformsg(error1.Message), "");
                a = false;
            }

            finally
            {

                cn.Close();

            }
            // Reads the count even after a caught failure. If the procedure call threw, da has no
            // tables, and da.Tables[0] throws outside any catch. A count above 0 means the code is
            // already used, so it shows the duplicate message and returns false.
            if (Convert.ToDecimal(da.Tables[0].Rows[0]["c"]) > 0)
            {
                MessageBox.Show("اين كد تفضيل تكراري است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                a = false;

            }
            return a;

        }

        public static void asl_numb_all_kala()
        {
            DataSet da = check_numb_final();
            int sm = da.Tables[0].Rows.Count;
          int k;
            // Loops from 1 to sm and reads row i - 1, so every row is visited once. An empty
            // result set runs no iterations. A null DataSet from check_numb_final would throw at
            // Tables.
            for (int i = 1; i <= sm; i++)
            {
                k = Convert.ToInt32(da.Tables[0].Rows[i - 1]["id"].ToString());
                // Recomputes stock one item id at a time, with 1 as the first argument for every
                // item. Each call is separate, so a failure partway through leaves earlier items
                // already updated.
                calculate_numbprc(1, Convert.ToInt32(k));

            }
            da.Dispose();
        }

        public static void change_actype(int new_ac_type)
        {
            DataSet da = new DataSet();
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "change_actype_sp";
                // Like change_rb_stut, this gives no success flag. Its log entries reuse the
                // change_rb_stut names, so they cannot be told apart in the log.
                cmd.CommandTimeout = 1000000000;
                cmd.Parameters.AddWithValue("@new_ac_type", new_ac_type);
                cmd.ExecuteNonQuery();


            }
            catch (SqlException error)
            {
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "change_rb_stut_sp", extention.setlenformsg(error.Message), "0");
            }
            catch (Exception error1)
            {
                MessageBox.Show(extention.setlenformsg(error1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,change_rb_stut()", extention.setlenformsg(error1.Message), "");
            }
            finally
            {
                cn.Close();

            }
        }
        public static void set_tafseal_relation()
        {

            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "set_tafseal_relation";
                // Runs with no parameters and no result check. Errors are logged under
                // set_obdato_relation names.
                cmd.ExecuteNonQuery();


            }
            catch (SqlException error)
            {
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "set_obdato_relation", extention.setlenformsg(error.Message), "0");
            }
            catch (Exception error1)
            {
                MessageBox.Show(extention.setlenformsg(error1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,set_obdato_relation()", extention.setlenformsg(error1.Message), "");
            }
            finally
            {
                cn.Close();

            }
        }
        public static  DataSet select_maxnumb()
        {
            DataSet da = new DataSet();
            SqlConnection cn = mainclass.ConnectionString();
            try
            {
                cn.Open();
                System.Data.SqlClient.SqlCommand selectCMD = new System.Data.SqlClient.SqlCommand("maxnumb_sp", cn);
                selectCMD.CommandType = CommandType.StoredProcedure;
                selectCMD.Parameters.AddWithValue("@st", 1);
                System.Data.SqlClient.SqlDataAdapter selectadapter = new System.Data.SqlClient.SqlDataAdapter(selectCMD);
                da.Clear();
                selectadapter.Fill(da);

                // When the procedure returns no result set, a one-value "select 0" DataSet is
                // returned instead. The same fallback is used after any error, so callers always
                // get at least one table, assuming selsql succeeds.
                if (da.Tables.Count > 0)
                    return da;
                else return mainclass.selsql("select 0");
            }
            catch (SqlException error)
            {
                MessageBox.Show(extention.setlenformsg(error.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "maxnumb_sp", extention.setlenformsg(error.Message), "0");
            }
            catch (Exception error1)
            {
                set_exception_log("run_sp(class)", "no_sp,select_maxnumb()", extention.setlenformsg(error1.Message), "");
            }
            finally
            {
                cn.Close();

            }
            return mainclass.selsql("select 0");
        }
  




    }
}
