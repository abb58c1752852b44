/*
 * Static helpers that call SQL Server stored procedures. The helpers read a value for an idcast,
 * either as the output parameter @mand or as a full set of results, and write a decimal and a
 * string for an idcast. Two more send a very large set of named values to prctmp_mprcins_sp and
 * prctmp_mprc_edit_sp, which report back through an integer output code. Each method opens its own
 * connection, builds a StoredProcedure command with named parameters, runs it, and turns any
 * exception into a message box, a set_exception_log entry, or both. A failure value is then
 * returned: -10000 from readlasttot, false from the bool methods, and the same DataSet as on
 * success from readlasttot1. No state is shared between calls, and no call depends on another
 * having run first.
 */
using System;

using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
    partial class run_sp
    {
        public static double readlasttot(long idcast)
        {

            // The SqlConnection comes ready-made from mainclass.ConnectionString(). Open below
            // throws InvalidOperationException if it is handed over already open, and the general
            // catch turns that into -10000.
            SqlConnection conn = mainclass.ConnectionString();

            // Fill adds the procedure's results to this DataSet. Only the first table's row count
            // is used, never the row values themselves.
            DataSet rizds = new DataSet();
         double mand = 0;
            

            try
            {
                mand = 0;
                conn.Open();
              
           
                SqlCommand cmd = new SqlCommand("readlasttot", conn);
                cmd.CommandType = CommandType.StoredProcedure;     //define type command as procedure          
                // idcast is a long here, so AddWithValue types @idcast as bigint.
                cmd.Parameters.AddWithValue("@idcast", idcast);
                // The 0 only seeds the parameter. With Direction set to Output, the procedure's
                // value replaces it once the command has run.
                cmd.Parameters.AddWithValue("@mand", 0);
                cmd.Parameters["@mand"].Direction = ParameterDirection.Output;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                rizds.Clear();
                // Fill runs the procedure through a data reader and closes that reader when done.
                // SqlClient fills output parameters once the reader closes, so @mand holds the
                // procedure's value after Fill returns.
                da.Fill(rizds);
                // InsertCommand is the same cmd object, so the read below through
                // da.InsertCommand.Parameters sees the @mand output that Fill populated.
                da.InsertCommand = cmd;
                da.Update(rizds);
                // Tables[0] assumes the procedure returned at least one set of results; with none,
                // the indexing throws and the general catch returns -10000. If the first set has
                // zero rows, the method returns 0 even when the procedure gave @mand a value.
                if (rizds.Tables[0].Rows.Count > 0)
                {
                    mand =Convert.ToDouble(da.InsertCommand.Parameters["@mand"].Value);
                    return mand;
                }
                return mand;

 
            }
            catch (SqlException sqlError)
            {
              // A database error is shown in a message box and logged through set_exception_log.
              // In both places the message is first passed through extention.setlenformsg.
              MessageBox.Show(extention.setlenformsg(sqlError.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              set_exception_log("run_sp(class)", "readlasttot", extention.setlenformsg(sqlError.Message), "0");
            }
            catch (Exception e)
            {
                // Other exceptions are only logged, so the user sees no message and the caller
                // just receives -10000.
                set_exception_log("run_sp(class)", "no_sp,readlasttot()", extention.setlenformsg(e.Message), "");

            }
            // Reached only after one of the catch blocks has run, because both paths through the
            // try return.
            return -10000;// مبلغ منفی به این معنا است که خواندن از جدول انجام نشده است

        }
        /// <summary>
        /// Runs readlasttot_sp for idcast and returns its results in a DataSet. Unlike readlasttot,
        /// it reads no output parameter and has no separate return value for failure.
        /// </summary>
        public static DataSet readlasttot1(int idcast)
        {

           



            DataSet rizds = new DataSet();

            // A new connection is built from the mainclass.ConString() string for this call and
            // closed in the finally block. The returned DataSet is disconnected, so it stays
            // usable after Close.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure; 
                cmd.CommandText = "readlasttot_sp";
                // CommandTimeout is in seconds, so 15000 allows about 250 minutes (15000 / 60)
                // before SqlClient gives up with a timeout SqlException.
                cmd.CommandTimeout = 15000;
                // idcast is an int in this method, so @idcast is typed int here, not bigint as in
                // readlasttot and writelasttot.
                cmd.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                rizds.Clear();
                da.Fill(rizds);
               


                // The finally block still runs before this return completes, closing the
                // connection.
                return rizds;
               


            }
            catch (SqlException sqlError)
            {
                // A database error is shown and logged. The DataSet is still returned afterwards,
                // holding whatever Fill had added before the failure, possibly no tables at all.
                MessageBox.Show(extention.setlenformsg(sqlError.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "readlasttot_sp", extention.setlenformsg(sqlError.Message), "0");
            }
            catch (Exception e)
            {
                // Other exceptions are only logged, with no message to the user. A caller can spot
                // an empty read only through the DataSet, for example by a Tables.Count of zero.
                set_exception_log("run_sp(class)", "no_sp,readlasttot1()", extention.setlenformsg(e.Message), "");

            }
            finally
            {
                conn.Close();
            }
            // Reached only through a catch block; the same DataSet object is returned as on
            // success, never null.
            return rizds;

        }
        /// <summary>
        /// Sends idcast, mand and tsh to writelasttot_sp. Returns true when ExecuteNonQuery
        /// completes without an exception and false otherwise.
        /// </summary>
        public static bool writelasttot(long idcast, decimal mand,string tsh)
        {


            // Uses the ready-made connection from mainclass.ConnectionString(), as readlasttot
            // does, but here it is closed in the finally block.
            SqlConnection conn = mainclass.ConnectionString();
            try
            {
                conn.Open();

                SqlCommand
                    cmd = new SqlCommand("writelasttot_sp", conn);
                cmd.CommandType = CommandType.StoredProcedure;     //define type command as procedure          
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@mand", mand);
                // A null tsh leaves the parameter Value null, which SqlClient treats as not
                // supplied. The procedure then raises an error unless it gives @tsh a default, and
                // that SqlException is shown and logged.
                cmd.Parameters.AddWithValue("@tsh", tsh);
               

                // The row count that ExecuteNonQuery returns is not checked, so true also covers a
                // call that changed no rows.
                cmd.ExecuteNonQuery();
                return true;
               
 
            }
            catch (SqlException sqlError)
            {
                // After showing and logging the database error, the method falls through to return
                // false.
                MessageBox.Show(extention.setlenformsg(sqlError.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "writelasttot_sp", extention.setlenformsg(sqlError.Message), "0");
            }
            catch (Exception e)
            {
                // Other exceptions are logged without telling the user; the false return is the
                // caller's only sign of them.
                set_exception_log("run_sp(class)", "no_sp,writelasttot()", extention.setlenformsg(e.Message), "");

            }
            finally
            {
                // This also runs after the return true above, so the connection is closed on every
                // path.
                conn.Close();
            }
            return false;
        } 
        /////////////////////
        public static bool mprc_sp(int idcast,

            decimal mandtmpl, string tshtmpl, DateTime dat, int ids, long bedt, long bast, int stutt, string
                sharht, int naghdt, int sumchkt, int locktypet, string numfact,

  
            decimal bas1,
            decimal bas2,
            decimal bed1,
            decimal bed2,
            int stut1,
            int stut2,
            string sharh1, string sharh2,
            int sstut,
            string yad,
            int idcast1, int idcast2,
                        int idcuruser,
            string curusernam,
	        int lastrec
            , int idchk, 
            int idkol1, int idkol2,
            int idmoin1,int idmoin2,
            int idtafseal1,int idtafseal2,
            int takh, decimal mand1,
            decimal mand2, string tsh1, string tsh2,
            int idsanad, int idsaz, int idbank,
            int salbon, bool sarmaya, bool pay, int idpc, int idtot, int firstrec,
            int idvisitor,
                  decimal bas1_v,
            decimal bas2_v,
            decimal bed1_v,
            decimal bed2_v,
            int stut1_v,
            int stut2_v,
            string sharh1_v, string sharh2_v,
            int sstut_v,
            string yad_v,
            int idcast1_v, int idcast2_v,
 
	        int lastrec_v
            , int idchk_v,
            int idkol1_v, int idkol2_v,
            int idmoin1_v, int idmoin2_v,
            int idtafseal1_v, int idtafseal2_v,
            int takh_v, decimal mand1_v,
            decimal mand2_v, string tsh1_v, string tsh2_v,
            int idsanad_v, int idsaz_v, int idbank_v,
            int salbon_v, bool sarmaya_v, bool pay_v, int firstrec_v,
            int idvisitor_v

            ,decimal monprice,
            decimal basm,
            decimal bedm,
            int stutm,
            string sharhm,
            int sstutm,
            string yadm,
            int idcastm,
 
            int lastrecm,
            int firstrecm
            , int idchkm,
            int idkolm,

            int idmoinm,

            int idtafsealm,
            int takhm, decimal mandm, string tshm
            ,
            decimal bas_takh,
            decimal bed_takh,
            int stut_takh,
            string sharh_takh,
            int sstut_takh,
            string yad_takh,
            int idcast_takh,
 
            int lastrec_takh,
            int firstrec_takh
            , int idchk_takh,
            int idkol_takh,

            int idmoin_takh,
            int idtafseal_takh, decimal mand_takh, string tsh_takh, decimal refr, decimal price_arz

            )
        {




            // mprc_sp sends every argument to prctmp_mprcins_sp as a named parameter and adds an
            // int output @outvar. It returns true only when the procedure sets @outvar to 0. A
            // non-zero code is shown in a message box and gives false; an exception is shown,
            // logged and also gives false.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();

                cmd.CommandText = "prctmp_mprcins_sp";
                // Same 15000-second limit as readlasttot1, about 250 minutes, before a timeout
                // SqlException ends the call in the first catch.
                cmd.CommandTimeout = 15000;
                // With CommandType.StoredProcedure, SqlClient passes parameters by name, so the
                // order of the Add calls below does not matter. Each name must match a parameter
                // of the procedure, or SQL Server rejects the call and the SqlException catch
                // shows and logs it.
                cmd.CommandType = CommandType.StoredProcedure;
                // The names mark the groups: an unsuffixed header and first set, a set ending in
                // _v, a set ending in m, a set ending in _takh, and finally @ref and @price_arz.
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@mandtmpl", mandtmpl);
                cmd.Parameters.AddWithValue("tshtmpl", tshtmpl);
                // dat goes in as a DateTime parameter. A value outside SQL Server's datetime
                // range, such as DateTime.MinValue, fails with a SqlTypeException rather than a
                // SqlException, so it lands in the general catch.
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@ids", ids);
                // bedt and bast are longs, so these two go as bigint while the other whole-number
                // arguments go as int.
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                // String arguments such as sharht and numfact must not be null. A null Value
                // counts as not supplied, and unless the procedure gives that parameter a default
                // the call fails with a SqlException.
                cmd.Parameters.AddWithValue("@sharht", sharht);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                cmd.Parameters.AddWithValue("@locktypet", locktypet);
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
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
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
                // The bool arguments sarmaya and pay are sent as bit parameters: 1 for true, 0 for
                // false.
                cmd.Parameters.AddWithValue("@sarmaya", sarmaya);
                cmd.Parameters.AddWithValue("@pay", pay);
                cmd.Parameters.AddWithValue("@idpc", idpc);
                cmd.Parameters.AddWithValue("@idtot", idtot);
               
                cmd.Parameters.AddWithValue("@firstrec", firstrec);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);

                // The _v set repeats the first set's names with a suffix; idcuruser, curusernam,
                // idpc and idtot have no _v counterpart.
                cmd.Parameters.AddWithValue("@bas1_v", bas1_v);
                cmd.Parameters.AddWithValue("@bas2_v", bas2_v);
                cmd.Parameters.AddWithValue("@bed1_v", bed1_v);
                cmd.Parameters.AddWithValue("@bed2_v", bed2_v);
                cmd.Parameters.AddWithValue("@stut1_v", stut1_v);

                cmd.Parameters.AddWithValue("@stut2_v", stut2_v);
                cmd.Parameters.AddWithValue("@sharh1_v", sharh1_v);
                cmd.Parameters.AddWithValue("@sharh2_v", sharh2_v);
                cmd.Parameters.AddWithValue("@sstut_v", sstut_v);
                cmd.Parameters.AddWithValue("@yad_v", yad_v);



                cmd.Parameters.AddWithValue("@idcast1_v", idcast1_v);
                cmd.Parameters.AddWithValue("@idcast2_v", idcast2_v);
                cmd.Parameters.AddWithValue("@lastrec_v", lastrec_v);
                cmd.Parameters.AddWithValue("@idchk_v", idchk_v);
                cmd.Parameters.AddWithValue("@idkol1_v", idkol1_v);
                cmd.Parameters.AddWithValue("@idkol2_v", idkol2_v);
                cmd.Parameters.AddWithValue("@idmoin1_v", idmoin1_v);
                cmd.Parameters.AddWithValue("@idmoin2_v", idmoin2_v);
                cmd.Parameters.AddWithValue("@idtafseal1_v", idtafseal1_v);
                cmd.Parameters.AddWithValue("@idtafseal2_v", idtafseal2_v);
                cmd.Parameters.AddWithValue("@takh_v", takh_v);
                cmd.Parameters.AddWithValue("@mand1_v", mand1_v);
                cmd.Parameters.AddWithValue("@mand2_v", mand2_v);
                cmd.Parameters.AddWithValue("@tsh1_v", tsh1_v);
                cmd.Parameters.AddWithValue("@tsh2_v", tsh2_v);
                cmd.Parameters.AddWithValue("@idsanad_v", idsanad_v);
                cmd.Parameters.AddWithValue("@idsaz_v", idsaz_v);
                cmd.Parameters.AddWithValue("@idbank_v", idbank_v);
                cmd.Parameters.AddWithValue("@salbon_v", salbon_v);
                cmd.Parameters.AddWithValue("@sarmaya_v", sarmaya_v);
                cmd.Parameters.AddWithValue("@pay_v", pay_v);

                cmd.Parameters.AddWithValue("@firstrec_v", firstrec_v);
                cmd.Parameters.AddWithValue("@idvisitor_v", idvisitor_v);

                // The m set has one value per field instead of the 1/2 pairs above, plus monprice,
                // which no other set has.
                cmd.Parameters.AddWithValue("@monprice", monprice);
                cmd.Parameters.AddWithValue("@basm", basm);
                cmd.Parameters.AddWithValue("@bedm", bedm);
                cmd.Parameters.AddWithValue("@stutm", stutm);

                cmd.Parameters.AddWithValue("@sharhm", sharhm);



                cmd.Parameters.AddWithValue("@sstutm", sstutm);
                cmd.Parameters.AddWithValue("@yadm", yadm);
                cmd.Parameters.AddWithValue("@idcastm", idcastm);
                cmd.Parameters.AddWithValue("@lastrecm", lastrecm);
                cmd.Parameters.AddWithValue("@idchkm", idchkm);
                cmd.Parameters.AddWithValue("@idkolm", idkolm);
                cmd.Parameters.AddWithValue("@idmoinm", idmoinm);
                cmd.Parameters.AddWithValue("@idtafsealm", idtafsealm);
                cmd.Parameters.AddWithValue("@takhm", takhm);
                cmd.Parameters.AddWithValue("@mandm", mandm);
                cmd.Parameters.AddWithValue("@tshm", tshm);

                cmd.Parameters.AddWithValue("@firstrecm", firstrecm);


                // The _takh set mirrors the m set field by field but has no counterpart of takhm
                // or monprice.
                cmd.Parameters.AddWithValue("@bas_takh", bas_takh);
                cmd.Parameters.AddWithValue("@bed_takh", bed_takh);
                cmd.Parameters.AddWithValue("@stut_takh", stut_takh);
                cmd.Parameters.AddWithValue("@sharh_takh", sharh_takh);



                cmd.Parameters.AddWithValue("@sstut_takh", sstut_takh);
                cmd.Parameters.AddWithValue("@yad_takh", yad_takh);
                cmd.Parameters.AddWithValue("@idcast_takh", idcast_takh);
                cmd.Parameters.AddWithValue("@lastrec_takh", lastrec_takh);
                cmd.Parameters.AddWithValue("@idchk_takh", idchk_takh);
                cmd.Parameters.AddWithValue("@idkol_takh", idkol_takh);
                cmd.Parameters.AddWithValue("@idmoin_takh", idmoin_takh);
                cmd.Parameters.AddWithValue("@idtafseal_takh", idtafseal_takh);
                cmd.Parameters.AddWithValue("@mand_takh", mand_takh);
                cmd.Parameters.AddWithValue("@tsh_takh", tsh_takh);
                cmd.Parameters.AddWithValue("@firstrec_takh", firstrec_takh);


                // ref is a reserved word in C#, so the argument is named refr while the procedure
                // parameter stays @ref.
                cmd.Parameters.AddWithValue("@ref", refr);
                cmd.Parameters.AddWithValue("@price_arz", price_arz);


                // @outvar is declared as int with no starting value. The procedure sets it, and
                // only 0 is treated as success.
                SqlParameter npm = cmd.Parameters.Add(
                "@outvar", SqlDbType.Int);
                npm.Direction = ParameterDirection.Output;

                // Output parameter values can be read as soon as ExecuteNonQuery returns, since it
                // leaves no reader open.
                cmd.ExecuteNonQuery();

                int outvar = 0;
                // Example: if the procedure sets @outvar to 3, this yields 3, the check below
                // fails, a box showing 3 appears and false is returned.
                outvar = Convert.ToInt32(cmd.Parameters["@outvar"].Value.ToString());
                if (outvar == 0)
                {
                    return true;
                }
                else
                {
                    // The code is shown with no caption or icon and is not passed back to the
                    // caller, so the user's screen is the only place it appears.
                    MessageBox.Show(outvar.ToString());
                    return false;
                }
 
              
             

            }
            catch (SqlException sqlError)
            {
                // A database error, including a mismatched parameter name or a timeout, is shown
                // and logged, and the method then returns false below.
                MessageBox.Show(extention.setlenformsg(sqlError.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "writelasttot_sp", extention.setlenformsg(sqlError.Message), "0");
            }
            catch (Exception e)
            {
                // Unlike readlasttot and writelasttot, the general catch here also shows the
                // message to the user before logging it.
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,writelasttot()", extention.setlenformsg(e.Message), "");

            }
            finally
            {
                // Runs after either return inside the try as well, so the connection opened for
                // this call is closed on every path.
                conn.Close();
            }
            // Reached only after a catch block. A false from here means an exception, while a
            // false from the else branch above means a non-zero @outvar.
            return false;

        } 
        //////////////////////
        public static bool mprc_edit_sp(int idcast,

            decimal mandtmpl, string tshtmpl, DateTime dat, int ids, long bedt, long bast, int stutt, string
                sharht, int naghdt, int sumchkt, int locktypet, string numfact,

  
            decimal bas1,
            decimal bas2,
            decimal bed1,
            decimal bed2,
            int stut1,
            int stut2,
            string sharh1, string sharh2,
            int sstut,
            string yad,
            int idcast1, int idcast2,
                        int idcuruser,
            string curusernam,
	        int lastrec
            , int idchk, 
            int idkol1, int idkol2,
            int idmoin1,int idmoin2,
            int idtafseal1,int idtafseal2,
            int takh, decimal mand1,
            decimal mand2, string tsh1, string tsh2,
            int idsanad, int idsaz, int idbank,
            int salbon, bool sarmaya, bool pay, int idpc, int idtot, int firstrec,
            int idvisitor,
                  decimal bas1_v,
            decimal bas2_v,
            decimal bed1_v,
            decimal bed2_v,
            int stut1_v,
            int stut2_v,
            string sharh1_v, string sharh2_v,
            int sstut_v,
            string yad_v,
            int idcast1_v, int idcast2_v,
 
	        int lastrec_v
            , int idchk_v,
            int idkol1_v, int idkol2_v,
            int idmoin1_v, int idmoin2_v,
            int idtafseal1_v, int idtafseal2_v,
            int takh_v, decimal mand1_v,
            decimal mand2_v, string tsh1_v, string tsh2_v,
            int idsanad_v, int idsaz_v, int idbank_v,
            int salbon_v, bool sarmaya_v, bool pay_v, int firstrec_v,
            int idvisitor_v,
            int iduser_edit, DateTime date_edit, bool edit


            , decimal monprice,
            decimal basm,
            decimal bedm,
            int stutm,
            string sharhm,
            int sstutm,
            string yadm,
            int idcastm,
 
            int lastrecm,
            int firstrecm
            , int idchkm,
            int idkolm,

            int idmoinm,

            int idtafsealm,
            int takhm, decimal mandm, string tshm
            ,
            decimal bas_takh,
            decimal bed_takh,
            int stut_takh,
            string sharh_takh,
            int sstut_takh,
            string yad_takh,
            int idcast_takh,
 
            int lastrec_takh,
            int firstrec_takh
            , int idchk_takh,
            int idkol_takh,

            int idmoin_takh,
            int idtafseal_takh, decimal mand_takh, string tsh_takh, decimal refr, decimal price_arz

            )
        {




            // mprc_edit_sp follows the same steps as mprc_sp against prctmp_mprc_edit_sp. It takes
            // the same argument groups plus iduser_edit, date_edit and edit, which sit between the
            // _v set and the m set. Success again means @outvar comes back as 0.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();

                // The procedure name is the main difference from mprc_sp; the timeout and command
                // type below are the same.
                cmd.CommandText = "prctmp_mprc_edit_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Parameters are again matched by name, so their position among the Add calls
                // carries no meaning; only the names must match prctmp_mprc_edit_sp.
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@mandtmpl", mandtmpl);
                cmd.Parameters.AddWithValue("tshtmpl", tshtmpl);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@ids", ids);
                cmd.Parameters.AddWithValue("@bedt", bedt);
                cmd.Parameters.AddWithValue("@bast", bast);
                cmd.Parameters.AddWithValue("@stutt", stutt);
                cmd.Parameters.AddWithValue("@sharht", sharht);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@sumchkt", sumchkt);
                cmd.Parameters.AddWithValue("@locktypet", locktypet);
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
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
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
                cmd.Parameters.AddWithValue("@idtot", idtot);
               
                cmd.Parameters.AddWithValue("@firstrec", firstrec);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);

                cmd.Parameters.AddWithValue("@bas1_v", bas1_v);
                cmd.Parameters.AddWithValue("@bas2_v", bas2_v);
                cmd.Parameters.AddWithValue("@bed1_v", bed1_v);
                cmd.Parameters.AddWithValue("@bed2_v", bed2_v);
                cmd.Parameters.AddWithValue("@stut1_v", stut1_v);

                cmd.Parameters.AddWithValue("@stut2_v", stut2_v);
                cmd.Parameters.AddWithValue("@sharh1_v", sharh1_v);
                cmd.Parameters.AddWithValue("@sharh2_v", sharh2_v);
                cmd.Parameters.AddWithValue("@sstut_v", sstut_v);
                cmd.Parameters.AddWithValue("@yad_v", yad_v);



                cmd.Parameters.AddWithValue("@idcast1_v", idcast1_v);
                cmd.Parameters.AddWithValue("@idcast2_v", idcast2_v);
                cmd.Parameters.AddWithValue("@lastrec_v", lastrec_v);
                cmd.Parameters.AddWithValue("@idchk_v", idchk_v);
                cmd.Parameters.AddWithValue("@idkol1_v", idkol1_v);
                cmd.Parameters.AddWithValue("@idkol2_v", idkol2_v);
                cmd.Parameters.AddWithValue("@idmoin1_v", idmoin1_v);
                cmd.Parameters.AddWithValue("@idmoin2_v", idmoin2_v);
                cmd.Parameters.AddWithValue("@idtafseal1_v", idtafseal1_v);
                cmd.Parameters.AddWithValue("@idtafseal2_v", idtafseal2_v);
                cmd.Parameters.AddWithValue("@takh_v", takh_v);
                cmd.Parameters.AddWithValue("@mand1_v", mand1_v);
                cmd.Parameters.AddWithValue("@mand2_v", mand2_v);
                cmd.Parameters.AddWithValue("@tsh1_v", tsh1_v);
                cmd.Parameters.AddWithValue("@tsh2_v", tsh2_v);
                cmd.Parameters.AddWithValue("@idsanad_v", idsanad_v);
                cmd.Parameters.AddWithValue("@idsaz_v", idsaz_v);
                cmd.Parameters.AddWithValue("@idbank_v", idbank_v);
                cmd.Parameters.AddWithValue("@salbon_v", salbon_v);
                cmd.Parameters.AddWithValue("@sarmaya_v", 0);
                cmd.Parameters.AddWithValue("@pay_v", 0);

                cmd.Parameters.AddWithValue("@firstrec_v", firstrec_v);
                cmd.Parameters.AddWithValue("@idvisitor_v", idvisitor_v);

                // These three values appear only in this method. date_edit is sent as a DateTime,
                // so like dat it must fall within SQL Server's datetime range or the call fails
                // before reaching the procedure. edit goes as a bit.
                cmd.Parameters.AddWithValue("@iduser_edit", iduser_edit);
                cmd.Parameters.AddWithValue("@date_edit", date_edit);
                cmd.Parameters.AddWithValue("@edit", edit);


                cmd.Parameters.AddWithValue("@monprice", monprice);
                cmd.Parameters.AddWithValue("@basm", basm);
                cmd.Parameters.AddWithValue("@bedm", bedm);
                cmd.Parameters.AddWithValue("@stutm", stutm);

                cmd.Parameters.AddWithValue("@sharhm", sharhm);



                cmd.Parameters.AddWithValue("@sstutm", sstutm);
                cmd.Parameters.AddWithValue("@yadm", yadm);
                cmd.Parameters.AddWithValue("@idcastm", idcastm);
                cmd.Parameters.AddWithValue("@lastrecm", lastrecm);
                cmd.Parameters.AddWithValue("@idchkm", idchkm);
                cmd.Parameters.AddWithValue("@idkolm", idkolm);
                cmd.Parameters.AddWithValue("@idmoinm", idmoinm);
                cmd.Parameters.AddWithValue("@idtafsealm", idtafsealm);
                cmd.Parameters.AddWithValue("@takhm", takhm);
                cmd.Parameters.AddWithValue("@mandm", mandm);
                cmd.Parameters.AddWithValue("@tshm", tshm);

                cmd.Parameters.AddWithValue("@firstrecm", firstrecm);


                cmd.Parameters.AddWithValue("@bas_takh", bas_takh);
                cmd.Parameters.AddWithValue("@bed_takh", bed_takh);
                cmd.Parameters.AddWithValue("@stut_takh", stut_takh);
                cmd.Parameters.AddWithValue("@sharh_takh", sharh_takh);



                cmd.Parameters.AddWithValue("@sstut_takh", sstut_takh);
                cmd.Parameters.AddWithValue("@yad_takh", yad_takh);
                cmd.Parameters.AddWithValue("@idcast_takh", idcast_takh);
                cmd.Parameters.AddWithValue("@lastrec_takh", lastrec_takh);
                cmd.Parameters.AddWithValue("@idchk_takh", idchk_takh);
                cmd.Parameters.AddWithValue("@idkol_takh", idkol_takh);
                cmd.Parameters.AddWithValue("@idmoin_takh", idmoin_takh);
                cmd.Parameters.AddWithValue("@idtafseal_takh", idtafseal_takh);
                cmd.Parameters.AddWithValue("@mand_takh", mand_takh);
                cmd.Parameters.AddWithValue("@tsh_takh", tsh_takh);
                cmd.Parameters.AddWithValue("@firstrec_takh", firstrec_takh);


                // @ref is fed from refr because ref is a C# keyword.
                cmd.Parameters.AddWithValue("@ref", refr);
                cmd.Parameters.AddWithValue("@price_arz", price_arz);


                // Same @outvar rule as in mprc_sp: the procedure writes an int code, and only 0
                // counts as success.
                SqlParameter npm = cmd.Parameters.Add(
                "@outvar", SqlDbType.Int);
                npm.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                int outvar = 0;
                outvar = Convert.ToInt32(cmd.Parameters["@outvar"].Value.ToString());
                if (outvar == 0)
                {
                    return true;
                }
                else
                {
                    // A non-zero code is shown as a bare number and turned into false, so the
                    // caller cannot tell one code from another.
                    MessageBox.Show(outvar.ToString());
                    return false;
                }


            }
            catch (SqlException sqlError)
            {
                // This path logs under the procedure's own name, prctmp_mprc_edit_sp.
                MessageBox.Show(extention.setlenformsg(sqlError.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "prctmp_mprc_edit_sp", extention.setlenformsg(sqlError.Message), "0");
            }
            catch (Exception e)
            {
                // Other exceptions, such as an out-of-range datetime value, are shown and logged
                // before the method falls through to return false.
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "no_sp,mprc_edit_sp()", extention.setlenformsg(e.Message), "");

            }
            finally
            {
                // Closes the connection on every path, including the two returns inside the try.
                conn.Close();
            }
            // Reached only after a catch block has handled an exception.
            return false;

        }

    }
}
