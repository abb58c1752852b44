/*
 * Runs named SQL Server stored procedures for the rest of the program, one static method per
 * procedure, each on its own short-lived connection. Every method follows the same path: open the
 * connection, build a stored-procedure command, bind parameters by name, execute, and report
 * success as true or a DataTable. A SqlException is shown to the user in a right-aligned error box
 * and then passed to set_exception_log. Any other exception is only logged. When an exception is
 * caught, control leaves the using block and reaches the fallback return after it. No state is
 * shared between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms; 


namespace CYVELIN
{
    partial class run_sp
    {
        public static bool chksubform(int id, int idcast)
        {
            DataSet ds = new DataSet();
            // mainclass.ConnectionString() hands back a SqlConnection object, unlike
            // mainclass.ConString() further down, which yields a string. The using block disposes
            // the connection on the success path and on both catch paths.
            using (SqlConnection con = mainclass.ConnectionString())
            {
                try
                {
                    con.Open();
                    // The first argument is the procedure name. It is only treated as a name, not
                    // as SQL text, because CommandType is set to StoredProcedure on the next line.
                    SqlCommand cmd = new SqlCommand("numfact", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@idcast", idcast);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    // Fill is what actually executes the procedure: it opens a reader and copies
                    // any result sets into ds. The DataSet is never read afterwards, so reaching
                    // the next line only proves the call did not throw.
                    sda.Fill(ds);
                    return true;
                }
                catch (SqlException ex)
                {
                    // Only database errors reach the user. The message goes through the
                    // setlenformsg extension before display, and RightAlign lays the box out for
                    // the right-to-left caption.
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Log arguments are class tag, procedure name, message and a code string. The
                    // SqlException path passes "0", while the general catch below passes an empty
                    // code and a "no_sp," prefixed method tag, so the two kinds of failure can be
                    // told apart in the log.
                    set_exception_log("run_sp(class)", "numfact", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,chksubform()", ex.Message.setlenformsg(), ""); }
            }
            // Reached only after one of the catches ran, because the try block returns true on
            // success.
            return false;
        }

        public static DataTable sel_sandogh(int all_st)
        {
            DataSet ds = new DataSet();
            // Builds the connection from the string returned by mainclass.ConString(), rather than
            // taking a ready-made connection object as the methods above do.
            using (SqlConnection con = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "sel_sandogh";
                    // CommandTimeout is in seconds, so 15000 allows the procedure about 250
                    // minutes (15000 / 60) before SqlClient aborts it, instead of the 30-second
                    // default.
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@sel_all", all_st);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sda.Fill(ds);
                    // Tables[0] needs the procedure to return at least one result set. If it
                    // returns none, the indexer throws inside the try and the general catch logs
                    // it without a message box.
                    return ds.Tables[0];
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "sel_sandogh", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,sel_sandogh()", ex.Message.setlenformsg(), ""); }
            }
            ds = null;
            return ds.Tables[0];
        } 


        public static DataTable sel_bank(int kart,int all_st)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "sel_bank";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@kart",kart);
                    cmd.Parameters.AddWithValue("@sel_all", all_st);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sda.Fill(ds);
                    // The returned DataTable still belongs to ds, so its DataSet property points
                    // at that set. A caller that wants to add it to another DataSet has to remove
                    // or copy it first.
                    return ds.Tables[0];
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "sel_bank", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,bank", ex.Message.setlenformsg(), ""); }
            }
            ds = null;
            return ds.Tables[0];
        }


        /// <summary>
        /// Runs numfact for document idto and cast idcas, stamping the call with today's date.
        /// </summary>
        public static bool run_sp_numfact(int idto,int idcas)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = mainclass.ConnectionString())
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("numfact", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@nft", idto);
                    cmd.Parameters.AddWithValue("@idcast", idcas);
                    // DateTime.Today is already midnight local time, so .Date leaves it unchanged.
                    // A call at 14:35 on any day sends that day at 00:00:00.
                    cmd.Parameters.AddWithValue("@dat",DateTime.Today.Date );
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sda.Fill(ds);
                    return true;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "numfact", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_numfact()", ex.Message.setlenformsg(), ""); }
            }
            return false;
        }
       
       
        
        public static bool run_sp_transtomainfprc(int idcas)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = mainclass.ConnectionString())
            {
                try
                {
                    con.Open();
                    // The procedure name is passed through the SqlCommand constructor here.
                    // Methods that use CreateCommand set CommandText instead, which has the same
                    // effect.
                    SqlCommand cmd = new SqlCommand("transtomainfprc", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@idcast", idcas);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sda.Fill(ds);
                    return true;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "transtomainfprc", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_transtomainfprc()", ex.Message.setlenformsg(), ""); }
            }
            return false;
        }

        
        
        public static bool run_sp_delprctmp(int idcas)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = mainclass.ConnectionString())
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("delprctmp", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@idcast", idcas);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sda.Fill(ds);
                    return true;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "delprctmp", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_delprctmp()", ex.Message.setlenformsg(), ""); }
            }
            return false;
        }



        public static bool run_sp_chkedit(int idto, int idcas)
        { 
            DataSet ds = new DataSet(); 
            using (SqlConnection con = mainclass.ConnectionString())
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("chkedit", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@nft", idto);
                    cmd.Parameters.AddWithValue("@idcast", idcas);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sda.Fill(ds);
                    return true;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "chkedit", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_chkedit()", ex.Message.setlenformsg(), ""); }
            }
            return false;
        }


        /// <summary>
        /// Runs the procedure named transchk, not transferchk, so the log entry in the SqlException
        /// branch records the server-side name.
        /// </summary>
        public static bool run_sp_transferchk(int idcas)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = mainclass.ConnectionString())
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("transchk", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@idcast", idcas);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sda.Fill(ds);
                    return true;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "transchk", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_transferchk()", ex.Message.setlenformsg(), ""); }
            }
            return false;
        }


        public static bool run_sp_castclose(int idcas)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = mainclass.ConnectionString())
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("castclose", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@idcast", idcas);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sda.Fill(ds);
                    return true;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "castclose", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_castclose()", ex.Message.setlenformsg(), ""); }
            }
            return false;
        }
        

        /// <summary>
        /// The arguments arrive as (idcas, idto), the reverse of run_sp_numfact. Callers must keep
        /// this order, because both are int and a swap would compile silently.
        /// </summary>
        public static bool run_sp_tprintprc(int idcas,int idto )
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = mainclass.ConnectionString())
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("tprintprc", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // idto is bound as @idtot here, while numfact and chkedit receive the same
                    // kind of value as @nft.
                    cmd.Parameters.AddWithValue("@idtot", idto);
                    cmd.Parameters.AddWithValue("@idcast", idcas);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sda.Fill(ds);
                    return true;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "tprintprc", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_tprintprc()", ex.Message.setlenformsg(), ""); }
            }
            return false;
        }

        public static bool run_sp_chksumfact(int idt, int bed)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = mainclass.ConnectionString())
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("chksumfact", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // With one parameter bound, any other parameter the procedure declares must
                    // have a default on the server, or the call fails with a SqlException.
                    cmd.Parameters.AddWithValue("@nft", idt);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    ds.Clear();
                    sda.Fill(ds);
                    return true;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "chksumfact", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_chksumfact()", ex.Message.setlenformsg(), ""); }
            }
            return false;
        }


        /// <summary>
        /// Runs baynumfact through ExecuteNonQuery, so any result set the procedure produces is
        /// skipped and only exceptions signal failure.
        /// </summary>
        public static bool run_sp_baynumfact(int idcas, long baynum, long idto, DateTime dat, decimal partakh)
        {  
            using (SqlConnection con = new SqlConnection(mainclass.ConString())) 
                {
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("baynumfact", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@idcast", idcas);
                    cmd.Parameters.AddWithValue("@baynumf", baynum);
                    cmd.Parameters.AddWithValue("@idtot", idto);
                    cmd.Parameters.AddWithValue("@partakh", partakh);
                    // The date sent is today's local date at midnight, taken from
                    // DateTime.Now.Date at call time.
                    cmd.Parameters.AddWithValue("@dat", DateTime.Now.Date);
                    cmd.ExecuteNonQuery();
                    return true;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "baynumfact", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_baynumfact()", ex.Message.setlenformsg(), ""); }
            }
            return false;
        }
               

        public static bool run_sp_baypf(int idcast,string sharh,DateTime dat,out int output)
        {
            // The fixed value 9 is sent as @st and is also used as the code string in the
            // SqlException log entry.
            int secInTable = 9;
            using (SqlConnection con = new SqlConnection(mainclass.ConString())) 
            {
                try { 
                    con.Open();
                    SqlCommand cmd = new SqlCommand("baysabtpf_sp", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", secInTable); 
                    cmd.Parameters.AddWithValue("@idcast", idcast);
                    cmd.Parameters.AddWithValue("@sharh", sharh);
                    cmd.Parameters.AddWithValue("@dat", DateTime.Now.Date); 
                    // The output parameter is declared with SqlDbType.Int and Direction Output, so
                    // the server can set it. Its value can be read only after ExecuteNonQuery
                    // returns.
                    SqlParameter outp = cmd.Parameters.Add("@output", SqlDbType.Int);
                    outp.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery(); 
                    // The unboxing cast needs the procedure to set @output. If it stays NULL,
                    // Value is DBNull and the cast throws InvalidCastException, which the general
                    // catch logs before output falls back to -10.
                    output = (int)cmd.Parameters["@output"].Value;

                    // Example: @output 12 gives true, while 0 or -3 gives false with that value
                    // left in output.
                    if (output > 0)
                        return true;
                    else
                        return false;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    set_exception_log("run_sp(class)", "baysabtpf_sp", ex.Message.setlenformsg(), secInTable.ToString());
                }
                catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_baypf()", ex.Message.setlenformsg(), ""); }
            }
            // C# requires an out parameter to be assigned on every path, and this line covers both
            // catch paths. On those paths the caller sees -10 and false together.
            output = -10;
            return false;
        }

        /// <summary>
        /// Forwards 26 arguments to add_to_naghd through ExecuteNonQuery, one parameter per
        /// argument, in the order they are declared.
        /// </summary>
        public static bool run_sp_add_to_naghd(string numfact, double bas, double bed, DateTime dat, long stut, string sharh, long sstut, string yad, double idcast, long idcuruser, string curusernam, bool lastrec, double idchk, long idkol, long idmoin, long idtafseal, decimal takht, double mandt, string tsht, long idsanadt, long idsazt, long idbankt, long salbont, bool sarmayat, bool payt,long idpct)
        { 
            using (SqlConnection con = new SqlConnection(mainclass.ConString()))
            {
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "add_to_naghd";
                    // The same 15000-second limit as sel_sandogh and sel_bank, about 250 minutes.
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@numfact", numfact);
                    cmd.Parameters.AddWithValue("@bas", bas);
                    cmd.Parameters.AddWithValue("@bed", bed);
                    cmd.Parameters.AddWithValue("@dat", dat);
                    cmd.Parameters.AddWithValue("@stut", stut);
                    cmd.Parameters.AddWithValue("@sharh", sharh);
                    cmd.Parameters.AddWithValue("@sstut", sstut);
                    cmd.Parameters.AddWithValue("@yad", yad);
                    // AddWithValue infers the SQL type from the CLR type. idcast is a double here,
                    // so it goes out as float, while the other methods send idcast as int.
                    cmd.Parameters.AddWithValue("@idcast", idcast);
                    cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                    cmd.Parameters.AddWithValue("@curusernam", curusernam);
                    cmd.Parameters.AddWithValue("@lastrec", lastrec);
                    cmd.Parameters.AddWithValue("@idchk", idchk);
                    cmd.Parameters.AddWithValue("@idkol", idkol);
                    cmd.Parameters.AddWithValue("@idmoin", idmoin);
                    cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                    // Several parameter names drop the trailing t of their arguments: takht
                    // becomes @takh, mandt @mand, tsht @tsh, idsanadt @idsanad, and so on through
                    // @idpc. The mapping is by name, so renaming either side breaks the binding.
                    cmd.Parameters.AddWithValue("@takh", takht);
                    cmd.Parameters.AddWithValue("@mand", mandt);
                    cmd.Parameters.AddWithValue("@tsh", tsht);
                    cmd.Parameters.AddWithValue("@idsanad", idsanadt);
                    cmd.Parameters.AddWithValue("@idsaz", idsazt);
                    cmd.Parameters.AddWithValue("@idbank", idbankt);
                    cmd.Parameters.AddWithValue("@salbon", salbont);
                    cmd.Parameters.AddWithValue("@sarmaya", sarmayat);
                    cmd.Parameters.AddWithValue("@pay", payt);
                    cmd.Parameters.AddWithValue("@idpc", idpct);
                    // A null string argument such as sharh, yad or tsht leaves that parameter's
                    // Value null. SqlClient does not send a parameter with a null Value, so the
                    // procedure treats it as missing unless it declares a default.
                    cmd.ExecuteNonQuery();
                    return true;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Logged under the procedure name add_to_naghd with code "0", matching the
                    // other SqlException branches.
                    set_exception_log("run_sp(class)", "add_to_naghd", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex) { set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_naghd()", ex.Message.setlenformsg(), ""); }
            }
            return false;
        }


     
    }
}
