/*
 * Wraps four SQL Server stored procedures (update_naghd_bed_sp, sanad_chk_bas_sp,
 * update_chk_bas_sp and sanad_credit_bas_sp) as static methods of run_sp, each named after the
 * procedure it runs. Each method opens its own connection from mainclass.ConString(), copies its
 * arguments into named procedure parameters, runs the procedure and reads back an integer @error
 * output. A method returns true only when @error comes back as 0. Any other value, and any caught
 * exception, gives false. The methods share no state and need no call order, and each closes its
 * connection in a finally block.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlClient;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
#endregion
namespace CYVELIN
{                               
    partial class run_sp
    {
        #region nbe_to and function

        internal static Boolean update_naghd_bed_sp(long nbe_ids, Decimal nbe_bedt, Decimal nbe_bast, Int32 nbe_stutt,
                   String nbe_sharhtt, Int32 nbe_naghdt, Int32 nbe_sumchkt, Int32 nbe_locktype, String nbe_numfact,
                   Decimal nbe_bas1, Decimal nbe_bas2, Decimal nbe_bed1, Decimal nbe_bed2, Int32 nbe_stut1, Int32 nbe_stut2,
                   String nbe_sharh1, String nbe_sharh2, Int32 nbe_sstut, String nbe_yad, Int32 nbe_idcast, Int32 nbe_lastrec,
                   Int32 nbe_idchk, Int32 nbe_idkol1, Int32 nbe_idkol2, Int32 nbe_idmoin1, Int32 nbe_idmoin2, Int32 nbe_idtafseal1,
                   Int32 nbe_idtafseal2, Int32 nbe_takh, Decimal nbe_mand1, Decimal nbe_mand2, String nbe_tsh1, String nbe_tsh2, Int64 nbe_idsanad,
                   Int32 nbe_idsaz, Int32 nbe_idbank, Int32 nbe_salbon, Boolean nbe_sarmaya, Boolean nbe_pay, Int32 nbe_idpc,
                   Int32 nbe_firstrec, Int32 iduser_edit, Boolean edit,DateTime edit_date
                   , DateTime nbe_dat,int idts,Decimal monprice, Decimal refr,Decimal price_arz)
        {
            
            // The connection is created before the try so that the finally block can reach it. A
            // malformed connection string makes this constructor throw outside the try, so that
            // exception reaches the caller and is not logged here.
            SqlConnection myConnection = new SqlConnection(mainclass.ConString());
            try
            {
                // If the server cannot be reached, Open throws a SqlException. That lands in the
                // first catch, so the user sees the message, it is logged, and the method returns
                // false.
                myConnection.Open();
                SqlCommand myCommand = myConnection.CreateCommand();
                myCommand.CommandText = "update_naghd_bed_sp";
                // CommandTimeout is measured in seconds, so 15000 lets ExecuteNonQuery wait about
                // 4 hours 10 minutes (15000 / 3600 ≈ 4.17) before it gives up with a timeout
                // SqlException.
                myCommand.CommandTimeout = 15000;
                // With CommandType.StoredProcedure, CommandText is taken as a procedure name and
                // parameters are bound by name. The order of the Add calls below therefore does
                // not matter, but every name must match a parameter the procedure declares, or
                // execution fails with a SqlException.
                myCommand.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers the SQL type from the CLR type: long becomes bigint, Decimal
                // becomes decimal, int becomes int, bool becomes bit, string becomes nvarchar and
                // DateTime becomes datetime. The declared types of the C# arguments therefore
                // decide what the server receives.
                myCommand.Parameters.AddWithValue("@nbe_ids", nbe_ids);
                myCommand.Parameters.AddWithValue("@nbe_bedt", nbe_bedt);
                myCommand.Parameters.AddWithValue("@nbe_bast", nbe_bast);


                // A DateTime below 1753-01-01, such as DateTime.MinValue, does not fit SQL
                // datetime. It fails during execution with a SqlTypeException, which is not a
                // SqlException, so it reaches the general catch and is only logged.
                myCommand.Parameters.AddWithValue("@nbe_dat", nbe_dat);
                myCommand.Parameters.AddWithValue("@nbe_stutt", nbe_stutt);
                // If a string argument is a null reference rather than DBNull.Value, SqlClient
                // leaves the parameter unsent. The procedure then uses its declared default, or
                // raises an error that it expected a parameter which was not supplied.
                myCommand.Parameters.AddWithValue("@nbe_sharhtt", nbe_sharhtt);
                myCommand.Parameters.AddWithValue("@nbe_naghdt", nbe_sumchkt);
                myCommand.Parameters.AddWithValue("@nbe_sumchkt", nbe_sumchkt);
                myCommand.Parameters.AddWithValue("@nbe_locktype", nbe_locktype);
                myCommand.Parameters.AddWithValue("@nbe_numfact", nbe_numfact);

                // The numbered pairs (bas1/bas2, bed1/bed2, stut1/stut2, sharh1/sharh2) are
                // forwarded side by side with no check that they agree. Any rule linking the two
                // members of a pair has to hold in the procedure.
                myCommand.Parameters.AddWithValue("@nbe_bas1", nbe_bas1);
                myCommand.Parameters.AddWithValue("@nbe_bas2", nbe_bas2);
                myCommand.Parameters.AddWithValue("@nbe_bed1", nbe_bed1);
                myCommand.Parameters.AddWithValue("@nbe_bed2", nbe_bed2);
                myCommand.Parameters.AddWithValue("@nbe_stut1", nbe_stut1);
                myCommand.Parameters.AddWithValue("@nbe_stut2", nbe_stut2);
                myCommand.Parameters.AddWithValue("@nbe_sharh1", nbe_sharh1);
                myCommand.Parameters.AddWithValue("@nbe_sharh2", nbe_sharh2);

                myCommand.Parameters.AddWithValue("@nbe_sstut", nbe_sstut);
                myCommand.Parameters.AddWithValue("@nbe_yad", nbe_yad);
                myCommand.Parameters.AddWithValue("@nbe_idcast", nbe_idcast);
                myCommand.Parameters.AddWithValue("@nbe_lastrec", nbe_lastrec);
                myCommand.Parameters.AddWithValue("@nbe_idchk", nbe_idchk);
                myCommand.Parameters.AddWithValue("@nbe_idkol1", nbe_idkol1);
                myCommand.Parameters.AddWithValue("@nbe_idkol2", nbe_idkol2);
                myCommand.Parameters.AddWithValue("@nbe_idmoin1", nbe_idmoin1);

                myCommand.Parameters.AddWithValue("@nbe_idmoin2", nbe_idmoin2);
                myCommand.Parameters.AddWithValue("@nbe_idtafseal1", nbe_idtafseal1);
                myCommand.Parameters.AddWithValue("@nbe_idtafseal2", nbe_idtafseal2);
                myCommand.Parameters.AddWithValue("@nbe_takh", nbe_takh);
                myCommand.Parameters.AddWithValue("@nbe_mand1", nbe_mand1);
                myCommand.Parameters.AddWithValue("@nbe_mand2", nbe_mand2);
                myCommand.Parameters.AddWithValue("@nbe_tsh1", nbe_tsh1);
                myCommand.Parameters.AddWithValue("@nbe_tsh2", nbe_tsh2);

                // nbe_idsanad is Int64, so it travels as bigint, while the other id arguments are
                // Int32 and travel as int.
                myCommand.Parameters.AddWithValue("@nbe_idsanad", nbe_idsanad);
                myCommand.Parameters.AddWithValue("@nbe_idsaz", nbe_idsaz);
                myCommand.Parameters.AddWithValue("@nbe_idbank", nbe_idbank);
                myCommand.Parameters.AddWithValue("@nbe_salbon", nbe_salbon);
                // Booleans become bit, with true sent as 1 and false as 0.
                myCommand.Parameters.AddWithValue("@nbe_sarmaya", nbe_sarmaya);
                myCommand.Parameters.AddWithValue("@nbe_pay", nbe_pay);
                myCommand.Parameters.AddWithValue("@nbe_idpc", nbe_idpc);
                myCommand.Parameters.AddWithValue("@nbe_firstrec", nbe_firstrec);

                // These three values form the edit trail. The procedure parameter is @date_edit
                // while the C# argument is edit_date, so a rename on either side must keep this
                // pairing.
                myCommand.Parameters.AddWithValue("@iduser_edit", iduser_edit);
                myCommand.Parameters.AddWithValue("@date_edit", edit_date);
                myCommand.Parameters.AddWithValue("@edit", edit);
                myCommand.Parameters.AddWithValue("@idts", idts);
                myCommand.Parameters.AddWithValue("@monprice", monprice);
                // ref is a reserved C# keyword, so the argument is called refr while the procedure
                // still receives it as @ref.
                myCommand.Parameters.AddWithValue("@ref", refr);
                myCommand.Parameters.AddWithValue("@price_arz", price_arz);
                // @error is added with an explicit Int type and marked Output before execution, so
                // SQL Server writes its value back into this parameter object. Without the Output
                // direction the value would never be read back.
                SqlParameter myParm = myCommand.Parameters.Add("@error",
                System.Data.SqlDbType.Int);
                myParm.Direction = ParameterDirection.Output;
                // The row count from ExecuteNonQuery is discarded. Success rests only on @error,
                // so an update that touches no rows still returns true if the procedure sets
                // @error to 0.
                myCommand.ExecuteNonQuery();
                // The cast expects @error to hold an int. For example, 0 gives true and 1 gives
                // false. If the procedure leaves @error NULL, Value is DBNull and the cast throws
                // InvalidCastException. The general catch logs that exception, and the method
                // returns false.
                if (((Int32)myCommand.Parameters["@error"].Value) == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                // MessageBox.Show is modal, so the log entry on the next line is written only
                // after the user dismisses the box. RightAlign right-aligns the message text.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // This logs the class label, the procedure name and the passed-through message,
                // with code "0" marking a database-side failure.
                set_exception_log("run_sp(class)", "update_naghd_bed_sp", extention.setlenformsg(ex.Message), "0");
                
            }

            catch (Exception ex)
            {
                // Non-SQL failures show nothing to the user. They are logged under a label
                // prefixed "no_sp," with an empty code, which keeps them apart from SqlException
                // entries.
                set_exception_log("run_sp(class)", "no_sp,update_naghd_bed_sp()", extention.setlenformsg(ex.Message), "");
            }

            finally
            {
                // This finally block runs on every path, including after the return statements
                // inside the try. Close does not throw on a connection that never opened, so a
                // failure in Open still ends here cleanly.
                myConnection.Close();
            }
            // This point is reached only after one of the catches has handled an exception,
            // because both branches of the try return.
            return false;


        }





        /// <summary>
        /// Runs sanad_chk_bas_sp with the cba_ values plus the current user's id and name
        /// (cba_idcuruser, cba_idcurusernam), yad_chk and sh_sayad, and has no edit trail. The
        /// success rule and error handling match update_naghd_bed_sp. Here cba_sumchkt is Int64 and
        /// travels as bigint.
        /// </summary>
        internal static Boolean sanad_chk_bas_sp(String cba_sh, Decimal cba_mab, DateTime cba_nowdate, DateTime cba_paydate, Int32 cba_idcastt, String cba_sharh, String cba_bank, String cba_numfacto, Int64 cba_totid, Int32 cba_stut, Int32 cba_idbankt, Int32 cba_idcstt, Int32 cba_idfax, String cba_shhasab, Boolean cba_travel, Int32 cba_idtafseal, Int64 cba_ids, Decimal cba_bedt, Decimal cba_bast, DateTime cba_dat, Int32 cba_stutt,  String cba_sharhtt, Int32 cba_naghdt, Int64 cba_sumchkt, Int32 cba_locktype, String cba_numfact, Decimal cba_bas1, Decimal cba_bas2, Decimal cba_bed1, Decimal cba_bed2, Int32 cba_stut1, Int32 cba_stut2, String cba_sharh1, String cba_sharh2, Int32 cba_sstut, String cba_yad, Int32 cba_idcast, Int32 cba_idcuruser, String cba_idcurusernam, Int32 cba_lastrec, Int32 cba_idchk, Int32 cba_idkol1, Int32 cba_idkol2, Int32 cba_idmoin1, Int32 cba_idmoin2, Int32 cba_idtafseal1, Int32 cba_idtafseal2, Int32 cba_takh, Decimal cba_mand1, Decimal cba_mand2, String cba_tsh1, String cba_tsh2, Int64 cba_idsanad, Int32 cba_idsaz, Int32 cba_idbank, Int32 cba_salbon, Boolean cba_sarmaya, Boolean cba_pay, Int32 cba_idpc, Int32 cba_firstrec, Int32 idts, Decimal monprice, String yad_chk, Decimal refr,String sh_sayad,Decimal price_arz)
        {

            // This connection serves this call only and is closed in the finally block below, so
            // no state carries over between calls.
            SqlConnection myConnection = new SqlConnection(mainclass.ConString());
            try
            {
                myConnection.Open();
                SqlCommand myCommand = myConnection.CreateCommand();
                myCommand.CommandText = "sanad_chk_bas_sp";
                myCommand.CommandTimeout = 15000;
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Parameters.AddWithValue("@cba_sh", cba_sh);
                myCommand.Parameters.AddWithValue("@cba_mab", cba_mab);
                // Two DateTime values are sent here. Each is bound by name, and each must be on or
                // after 1753-01-01 to fit SQL datetime.
                myCommand.Parameters.AddWithValue("@cba_nowdate", cba_nowdate);
                myCommand.Parameters.AddWithValue("@cba_paydate", cba_paydate);

                myCommand.Parameters.AddWithValue("@cba_idcastt", cba_idcastt);
                myCommand.Parameters.AddWithValue("@cba_sharh", cba_sharh);
                myCommand.Parameters.AddWithValue("@cba_bank", cba_bank);
                myCommand.Parameters.AddWithValue("@cba_numfacto", cba_numfacto);
                // cba_totid and cba_ids are Int64 and are sent as bigint.
                myCommand.Parameters.AddWithValue("@cba_totid", cba_totid);
                myCommand.Parameters.AddWithValue("@cba_stut", cba_stut);
                myCommand.Parameters.AddWithValue("@cba_idbankt", cba_idbankt);
                myCommand.Parameters.AddWithValue("@cba_idcstt", cba_idcstt);
                myCommand.Parameters.AddWithValue("@cba_idfax", cba_idfax);
                myCommand.Parameters.AddWithValue("@cba_shhasab", cba_shhasab);
                // cba_travel is a bool and becomes bit 1 or 0.
                myCommand.Parameters.AddWithValue("@cba_travel", cba_travel);
                myCommand.Parameters.AddWithValue("@cba_idtafseal", cba_idtafseal);
                myCommand.Parameters.AddWithValue("@cba_ids", cba_ids);
                myCommand.Parameters.AddWithValue("@cba_bedt", cba_bedt);
                myCommand.Parameters.AddWithValue("@cba_bast", cba_bast);
                myCommand.Parameters.AddWithValue("@cba_dat", cba_dat);
                myCommand.Parameters.AddWithValue("@cba_stutt", cba_stutt);
                myCommand.Parameters.AddWithValue("@cba_sharhtt", cba_sharhtt);
                myCommand.Parameters.AddWithValue("@cba_naghdt", cba_sumchkt);
                myCommand.Parameters.AddWithValue("@cba_sumchkt", cba_sumchkt);
                myCommand.Parameters.AddWithValue("@cba_locktype", cba_locktype);
                myCommand.Parameters.AddWithValue("@cba_numfact", cba_numfact);

                myCommand.Parameters.AddWithValue("@cba_bas1", cba_bas1);
                myCommand.Parameters.AddWithValue("@cba_bas2", cba_bas2);
                myCommand.Parameters.AddWithValue("@cba_bed1", cba_bed1);
                myCommand.Parameters.AddWithValue("@cba_bed2", cba_bed2);
                myCommand.Parameters.AddWithValue("@cba_stut1", cba_stut1);
                myCommand.Parameters.AddWithValue("@cba_stut2", cba_stut2);
                myCommand.Parameters.AddWithValue("@cba_sharh1", cba_sharh1);
                myCommand.Parameters.AddWithValue("@cba_sharh2", cba_sharh2);

                myCommand.Parameters.AddWithValue("@cba_sstut", cba_sstut);
                myCommand.Parameters.AddWithValue("@cba_yad", cba_yad);
                myCommand.Parameters.AddWithValue("@cba_idcast", cba_idcast);
                // The current user's id and name travel as separate parameters, and nothing here
                // checks that they refer to the same user.
                myCommand.Parameters.AddWithValue("@cba_idcuruser", cba_idcuruser);
                myCommand.Parameters.AddWithValue("@cba_idcurusernam", cba_idcurusernam);
                myCommand.Parameters.AddWithValue("@cba_lastrec", cba_lastrec);
                myCommand.Parameters.AddWithValue("@cba_idchk", cba_idchk);
                myCommand.Parameters.AddWithValue("@cba_idkol1", cba_idkol1);
                myCommand.Parameters.AddWithValue("@cba_idkol2", cba_idkol2);
                myCommand.Parameters.AddWithValue("@cba_idmoin1", cba_idmoin1);

                myCommand.Parameters.AddWithValue("@cba_idmoin2", cba_idmoin2);
                myCommand.Parameters.AddWithValue("@cba_idtafseal1", cba_idtafseal1);
                myCommand.Parameters.AddWithValue("@cba_idtafseal2", cba_idtafseal2);
                myCommand.Parameters.AddWithValue("@cba_takh", cba_takh);
                myCommand.Parameters.AddWithValue("@cba_mand1", cba_mand1);
                myCommand.Parameters.AddWithValue("@cba_mand2", cba_mand2);
                myCommand.Parameters.AddWithValue("@cba_tsh1", cba_tsh1);
                myCommand.Parameters.AddWithValue("@cba_tsh2", cba_tsh2);

                myCommand.Parameters.AddWithValue("@cba_idsanad", cba_idsanad);
                myCommand.Parameters.AddWithValue("@cba_idsaz", cba_idsaz);
                myCommand.Parameters.AddWithValue("@cba_idbank", cba_idbank);
                myCommand.Parameters.AddWithValue("@cba_salbon", cba_salbon);
                myCommand.Parameters.AddWithValue("@cba_sarmaya", cba_sarmaya);
                myCommand.Parameters.AddWithValue("@cba_pay", cba_pay);
                myCommand.Parameters.AddWithValue("@cba_idpc", cba_idpc);
                myCommand.Parameters.AddWithValue("@cba_firstrec", cba_firstrec);
                myCommand.Parameters.AddWithValue("@idts", idts);
                myCommand.Parameters.AddWithValue("@monprice", monprice);
                // yad_chk is sent as nvarchar next to the separate cba_yad value, and both follow
                // the null-string rule above.
                myCommand.Parameters.AddWithValue("@yad_chk", yad_chk);
                myCommand.Parameters.AddWithValue("@ref", refr);
                myCommand.Parameters.AddWithValue("sh_sayad", sh_sayad);
                myCommand.Parameters.AddWithValue("price_arz", price_arz);
                 
                // As in the other methods, @error must be marked Output before ExecuteNonQuery so
                // its value can be read afterwards.
                SqlParameter myParm = myCommand.Parameters.Add("@error",
                System.Data.SqlDbType.Int);
                myParm.Direction = ParameterDirection.Output;
                myCommand.ExecuteNonQuery();
                // A value of 0 gives true and any other int gives false. A NULL value throws at
                // the cast, is logged by the general catch, and gives false.
                if (((Int32)myCommand.Parameters["@error"].Value) == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                // The user sees the SQL error first, and the log entry follows once the modal box
                // closes.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sanad_chk_bas_sp", extention.setlenformsg(ex.Message), "0");

            }

            catch (Exception ex)
            {
                // The label for non-SQL failures is "no_sp,sanad_chk_bas_sp()" with an empty code.
                set_exception_log("run_sp(class)", "no_sp,sanad_chk_bas_sp()", extention.setlenformsg(ex.Message), "");
            }

            finally
            {
                // This releases the connection whether the call returned true, returned false, or
                // threw.
                myConnection.Close();
            }
            return false;


        }

        /// <summary>
        /// Runs update_chk_bas_sp. It takes the same cba_ fields as sanad_chk_bas_sp except the
        /// current-user pair, and adds iduser_edit, edit and edit_date. cba_dat sits near the end
        /// of this signature. Because edit_date and cba_dat are adjacent DateTime arguments, a call
        /// that swaps them compiles and sends each date to the other parameter.
        /// </summary>
        internal static Boolean update_chk_bas_sp(String cba_sh, Decimal cba_mab, DateTime cba_nowdate, DateTime cba_paydate, Int32 cba_idcastt, String cba_sharh, String cba_bank, String cba_numfacto, Int64 cba_totid, Int32 cba_stut, Int32 cba_idbankt, Int32 cba_idcstt, Int32 cba_idfax, String cba_shhasab, Boolean cba_travel, Int32 cba_idtafseal, Int64 cba_ids, Decimal cba_bedt, Decimal cba_bast,  Int32 cba_stutt,  String cba_sharhtt, Int32 cba_naghdt, Int64 cba_sumchkt, Int32 cba_locktype, String cba_numfact, Decimal cba_bas1, Decimal cba_bas2, Decimal cba_bed1, Decimal cba_bed2, Int32 cba_stut1, Int32 cba_stut2, String cba_sharh1, String cba_sharh2, Int32 cba_sstut, String cba_yad, Int32 cba_idcast, Int32 cba_lastrec, Int32 cba_idchk, Int32 cba_idkol1, Int32 cba_idkol2, Int32 cba_idmoin1, Int32 cba_idmoin2, Int32 cba_idtafseal1, Int32 cba_idtafseal2, Int32 cba_takh, Decimal cba_mand1, Decimal cba_mand2, String cba_tsh1, String cba_tsh2, Int64 cba_idsanad, Int32 cba_idsaz, Int32 cba_idbank, Int32 cba_salbon, Boolean cba_sarmaya, Boolean cba_pay, Int32 cba_idpc, Int32 cba_firstrec
            ,Int32 iduser_edit,Boolean edit,DateTime edit_date,DateTime cba_dat,Int32 idts, Decimal monprice,String yad_chk,Decimal refr, String sh_sayad,Decimal price_arz)
        {
           
            // This method has its own connection and shares no state with sanad_chk_bas_sp, even
            // though the two send mostly the same fields.
            SqlConnection myConnection = new SqlConnection(mainclass.ConString());
            try
            {
                myConnection.Open();
                SqlCommand myCommand = myConnection.CreateCommand();
                myCommand.CommandText = "update_chk_bas_sp";
                myCommand.CommandTimeout = 15000;
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Parameters.AddWithValue("@cba_sh", cba_sh);
                myCommand.Parameters.AddWithValue("@cba_mab", cba_mab);
                // These two dates are bound by name and must fit SQL datetime, from 1753 onward.
                myCommand.Parameters.AddWithValue("@cba_nowdate", cba_nowdate);
                myCommand.Parameters.AddWithValue("@cba_paydate", cba_paydate);

                myCommand.Parameters.AddWithValue("@cba_idcastt", cba_idcastt);
                myCommand.Parameters.AddWithValue("@cba_sharh", cba_sharh);
                myCommand.Parameters.AddWithValue("@cba_bank", cba_bank);
                myCommand.Parameters.AddWithValue("@cba_numfacto", cba_numfacto);
                // cba_totid is Int64 and is sent as bigint.
                myCommand.Parameters.AddWithValue("@cba_totid", cba_totid);
                myCommand.Parameters.AddWithValue("@cba_stut", cba_stut);
                myCommand.Parameters.AddWithValue("@cba_idbankt", cba_idbankt);
                myCommand.Parameters.AddWithValue("@cba_idcstt", cba_idcstt);
                myCommand.Parameters.AddWithValue("@cba_idfax", cba_idfax);
                myCommand.Parameters.AddWithValue("@cba_shhasab", cba_shhasab);
                myCommand.Parameters.AddWithValue("@cba_travel", cba_travel);
                myCommand.Parameters.AddWithValue("@cba_idtafseal", cba_idtafseal);
                // cba_ids is Int64 and is sent as bigint.
                myCommand.Parameters.AddWithValue("@cba_ids", cba_ids);
                myCommand.Parameters.AddWithValue("@cba_bedt", cba_bedt);
                myCommand.Parameters.AddWithValue("@cba_bast", cba_bast);
                myCommand.Parameters.AddWithValue("@cba_dat", cba_dat);
                myCommand.Parameters.AddWithValue("@cba_stutt", cba_stutt);
                myCommand.Parameters.AddWithValue("@cba_sharhtt", cba_sharhtt);
                myCommand.Parameters.AddWithValue("@cba_naghdt", cba_sumchkt);
                myCommand.Parameters.AddWithValue("@cba_sumchkt", cba_sumchkt);
                myCommand.Parameters.AddWithValue("@cba_locktype", cba_locktype);
                myCommand.Parameters.AddWithValue("@cba_numfact", cba_numfact);

                myCommand.Parameters.AddWithValue("@cba_bas1", cba_bas1);
                myCommand.Parameters.AddWithValue("@cba_bas2", cba_bas2);
                myCommand.Parameters.AddWithValue("@cba_bed1", cba_bed1);
                myCommand.Parameters.AddWithValue("@cba_bed2", cba_bed2);
                myCommand.Parameters.AddWithValue("@cba_stut1", cba_stut1);
                myCommand.Parameters.AddWithValue("@cba_stut2", cba_stut2);
                myCommand.Parameters.AddWithValue("@cba_sharh1", cba_sharh1);
                myCommand.Parameters.AddWithValue("@cba_sharh2", cba_sharh2);

                myCommand.Parameters.AddWithValue("@cba_sstut", cba_sstut);
                myCommand.Parameters.AddWithValue("@cba_yad", cba_yad);
                myCommand.Parameters.AddWithValue("@cba_idcast", cba_idcast);
                // Unlike sanad_chk_bas_sp, this method sends no @cba_idcuruser or
                // @cba_idcurusernam. The procedure must not require them.
                myCommand.Parameters.AddWithValue("@cba_lastrec", cba_lastrec);
                myCommand.Parameters.AddWithValue("@cba_idchk", cba_idchk);
                myCommand.Parameters.AddWithValue("@cba_idkol1", cba_idkol1);
                myCommand.Parameters.AddWithValue("@cba_idkol2", cba_idkol2);
                myCommand.Parameters.AddWithValue("@cba_idmoin1", cba_idmoin1);

                myCommand.Parameters.AddWithValue("@cba_idmoin2", cba_idmoin2);
                myCommand.Parameters.AddWithValue("@cba_idtafseal1", cba_idtafseal1);
                myCommand.Parameters.AddWithValue("@cba_idtafseal2", cba_idtafseal2);
                myCommand.Parameters.AddWithValue("@cba_takh", cba_takh);
                myCommand.Parameters.AddWithValue("@cba_mand1", cba_mand1);
                myCommand.Parameters.AddWithValue("@cba_mand2", cba_mand2);
                myCommand.Parameters.AddWithValue("@cba_tsh1", cba_tsh1);
                myCommand.Parameters.AddWithValue("@cba_tsh2", cba_tsh2);

                myCommand.Parameters.AddWithValue("@cba_idsanad", cba_idsanad);
                myCommand.Parameters.AddWithValue("@cba_idsaz", cba_idsaz);
                myCommand.Parameters.AddWithValue("@cba_idbank", cba_idbank);
                myCommand.Parameters.AddWithValue("@cba_salbon", cba_salbon);
                myCommand.Parameters.AddWithValue("@cba_sarmaya", cba_sarmaya);
                myCommand.Parameters.AddWithValue("@cba_pay", cba_pay);
                myCommand.Parameters.AddWithValue("@cba_idpc", cba_idpc);
                myCommand.Parameters.AddWithValue("@cba_firstrec", cba_firstrec);
                // The edit trail again maps edit_date to @date_edit.
                myCommand.Parameters.AddWithValue("@iduser_edit", iduser_edit);
                myCommand.Parameters.AddWithValue("@date_edit", edit_date);
                myCommand.Parameters.AddWithValue("@edit", edit);
                myCommand.Parameters.AddWithValue("@idts", idts);
                myCommand.Parameters.AddWithValue("@monprice", monprice);
                myCommand.Parameters.AddWithValue("@yad_chk", yad_chk);
                // The C# argument refr feeds the procedure parameter @ref.
                myCommand.Parameters.AddWithValue("@ref", refr);
                myCommand.Parameters.AddWithValue("@sh_sayad", sh_sayad);
                myCommand.Parameters.AddWithValue("@price_arz", price_arz);
                // @error is read back the same way as in the other methods.
                SqlParameter myParm = myCommand.Parameters.Add("@error",
                System.Data.SqlDbType.Int);
                myParm.Direction = ParameterDirection.Output;
                myCommand.ExecuteNonQuery();
                // Only an @error of 0 gives true.
                if (((Int32)myCommand.Parameters["@error"].Value) == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                // This is a modal error box followed by a log entry with code "0".
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "update_chk_bas_sp", extention.setlenformsg(ex.Message), "0");

            }

            catch (Exception ex)
            {
                // Non-SQL failures are logged only, with an empty code.
                set_exception_log("run_sp(class)", "no_sp,update_chk_bas_sp()", extention.setlenformsg(ex.Message), "");
            }

            finally
            {
                // The connection is closed on every exit path.
                myConnection.Close();
            }
            return false;


        }

        /// <summary>
        /// Runs sanad_credit_bas_sp with the crba_ values. Unlike the other three methods it is
        /// public, takes crba_lastrec as a bool (sent as bit rather than int), and sends no
        /// firstrec, idts, monprice, ref or price_arz values. crba_sumchkt is Int32 here and is
        /// sent as int.
        /// </summary>
        public static bool  sanad_credit_bas_sp(Int64 crba_ids, Decimal crba_bedt, Decimal crba_bast,  DateTime crba_dat,Int32 crba_stutt,   String crba_sharhtt, Int32 crba_naghdt, Int32 crba_sumchkt, Int32 crba_locktype, String crba_numfact, Decimal crba_bas1, Decimal crba_bas2, Decimal crba_bed1, Decimal crba_bed2, Int32 crba_stut1, Int32 crba_stut2, String crba_sharh1, String crba_sharh2, Int32 crba_sstut, String crba_yad, Int32 crba_idcast, Int32 crba_idcuruser, String crba_idcurusernam, Boolean crba_lastrec, Int32 crba_idchk, Int32 crba_idkol1, Int32 crba_idkol2, Int32 crba_idmoin1, Int32 crba_idmoin2, Int32 crba_idtafseal1, Int32 crba_idtafseal2, Int32 crba_takh, Decimal crba_mand1, Decimal crba_mand2, String crba_tsh1, String crba_tsh2, Int64 crba_idsanad, Int32 crba_idsaz, Int32 crba_idbank, Int32 crba_salbon, Boolean crba_sarmaya, Boolean crba_pay, Int32 crba_idpc)
        {
            

            // This method has its own short-lived connection, as in the other methods.
            SqlConnection myConnection = new SqlConnection(mainclass.ConString());
            try
            {
                myConnection.Open();
                SqlCommand myCommand = myConnection.CreateCommand();
                myCommand.CommandText = "sanad_credit_bas_sp";
                myCommand.CommandTimeout = 15000;
                myCommand.CommandType = CommandType.StoredProcedure;
                // crba_ids is Int64 and is sent as bigint.
                myCommand.Parameters.AddWithValue("@crba_ids", crba_ids);
                myCommand.Parameters.AddWithValue("@crba_bedt", crba_bedt);
                myCommand.Parameters.AddWithValue("@crba_bast", crba_bast);
                

                // crba_dat must fall on or after 1753-01-01. Earlier values fail as a
                // SqlTypeException, which is handled by the general catch.
                myCommand.Parameters.AddWithValue("@crba_dat", crba_dat);
                myCommand.Parameters.AddWithValue("@crba_stutt", crba_stutt);
                myCommand.Parameters.AddWithValue("@crba_sharhtt", crba_sharhtt);
                myCommand.Parameters.AddWithValue("@crba_naghdt", crba_sumchkt);
                myCommand.Parameters.AddWithValue("@crba_sumchkt", crba_sumchkt);
                myCommand.Parameters.AddWithValue("@crba_locktype", crba_locktype);
                myCommand.Parameters.AddWithValue("@crba_numfact", crba_numfact);

                myCommand.Parameters.AddWithValue("@crba_bas1", crba_bas1);
                myCommand.Parameters.AddWithValue("@crba_bas2", crba_bas2);
                myCommand.Parameters.AddWithValue("@crba_bed1", crba_bed1);
                myCommand.Parameters.AddWithValue("@crba_bed2", crba_bed2);
                myCommand.Parameters.AddWithValue("@crba_stut1", crba_stut1);
                myCommand.Parameters.AddWithValue("@crba_stut2", crba_stut2);
                myCommand.Parameters.AddWithValue("@crba_sharh1", crba_sharh1);
                myCommand.Parameters.AddWithValue("@crba_sharh2", crba_sharh2);

                myCommand.Parameters.AddWithValue("@crba_sstut", crba_sstut);
                myCommand.Parameters.AddWithValue("@crba_yad", crba_yad);
                myCommand.Parameters.AddWithValue("@crba_idcast", crba_idcast);
                // The current user's id and name are sent as in sanad_chk_bas_sp.
                myCommand.Parameters.AddWithValue("@crba_idcuruser", crba_idcuruser);
                myCommand.Parameters.AddWithValue("@crba_idcurusernam", crba_idcurusernam);
                // crba_lastrec is a bool here, so the procedure receives bit 1 or 0 rather than an
                // int.
                myCommand.Parameters.AddWithValue("@crba_lastrec", crba_lastrec);
                myCommand.Parameters.AddWithValue("@crba_idchk", crba_idchk);
                myCommand.Parameters.AddWithValue("@crba_idkol1", crba_idkol1);
                myCommand.Parameters.AddWithValue("@crba_idkol2", crba_idkol2);
                myCommand.Parameters.AddWithValue("@crba_idmoin1", crba_idmoin1);

                myCommand.Parameters.AddWithValue("@crba_idmoin2", crba_idmoin2);
                myCommand.Parameters.AddWithValue("@crba_idtafseal1", crba_idtafseal1);
                myCommand.Parameters.AddWithValue("@crba_idtafseal2", crba_idtafseal2);
                myCommand.Parameters.AddWithValue("@crba_takh", crba_takh);
                myCommand.Parameters.AddWithValue("@crba_mand1", crba_mand1);
                myCommand.Parameters.AddWithValue("@crba_mand2", crba_mand2);
                myCommand.Parameters.AddWithValue("@crba_tsh1", crba_tsh1);
                myCommand.Parameters.AddWithValue("@crba_tsh2", crba_tsh2);

                // crba_idsanad is Int64 and is sent as bigint.
                myCommand.Parameters.AddWithValue("@crba_idsanad", crba_idsanad);
                myCommand.Parameters.AddWithValue("@crba_idsaz", crba_idsaz);
                myCommand.Parameters.AddWithValue("@crba_idbank", crba_idbank);
                myCommand.Parameters.AddWithValue("@crba_salbon", crba_salbon);
                myCommand.Parameters.AddWithValue("@crba_sarmaya", crba_sarmaya);
                myCommand.Parameters.AddWithValue("@crba_pay", crba_pay);
                myCommand.Parameters.AddWithValue("@crba_idpc", crba_idpc);
                

                // The Output direction on @error is required before execution to read the
                // procedure's status.
                SqlParameter myParm = myCommand.Parameters.Add("@error",
                System.Data.SqlDbType.Int);
                myParm.Direction = ParameterDirection.Output;
                // The affected-row count is ignored, and success depends only on @error.
                myCommand.ExecuteNonQuery();
                // A value of 0 gives true and any other value gives false. A NULL value throws at
                // the cast and ends in the general catch.
                if (((Int32)myCommand.Parameters["@error"].Value) == 0)
                    return true;
                else
                    return false;
            }
            catch (SqlException ex)
            {
                // The SQL error is shown in a modal, right-aligned box before it is logged.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // This is logged with code "0" under the procedure name.
                set_exception_log("run_sp(class)", "sanad_credit_bas_sp", extention.setlenformsg(ex.Message), "0");

            }

            catch (Exception ex)
            {
                // Non-SQL failures produce no message box and are logged under the "no_sp," label.
                set_exception_log("run_sp(class)", "no_sp,sanad_credit_bas_sp()", extention.setlenformsg(ex.Message), "");
            }

            finally
            {
                // This closes the connection on success, failure and exception alike.
                myConnection.Close();
            }
            // This is reached only after a caught exception, and it reports failure to the caller.
            return false;


        }

         #endregion
    }
}
