/*
 * Wraps four SQL Server stored-procedure calls in static methods that each return true or false.
 * Every method follows the same sequence: create a fresh connection from mainclass.ConString(),
 * open it, build a StoredProcedure command, copy its arguments into named parameters, add an
 * @error output parameter, execute, and count an @error of zero as success. Three of the methods
 * call the same procedure, daryafaghsat_sabt, and differ only in the @st value and in which
 * optional parameters they send. Exceptions thrown inside each try block are not passed to the
 * caller: database errors are shown to the user and logged, other errors are only logged, and both
 * cases end in false.
 */
#region
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
#endregion

namespace CYVELIN
{
    internal partial class run_sp
    {
        public static bool closeins_aghsati_sp(int idcast, decimal mandtmpl, string tshtmpl, DateTime dat,
                                               int states, long meids,
                                               string mesharhs, decimal mebeds, decimal mebass, int mestuts,
                                               int menaghdts, int mesumchkts,
                                               int melocktypets, int idcasts, string numfacts, decimal bass1,
                                               decimal bass2, decimal beds1, decimal beds2, int stuts1, int stuts2,
                                               string sharhs1, string sharhs2, int sstuts, string yads,
                                               int idcuruser, string curusernam, int lastrecs, int idchks, int idkols1,
                                               int idkols2, int idmoins1, int idmoins2, int idtafseals1, int idtafseals2,
                                               int takhs, decimal mands1, decimal mands2, string tshs1, string tshs2,
                                               long idsanads, int idsazs, int idbanks, int salbons, bool sarmayas,
                                               bool pays,
                                               int idpc, int state, string numfact, decimal bas1, decimal bas2,
                                               decimal bed1, decimal bed2,
                                               decimal bed3,
                                               decimal bed4, int stut1, int stut2, int stut3, int stut4, string sharh1,
                                               string sharh2,
                                               string sharh3,
                                               string sharh4, int sstut, string yad1, string yad2, string yad3,
                                               string yad4, int idcast1,
                                               int idcast2,
                                               int idcast3, int idcast4, int lastrec, int idchk, int idkol1, int idkol2,
                                               int idkol3, int idkol4, int idmoin1, int idmoin2, int idmoin3, int idmoin4,
                                               int idtafseal1, int idtafseal2, int takh, string tsh1, decimal mand1,
                                               long idsanad,
                                               int idsaz, int idbank, int salbon, bool sarmaya, bool pay, decimal base1,
                                               decimal base2,
                                               decimal bede1, decimal bede2, decimal bede3, decimal bede4, int stute1,
                                               int stute2,
                                               int stute3,
                                               int stute4, string sharhe1, string sharhe2, string sharhe3,
                                               string sharhe4, int sstute, string yade1,
                                               string yade2,
                                               int idcaste1, int idcaste2, int lastrece, int idchke, int idkole1,
                                               int idkole2,
                                               int idkole3,
                                               int idkole4, int idmoine1, int idmoine2, int idmoine3, int idmoine4,
                                               int idtafseale,
                                               int takhe, decimal mande, string tshe, decimal bedc1, decimal basc1,
                                               int stutc,
                                               int sstutc,
                                               string yadc, int idcastc, int lastrecc, int idchkc, int idkolc1,
                                               int idkolc2, int idmoinc1,
                                               int idmoinc2,
                                               int takhc, decimal mandc, string tshc, decimal basa, decimal beda,
                                               int stuta, string sharha
                                               , int sstuta, string yada, int idcasta, int lastreca, int idchka,
                                               int idkola, int idmoina,
                                               int idtafseala, int takha, decimal manda, string tsha, long idsanada,
                                               decimal bedta, decimal basta, int stutta, string sharhta, int naghdta,
                                               int sumchkta, int locktypeta, int statetext56, int firstreca, decimal bask,
                                               decimal bedk, int stutk, string sharhk, int sstutk, string yadk,
                                               int idcastk,
                                               int lastreck, int firstreck, int idchkk, int idkolk, int idmoink,
                                               int idtafsealk, int takhk,
                                               decimal mandk, string tshk, decimal basm, decimal bedm, int stutm,
                                               string sharhm, int sstutm, string yadm, int idcastm,
                                               int lastrecm, int firstrecm, int idchkm, int idkolm, int idmoinm,
                                               int idtafsealm, int takhm, decimal mandm, string tshm, String sec_nam,
                                               decimal monprice, int idtafseale2, decimal basag, decimal bedag,
                                               int idkolag, int idmoinag, int idtafsealag, int stutag, string sharhag,
                                               string nam)
        {
            // The connection is created outside the try, so an exception from ConString() or from
            // the SqlConnection constructor, such as one caused by a malformed connection string,
            // reaches the caller instead of being logged and turned into false.
            var con = new SqlConnection(mainclass.ConString());

            try
            {
                // If the server cannot be reached, the error appears here as a SqlException and
                // takes the message-box path below.
                con.Open();

                var cmd = con.CreateCommand();
                // With CommandType.StoredProcedure the text is the name of the procedure, not a
                // SQL statement, so it must match the name on the server exactly.
                cmd.CommandText = "closeins_aghsati_sp";
                // CommandTimeout is measured in seconds: 15000 s is about 4 hours 10 minutes, and
                // the calling thread stays blocked for that long, because ExecuteNonQuery is
                // synchronous.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;

                // Parameters are matched to the procedure by name, not by position, so the order
                // of these Add calls does not matter, but each @-name must equal the procedure's
                // own parameter name. AddWithValue infers the SQL type from the C# type: int
                // becomes Int, long becomes BigInt, decimal becomes Decimal, bool becomes Bit,
                // DateTime becomes DateTime and string becomes NVarChar.
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@mandtmpl", mandtmpl);
                // A null string gives the parameter a null Value. SqlClient treats that as a
                // parameter that was not supplied, not as SQL NULL, so the call fails with a
                // SqlException unless the procedure declares a default for that parameter.
                cmd.Parameters.AddWithValue("@tshtmpl", tshtmpl);
                // This is inferred as SqlDbType.DateTime, whose range starts well after
                // DateTime.MinValue. Passing MinValue therefore makes execution throw a type
                // overflow, which lands in the general catch below, not the SqlException one.
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@states", states);
                cmd.Parameters.AddWithValue("@meids", meids);
                cmd.Parameters.AddWithValue("@mesharhs", mesharhs);
                cmd.Parameters.AddWithValue("@mebeds", mebeds);
                cmd.Parameters.AddWithValue("@mebass", mebass);
                cmd.Parameters.AddWithValue("@mestuts", mestuts);
                cmd.Parameters.AddWithValue("@menaghdts", menaghdts);
                cmd.Parameters.AddWithValue("@mesumchkts", mesumchkts);
                cmd.Parameters.AddWithValue("@melocktypets", melocktypets);
                cmd.Parameters.AddWithValue("@idcasts", idcasts);
                cmd.Parameters.AddWithValue("@numfacts", numfacts);
                cmd.Parameters.AddWithValue("@bass1", bass1);
                cmd.Parameters.AddWithValue("@bass2", bass2);
                cmd.Parameters.AddWithValue("@beds1", beds1);
                cmd.Parameters.AddWithValue("@beds2", beds2);
                cmd.Parameters.AddWithValue("@stuts1", stuts1);
                cmd.Parameters.AddWithValue("@stuts2", stuts2);
                cmd.Parameters.AddWithValue("@sharhs1", sharhs1);
                cmd.Parameters.AddWithValue("@sharhs2", sharhs2);
                cmd.Parameters.AddWithValue("@sstuts", sstuts);
                cmd.Parameters.AddWithValue("@yads", yads);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@lastrecs", lastrecs);
                cmd.Parameters.AddWithValue("@idchks", idchks);
                cmd.Parameters.AddWithValue("@idkols1", idkols1);
                cmd.Parameters.AddWithValue("@idkols2", idkols2);
                cmd.Parameters.AddWithValue("@idmoins1", idmoins1);
                cmd.Parameters.AddWithValue("@idmoins2", idmoins2);
                cmd.Parameters.AddWithValue("@idtafseals1", idtafseals1);
                cmd.Parameters.AddWithValue("@idtafseals2", idtafseals2);
                cmd.Parameters.AddWithValue("@takhs", takhs);
                cmd.Parameters.AddWithValue("@mands1", mands1);
                cmd.Parameters.AddWithValue("@mands2", mands2);
                cmd.Parameters.AddWithValue("@tshs1", tshs1);
                cmd.Parameters.AddWithValue("@tshs2", tshs2);
                cmd.Parameters.AddWithValue("@idsanads", idsanads);
                cmd.Parameters.AddWithValue("@idsazs", idsazs);
                cmd.Parameters.AddWithValue("@idbanks", idbanks);
                cmd.Parameters.AddWithValue("@salbons", salbons);
                // Bool values are sent as Bit, so true arrives as 1 and false as 0.
                cmd.Parameters.AddWithValue("@sarmayas", sarmayas);
                cmd.Parameters.AddWithValue("@pays", pays);
                cmd.Parameters.AddWithValue("@idpc", idpc);
                cmd.Parameters.AddWithValue("@state", state);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1", bas1);
                cmd.Parameters.AddWithValue("@bas2", bas2);
                cmd.Parameters.AddWithValue("@bed1", bed1);
                cmd.Parameters.AddWithValue("@bed2", bed2);
                cmd.Parameters.AddWithValue("@bed3", bed3);
                cmd.Parameters.AddWithValue("@bed4", bed4);
                cmd.Parameters.AddWithValue("@stut1", stut1);
                cmd.Parameters.AddWithValue("@stut2", stut2);
                cmd.Parameters.AddWithValue("@stut3", stut3);
                cmd.Parameters.AddWithValue("@stut4", stut4);
                cmd.Parameters.AddWithValue("@sharh1", sharh1);
                cmd.Parameters.AddWithValue("@sharh2", sharh2);
                cmd.Parameters.AddWithValue("@sharh3", sharh3);
                cmd.Parameters.AddWithValue("@sharh4", sharh4);
                cmd.Parameters.AddWithValue("@sstut", sstut);
                cmd.Parameters.AddWithValue("@yad1", yad1);
                cmd.Parameters.AddWithValue("@yad2", yad2);
                cmd.Parameters.AddWithValue("@yad3", yad3);
                cmd.Parameters.AddWithValue("@yad4", yad4);
                cmd.Parameters.AddWithValue("@idcast1", idcast1);
                cmd.Parameters.AddWithValue("@idcast2", idcast2);
                cmd.Parameters.AddWithValue("@idcast3", idcast3);
                cmd.Parameters.AddWithValue("@idcast4", idcast4);
                cmd.Parameters.AddWithValue("@lastrec", lastrec);
                cmd.Parameters.AddWithValue("@idchk", idchk);
                cmd.Parameters.AddWithValue("@idkol1", idkol1);
                cmd.Parameters.AddWithValue("@idkol2", idkol2);
                cmd.Parameters.AddWithValue("@idkol3", idkol3);
                cmd.Parameters.AddWithValue("@idkol4", idkol4);
                cmd.Parameters.AddWithValue("@idmoin1", idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2", idmoin2);
                cmd.Parameters.AddWithValue("@idmoin3", idmoin3);
                cmd.Parameters.AddWithValue("@idmoin4", idmoin4);
                cmd.Parameters.AddWithValue("@idtafseal1", idtafseal1);
                cmd.Parameters.AddWithValue("@idtafseal2", idtafseal2);
                cmd.Parameters.AddWithValue("@takh", takh);
                cmd.Parameters.AddWithValue("@tsh1", tsh1);
                cmd.Parameters.AddWithValue("@mand1", mand1);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@idsaz", idsaz);
                cmd.Parameters.AddWithValue("@idbank", idbank);
                cmd.Parameters.AddWithValue("@salbon", salbon);
                cmd.Parameters.AddWithValue("@sarmaya", sarmaya);
                cmd.Parameters.AddWithValue("@pay", pay);
                cmd.Parameters.AddWithValue("@base1", base1);
                cmd.Parameters.AddWithValue("@base2", base2);
                cmd.Parameters.AddWithValue("@bede1",bede1);
                cmd.Parameters.AddWithValue("@bede2", bede2);
                cmd.Parameters.AddWithValue("@bede3", bede3);
                cmd.Parameters.AddWithValue("@bede4", bede4);
                cmd.Parameters.AddWithValue("@stute1", stute1);
                cmd.Parameters.AddWithValue("@stute2", stute2);
                cmd.Parameters.AddWithValue("@stute3", stute3);
                cmd.Parameters.AddWithValue("@stute4", stute4);
                cmd.Parameters.AddWithValue("@sharhe1", sharhe1);
                cmd.Parameters.AddWithValue("@sharhe2", sharhe2);
                cmd.Parameters.AddWithValue("@sharhe3", sharhe3);
                cmd.Parameters.AddWithValue("@sharhe4", sharhe4);
                cmd.Parameters.AddWithValue("@sstute", sstute);
                cmd.Parameters.AddWithValue("@yade1", yade1);
                cmd.Parameters.AddWithValue("@yade2", yade2);
                cmd.Parameters.AddWithValue("@idcaste1", idcaste1);
                cmd.Parameters.AddWithValue("@idcaste2", idcaste2);
                cmd.Parameters.AddWithValue("@lastrece", lastrece);
                cmd.Parameters.AddWithValue("@idchke", idchke);
                cmd.Parameters.AddWithValue("@idkole1", idkole1);
                cmd.Parameters.AddWithValue("@idkole2", idkole2);
                cmd.Parameters.AddWithValue("@idkole3", idkole3);
                cmd.Parameters.AddWithValue("@idkole4", idkole4);
                cmd.Parameters.AddWithValue("@idmoine1", idmoine1);
                cmd.Parameters.AddWithValue("@idmoine2", idmoine2);
                cmd.Parameters.AddWithValue("@idmoine3", idmoine3);
                cmd.Parameters.AddWithValue("@idmoine4", idmoine4);
                cmd.Parameters.AddWithValue("@idtafseale", idtafseale);
                cmd.Parameters.AddWithValue("@takhe", takhe);
                cmd.Parameters.AddWithValue("@mande", mande);
                cmd.Parameters.AddWithValue("@tshe", tshe);
                cmd.Parameters.AddWithValue("@bedc1", bedc1);
                cmd.Parameters.AddWithValue("@basc1", basc1);
                cmd.Parameters.AddWithValue("@stutc", stutc);
                cmd.Parameters.AddWithValue("@sstutc", sstutc);
                cmd.Parameters.AddWithValue("@yadc", yadc);
                cmd.Parameters.AddWithValue("@idcastc", idcastc);
                cmd.Parameters.AddWithValue("@lastrecc", lastrecc);
                cmd.Parameters.AddWithValue("@idchkc", idchkc);
                cmd.Parameters.AddWithValue("@idkolc1", idkolc1);
                cmd.Parameters.AddWithValue("@idkolc2", idkolc2);
                cmd.Parameters.AddWithValue("@idmoinc1", idmoinc1);
                cmd.Parameters.AddWithValue("@idmoinc2", idmoinc2);
                cmd.Parameters.AddWithValue("@takhc", takhc);
                cmd.Parameters.AddWithValue("@mandc", mandc);
                cmd.Parameters.AddWithValue("@tshc", tshc);
                cmd.Parameters.AddWithValue("@basa", basa);
                cmd.Parameters.AddWithValue("@beda", beda);
                cmd.Parameters.AddWithValue("@stuta", stuta);
                cmd.Parameters.AddWithValue("@sharha", sharha);
                cmd.Parameters.AddWithValue("@sstuta", sstuta);
                cmd.Parameters.AddWithValue("@yada", yada);
                cmd.Parameters.AddWithValue("@idcasta", idcasta);
                cmd.Parameters.AddWithValue("@lastreca", lastreca);
                cmd.Parameters.AddWithValue("@idchka", idchka);
                cmd.Parameters.AddWithValue("@idkola", idkola);
                cmd.Parameters.AddWithValue("@idmoina", idmoina);
                cmd.Parameters.AddWithValue("@idtafseala", idtafseala);
                cmd.Parameters.AddWithValue("@takha", takha);
                cmd.Parameters.AddWithValue("@manda", manda);
                cmd.Parameters.AddWithValue("@tsha", tsha);
                cmd.Parameters.AddWithValue("@idsanada", idsanada);
                cmd.Parameters.AddWithValue("@bedta", bedta);
                cmd.Parameters.AddWithValue("@basta", basta);
                cmd.Parameters.AddWithValue("@stutta", stutta);
                cmd.Parameters.AddWithValue("@sharhta", sharhta);
                cmd.Parameters.AddWithValue("@naghdta", naghdta);
                cmd.Parameters.AddWithValue("@sumchkta", sumchkta);
                cmd.Parameters.AddWithValue("@locktypeta", locktypeta);
                cmd.Parameters.AddWithValue("@statetext56", statetext56);
                cmd.Parameters.AddWithValue("@firstreca", firstreca);
                cmd.Parameters.AddWithValue("@bask", bask);
                cmd.Parameters.AddWithValue("@bedk", bedk);
                cmd.Parameters.AddWithValue("@stutk", stutk);
                cmd.Parameters.AddWithValue("@sharhk", sharhk);
                cmd.Parameters.AddWithValue("@sstutk", sstutk);
                cmd.Parameters.AddWithValue("@yadk", yadk);
                cmd.Parameters.AddWithValue("@idcastk", idcastk);
                cmd.Parameters.AddWithValue("@lastreck", lastreck);
                cmd.Parameters.AddWithValue("@idchkk", idchkk);
                cmd.Parameters.AddWithValue("@idkolk", idkolk);
                cmd.Parameters.AddWithValue("@idmoink", idmoink);
                cmd.Parameters.AddWithValue("@idtafsealk", idtafsealk);
                cmd.Parameters.AddWithValue("@takhk", takhk);
                cmd.Parameters.AddWithValue("@mandk", mandk);
                cmd.Parameters.AddWithValue("@tshk", tshk);
                // firstreck is added after tshk, even though it comes before idchkk in the
                // signature. Because binding is by name, this position has no effect.
                cmd.Parameters.AddWithValue("@firstreck", firstreck);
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
                // sec_nam is declared with the type name String, which is the same type as string,
                // and is inferred as NVarChar like the other text values.
                cmd.Parameters.AddWithValue("@sec_nam", sec_nam);

                // When no precision or scale is set, SqlClient takes them from the decimal value
                // itself. For example, 1250.50 goes over with scale 2, and any rounding is then
                // decided by the procedure's declared type.
                cmd.Parameters.AddWithValue("@monprice", monprice);
                cmd.Parameters.AddWithValue("@idtafseale2", idtafseale2);
            
                cmd.Parameters.AddWithValue("@basag", basag);
                cmd.Parameters.AddWithValue("@bedag", bedag);
                cmd.Parameters.AddWithValue("@idkolag", idkolag);
                cmd.Parameters.AddWithValue("@idmoinag", idmoinag);
                cmd.Parameters.AddWithValue("@idtafsealag", idtafsealag);
                cmd.Parameters.AddWithValue("@stutag", stutag);
                cmd.Parameters.AddWithValue("@sharhag", sharhag);
                // nam is the last input. The next parameter is the only one whose value is read
                // back.
                cmd.Parameters.AddWithValue("@nam", nam);

                // Seeding it with 0 makes AddWithValue infer Int. Marking it Output means the
                // value read after execution is the one the procedure assigned to @error.
                SqlParameter prm = cmd.Parameters.AddWithValue("@error", 0);
                prm.Direction = ParameterDirection.Output;
                // Output parameter values are available only after this synchronous call returns.
                // Any rows the procedure selects are discarded.
                cmd.ExecuteNonQuery();
                int error = 0;
                // The value is read back by name from the same collection. Any nonzero code,
                // positive or negative, counts as failure.
                error = Convert.ToInt32(cmd.Parameters["@error"].Value);
                // Returning from inside the try still runs the finally block, so the connection is
                // closed on the success path as well.
                if (error == 0)
                    return true;
                // ReSharper disable once RedundantJumpStatement
                return false;
            }
            catch (SqlException x)
            {
                // Only database errors reach the user. The message goes through
                // extention.setlenformsg before display, and MessageBoxOptions.RightAlign
                // right-aligns the text. The box is modal, so the log call below runs only after
                // the user clicks OK.
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // This entry names the procedure and passes "0" as its last argument. Control then
                // falls through to the final return false.
                set_exception_log("run_sp(class)", "closeins_aghsati_sp", extention.setlenformsg(x.Message), "0");
            }
            catch (Exception x)
            {
                // Other failures, such as a conversion error while reading @error or the type
                // overflow from a DateTime parameter, are logged with no message box. The user
                // sees nothing unless the caller reacts to the false result. The entry uses a
                // no_sp prefix and the C# method name, which sets it apart from the SqlException
                // entry.
                set_exception_log("run_sp(class)", "no_sp,closeins_aghsati_sp()", extention.setlenformsg(x.Message), "");
            }
            finally
            {
                // This runs on every path that passes through the try, including after return
                // true. Close releases the connection back to the pool when pooling is on, and it
                // does nothing if Open had failed.
                con.Close();
            }
            // Reached only after one of the catch blocks has handled an exception.
            return false;
        }

        public static bool daryaft_aghsat_naghd(int idts, int paytype, long idsanad, string numfact, decimal mab_par,
                                                DateTime dat, DateTime nowdate, string sharhs, long naghdt, int stuts,
                                                int stut_naghd, string sharhnaghd, int idcuruser, string curusernam,
                                                int idkol, int idmoin, int idtafseal, string sharh_faghsati, string yad)

        {
            // The setup matches closeins_aghsati_sp: the connection is created before the try, so
            // connection-string errors reach the caller.
            var con = new SqlConnection(mainclass.ConString());

            try
            {
                con.Open();

                var cmd = con.CreateCommand();
                // daryaft_aghsat_tot and daryaft_aghsat_haval use the same procedure, so renaming
                // it means changing all three methods.
                cmd.CommandText = "daryafaghsat_sabt";
                // 150000000 seconds is roughly 1736 days, so the call effectively waits until the
                // procedure finishes or the connection breaks.
                cmd.CommandTimeout = 150000000;
                cmd.CommandType = CommandType.StoredProcedure;


                // @st is the literal 1, inferred as Int. daryaft_aghsat_tot sends 2 to the same
                // procedure.
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idts", idts);
                cmd.Parameters.AddWithValue("@paytype", paytype);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                // mab_par is sent as Decimal, with precision and scale taken from the value passed
                // in.
                cmd.Parameters.AddWithValue("@mab_par", mab_par);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@sharhs", sharhs);
                // naghdt, like idsanad, is a long and is sent as BigInt, while the int arguments
                // here go as Int.
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@stuts", stuts);
                cmd.Parameters.AddWithValue("@stut_naghd", stut_naghd);
                // As elsewhere, a null sharhnaghd reaches the procedure as a missing parameter,
                // not as NULL.
                cmd.Parameters.AddWithValue("@sharhnaghd", sharhnaghd);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                cmd.Parameters.AddWithValue("@sharh_faghsati", sharh_faghsati);
                cmd.Parameters.AddWithValue("@yad", yad);

                // The same output convention as in closeins_aghsati_sp: a zero written by the
                // procedure means success.
                SqlParameter prm = cmd.Parameters.AddWithValue("@error", 0);
                prm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int error = 0;
                // If the procedure writes a nonzero code, the method returns false without any
                // message box, because only exceptions trigger feedback to the user here.
                error = Convert.ToInt32(cmd.Parameters["@error"].Value);
                if (error == 0)
                    return true;
                // ReSharper disable once RedundantJumpStatement
                return false;
            }
            catch (SqlException x)
            {
                // A SqlException is handled the same way as in closeins_aghsati_sp: the shortened
                // message is shown first, then logged.
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // The log entry uses the procedure name, so entries from all three callers of
                // daryafaghsat_sabt carry the same name. Only the general-exception entries name
                // the individual C# method.
                set_exception_log("run_sp(class)", "daryafaghsat_sabt", extention.setlenformsg(x.Message), "0");
            }
            catch (Exception x)
            {
                // The general catch names this method, daryaft_aghsat_naghd, with the no_sp
                // prefix.
                set_exception_log("run_sp(class)", "no_sp,daryaft_aghsat_naghd()", extention.setlenformsg(x.Message), "");
            }
            finally
            {
                // The connection is closed whether the method returned true, returned false, or
                // went through a catch.
                con.Close();
            }
            // Reached only when an exception was caught above.
            return false;
        }

        public static bool daryaft_aghsat_tot(int idts, long idsanad, string numfact,
                                                DateTime dat, DateTime nowdate, string sharhs,int idcuruser, string curusernam, string sharh_faghsati, string yad)
        {
            var con = new SqlConnection(mainclass.ConString());

            try
            {
                con.Open();

                var cmd = con.CreateCommand();
                // The same procedure as daryaft_aghsat_naghd and daryaft_aghsat_haval. Any change
                // to its parameter list has to be checked against all three methods.
                cmd.CommandText = "daryafaghsat_sabt";
                // This is the same timeout of about 1736 days as the other two daryafaghsat_sabt
                // calls.
                cmd.CommandTimeout = 150000000;
                cmd.CommandType = CommandType.StoredProcedure;


                // This is the only method in the file that sends 2 for @st; the other two callers
                // of this procedure send 1.
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idts", idts);
                // idsanad is a long and is sent as BigInt, as in the other two methods.
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@sharhs", sharhs);
 
                // idcuruser and curusernam are passed through unchanged; nothing here checks them
                // against the login that the connection string uses.
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@sharh_faghsati", sharh_faghsati);
                cmd.Parameters.AddWithValue("@yad", yad);

                // The @error output is set up and read exactly as in the other methods, so zero is
                // the only success value.
                SqlParameter prm = cmd.Parameters.AddWithValue("@error", 0);
                prm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int error = 0;
                error = Convert.ToInt32(cmd.Parameters["@error"].Value);
                if (error == 0)
                    return true;
                // ReSharper disable once RedundantJumpStatement
                return false;
            }
            catch (SqlException x)
            {
                // Database errors are shown to the user before they are logged, which is the same
                // order as in the methods above.
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                set_exception_log("run_sp(class)", "daryafaghsat_sabt", extention.setlenformsg(x.Message), "0");
            }
            catch (Exception x)
            {
                // The general catch names daryaft_aghsat_tot, which is the only way to tell this
                // method's non-database failures apart in the log.
                set_exception_log("run_sp(class)", "no_sp,daryaft_aghsat_tot()", extention.setlenformsg(x.Message), "");
            }
            finally
            {
                // The connection is closed here on every path through the try.
                con.Close();
            }
            return false;
        }
        public static bool daryaft_aghsat_haval(int idts, int paytype, long idsanad, string numfact, decimal mab_par,
                                                DateTime dat, DateTime nowdate, string sharhs, long naghdt, int stuts,
                                                int stut_naghd, string sharhnaghd, int idcuruser, string curusernam,
                                                int idkol, int idmoin, int idtafseal, string sh_haval, string sharh_haval, int idbank_haval, string bank_haval,string sharh_faghsati, string yad)

        {
            // As in the other methods, an exception from ConString() is raised before the try and
            // reaches the caller.
            var con = new SqlConnection(mainclass.ConString());

            try
            {
                con.Open();

                var cmd = con.CreateCommand();
                cmd.CommandText = "daryafaghsat_sabt";
                // The same timeout of about 1736 days as the other daryafaghsat_sabt calls.
                cmd.CommandTimeout = 150000000;
                cmd.CommandType = CommandType.StoredProcedure;


                // The same @st value as daryaft_aghsat_naghd. What separates the two calls is only
                // whether the four haval parameters below are present.
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idts", idts);
                cmd.Parameters.AddWithValue("@paytype", paytype);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@mab_par", mab_par);
                cmd.Parameters.AddWithValue("@dat", dat);
                cmd.Parameters.AddWithValue("@nowdate", nowdate);
                cmd.Parameters.AddWithValue("@sharhs", sharhs);
                cmd.Parameters.AddWithValue("@naghdt", naghdt);
                cmd.Parameters.AddWithValue("@stuts", stuts);
                cmd.Parameters.AddWithValue("@stut_naghd", stut_naghd);
                cmd.Parameters.AddWithValue("@sharhnaghd", sharhnaghd);
                cmd.Parameters.AddWithValue("@idcuruser", idcuruser);
                cmd.Parameters.AddWithValue("@curusernam", curusernam);
                cmd.Parameters.AddWithValue("@idkol", idkol);
                cmd.Parameters.AddWithValue("@idmoin", idmoin);
                cmd.Parameters.AddWithValue("@idtafseal", idtafseal);
                // sh_haval and sharh_haval are strings; a null one reaches the procedure as a
                // missing parameter, not as NULL.
                cmd.Parameters.AddWithValue("@sh_haval", sh_haval);
                cmd.Parameters.AddWithValue("@sharh_haval", sharh_haval);
                // idbank_haval is sent as Int, and bank_haval, which follows it, as NVarChar.
                cmd.Parameters.AddWithValue("@idbank_haval", idbank_haval);
                cmd.Parameters.AddWithValue("@bank_haval", bank_haval);
                cmd.Parameters.AddWithValue("@sharh_faghsati", sharh_faghsati);
                cmd.Parameters.AddWithValue("@yad", yad);
            
                // The @error output is added after all the inputs and read back by name after
                // execution.
                SqlParameter prm = cmd.Parameters.AddWithValue("@error", 0);
                prm.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                int error = 0;
                // A nonzero code, for example 1 or -1, gives false with no message box.
                error = Convert.ToInt32(cmd.Parameters["@error"].Value);
                if (error == 0)
                    return true;
                // ReSharper disable once RedundantJumpStatement
                return false;
            }
            catch (SqlException x)
            {
                // Database errors are shown to the user and then logged under the procedure name,
                // as in daryaft_aghsat_naghd.
                MessageBox.Show(extention.setlenformsg(x.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                set_exception_log("run_sp(class)", "daryafaghsat_sabt", extention.setlenformsg(x.Message), "0");
            }
            catch (Exception x)
            {
                // The general catch names daryaft_aghsat_haval with the no_sp prefix.
                set_exception_log("run_sp(class)", "no_sp,daryaft_aghsat_haval()", extention.setlenformsg(x.Message), "");
            }
            finally
            {
                // The connection is closed on success, on a nonzero @error, and after either
                // catch.
                con.Close();
            }
            // Reached only after one of the catch blocks has run.
            return false;
        }
    }
}
