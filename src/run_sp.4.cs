/*
 * Two static helpers on the partial class run_sp each open a SQL Server connection from
 * mainclass.ConString(), run one stored procedure with parameters bound by name from their
 * arguments, and report the outcome as a bool. run_sp_add_to_naghd runs add_to_naghd and counts
 * any execution that does not throw as success. run_sp_add_to_naghd1 runs baycloseins_sp and also
 * reads an integer output parameter @err, so only a zero code counts as success. In both, a
 * SqlException is shown in a right-aligned message box and then passed to set_exception_log, while
 * any other exception is only logged, and the connection is closed in finally on every path.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{
    partial class run_sp
    {
        static public bool run_sp_add_to_naghd(string numfact, double bas, double bed, DateTime dat, Int64 stut, string sharh,
            Int64 sstut, string yad, double idcast, Int64 idcuruser, string curusernam, int lastrec, double idchk,
            Int64 idkol, Int64 idmoin, Int64 idtafseal, decimal takht , double mandt, string tsht, Int64 idsanadt, Int64 idsazt,
            Int64 idbankt, Int64 salbont, bool sarmayat, bool payt, Int64 idpct,int radifid  ,int firstrec, int idvisitor)
        {
            // The connection is built before the try, so an exception thrown by this constructor,
            // such as one for a malformed connection string, is not caught here and reaches the
            // caller.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                // Opening inside the try means a failed connection surfaces as a SqlException,
                // which is shown and logged, and the method then returns false.
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "add_to_naghd"; 
                // CommandTimeout is in seconds, so 15000 allows the procedure about four hours and
                // ten minutes (15000 / 3600 ≈ 4.17) before the client gives up.
                cmd.CommandTimeout = 15000;
                // With StoredProcedure the text is taken as a procedure name, and each parameter
                // is matched to the procedure by its name, not by the order it is added.
                cmd.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers the SQL type from the CLR type of each argument: double goes
                // as float, Int64 as bigint, decimal as decimal, bool as bit and string as
                // nvarchar. Changing an argument's C# type therefore changes what the procedure
                // receives.
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas", bas);
                cmd.Parameters.AddWithValue("@bed", bed);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@stut", stut);
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk); 
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                // takht is a decimal while the neighbouring amount mandt is a double, so these two
                // values reach the procedure as different SQL types.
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
                cmd.Parameters.AddWithValue("@radifid", radifid);
                cmd.Parameters.AddWithValue("@firstrec", firstrec);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);


                // The affected-row count is discarded, so a call that changes no rows still
                // returns true.
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException exp)
            {
                // The SqlException text is passed through extention.setlenformsg before it is
                // shown. RightAlign lays the caption and message out for right-to-left text.
                MessageBox.Show((extention.setlenformsg(exp.Message)), "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                // MessageBox.Show blocks until the user dismisses it, so this log entry is written
                // only after the dialog closes.
                set_exception_log("run_sp", "add_to_naghd", extention.setlenformsg(exp.Message), "0");
            }
            catch (Exception exp)
            {
                // Non-SQL failures, such as an InvalidOperationException from the command, are
                // logged with an empty last argument instead of "0" and never shown to the user.
                set_exception_log("run_sp", "no_sp,run_sp_add_to_naghd()", extention.setlenformsg(exp.Message),"");
            }
            finally
            {
                // finally also runs after the return true above, so the connection is closed
                // before the caller sees the result.
                conn.Close();
            }
            // Reached only after one of the catch blocks has handled an exception.
            return false;
        }


        static public bool run_sp_add_to_naghd1(int idcastl, decimal mandtmpl, String tshtmpl, DateTime dat, string numfact,decimal bas1, decimal bas2, decimal bas3,decimal bed1, decimal bed2, decimal bed3, int stut1, int stut2, int stut3, string sharh1, string sharh2, string sharh3, int sstut, string yad1, string yad2, string yad3, int idcast, int idcuruser, string curusernam, int lastrec, int idchk, int idkol1, int idkol2, int idkol3, int idmoin1, int idmoin2, int idmoin3, int idtafseal1, int idtafseal2, int idtafseal3, decimal takh1 , decimal takh2 , decimal takh3 , decimal mandt1, decimal mandt2, decimal mandt3, string tsh1, string tsh2, string tsh3, Int64 idsanadt,int idsaz, int idbank, int salbon, bool sarmaya, bool payt, int idpc,Int64 ids1,decimal bedt1 ,decimal bast1 ,int stutt1,string sharht1 ,decimal naghdt1 ,decimal sumchk1,int locktype1,decimal totalstate,int states1,int states2,Int64 ids2,decimal bedt2 ,decimal bast2 ,int stutt2,string sharht2 ,decimal naghdt2 ,decimal sumchk2,int locktype2 , string numfacts1 , decimal bass1 , decimal bass2 , decimal bass3 , decimal beds1 , decimal beds2 , decimal beds3 , int stuts1 , int stuts2 , int stuts3 , int sstuts , string yads , int idcasts1 , int idcasts2 , int idcasts3 , string sharhs1 , string sharhs2 , string sharhs3 , int idkols1 , int idkols2 , int idkols3 , int idmoins1 , int idmoins2 , int idmoins3 , int idtafseals1 , int idtafseals2 , int idtafseals3 , decimal takhs , decimal mands1 , decimal mands2 , decimal mands3 , string tshs1 , string tshs2 , string tshs3 , Int64 idsanads,int idcastl2 , decimal mandtmpl2 , string tshtmpl2,int firstrec , string sharhs4 , decimal bass4 , decimal beds4 , int stuts4 , int sstuts4 , string yads4 , int idcasts4 , int idkols4 , int idmoins4 , int idtafseals4 , decimal mands4 , string tshs4 , string sharhs5 , decimal bass5 , decimal beds5 , int stuts5 , int sstuts5 , string yads5 , int idcasts5 , int idkols5 , int idmoins5 , int idtafseals5 , decimal mands5 , string tshs5 ,int idanbar , int idvisitor, decimal per_takh, decimal monprice , decimal hagh_amal, decimal refr, int id_bank_kart, decimal mab_kart, decimal price_arz)
        {

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                // err is assigned only after ExecuteNonQuery completes, from the output parameter.
                int err;


                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "baycloseins_sp";
                // 150000000 seconds is about 1736 days (150000000 / 86400 ≈ 1736.1), so in
                // practice the client never times the procedure out.
                cmd.CommandTimeout = 150000000;
                cmd.Parameters.AddWithValue("@idcastl", idcastl);
                cmd.Parameters.AddWithValue("@mandtmpl", mandtmpl);
                cmd.Parameters.AddWithValue("@tshtmpl", tshtmpl);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bas3", bas3);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@bed3", bed3);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@stut3", stut3);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                cmd.Parameters.AddWithValue("@sharh3", sharh3);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad1", yad1);
                cmd.Parameters.AddWithValue("@yad2", yad2);
                cmd.Parameters.AddWithValue("@yad3", yad3);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idkol3", idkol3);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idmoin3", idmoin3);
                cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                cmd.Parameters.AddWithValue("@idtafseal3", idtafseal3);
                cmd.Parameters.AddWithValue("@takh1", takh1);
                cmd.Parameters.AddWithValue("@takh2", takh2);
                cmd.Parameters.AddWithValue("@takh3", takh3);
                cmd.Parameters.AddWithValue("@mandt1", mandt1);
                cmd.Parameters.AddWithValue("@mandt2", mandt2);
                cmd.Parameters.AddWithValue("@mandt3", mandt3);
                cmd.Parameters.AddWithValue("@tsh1", tsh1);
                cmd.Parameters.AddWithValue("@tsh2", tsh2);
                cmd.Parameters.AddWithValue("@tsh3", tsh3);
                cmd.Parameters.AddWithValue("@idsanadt", idsanadt);
                cmd.Parameters.AddWithValue("@idsaz", idsaz);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                cmd.Parameters.AddWithValue("@salbon", salbon);
                cmd.Parameters.AddWithValue("@sarmaya", sarmaya);
                cmd.Parameters.AddWithValue("@payt", payt);
                cmd.Parameters.AddWithValue("@idpc", idpc);
                cmd.Parameters.AddWithValue("@ids1", ids1);
                cmd.Parameters.AddWithValue("@bedt1", bedt1);
                cmd.Parameters.AddWithValue("@bast1", bast1);
                cmd.Parameters.AddWithValue("@stutt1", stutt1);
                cmd.Parameters.AddWithValue("@sharht1", sharht1);
                cmd.Parameters.AddWithValue("@naghdt1", naghdt1);
                cmd.Parameters.AddWithValue("@sumchk1", sumchk1);
                cmd.Parameters.AddWithValue("@locktype1", locktype1);
                cmd.Parameters.AddWithValue("@totalstate", totalstate);
                cmd.Parameters.AddWithValue("@states1", states1);
                cmd.Parameters.AddWithValue("@states2", states2);
                cmd.Parameters.AddWithValue("@ids2", ids2);
                cmd.Parameters.AddWithValue("@bedt2", bedt2);
                cmd.Parameters.AddWithValue("@bast2", bast2);
                cmd.Parameters.AddWithValue("@stutt2", stutt2);
                cmd.Parameters.AddWithValue("@sharht2", sharht2);
                cmd.Parameters.AddWithValue("@naghdt2", naghdt2);
                cmd.Parameters.AddWithValue("@sumchk2", sumchk2);
                cmd.Parameters.AddWithValue("@locktype2", locktype2);
                cmd.Parameters.AddWithValue("@numfacts1", numfacts1);
                cmd.Parameters.AddWithValue("@bass1", bass1);
                cmd.Parameters.AddWithValue("@bass2", bass2);
                cmd.Parameters.AddWithValue("@bass3", bass3);
                // Parameters are added in a different order from the method's argument list, with
                // bass4 and bass5 placed next to bass1 to bass3. Because binding is by name, this
                // order has no effect.
                cmd.Parameters.AddWithValue("@bass4", bass4);
                cmd.Parameters.AddWithValue("@bass5", bass5);
                cmd.Parameters.AddWithValue("@beds1", beds1);
                cmd.Parameters.AddWithValue("@beds2", beds2);
                cmd.Parameters.AddWithValue("@beds3", beds3);
                cmd.Parameters.AddWithValue("@beds4", beds4);
                cmd.Parameters.AddWithValue("@beds5", beds5);
                cmd.Parameters.AddWithValue("@stuts1", stuts1);
                cmd.Parameters.AddWithValue("@stuts2", stuts2);
                cmd.Parameters.AddWithValue("@stuts3", stuts3);
                cmd.Parameters.AddWithValue("@stuts4", stuts4);
                cmd.Parameters.AddWithValue("@stuts5", stuts5);
                cmd.Parameters.AddWithValue("@sstuts", sstuts);
                cmd.Parameters.AddWithValue("@sstuts4", sstuts4);
                cmd.Parameters.AddWithValue("@sstuts5", sstuts5);
                cmd.Parameters.AddWithValue("@yads", yads);
                cmd.Parameters.AddWithValue("@yads4", yads4);
                cmd.Parameters.AddWithValue("@yads5", yads5);
                cmd.Parameters.AddWithValue("@idcasts1", idcasts1);
                cmd.Parameters.AddWithValue("@idcasts2", idcasts2);
                cmd.Parameters.AddWithValue("@idcasts3", idcasts3);
                cmd.Parameters.AddWithValue("@idcasts4", idcasts4);
                cmd.Parameters.AddWithValue("@idcasts5", idcasts5);
                cmd.Parameters.AddWithValue("@sharhs1", sharhs1);
                cmd.Parameters.AddWithValue("@sharhs2", sharhs2);
                cmd.Parameters.AddWithValue("@sharhs3", sharhs3);
                cmd.Parameters.AddWithValue("@sharhs4", sharhs4);
                cmd.Parameters.AddWithValue("@sharhs5", sharhs5);
                cmd.Parameters.AddWithValue("@idkols1", idkols1);
                cmd.Parameters.AddWithValue("@idkols2", idkols2);
                cmd.Parameters.AddWithValue("@idkols3", idkols3);
                cmd.Parameters.AddWithValue("@idkols4", idkols4);
                cmd.Parameters.AddWithValue("@idkols5", idkols5);
                cmd.Parameters.AddWithValue("@idmoins1", idmoins1);
                cmd.Parameters.AddWithValue("@idmoins2", idmoins2);
                cmd.Parameters.AddWithValue("@idmoins3", idmoins3);
                cmd.Parameters.AddWithValue("@idmoins4", idmoins4);
                cmd.Parameters.AddWithValue("@idmoins5", idmoins5);
                cmd.Parameters.AddWithValue("@idtafseals1", idtafseals1);
                cmd.Parameters.AddWithValue("@idtafseals2", idtafseals2);
                cmd.Parameters.AddWithValue("@idtafseals3", idtafseals3);
                cmd.Parameters.AddWithValue("@idtafseals4", idtafseals4);
                cmd.Parameters.AddWithValue("@idtafseals5", idtafseals5);
                cmd.Parameters.AddWithValue("@takhs", takhs);
                // These two parameters are always sent as 0 whatever the caller passes. Since the
                // literal is an int, AddWithValue types them as int, not decimal like @takhs.
                cmd.Parameters.AddWithValue("@takhs4", 0);
                cmd.Parameters.AddWithValue("@takhs5", 0);
                cmd.Parameters.AddWithValue("@mands1", mands1);
                cmd.Parameters.AddWithValue("@mands2", mands2);
                cmd.Parameters.AddWithValue("@mands3", mands3);
                cmd.Parameters.AddWithValue("@mands4", mands4);
                cmd.Parameters.AddWithValue("@mands5", mands5);
                cmd.Parameters.AddWithValue("@tshs1", tshs1);
                // A single space character is appended to tshs2, so "abc" is sent as "abc ". A
                // null tshs2 becomes " ", because string concatenation treats null as empty.
                cmd.Parameters.AddWithValue("@tshs2", tshs2 + ' ');
                cmd.Parameters.AddWithValue("@tshs3", tshs3);
                cmd.Parameters.AddWithValue("@tshs4", tshs4);
                cmd.Parameters.AddWithValue("@tshs5", tshs5);
                cmd.Parameters.AddWithValue("@idsanads", idsanads);
                cmd.Parameters.AddWithValue("@idcastl2", idcastl2);
                cmd.Parameters.AddWithValue("@mandtmpl2", mandtmpl2);
                cmd.Parameters.AddWithValue("@tshtmpl2", tshtmpl2);
                cmd.Parameters.AddWithValue("@firstrec", firstrec);                              
                cmd.Parameters.AddWithValue("@idanbar", idanbar);
                cmd.Parameters.AddWithValue("@idvisitor", idvisitor);
                cmd.Parameters.AddWithValue("@per_takh", per_takh);
                cmd.Parameters.AddWithValue("@monprice", monprice);
                cmd.Parameters.AddWithValue("@haghamal", hagh_amal);
                cmd.Parameters.AddWithValue("@ref", refr);
                cmd.Parameters.AddWithValue("@id_bank_kart", id_bank_kart);
                cmd.Parameters.AddWithValue("@mab_kart", mab_kart);
                cmd.Parameters.AddWithValue("@price_arz", price_arz);
                 
                // The output parameter is added after all the inputs. The procedure must assign it
                // for the success check below to work.
                SqlParameter erro = cmd.Parameters.Add("@err", SqlDbType.Int);
                erro.Direction = ParameterDirection.Output;


                cmd.ExecuteNonQuery();

                // If the procedure leaves @err unset, Value is DBNull.Value and this cast throws
                // an InvalidCastException. The general catch then logs it, and the method returns
                // false.
                err =  (int)cmd.Parameters["@err"].Value;
                // Zero is the only success code. Any other value is shown to the user, and the
                // method then returns false.
                if (err == 0)
                    return true;
                else
                {
                    // The code appears as a bare number, for example "3", with no caption and none
                    // of the right-to-left options used for SQL errors.
                    MessageBox.Show(err.ToString());
                return false;
                } 
            }
            catch (SqlException exp)
            {
                // Same handling as in run_sp_add_to_naghd: the trimmed SQL error is shown with the
                // fixed caption before it is logged.
                MessageBox.Show((extention.setlenformsg(exp.Message)), "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);
                // This entry is tagged "run_sp(class)" and the procedure name, unlike the "run_sp"
                // tag used by the first method.
                set_exception_log("run_sp(class)", "baycloseins_sp", extention.setlenformsg(exp.Message), "0");
            }
            catch (Exception exp)
            {
                // Covers non-SQL failures, including the cast of a null @err, and logs them
                // without telling the user.
                set_exception_log("run_sp(class)", "no_sp,run_sp_add_to_naghd1()", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                // Closes the connection after every path, including the early returns on the @err
                // check.
                conn.Close();
            }
            // Reached only after a caught exception. Every non-throwing path has already returned
            // from inside the try.
            return false;
        }






    }
}
