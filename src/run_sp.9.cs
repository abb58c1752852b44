/*
 * Forwards a large set of values unchanged to the database procedure closeins_sp and reduces its
 * outcome to a single bool. The method opens its own connection and binds each argument as a
 * parameter of the same name. It also adds an integer output parameter, executes the procedure and
 * reads that output back once the call has finished. A zero code yields true; a nonzero code, a
 * database error or any other exception caught here yields false, and only database errors are
 * shown to the user. No state is kept between calls.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;

namespace CYVELIN 
{
    partial class run_sp
    {
        /// <summary>
        /// Nothing here checks or changes the arguments, so ranges, nulls and agreement between the
        /// numbered groups are left to the procedure. Each argument maps to the parameter of the
        /// same name with an @ prefix; refr is the one exception. The result is true only when the
        /// procedure reports code 0. A caller cannot tell a nonzero code from a caught exception,
        /// since both return false.
        /// </summary>
        public static bool closeins_sp( int idcast,decimal mandtmpl,string tshtmpl,DateTime dat,int states,long meids,string mesharhs,decimal mebeds,decimal mebass,int mestuts,int menaghdts,int mesumchkts,int melocktypets,int idcasts,string numfacts,decimal bass1,decimal bass2,decimal beds1,decimal beds2,int stuts1,int stuts2, string sharhs1,string sharhs2,int sstuts ,string yads,int idcuruser ,string curusernam,int lastrecs,int idchks,int idkols1,int idkols2,int idmoins1,int idmoins2, int idtafseals1, int idtafseals2,decimal takhs,decimal mands1,decimal mands2,string tshs1,string tshs2,long idsanads,int idsazs,int idbanks,decimal salbons,bool sarmayas,bool pays,int idpc, int state, string numfact, decimal bas1,decimal bas2,decimal bed1, decimal bed2,decimal bed3,decimal bed4,int stut1,int stut2,int stut3,int stut4,string sharh1,string sharh2,string sharh3,string sharh4,int sstut,string yad1,string yad2,string yad3,string yad4,int idcast1,int idcast2, int idcast3,int idcast4,int lastrec, int idchk, int idkol1, int idkol2, int idkol3,int idkol4,int idmoin1, int idmoin2,int idmoin3,int idmoin4,int idtafseal1,int idtafseal2,decimal takh, string tsh1, decimal mand1, long idsanad, int idsaz,int idbank,decimal salbon,bool sarmaya,bool pay,decimal base1, decimal base2,decimal bede1,decimal bede2,decimal bede3,decimal bede4, int stute1,int stute2,int stute3,int stute4,string sharhe1,string sharhe2,string sharhe3,string sharhe4,int sstute,string yade1, string yade2,int idcaste1,int idcaste2,int lastrece,int idchke,int idkole1,int idkole2,int idkole3,int idkole4,int idmoine1,int idmoine2,int idmoine3,int idmoine4, int idtafseale, decimal takhe,decimal mande,string tshe,decimal bedc1,decimal basc1, int stutc,int sstutc, string yadc, int idcastc, int lastrecc, int idchkc,int idkolc1,int idkolc2,int idmoinc1,int idmoinc2,decimal takhc,decimal mandc,string tshc,decimal basa, decimal beda,int stuta,string sharha,int sstuta,string yada,int idcasta,int lastreca,int idchka,int idkola,int idmoina,int idtafseala,decimal takha,decimal manda,string tsha,long idsanada,decimal bedta,decimal basta,int stutta,string sharhta,int naghdta,int sumchkta,int locktypeta,int statetext56,int firstreca,decimal bask, decimal bedk,int stutk,string sharhk,int sstutk, string yadk, int idcastk, int lastreck, int firstreck, int idchkk,int idkolk,int idmoink,int idtafsealk,int takhk,decimal mandk,string tshk, decimal basm ,decimal bedm,int stutm, string sharhm, int sstutm,string yadm, int idcastm, int lastrecm, int firstrecm, int idchkm, int idkolm,int idmoinm,int idtafsealm, int takhm, decimal mandm, string tshm , string sec_nam, decimal monprice,int idtafseale2,decimal refr,decimal price_arz)
        {
            // The connection is built before the try, so an exception while building the
            // connection string or the connection reaches the caller instead of being logged, and
            // the finally block does not run for it.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                // Opening inside the try means a failed open, such as an unreachable server or
                // rejected login, raises a SqlException that the first catch shows and logs before
                // false is returned.
                conn.Open();
                // No transaction is started here, so whether the procedure's work is
                // all-or-nothing is decided inside the procedure.
                SqlCommand sp = conn.CreateCommand();
                // With the StoredProcedure command type, the text is just the procedure name; no
                // EXEC statement or parameter placeholders are written.
                sp.CommandText = "closeins_sp";
                // CommandTimeout is in seconds, so 15000 allows 250 minutes (15000 / 60), about 4
                // hours 10 minutes, before the client gives up. A timeout surfaces as a
                // SqlException and goes to the first catch.
                sp.CommandTimeout = 15000;
                // For stored procedures SqlClient binds parameters by name, not position, so the
                // AddWithValue calls below need not follow the procedure's declared order. For
                // example, firstreck comes before idchkk in the method signature but is added
                // after tshk.
                sp.CommandType = System.Data.CommandType.StoredProcedure;
                // AddWithValue infers each SQL type from the CLR value: int becomes int, long
                // becomes bigint, decimal becomes decimal with precision taken from the value,
                // bool becomes bit and string becomes nvarchar. A name the procedure does not
                // declare makes the call fail with a SqlException.
                sp.Parameters.AddWithValue("@idcast", idcast);
                sp.Parameters.AddWithValue("@mandtmpl", mandtmpl);
                // A null string leaves the parameter's Value null, which SqlClient treats as not
                // supplied. The procedure then uses its declared default or rejects the call with
                // a SqlException.
                sp.Parameters.AddWithValue("@tshtmpl", tshtmpl);
                // dat is sent as SQL datetime, whose range starts in 1753. A value such as
                // DateTime.MinValue (year 1) fails with a SqlDateTime overflow, which is not a
                // SqlException, so it lands in the general catch: logged, no message box, false
                // returned.
                sp.Parameters.AddWithValue("@dat", dat);
                sp.Parameters.AddWithValue("@states", states);
                // meids, idsanads, idsanad and idsanada are long and travel as bigint; the other
                // integer arguments travel as int.
                sp.Parameters.AddWithValue("@meids", meids);
                sp.Parameters.AddWithValue("@mesharhs", mesharhs);
                sp.Parameters.AddWithValue("@mebeds", mebeds);
                sp.Parameters.AddWithValue("@mebass", mebass);
                sp.Parameters.AddWithValue("@mestuts", mestuts);
                sp.Parameters.AddWithValue("@menaghdts", menaghdts);
                sp.Parameters.AddWithValue("@mesumchkts", mesumchkts);
                sp.Parameters.AddWithValue("@melocktypets", melocktypets);
                sp.Parameters.AddWithValue("@idcasts", idcasts);
                sp.Parameters.AddWithValue("@numfacts", numfacts);
                sp.Parameters.AddWithValue("@bass1", bass1);
                sp.Parameters.AddWithValue("@bass2", bass2);
                sp.Parameters.AddWithValue("@beds1", beds1);
                sp.Parameters.AddWithValue("@beds2", beds2);
                sp.Parameters.AddWithValue("@stuts1", stuts1);
                sp.Parameters.AddWithValue("@stuts2", stuts2);
                sp.Parameters.AddWithValue("@sharhs1", sharhs1);
                sp.Parameters.AddWithValue("@sharhs2", sharhs2);
                sp.Parameters.AddWithValue("@sstuts", sstuts);
                sp.Parameters.AddWithValue("@yads", yads);
                sp.Parameters.AddWithValue("@idcuruser", idcuruser);
                sp.Parameters.AddWithValue("@curusernam", curusernam);
                sp.Parameters.AddWithValue("@lastrecs", lastrecs);
                sp.Parameters.AddWithValue("@idchks", idchks);
                sp.Parameters.AddWithValue("@idkols1", idkols1);
                sp.Parameters.AddWithValue("@idkols2", idkols2);
                sp.Parameters.AddWithValue("@idmoins1", idmoins1);
                sp.Parameters.AddWithValue("@idmoins2", idmoins2);
                sp.Parameters.AddWithValue("@idtafseals1", idtafseals1);
                sp.Parameters.AddWithValue("@idtafseals2", idtafseals2);
                sp.Parameters.AddWithValue("@takhs", takhs);
                sp.Parameters.AddWithValue("@mands1", mands1);
                sp.Parameters.AddWithValue("@mands2", mands2);
                sp.Parameters.AddWithValue("@tshs1", tshs1);
                sp.Parameters.AddWithValue("@tshs2", tshs2);
                sp.Parameters.AddWithValue("@idsanads", idsanads);
                sp.Parameters.AddWithValue("@idsazs", idsazs);
                sp.Parameters.AddWithValue("@idbanks", idbanks);
                sp.Parameters.AddWithValue("@salbons", salbons);
                // sarmayas and pays, like sarmaya and pay below, are bool and arrive as bit values
                // 1 or 0.
                sp.Parameters.AddWithValue("@sarmayas", sarmayas);
                sp.Parameters.AddWithValue("@pays", pays);
                sp.Parameters.AddWithValue("@idpc", idpc);
                // state and states are separate int parameters that differ only by a trailing s,
                // so the compiler cannot catch them being swapped at a call site.
                sp.Parameters.AddWithValue("@state",state);
                sp.Parameters.AddWithValue("@numfact", numfact);
                sp.Parameters.AddWithValue("@bas1", bas1);
                sp.Parameters.AddWithValue("@bas2", bas2);
                sp.Parameters.AddWithValue("@bed1", bed1);
                sp.Parameters.AddWithValue("@bed2", bed2);
                sp.Parameters.AddWithValue("@bed3", bed3);
                sp.Parameters.AddWithValue("@bed4", bed4);
                sp.Parameters.AddWithValue("@stut1", stut1);
                sp.Parameters.AddWithValue("@stut2", stut2);
                sp.Parameters.AddWithValue("@stut3", stut3);
                sp.Parameters.AddWithValue("@stut4", stut4);
                sp.Parameters.AddWithValue("@sharh1", sharh1);
                sp.Parameters.AddWithValue("@sharh2", sharh2);
                sp.Parameters.AddWithValue("@sharh3", sharh3);
                sp.Parameters.AddWithValue("@sharh4", sharh4);
                sp.Parameters.AddWithValue("@sstut", sstut);
                sp.Parameters.AddWithValue("@yad1", yad1);
                sp.Parameters.AddWithValue("@yad2", yad2);
                sp.Parameters.AddWithValue("@yad3", yad3);
                sp.Parameters.AddWithValue("@yad4", yad4);
                sp.Parameters.AddWithValue("@idcast1", idcast1);
                sp.Parameters.AddWithValue("@idcast2", idcast2);
                sp.Parameters.AddWithValue("@idcast3", idcast3);
                sp.Parameters.AddWithValue("@idcast4", idcast4);
                sp.Parameters.AddWithValue("@lastrec", lastrec);
                sp.Parameters.AddWithValue("@idchk", idchk);
                sp.Parameters.AddWithValue("@idkol1", idkol1);
                sp.Parameters.AddWithValue("@idkol2", idkol2);
                sp.Parameters.AddWithValue("@idkol3", idkol3);
                sp.Parameters.AddWithValue("@idkol4", idkol4);
                sp.Parameters.AddWithValue("@idmoin1", idmoin1);
                sp.Parameters.AddWithValue("@idmoin2", idmoin2);
                sp.Parameters.AddWithValue("@idmoin3", idmoin3);
                sp.Parameters.AddWithValue("@idmoin4", idmoin4);
                sp.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                sp.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                sp.Parameters.AddWithValue("@takh", takh);
                sp.Parameters.AddWithValue("@tsh1", tsh1);
                sp.Parameters.AddWithValue("@mand1", mand1);
                sp.Parameters.AddWithValue("@idsanad", idsanad);
                sp.Parameters.AddWithValue("@idsaz", idsaz);
                sp.Parameters.AddWithValue("@idbank", idbank);
                sp.Parameters.AddWithValue("@salbon", salbon);
                sp.Parameters.AddWithValue("@sarmaya", sarmaya);
                sp.Parameters.AddWithValue("@pay", pay);
                sp.Parameters.AddWithValue("@base1", base1);
                sp.Parameters.AddWithValue("@base2", base2);
                sp.Parameters.AddWithValue("@bede1", bede1);
                sp.Parameters.AddWithValue("@bede2", bede2);
                sp.Parameters.AddWithValue("@bede3", bede3);
                sp.Parameters.AddWithValue("@bede4", bede4);
                sp.Parameters.AddWithValue("@stute1", stute1);
                sp.Parameters.AddWithValue("@stute2", stute2);
                sp.Parameters.AddWithValue("@stute3", stute3);
                sp.Parameters.AddWithValue("@stute4", stute4);
                sp.Parameters.AddWithValue("@sharhe1", sharhe1);
                sp.Parameters.AddWithValue("@sharhe2", sharhe2);
                sp.Parameters.AddWithValue("@sharhe3", sharhe3);
                sp.Parameters.AddWithValue("@sharhe4", sharhe4);
                sp.Parameters.AddWithValue("@sstute", sstute);
                sp.Parameters.AddWithValue("@yade1", yade1);
                sp.Parameters.AddWithValue("@yade2", yade2);
                sp.Parameters.AddWithValue("@idcaste1", idcaste1);
                sp.Parameters.AddWithValue("@idcaste2", idcaste2);
                sp.Parameters.AddWithValue("@lastrece", lastrece);
                sp.Parameters.AddWithValue("@idchke", idchke);
                sp.Parameters.AddWithValue("@idkole1", idkole1);
                sp.Parameters.AddWithValue("@idkole2", idkole2);
                sp.Parameters.AddWithValue("@idkole3", idkole3);
                sp.Parameters.AddWithValue("@idkole4", idkole4);
                sp.Parameters.AddWithValue("@idmoine1", idmoine1);
                sp.Parameters.AddWithValue("@idmoine2", idmoine2);
                sp.Parameters.AddWithValue("@idmoine3", idmoine3);
                sp.Parameters.AddWithValue("@idmoine4", idmoine4);
                sp.Parameters.AddWithValue("@idtafseale", idtafseale);
                sp.Parameters.AddWithValue("@takhe", takhe);
                sp.Parameters.AddWithValue("@mande", mande);
                sp.Parameters.AddWithValue("@tshe", tshe);
                sp.Parameters.AddWithValue("@bedc1", bedc1);
                sp.Parameters.AddWithValue("@basc1", basc1);
                sp.Parameters.AddWithValue("@stutc", stutc);
                sp.Parameters.AddWithValue("@sstutc", sstutc);
                sp.Parameters.AddWithValue("@yadc", yadc);
                sp.Parameters.AddWithValue("@idcastc", idcastc);
                sp.Parameters.AddWithValue("@lastrecc", lastrecc);
                sp.Parameters.AddWithValue("@idchkc", idchkc);
                sp.Parameters.AddWithValue("@idkolc1", idkolc1);
                sp.Parameters.AddWithValue("@idkolc2", idkolc2);
                sp.Parameters.AddWithValue("@idmoinc1", idmoinc1);
                sp.Parameters.AddWithValue("@idmoinc2", idmoinc2);
                sp.Parameters.AddWithValue("@takhc", takhc);
                sp.Parameters.AddWithValue("@mandc", mandc);
                sp.Parameters.AddWithValue("@tshc", tshc);
                sp.Parameters.AddWithValue("@basa", basa);
                sp.Parameters.AddWithValue("@beda", beda);
                sp.Parameters.AddWithValue("@stuta", stuta);
                sp.Parameters.AddWithValue("@sharha", sharha);
                sp.Parameters.AddWithValue("@sstuta", sstuta);
                sp.Parameters.AddWithValue("@yada", yada);
                sp.Parameters.AddWithValue("@idcasta", idcasta);
                sp.Parameters.AddWithValue("@lastreca", lastreca);
                sp.Parameters.AddWithValue("@idchka", idchka);
                sp.Parameters.AddWithValue("@idkola", idkola);
                sp.Parameters.AddWithValue("@idmoina", idmoina);
                sp.Parameters.AddWithValue("@idtafseala", idtafseala);
                sp.Parameters.AddWithValue("@takha", takha);
                sp.Parameters.AddWithValue("@manda", manda);
                sp.Parameters.AddWithValue("@tsha", tsha);
                sp.Parameters.AddWithValue("@idsanada", idsanada);
                sp.Parameters.AddWithValue("@bedta", bedta);
                sp.Parameters.AddWithValue("@basta", basta);
                sp.Parameters.AddWithValue("@stutta", stutta);
                sp.Parameters.AddWithValue("@sharhta", sharhta);
                sp.Parameters.AddWithValue("@naghdta", naghdta);
                sp.Parameters.AddWithValue("@sumchkta", sumchkta);
                sp.Parameters.AddWithValue("@locktypeta", locktypeta);
                sp.Parameters.AddWithValue("@statetext56", statetext56);
                sp.Parameters.AddWithValue("@firstreca", firstreca);
                sp.Parameters.AddWithValue("@bask", bask);
                sp.Parameters.AddWithValue("@bedk", bedk);
                sp.Parameters.AddWithValue("@stutk", stutk);
                sp.Parameters.AddWithValue("@sharhk", sharhk);
                sp.Parameters.AddWithValue("@sstutk", sstutk);
                sp.Parameters.AddWithValue("@yadk", yadk);
                sp.Parameters.AddWithValue("@idcastk", idcastk);
                sp.Parameters.AddWithValue("@lastreck", lastreck);
                sp.Parameters.AddWithValue("@idchkk", idchkk);
                sp.Parameters.AddWithValue("@idkolk", idkolk);
                sp.Parameters.AddWithValue("@idmoink", idmoink);
                sp.Parameters.AddWithValue("@idtafsealk", idtafsealk);
                // takhk and takhm are int, while the other takh arguments are decimal, so these
                // two are sent as int.
                sp.Parameters.AddWithValue("@takhk", takhk);
                sp.Parameters.AddWithValue("@mandk", mandk);
                sp.Parameters.AddWithValue("@tshk", tshk);
                sp.Parameters.AddWithValue("@firstreck", firstreck);
                sp.Parameters.AddWithValue("@basm", basm);
                sp.Parameters.AddWithValue("@bedm", bedm);
                sp.Parameters.AddWithValue("@stutm", stutm);
                sp.Parameters.AddWithValue("@sharhm", sharhm);
                sp.Parameters.AddWithValue("@sstutm",sstutm);
                sp.Parameters.AddWithValue("@yadm", yadm);
                sp.Parameters.AddWithValue("@idcastm", idcastm);
                sp.Parameters.AddWithValue("@lastrecm", lastrecm);
                sp.Parameters.AddWithValue("@idchkm", idchkm);
                sp.Parameters.AddWithValue("@idkolm", idkolm);
                sp.Parameters.AddWithValue("@idmoinm", idmoinm);
                sp.Parameters.AddWithValue("@idtafsealm", idtafsealm);
                sp.Parameters.AddWithValue("@takhm", takhm);
                sp.Parameters.AddWithValue("@mandm", mandm);
                sp.Parameters.AddWithValue("@tshm", tshm);
                sp.Parameters.AddWithValue("@firstrecm", firstrecm);
                sp.Parameters.AddWithValue("@sec_nam", sec_nam);
                sp.Parameters.AddWithValue("@monprice", monprice);
                sp.Parameters.AddWithValue("@idtafseale2", idtafseale2);
                // C# reserves ref as a keyword, so the argument is named refr while the procedure
                // still receives it as @ref.
                sp.Parameters.AddWithValue("@ref", refr);
                sp.Parameters.AddWithValue("@price_arz", price_arz);
                // The output parameter is added last, and its seed of 0 gives it an inferred int
                // type.
                SqlParameter error = sp.Parameters.AddWithValue("@error", 0);
                // Marking it Output makes SqlClient copy the procedure's assigned value into this
                // parameter after execution; left as Input, the read below would only see the 0
                // passed in.
                error.Direction = System.Data.ParameterDirection.Output;
                // The returned row count is ignored, and success is judged only from @error.
                // Output values can be read right after this line because ExecuteNonQuery finishes
                // the whole call before returning.
                sp.ExecuteNonQuery();
                int err = 0;
                // If the procedure sets @error to SQL NULL, Value is DBNull and Convert.ToInt32
                // throws InvalidCastException. The general catch logs that and false is returned.
                err = Convert.ToInt32(sp.Parameters["@error"].Value);
                // Only code 0 counts as success. Any other value, for example 1 or -1, returns
                // false with no message and no log entry, so the caller must report it. Returning
                // from inside the try still runs the finally block and closes the connection.
                if (err == 0)
                return true;
                else return false;
            }
            catch (SqlException ex)
            {
                // Database errors, including timeouts and errors raised by the procedure, are
                // shown in a right-aligned error box with a fixed caption. The message text first
                // passes through setlenformsg.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log entry records the class, this method's name, the same processed message
                // and "0" as the last argument. Control then leaves the catch and reaches the
                // final return false.
                set_exception_log("run_sp(class)", "closeins_sp",ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Any other exception, such as the DBNull conversion or a date overflow, is only
                // logged, under the label "no_sp,closeins_sp()" with an empty last argument. The
                // user sees nothing, and only the false result reports the failure.
                set_exception_log("run_sp(class)", "no_sp,closeins_sp()", ex.Message.setlenformsg(), "");
            }
            finally 
            {
                // Close runs on success, on both caught paths and on an exception thrown inside a
                // catch block. Calling it on a connection that never opened is allowed and does
                // nothing.
                conn.Close();
            }
            // Reached only after one of the catch blocks, since the success path returns from
            // inside the try.
            return false;
        }
    }
}
