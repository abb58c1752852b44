/*
 * Loads payroll-related records from SQL Server stored procedures and copies the reader columns
 * onto model objects, mostly as extension methods that fill a related part of the object they are
 * called on. Each method opens its own SqlConnection from mainclass.ConString(), runs one
 * procedure with an @st code and usually one key, maps each row, passes any exception message to
 * run_sp.set_exception_log and closes the connection in finally. Several loaders call further
 * include methods for every row they read, so one call can fan out into many round trips while the
 * outer reader's connection stays open. Keys such as id, idtypehokm, idzirhoze and
 * karkard.sal/mah/dore must be filled before the methods that query by them run.
 */
using CYVELIN.models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace CYVELIN.tools

{
    /// <summary>
    /// Static and stateless, so the extension methods can be called on model instances. Every
    /// member builds its own connection and command, so calls do not share database state and can
    /// be made in any order, as long as the keys each one reads are already set.
    /// </summary>
    public static class includeData
    {  
        public static titleSayer includetitleSayer(this ahkamkarmand hokm)
        {
            // A new connection per call is what lets these methods nest inside one another's
            // reading loops. While the outer reader is still open on its own connection, each
            // nested call opens a second one.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            // CommandTimeout is in seconds, so 15000 allows 250 minutes before the command is
            // cancelled. Methods that leave it unset get the SqlCommand default of 30 seconds.
            Command.CommandTimeout = 15000;
            Command.CommandText = "sayertitle_sp";
            try
            {
                // Open is inside the try, so a failure to connect is logged by the catches below
                // like any query error, and the caller still receives the unchanged TitleSayer.
                con.Open();

                // The same procedure names are called with different @st values throughout this
                // class. The procedure name together with the @st value is what determines the
                // column set mapped below. AddWithValue infers SqlDbType.Int from the C# int
                // literal.
                Command.Parameters.AddWithValue("@st", 3);

                SqlDataReader table = Command.ExecuteReader();

                // Read advances one row per pass and returns false once the rows are exhausted, so
                // an empty result skips the body entirely.
                while (table.Read())
                {
                    // The indexer returns object, and the (int) cast is an unbox. It succeeds only
                    // for an int column holding a value. DBNull, or a value of another numeric
                    // type, throws InvalidCastException, which the general catch logs, and the
                    // loop stops at that row.
                    hokm.TitleSayer.id = (int)table["id"];
                    // ToString on a DBNull value gives an empty string, so a NULL title becomes ""
                    // rather than null.
                    hokm.TitleSayer.title1 = table["title1"].ToString();
                    hokm.TitleSayer.title2 = table["title2"].ToString();
                    hokm.TitleSayer.title3 = table["title3"].ToString();
                    hokm.TitleSayer.title4 = table["title4"].ToString();
                    hokm.TitleSayer.title5 = table["title5"].ToString();
                    hokm.TitleSayer.title6 = table["title6"].ToString();
                    hokm.TitleSayer.title7 = table["title7"].ToString();
                    hokm.TitleSayer.title8 = table["title8"].ToString();
                    hokm.TitleSayer.title9 = table["title9"].ToString();
                    hokm.TitleSayer.title10 = table["title10"].ToString();

                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include title sayer", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("include title sayer", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }
            // Returns the object stored on hokm, not a copy, so later changes through either
            // reference are seen by both.
            return hokm.TitleSayer;
        }
        public static List<karkardkarmand> includkarkard(this ahkamkarmand hokm)
        {
            // A hokm whose id is 0 gets no query at all. In that case hokm.karkardList is returned
            // exactly as it was before the call.
            if ((hokm.id != 0))
            {
                // The list is replaced before the query runs, so a repeated call does not
                // duplicate rows. If an error occurs partway, the list holds only the rows read
                // before it.
                hokm.karkardList = new List<karkardkarmand>();
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand Command = new SqlCommand();
                Command.Connection = con;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 15000;
                Command.CommandText = "karkardkarmand_sp";

                try
                {
                    con.Open();

                    Command.Parameters.AddWithValue("@st", 6);
                    Command.Parameters.AddWithValue("@idhokm", hokm.id);
                    SqlDataReader table = Command.ExecuteReader();

                    while (table.Read())
                    {
                        karkardkarmand karkard = new karkardkarmand();
                        karkard.id = (int)table["id"];
                        karkard.sal = (int)table["sal"];
                        karkard.mah = (int)table["mah"];
                        karkard.dore = (int)table["dore"];
                        // A NULL aztarikh reads as "" and skips DatetimeTools.etop, leaving
                        // karkard.aztarikh at the value the new object was created with. Only
                        // non-empty text is passed to etop.
                        var aztarikh = table["aztarikh"].ToString();
                        if (!(string.IsNullOrEmpty(aztarikh))) karkard.aztarikh = DatetimeTools.etop(aztarikh);
                        var tatarikh = table["tatarikh"].ToString();
                        if (!(string.IsNullOrEmpty(tatarikh))) karkard.tatarikh = DatetimeTools.etop(tatarikh);
                        karkard.idhokm = (int)table["idhokm"];
                        karkard.modatkarkard = (int)table["modatkarkard"];
                        karkard.gheibat = (int)table["gheibat"];
                        karkard.morkhasiestehlaji = (int)table["morkhasiestehlaji"];
                        karkard.morkhasiestehghaghi = (int)table["morkhasiestehghaghi"];
                        karkard.mamoriat = (int)table["mamoriat"];
                        karkard.tedadnobatkari = (int)table["tedadnobatkari"];
                        karkard.darsadnobatkari = (int)table["darsadnobatkari"];
                        karkard.rozjomekari = (int)table["rozjomekari"];
                        karkard.saatjomekari = (int)table["saatjomekari"];
                        karkard.rozjomekaridarshift = (int)table["rozjomekaridarshift"];
                        karkard.saatjomekaridarshift = (int)table["saatjomekaridarshift"];
                        karkard.roztatilkari = (int)table["roztatilkari"];
                        karkard.saattatilkari = (int)table["saattatilkari"];
                        karkard.saatshabkari = (int)table["saatshabkari"];
                        // vahedkarkardkhodro is kept as text, while the other counters in this
                        // block are unboxed as int.
                        karkard.vahedkarkardkhodro = table["vahedkarkardkhodro"].ToString();
                        karkard.mozdvahedkhodro = (int)table["mozdvahedkhodro"];
                        karkard.tedadkarkardvaheddore = (int)table["tedadkarkardvaheddore"];
                        // The amounts from here on are unboxed as long, so these columns must be
                        // bigint. An int column here throws InvalidCastException, which is logged,
                        // and the rest of the rows are dropped.
                        karkard.haghpost = (long)table["haghpost"];
                        karkard.mandegaripost = (long)table["mandegaripost"];
                        // Column names and field names differ in a few places: fogholadedoroftade
                        // feeds fogholademantaghe, moafiatmaliati1/2 feed moafiatmaliat1/2, and
                        // darsadmoafiatbime feeds bimesahmkarmand. Renaming either side has to
                        // keep these pairs in step.
                        karkard.fogholademantaghe = (long)table["fogholadedoroftade"];
                        karkard.fogholadejanbazi = (long)table["fogholadejanbazi"];
                        karkard.fogholadeisargari = (long)table["fogholadeisargari"];
                        karkard.maskansazmani = (long)table["maskansazmani"];
                        karkard.khodroshakhsi = (long)table["khodroshakhsi"];
                        karkard.motalebatkhodroshakhsi = (long)table["motalebatkhodroshakhsi"];
                        karkard.moafiatmaliat1 = (long)table["moafiatmaliati1"];
                        karkard.moafiatmaliat2 = (long)table["moafiatmaliati2"];
                        karkard.bimesahmkarmand = (long)table["darsadmoafiatbime"];
                        karkard.mozdrotbe = (long)table["mozdrotbe"];
                        karkard.haghsarparasti = (long)table["haghsarparasti"];
                        karkard.haghjazb = (long)table["haghjazb"];
                        karkard.saranevarzeshi = (long)table["saranevarzeshi"];
                        karkard.bahrevari = (long)table["bahrevari"];
                        karkard.mozdrotbe = (long)table["mozdrotbe"];
                        // Each row adds a separately created object. Two rows that happen to carry
                        // the same values still give two entries.
                        hokm.karkardList.Add(karkard);

                    }

                }
                catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("ahkamkarmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
                catch (Exception ex) { run_sp.set_exception_log("ahkamkarmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
                finally { con.Close(); }
            }
            return hokm.karkardList;
        }
        public static List<karmozdiinfo> includeKamozdiinfo(this ahkamkarmand hokm)
        {
            hokm.karmozdiinfolist = new List<karmozdiinfo>();
            // The query runs only for a non-zero id whose idtypehokm is 4. For example, id 12 with
            // idtypehokm 3 returns an empty list with no round trip, while id 12 with idtypehokm 4
            // queries. idtypehokm must therefore be loaded first, from the typehokm column or by
            // includetypehokm.
            if (((hokm.id != 0)) && ((hokm.idtypehokm == 4)))
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand Command = new SqlCommand();
                Command.Connection = con;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 15000;
                Command.CommandText = "karmozdi_sp";

                try
                {
                    con.Open();

                    Command.Parameters.AddWithValue("@st", 5);
                    Command.Parameters.AddWithValue("@idhokm", hokm.id);
                    SqlDataReader table = Command.ExecuteReader();

                    while (table.Read())
                    {
                        karmozdiinfo karmozdi = new karmozdiinfo();
                        karmozdi.id = (int)table["id"];
                        karmozdi.idonvanshoghli = (int)table["idonvanshoghli"];
                        karmozdi.idhokm = (int)table["idhokm"];
                        // Only the title of the nested onvanshoghli object is filled from this
                        // row. The link to that title is carried by idonvanshoghli, set two lines
                        // above.
                        karmozdi.onvanshoghli.title = table["title"].ToString();
                        karmozdi.feevahed = (long)table["feevahed"];
                        hokm.karmozdiinfolist.Add(karmozdi);
                    }

                }
                catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("ahkamkarmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
                catch (Exception ex) { run_sp.set_exception_log("ahkamkarmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
                finally { con.Close(); }
            }
            return hokm.karmozdiinfolist;
        }
        public static Shakhe includeshakhe(this ahkamkarmand hokm)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandText = "ahkamkarmand_sp";
            Command.CommandTimeout = 15000;
            Command.CommandType = CommandType.StoredProcedure;

            try
            {
                con.Open();


                // The key sent is the id of the hokm itself, not idshakhe. The procedure resolves
                // the shakhe from the hokm, so idshakhe does not need to be set before this call.
                Command.Parameters.AddWithValue("@st", 8);
                Command.Parameters.AddWithValue("@id", hokm.id);



                SqlDataReader table = Command.ExecuteReader();
                // With several rows, each overwrites the same shakhe fields and the last row wins.
                // With none, shakhe keeps its earlier values.
                while (table.Read())
                {
                    hokm.shakhe.id = (int)table["id"];
                    hokm.shakhe.idzirhoze = (int)table["idzirhoze"];
                    hokm.shakhe.title = table["title"].ToString();
                    hokm.shakhe.codmarkazhazine = table["codmarkazhazine"].ToString();
                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("ahkamkarmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("ahkamkarmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }

            return hokm.shakhe;
        }
        public static karmand includekarmand(this ahkamkarmand hokm)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandTimeout = 15000;
            Command.CommandText = "ahkamkarmand_sp";

            try
            {
                con.Open();

                Command.Parameters.AddWithValue("@st", 9);
                Command.Parameters.AddWithValue("@id", hokm.id);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {
                    // The karmand id comes from the row and is written only onto hokm.karmand.
                    // hokm.idkarmand is left as it was.
                    hokm.karmand.id = (int)table["id"];
                    hokm.karmand.codmeli = table["codmeli"].ToString();
                    hokm.karmand.family = table["family"].ToString();
                    hokm.karmand.nam = table["nam"].ToString();
                    hokm.karmand.nampedar = table["nampedar"].ToString();
                    hokm.karmand.shomarebime = table["shomarebime"].ToString();
                    hokm.karmand.shomareshenasname = table["shomareshenasname"].ToString();
                    hokm.karmand.sryalshenasname = table["sryalshenasname"].ToString();
                    hokm.karmand.sryshenasname = table["sryshenasname"].ToString();
                    hokm.karmand.mahalsodor = table["mahalsodor"].ToString();
                    // The column is read twice: once for the emptiness test and once for
                    // conversion. A NULL birth date leaves tarikhtavalod unchanged instead of
                    // passing "" to etop.
                    if (!(string.IsNullOrEmpty(table["tarikhtavalod"].ToString()))) hokm.karmand.tarikhtavalod = DatetimeTools.etop(table["tarikhtavalod"].ToString());
                    hokm.karmand.mahaltavalod = table["mahaltavalod"].ToString();
                    hokm.karmand.codkeshvar = table["codkeshvar"].ToString();
                    hokm.karmand.meliat = table["meliat"].ToString();
                    hokm.karmand.din = table["din"].ToString();
                    hokm.karmand.mazhab = table["mazhab"].ToString();
                    hokm.karmand.shobebime = table["shobebime"].ToString();
                    hokm.karmand.phone = table["phone"].ToString();
                    hokm.karmand.codposti = table["codposti"].ToString();
                    hokm.karmand.telmahalkar = table["telmahalkar"].ToString();
                    hokm.karmand.adress = table["adress"].ToString();
                    hokm.karmand.madrak = table["madrak"].ToString();
                    hokm.karmand.reshtetahsili = table["reshtetahsili"].ToString();
                    hokm.karmand.vaziatvazife = table["vaziatvazife"].ToString();
                    hokm.karmand.tarikhshoro = table["tarikhshoro"].ToString();
                    hokm.karmand.codsandogh = table["codsandogh"].ToString();
                    hokm.karmand.namsandogh = table["namsandogh"].ToString();
                    // The column countaelemandy is stored in tedadafradtahtposhesh and must be an
                    // int. A NULL there throws and stops the loop through the general catch.
                    hokm.karmand.tedadafradtahtposhesh = (int)table["countaelemandy"];
                    hokm.karmand.codkarmand = table["codkarmand"].ToString();
                    // vaziatkar goes through text and TryParse instead of an unbox, so a NULL ("")
                    // or a non-number becomes 0 without throwing. For example, "3" gives 3 and ""
                    // gives 0.
                    int vezkar = 0;
                    int.TryParse(table["vaziatkar"].ToString(), out vezkar);
                    hokm.karmand.vaziatkar = vezkar;
                    hokm.karmand.vaziatisargari = table["vaziatisargari"].ToString();
                    hokm.karmand.darsadjanbazi = table["darsadjanbazi"].ToString();
                    hokm.karmand.shomaregharardad = table["shomaregharardad"].ToString();

                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("ahkamkarmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("ahkamkarmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }

            return hokm.karmand;

        }
        public static typehokm includetypehokm(this ahkamkarmand hokm)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandTimeout = 15000;
            Command.CommandText = "ahkamkarmand_sp";

            try
            {
                con.Open();


                Command.Parameters.AddWithValue("@st", 10);
                Command.Parameters.AddWithValue("@id", hokm.id);


                SqlDataReader table = Command.ExecuteReader();
                while (table.Read())
                {
                    hokm.Typehokm.id = (int)table["id"];
                    hokm.Typehokm.title = table["title"].ToString();
                    // Keeping idtypehokm equal to Typehokm.id is what the idtypehokm == 4 test in
                    // includeKamozdiinfo relies on. Callers run this method before that one for
                    // that reason.
                    hokm.idtypehokm = hokm.Typehokm.id;
                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("ahkamkarmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("ahkamkarmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }
            return hokm.Typehokm;
        }
        public static onvanshoghli includeonvanshoghl(this ahkamkarmand hokm)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandTimeout = 15000;
            Command.CommandText = "ahkamkarmand_sp";

            try
            {
                con.Open();

                Command.Parameters.AddWithValue("@st", 11);
                Command.Parameters.AddWithValue("@id", hokm.id);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {
                    hokm.onvanshoghl.id = (int)table["id"];
                    hokm.onvanshoghl.title = table["title"].ToString();
                    hokm.onvanshoghl.coddarayei = table["coddarayei"].ToString();
                    hokm.idonvanshoghl = hokm.onvanshoghl.id;
                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("ahkamkarmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("ahkamkarmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }

            return hokm.onvanshoghl;
        }
        public static List<ahkamkarmand> GetAllAhkamAsModel()
        {
            List<ahkamkarmand> list = new List<ahkamkarmand>();

            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandText = "ahkamkarmand_sp";

            try
            {
                // This connection stays open, with its reader active, for the whole loop,
                // including every nested call, which each open a separate connection of their own.
                con.Open();

                Command.Parameters.AddWithValue("@st", 4);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {
                    ahkamkarmand hokm = new ahkamkarmand();
                    hokm.id = (int)table["id"];
                    hokm.idkarmand = (int)table["idkarmand"];
                    // In this method the two dates are stored as the reader's text without etop
                    // and without the emptiness check used by includehokm.
                    hokm.tarikhshoro = table["tarikhshoro"].ToString();
                    hokm.tarikhpayan = table["tarikhpayan"].ToString();
                    // idhokm is unboxed as long, while id is an int. The two are separate columns
                    // and are never interchanged in this method.
                    hokm.idhokm = (long)table["idhokm"];
                    // The typehokm column seeds idtypehokm here. includetypehokm below then
                    // overwrites it with the id of the type it loads.
                    hokm.idtypehokm = (int)table["typehokm"];
                    hokm.idgrouhshoghli = (int)table["idgrouhshoghli"];
                    hokm.sal = (int)table["sal"];
                    hokm.sharh = table["sharh"].ToString();
                    hokm.mozdsabet = (long)table["mozdsabet"];
                    hokm.mozdarshadiat = (long)table["mozdarshadiat"];
                    hokm.haghmaskan = (long)table["haghmaskan"];
                    hokm.bonkala = (long)table["bonkala"];
                    hokm.hagholad = (long)table["hagholad"];
                    hokm.haghhamsar = (long)table["haghhamsar"];
                    hokm.haghmodiriat = (long)table["haghmodiriat"];
                    hokm.haghnahar = (long)table["haghnahar"];
                    hokm.fogholadehoghogh = (long)table["fogholadehoghogh"];
                    hokm.ayabzahab = (long)table["ayabzahab"];
                    hokm.sakhtikar = (long)table["sakhtikar"];
                    hokm.bahrevari = (long)table["bahrevari"];
                    hokm.saranevarzeshi = (long)table["saranevarzeshi"];
                    hokm.haghjazb = (long)table["haghjazb"];
                    hokm.haghsarparasti = (long)table["haghsarparasti"];
                    hokm.mozdrotbe = (long)table["mozdrotbe"];
                    hokm.haghpost = (long)table["haghpost"];
                    hokm.mandegaripost = (long)table["mandegaripost"];
                    hokm.fogholademantaghe = (long)table["fogholademantaghe"];
                    hokm.fogholadejanbazi = (long)table["fogholadejanbazi"];
                    hokm.fogholadeisargari = (long)table["fogholadeisargari"];
                    hokm.maskansazmani = (long)table["maskansazmani"];
                    // mbmaskansazmani is the only mb field this loader reads. The other mb fields
                    // stay at the values the new ahkamkarmand was created with.
                    hokm.mbmaskansazmani = (int)table["mbmaskansazmani"];
                    hokm.khodroshakhsi = (long)table["khodroshakhsi"];
                    // The column name motalebatmahanekhodroshakhsi differs from the field name
                    // motalebatkhodroshakhsi. The same pair appears in every hokm loader in this
                    // class.
                    hokm.motalebatkhodroshakhsi = (long)table["motalebatmahanekhodroshakhsi"];
                    hokm.moafiatmaliat1 = (long)table["moafiatmaliat1"];
                    hokm.moafiatmaliat2 = (long)table["moafiatmaliat2"];
                    hokm.bimesahmkarmand = (long)table["bimesahmkarmand"];
                    hokm.idonvanshoghl = (int)table["idonvanshoghl"];
                    // The column shakhe holds the id stored in idshakhe.
                    hokm.idshakhe = (int)table["shakhe"];
                    hokm.shahrmahalkhedmat = table["shahrmahalkhedmat"].ToString();
                    // bool.TryParse accepts only "True" or "False", ignoring case and surrounding
                    // white space. "True" gives true, while "", "1" or "yes" give false, and isaz
                    // keeps false whenever parsing fails.
                    bool isaz = false;
                    bool.TryParse(table["isazmayeshi"].ToString(), out isaz);
                    hokm.isazmayeshi = isaz;
                    hokm.sayer1 = (long)table["sayer1"];
                    hokm.sayer2 = (long)table["sayer2"];
                    hokm.sayer3 = (long)table["sayer3"];
                    hokm.sayer4 = (long)table["sayer4"];
                    hokm.sayer5 = (long)table["sayer5"];
                    hokm.sayer6 = (long)table["sayer6"];
                    hokm.sayer7 = (long)table["sayer7"];
                    hokm.sayer8 = (long)table["sayer8"];
                    hokm.sayer9 = (long)table["sayer9"];
                    hokm.sayer10 = (long)table["sayer10"];
                    // Order matters. includetypehokm runs before includeKamozdiinfo so the type-4
                    // test sees the loaded type, and includeshakhe runs before
                    // shakhe.includezirhoze so idzirhoze is set. These eight calls are up to eight
                    // more procedure calls per row: 100 rows can mean up to 800 extra round trips.
                    hokm.includetypehokm();
                    hokm.includeonvanshoghl();
                    hokm.includetitleSayer();
                    hokm.includeshakhe();
                    hokm.includeKamozdiinfo();
                    // includkarkard queries only for a non-zero id, and includeKamozdiinfo only
                    // for type 4, so both calls may cost no round trip.
                    hokm.includkarkard();
                    hokm.includekarmand();
                    hokm.shakhe.includezirhoze();
                    // The hokm is added only after all its nested loads return. Those loads catch
                    // and log their own errors, so a failed nested load still adds a partly filled
                    // hokm.
                    list.Add(hokm);

                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include hokm karkard", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("includ hokm karkard", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }

            // After a failure of the outer query, the list holds the hokms completed before the
            // failing row.
            return list;
        }
        public static DataSet GetAllAhkamAsDataset()
        {
            DataSet set = new DataSet();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandText = "ahkamkarmand_sp";

            try
            {
                con.Open();

                Command.Parameters.AddWithValue("@st", 4);
                SqlDataAdapter sda = new SqlDataAdapter(Command);
                // Fill adds one DataTable per result set, named Table, Table1 and so on by
                // default. Because the connection is already open, Fill leaves it open, and the
                // finally block closes it. On error the returned DataSet is empty or partly
                // filled.
                sda.Fill(set);

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include hokm karkard", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("includ hokm karkard", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }

            return set;
        }
        public static ahkamkarmand GetHokmWithCodmeli(this karkardkarmand karkard)
        {
            // A null or empty code skips the query and returns karkard.hokm as it already was.
            // Both branches return the same object.
            if (!(string.IsNullOrEmpty(karkard.CodMeliKarmand)))
            {

                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand Command = new SqlCommand();
                Command.Connection = con;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandText = "ahkamkarmand_sp";

                try
                {
                    con.Open();

                    Command.Parameters.AddWithValue("@st", 12);
                    Command.Parameters.AddWithValue("@codmeli", karkard.CodMeliKarmand);
                    SqlDataReader table = Command.ExecuteReader();

                    while (table.Read())
                    {
                        karkard.hokm.id = (int)table["id"];
                        karkard.hokm.idkarmand = (int)table["idkarmand"];
                        karkard.hokm.tarikhshoro = DatetimeTools.etop(table["tarikhshoro"].ToString());
                        karkard.hokm.tarikhpayan = DatetimeTools.etop(table["tarikhpayan"].ToString());
                        karkard.hokm.idhokm = (long)table["idhokm"];
                        // karkard.idhokm is set from the hokm's int id, not from the long idhokm
                        // column read just above.
                        karkard.idhokm = karkard.hokm.id;
                    }

                }
                catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include hokm karkard", "CYVELIN_kargah_sp", ex.Message, "2"); }
                catch (Exception ex) { run_sp.set_exception_log("includ hokm karkard", "CYVELIN_kargah_sp", ex.Message, "2"); }
                finally { con.Close(); }

                return karkard.hokm;
            }
            else return karkard.hokm;
        }
        public static List<karmozdiinfo> includeKamozdiinfo(this karkardkarmand karkard)
        {
            karkard.karmozdiinfolist = new List<karmozdiinfo>();
            if (((karkard.id != 0)) && ((karkard.hokm.idtypehokm == 4)))
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand Command = new SqlCommand();
                Command.Connection = con;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 15000;
                Command.CommandText = "karmozdi_sp";

                try
                {
                    con.Open();

                    Command.Parameters.AddWithValue("@st", 9);
                    Command.Parameters.AddWithValue("@idkarkard", karkard.id);
                    SqlDataReader table = Command.ExecuteReader();

                    while (table.Read())
                    {
                        karmozdiinfo karmozdi = new karmozdiinfo();
                        karmozdi.id = (int)table["id"];
                        karmozdi.idonvanshoghli = (int)table["idonvanshoghli"];
                        karmozdi.onvanshoghli.title = table["title"].ToString();
                        karmozdi.feevahed = (long)table["feevahed"];
                        // Unlike the hokm version of this method, this one also reads tedad.
                        // idhokm is not read here, and the item is not linked to the hokm.
                        karmozdi.tedad = (int)table["tedad"];
                        karkard.karmozdiinfolist.Add(karmozdi);
                    }

                }
                catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("ahkamkarmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
                catch (Exception ex) { run_sp.set_exception_log("ahkamkarmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
                finally { con.Close(); }
            }
            return karkard.karmozdiinfolist;
        }
        public static ahkamkarmand includhokmkarkard(this karkardkarmand karkard)
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandText = "karkardkarmand_sp";

            try
            {
                con.Open();

                Command.Parameters.AddWithValue("@st", 7);
                Command.Parameters.AddWithValue("@id", karkard.id);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {
                    // A fresh ahkamkarmand replaces karkard.hokm for each row, so nothing from an
                    // earlier hokm object survives. If no row is returned, karkard.hokm stays the
                    // object it was before the call.
                    karkard.hokm = new ahkamkarmand();
                    karkard.hokm.id = (int)table["id"];
                    karkard.hokm.idkarmand = (int)table["idkarmand"];
                    karkard.hokm.tarikhshoro = DatetimeTools.etop(table["tarikhshoro"].ToString());
                    karkard.hokm.tarikhpayan = DatetimeTools.etop(table["tarikhpayan"].ToString());
                    karkard.hokm.idhokm = (long)table["idhokm"];
                    karkard.hokm.idtypehokm = (int)table["typehokm"];
                    karkard.hokm.idgrouhshoghli = (int)table["idgrouhshoghli"];
                    karkard.hokm.sal = (int)table["sal"];
                    karkard.hokm.sharh = table["sharh"].ToString();
                    karkard.hokm.mozdsabet = (long)table["mozdsabet"];
                    // Each mb value is an int that travels with the long amount above it. Both
                    // come from the same row, so they always describe the same hokm.
                    karkard.hokm.mbmozdsabet = (int)table["mbmozdsabet"];
                    karkard.hokm.mozdarshadiat = (long)table["mozdarshadiat"];
                    karkard.hokm.mbmozdarshadiat = (int)table["mbmozdarshadiat"];
                    karkard.hokm.haghmaskan = (long)table["haghmaskan"];
                    karkard.hokm.mbhaghmaskan = (int)table["mbhaghmaskan"];
                    karkard.hokm.bonkala = (long)table["bonkala"];
                    karkard.hokm.mbbonkala = (int)table["mbbonkala"];
                    karkard.hokm.hagholad = (long)table["hagholad"];
                    karkard.hokm.mbhagholad = (int)table["mbhagholad"];
                    karkard.hokm.haghhamsar = (long)table["haghhamsar"];
                    karkard.hokm.mbhaghhamsar = (int)table["mbhaghhamsar"];
                    karkard.hokm.haghmodiriat = (long)table["haghmodiriat"];
                    karkard.hokm.mbhaghmodiriat = (int)table["mbhaghmodiriat"];
                    karkard.hokm.haghnahar = (long)table["haghnahar"];
                    karkard.hokm.mbhaghnahar = (int)table["mbhaghnahar"];
                    karkard.hokm.fogholadehoghogh = (long)table["fogholadehoghogh"];
                    karkard.hokm.mbfogholadehoghogh = (int)table["mbfogholadehoghogh"];
                    karkard.hokm.ayabzahab = (long)table["ayabzahab"];
                    karkard.hokm.mbayabzahab = (int)table["mbayabzahab"];
                    karkard.hokm.sakhtikar = (long)table["sakhtikar"];
                    karkard.hokm.mbsakhtikar = (int)table["mbsakhtikar"];
                    karkard.hokm.bahrevari = (long)table["bahrevari"];
                    karkard.hokm.mbbahrevari = (int)table["mbbahrevari"];
                    karkard.hokm.saranevarzeshi = (long)table["saranevarzeshi"];
                    karkard.hokm.mbsaranevarzeshi = (int)table["mbsaranevarzeshi"];
                    karkard.hokm.haghjazb = (long)table["haghjazb"];
                    karkard.hokm.mbhaghjazb = (int)table["mbhaghjazb"];
                    karkard.hokm.haghsarparasti = (long)table["haghsarparasti"];
                    karkard.hokm.mbhaghsarparasti = (int)table["mbhaghsarparasti"];
                    karkard.hokm.mozdrotbe = (long)table["mozdrotbe"];
                    karkard.hokm.mbmozdrotbe = (int)table["mbmozdrotbe"];
                    karkard.hokm.haghpost = (long)table["haghpost"];
                    karkard.hokm.mbhaghpost = (int)table["mbhaghpost"];
                    karkard.hokm.mandegaripost = (long)table["mandegaripost"];
                    karkard.hokm.mbmandegaripost = (int)table["mbmandegaripost"];
                    karkard.hokm.fogholademantaghe = (long)table["fogholademantaghe"];
                    karkard.hokm.mbfogholademantaghe = (int)table["mbfogholademantaghe"];
                    karkard.hokm.fogholadejanbazi = (long)table["fogholadejanbazi"];
                    karkard.hokm.mbfogholadejanbazi = (int)table["mbfogholadejanbazi"];
                    karkard.hokm.fogholadeisargari = (long)table["fogholadeisargari"];
                    karkard.hokm.mbfogholadeisargari = (int)table["mbfogholadeisargari"];
                    karkard.hokm.maskansazmani = (long)table["maskansazmani"];
                    karkard.hokm.mbmaskansazmani = (int)table["mbmaskansazmani"];
                    karkard.hokm.khodroshakhsi = (long)table["khodroshakhsi"];
                    karkard.hokm.mbkhodroshakhsi = (int)table["mbkhodroshakhsi"];
                    karkard.hokm.motalebatkhodroshakhsi = (long)table["motalebatmahanekhodroshakhsi"];
                    karkard.hokm.mbmotalebatkhodroshakhsi = (int)table["mbmotalebatmahanekhodroshakhsi"];
                    karkard.hokm.moafiatmaliat1 = (long)table["moafiatmaliat1"];
                    karkard.hokm.mbmoafiatmaliat1 = (int)table["mbmoafiatmaliat1"];
                    karkard.hokm.moafiatmaliat2 = (long)table["moafiatmaliat2"];
                    karkard.hokm.mbmoafiatmaliat2 = (int)table["mbmoafiatmaliat2"];
                    karkard.hokm.bimesahmkarmand = (long)table["bimesahmkarmand"];
                    // The column mbbimesahmkarmand feeds the field mbbimekarmand. The names
                    // differ, so any rename must update both sides.
                    karkard.hokm.mbbimekarmand = (int)table["mbbimesahmkarmand"];
                    karkard.hokm.idonvanshoghl = (int)table["idonvanshoghl"];
                    karkard.hokm.idshakhe = (int)table["shakhe"];
                    karkard.hokm.shahrmahalkhedmat = table["shahrmahalkhedmat"].ToString();
                    bool isaz = false;
                    bool.TryParse(table["isazmayeshi"].ToString(), out isaz);
                    karkard.hokm.isazmayeshi = isaz;
                    karkard.hokm.sayer1 = (long)table["sayer1"];
                    karkard.hokm.sayer2 = (long)table["sayer2"];
                    karkard.hokm.sayer3 = (long)table["sayer3"];
                    karkard.hokm.sayer4 = (long)table["sayer4"];
                    karkard.hokm.sayer5 = (long)table["sayer5"];
                    karkard.hokm.sayer6 = (long)table["sayer6"];
                    karkard.hokm.sayer7 = (long)table["sayer7"];
                    karkard.hokm.sayer8 = (long)table["sayer8"];
                    karkard.hokm.sayer9 = (long)table["sayer9"];
                    karkard.hokm.sayer10 = (long)table["sayer10"];
                    karkard.hokm.mbsayer1 = (int)table["mbsayer1"];
                    karkard.hokm.mbsayer2 = (int)table["mbsayer2"];
                    karkard.hokm.mbsayer3 = (int)table["mbsayer3"];
                    karkard.hokm.mbsayer4 = (int)table["mbsayer4"];
                    karkard.hokm.mbsayer5 = (int)table["mbsayer5"];
                    karkard.hokm.mbsayer6 = (int)table["mbsayer6"];
                    karkard.hokm.mbsayer7 = (int)table["mbsayer7"];
                    karkard.hokm.mbsayer8 = (int)table["mbsayer8"];
                    karkard.hokm.mbsayer9 = (int)table["mbsayer9"];
                    karkard.hokm.mbsayer10 = (int)table["mbsayer10"];
                    // Links the karkard to the hokm by the hokm's id. This keeps karkard.idhokm
                    // consistent with the object just loaded.
                    karkard.idhokm = karkard.hokm.id;

                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include hokm karkard", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("includ hokm karkard", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }
            // These two calls run after this connection is closed, each on its own connection,
            // keyed by karkard.hokm.id from the row above. includetypehokm also refreshes
            // idtypehokm from the type table.
            karkard.hokm.includetypehokm();
            karkard.hokm.includeonvanshoghl();
            return karkard.hokm;
        }
        public static List<karkardkarmand> GetAllKarkards()
        {
            List<karkardkarmand> list = new List<karkardkarmand>();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandText = "karkardkarmand_sp";
            Command.CommandTimeout = 15000;

            try
            {
                con.Open();

                Command.Parameters.AddWithValue("@st", 4);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {
                    karkardkarmand karkard = new karkardkarmand();
                    karkard.id = (int)table["id"];
                    karkard.sal = (int)table["sal"];
                    karkard.mah = (int)table["mah"];
                    karkard.dore = (int)table["dore"];
                    // The NULL check applies here too: an empty aztarikh or tatarikh skips etop
                    // and leaves the default value.
                    if (!(string.IsNullOrEmpty(table["aztarikh"].ToString()))) karkard.aztarikh = DatetimeTools.etop(table["aztarikh"].ToString());
                    if (!(string.IsNullOrEmpty(table["tatarikh"].ToString()))) karkard.tatarikh = DatetimeTools.etop(table["tatarikh"].ToString());
                    karkard.idhokm = (int)table["idhokm"];
                    karkard.modatkarkard = (int)table["modatkarkard"];
                    karkard.gheibat = (int)table["gheibat"];
                    karkard.morkhasiestehlaji = (int)table["morkhasiestehlaji"];
                    karkard.morkhasiestehghaghi = (int)table["morkhasiestehghaghi"];
                    karkard.saatezafekar = (int)table["saatezafekar"];
                    karkard.mamoriat = (int)table["mamoriat"];
                    karkard.tedadnobatkari = (int)table["tedadnobatkari"];
                    karkard.rozjomekari = (int)table["rozjomekari"];
                    karkard.saatjomekari = (int)table["saatjomekari"];
                    karkard.rozjomekaridarshift = (int)table["rozjomekaridarshift"];
                    karkard.saatjomekaridarshift = (int)table["saatjomekaridarshift"];
                    karkard.roztatilkari = (int)table["roztatilkari"];
                    karkard.saattatilkari = (int)table["saattatilkari"];
                    karkard.saatshabkari = (int)table["saatshabkari"];
                    karkard.vahedkarkardkhodro = table["vahedkarkardkhodro"].ToString();
                    karkard.mozdvahedkhodro = (int)table["mozdvahedkhodro"];
                    karkard.tedadkarkardvaheddore = (int)table["tedadkarkardvaheddore"];
                    // Only name, family name and codmeli are copied onto hokm.karmand from this
                    // row, with no id. Other karmand fields keep the values they were created
                    // with.
                    karkard.hokm.karmand.nam = table["nam"].ToString();
                    karkard.hokm.karmand.family = table["family"].ToString();
                    karkard.hokm.karmand.codmeli = table["codmeli"].ToString();
                    karkard.hokm.tarikhshoro = DatetimeTools.etop(table["tarikhshoro"].ToString());
                    karkard.hokm.tarikhpayan = DatetimeTools.etop(table["tarikhpayan"].ToString());
                    // The hokm id arrives in a column named idh, separate from the karkard's own
                    // idhokm column read earlier.
                    karkard.hokm.id = (int)table["idh"];
                    karkard.bahrevari = (long)table["bahrevari"];
                    karkard.haghpost = (long)table["haghpost"];
                    karkard.mandegaripost = (long)table["mandegaripost"];
                    karkard.fogholademantaghe = (long)table["fogholadedoroftade"];
                    karkard.fogholadejanbazi = (long)table["fogholadejanbazi"];
                    karkard.fogholadeisargari = (long)table["fogholadeisargari"];
                    karkard.maskansazmani = (long)table["maskansazmani"];
                    karkard.khodroshakhsi = (long)table["khodroshakhsi"];
                    karkard.motalebatkhodroshakhsi = (long)table["motalebatkhodroshakhsi"];
                    karkard.moafiatmaliat1 = (long)table["moafiatmaliati1"];
                    karkard.moafiatmaliat2 = (long)table["moafiatmaliati2"];
                    karkard.bimesahmkarmand = (long)table["darsadmoafiatbime"];
                    // Only the long amounts are copied here. The paired mb values are not part of
                    // this result.
                    karkard.mozdrotbe = (long)table["mozdrotbe"];
                    karkard.haghsarparasti = (long)table["haghsarparasti"];
                    karkard.haghjazb = (long)table["haghjazb"];
                    karkard.saranevarzeshi = (long)table["saranevarzeshi"];
                    list.Add(karkard);

                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("get All karkard", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("get All karkard", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }
            return list;
        }
        /// <summary>
        /// Same as the hokm overload, but stores the titles on karkard.TitleSayer. It also sends no
        /// key, so every karkard gets identical titles, and the last row read wins.
        /// </summary>
        public static titleSayer includetitleSayer(this karkardkarmand karkard)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandTimeout = 15000;
            Command.CommandText = "sayertitle_sp";

            try
            {
                con.Open();
                Command.Parameters.AddWithValue("@st", 3);

                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {
                    karkard.TitleSayer.id = (int)table["id"];
                    karkard.TitleSayer.title1 = table["title1"].ToString();
                    karkard.TitleSayer.title2 = table["title2"].ToString();
                    karkard.TitleSayer.title3 = table["title3"].ToString();
                    karkard.TitleSayer.title4 = table["title4"].ToString();
                    karkard.TitleSayer.title5 = table["title5"].ToString();
                    karkard.TitleSayer.title6 = table["title6"].ToString();
                    karkard.TitleSayer.title7 = table["title7"].ToString();
                    karkard.TitleSayer.title8 = table["title8"].ToString();
                    karkard.TitleSayer.title9 = table["title9"].ToString();
                    karkard.TitleSayer.title10 = table["title10"].ToString();

                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include title sayer", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("include title sayer", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }
            return karkard.TitleSayer;
        }
        public static List<kosoratinfo> includekosoratinfo(this kosorat kosorat)
        {
            kosorat.kosoratinfoList = new List<kosoratinfo>();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandText = "kosoratinfo_sp";
            Command.CommandTimeout = 15000;

            try
            {
                con.Open();

                Command.Parameters.AddWithValue("@st", 3);
                Command.Parameters.AddWithValue("@idkosorat", kosorat.id);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {
                    kosoratinfo info = new kosoratinfo();
                    info.id = (int)table["id"];
                    info.idkosorat = (int)table["idkosorat"];
                    info.sal = (int)table["sal"];
                    info.mah = (int)table["mah"];
                    string pay = table["pay"].ToString();
                    // Only the exact text "1" sets pay to true. "0", "" (from NULL) or any other
                    // text gives false.
                    if (pay == "1")
                    {
                        info.pay = true;
                    }
                    else info.pay = false;
                    info.mablagh = (long)table["mablagh"];
                    info.dore = (int)table["dore"];
                    // This creates a cycle: each info points to the kosorat whose list holds it.
                    // Code that walks the object graph recursively, such as a serializer, has to
                    // handle that cycle.
                    info.kosorat = kosorat;
                    kosorat.kosoratinfoList.Add(info);

                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include ksorat info", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("includ kosorat info", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }



            return kosorat.kosoratinfoList;
        }
        public static onvankosorat includeonvankosorat(this kosorat kosorat)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandTimeout = 15000;
            Command.CommandText = "kosorat_sp";

            try
            {
                // The new object is created before Open, so even if the connection fails, the
                // caller gets a fresh, empty onvankosorat rather than the old one.
                kosorat.onvankosorat = new onvankosorat();

                con.Open();

                Command.Parameters.AddWithValue("@st", 6);
                Command.Parameters.AddWithValue("@id", kosorat.id);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {

                    kosorat.onvankosorat.id = (int)table["id"];
                    kosorat.onvankosorat.title = table["title"].ToString();
                    kosorat.onvankosorat.idtafseal = (int)table["idtafseal"];
                    kosorat.idonvarnkosorat = kosorat.onvankosorat.id;

                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include onvankosorat", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("includ onvankosorat", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }



            return kosorat.onvankosorat;
        }
        public static karkardkarmand includekarmand(this kosoratinfo kosoratinfo)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandTimeout = 15000;
            Command.CommandText = "kosoratinfo_sp";

            try
            {

                con.Open();
                Command.Parameters.AddWithValue("@st", 5);
                Command.Parameters.AddWithValue("@id", kosoratinfo.id);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {
                    kosoratinfo.karkard.id = (int)table["id"];
                    kosoratinfo.karkard.sal = (int)table["sal"];
                    kosoratinfo.karkard.mah = (int)table["mah"];
                    kosoratinfo.karkard.aztarikh = DatetimeTools.etop(table["aztarikh"].ToString());
                    kosoratinfo.karkard.tatarikh = DatetimeTools.etop(table["tatarikh"].ToString());
                    kosoratinfo.karkard.modatkarkard = (int)table["modatkarkard"];
                    kosoratinfo.karkard.idhokm = (int)table["idhokm"];
                    // Copies idhokm into karkard.hokm.id, so include calls made later on that hokm
                    // have the key they query by.
                    kosoratinfo.karkard.hokm.id = kosoratinfo.karkard.idhokm;
                    kosoratinfo.karkard.gheibat = (int)table["gehibat"];
                    kosoratinfo.karkard.morkhasiestehlaji = (int)table["morkhasiestehlaji"];
                    kosoratinfo.karkard.morkhasiestehghaghi = (int)table["morkhasiestehghaghi"];
                    kosoratinfo.karkard.saatezafekar = (int)table["saatezafekar"];
                    kosoratinfo.karkard.mamoriat = (int)table["mamoriat"];
                    kosoratinfo.karkard.tedadnobatkari = (int)table["tedadnobatkari"];
                    kosoratinfo.karkard.darsadnobatkari = (int)table["tedadnobatkari"];
                    kosoratinfo.karkard.rozjomekari = (int)table["rozjomekari"];
                    kosoratinfo.karkard.saatjomekari = (int)table["saatjomekari"];
                    kosoratinfo.karkard.rozjomekaridarshift = (int)table["rozjomekaridarshift"];
                    kosoratinfo.karkard.saatjomekaridarshift = (int)table["saatjomekaridarshift"];
                    kosoratinfo.karkard.roztatilkari = (int)table["roztatilkari"];
                    kosoratinfo.karkard.saattatilkari = (int)table["saattatilkari"];
                    kosoratinfo.karkard.saatshabkari = (int)table["saatshabkari"];
                    kosoratinfo.karkard.vahedkarkardkhodro = table["vahedkarkardkhodro"].ToString();
                    kosoratinfo.karkard.mozdvahedkhodro = (int)table["mozdvahedkhodro"];
                    kosoratinfo.karkard.tedadkarkardvaheddore = (int)table["tedadkarkardvaheddore"];
                }



            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include karkard kosorat", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("includ karkard kosorat", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }

            return kosoratinfo.karkard;
        }
        public static kosorat includkosorat(this kosoratinfo kosoratinfo)
        {
            kosoratinfo.kosorat = new kosorat();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandTimeout = 15000;
            Command.CommandText = "kosoratinfo_sp";

            try
            {

                con.Open();

                Command.Parameters.AddWithValue("@st", 6);
                Command.Parameters.AddWithValue("@idkosorat", kosoratinfo.idkosorat);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {
                    kosoratinfo.kosorat.id = (int)table["id"];
                    kosoratinfo.kosorat.idkarmand = (int)table["idkarmand"];
                    kosoratinfo.kosorat.idonvarnkosorat = (int)table["idonvankosorat"];
                    kosoratinfo.kosorat.tarikhshoro = table["tarikhshoro"].ToString();
                    kosoratinfo.kosorat.mablagh = (long)table["mablagh"];
                    kosoratinfo.kosorat.tedadghest = (int)table["tedadghest"];
                    kosoratinfo.kosorat.dore = (int)table["dore"];
                    // idkosorat is rewritten from the row just read. It is normally the same value
                    // that was sent as the key.
                    kosoratinfo.idkosorat = kosoratinfo.kosorat.id;
                }


            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include kosorat", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("includ  kosorat", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }
            // Runs after the connection is closed, on its own connection, keyed by the kosorat.id
            // read above. If no row was returned, it queries with whatever id the new kosorat
            // already holds.
            kosoratinfo.kosorat.includeonvankosorat();
            return kosoratinfo.kosorat;
        }
        public static List<ahkamkarmand> includehokm(this karmand karmand)
        {



            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandTimeout = 15000;
            Command.CommandText = "ahkamkarmand_sp";

            try
            {

                con.Open();

                Command.Parameters.AddWithValue("@st", 7);
                Command.Parameters.AddWithValue("@idkarmand", karmand.id);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {

                    ahkamkarmand hokm = new ahkamkarmand();
                    hokm.id = (int)table["id"];
                    // The dates go through etop only when they are non-empty, so a NULL start or
                    // end date keeps the default value.
                    if (!(string.IsNullOrEmpty(table["tarikhshoro"].ToString()))) hokm.tarikhshoro = DatetimeTools.etop(table["tarikhshoro"].ToString());
                    if (!(string.IsNullOrEmpty(table["tarikhpayan"].ToString()))) hokm.tarikhpayan = DatetimeTools.etop(table["tarikhpayan"].ToString());
                    // idkarmand comes from the karmand passed in, not from a column. This makes
                    // the link hold even though the row is not asked for it.
                    hokm.idkarmand = karmand.id;
                    hokm.idhokm = (long)table["idhokm"];
                    hokm.idtypehokm = (int)table["typehokm"];
                    hokm.idgrouhshoghli = (int)table["idgrouhshoghli"];
                    hokm.sal = (int)table["sal"];
                    hokm.sharh = table["sharh"].ToString();
                    hokm.mozdsabet = (long)table["mozdsabet"];
                    hokm.mbmozdsabet = (int)table["mbmozdsabet"];
                    hokm.mozdarshadiat = (long)table["mozdarshadiat"];
                    hokm.mbmozdarshadiat = (int)table["mbmozdarshadiat"];
                    hokm.haghmaskan = (long)table["haghmaskan"];
                    hokm.mbhaghmaskan = (int)table["mbhaghmaskan"];
                    hokm.bonkala = (long)table["bonkala"];
                    hokm.mbbonkala = (int)table["mbbonkala"];
                    hokm.hagholad = (long)table["hagholad"];
                    hokm.mbhagholad = (int)table["mbhagholad"];
                    hokm.haghhamsar = (long)table["haghhamsar"];
                    hokm.mbhaghhamsar = (int)table["mbhaghhamsar"];
                    hokm.haghmodiriat = (long)table["haghmodiriat"];
                    hokm.mbhaghmodiriat = (int)table["mbhaghmodiriat"];
                    hokm.haghnahar = (long)table["haghnahar"];
                    hokm.mbhaghnahar = (int)table["mbhaghnahar"];
                    hokm.fogholadehoghogh = (long)table["fogholadehoghogh"];
                    hokm.mbfogholadehoghogh = (int)table["mbfogholadehoghogh"];
                    hokm.ayabzahab = (long)table["ayabzahab"];
                    hokm.mbayabzahab = (int)table["mbayabzahab"];
                    hokm.sakhtikar = (long)table["sakhtikar"];
                    hokm.mbsakhtikar = (int)table["mbsakhtikar"];
                    hokm.bahrevari = (long)table["bahrevari"];
                    hokm.mbbahrevari = (int)table["mbbahrevari"];
                    hokm.saranevarzeshi = (long)table["saranevarzeshi"];
                    hokm.mbsaranevarzeshi = (int)table["mbsaranevarzeshi"];
                    hokm.haghjazb = (long)table["haghjazb"];
                    hokm.mbhaghjazb = (int)table["mbhaghjazb"];
                    hokm.haghsarparasti = (long)table["haghsarparasti"];
                    hokm.mbhaghsarparasti = (int)table["mbhaghsarparasti"];
                    hokm.mozdrotbe = (long)table["mozdrotbe"];
                    hokm.mbmozdrotbe = (int)table["mbmozdrotbe"];
                    hokm.haghpost = (long)table["haghpost"];
                    hokm.mbhaghpost = (int)table["mbhaghpost"];
                    hokm.mandegaripost = (long)table["mandegaripost"];
                    hokm.mbmandegaripost = (int)table["mbmandegaripost"];
                    hokm.fogholademantaghe = (long)table["fogholademantaghe"];
                    hokm.mbfogholademantaghe = (int)table["mbfogholademantaghe"];
                    hokm.fogholadejanbazi = (long)table["fogholadejanbazi"];
                    hokm.mbfogholadejanbazi = (int)table["mbfogholadejanbazi"];
                    hokm.fogholadeisargari = (long)table["fogholadeisargari"];
                    hokm.mbfogholadeisargari = (int)table["mbfogholadeisargari"];
                    hokm.maskansazmani = (long)table["maskansazmani"];
                    hokm.mbmaskansazmani = (int)table["mbmaskansazmani"];
                    hokm.khodroshakhsi = (long)table["khodroshakhsi"];
                    hokm.mbkhodroshakhsi = (int)table["mbkhodroshakhsi"];
                    hokm.motalebatkhodroshakhsi = (long)table["motalebatmahanekhodroshakhsi"];
                    hokm.mbmotalebatkhodroshakhsi = (int)table["mbmotalebatmahanekhodroshakhsi"];
                    hokm.moafiatmaliat1 = (long)table["moafiatmaliat1"];
                    hokm.mbmoafiatmaliat1 = (int)table["mbmoafiatmaliat1"];
                    hokm.moafiatmaliat2 = (long)table["moafiatmaliat2"];
                    hokm.mbmoafiatmaliat2 = (int)table["mbmoafiatmaliat2"];
                    hokm.bimesahmkarmand = (long)table["bimesahmkarmand"];
                    hokm.mbbimekarmand = (int)table["mbbimesahmkarmand"];

                    hokm.idonvanshoghl = (int)table["idonvanshoghl"];
                    hokm.idshakhe = (int)table["shakhe"];
                    hokm.shahrmahalkhedmat = table["shahrmahalkhedmat"].ToString();
                    bool isaz = false;
                    bool.TryParse(table["isazmayeshi"].ToString(), out isaz);
                    hokm.isazmayeshi = isaz;
                    hokm.sayer1 = (long)table["sayer1"];
                    hokm.sayer2 = (long)table["sayer2"];
                    hokm.sayer3 = (long)table["sayer3"];
                    hokm.sayer4 = (long)table["sayer4"];
                    hokm.sayer5 = (long)table["sayer5"];
                    hokm.sayer6 = (long)table["sayer6"];
                    hokm.sayer7 = (long)table["sayer7"];
                    hokm.sayer8 = (long)table["sayer8"];
                    hokm.sayer9 = (long)table["sayer9"];
                    hokm.sayer10 = (long)table["sayer10"];
                    hokm.mbsayer1 = (int)table["mbsayer1"];
                    hokm.mbsayer2 = (int)table["mbsayer2"];
                    hokm.mbsayer3 = (int)table["mbsayer3"];
                    hokm.mbsayer4 = (int)table["mbsayer4"];
                    hokm.mbsayer5 = (int)table["mbsayer5"];
                    hokm.mbsayer6 = (int)table["mbsayer6"];
                    hokm.mbsayer7 = (int)table["mbsayer7"];
                    hokm.mbsayer8 = (int)table["mbsayer8"];
                    hokm.mbsayer9 = (int)table["mbsayer9"];
                    hokm.mbsayer10 = (int)table["mbsayer10"];
                    // Four more procedure calls run per hokm while this reader stays open.
                    // includetypehokm runs before includeKamozdiinfo so the type-4 test uses the
                    // loaded type. Unlike getLastHokm, the shakhe's zirhoze is not loaded here.
                    hokm.includeshakhe();
                    hokm.includetypehokm();
                    hokm.includeKamozdiinfo();
                    hokm.includeonvanshoghl();
                    // This sets a back-reference: each hokm points to the karmand whose AhkamList
                    // contains it, which gives the same kind of cycle as kosoratinfo.kosorat.
                    hokm.karmand = karmand;
                    hokm.idkarmand = karmand.id;
                    karmand.AhkamList.Add(hokm);


                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include hokm", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("includ hokm", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }


            return karmand.AhkamList;
        }
        public static ahkamkarmand getLastHokm(this karmand karmand)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandTimeout = 15000;
            Command.CommandText = "karmand_sp";

            try
            {

                con.Open();
                Command.Parameters.AddWithValue("@st", 11);
                Command.Parameters.AddWithValue("@id", karmand.id);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {

                    ahkamkarmand hokm = new ahkamkarmand();
                    hokm.id = (int)table["id"];
                    if (!(string.IsNullOrEmpty(table["tarikhshoro"].ToString()))) hokm.tarikhshoro = DatetimeTools.etop(table["tarikhshoro"].ToString());
                    if (!(string.IsNullOrEmpty(table["tarikhpayan"].ToString()))) hokm.tarikhpayan = DatetimeTools.etop(table["tarikhpayan"].ToString());
                    hokm.idkarmand = karmand.id;
                    hokm.idhokm = (long)table["idhokm"];
                    hokm.idtypehokm = (int)table["typehokm"];
                    hokm.idgrouhshoghli = (int)table["idgrouhshoghli"];
                    hokm.sal = (int)table["sal"];
                    hokm.sharh = table["sharh"].ToString();
                    hokm.mozdsabet = (long)table["mozdsabet"];
                    hokm.mbmozdsabet = (int)table["mbmozdsabet"];
                    hokm.mozdarshadiat = (long)table["mozdarshadiat"];
                    hokm.mbmozdarshadiat = (int)table["mbmozdarshadiat"];
                    hokm.haghmaskan = (long)table["haghmaskan"];
                    hokm.mbhaghmaskan = (int)table["mbhaghmaskan"];
                    hokm.bonkala = (long)table["bonkala"];
                    hokm.mbbonkala = (int)table["mbbonkala"];
                    hokm.hagholad = (long)table["hagholad"];
                    hokm.mbhagholad = (int)table["mbhagholad"];
                    hokm.haghhamsar = (long)table["haghhamsar"];
                    hokm.mbhaghhamsar = (int)table["mbhaghhamsar"];
                    hokm.haghmodiriat = (long)table["haghmodiriat"];
                    hokm.mbhaghmodiriat = (int)table["mbhaghmodiriat"];
                    hokm.haghnahar = (long)table["haghnahar"];
                    hokm.mbhaghnahar = (int)table["mbhaghnahar"];
                    hokm.fogholadehoghogh = (long)table["fogholadehoghogh"];
                    hokm.mbfogholadehoghogh = (int)table["mbfogholadehoghogh"];
                    hokm.ayabzahab = (long)table["ayabzahab"];
                    hokm.mbayabzahab = (int)table["mbayabzahab"];
                    hokm.sakhtikar = (long)table["sakhtikar"];
                    hokm.mbsakhtikar = (int)table["mbsakhtikar"];
                    hokm.bahrevari = (long)table["bahrevari"];
                    hokm.mbbahrevari = (int)table["mbbahrevari"];
                    hokm.saranevarzeshi = (long)table["saranevarzeshi"];
                    hokm.mbsaranevarzeshi = (int)table["mbsaranevarzeshi"];
                    hokm.haghjazb = (long)table["haghjazb"];
                    hokm.mbhaghjazb = (int)table["mbhaghjazb"];
                    hokm.haghsarparasti = (long)table["haghsarparasti"];
                    hokm.mbhaghsarparasti = (int)table["mbhaghsarparasti"];
                    hokm.mozdrotbe = (long)table["mozdrotbe"];
                    hokm.mbmozdrotbe = (int)table["mbmozdrotbe"];
                    hokm.haghpost = (long)table["haghpost"];
                    hokm.mbhaghpost = (int)table["mbhaghpost"];
                    hokm.mandegaripost = (long)table["mandegaripost"];
                    hokm.mbmandegaripost = (int)table["mbmandegaripost"];
                    hokm.fogholademantaghe = (long)table["fogholademantaghe"];
                    hokm.mbfogholademantaghe = (int)table["mbfogholademantaghe"];
                    hokm.fogholadejanbazi = (long)table["fogholadejanbazi"];
                    hokm.mbfogholadejanbazi = (int)table["mbfogholadejanbazi"];
                    hokm.fogholadeisargari = (long)table["fogholadeisargari"];
                    hokm.mbfogholadeisargari = (int)table["mbfogholadeisargari"];
                    hokm.maskansazmani = (long)table["maskansazmani"];
                    hokm.mbmaskansazmani = (int)table["mbmaskansazmani"];
                    hokm.khodroshakhsi = (long)table["khodroshakhsi"];
                    hokm.mbkhodroshakhsi = (int)table["mbkhodroshakhsi"];
                    hokm.motalebatkhodroshakhsi = (long)table["motalebatmahanekhodroshakhsi"];
                    hokm.mbmotalebatkhodroshakhsi = (int)table["mbmotalebatmahanekhodroshakhsi"];
                    hokm.moafiatmaliat1 = (long)table["moafiatmaliat1"];
                    hokm.mbmoafiatmaliat1 = (int)table["mbmoafiatmaliat1"];
                    hokm.moafiatmaliat2 = (long)table["moafiatmaliat2"];
                    hokm.mbmoafiatmaliat2 = (int)table["mbmoafiatmaliat2"];
                    hokm.bimesahmkarmand = (long)table["bimesahmkarmand"];
                    hokm.mbbimekarmand = (int)table["mbbimesahmkarmand"];
                    hokm.idonvanshoghl = (int)table["idonvanshoghl"];
                    hokm.idshakhe = (int)table["shakhe"];
                    hokm.shahrmahalkhedmat = table["shahrmahalkhedmat"].ToString();
                    bool isaz = false;
                    bool.TryParse(table["isazmayeshi"].ToString(), out isaz);
                    hokm.isazmayeshi = isaz;
                    hokm.sayer1 = (long)table["sayer1"];
                    hokm.sayer2 = (long)table["sayer2"];
                    hokm.sayer3 = (long)table["sayer3"];
                    hokm.sayer4 = (long)table["sayer4"];
                    hokm.sayer5 = (long)table["sayer5"];
                    hokm.sayer6 = (long)table["sayer6"];
                    hokm.sayer7 = (long)table["sayer7"];
                    hokm.sayer8 = (long)table["sayer8"];
                    hokm.sayer9 = (long)table["sayer9"];
                    hokm.sayer10 = (long)table["sayer10"];
                    hokm.mbsayer1 = (int)table["mbsayer1"];
                    hokm.mbsayer2 = (int)table["mbsayer2"];
                    hokm.mbsayer3 = (int)table["mbsayer3"];
                    hokm.mbsayer4 = (int)table["mbsayer4"];
                    hokm.mbsayer5 = (int)table["mbsayer5"];
                    hokm.mbsayer6 = (int)table["mbsayer6"];
                    hokm.mbsayer7 = (int)table["mbsayer7"];
                    hokm.mbsayer8 = (int)table["mbsayer8"];
                    hokm.mbsayer9 = (int)table["mbsayer9"];
                    hokm.mbsayer10 = (int)table["mbsayer10"];
                    // includeshakhe must come before includezirhoze, because includezirhoze
                    // queries by shakhe.idzirhoze, which includeshakhe has just filled.
                    hokm.includeshakhe();
                    hokm.shakhe.includezirhoze();
                    hokm.includetypehokm();
                    hokm.includeKamozdiinfo();
                    hokm.includeonvanshoghl();
                    hokm.karmand = karmand;
                    hokm.idkarmand = karmand.id;
                    // LastHokm is overwritten on every row rather than appended, so the method
                    // returns exactly one hokm, or the earlier value if no row came back.
                    karmand.LastHokm = hokm;


                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include hokm", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("includ hokm", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }



            return karmand.LastHokm;
        }
        public static List<kosorat> includekosorat(this karmand karmand)
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandTimeout = 15000;
            Command.CommandText = "kosorat_sp";

            try
            {

                con.Open();

                Command.Parameters.AddWithValue("@st", 5);
                Command.Parameters.AddWithValue("@idkarmand", karmand.id);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {
                    kosorat kosorat = new kosorat();
                    kosorat.id = (int)table["id"];
                    kosorat.idkarmand = (int)table["idkarmand"];
                    kosorat.idonvarnkosorat = (int)table["idonvankosorat"];
                    // tarikhshoro is stored here as the raw column text, without etop.
                    kosorat.tarikhshoro = table["tarikhshoro"].ToString();
                    kosorat.mablagh = (long)table["mablagh"];
                    kosorat.tedadghest = (int)table["tedadghest"];
                    kosorat.dore = (int)table["dore"];
                    karmand.kosoratList.Add(kosorat);
                }


            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include kosorat", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("includ kosorat", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }

            return karmand.kosoratList;
        }
        public static List<karmand> GetAllKarmandan()
        {
            List<karmand> list = new List<karmand>();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandText = "karmand_sp";
            Command.CommandTimeout = 15000;

            try
            {

                con.Open();
                Command.Parameters.AddWithValue("@st", 4);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {
                    karmand model = new karmand();
                    model.id = (int)table["id"];
                    model.codmeli = table["codmeli"].ToString();
                    model.family = table["family"].ToString();
                    model.nam = table["nam"].ToString();
                    model.codkarmand = table["codkarmand"].ToString();
                    model.nampedar = table["nampedar"].ToString();
                    model.shomarebime = table["shomarebime"].ToString();
                    model.shomareshenasname = table["shomareshenasname"].ToString();
                    model.sryshenasname = table["sryshenasname"].ToString();
                    model.sryalshenasname = table["sryalshenasname"].ToString();
                    model.mahalsodor = table["mahalsodor"].ToString();
                    // The same emptiness test as elsewhere: NULL birth or start dates skip etop.
                    if (!(string.IsNullOrEmpty(table["tarikhtavalod"].ToString()))) model.tarikhtavalod = DatetimeTools.etop(table["tarikhtavalod"].ToString());
                    model.mahaltavalod = table["mahaltavalod"].ToString();
                    model.codkeshvar = table["codkeshvar"].ToString();
                    model.meliat = table["meliat"].ToString();
                    model.din = table["din"].ToString();
                    model.mazhab = table["mazhab"].ToString();
                    model.phone = table["phone"].ToString();
                    model.shobebime = table["shobebime"].ToString();
                    model.codposti = table["codposti"].ToString();
                    model.telmahalkar = table["telmahalkar"].ToString();
                    model.adress = table["adress"].ToString();
                    model.madrak = table["madrak"].ToString();
                    model.reshtetahsili = table["reshtetahsili"].ToString();
                    model.vaziatvazife = table["vaziatvazife"].ToString();
                    if (!(string.IsNullOrEmpty(table["tarikhshoro"].ToString()))) model.tarikhshoro = DatetimeTools.etop(table["tarikhshoro"].ToString());
                    model.codsandogh = table["codsandogh"].ToString();
                    model.namsandogh = table["namsandogh"].ToString();
                    // This method unboxes vaziatkar directly, while the hokm version uses
                    // TryParse. A NULL here throws InvalidCastException, and the list is cut off
                    // at the rows read before it.
                    model.vaziatkar = (int)table["vaziatkar"];
                    model.vaziatisargari = table["vaziatisargari"].ToString();
                    model.darsadjanbazi = table["darsadjanbazi"].ToString();
                    model.shomaregharardad = table["shomaregharardad"].ToString();
                    // vaziattaahol is filled only by this loader. includekarmand leaves it unset.
                    model.vaziattaahol = (int)table["vaziattaahol"];
                    list.Add(model);
                }


            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("get all karmandan", "karmand_sp", ex.Message, "4"); }
            catch (Exception ex) { run_sp.set_exception_log("get all karmandan", "karmand_sp", ex.Message, "4"); }
            finally { con.Close(); }
            return list;
        }
        public static nesbat includenesbat(this aelemandykarmand aelemandy)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandTimeout = 15000;
            Command.CommandText = "aelemandy_sp";
            Command.CommandType = CommandType.StoredProcedure;

            try
            {
                con.Open();


                Command.Parameters.AddWithValue("@st", 7);
                Command.Parameters.AddWithValue("@id", aelemandy.id);



                SqlDataReader table = Command.ExecuteReader();
                while (table.Read())
                {
                    aelemandy.Nesbat.id = (int)table["id"];
                    aelemandy.Nesbat.title = table["title"].ToString();
                    aelemandy.idnesbat = aelemandy.Nesbat.id;
                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include hokm", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("includ hokm", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }

            return aelemandy.Nesbat;
        }
        public static karmand includekarmandwithcodmeli(this aelemandykarmand aelemandy)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandTimeout = 15000;
            Command.CommandText = "aelemandy_sp";
            Command.CommandType = CommandType.StoredProcedure;

            try
            {
                con.Open();


                Command.Parameters.AddWithValue("@st", 8);
                Command.Parameters.AddWithValue("@codmelikarmand", aelemandy.CodmeliKarmand);



                SqlDataReader table = Command.ExecuteReader();
                while (table.Read())
                {
                    aelemandy.idkarmand = (int)table["id"];
                    aelemandy.karmand.nam = table["nam"].ToString();
                    aelemandy.karmand.family = table["family"].ToString();
                    aelemandy.karmand.codmeli = table["codmeli"].ToString();
                    aelemandy.karmand.id = aelemandy.idkarmand;

                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include karmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("includ karmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }

            return aelemandy.karmand;
        }
        public static karmand includekarmand(this aelemandykarmand aelemandy)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandTimeout = 15000;
            Command.CommandText = "aelemandy_sp";
            Command.CommandType = CommandType.StoredProcedure;

            try
            {
                con.Open();


                Command.Parameters.AddWithValue("@st", 9);
                Command.Parameters.AddWithValue("@idkarmand", aelemandy.idkarmand);



                SqlDataReader table = Command.ExecuteReader();
                while (table.Read())
                {
                    aelemandy.idkarmand = (int)table["id"];
                    aelemandy.karmand.nam = table["nam"].ToString();
                    aelemandy.karmand.family = table["family"].ToString();
                    aelemandy.karmand.codmeli = table["codmeli"].ToString();
                    aelemandy.karmand.id = aelemandy.idkarmand;

                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include karmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("includ karmand", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }

            return aelemandy.karmand;
        }
        public static karkardkarmand includekarakrd(this mohasebehoghogh hoghogh)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandTimeout = 15000;
            Command.CommandText = "mohasebehoghogh_sp";
            Command.CommandType = CommandType.StoredProcedure;

            try
            {
                con.Open();
                Command.Parameters.AddWithValue("@st", 4);
                Command.Parameters.AddWithValue("@id", hoghogh.id);
                SqlDataReader table = Command.ExecuteReader();
                while (table.Read())
                {
                    hoghogh.karkard.id = (int)table["id"];
                    hoghogh.karkard.sal = (int)table["sal"];
                    hoghogh.karkard.mah = (int)table["mah"];
                    hoghogh.karkard.dore = (int)table["dore"];
                    if (!(string.IsNullOrEmpty(table["aztarikh"].ToString()))) hoghogh.karkard.aztarikh = DatetimeTools.etop(table["aztarikh"].ToString());
                    if (!(string.IsNullOrEmpty(table["tatarikh"].ToString()))) hoghogh.karkard.tatarikh = DatetimeTools.etop(table["tatarikh"].ToString());
                    hoghogh.karkard.idhokm = (int)table["idhokm"];
                    hoghogh.karkard.modatkarkard = (int)table["modatkarkard"];
                    hoghogh.karkard.gheibat = (int)table["gheibat"];
                    hoghogh.karkard.morkhasiestehlaji = (int)table["morkhasiestehlaji"];
                    hoghogh.karkard.morkhasiestehghaghi = (int)table["morkhasiestehghaghi"];
                    hoghogh.karkard.saatezafekar = (int)table["saatezafekar"];
                    hoghogh.karkard.mamoriat = (int)table["mamoriat"];
                    hoghogh.karkard.tedadnobatkari = (int)table["tedadnobatkari"];
                    hoghogh.karkard.darsadnobatkari = (int)table["darsadnobatkari"];
                    hoghogh.karkard.rozjomekari = (int)table["rozjomekari"];
                    hoghogh.karkard.saatjomekari = (int)table["saatjomekari"];
                    hoghogh.karkard.rozjomekaridarshift = (int)table["rozjomekaridarshift"];
                    hoghogh.karkard.saatjomekaridarshift = (int)table["saatjomekaridarshift"];
                    hoghogh.karkard.roztatilkari = (int)table["roztatilkari"];
                    hoghogh.karkard.saattatilkari = (int)table["saattatilkari"];
                    hoghogh.karkard.saatshabkari = (int)table["saatshabkari"];
                    hoghogh.karkard.vahedkarkardkhodro = table["vahedkarkardkhodro"].ToString();
                    hoghogh.karkard.mozdvahedkhodro = (int)table["mozdvahedkhodro"];
                    hoghogh.karkard.tedadkarkardvaheddore = (int)table["tedadkarkardvaheddore"];
                    hoghogh.karkard.haghpost = (long)table["haghpost"];
                    hoghogh.karkard.mandegaripost = (long)table["mandegaripost"];
                    hoghogh.karkard.fogholademantaghe = (long)table["fogholadedoroftade"];
                    hoghogh.karkard.fogholadejanbazi = (long)table["fogholadejanbazi"];
                    hoghogh.karkard.fogholadeisargari = (long)table["fogholadeisargari"];
                    hoghogh.karkard.maskansazmani = (long)table["maskansazmani"];
                    hoghogh.karkard.khodroshakhsi = (long)table["khodroshakhsi"];
                    hoghogh.karkard.motalebatkhodroshakhsi = (long)table["motalebatkhodroshakhsi"];
                    hoghogh.karkard.moafiatmaliat1 = (long)table["moafiatmaliati1"];
                    hoghogh.karkard.moafiatmaliat2 = (long)table["moafiatmaliati2"];
                    hoghogh.karkard.bimesahmkarmand = (long)table["darsadmoafiatbime"];
                    hoghogh.karkard.mozdrotbe = (long)table["mozdrotbe"];
                    hoghogh.karkard.haghsarparasti = (long)table["haghsarparasti"];
                    hoghogh.karkard.haghjazb = (long)table["haghjazb"];
                    hoghogh.karkard.saranevarzeshi = (long)table["saranevarzeshi"];
                    hoghogh.karkard.bahrevari = (long)table["bahrevari"];

                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include karkard hoghogh", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("include karkard hoghogh", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }
            // includhokmkarkard has to run first. It queries by the karkard.id read above and
            // replaces karkard.hokm, and the next two calls fill that new hokm object in place.
            hoghogh.karkard.includhokmkarkard();
            hoghogh.karkard.hokm.includekarmand();
            hoghogh.karkard.hokm.includetypehokm();
            return hoghogh.karkard;
        }
        public static hoghoghsettings includehoghoghsettings(this mohasebehoghogh hoghogh)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandTimeout = 15000;
            Command.CommandText = "hoghoghsettings_sp";

            try
            {
                con.Open();

                Command.Parameters.AddWithValue("@st", 3);
                Command.Parameters.AddWithValue("@sal", hoghogh.karkard.sal);
                Command.Parameters.AddWithValue("@mah", hoghogh.karkard.mah);
                Command.Parameters.AddWithValue("@dore", hoghogh.karkard.dore);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {
                    hoghogh.hoghoghsettings.id = (int)table["id"];
                    // Every setting is unboxed as int, so these columns must be int. A NULL or a
                    // wider type throws InvalidCastException, and only part of the settings gets
                    // filled.
                    hoghogh.hoghoghsettings.made35 = (int)table["made35"];
                    hoghogh.hoghoghsettings.haghpost = (int)table["haghpost"];
                    hoghogh.hoghoghsettings.mandegaripost = (int)table["mandegaripost"];
                    hoghogh.hoghoghsettings.fogholadedoroftade = (int)table["fogholadedoroftade"];
                    hoghogh.hoghoghsettings.fogholadeisargari = (int)table["fogholadeisargari"];
                    hoghogh.hoghoghsettings.fogholadejanbazi = (int)table["fogholadejanbazi"];
                    hoghogh.hoghoghsettings.maskansazmani = (int)table["maskansazmani"];
                    hoghogh.hoghoghsettings.bahrevari = (int)table["bahrevari"];
                    hoghogh.hoghoghsettings.saranevarzeshi = (int)table["saranevarzeshi"];
                    hoghogh.hoghoghsettings.haghjazb = (int)table["haghjazb"];
                    hoghogh.hoghoghsettings.haghsarparasti = (int)table["haghsarparasti"];
                    hoghogh.hoghoghsettings.mozdrotbe = (int)table["mozdrotbe"];
                    hoghogh.hoghoghsettings.khodroshakhsi = (int)table["khodroshakhsi"];
                    hoghogh.hoghoghsettings.bimekarmand = (int)table["bimekarmand"];
                    hoghogh.hoghoghsettings.moafiatmaliat1 = (int)table["moafiatmaliat1"];
                    hoghogh.hoghoghsettings.moafiatmaliat2 = (int)table["moafiatmaliat2"];
                    hoghogh.hoghoghsettings.sal = (int)table["sal"];
                    hoghogh.hoghoghsettings.mah = (int)table["mah"];
                    hoghogh.hoghoghsettings.dore = (int)table["dore"];

                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include settings hoghogh", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("include settings hoghogh", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }



            return hoghogh.hoghoghsettings;
        }
        public static List<mohasebehoghogh> includehoghoghlist(this hoghoghsettings hs)
        {
            hs.hoghoghlist = new List<mohasebehoghogh>();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandType = CommandType.StoredProcedure;
            Command.CommandTimeout = 15000;
            Command.CommandText = "mohasebehoghogh_sp";

            try
            {
                con.Open();

                Command.Parameters.AddWithValue("@st", 8);
                Command.Parameters.AddWithValue("@sal", hs.sal);
                Command.Parameters.AddWithValue("@mah", hs.mah);
                Command.Parameters.AddWithValue("@dore", hs.dore);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {
                    mohasebehoghogh hoghogh = new mohasebehoghogh();
                    hoghogh.id = (int)table["id"];
                    // karkard.id must be set here, before includhokmkarkard below, because that
                    // method sends karkard.id as its key.
                    hoghogh.karkard.id = (int)table["idkarkard"];
                    hoghogh.idkarkard = (int)table["idkarkard"];
                    // Calculated amounts are unboxed as decimal, so these columns must be decimal
                    // or numeric. An int or bigint column here throws, and the rest of the list is
                    // dropped.
                    hoghogh.mozdsabet = (decimal)table["mozdsabet"];
                    hoghogh.mozdarshadiat = (decimal)table["mozdarshadiat"];
                    hoghogh.haghmaskan = (decimal)table["haghmaskan"];
                    hoghogh.bonkala = (decimal)table["bonkala"];
                    hoghogh.hagholad = (decimal)table["hagholad"];
                    hoghogh.haghhamsar = (decimal)table["haghhamsar"];
                    hoghogh.ezafekar = (decimal)table["ezafekar"];
                    hoghogh.mamoriat = (decimal)table["mamoriat"];
                    hoghogh.haghshift = (decimal)table["haghshift"];
                    hoghogh.shabkari = (decimal)table["shabkari"];
                    hoghogh.jomekari = (decimal)table["jomekari"];
                    hoghogh.tatilkari = (decimal)table["tatilkari"];
                    hoghogh.sayer1 = (decimal)table["sayer1"];
                    hoghogh.sayer2 = (decimal)table["sayer2"];
                    hoghogh.sayer3 = (decimal)table["sayer3"];
                    hoghogh.sayer4 = (decimal)table["sayer4"];
                    hoghogh.sayer5 = (decimal)table["sayer5"];
                    hoghogh.sayer6 = (decimal)table["sayer6"];
                    hoghogh.sayer7 = (decimal)table["sayer7"];
                    hoghogh.sayer8 = (decimal)table["sayer8"];
                    hoghogh.sayer9 = (decimal)table["sayer9"];
                    hoghogh.sayer10 = (decimal)table["sayer10"];
                    hoghogh.bahrevari = (decimal)table["bahrevari"];
                    hoghogh.haghsarparasti = (decimal)table["haghsarparasti"];
                    hoghogh.saranevarzeshi = (decimal)table["saranevarzeshi"];
                    hoghogh.fogholadehoghogh = (decimal)table["fogholadehoghogh"];
                    hoghogh.ayabzahab = (decimal)table["ayabzahab"];
                    hoghogh.sakhtikar = (decimal)table["sakhtikar"];
                    hoghogh.haghjazb = (decimal)table["haghjazb"];
                    hoghogh.mozdrotbe = (decimal)table["mozdrotbe"];
                    hoghogh.haghpost = (decimal)table["haghpost"];
                    hoghogh.mandegaripost = (decimal)table["mandegaripost"];
                    hoghogh.fogholademantaghe = (decimal)table["fogholademantaghe"];
                    hoghogh.motalebatkhodroshakhsi = (decimal)table["motalebatkhodroshakhsi"];
                    hoghogh.fogholadejanbazi = (decimal)table["fogholadejanbazi"];
                    hoghogh.fogholadeisargari = (decimal)table["fogholadeisargari"];
                    hoghogh.sumbime = (decimal)table["sumbime"];
                    hoghogh.summaliat = (decimal)table["summaliat"];
                    hoghogh.kasrmaliathoghogh = (decimal)table["kasrmaliathoghogh"];
                    hoghogh.bimekarmand = (decimal)table["bimekarmand"];
                    hoghogh.summozdmazaya = (decimal)table["summozdmazaya"];
                    hoghogh.sumkosorat = (decimal)table["sumkosorat"];
                    hoghogh.khalespardakhti = (decimal)table["khalespardakhti"];
                    hoghogh.talabghabl = (decimal)table["talabghabl"];
                    hoghogh.bedehighabl = (decimal)table["bedehighabl"];
                    hoghogh.sumgheirbime = (decimal)table["sumgheirbime"];
                    hoghogh.sumgheirmaliat = (decimal)table["sumgheirmaliat"];
                    hoghogh.maliathoghogh = (decimal)table["maliathoghogh"];

                    // includhokmkarkard uses the karkard.id read from this row. includekarakrd
                    // then reloads the karkard keyed by hoghogh.id and rebuilds its hokm.
                    // includeshakhe and includekarmand then fill that rebuilt hokm, so they must
                    // stay after includekarakrd.
                    hoghogh.karkard.includhokmkarkard();
                    hoghogh.includekarakrd();
                    hoghogh.karkard.hokm.includeshakhe();
                    hoghogh.karkard.hokm.includekarmand();
                    hs.hoghoghlist.Add(hoghogh);

                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include settings hoghogh", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("include settings hoghogh", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }



            return hs.hoghoghlist;
        }
        public static List<Shakhe> includeShakhelist(this zirhoze zirhoze)
        {
            zirhoze.ShakheList = new List<Shakhe>();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand Command = new SqlCommand();
            Command.Connection = con;
            Command.CommandTimeout = 15000;
            Command.CommandText = "zirhoze_sp";
            Command.CommandType = CommandType.StoredProcedure;

            try
            {
                con.Open();

                Command.Parameters.AddWithValue("@st", 6);
                Command.Parameters.AddWithValue("@id", zirhoze.id);
                SqlDataReader table = Command.ExecuteReader();

                while (table.Read())
                {
                    Shakhe shakhe = new Shakhe();
                    shakhe.id = (int)table["id"];
                    shakhe.idzirhoze = (int)table["idzirhoze"];
                    shakhe.title = table["title"].ToString();
                    shakhe.codmarkazhazine = table["codmarkazhazine"].ToString();
                    zirhoze.ShakheList.Add(shakhe);
                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("include shakhelist", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("includ shakhelist", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }

            return zirhoze.ShakheList;
        }
        public static List<zirhoze> GetAllZrihoze()
        {
            List<zirhoze> list = new List<zirhoze>();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            // Open runs before the try, so a failure to connect reaches the caller instead of the
            // log calls, and the finally block is not entered.
            con.Open();
            try
            {
                SqlCommand Command = new SqlCommand();
                Command.Connection = con;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 15000;
                Command.CommandText = "zirhoze_sp";
                Command.Parameters.AddWithValue("@st", 4);
                SqlDataReader table = Command.ExecuteReader();
                while (table.Read())
                {
                    zirhoze item = new zirhoze();
                    item.id = (int)table["id"];
                    // The column namzirmajmoe holds the name stored in namzirhoze.
                    item.namzirhoze = table["namzirmajmoe"].ToString();
                    item.idhoze = (int)table["idhoze"];
                    // Hozekargah.id is copied from idhoze, so the nested object and the key stay
                    // equal without an extra query.
                    item.Hozekargah.id = item.idhoze;
                    item.Hozekargah.namhoze = table["namhoze"].ToString();
                    item.codmarkazhazineZirhoize = table["codmarkazhazine"].ToString();
                    list.Add(item);
                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("get all zirhoze", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("get all zirhoze", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }
            return list;
        }
        public static List<Shakhe> GetAllShakhe()
        {
            List<Shakhe> list = new List<Shakhe>();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            con.Open();
            try
            {
                SqlCommand Command = new SqlCommand();
                Command.Connection = con;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 15000;
                Command.CommandText = "shakhe_sp";
                Command.Parameters.AddWithValue("@st", 3);
                SqlDataReader table = Command.ExecuteReader();
                while (table.Read())
                {
                    Shakhe item = new Shakhe();
                    item.id = (int)table["id"];
                    item.codmarkazhazine = table["codmarkazhazine"].ToString();
                    item.idzirhoze = (int)table["idzirhoze"];
                    // includezirhoze below replaces item.Zirhoze with a new object, so the
                    // zirhoze's id ends up coming from that query rather than from this
                    // assignment.
                    item.Zirhoze.id = item.idzirhoze;
                    item.title = table["title"].ToString();
                    item.includezirhoze();
                    list.Add(item);
                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("get all zirhoze", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("get all zirhoze", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }
            return list;
        }
        public static zirhoze includezirhoze(this Shakhe shakhe)
        {
            shakhe.Zirhoze = new zirhoze();
            SqlConnection con = new SqlConnection(mainclass.ConString());
            // As in GetAllZrihoze, a connection failure here is thrown to the caller rather than
            // logged, and shakhe.Zirhoze has already been replaced by the empty new object.
            con.Open();
            try
            {
                SqlCommand Command = new SqlCommand();
                Command.Connection = con;
                Command.CommandType = CommandType.StoredProcedure;
                Command.CommandTimeout = 15000;
                Command.CommandText = "shakhe_sp";
                Command.Parameters.AddWithValue("@st", 4);
                Command.Parameters.AddWithValue("@idzirhoze", shakhe.idzirhoze);
                SqlDataReader table = Command.ExecuteReader();
                while (table.Read())
                {
                    shakhe.Zirhoze.id = (int)table["id"];
                    shakhe.Zirhoze.namzirhoze = table["namzirmajmoe"].ToString();
                    // This result names the column idhozekargah, where GetAllZrihoze reads idhoze.
                    // Both end up in the same zirhoze.idhoze field.
                    shakhe.Zirhoze.idhoze = (int)table["idhozekargah"];
                    shakhe.Zirhoze.codmarkazhazineZirhoize = table["codmarkazhazine"].ToString();

                }

            }
            catch (System.Data.SqlClient.SqlException ex) { run_sp.set_exception_log("get  zirhoze", "CYVELIN_kargah_sp", ex.Message, "2"); }
            catch (Exception ex) { run_sp.set_exception_log("get  zirhoze", "CYVELIN_kargah_sp", ex.Message, "2"); }
            finally { con.Close(); }
            return shakhe.Zirhoze;
        }



    }
}
