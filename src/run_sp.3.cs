using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
   partial class run_sp
    {
       /// <summary>
       /// Every method in this class opens its own connection, runs one stored procedure and closes
       /// the connection in finally, so it is closed even when the try block returns. Errors are
       /// caught here rather than rethrown, and callers see null or false instead. This method
       /// returns the procedure's result sets, or null after any exception.
       /// </summary>
       public static DataSet banksanadsub_bas(int idbank,string txt_bas,int st)
       {
           DataSet list = new DataSet();
           SqlConnection cn = new SqlConnection(mainclass.ConString());

           try
           {
               cn.Open();

               SqlCommand cmd = cn.CreateCommand();
               cmd.CommandText = "banksanadsub_bas";
               // CommandTimeout is in seconds, so 15000 allows about 4 hours 10 minutes before a
               // timeout SqlException. Methods that do not set it keep the 30-second default.
               cmd.CommandTimeout = 15000;
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@st", st);
               cmd.Parameters.AddWithValue("@text4", idbank);
               cmd.Parameters.AddWithValue("@p_bas",txt_bas);

               
               SqlDataAdapter da = new SqlDataAdapter(cmd);
               list.Clear();
               da.Fill(list);
               return list;

           }
           catch (SqlException ex)
           {
               // SQL errors reach the user in a right-aligned error box and are logged with the
               // procedure name and @st. Any other exception below is only logged, under "no_sp,"
               // plus the method name, and no message is shown.
               MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               set_exception_log("run_sp(class)", "banksanadsub_bas", extention.setlenformsg(ex.Message), st.ToString());
           }
           catch (Exception ex)
           { set_exception_log("run_sp(class)", "no_sp,banksanadsub_bas()", extention.setlenformsg(ex.Message),""); }
           finally
           {
               // Close does not throw when Open failed or the connection is already closed, so it
               // can run on every path.
               cn.Close();
           }
           // Reached only after a caught exception.
           list = null;
           return list;
       }

       public static DataSet banksanadsub_bed(int idbank, string txt_bed,int st)
       {
           DataSet list = new DataSet();
           SqlConnection cn = new SqlConnection(mainclass.ConString());

           try
           {
               cn.Open();

               SqlCommand cmd = cn.CreateCommand();
               cmd.CommandText = "banksanadsub_bed";
               cmd.CommandTimeout = 15000;
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@st", st);
               cmd.Parameters.AddWithValue("@text4", idbank);
               cmd.Parameters.AddWithValue("@p_bed", txt_bed);


               SqlDataAdapter da = new SqlDataAdapter(cmd);
               list.Clear();
               da.Fill(list);
               return list;

           }
           catch (SqlException ex)
           {
               MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               set_exception_log("run_sp(class)", "banksanadsub_bed", extention.setlenformsg(ex.Message), st.ToString());
           }
           catch (Exception ex)
           {
               set_exception_log("run_sp(class)", "no_sp,banksanadsub_bed()", extention.setlenformsg(ex.Message), "");
           }
           finally
           {
               cn.Close();
           }
           list = null;
           return list;
       }

       public static DataSet banksanadsub_sharh(int idbank, string sharh,int st)
       {
           DataSet list = new DataSet();
           SqlConnection cn = new SqlConnection(mainclass.ConString());

           try
           {
               cn.Open();

               SqlCommand cmd = cn.CreateCommand();
               cmd.CommandText = "banksanadsub_sharh";
               cmd.CommandTimeout = 15000;
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@st", st);
               cmd.Parameters.AddWithValue("@text4", idbank);
               cmd.Parameters.AddWithValue("@sharh", sharh);
      
               SqlDataAdapter da = new SqlDataAdapter(cmd);
               list.Clear();
               da.Fill(list);
               return list;

           }
           catch (SqlException ex)
           {
               MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               set_exception_log("run_sp(class)", "banksanadsub_sharh", extention.setlenformsg(ex.Message), st.ToString());
           }
           catch (Exception ex)
           {
               set_exception_log("run_sp(class)", "no_sp,banksanadsub_sharh()", extention.setlenformsg(ex.Message), "");
           }
           finally
           {
               cn.Close();
           }
           list = null;
           return list;
       }

        static public Boolean chksubform(int id,int idcast)
        {

            DataSet dl = new DataSet();
            SqlConnection thisConnection = mainclass.ConnectionString();

            try
            {
                thisConnection.Open();
                SqlCommand thisCommand = new SqlCommand("numfact", thisConnection);
                thisCommand.CommandType = CommandType.StoredProcedure;
                thisCommand.Parameters.AddWithValue("@id", id);
                thisCommand.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter da = new SqlDataAdapter(thisCommand);
                dl.Clear();
                da.Fill(dl);
                return (true);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "numfact",extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,chksubform()", extention.setlenformsg(ex.Message),""); }
            finally
            {
                thisConnection.Close();
            }
            return (false);
        }

       /// <summary>
       /// Returns only the first result table. If the procedure returns no result set, Tables[0]
       /// throws IndexOutOfRangeException. That exception is logged without a message box and gives
       /// null, the same as a SQL error.
       /// </summary>
       public static DataTable sel_sandogh (int all_st)
       {
           DataSet sandogh = new DataSet();
           SqlConnection cn = new SqlConnection(mainclass.ConString());

           try
           {
               cn.Open();

               SqlCommand cmd = cn.CreateCommand();
               cmd.CommandText = "sel_sandogh";
               cmd.CommandTimeout = 15000;
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@sel_all", all_st);
              
               SqlDataAdapter da = new SqlDataAdapter(cmd);
               sandogh.Clear();
               da.Fill(sandogh);
               return sandogh.Tables[0];
               
           }
           catch (SqlException ex)
           {
               MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               set_exception_log("run_sp(class)", "sel_sandogh", extention.setlenformsg(ex.Message), "0");
           }
           catch (Exception ex)
           { set_exception_log("run_sp(class)", "no_sp,sel_sandogh()", extention.setlenformsg(ex.Message),""); }
           finally
           {
               cn.Close();
           }
           sandogh = null;
           return null;
       }

       /// <summary>
       /// Same contract as sel_sandogh: the first table or null. Its non-SQL log tag is
       /// "no_sp,bank" rather than the method name.
       /// </summary>
       public static DataTable sel_bank(int kart, int all_st)
       {
           DataSet bank = new DataSet();
           SqlConnection cn = new SqlConnection(mainclass.ConString());

           try
           {
               cn.Open();

               SqlCommand cmd = cn.CreateCommand();
               cmd.CommandText = "sel_bank";
               cmd.CommandTimeout = 15000;
               cmd.CommandType = CommandType.StoredProcedure;
               cmd.Parameters.AddWithValue("@kart", kart);
               cmd.Parameters.AddWithValue("@sel_all", all_st);

               SqlDataAdapter da = new SqlDataAdapter(cmd);
               bank.Clear();
               da.Fill(bank);
               return bank.Tables[0];

           }
           catch (SqlException ex)
           {
               MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               set_exception_log("run_sp(class)", "sel_bank", extention.setlenformsg(ex.Message), "0");
           }
           catch (Exception ex)
           { set_exception_log("run_sp(class)", "no_sp,bank", extention.setlenformsg(ex.Message),""); }
           finally
           {
               cn.Close();
           }
           bank = null;
           return null;
       }




        static public Boolean run_sp_numfact(int idto, int idcas)
        {

            DataSet nmfct = new DataSet();
            SqlConnection thisConnection = mainclass.ConnectionString();

            try
            {
                thisConnection.Open();
                SqlCommand thisCommand = new SqlCommand("numfact", thisConnection);
                thisCommand.CommandType = CommandType.StoredProcedure;
                thisCommand.Parameters.AddWithValue("@nft", idto);
                thisCommand.Parameters.AddWithValue("@idcast", idcas);
                thisCommand.Parameters.AddWithValue("@dat", System.DateTime.Today.Date);
                SqlDataAdapter da = new SqlDataAdapter(thisCommand);
                nmfct.Clear();
                da.Fill(nmfct);
                return (true);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "numfact", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_numfact()", extention.setlenformsg(ex.Message),""); }
            finally
            {
                thisConnection.Close();
            }
            return (false);
        }

        /// <summary>
        /// Fill is used here only to execute the procedure. Any rows it returns are discarded, and
        /// true means no exception was raised. The same holds for the other boolean methods in this
        /// class that call Fill.
        /// </summary>
        static public Boolean run_sp_transtomainfprc (int idcas)
        {

            DataSet nmfct = new DataSet();
            SqlConnection thisConnection = mainclass.ConnectionString();

            try
            {
                thisConnection.Open();
                SqlCommand thisCommand = new SqlCommand("transtomainfprc", thisConnection);
                thisCommand.CommandType = CommandType.StoredProcedure;
                thisCommand.Parameters.AddWithValue("@idcast", idcas);
                SqlDataAdapter da = new SqlDataAdapter(thisCommand);
                nmfct.Clear();
                da.Fill(nmfct);
                return (true);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "transtomainfprc", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_transtomainfprc()", extention.setlenformsg(ex.Message),""); }
            finally
            {
                thisConnection.Close();
            }
            return (false);
        }

        static public Boolean run_sp_delprctmp(int idcas)
        {

            DataSet nmfct = new DataSet();
            SqlConnection thisConnection = mainclass.ConnectionString();

            try
            {
                thisConnection.Open();
                SqlCommand thisCommand = new SqlCommand("delprctmp", thisConnection);
                thisCommand.CommandType = CommandType.StoredProcedure;
                thisCommand.Parameters.AddWithValue("@idcast", idcas);
                SqlDataAdapter da = new SqlDataAdapter(thisCommand);
                nmfct.Clear();
                da.Fill(nmfct);
                return (true);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "delprctmp", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_delprctmp()", extention.setlenformsg(ex.Message),""); }
            finally
            {
                thisConnection.Close();
            }
            return (false);
        }

        static public Boolean run_sp_chkedit(int idto, int idcas)
        {

            DataSet nmfct = new DataSet();
            SqlConnection thisConnection = mainclass.ConnectionString();

            try
            {
                thisConnection.Open();
                SqlCommand thisCommand = new SqlCommand("chkedit", thisConnection);
                thisCommand.CommandType = CommandType.StoredProcedure;
                thisCommand.Parameters.AddWithValue("@nft", idto);
                thisCommand.Parameters.AddWithValue("@idcast", idcas);
                SqlDataAdapter da = new SqlDataAdapter(thisCommand);
                nmfct.Clear();
                da.Fill(nmfct);
                return (true);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chkedit", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_chkedit()", extention.setlenformsg(ex.Message),""); }
            finally
            {
                thisConnection.Close();
            }
            return (false);
        }

        /// <summary>
        /// The procedure called is "transchk", and that name is also the tag in the SQL error log.
        /// </summary>
        static public Boolean run_sp_transferchk(int idcas)
        {

            DataSet nmfct = new DataSet();
            SqlConnection thisConnection = mainclass.ConnectionString();

            try
            {
                thisConnection.Open();
                SqlCommand thisCommand = new SqlCommand("transchk", thisConnection);
                thisCommand.CommandType = CommandType.StoredProcedure;
                thisCommand.Parameters.AddWithValue("@idcast", idcas);
                SqlDataAdapter da = new SqlDataAdapter(thisCommand);
                nmfct.Clear();
                da.Fill(nmfct);
                return (true);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "transchk", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_transferchk()", extention.setlenformsg(ex.Message),""); }
            finally
            {
                thisConnection.Close();
            }
            return (false);
        }

        static public Boolean run_sp_castclose(int idcas)
        {

            DataSet nmfct = new DataSet();
            SqlConnection thisConnection = mainclass.ConnectionString();

            try
            {
                thisConnection.Open();
                SqlCommand thisCommand = new SqlCommand("castclose", thisConnection);
                thisCommand.CommandType = CommandType.StoredProcedure;
                thisCommand.Parameters.AddWithValue("@idcast", idcas);
                SqlDataAdapter da = new SqlDataAdapter(thisCommand);
                nmfct.Clear();
                da.Fill(nmfct);
                return (true);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "castclose", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_castclose()", extention.setlenformsg(ex.Message),""); }
            finally
            {
                thisConnection.Close();
            }
            return (false);
        }

        static public Boolean run_sp_tprintprc(int idcas,int idto)
        {

            DataSet nmfct = new DataSet();
            SqlConnection thisConnection = mainclass.ConnectionString();

            try
            {
                thisConnection.Open();
                SqlCommand thisCommand = new SqlCommand("tprintprc", thisConnection);
                thisCommand.CommandType = CommandType.StoredProcedure;
                thisCommand.Parameters.AddWithValue("@idtot", idto);
                thisCommand.Parameters.AddWithValue("@idcast", idcas);
                SqlDataAdapter da = new SqlDataAdapter(thisCommand);
                nmfct.Clear();
                da.Fill(nmfct);
                return (true);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "tprintprc", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_tprintprc()", extention.setlenformsg(ex.Message),""); }
            finally
            {
                thisConnection.Close();
            }
            return (false);
        }

        static public Boolean run_sp_chksumfact(int idt, int bed)
        {

            DataSet nmfct = new DataSet();
            SqlConnection thisConnection = mainclass.ConnectionString();

            try
            {
                thisConnection.Open();
                SqlCommand thisCommand = new SqlCommand("chksumfact", thisConnection);
                thisCommand.CommandType = CommandType.StoredProcedure;
                thisCommand.Parameters.AddWithValue("@nft", idt);
                SqlDataAdapter da = new SqlDataAdapter(thisCommand);
                nmfct.Clear();
                da.Fill(nmfct);
                return (true);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chksumfact", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_chksumfact()", extention.setlenformsg(ex.Message),""); }
            finally
            {
                thisConnection.Close();
            }
            return (false);
        }

        /// <summary>
        /// Runs baynumfact with ExecuteNonQuery, so nothing is read back and true means the call
        /// completed. baynum and idto are long and go as bigint.
        /// </summary>
        static public Boolean run_sp_baynumfact(int idcas, long baynum, long idto, DateTime dat,decimal partakh)
        {

            SqlConnection thisConnection = new SqlConnection(mainclass.ConString());

            try
            {
                thisConnection.Open();
                SqlCommand thisCommand = new SqlCommand("baynumfact", thisConnection);
                thisCommand.CommandType = CommandType.StoredProcedure;
                thisCommand.Parameters.AddWithValue("@idcast", idcas);
                thisCommand.Parameters.AddWithValue("@baynumf", baynum);
                thisCommand.Parameters.AddWithValue("@idtot", idto);
                thisCommand.Parameters.AddWithValue("@partakh", partakh);
                // DateTime.Now.Date is the same value as DateTime.Today: the local date at 00:00.
                thisCommand.Parameters.AddWithValue("@dat", System.DateTime.Now.Date);
                thisCommand.ExecuteNonQuery();                       
                return (true);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "baynumfact", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_baynumfact()", extention.setlenformsg(ex.Message),""); }
            finally
            {
                thisConnection.Close();
            }
            return (false);
        }

        static public Boolean run_sp_baypf(int idcast, string sharh, DateTime dat,out int output)
        {
            SqlConnection thisConnection = new SqlConnection(mainclass.ConString());
            
            // st is kept in a local so the SQL error log below records the same value that was
            // sent.
            int st = 9;

            try
            {
                thisConnection.Open();
                SqlCommand thisCommand = new SqlCommand("baysabtpf_sp", thisConnection);
                thisCommand.CommandType = CommandType.StoredProcedure;
                thisCommand.Parameters.AddWithValue("@st", st);
                thisCommand.Parameters.AddWithValue("@idcast", idcast);
                thisCommand.Parameters.AddWithValue("@sharh", sharh);
                thisCommand.Parameters.AddWithValue("@dat", System.DateTime.Now.Date);
                // Declared as Int with Direction Output. It is sent without a value and read back
                // after execution.
                SqlParameter outputid = thisCommand.Parameters.Add("@output", SqlDbType.Int);
                outputid.Direction = ParameterDirection.Output;

                thisCommand.ExecuteNonQuery();
                // If the procedure leaves @output NULL, Value is DBNull and this cast throws
                // InvalidCastException. That ends in the general catch, with output set to -10 and
                // the method returning false.
                output = (int)thisCommand.Parameters["@output"].Value;
                if (output>0)
                 return (true);
                 return (false);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "baysabtpf_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_baypf()", extention.setlenformsg(ex.Message),""); }
            finally
            {
                thisConnection.Close();
            }
            // An out parameter must be assigned on every path. -10 is set only when one of the
            // catch blocks ran.
            output = -10;
            return (false);
        }

        /// <summary>
        /// Inserts one cash record through add_to_naghd, passing every argument by parameter name.
        /// True means ExecuteNonQuery finished without an exception. AddWithValue infers SQL types
        /// from the C# types: double goes as float, long as bigint, decimal as decimal, bool as bit
        /// and string as nvarchar.
        /// </summary>
        public static bool run_sp_add_to_naghd(string numfact, double bas, double bed, DateTime dat, long stut, string sharh, long sstut, string yad, double idcast, long idcuruser, string curusernam, bool lastrec, double idchk, long idkol, long idmoin, long idtafseal, decimal takht, double mandt, string tsht, long idsanadt, long idsazt, long idbankt, long salbont, bool sarmayat, bool payt,long idpct)
        {
            SqlConnection thisConnection = new SqlConnection(mainclass.ConString());

            try
            {
                thisConnection.Open();
                SqlCommand thisCommand = thisConnection.CreateCommand();
                thisCommand.CommandText = "add_to_naghd";
                thisCommand.CommandTimeout = 15000;
                thisCommand.CommandType = CommandType.StoredProcedure;
                // A null string leaves its parameter without a value. The procedure's default then
                // applies, or SQL Server raises an error that arrives here as a SqlException.
                thisCommand.Parameters.AddWithValue("@numfact", numfact);
                thisCommand.Parameters.AddWithValue("@bas",bas);
                thisCommand.Parameters.AddWithValue("@bed",bed);
                thisCommand.Parameters.AddWithValue("@dat",dat);
                thisCommand.Parameters.AddWithValue("@stut",stut);
                thisCommand.Parameters.AddWithValue("@sharh",sharh);
                thisCommand.Parameters.AddWithValue("@sstut",sstut);
                thisCommand.Parameters.AddWithValue("@yad",yad);
                // idcast is a double in this method and is sent as float, while the other methods
                // pass it as int.
                thisCommand.Parameters.AddWithValue("@idcast",idcast);
                thisCommand.Parameters.AddWithValue("@idcuruser", idcuruser);
                thisCommand.Parameters.AddWithValue("@curusernam", curusernam);
                thisCommand.Parameters.AddWithValue("@lastrec", lastrec);
                thisCommand.Parameters.AddWithValue("@idchk", idchk);

                thisCommand.Parameters.AddWithValue("@idkol", idkol);
                thisCommand.Parameters.AddWithValue("@idmoin", idmoin);
                thisCommand.Parameters.AddWithValue("@idtafseal", idtafseal);
                // From here on, arguments ending in "t" map to procedure names without it: takht
                // goes to @takh, mandt to @mand and tsht to @tsh. The same pattern holds for
                // idsanadt, idsazt, idbankt, salbont, sarmayat, payt and idpct.
                thisCommand.Parameters.AddWithValue("@takh", takht);
                thisCommand.Parameters.AddWithValue("@mand", mandt);
                thisCommand.Parameters.AddWithValue("@tsh", tsht);

                thisCommand.Parameters.AddWithValue("@idsanad", idsanadt);
                thisCommand.Parameters.AddWithValue("@idsaz", idsazt);
                thisCommand.Parameters.AddWithValue("@idbank", idbankt);
                thisCommand.Parameters.AddWithValue("@salbon", salbont);

                thisCommand.Parameters.AddWithValue("@sarmaya", sarmayat);
                thisCommand.Parameters.AddWithValue("@pay", payt);
                thisCommand.Parameters.AddWithValue("@idpc", idpct);
                  
                // No rows are read back, so the caller learns only whether the insert raised an
                // error.
                thisCommand.ExecuteNonQuery();
                return true;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_to_naghd", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            { set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_naghd()", extention.setlenformsg(ex.Message), ""); }
            finally
            {
                thisConnection.Close();
            }
            return false;
        }
    }
}
