/*
 * Wraps stored-procedure calls on the SQL Server database, one static method per procedure, each
 * returning true on success and false otherwise. Each method opens its own connection, builds a
 * stored-procedure command and binds its arguments by parameter name. Most methods read an integer
 * error code from an output parameter, and zero is the only value treated as success. SQL errors
 * are shown to the user and then logged through set_exception_log; other exceptions are only
 * logged. The connection is closed in a finally block on every path, and no state is shared
 * between calls.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data .SqlClient;

namespace CYVELIN
{
    partial class run_sp
    {
        public static bool update_bayclose(
            int idcastl , decimal mandtmpl, string tshtmpl ,
            DateTime dat, string numfact,
            decimal bas1, decimal bas2, decimal bas3,
            decimal bed1, decimal bed2, decimal bed3,
            int stut1, int stut2, int stut3,
            string sharh1, string sharh2, string sharh3,
            int sstut, string yad1, string yad2, string yad3,
            int idcast, int idcuruser, string curusernam, int lastrec, int idchk, int idkol1, int idkol2, int idkol3, int idmoin1, int idmoin2, int idmoin3, int idtafseal1, int idtafseal2, int idtafseal3, decimal takh1, decimal takh2, decimal takh3, decimal mandt1, decimal mandt2, decimal mandt3, string tsh1, string tsh2, string tsh3, long idsanadt, int idsaz, int idbank, int salbon, bool sarmaya,  bool payt,
            int idpc, long ids1, decimal bedt1, decimal bast1, int stutt1, string sharht1, decimal naghdt1, decimal sumchk1, int locktype1, int totalstate, int states1, int states2, long ids2, decimal bedt2, decimal bast2, int stutt2, string sharht2, decimal naghdt2, decimal sumchk2, int locktype2, string numfacts1, decimal bass1, decimal bass2, decimal bass3, decimal beds1, decimal beds2, decimal beds3, int stuts1, int stuts2, int stuts3, int sstuts, string yads, int idcasts1, int idcasts2, int idcasts3, string sharhs1, string sharhs2, string sharhs3, int idkols1, int idkols2, int idkols3, int idmoins1, int idmoins2, int idmoins3, int idtafseals1, int idtafseals2, int idtafseals3, decimal takhs, decimal mands1, decimal mands2, decimal mands3, string tshs1, string tshs2, string tshs3, long idsanads, int idcastl2, decimal mandtmpl2, string tshtmpl2 ,
            int firstrec, int iduser_edit , DateTime date_edit , 
            bool edit,
            string sharhs4, decimal bass4, decimal beds4, int stuts4, int sstuts4, string yads4, int idcasts4, int idkols4, int idmoins4, int idtafseals4, decimal mands4, string tshs4,
            string sharhs5, decimal bass5, decimal beds5, int stuts5, int sstuts5, string yads5, int idcasts5, int idkols5, int idmoins5, int idtafseals5, decimal mands5, string tshs5 ,
            int idanbar , int idvisitor,
            decimal per_takh , decimal monprice , decimal haghamal , decimal refr
            ,
            int id_bank_kart, decimal mab_kart , 
            decimal price_arz

            )
        {

            // The connection is created outside the try so that the finally block can close it
            // even when Open itself throws.
            SqlConnection CNNcloseupdate = new SqlConnection(mainclass.ConString());
            try
            {
                // If Open fails, a SqlException is caught below and no command is built; the
                // method then falls through to the final return false.
                CNNcloseupdate.Open();

                // Holds the procedure's output code, and is only assigned after ExecuteNonQuery
                // completes without throwing.
                int err;

                SqlCommand cmdcloseupdate1 = CNNcloseupdate.CreateCommand();
                cmdcloseupdate1.CommandType = CommandType.StoredProcedure;
                cmdcloseupdate1.CommandText = "bayclose_edit_sp";

                // SqlCommand.CommandTimeout is in seconds, so 15000000 allows about 173 days
                // (15000000 / 86400 ≈ 173.6), far longer than the 15000-second timeout the other
                // methods in this file use.
                cmdcloseupdate1.CommandTimeout = 15000000;
                // AddWithValue infers each SQL type from the CLR type of the argument: int becomes
                // Int, long becomes BigInt, decimal becomes Decimal, bool becomes Bit and string
                // becomes NVarChar. A null string passed here produces a parameter with a null
                // Value, which SqlClient omits, so the procedure's default, if any, applies.
                cmdcloseupdate1.Parameters.AddWithValue("@idcastl", idcastl);

                cmdcloseupdate1.Parameters.AddWithValue("@mandtmpl", mandtmpl);
                cmdcloseupdate1.Parameters.AddWithValue("@tshtmpl", tshtmpl);

                // Both dat and, further down, date_edit are sent as DateTime values; the procedure
                // receives whatever time part the caller included.
                cmdcloseupdate1.Parameters.AddWithValue("@dat", dat);
                cmdcloseupdate1.Parameters.AddWithValue("@numfact", numfact);


                // The first group of line values (bas, bed, stut, sharh) is bound in fixed slots 1
                // to 3, and every slot is always sent, even when the caller has nothing for it.
                cmdcloseupdate1.Parameters.AddWithValue("@bas1", bas1);
                cmdcloseupdate1.Parameters.AddWithValue("@bas2", bas2);
                cmdcloseupdate1.Parameters.AddWithValue("@bas3", bas3);
                cmdcloseupdate1.Parameters.AddWithValue("@bed1", bed1);
                cmdcloseupdate1.Parameters.AddWithValue("@bed2", bed2);
                cmdcloseupdate1.Parameters.AddWithValue("@bed3", bed3);
                cmdcloseupdate1.Parameters.AddWithValue("@stut1", stut1);
                cmdcloseupdate1.Parameters.AddWithValue("@stut2", stut2);
                cmdcloseupdate1.Parameters.AddWithValue("@stut3", stut3);
                cmdcloseupdate1.Parameters.AddWithValue("@sharh1", sharh1);
                cmdcloseupdate1.Parameters.AddWithValue("@sharh2", sharh2);
                cmdcloseupdate1.Parameters.AddWithValue("@sharh3", sharh3);
                cmdcloseupdate1.Parameters.AddWithValue("@sstut", sstut);

                cmdcloseupdate1.Parameters.AddWithValue("@yad1", yad1);
                cmdcloseupdate1.Parameters.AddWithValue("@yad2", yad2);
                cmdcloseupdate1.Parameters.AddWithValue("@yad3", yad3);

                cmdcloseupdate1.Parameters.AddWithValue("@idcast", idcast);
                cmdcloseupdate1.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmdcloseupdate1.Parameters.AddWithValue("@curusernam", curusernam);
                // lastrec and, further down, firstrec travel in the same call, so the procedure
                // receives both ends of the record range at once.
                cmdcloseupdate1.Parameters.AddWithValue("@lastrec", lastrec);




                cmdcloseupdate1.Parameters.AddWithValue("@idchk", idchk);

                cmdcloseupdate1.Parameters.AddWithValue("@idkol1", idkol1);
                cmdcloseupdate1.Parameters.AddWithValue("@idkol2", idkol2);
                cmdcloseupdate1.Parameters.AddWithValue("@idkol3", idkol3);

                cmdcloseupdate1.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmdcloseupdate1.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmdcloseupdate1.Parameters.AddWithValue("@idmoin3", idmoin3);
                cmdcloseupdate1.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                cmdcloseupdate1.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                cmdcloseupdate1.Parameters.AddWithValue("@idtafseal3", idtafseal3);
                // The takh, mandt and tsh slots 1 to 3 continue the same three-slot layout as bas
                // and bed above.
                cmdcloseupdate1.Parameters.AddWithValue("@takh1",
                    takh1);
                cmdcloseupdate1.Parameters.AddWithValue("@takh2", takh2);
                cmdcloseupdate1.Parameters.AddWithValue("@takh3", takh3);
                cmdcloseupdate1.Parameters.AddWithValue("@mandt1",mandt1);
                   
                    cmdcloseupdate1.Parameters.AddWithValue("@mandt2", mandt2);
                    cmdcloseupdate1.Parameters.AddWithValue("@mandt3", mandt3);
                    cmdcloseupdate1.Parameters.AddWithValue("@tsh1", tsh1);
                    cmdcloseupdate1.Parameters.AddWithValue("@tsh2", tsh2);
                cmdcloseupdate1.Parameters.AddWithValue("@tsh3", tsh3);
                // idsanadt is a long, so it is sent as BigInt, unlike the int-typed ids around it.
                cmdcloseupdate1.Parameters.AddWithValue("@idsanadt", idsanadt);

                cmdcloseupdate1.Parameters.AddWithValue("@idsaz", idsaz);
                cmdcloseupdate1.Parameters.AddWithValue("@idbank", idbank);
                cmdcloseupdate1.Parameters.AddWithValue("@salbon", salbon);
                cmdcloseupdate1.Parameters.AddWithValue("@sarmaya", sarmaya);
                cmdcloseupdate1.Parameters.AddWithValue("@payt", payt);




                // The "t"-suffixed pairs (ids1/ids2, bedt, bast, stutt, sharht, naghdt, sumchk,
                // locktype) form two parallel slots, with totalstate, states1 and states2 bound
                // between them.
                cmdcloseupdate1.Parameters.AddWithValue("@idpc", idpc);
                cmdcloseupdate1.Parameters.AddWithValue("@ids1", ids1);
                cmdcloseupdate1.Parameters.AddWithValue("@bedt1", bedt1);
                cmdcloseupdate1.Parameters.AddWithValue("@bast1", bast1);
                cmdcloseupdate1.Parameters.AddWithValue("@stutt1", stutt1);
                cmdcloseupdate1.Parameters.AddWithValue("@sharht1", sharht1);
                cmdcloseupdate1.Parameters.AddWithValue("@naghdt1", naghdt1);
                cmdcloseupdate1.Parameters.AddWithValue("@sumchk1", sumchk1);
                cmdcloseupdate1.Parameters.AddWithValue("@locktype1", locktype1);
                cmdcloseupdate1.Parameters.AddWithValue("@totalstate", totalstate);
                cmdcloseupdate1.Parameters.AddWithValue("@states1", states1);
                cmdcloseupdate1.Parameters.AddWithValue("@states2", states2);
                cmdcloseupdate1.Parameters.AddWithValue("@ids2", ids2);
                cmdcloseupdate1.Parameters.AddWithValue("@bedt2", bedt2);
                cmdcloseupdate1.Parameters.AddWithValue("@bast2", bast2);
                cmdcloseupdate1.Parameters.AddWithValue("@stutt2", stutt2);
                cmdcloseupdate1.Parameters.AddWithValue("@sharht2", sharht2);
                cmdcloseupdate1.Parameters.AddWithValue("@naghdt2", naghdt2);
                cmdcloseupdate1.Parameters.AddWithValue("@sumchk2", sumchk2);
                cmdcloseupdate1.Parameters.AddWithValue("@locktype2", locktype2);

                // The "s"-suffixed group runs to five slots. Slots 4 and 5 come from the extra
                // parameters near the end of the signature, and each slot also carries its own
                // sstuts and yads values (sstuts and yads for slots 1 to 3, sstuts4/yads4 and
                // sstuts5/yads5 for the other two).
                cmdcloseupdate1.Parameters.AddWithValue("@numfacts1", numfacts1);
                cmdcloseupdate1.Parameters.AddWithValue("@bass1", bass1);
                cmdcloseupdate1.Parameters.AddWithValue("@bass2", bass2);
                cmdcloseupdate1.Parameters.AddWithValue("@bass3", bass3);
                cmdcloseupdate1.Parameters.AddWithValue("@bass4", bass4);
                cmdcloseupdate1.Parameters.AddWithValue("@bass5", bass5);
                cmdcloseupdate1.Parameters.AddWithValue("@beds1", beds1);
                cmdcloseupdate1.Parameters.AddWithValue("@beds2", beds2);
                cmdcloseupdate1.Parameters.AddWithValue("@beds3", beds3);
                cmdcloseupdate1.Parameters.AddWithValue("@beds4", beds4);
                cmdcloseupdate1.Parameters.AddWithValue("@beds5", beds5);
                cmdcloseupdate1.Parameters.AddWithValue("@stuts1", stuts1);
                cmdcloseupdate1.Parameters.AddWithValue("@stuts2", stuts2);
                cmdcloseupdate1.Parameters.AddWithValue("@stuts3", stuts3);
                cmdcloseupdate1.Parameters.AddWithValue("@stuts4", stuts4);
                cmdcloseupdate1.Parameters.AddWithValue("@stuts5", stuts5);
                cmdcloseupdate1.Parameters.AddWithValue("@sstuts", sstuts);
                cmdcloseupdate1.Parameters.AddWithValue("@sstuts4", sstuts4);
                cmdcloseupdate1.Parameters.AddWithValue("@sstuts5", sstuts5);
                cmdcloseupdate1.Parameters.AddWithValue("@yads", yads);
                cmdcloseupdate1.Parameters.AddWithValue("@yads4", yads4);
                cmdcloseupdate1.Parameters.AddWithValue("@yads5", yads5);
                cmdcloseupdate1.Parameters.AddWithValue("@idcasts1", idcasts1);
                cmdcloseupdate1.Parameters.AddWithValue("@idcasts2", idcasts2);
                cmdcloseupdate1.Parameters.AddWithValue("@idcasts3", idcasts3);
                cmdcloseupdate1.Parameters.AddWithValue("@idcasts4", idcasts4);
                cmdcloseupdate1.Parameters.AddWithValue("@idcasts5", idcasts5);
                cmdcloseupdate1.Parameters.AddWithValue("@sharhs1", sharhs1);
                cmdcloseupdate1.Parameters.AddWithValue("@sharhs2", sharhs2);
                cmdcloseupdate1.Parameters.AddWithValue("@sharhs3", sharhs3);
                cmdcloseupdate1.Parameters.AddWithValue("@sharhs4", sharhs4);
                cmdcloseupdate1.Parameters.AddWithValue("@sharhs5", sharhs5);
                cmdcloseupdate1.Parameters.AddWithValue("@idkols1", idkols1);
                cmdcloseupdate1.Parameters.AddWithValue("@idkols2", idkols2);
                cmdcloseupdate1.Parameters.AddWithValue("@idkols3", idkols3);
                cmdcloseupdate1.Parameters.AddWithValue("@idkols4", idkols4);
                cmdcloseupdate1.Parameters.AddWithValue("@idkols5", idkols5);
                cmdcloseupdate1.Parameters.AddWithValue("@idmoins1", idmoins1);
                cmdcloseupdate1.Parameters.AddWithValue("@idmoins2", idmoins2);
                cmdcloseupdate1.Parameters.AddWithValue("@idmoins3", idmoins3);
                cmdcloseupdate1.Parameters.AddWithValue("@idmoins4", idmoins4);
                cmdcloseupdate1.Parameters.AddWithValue("@idmoins5", idmoins5);
                cmdcloseupdate1.Parameters.AddWithValue("@idtafseals1", idtafseals1);
                cmdcloseupdate1.Parameters.AddWithValue("@idtafseals2", idtafseals2);
                cmdcloseupdate1.Parameters.AddWithValue("@idtafseals3", idtafseals3);
                cmdcloseupdate1.Parameters.AddWithValue("@idtafseals4", idtafseals4);
                cmdcloseupdate1.Parameters.AddWithValue("@idtafseals5", idtafseals5);
                // Only one takhs value is accepted for the "s" group. @takhs4 and @takhs5 are
                // always sent as the int 0, inferred as Int rather than Decimal, whatever the
                // caller passes for the other slot 4 and 5 fields.
                cmdcloseupdate1.Parameters.AddWithValue("@takhs", takhs);
                cmdcloseupdate1.Parameters.AddWithValue("@takhs4", 0);
                cmdcloseupdate1.Parameters.AddWithValue("@takhs5", 0);
                cmdcloseupdate1.Parameters.AddWithValue("@mands1", mands1);
                cmdcloseupdate1.Parameters.AddWithValue("@mands2", mands2);
                cmdcloseupdate1.Parameters.AddWithValue("@mands3", mands3);
                cmdcloseupdate1.Parameters.AddWithValue("@mands4", mands4);
                cmdcloseupdate1.Parameters.AddWithValue("@mands5", mands5);
                cmdcloseupdate1.Parameters.AddWithValue("@tshs1", tshs1);
                // Appending a char to a string yields a new string with one trailing space. For
                // example, "abc" becomes "abc " and a null tshs2 becomes " ", so this parameter is
                // never sent as null, unlike tshs1 and tshs3.
                cmdcloseupdate1.Parameters.AddWithValue("@tshs2", tshs2 + ' ');
                cmdcloseupdate1.Parameters.AddWithValue("@tshs3", tshs3);
                cmdcloseupdate1.Parameters.AddWithValue("@tshs4", tshs4);
                cmdcloseupdate1.Parameters.AddWithValue("@tshs5", tshs5);
                cmdcloseupdate1.Parameters.AddWithValue("@idsanads", idsanads);
                // The second idcastl/mandtmpl/tshtmpl triple mirrors the first three arguments of
                // the method.
                cmdcloseupdate1.Parameters.AddWithValue("@idcastl2", idcastl2);
                cmdcloseupdate1.Parameters.AddWithValue("@mandtmpl2", mandtmpl2);
                cmdcloseupdate1.Parameters.AddWithValue("@tshtmpl2", tshtmpl2);
                cmdcloseupdate1.Parameters.AddWithValue("@firstrec", firstrec);
                cmdcloseupdate1.Parameters.AddWithValue("@iduser_edit", iduser_edit);
                cmdcloseupdate1.Parameters.AddWithValue("@date_edit", date_edit);
                // edit is a bool, so the procedure receives a Bit value of 1 or 0.
                cmdcloseupdate1.Parameters.AddWithValue("@edit", edit);

                cmdcloseupdate1.Parameters.AddWithValue("@idanbar", idanbar);
                cmdcloseupdate1.Parameters.AddWithValue("@idvisitor", idvisitor);
                cmdcloseupdate1.Parameters.AddWithValue("@per_takh", per_takh);
                cmdcloseupdate1.Parameters.AddWithValue("@monprice", monprice);
                cmdcloseupdate1.Parameters.AddWithValue("@haghamal", haghamal);
                cmdcloseupdate1.Parameters.AddWithValue("@id_bank_kart", id_bank_kart);
                cmdcloseupdate1.Parameters.AddWithValue("@mab_kart", mab_kart);
                // The C# argument refr is bound to the SQL parameter named @ref, so a search for
                // "refr" on the procedure side finds nothing.
                cmdcloseupdate1.Parameters.AddWithValue("@ref", refr);
                cmdcloseupdate1.Parameters.AddWithValue("@price_arz", price_arz);

                // Unlike the other methods, this output parameter is declared with an explicit
                // SqlDbType.Int and no initial value. The procedure must assign it, or the read
                // after execution finds DBNull.
                SqlParameter paramcloseupdate1 = cmdcloseupdate1.Parameters.Add("@err", SqlDbType.Int);
                paramcloseupdate1.Direction = ParameterDirection.Output;

                // ExecuteNonQuery runs the procedure synchronously; output parameter values become
                // available only after it returns.
                cmdcloseupdate1.ExecuteNonQuery();

                // The direct (int) cast needs an integer in Value. If the procedure leaves @err
                // unset, Value is DBNull.Value, the cast throws InvalidCastException, and the
                // general catch logs it and the method returns false.
                err = (int)cmdcloseupdate1.Parameters["@err"].Value;

                // Zero is the only success code. For example, err = 3 takes the else branch, shows
                // the number 3 to the user and returns false.
                if (err == 0)
                {
                    return true;
                }
                else
                {
                    // This is the only method in the file that tells the user about a nonzero
                    // procedure code. The others return false without any message.
                    MessageBox.Show("شماره خطا " + err.ToString(), "صبا");
                    return false;
                }

            }
            catch (SqlException ex)
            {
                // MessageBox.Show blocks until the user dismisses the dialog, so the log write
                // below happens only afterwards. setlenformsg is applied to the exception text
                // both for display and for the log entry.
                MessageBox.Show(ex.Message.setlenformsg(),
                               "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);


                // The log entry records the class, the procedure name, the shortened message and a
                // code string. Here that string is "0", while the delete methods further down pass
                // the @st value they sent.
                set_exception_log("run_sp(class)", "bayclose_edit_sp", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Non-SQL exceptions, such as the InvalidCastException from reading a null @err,
                // are logged under a "no_sp" tag with the method name. They are never shown to the
                // user.
                set_exception_log("run_sp(class)", "no_sp,update_bayclose()", ex.Message.setlenformsg(), "");
            }

            finally
            {
                // The finally block runs after the return statements inside try as well, so the
                // connection is closed before the caller sees true or false.
                CNNcloseupdate.Close();
            }

            // Reached only when one of the catch blocks ran. Every exception path therefore
            // reports failure.
            return false;


        }





        /// <summary>
        /// اضافه کردن چک دریافتي به چک هاي موقت
        /// </summary>
        /// <returns></returns>
        public static bool chktmpins_sp(string sh, decimal mab,
                                        DateTime nowdate,
                                        DateTime paydate,
                                        int idcast, string sharh,
                                        string bank, int stut,
                                        string shhesab, bool travel , string sh_sayad )
        {
            // Adds a check record through chktmpins_sp and returns true only when the procedure's
            // @error output is 0. A nonzero code returns false without any message to the user. A
            // timeout of 15000 seconds is about 4 hours 10 minutes.
            SqlConnection cnnbooklistdel = new SqlConnection(mainclass.ConString());
            try
            {
                cnnbooklistdel.Open();

                SqlCommand bookcmdlistdel = cnnbooklistdel.CreateCommand();
                bookcmdlistdel.CommandText = "chktmpins_sp";
                bookcmdlistdel.CommandTimeout = 15000;
                bookcmdlistdel.CommandType = CommandType.StoredProcedure;
                bookcmdlistdel.Parameters.AddWithValue("@sh", sh);
                bookcmdlistdel.Parameters.AddWithValue("@mab", mab);
                bookcmdlistdel.Parameters.AddWithValue("@nowdate", nowdate);
                bookcmdlistdel.Parameters.AddWithValue("@paydate", paydate);
                bookcmdlistdel.Parameters.AddWithValue("@idcast", idcast);
                bookcmdlistdel.Parameters.AddWithValue("@sharh", sharh);
                bookcmdlistdel.Parameters.AddWithValue("@bank", bank);
                bookcmdlistdel.Parameters.AddWithValue("@stut", stut);
                bookcmdlistdel.Parameters.AddWithValue("@shhesab", shhesab);
                bookcmdlistdel.Parameters.AddWithValue("@travel", travel);
                bookcmdlistdel.Parameters.AddWithValue("@sh_sayad", sh_sayad);
                // AddWithValue with the int 0 types @error as Int. The 0 is only the initial
                // value: once Direction is set to Output, the value comes back from the procedure
                // after ExecuteNonQuery.
                SqlParameter paramuseriardel = bookcmdlistdel.Parameters.AddWithValue("@error", 0);
                paramuseriardel.Direction = ParameterDirection.Output;

                bookcmdlistdel.ExecuteNonQuery();
                // The same cast rule applies here: an unassigned @error comes back as DBNull,
                // throws on the cast, and ends in the general catch with a false result.
                int err = (int)bookcmdlistdel.Parameters["@error"].Value;


                if (err == 0)
                {
                    return true;
                }
                else
                {
                    // The caller gets no error number, only false, so it cannot tell a nonzero
                    // procedure code from an exception.
                    return false;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(),
                              "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.RightAlign);


                // The procedure name is logged as-is so the log entry can be matched to the stored
                // procedure that failed.
                set_exception_log("run_sp(class)", "chktmpins_sp", ex.Message.setlenformsg(), "0");


            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chktmpins_sp()", ex.Message.setlenformsg(), "");
            }

            finally
            {
                cnnbooklistdel.Close();
            }

            // Reached only after an exception was caught and the connection closed.
            return false;

        }


        /// <summary>
        /// اضافه کردن چک دریافتي به چک هاي موقت
        /// </summary>
        /// <returns></returns>
        public static bool chktmp_haval_ins_sp(string sh, decimal mab,
                                        DateTime nowdate,
                                        DateTime paydate,
                                        int idcast, string sharh,
                                        string bank, int stut,
                                        string shhesab, bool travel)
        {
            // Same pattern as chktmpins_sp, but it calls chktmp_haval_ins_sp and sends no
            // @sh_sayad parameter, so the procedure sees only the ten caller values plus @error.
            SqlConnection cnnbooklistdel = new SqlConnection(mainclass.ConString());
            try
            {
                cnnbooklistdel.Open();

                SqlCommand bookcmdlistdel = cnnbooklistdel.CreateCommand();
                bookcmdlistdel.CommandText = "chktmp_haval_ins_sp";
                bookcmdlistdel.CommandTimeout = 15000;
                bookcmdlistdel.CommandType = CommandType.StoredProcedure;
                bookcmdlistdel.Parameters.AddWithValue("@sh", sh);
                bookcmdlistdel.Parameters.AddWithValue("@mab", mab);
                bookcmdlistdel.Parameters.AddWithValue("@nowdate", nowdate);
                bookcmdlistdel.Parameters.AddWithValue("@paydate", paydate);
                bookcmdlistdel.Parameters.AddWithValue("@idcast", idcast);
                bookcmdlistdel.Parameters.AddWithValue("@sharh", sharh);
                bookcmdlistdel.Parameters.AddWithValue("@bank", bank);
                bookcmdlistdel.Parameters.AddWithValue("@stut", stut);
                bookcmdlistdel.Parameters.AddWithValue("@shhesab", shhesab);
                bookcmdlistdel.Parameters.AddWithValue("@travel", travel);
               
                // The @error output parameter is read back by name after execution, so its
                // position in the collection does not matter.
                SqlParameter paramuseriardel = bookcmdlistdel.Parameters.AddWithValue("@error", 0);
                paramuseriardel.Direction = ParameterDirection.Output;

                bookcmdlistdel.ExecuteNonQuery();
                int err = (int)bookcmdlistdel.Parameters["@error"].Value;


                // Nonzero codes are returned as false silently; only SqlException text reaches the
                // user.
                if (err == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(),
                              "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.RightAlign);


                // The log code string is "0", matching the other insert methods.
                set_exception_log("run_sp(class)", "chktmp_haval_ins_sp", ex.Message.setlenformsg(), "0");


            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chktmp_haval_ins_sp()", ex.Message.setlenformsg(), "");
            }

            finally
            {
                cnnbooklistdel.Close();
            }

            // Every catch path ends here with false after the finally block has closed the
            // connection.
            return false;

        }


        public static bool chk_tz_ins_sp(int st , string sh, decimal mab,
                                        DateTime nowdate,
                                        int idcast, string sharh,
                                        string bank, int stut , 
                                        string shhesab, int idts, int idchk)
        {
            // Each call opens a fresh connection and closes it in finally, so overlapping calls do
            // not share a connection.
            SqlConnection cnnbooklistdel = new SqlConnection(mainclass.ConString());
            try
            {
                cnnbooklistdel.Open();

                SqlCommand bookcmdlistdel = cnnbooklistdel.CreateCommand();
                bookcmdlistdel.CommandText = "chk_tz_ins_sp";
                bookcmdlistdel.CommandTimeout = 15000;
                bookcmdlistdel.CommandType = CommandType.StoredProcedure;
                // @st is passed straight through from the caller. The log entries below still
                // record "0" rather than this value.
                bookcmdlistdel.Parameters.AddWithValue("@st", st);
                bookcmdlistdel.Parameters.AddWithValue("@sh", sh);
                bookcmdlistdel.Parameters.AddWithValue("@mab", mab);
                bookcmdlistdel.Parameters.AddWithValue("@nowdate", nowdate);
                bookcmdlistdel.Parameters.AddWithValue("@idcast", idcast);
                bookcmdlistdel.Parameters.AddWithValue("@sharh", sharh);
                bookcmdlistdel.Parameters.AddWithValue("@bank", bank);
                bookcmdlistdel.Parameters.AddWithValue("@stut", stut);
                bookcmdlistdel.Parameters.AddWithValue("@shhesab", shhesab);
                bookcmdlistdel.Parameters.AddWithValue("@idts", idts);
                bookcmdlistdel.Parameters.AddWithValue("@idchk", idchk);

                SqlParameter paramuseriardel = bookcmdlistdel.Parameters.AddWithValue("@error", 0);
                paramuseriardel.Direction = ParameterDirection.Output;

                // Runs with the same 15000-second timeout as the other check methods.
                bookcmdlistdel.ExecuteNonQuery();
                int err = (int)bookcmdlistdel.Parameters["@error"].Value;


                // Zero is the only success code; any other value, negative ones included, returns
                // false.
                if (err == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(),
                              "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.RightAlign);


                set_exception_log("run_sp(class)", "chk_tz_ins_sp", ex.Message.setlenformsg(), "0");


            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,chk_tz_ins_sp()", ex.Message.setlenformsg(), "");
            }

            finally
            {
                // Closing the connection here also runs when the return inside try has already
                // produced a result.
                cnnbooklistdel.Close();
            }

            return false;

        }




        /// <summary>
        /// حذف چک هاي موقت
        /// </summary>

        public static bool del_chktemp(int idchktemp, int idcast)
        {
            // Deletes a check through the shared close_sp procedure by fixing @st at 10. The @st
            // value selects what close_sp does, so this method only ever requests that one
            // operation.
            SqlConnection CNNdel_chktemp = new SqlConnection(mainclass.ConString());
            try
            {
                CNNdel_chktemp.Open();

                SqlCommand cmddel_chktemp = CNNdel_chktemp.CreateCommand();
                cmddel_chktemp.CommandText = "close_sp";
                cmddel_chktemp.CommandTimeout = 15000;
                cmddel_chktemp.CommandType = CommandType.StoredProcedure;
                // The literal 10 is sent as Int, and the same value "10" is written as the code
                // string in the SqlException log entry below.
                cmddel_chktemp.Parameters.AddWithValue("@st", 10);
                cmddel_chktemp.Parameters.AddWithValue("@idtemp", idchktemp);
                cmddel_chktemp.Parameters.AddWithValue("@idcast", idcast);




                // An @error result of 0 means the procedure reported success; any other value
                // gives false.
                SqlParameter paramdel_chktemp = cmddel_chktemp.Parameters.AddWithValue("@error", 0);
                paramdel_chktemp.Direction = ParameterDirection.Output;

                cmddel_chktemp.ExecuteNonQuery();
                int err = (int)cmddel_chktemp.Parameters["@error"].Value;


                if (err == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(),
                              "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.RightAlign);


                // The fourth log argument matches the @st sent above, so log entries for close_sp
                // can be told apart by operation.
                set_exception_log("run_sp(class)", "close_sp", ex.Message.setlenformsg(), "10");


            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,del_chktemp()", ex.Message.setlenformsg(), "");
            }

            finally
            {
                CNNdel_chktemp.Close();
            }

            // Reached only through a catch block.
            return false;

        }


        /// <summary>
        /// حذف چک هاي موقت
        /// </summary>

        public static bool del_baychktemp(int idchktemp, int idcast, int idchk)
        {
            // Works like del_chktemp but calls bayclose_sp with @st fixed at 8, and also sends
            // idchk.
            SqlConnection CNNdel_chktemp = new SqlConnection(mainclass.ConString());
            try
            {
                CNNdel_chktemp.Open();

                SqlCommand cmddel_chktemp = CNNdel_chktemp.CreateCommand();
                cmddel_chktemp.CommandText = "bayclose_sp";
                cmddel_chktemp.CommandTimeout = 15000;
                cmddel_chktemp.CommandType = CommandType.StoredProcedure;
                // The literal 8 selects the bayclose_sp operation, and the same "8" appears in the
                // SqlException log entry.
                cmddel_chktemp.Parameters.AddWithValue("@st", 8);
                cmddel_chktemp.Parameters.AddWithValue("@idtemp", idchktemp);
                cmddel_chktemp.Parameters.AddWithValue("@idcast", idcast);
                cmddel_chktemp.Parameters.AddWithValue("@idchk", idchk);

                SqlParameter paramdel_chktemp = cmddel_chktemp.Parameters.AddWithValue("@error", 0);
                paramdel_chktemp.Direction = ParameterDirection.Output;

                cmddel_chktemp.ExecuteNonQuery();
                // The same DBNull cast rule as the other methods applies to this read.
                int err = (int)cmddel_chktemp.Parameters["@error"].Value;


                if (err == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(),
                              "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.RightAlign);


                // Logs under bayclose_sp with code "8" to match the @st value sent.
                set_exception_log("run_sp(class)", "bayclose_sp", ex.Message.setlenformsg(), "8");


            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,del_baychktemp()", ex.Message.setlenformsg(), "");
            }

            finally
            {
                CNNdel_chktemp.Close();
            }

            // Exception paths end here with false after the connection is closed.
            return false;

        }



        /// <summary>
        /// اضافه کردن چک به چک هاي موقت
        /// </summary>
        /// <returns></returns>
        public static bool baychktmpins_sp(string sh, decimal mab,
                                        DateTime nowdate,
                                        DateTime paydate,
                                        int idcast, string sharh,
                                        string bank, int stut,
                                        string shhesab, bool travel,
                                        int idbank, int chktype, int idtafseal , string sh_sayad )
        {
            // Inserts a check through baychktmpins_sp. Compared with chktmpins_sp it also sends
            // idbank, chktype and idtafseal, while keeping sh_sayad.
            SqlConnection cnnbooklistdel = new SqlConnection(mainclass.ConString());
            try
            {
                cnnbooklistdel.Open();

                SqlCommand bookcmdlistdel = cnnbooklistdel.CreateCommand();
                bookcmdlistdel.CommandText = "baychktmpins_sp";
                bookcmdlistdel.CommandTimeout = 15000;
                bookcmdlistdel.CommandType = CommandType.StoredProcedure;
                bookcmdlistdel.Parameters.AddWithValue("@sh", sh);
                bookcmdlistdel.Parameters.AddWithValue("@mab", mab);
                bookcmdlistdel.Parameters.AddWithValue("@nowdate", nowdate);
                bookcmdlistdel.Parameters.AddWithValue("@paydate", paydate);
                bookcmdlistdel.Parameters.AddWithValue("@idcast", idcast);
                bookcmdlistdel.Parameters.AddWithValue("@sharh", sharh);
                bookcmdlistdel.Parameters.AddWithValue("@bank", bank);
                bookcmdlistdel.Parameters.AddWithValue("@stut", stut);
                bookcmdlistdel.Parameters.AddWithValue("@shhesab", shhesab);
                bookcmdlistdel.Parameters.AddWithValue("@travel", travel);
                bookcmdlistdel.Parameters.AddWithValue("@idbank", idbank);
                // @idtafseal is added before @chktype, the reverse of the signature order. This is
                // harmless because stored-procedure parameters are matched by name.
                bookcmdlistdel.Parameters.AddWithValue("@idtafseal", idtafseal);
                bookcmdlistdel.Parameters.AddWithValue("@chktype", chktype);
                bookcmdlistdel.Parameters.AddWithValue("@sh_sayad", sh_sayad);
                // @error is the only value read back; all other parameters are input-only.
                SqlParameter paramuseriardel = bookcmdlistdel.Parameters.AddWithValue("@error", 0);
                paramuseriardel.Direction = ParameterDirection.Output;

                bookcmdlistdel.ExecuteNonQuery();
                int err = (int)bookcmdlistdel.Parameters["@error"].Value;


                // Only 0 counts as success, as in the other insert methods.
                if (err == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(),
                              "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.RightAlign);


                // Logged with code string "0", like the other insert methods.
                set_exception_log("run_sp(class)", "baychktmpins_sp", ex.Message.setlenformsg(), "0");


            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,baychktmpins_sp()", ex.Message.setlenformsg(), "");
            }

            finally
            {
                cnnbooklistdel.Close();
            }

            // Reached only when an exception was caught.
            return false;

        }


        /// <summary>
        /// ویرایش شماره فاکتور خالي 
        /// </summary>
        public static bool run_sp_meditnumfact(int idcast, int idtot)
        {

            // The connection here comes from mainclass.ConnectionString() rather than being built
            // from ConString() as in the methods above; it is still opened and closed locally.
            SqlConnection CNN_editcast = mainclass.ConnectionString();
            try
            {
                CNN_editcast.Open();

                // No CommandTimeout is set, so the SqlCommand default of 30 seconds applies, far
                // shorter than the other methods in this file.
                SqlCommand CMD_editcast = new SqlCommand("meditnumfact", CNN_editcast);
                CMD_editcast.CommandType = CommandType.StoredProcedure;
                // idtot is bound to @text3 and idcast to @text17. The C# names and the SQL names
                // differ, so the mapping is defined only by these lines.
                CMD_editcast.Parameters.AddWithValue("@text3", idtot);
                // DateTime.Today is already midnight, so .Date changes nothing. The procedure
                // receives the current local date with a 00:00 time part.
                CMD_editcast.Parameters.AddWithValue("@da", System.DateTime.Today.Date);
                CMD_editcast.Parameters.AddWithValue("@text17", idcast);
                // meditnumfact has no output code. Success is judged only by ExecuteNonQuery not
                // throwing.
                CMD_editcast.ExecuteNonQuery();

                // Returns true no matter how many rows the procedure affected, since the
                // ExecuteNonQuery result is discarded.
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(),
                               "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);


                // SQL failures are shown and logged under meditnumfact with code "0".
                set_exception_log("run_sp(class)", "meditnumfact", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_meditnumfact()", ex.Message.setlenformsg(), "");
            }

            finally
            {
                CNN_editcast.Close();
            }
            // Reached only after a caught exception.
            return false;

        }



        /// <summary>
        /// اصلاح نقل و انتقالات 
        /// </summary>
        public static bool run_sp_mtransprc(int idcast)
        {

            // Uses the same connection source as run_sp_meditnumfact, opened and closed within
            // this call.
            SqlConnection CNN_editcast = mainclass.ConnectionString();
            try
            {
                CNN_editcast.Open();

                // mtransprc takes only @text17, bound from idcast, and like meditnumfact returns
                // no error code.
                SqlCommand CMD_editcast = new SqlCommand("mtransprc", CNN_editcast);
                CMD_editcast.CommandType = CommandType.StoredProcedure;            
                CMD_editcast.Parameters.AddWithValue("@text17", idcast);
                // The default 30-second command timeout applies because CommandTimeout is left
                // unset.
                CMD_editcast.ExecuteNonQuery();

                // true means only that the call completed without an exception.
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(),
                               "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);


                // The SqlException path shows the message and then logs it under mtransprc.
                set_exception_log("run_sp(class)", "mtransprc", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,run_sp_mtransprc()", ex.Message.setlenformsg(), "");
            }

            finally
            {
                CNN_editcast.Close();
            }
            // Reached only when a catch block ran, after the connection has been closed.
            return false;

        }





    }
}
