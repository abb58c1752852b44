/*
 * Wraps four SQL Server stored procedures as static helpers on the partial run_sp class. Each
 * helper opens its own connection, binds its arguments as named parameters and runs the procedure
 * without reading rows, then reports success as a bool. close_edit and add_newkala read integer
 * output parameters to decide that result, while exprttofprc and update_prc return true whenever
 * the call finishes without an exception. A SqlException is shown in a right-aligned error box and
 * then passed to set_exception_log; any other exception is only logged. Every method closes its
 * connection in a finally block, so no state is shared between calls and they can be made in any
 * order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    internal partial class run_sp
    {
        public static bool close_edit(int idcast, decimal mandtmpl, string tshtmpl, DateTime dat, int states, 
            long meids,string mesharhs,decimal mebeds, decimal mebass, int mestuts, int menaghdts,
            int mesumchkts, int melocktypets, int idcasts, string numfacts, decimal bass1, decimal bass2,
            decimal beds1, decimal beds2, int stuts1, int stuts2, string sharhs1, string sharhs2, int sstuts, string yads, int idcuruser,
            string curusernam, int lastrecs, int idchks, int idkols1, int idkols2, int idmoins1, int idmoins2,
            int idtafseals1, int idtafseals2, decimal takhs, decimal mands1, decimal mands2, string tshs1, string tshs2,
            long idsanads, int idsazs, int idbanks, decimal salbons, bool sarmayas, bool pays,
            int idpc, int state, string numfact, decimal bas1, decimal bas2, decimal bed1, decimal bed2, decimal bed3,
            decimal bed4, int stut1, int stut2, int stut3, int stut4, string sharh1, string sharh2,
            string sharh3, string sharh4, int sstut, string yad1, string yad2, string yad3, string yad4, int idcast1, int idcast2,
            int idcast3, int idcast4, int lastrec, int idchk, int idkol1, int idkol2, int idkol3, int idkol4, int idmoin1, int idmoin2,
            int idmoin3, int idmoin4, int idtafseal1, int idtafseal2, decimal takh, string tsh1, decimal mand1, long idsanad, int idsaz,
            int idbank, decimal salbon, bool sarmaya, bool pay, decimal base1, decimal base2, decimal bede1, decimal bede2,
            decimal bede3, decimal bede4, int stute1, int stute2, int stute3, int stute4, string sharhe1, string sharhe2, string sharhe3, string sharhe4, int sstute, string yade1, string yade2, int idcaste1, int idcaste2,
            int lastrece, int idchke, int idkole1, int idkole2, int idkole3, int idkole4, int idmoine1, int idmoine2, int idmoine3, int idmoine4,
            int idtafseale, decimal takhe, decimal mande, string tshe, decimal bedc1, decimal basc1, int stutc, int sstutc, string yadc, int idcastc, int lastrecc, int idchkc,
            int idkolc1, int idkolc2, int idmoinc1, int idmoinc2, decimal takhc, decimal mandc, string tshc, decimal basa, decimal beda, int stuta, string sharha, int sstuta,
            string yada, int idcasta, int lastreca, int idchka, int idkola, int idmoina, int idtafseala, decimal takha, decimal manda, string tsha, long idsanada, decimal bedta, decimal basta, int stutta, string sharhta, int naghdta, int sumchkta, int locktypeta, int statetext56, int firstreca,
            int iduser_edit, DateTime date_edit, bool edit, decimal bask, decimal bedk, int stutk, string sharhk, int sstutk, string yadk, int idcastk,
            int lastreck, int firstreck, int idchkk, int idkolk, int idmoink, int idtafsealk, int takhk, decimal mandk, string tshk, decimal basm, decimal bedm, int stutm, string sharhm, int sstutm, string yadm, int idcastm, int lastrecm, int firstrecm, int idchkm, int idkolm,
            int idmoinm, int idtafsealm, int takhm, decimal mandm, string tshm, string sec_nam, decimal monprice, int idbank_old, int idtafseale2,decimal refr , decimal price_arz)
        {


            // A fresh connection per call; the finally block below closes it on every path,
            // including the early returns inside try.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                // Opening inside try means a failed open is caught below, either as a SqlException
                // (message box plus log) or as another exception (log only), and the method falls
                // through to return false.
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = "close_edit";
                // CommandTimeout is in seconds, so this value lets the procedure run for a very
                // long time before the client gives up; 0 would mean no limit at all.
                cmd.CommandTimeout = 15000000;
                cmd.CommandType = CommandType.StoredProcedure;
                // With CommandType.StoredProcedure, SqlClient binds parameters by name, not by
                // position, so the order of these AddWithValue calls does not have to match the
                // procedure's declaration. AddWithValue infers each SQL type from the CLR type:
                // int to Int, decimal to Decimal, string to NVarChar. A null string counts as not
                // supplied, so the procedure's default applies or SQL Server raises an error that
                // the SqlException handler catches.
                cmd.Parameters.AddWithValue("@idcast",idcast);
                cmd.Parameters.AddWithValue("@mandtmpl",mandtmpl);
                cmd.Parameters.AddWithValue("@tshtmpl",tshtmpl);
                // DateTime values are inferred as SQL DateTime here, the same for @date_edit
                // further down.
                cmd.Parameters.AddWithValue("@dat",dat);
                cmd.Parameters.AddWithValue("@states",states);
                // A long argument is inferred as BigInt; meids, idsanads, idsanad and idsanada are
                // the only long values sent.
                cmd.Parameters.AddWithValue("@meids",meids);
                cmd.Parameters.AddWithValue("@mesharhs",mesharhs);
                cmd.Parameters.AddWithValue("@mebeds",mebeds);
                cmd.Parameters.AddWithValue("@mebass",mebass);
                cmd.Parameters.AddWithValue("@mestuts",mestuts);
                cmd.Parameters.AddWithValue("@menaghdts",menaghdts);
                cmd.Parameters.AddWithValue("@mesumchkts",mesumchkts);
                cmd.Parameters.AddWithValue("@melocktypets",melocktypets);
                cmd.Parameters.AddWithValue("@idcasts",idcasts);
                cmd.Parameters.AddWithValue("@numfacts",numfacts);
                cmd.Parameters.AddWithValue("@bass1",bass1);
                cmd.Parameters.AddWithValue("@bass2",bass2);
                cmd.Parameters.AddWithValue("@beds1",beds1);
                cmd.Parameters.AddWithValue("@beds2",beds2);
                cmd.Parameters.AddWithValue("@stuts1",stuts1);
                cmd.Parameters.AddWithValue("@stuts2",stuts2);
                cmd.Parameters.AddWithValue("@sharhs1",sharhs1);
                cmd.Parameters.AddWithValue("@sharhs2",sharhs2);
                cmd.Parameters.AddWithValue("@sstuts",sstuts);
                cmd.Parameters.AddWithValue("@yads",yads);
                cmd.Parameters.AddWithValue("@idcuruser",idcuruser);
                cmd.Parameters.AddWithValue("@curusernam",curusernam);
                cmd.Parameters.AddWithValue("@lastrecs",lastrecs);
                cmd.Parameters.AddWithValue("@idchks",idchks);
                cmd.Parameters.AddWithValue("@idkols1",idkols1);
                cmd.Parameters.AddWithValue("@idkols2",idkols2);
                cmd.Parameters.AddWithValue("@idmoins1",idmoins1);
                cmd.Parameters.AddWithValue("@idmoins2",idmoins2);
                cmd.Parameters.AddWithValue("@idtafseals1",idtafseals1);
                cmd.Parameters.AddWithValue("@idtafseals2",idtafseals2);
                cmd.Parameters.AddWithValue("@takhs",takhs);
                cmd.Parameters.AddWithValue("@mands1",mands1);
                cmd.Parameters.AddWithValue("@mands2",mands2);
                cmd.Parameters.AddWithValue("@tshs1",tshs1);
                cmd.Parameters.AddWithValue("@tshs2",tshs2);
                cmd.Parameters.AddWithValue("@idsanads",idsanads);
                cmd.Parameters.AddWithValue("@idsazs",idsazs);
                cmd.Parameters.AddWithValue("@idbanks",idbanks);
                cmd.Parameters.AddWithValue("@salbons",salbons);
                // bool arguments such as sarmayas, pays, sarmaya, pay and edit are inferred as
                // Bit, so they arrive as 1 or 0.
                cmd.Parameters.AddWithValue("@sarmayas",sarmayas);
                cmd.Parameters.AddWithValue("@pays",pays);
                cmd.Parameters.AddWithValue("@idpc",idpc);
                cmd.Parameters.AddWithValue("@state",state);
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.Parameters.AddWithValue("@bas1",bas1);
                cmd.Parameters.AddWithValue("@bas2",bas2);
                cmd.Parameters.AddWithValue("@bed1",bed1);
                cmd.Parameters.AddWithValue("@bed2",bed2);
                cmd.Parameters.AddWithValue("@bed3",bed3);
                cmd.Parameters.AddWithValue("@bed4",bed4);
                cmd.Parameters.AddWithValue("@stut1",stut1);
                cmd.Parameters.AddWithValue("@stut2",stut2);
                cmd.Parameters.AddWithValue("@stut3",stut3);
                cmd.Parameters.AddWithValue("@stut4",stut4);
                cmd.Parameters.AddWithValue("@sharh1",sharh1);
                cmd.Parameters.AddWithValue("@sharh2",sharh2);
                cmd.Parameters.AddWithValue("@sharh3",sharh3);
                cmd.Parameters.AddWithValue("@sharh4",sharh4);
                cmd.Parameters.AddWithValue("@sstut",sstut);
                cmd.Parameters.AddWithValue("@yad1",yad1);
                cmd.Parameters.AddWithValue("@yad2",yad2);
                cmd.Parameters.AddWithValue("@yad3",yad3);
                cmd.Parameters.AddWithValue("@yad4",yad4);
                cmd.Parameters.AddWithValue("@idcast1",idcast1);
                cmd.Parameters.AddWithValue("@idcast2",idcast2);
                cmd.Parameters.AddWithValue("@idcast3",idcast3);
                cmd.Parameters.AddWithValue("@idcast4",idcast4);
                cmd.Parameters.AddWithValue("@lastrec",lastrec);
                cmd.Parameters.AddWithValue("@idchk",idchk);
                cmd.Parameters.AddWithValue("@idkol1",idkol1);
                cmd.Parameters.AddWithValue("@idkol2",idkol2);
                cmd.Parameters.AddWithValue("@idkol3",idkol3);
                cmd.Parameters.AddWithValue("@idkol4",idkol4);
                cmd.Parameters.AddWithValue("@idmoin1",idmoin1);
                cmd.Parameters.AddWithValue("@idmoin2",idmoin2);
                cmd.Parameters.AddWithValue("@idmoin3",idmoin3);
                cmd.Parameters.AddWithValue("@idmoin4",idmoin4);
                cmd.Parameters.AddWithValue("@idtafseal1",idtafseal1);
                cmd.Parameters.AddWithValue("@idtafseal2",idtafseal2);
                cmd.Parameters.AddWithValue("@takh",takh);
                cmd.Parameters.AddWithValue("@tsh1",tsh1);
                cmd.Parameters.AddWithValue("@mand1",mand1);
                cmd.Parameters.AddWithValue("@idsanad",idsanad);
                cmd.Parameters.AddWithValue("@idsaz",idsaz);
                cmd.Parameters.AddWithValue("@idbank",idbank);
                cmd.Parameters.AddWithValue("@salbon",salbon);
                cmd.Parameters.AddWithValue("@sarmaya",sarmaya);
                cmd.Parameters.AddWithValue("@pay",pay);
                cmd.Parameters.AddWithValue("@base1",base1);
                cmd.Parameters.AddWithValue("@base2",base2);
                cmd.Parameters.AddWithValue("@bede1",bede1);
                cmd.Parameters.AddWithValue("@bede2",bede2);
                cmd.Parameters.AddWithValue("@bede3",bede3);
                cmd.Parameters.AddWithValue("@bede4",bede4);
                cmd.Parameters.AddWithValue("@stute1",stute1);
                cmd.Parameters.AddWithValue("@stute2",stute2);
                cmd.Parameters.AddWithValue("@stute3",stute3);
                cmd.Parameters.AddWithValue("@stute4",stute4);
                cmd.Parameters.AddWithValue("@sharhe1",sharhe1);
                cmd.Parameters.AddWithValue("@sharhe2",sharhe2);
                cmd.Parameters.AddWithValue("@sharhe3",sharhe3);
                cmd.Parameters.AddWithValue("@sharhe4",sharhe4);
                cmd.Parameters.AddWithValue("@sstute",sstute);
                cmd.Parameters.AddWithValue("@yade1",yade1);
                cmd.Parameters.AddWithValue("@yade2",yade2);
                cmd.Parameters.AddWithValue("@idcaste1",idcaste1);
                cmd.Parameters.AddWithValue("@idcaste2",idcaste2);
                cmd.Parameters.AddWithValue("@lastrece",lastrece);
                cmd.Parameters.AddWithValue("@idchke",idchke);
                cmd.Parameters.AddWithValue("@idkole1",idkole1);
                cmd.Parameters.AddWithValue("@idkole2",idkole2);
                cmd.Parameters.AddWithValue("@idkole3",idkole3);
                cmd.Parameters.AddWithValue("@idkole4",idkole4);
                cmd.Parameters.AddWithValue("@idmoine1",idmoine1);
                cmd.Parameters.AddWithValue("@idmoine2",idmoine2);
                cmd.Parameters.AddWithValue("@idmoine3",idmoine3);
                cmd.Parameters.AddWithValue("@idmoine4",idmoine4);
                cmd.Parameters.AddWithValue("@idtafseale",idtafseale);
                cmd.Parameters.AddWithValue("@takhe",takhe);
                cmd.Parameters.AddWithValue("@mande",mande);
                cmd.Parameters.AddWithValue("@tshe",tshe);
                cmd.Parameters.AddWithValue("@bedc1",bedc1);
                cmd.Parameters.AddWithValue("@basc1",basc1);
                cmd.Parameters.AddWithValue("@stutc",stutc);
                cmd.Parameters.AddWithValue("@sstutc",sstutc);
                cmd.Parameters.AddWithValue("@yadc",yadc);
                cmd.Parameters.AddWithValue("@idcastc",idcastc);
                cmd.Parameters.AddWithValue("@lastrecc",lastrecc);
                cmd.Parameters.AddWithValue("@idchkc",idchkc);
                cmd.Parameters.AddWithValue("@idkolc1",idkolc1);
                cmd.Parameters.AddWithValue("@idkolc2",idkolc2);
                cmd.Parameters.AddWithValue("@idmoinc1",idmoinc1);
                cmd.Parameters.AddWithValue("@idmoinc2",idmoinc2);
                cmd.Parameters.AddWithValue("@takhc",takhc);
                cmd.Parameters.AddWithValue("@mandc",mandc);
                cmd.Parameters.AddWithValue("@tshc",tshc);
                cmd.Parameters.AddWithValue("@basa",basa);
                cmd.Parameters.AddWithValue("@beda",beda);
                cmd.Parameters.AddWithValue("@stuta",stuta);
                cmd.Parameters.AddWithValue("@sharha",sharha);
                cmd.Parameters.AddWithValue("@sstuta",sstuta);
                cmd.Parameters.AddWithValue("@yada",yada);
                cmd.Parameters.AddWithValue("@idcasta",idcasta);
                cmd.Parameters.AddWithValue("@lastreca",lastreca);
                cmd.Parameters.AddWithValue("@idchka",idchka);
                cmd.Parameters.AddWithValue("@idkola",idkola);
                cmd.Parameters.AddWithValue("@idmoina",idmoina);
                cmd.Parameters.AddWithValue("@idtafseala",idtafseala);
                cmd.Parameters.AddWithValue("@takha",takha);
                cmd.Parameters.AddWithValue("@manda",manda);
                cmd.Parameters.AddWithValue("@tsha",tsha);
                cmd.Parameters.AddWithValue("@idsanada",idsanada);
                cmd.Parameters.AddWithValue("@bedta",bedta);
                cmd.Parameters.AddWithValue("@basta",basta);
                cmd.Parameters.AddWithValue("@stutta",stutta);
                cmd.Parameters.AddWithValue("@sharhta",sharhta);
                cmd.Parameters.AddWithValue("@naghdta",naghdta);
                cmd.Parameters.AddWithValue("@sumchkta",sumchkta);
                cmd.Parameters.AddWithValue("@locktypeta",locktypeta);
                cmd.Parameters.AddWithValue("@statetext56",statetext56);
                cmd.Parameters.AddWithValue("@firstreca",firstreca);
                cmd.Parameters.AddWithValue("@iduser_edit",iduser_edit);
                cmd.Parameters.AddWithValue("@date_edit",date_edit);
                cmd.Parameters.AddWithValue("@edit",edit);
                cmd.Parameters.AddWithValue("@bask",bask);
                cmd.Parameters.AddWithValue("@bedk",bedk);
                cmd.Parameters.AddWithValue("@stutk",stutk);
                cmd.Parameters.AddWithValue("@sharhk",sharhk);
                cmd.Parameters.AddWithValue("@sstutk",sstutk);
                cmd.Parameters.AddWithValue("@yadk",yadk);
                cmd.Parameters.AddWithValue("@idcastk",idcastk);
                cmd.Parameters.AddWithValue("@lastreck",lastreck);
                cmd.Parameters.AddWithValue("@idchkk",idchkk);
                cmd.Parameters.AddWithValue("@idkolk",idkolk);
                cmd.Parameters.AddWithValue("@idmoink",idmoink);
                cmd.Parameters.AddWithValue("@idtafsealk",idtafsealk);
                // takhk and takhm are declared int in the signature, unlike the other takh values,
                // so they are sent as Int rather than Decimal.
                cmd.Parameters.AddWithValue("@takhk",takhk);
                cmd.Parameters.AddWithValue("@mandk",mandk);
                cmd.Parameters.AddWithValue("@tshk",tshk);
                // @firstreck sits after @tshk here although it comes earlier in the signature;
                // named binding makes the position irrelevant.
                cmd.Parameters.AddWithValue("@firstreck",firstreck);
                cmd.Parameters.AddWithValue("@basm",basm);
                cmd.Parameters.AddWithValue("@bedm",bedm);
                cmd.Parameters.AddWithValue("@stutm",stutm);
                cmd.Parameters.AddWithValue("@sharhm",sharhm);
                cmd.Parameters.AddWithValue("@sstutm",sstutm);
                cmd.Parameters.AddWithValue("@yadm",yadm);
                cmd.Parameters.AddWithValue("@idcastm",idcastm);
                cmd.Parameters.AddWithValue("@lastrecm",lastrecm);
                cmd.Parameters.AddWithValue("@idchkm",idchkm);
                cmd.Parameters.AddWithValue("@idkolm",idkolm);
                cmd.Parameters.AddWithValue("@idmoinm",idmoinm);
                cmd.Parameters.AddWithValue("@idtafsealm",idtafsealm);
                cmd.Parameters.AddWithValue("@takhm",takhm);
                cmd.Parameters.AddWithValue("@mandm",mandm);
                cmd.Parameters.AddWithValue("@tshm",tshm);
                cmd.Parameters.AddWithValue("@firstrecm",firstrecm);
                cmd.Parameters.AddWithValue("@sec_nam",sec_nam);
                cmd.Parameters.AddWithValue("@monprice",monprice);
                cmd.Parameters.AddWithValue("@idbank_old",idbank_old);
                cmd.Parameters.AddWithValue("@idtafseale2",idtafseale2);
                // The C# argument is named refr because ref is a reserved word, but the procedure
                // parameter is still @ref.
                cmd.Parameters.AddWithValue("@ref",refr);
                cmd.Parameters.AddWithValue("@price_arz", price_arz);
                // The initial 0 only makes AddWithValue infer an Int type. Once Direction is
                // Output, the procedure's own assignment replaces it after execution.
                SqlParameter err = cmd.Parameters.AddWithValue("@error", 0);
                err.Direction = ParameterDirection.Output;
                // Output parameter values are only filled in after ExecuteNonQuery returns, so
                // @error must not be read before this line.
                cmd.ExecuteNonQuery();

                int i = 0;
                // If the procedure leaves @error as SQL NULL, Value is DBNull and Convert.ToInt32
                // throws InvalidCastException. The general catch below logs that and the method
                // returns false.
                i = Convert.ToInt32(cmd.Parameters["@error"].Value);
                // Worked cases: @error = 0 gives true; @error = 1 or any other nonzero code gives
                // false with no message, because the caller gets only the bool and never the code.
                if (i == 0) return true;
                else return false; 
            }
            catch (SqlException ex)
            {

                // Only database errors reach the user. The text is passed through setlenformsg
                // before being shown, and RightAlign suits right-to-left message text.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The first two arguments identify the class and the procedure name; the same
                // processed message is logged, with "0" as the last argument.
                set_exception_log("run_sp(class)", "close_edit", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Non-SQL failures, such as the InvalidCastException above, are logged under a
                // "no_sp" label and shown to nobody.
                set_exception_log("run_sp(class)", "no_sp,close_edit()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // This runs after either return in try as well as after a catch, so the connection
                // is released on every path.
                con.Close();
            }
            // Reached only after one of the catch blocks has handled an exception.
            return false;
        }

        public static bool exprttofprc(DateTime da1,DateTime da2)
        {

            // Unlike the other methods, this gets a ready SqlConnection object from
            // mainclass.ConnectionString() instead of building one from a connection string; it is
            // still opened and closed here.
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                // No CommandTimeout is set, so the SqlCommand default of 30 seconds applies. A
                // longer export fails with a timeout SqlException and returns false.
                SqlCommand cmd = new SqlCommand("exportfprc",con);
                cmd.CommandType = CommandType.StoredProcedure;
                // Both dates are inferred as SQL DateTime, so any time-of-day part of da1 and da2
                // is passed along unchanged.
                cmd.Parameters.AddWithValue("@d1",da1);
                cmd.Parameters.AddWithValue("@d2",da2);
                cmd.ExecuteNonQuery();
                // The finally block still closes the connection before this true reaches the
                // caller.
                return true;
            }
            catch (SqlException sqlex)
            {
                // A SQL error is shown to the user and then logged under the procedure name.
                MessageBox.Show(sqlex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "exportfprc", sqlex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Any other exception is only logged, and the method falls through to return
                // false.
                set_exception_log("run_sp(class)", "no_sp,exprttofprc()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            return false;
        }

        public static bool add_newkala(string nam, string unit, string unit2, decimal numb1, int box,
            decimal price, decimal pric, string unam, decimal price1, decimal price2,
            float numbtmp, decimal wi, float tp, string barcod, int err_numb, decimal minnumb,
            string vi_numb, decimal ptk, decimal lowprice, decimal hightprice, int gid, int fj,
            decimal darsad,decimal per_ma,decimal per_av,decimal price3, decimal price4,
            string adr_kala,int expdat_alarmday,decimal maxnumb,int rb_stut,int ktype,
            out int cod_out,bool lot,int gid2,int chk_darie,int c_numb2,int gid3,int gid4,int khadamat)
        {

            // A new connection per call, closed in the finally block regardless of which branch
            // returns.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "add_new_prc";
                // A 15000-second timeout, far above the 30-second default used by update_prc.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@unit2", unit2);
                cmd.Parameters.AddWithValue("@numb", numb1);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@price", price);
                cmd.Parameters.AddWithValue("@pric", pric);
                cmd.Parameters.AddWithValue("@unam", unam);
                cmd.Parameters.AddWithValue("@price1", price1);
                cmd.Parameters.AddWithValue("@price2", price2);
                // numbtmp and tp are float, so AddWithValue infers SQL Real for them rather than
                // Decimal.
                cmd.Parameters.AddWithValue("@numbtmp", numbtmp);
                cmd.Parameters.AddWithValue("@wi", wi);
                cmd.Parameters.AddWithValue("@tp", tp);
                cmd.Parameters.AddWithValue("@barcod", barcod);
                cmd.Parameters.AddWithValue("@err_numb", err_numb);
                cmd.Parameters.AddWithValue("@minnumb", minnumb);
                cmd.Parameters.AddWithValue("@vi_numb", vi_numb);
                cmd.Parameters.AddWithValue("@ptk", ptk);
                cmd.Parameters.AddWithValue("@lowprice", lowprice);
                cmd.Parameters.AddWithValue("@hightprice", hightprice);
                cmd.Parameters.AddWithValue("@groupid", gid);
                cmd.Parameters.AddWithValue("@groupid2", gid2);
                cmd.Parameters.AddWithValue("@f_j", fj);
                cmd.Parameters.AddWithValue("@vpercent", darsad);
                cmd.Parameters.AddWithValue("@per_ma",per_ma);
                cmd.Parameters.AddWithValue("@per_av",per_av);
                cmd.Parameters.AddWithValue("@price3",price3);
                cmd.Parameters.AddWithValue("@price4",price4);
                cmd.Parameters.AddWithValue("@adr_kala",adr_kala);
                cmd.Parameters.AddWithValue("@expdat_alarm",expdat_alarmday);
                cmd.Parameters.AddWithValue("@maxnumb",maxnumb);
                cmd.Parameters.AddWithValue("@rb_stut",rb_stut);
                cmd.Parameters.AddWithValue("@ktype",ktype);
                // lot is converted to an int 1 or 0 instead of being passed as a bool, so @lot is
                // sent as Int rather than Bit. The same mapping is used in update_prc.
                if (lot)
                {
                    cmd.Parameters.AddWithValue("@lot", 1);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@lot", 0);
                }
                cmd.Parameters.AddWithValue("@chk_darie", chk_darie);
                cmd.Parameters.AddWithValue("@c_numb2",c_numb2);
                cmd.Parameters.AddWithValue("@gid3",gid3);
                cmd.Parameters.AddWithValue("@gid4",gid4);
                cmd.Parameters.AddWithValue("@khadamat",khadamat);
                // The two output parameters are added with an explicit Int type and no value;
                // their Direction must be set before execution for the procedure to fill them.
                SqlParameter err = cmd.Parameters.Add("@err", SqlDbType.Int);
                SqlParameter cod = cmd.Parameters.Add("@cod_out", SqlDbType.Int);
                err.Direction = ParameterDirection.Output;
                cod.Direction = ParameterDirection.Output;
                // Both output values are only available after this call returns.
                cmd.ExecuteNonQuery();
                // The unboxing cast requires a non-null int. If the procedure leaves @err NULL,
                // Value is DBNull, the cast throws InvalidCastException before cod_out is read,
                // and the general catch path sets cod_out to 0 and returns false.
                int hata = (int)cmd.Parameters["@err"].Value;
                // cod_out is taken from the procedure whatever @err says, so on the error codes 1
                // and 2 the caller still receives whatever the procedure wrote into @cod_out.
                cod_out =(int)cmd.Parameters["@cod_out"].Value;
                // Worked cases: @err = 0 returns true; @err = 1 or 2 shows a specific error
                // message and returns false. Any other value matches no branch, leaves try, and
                // reaches the end of the method, which overwrites cod_out with 0 and returns
                // false.
                if (hata == 0)
                {
                    return true;
                }
                else if (hata == 1)
                {
                    // Error code 1 gets its own fixed message box, shown instead of a database
                    // exception text.
                    MessageBox.Show("ایراد در تعداد انبار ها", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
                else if (hata == 2)
                {
                    // Error code 2 gets a second fixed message; neither code is logged through
                    // set_exception_log.
                    MessageBox.Show("ایراد در پیدا کردن کالای انبار مرکزی", "حسابداری صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
            }
            catch (SqlException ex)
            {
                // A database error is shown and logged under the procedure name, and execution
                // then continues after finally.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "add_new_prc", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                // Any other exception, including a failed output cast, is only logged.
                set_exception_log("run_sp(class)", "no_sp,add_newkala()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs before any return inside try, so the connection is closed even on the true
                // path.
                con.Close();

            }
            // Reached after an exception or an unrecognised @err code; assigning 0 here satisfies
            // the out-parameter rule on those paths.
            cod_out = 0;
            return false;
        }

        public static bool update_prc(string nam, string unit, string unit2, decimal numb1, int box,
            decimal price, decimal pric, string unam, decimal price1, decimal price2,
             decimal wi, string barcod, decimal lowprice, decimal hightprice, int gid, int fj,
            decimal darsad, int idkala, decimal per_ma, decimal per_av,
            decimal minnumb, decimal price3, decimal price4, string adr_kala,
            int expdat_alarm,decimal maxnumb,int rb_stut,int ktype,
            bool lot,int gid2,int chk_darie,int chk_numb2,int gid3,int gid4,int khadamatt)
        {
            // A new connection per call, always closed in finally.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                // No CommandTimeout is set, so the 30-second default applies, unlike the long
                // timeouts of close_edit and add_newkala.
                cmd.CommandText = "prc_update_sp";
                // @st is always the literal 2 from this method; the procedure receives it as an
                // Int.
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@nam", nam);
                cmd.Parameters.AddWithValue("@unit", unit);
                cmd.Parameters.AddWithValue("@unit2", unit2);
                cmd.Parameters.AddWithValue("@numb", numb1);
                cmd.Parameters.AddWithValue("@box", box);
                cmd.Parameters.AddWithValue("@price", price);
                cmd.Parameters.AddWithValue("@pric", pric);
                cmd.Parameters.AddWithValue("@unam", unam);
                cmd.Parameters.AddWithValue("@price1", price1);
                cmd.Parameters.AddWithValue("@price2", price2);
                cmd.Parameters.AddWithValue("@wi", wi);
                cmd.Parameters.AddWithValue("@barcod", barcod);
                cmd.Parameters.AddWithValue("@lowprice", lowprice);
                cmd.Parameters.AddWithValue("@hightprice", hightprice);
                cmd.Parameters.AddWithValue("@groupid", gid);
                cmd.Parameters.AddWithValue("@groupid2", gid2);
                cmd.Parameters.AddWithValue("@f_j", fj);
                cmd.Parameters.AddWithValue("@vpercent", darsad);
                // idkala is the only argument that is not also sent by add_newkala, and it selects
                // which product the procedure changes.
                cmd.Parameters.AddWithValue("@idkala", idkala);
                cmd.Parameters.AddWithValue("@per_ma", per_ma);
                cmd.Parameters.AddWithValue("@per_av", per_av);
                cmd.Parameters.AddWithValue("@minnumb", minnumb);
                cmd.Parameters.AddWithValue("@price3", price3);
                cmd.Parameters.AddWithValue("@price4", price4);
                cmd.Parameters.AddWithValue("@adr_kala",adr_kala);
                cmd.Parameters.AddWithValue("@expdat_alarm",expdat_alarm);
                cmd.Parameters.AddWithValue("@maxnumb",maxnumb);
                cmd.Parameters.AddWithValue("@rb_stut",rb_stut);
                cmd.Parameters.AddWithValue("@ktype",ktype);
                // lot is converted to 1 or 0 exactly as in add_newkala, so both procedures receive
                // @lot as an Int.
                if (lot)
                {
                    cmd.Parameters.AddWithValue("@lot", 1);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@lot", 0);
                }
                cmd.Parameters.AddWithValue("@chk_darie", chk_darie);
                cmd.Parameters.AddWithValue("@chk_numb2",chk_numb2);
                cmd.Parameters.AddWithValue("@gid3",gid3);
                cmd.Parameters.AddWithValue("@gid4", gid4);
                cmd.Parameters.AddWithValue("@khadamat",khadamatt);
                // Returning true right after this means success is defined only as "no exception";
                // a procedure that changes no rows still yields true.
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException ex)
            {
                // Both catch blocks return false directly, so every path through this method
                // returns inside try or catch and there is no fall-through return.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last argument passed to the logger here is "2", where the other methods pass
                // "0" for SQL errors.
                set_exception_log("run_sp(class)", "prc_update_sp", ex.Message.setlenformsg(), "2");
                return false;
            }
            catch (Exception ex)
            {
                // Non-SQL exceptions are only logged, without a message box.
                set_exception_log("run_sp(class)", "no_sp,update_prc()", ex.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                // Runs after whichever return was taken in try or a catch, releasing the
                // connection before control goes back to the caller.
                con.Close();
            }

        }
    }
}
