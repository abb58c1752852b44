using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;



namespace CYVELIN
{
    partial class run_sp
    {
        /// <summary>
        /// Reads the last cash-box balance for a date and id through lastsandogh_select. It returns
        /// 0 when there are no rows, when the value is NULL or blank, and after any error, so
        /// callers cannot tell a real zero balance from a failure.
        /// </summary>
        internal static decimal lastsandogh_select(DateTime dat, int id)
          {


              // The connection is created outside the try so that the finally block can always
              // close it. Closing a connection that never opened does nothing.
              SqlConnection con = new SqlConnection(mainclass.ConString());
              DataSet ds = new DataSet();
              try
              {
                  con.Open();
                  SqlCommand cmd = con.CreateCommand();
                  cmd.CommandText = "lastsandogh_select";
                  // CommandTimeout is in seconds, so 15000 is about 4 hours 10 minutes, against
                  // the default of 30 seconds.
                  cmd.CommandTimeout = 15000;
                  cmd.CommandType = System.Data.CommandType.StoredProcedure;

                  // AddWithValue maps a DateTime to SQL datetime. A date outside that range fails
                  // before the call is sent and ends up in the general catch, which logs it
                  // silently.
                  cmd.Parameters.AddWithValue("@dat", dat);
                  cmd.Parameters.AddWithValue("@id", id);
                    

                  SqlDataAdapter da = new SqlDataAdapter(cmd);

                  ds.Clear();

                  da.Fill(ds);
                  // If the procedure returns no result set at all, Tables[0] throws. That also
                  // goes to the general catch and gives 0.
                  if (ds.Tables[0].Rows.Count == 0)
                      return 0;
                  // The procedure must return a column named Expr1. A NULL there turns into an
                  // empty string through ToString, and Trim makes a whitespace-only value count as
                  // empty, so both give 0 instead of failing in Convert.
                  if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Expr1"].ToString().Trim()))
                  {
                      // Text that will not parse as a decimal throws here. It is only logged, with
                      // no message box, and the method returns 0.
                      return Convert.ToDecimal(ds.Tables[0].Rows[0]["Expr1"]);
                  }
                  else
                      return 0;
              }
              catch (SqlException sqlErr)
              {
                  // Only database errors are shown to the user. Every other exception is just
                  // written to the log.
                  MessageBox.Show(sqlErr.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                  set_exception_log("run_sp(class)", "lastsandogh_select", sqlErr.Message.setlenformsg(), "0");
              }
              catch (Exception ex)
              {
                  set_exception_log("run_sp(class)", "no_sp,lastsandogh_select()", ex.Message.setlenformsg(), "");
              }
              finally
              {
                  // The finally block also runs after the returns inside try, so the connection is
                  // closed on every path.
                  con.Close();
              }
              return 0;
        }
        internal static bool fchk2_sp(long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1,
            decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad, int idcast1, int idcast2, int idcuruser,
            string idcurusernam, bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2,
            int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc, float mandtmpl, string tshl)
        {


            SqlConnection con = new SqlConnection(mainclass.ConString());

        
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "fchk2_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                // A null string passed to AddWithValue counts as not supplied rather than as SQL
                // NULL. In that case the procedure needs a default for the parameter, or it raises
                // a SqlException.
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@idcast1", idcast1);
                cmd.Parameters.AddWithValue("@idcast2", idcast2);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                cmd.Parameters.AddWithValue("@takh", takh);
                cmd.Parameters.AddWithValue("@mand1", mand1);
                cmd.Parameters.AddWithValue("@mand2", mand2);
                cmd.Parameters.AddWithValue("@tsh1", tsh1);
                cmd.Parameters.AddWithValue("@tsh2", tsh2);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@idsaz", idsaz);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                cmd.Parameters.AddWithValue("@salbon", salbon);
                cmd.Parameters.AddWithValue("@sarmaya", sarmaya);
                cmd.Parameters.AddWithValue("@pay", pay);
                cmd.Parameters.AddWithValue("@idpc", idpc);
                // A float is sent as SQL real, so mandtmpl keeps only about 7 significant digits,
                // unlike the decimal amounts.
                cmd.Parameters.AddWithValue("@mandtmpl", mandtmpl);
                cmd.Parameters.AddWithValue("@tshl", tshl);
               

                // The output parameter must be in the collection before execution, and its value
                // can be read only after ExecuteNonQuery returns.
                SqlParameter outputIdParam = cmd.Parameters.Add("@error", SqlDbType.Int);
                outputIdParam.Direction = ParameterDirection.Output;


                    cmd.ExecuteNonQuery();

                    // If the procedure never assigns @error, its value is DBNull and this cast
                    // throws. The general catch then logs it and the method returns false.
                    if ((int)cmd.Parameters["@error"].Value== 0)
                        return true;
                    else
                        return false;
                  
                  
                }
                catch (SqlException sqlErr)
                {
                    MessageBox.Show(sqlErr.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "fchk2_sp", sqlErr.Message.setlenformsg(), "0");
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,fchk2_sp()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }
                // This is reached only after a caught exception, so any failure reports false,
                // just like a non-zero @error.
                return false;
            }
        ///begin naghd_sp

        internal static bool naghd_sp(long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1,
            decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad, int idcast, int idcuruser,
            string idcurusernam, bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2,
            int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc, float mandtmpl, string tshl)
        {


            // Cash posting through naghd_sp. It takes the same arguments as fchk2_sp, except that
            // a single @idcast replaces @idcast1 and @idcast2. It returns true only when @error
            // comes back as 0.
            SqlConnection con = new SqlConnection(mainclass.ConString());


            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "naghd_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                cmd.Parameters.AddWithValue("@takh", takh);
                cmd.Parameters.AddWithValue("@mand1", mand1);
                cmd.Parameters.AddWithValue("@mand2", mand2);
                cmd.Parameters.AddWithValue("@tsh1", tsh1);
                cmd.Parameters.AddWithValue("@tsh2", tsh2);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@idsaz", idsaz);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                cmd.Parameters.AddWithValue("@salbon", salbon);
                cmd.Parameters.AddWithValue("@sarmaya", sarmaya);
                cmd.Parameters.AddWithValue("@pay", pay);
                cmd.Parameters.AddWithValue("@idpc", idpc);
                cmd.Parameters.AddWithValue("@mandtmpl", mandtmpl);
                cmd.Parameters.AddWithValue("@tshl", tshl);


                SqlParameter outputIdParam = cmd.Parameters.Add("@error", SqlDbType.Int);
                outputIdParam.Direction = ParameterDirection.Output;


                cmd.ExecuteNonQuery();

                // An unassigned @error is DBNull, and the cast failure is logged as a general
                // exception with the result false.
                if ((int)cmd.Parameters["@error"].Value== 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlErr)
            {
                MessageBox.Show(sqlErr.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "naghd_sp", sqlErr.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,naghd_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            return false;
        }
        ///end naghd_sp
        ///  begin   naghd2_sp


        internal static bool naghd2_sp(int maba, string nama, int stuta, int idcast, long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfacto, decimal bas1,
          decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad, int idcast1, int idcast2, int idcuruser,
          string idcurusernam, bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2,
          int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc, float mandtmpl, string tshl)
        {


            // Sends @maba, @nama, @stuta and @idcast on top of the set used by fchk2_sp, to the
            // procedure named in CommandText. It returns true only when @error is 0.
            SqlConnection con = new SqlConnection(mainclass.ConString());


            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "fchk2_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@maba", maba);
                cmd.Parameters.AddWithValue("@nama", nama);
                cmd.Parameters.AddWithValue("@stuta", stuta);
                cmd.Parameters.AddWithValue("@idcast", idcast);

                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);

                cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                // The C# argument is numfacto, but the name sent is @numfact, which is the name
                // the procedure binds to.
                cmd.Parameters.AddWithValue("@numfact", numfacto);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@idcast1", idcast1);
                cmd.Parameters.AddWithValue("@idcast2", idcast2);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                cmd.Parameters.AddWithValue("@takh", takh);
                cmd.Parameters.AddWithValue("@mand1", mand1);
                cmd.Parameters.AddWithValue("@mand2", mand2);
                cmd.Parameters.AddWithValue("@tsh1", tsh1);
                cmd.Parameters.AddWithValue("@tsh2", tsh2);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@idsaz", idsaz);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                cmd.Parameters.AddWithValue("@salbon", salbon);
                cmd.Parameters.AddWithValue("@sarmaya", sarmaya);
                cmd.Parameters.AddWithValue("@pay", pay);
                cmd.Parameters.AddWithValue("@idpc", idpc);
                cmd.Parameters.AddWithValue("@mandtmpl", mandtmpl);
                cmd.Parameters.AddWithValue("@tshl", tshl);

                SqlParameter outputIdParam = cmd.Parameters.Add("@error", SqlDbType.Int);
                outputIdParam.Direction = ParameterDirection.Output;


                cmd.ExecuteNonQuery();

                if ((int)cmd.Parameters["@error"].Value == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException sqlErr)
            {
                MessageBox.Show(sqlErr.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The SqlException log entry carries the label fchk2_sp, while the general catch
                // labels itself naghd2_sp(). Search for both when reading the log.
                set_exception_log("run_sp(class)", "fchk2_sp", sqlErr.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,naghd2_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            return false;
        }
    


    
     /////end naghd2_sp




        //////begin del_chkd

        public static System.Data.DataSet daychkl(DateTime dat1, DateTime dat2, int st, int count_d)
        {


            // Lists cheques for a date range through del_chkd. The connection comes ready-made
            // from mainclass.ConnectionString, unlike the ConString pattern used elsewhere in this
            // file.
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                // No CommandTimeout is set here, so this call uses the ADO.NET default of 30
                // seconds and not the 15000 used by the other methods.
                SqlCommand cmd = new SqlCommand("del_chkd", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@date1", dat1);
                cmd.Parameters.AddWithValue("@date2", dat2);
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@count_d", count_d);
                
              
                SqlDataAdapter da = new SqlDataAdapter(cmd);

                ds.Clear();

                da.Fill(ds);
                if (ds != null)
                    return ds;
                else
                    return mainclass.selsql("select 0");
            }
            catch (SqlException sqlErr)
            {
                MessageBox.Show(sqlErr.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The @st value is logged with database errors so the failing filter can be
                // traced.
                set_exception_log("run_sp(class)", "del_chkd", sqlErr.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,daychkl()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            // After an error, the result of selsql("select 0") is returned in place of the cheque
            // list, so callers always get a DataSet object back.
            return mainclass.selsql("select 0");
        }


//////end del_chkd

        //////chkstut1_sp
        internal static bool chkstut1_sp(long ids, decimal bedt, decimal bast, DateTime dat, int stutt, string sharhtt, int naghdt, int sumchkt, int locktype, string numfact, decimal bas1,
            decimal bas2, decimal bed1, decimal bed2, int stut1, int stut2, string sharh1, string sharh2, int sstut, string yad1, string yad2, int idcast1, int idcast2, int idcuruser,
            string idcurusernam, bool lastrec, int idchk, int idkol1, int idkol2, int idmoin1, int idmoin2, int idtafseal1, int idtafseal2,
            int takh, decimal mand1, decimal mand2, string tsh1, string tsh2, long idsanad, int idsaz, int idbank, int salbon, bool sarmaya, bool pay, int idpc, int stutf, string sharhf,
            int idf, int idfax, int stidt, decimal idt, DateTime exitdate, DateTime nowdate)
        {


            // Cheque status change through chkstut1_sp. It sends @yad1 and @yad2 instead of a
            // single @yad. It also sends the @stutf through @nowdate fields and omits @mandtmpl
            // and @tshl. It returns true only when @error is 0.
            SqlConnection con = new SqlConnection(mainclass.ConString());

        
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "chkstut1_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                cmd.Parameters.AddWithValue("@sharhtt", sharhtt);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                cmd.Parameters.AddWithValue("@locktype", locktype);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad1", yad1);
                cmd.Parameters.AddWithValue("@yad2", yad2);
                cmd.Parameters.AddWithValue("@idcast1", idcast1);
                cmd.Parameters.AddWithValue("@idcast2", idcast2);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@idcurusernam", idcurusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                cmd.Parameters.AddWithValue("@takh", takh);
                cmd.Parameters.AddWithValue("@mand1", mand1);
                cmd.Parameters.AddWithValue("@mand2", mand2);
                cmd.Parameters.AddWithValue("@tsh1", tsh1);
                cmd.Parameters.AddWithValue("@tsh2", tsh2);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@idsaz", idsaz);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                cmd.Parameters.AddWithValue("@salbon", salbon);
                cmd.Parameters.AddWithValue("@sarmaya", sarmaya);
                cmd.Parameters.AddWithValue("@pay", pay);
                cmd.Parameters.AddWithValue("@idpc", idpc);

                cmd.Parameters.AddWithValue("@stutf", stutf);
                cmd.Parameters.AddWithValue("@sharhf", sharhf);
                cmd.Parameters.AddWithValue("@idf", idf);
                cmd.Parameters.AddWithValue("@idfax", idfax);
                cmd.Parameters.AddWithValue("@stidt", stidt);
                // idt is a decimal and is sent as SQL decimal. It is not an int like the other id
                // parameters.
                cmd.Parameters.AddWithValue("@idt", idt);
                
                // Both dates must fit the SQL datetime range. Otherwise the call fails before it
                // reaches the server and is only logged.
                cmd.Parameters.AddWithValue("@exitdate", exitdate);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);

                SqlParameter outputIdParam = cmd.Parameters.Add("@error", SqlDbType.Int);
                outputIdParam.Direction = ParameterDirection.Output;


                    cmd.ExecuteNonQuery();

                    // A DBNull in @error makes this cast throw, which ends in a logged failure and
                    // false.
                    if ((int)cmd.Parameters["@error"].Value == 0)
                        return true;
                    else
                        return false;
                }
                catch (SqlException sqlErr)
                {
                    MessageBox.Show(sqlErr.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "chkstut1_sp", sqlErr.Message.setlenformsg(), "0");
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,chkstut1_sp()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }
                return false;
            }
        //////end chkstut1_sp


        /// begin chk_sp
        public static System.Data.DataSet chk_sp(int st, string sh, string numfacto,string shhasab)
        {


            // Searches cheques through chk_sp. It returns the filled DataSet on success and null
            // after any exception, so callers must check for null before reading Tables.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "chk_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sh", sh);
                // numfacto is sent under its own name here, @numfacto, unlike the @numfact used by
                // the posting methods.
                cmd.Parameters.AddWithValue("@numfacto", numfacto);
                cmd.Parameters.AddWithValue("@shhasab", shhasab);

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                ds.Clear();

                da.Fill(ds);

                // The DataSet is returned from inside try, and the finally block closes the
                // connection first. The filled data stays usable because Fill has already copied
                // it.
                return ds;
            }
            catch (SqlException sqlErr)
            {
                MessageBox.Show(sqlErr.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_sp", sqlErr.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            // Errors leave the method with null, and not the "select 0" fallback used by daychkl.
            ds = null;
            return ds;

 
        }










        public static System.Data.DataSet chk_tz_sp(int st, string sh, string numfacto)
        {


            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "chk_tz_search_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sh", sh);
                cmd.Parameters.AddWithValue("@numfacto", numfacto);


                SqlDataAdapter da = new SqlDataAdapter(cmd);

                ds.Clear();

                da.Fill(ds);

                return ds;
            }
            catch (SqlException sqlErr)
            {
                MessageBox.Show(sqlErr.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry records the method name chk_tz_sp, not the procedure name, along
                // with @st.
                set_exception_log("run_sp(class)", "chk_tz_sp", sqlErr.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_tz_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            // As in chk_sp, a failure returns null, which callers must handle.
            ds = null;
            return ds;

        }
                 

        //end chk_sp

    }
}
