/*
 * Imports tabular data from a comma-separated text file or from a sheet of an Excel workbook, and
 * validates model objects and inserts them into SQL Server through stored procedures. The
 * constructor uses reflection to map each ModelCaption title to its class. importdata and
 * importfrom_excel both fill Columns and ListOfData, and both use the shared FileinfoList as the
 * buffer for the row being built. addtodatabase first validates every object and stops at the
 * first failure, recording it in Errors. It then collects the objects into KarmandList,
 * AelemandyList and KarkardList, checks codmeli uniqueness, and passes each list to an insert
 * method that opens its own connection.
 */
using CYVELIN.models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using CYVELIN.Validations;
using System.IO;
using System.Data.OleDb;

namespace CYVELIN.tools
{
    /// <summary>
    /// Holds the state of one import: the parsed file rows, the objects waiting to be inserted, and
    /// the Errors of the last addtodatabase call. The object lists are created once in the
    /// constructor and are never cleared, so a second addtodatabase call on the same instance
    /// appends to whatever earlier calls left in them.
    /// </summary>
    public class addfromfile
    {
        /// <summary>
        /// Reloaded from includeData.GetAllKarkards at the start of each CheckKarkard call, then
        /// extended with the record that call accepts; new records are compared against it for
        /// duplicate periods.
        /// </summary>
        private List<karkardkarmand> AllKarkards { get; set; }
        /// <summary>
        /// Filled by the second pass of addtodatabase and handed to addKarkardToDatabase.
        /// </summary>
        private List<karkardkarmand> KarkardList { get; set; }
        public List<karmand> KarmandList { get; set; }
        public List<aelemandykarmand> AelemandyList { get; set; }
        /// <summary>
        /// addtodatabase replaces this with a new list on each call, so it holds only that call's
        /// messages. Row numbers are 1-based positions among the recognised objects; codmeli
        /// uniqueness failures use row 0.
        /// </summary>
        public List<ErrorModel> Errors { get; set; }
        /// <summary>
        /// Counts every line read by importdata, including the header, so the number of data rows
        /// is CountOfLines minus one.
        /// </summary>
        public int CountOfLines { get; set; }
        public List<string> Columns { get; set; }
        /// <summary>
        /// Holds ModelCaption titles in the order reflection returned their classes; TypeinfoDic
        /// maps the same titles to those classes.
        /// </summary>
        public List<string> TypesOfData { get; private set; }
        public Dictionary<string, Type> TypeinfoDic { get; private set; }
        public List<string> ColumnNames { get; set; }
        /// <summary>
        /// Holds one inner list per data row, with a fileinfo for each column in header order.
        /// </summary>
        public List<List<fileinfo>> ListOfData { get; set; }
        /// <summary>
        /// importdata and importfrom_excel both rely on this list being created here. After each
        /// row it is added to ListOfData and replaced with a fresh list, so no two rows share
        /// entries.
        /// </summary>
        public List<fileinfo> FileinfoList { get; set; }
        /// <summary>
        /// Holds the DataSet read from the workbook by importfrom_excel, with the column types the
        /// provider inferred before they were converted to string.
        /// </summary>
        public DataSet dsglobal { get; set; }

        /// <summary>
        /// Scans every class in the executing assembly; a class that carries ModelCaption adds the
        /// Title of its first such attribute to both TypesOfData and TypeinfoDic. If two classes
        /// share a Title, Dictionary.Add throws ArgumentException, so titles must be unique across
        /// the assembly.
        /// </summary>
        public addfromfile()
        {
            AllKarkards = new List<karkardkarmand>();
            KarkardList = new List<karkardkarmand>();
            KarmandList = new List<karmand>();
            AelemandyList = new List<aelemandykarmand>();
            ColumnNames = new List<string>();
            Errors = new List<ErrorModel>();
            TypesOfData = new List<string>();
            TypeinfoDic = new Dictionary<string, Type>();
            FileinfoList = new List<fileinfo>();
            // foreach class in current assmebly
            foreach (var TheType in Assembly.GetExecutingAssembly().GetTypes().Where((t) => t.IsClass))
            {
                // has ModelCaption attribute
                if (TheType.GetCustomAttributes(false).OfType<Validations.CustomAttributes.ModelCaption>().Any())
                {
                    // add it to list of our types
                    string Val = TheType.GetCustomAttributes(false).OfType<Validations.CustomAttributes.ModelCaption>().FirstOrDefault().Title;
                    TypesOfData.Add(Val);
                    TypeinfoDic.Add(Val, TheType);
                }
            }
        }

        public void AddTypeproperties(string selectedtype)
        {
        }
        public string filepath { get; set; }
        public string typefile { get; set; }
        public string ss { get; set; }

        public void importdata2()
        {
 
        }
        /// <summary>
        /// Reads the whole file at filepath, takes the first line as the header, and splits every
        /// line on commas with no handling of quotes, so values must not contain commas. Nothing
        /// happens when the file does not exist. An IOException, such as the file being held open
        /// by another program, is reported in a message box; other exceptions reach the caller.
        /// </summary>
        public void importdata()
        {
            if (File.Exists(filepath))
            {
                try
                {
                    Columns = new List<string>();
                    var lines = File.ReadAllLines(filepath);
                    CountOfLines = lines.Count();
                    // Header names supply both Columns and the ColumnName of each fileinfo in the
                    // same position.
                    string[] HeaderRecord1 = lines[0].Split(new char[] { ',' });
                    foreach (var item in HeaderRecord1)
                    {
                        Columns.Add(item);
                    }

                    ListOfData = new List<List<fileinfo>>();
                    // Starts at 1 to skip the header. For example, header "a,b" and line "1,2"
                    // give a row of two entries, a=1 and b=2.
                    for (int i = 1; i < CountOfLines; i++)
                    {
                        // n advances with h and wraps to 0 after the last column, so on every pass
                        // n equals h. Fields beyond the header count are ignored, and each line
                        // must have at least as many fields as the header for Attributs[n] to
                        // exist.
                        int n = 0;
                        for (int h = 0; h < HeaderRecord1.Count(); h++)
                        {
                            String[] Attributs = lines[i].Split(new char[] { ',' });
                            if (string.IsNullOrEmpty(Attributs.ToString())) continue;
                            var PropertyValue = Attributs[n];
                            var itemlst = new fileinfo();
                            itemlst.ColumnName = HeaderRecord1[n];
                            itemlst.PropertyValue = PropertyValue;
                            FileinfoList.Add(itemlst);
                            n = n + 1;
                            if (n > HeaderRecord1.Count() - 1)
                            {
                                n = 0;
                            }
                        }
                        // The finished row's list is kept, and a new buffer is started for the
                        // next line.
                        ListOfData.Add(FileinfoList);
                        FileinfoList = new List<fileinfo>();
                    }
                }
                catch (IOException ex)
                {
                    MessageBox.Show("لطفا ابتدا فایل را ببندید و مجدد امتحان نمایید");
                }


            }
        }

        /// <summary>
        /// Opens the workbook through the ACE OLEDB provider with HDR=YES, so the first sheet row
        /// supplies column names rather than data. It then reads every row of the first table in
        /// the provider's schema listing. Any exception, including a missing provider or an
        /// unreadable file, is shown in a message box and not rethrown, so Columns can be left
        /// empty or only partly filled.
        /// </summary>
        public void importfrom_excel(string filePath)
        {
            Columns = new List<string>();
            DataTable dt = null;
            try
            {
                // For Excel 2007 	
                string connectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;
                    Data Source=" + filePath + ";Extended Properties=\"Excel 12.0;HDR=YES;\"";

                OleDbConnection cn = new OleDbConnection(connectionString);
                cn.Open();

                // The schema table has one row per sheet or named range, and TABLE_NAME holds the
                // name used in the select below. A workbook with no entries makes excelSheets[0]
                // throw, and the catch reports it.
                dt = cn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                String[] excelSheets = new String[dt.Rows.Count];
                if (dt != null)
                {
                    int i = 0;
                    foreach (DataRow row in dt.Rows)
                    {
                        excelSheets[i] = row["TABLE_NAME"].ToString();
                        i++;
                    }
                }
                OleDbDataAdapter da = new OleDbDataAdapter("select * from [" + excelSheets[0] + "]", cn);
                DataSet ds = new DataSet();
                // ds is kept as dsglobal with its inferred types; every later step reads the
                // string-typed copy instead.
                da.Fill(ds);
                dsglobal = new DataSet();
                dsglobal = ds;
                // Clone copies the columns but no rows. A DataColumn's DataType can only be
                // changed while the table holds no data, so every column is switched to string
                // before ImportRow copies the rows in.
                DataTable dtnew = ds.Tables[0].Clone();
                for (int i = 0; i < dtnew.Columns.Count; i++)
                {
                    dtnew.Columns[i].DataType = typeof(string);
                }
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    dtnew.ImportRow(item);
                }

                foreach (DataColumn item in dtnew.Columns)
                {
                    Columns.Add(item.ColumnName);
                }

                ListOfData = new List<List<fileinfo>>();
                // Unlike importdata, no line is skipped here, because HDR=YES has already taken
                // the header out of the rows. n wraps in the same way and equals h on each pass.
                for (int i = 0; i < dtnew.Rows.Count; i++)
                {
                    int n = 0;
                    for (int h = 0; h < Columns.Count; h++)
                    {
                        var PropertyValue = dtnew.Rows[i][n];
                        var itemlst = new fileinfo();
                        itemlst.ColumnName = Columns[n];
                        itemlst.PropertyValue = PropertyValue;
                        FileinfoList.Add(itemlst);
                        n = n + 1;
                        if (n > Columns.Count - 1)
                        {
                            n = 0;
                        }
                    }
                    ListOfData.Add(FileinfoList);
                    FileinfoList = new List<fileinfo>();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        
        /// <summary>
        /// Returns false at the first invalid object, leaving its message in Errors; nothing has
        /// been written by then. Only when every object passes are the lists filled and inserted.
        /// Objects of any other type are skipped without advancing indexofrow. Insert failures are
        /// handled inside the insert helpers and do not reach the catch blocks here.
        /// </summary>
        public bool addtodatabase(SqlConnection cn, SqlCommand cm, List<object> DataList)
        {
            // Holds the 1-based position of the current recognised object, reported in Errors and
            // in the exception handlers.
            int indexofrow = 1;
            Errors = new List<ErrorModel>();
            try
            {
                // add to all list
                foreach (Object item in DataList)
                {
                    if (item is karmand)
                    {
                        if (checkKarmand((karmand)item, indexofrow)) { }
                        else { return false;}
                        indexofrow = indexofrow + 1;
                    }
                    else if (item is onvankari)
                        indexofrow = indexofrow + 1;
                    else if (item is onvankosorat)
                        indexofrow = indexofrow + 1;
                    else if (item is karkardkarmand)
                    {
                        karkardkarmand karkard = ((karkardkarmand)item);
                        // Runs before CheckKarkard, which rejects a record whose idhokm is 0.
                        includeData.GetHokmWithCodmeli(karkard);
                        if (CheckKarkard(karkard, indexofrow)) { }
                        else { return false; }
                        indexofrow = indexofrow + 1;
                    }
                    else if (item is aelemandykarmand)
                    {
                        aelemandykarmand aelemandy = ((aelemandykarmand)item);
                        // These includeData calls run first because the checks below read
                        // idkarmand and idnesbat. An idkarmand of 0 stops the whole import with a
                        // message naming the person.
                        includeData.includenesbat(aelemandy);
                        includeData.includekarmandwithcodmeli(aelemandy);
                        if (aelemandy.idkarmand == 0)
                        {
                            Errors.Add(new ErrorModel(indexofrow, "هیچ کارمندی با این کد ملی وجود ندارد " + aelemandy.nam + " " + aelemandy.family));
                            return false;
                        }
                        if (CheckAelemandy(aelemandy, indexofrow)) { }
                        else { return false; }
                        indexofrow = indexofrow + 1;
                    }
                }

                // add to list for final add
                indexofrow = 1;
                foreach (object item in DataList)
                {
                    if (item is karmand)
                    {
                        karmand karmand = (karmand)item;
                        karmand.id = indexofrow;
                        KarmandList.Add(karmand);
                        indexofrow = indexofrow + 1;
                    }
                    else if (item is onvankari)
                    {
                        // Only the parameters for the passed-in command are set here; the command
                        // itself is not executed in this method.
                        cm = addOnvankariParameters(cm, ((onvankari)item));
                        indexofrow = indexofrow + 1;
                    }
                    else if (item is onvankosorat)
                    {
                        cm = addOnvanKosoratparameters(cm, ((onvankosorat)item));
                        indexofrow = indexofrow + 1;
                    }
                    else if (item is karkardkarmand)
                    {
                        karkardkarmand karkard = ((karkardkarmand)item);
                        includeData.GetHokmWithCodmeli(karkard);
                        KarkardList.Add(karkard);
                        indexofrow = indexofrow + 1;
                    }
                    else if (item is aelemandykarmand)
                    {
                        aelemandykarmand aelemandy = ((aelemandykarmand)item);
                        includeData.includenesbat(aelemandy);
                        includeData.includekarmandwithcodmeli(aelemandy);
                        AelemandyList.Add(aelemandy);
                        indexofrow = indexofrow + 1;
                    }
                }
                
                // Each karmand is compared with every entry that has a different id. The first
                // pair sharing a codmeli ends the call, and nothing has been inserted at that
                // point.
                if (KarmandList.Any())
                {
                    foreach (var k in KarmandList)
                    {
                        if (KarmandList.Any(o => o.id != k.id && o.codmeli == k.codmeli ))
                        {
                            Errors.Add(new ErrorModel(0, "کد ملی باید منحصر به فرد باشد" + k.fullname));
                            return false;
                        }
                    }
                    
                }
                    // Runs even when the list is empty, in which case it only opens and closes a
                    // connection. Karmand rows are written before the aelemandy uniqueness check
                    // below, so a false return from that check comes after they are already
                    // stored.
                    addkarmandantodatabase(KarmandList);
                if (AelemandyList.Any())
                {
                    foreach (var a in AelemandyList)
                    {
                        // Uses the same rule as for karmand, comparing the ids the aelemandy
                        // objects already carry; this method does not assign them.
                        if (AelemandyList.Any(t => t.id != a.id && t.codmeli == a.codmeli ))
                        {
                            Errors.Add(new ErrorModel(0, "کد ملی باید منحصر به فرد باشد" + a.nam + " " + a.family));
                            return false;
                        }
                    }

                }
                addaelemandytodatabase(AelemandyList);
                // Karkard records are inserted last, and only when some were collected.
                if (KarkardList.Any())
                {
                    addKarkardToDatabase(KarkardList);
                }
                return true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log("add form file", "CYVELIN_kargah_sp", ex.Message, "2");
                Errors.Add(new ErrorModel(indexofrow, ex.Message));
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                run_sp.set_exception_log("add from file", "CYVELIN_kargah_sp", ex.Message, "2");
                Errors.Add(new ErrorModel(indexofrow, ex.Message));
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// One connection and one SqlCommand serve every record. Parameters.Clear before each build
        /// keeps the previous record's values off the call, and addKarkardparameters supplies
        /// CommandText. The first failure is shown in a message box and ends the loop; records
        /// already executed stay stored, and finally closes the connection.
        /// </summary>
        private void addKarkardToDatabase(List<karkardkarmand> KarkardList)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            try
            {
                cn.Open();
                foreach (karkardkarmand karkard in KarkardList)
                {
                    cm.Parameters.Clear();
                    cm = addKarkardparameters(cm, karkard);
                    cm.Connection = cn;
                    cm.CommandType = CommandType.StoredProcedure;
                    // CommandTimeout is measured in seconds.
                    cm.CommandTimeout = 15000;
                    cm.ExecuteNonQuery();
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }
        /// <summary>
        /// Follows the same pattern as addKarkardToDatabase: one connection, one command whose
        /// parameters are cleared before each record, and aelemandy_sp set by
        /// addAelemandyparameters. An error stops the remaining inserts and is shown only in a
        /// message box.
        /// </summary>
        private void addaelemandytodatabase(List<aelemandykarmand> AelemandyList)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            try
            {
                cn.Open();
                foreach (aelemandykarmand Aelemandy in AelemandyList)
                {
                    cm.Parameters.Clear();
                    cm = addAelemandyparameters(cm, Aelemandy);
                    cm.Connection = cn;
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.CommandTimeout = 15000;
                    cm.ExecuteNonQuery();
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }
        /// <summary>
        /// Follows the same pattern for karmand_sp. Each karmand carries the positional id that
        /// addtodatabase assigned, and an error stops the remaining inserts.
        /// </summary>
        private void addkarmandantodatabase(List<karmand> KarmandList)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            try
            {
                cn.Open();
                foreach (karmand karmand in KarmandList)
                {
                    cm.Parameters.Clear();
                    cm = addkarmandparameters(cm, karmand);
                    cm.Connection = cn;
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.CommandTimeout = 15000;
                    cm.ExecuteNonQuery();
                }

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        #region addkarmand
        private SqlCommand addkarmandparameters(SqlCommand cm, karmand Karmand)
        {
            // Insert to Karmand
            cm.CommandText = "karmand_sp";
            cm.Parameters.AddWithValue("@st", 1);
            cm.Parameters.AddWithValue("@id", Karmand.id);
            cm.Parameters.AddWithValue("@codkarmand", Karmand.codkarmand);
            cm.Parameters.AddWithValue("@codmeli", Karmand.codmeli);
            cm.Parameters.AddWithValue("@nam", Karmand.nam);
            cm.Parameters.AddWithValue("@family", Karmand.family);
            cm.Parameters.AddWithValue("@nampedar", Karmand.nampedar);
            cm.Parameters.AddWithValue("@shomarebime", Karmand.shomarebime);
            cm.Parameters.AddWithValue("@shomareshenasname", Karmand.shomareshenasname);
            cm.Parameters.AddWithValue("@sryshenasname", Karmand.sryshenasname);
            cm.Parameters.AddWithValue("@sryalshenasname", Karmand.sryalshenasname);
            cm.Parameters.AddWithValue("@mahalsodor", Karmand.mahalsodor);
            if (!string.IsNullOrEmpty(Karmand.tarikhtavalod))
                cm.Parameters.AddWithValue("@tarikhtavalod", main.ptoe(main.machdate(Karmand.tarikhtavalod)));
            cm.Parameters.AddWithValue("@mahaltavalod", Karmand.mahaltavalod);
            cm.Parameters.AddWithValue("@codkeshvar", Karmand.codkeshvar);
            cm.Parameters.AddWithValue("@meliat", Karmand.meliat);
            cm.Parameters.AddWithValue("@din", Karmand.din);
            cm.Parameters.AddWithValue("@mazhab", Karmand.mazhab);
            cm.Parameters.AddWithValue("@phone", Karmand.phone);
            cm.Parameters.AddWithValue("@shobebime", Karmand.shobebime);
            cm.Parameters.AddWithValue("@codposti", Karmand.codposti);
            cm.Parameters.AddWithValue("@telmahalkar", Karmand.telmahalkar);
            cm.Parameters.AddWithValue("@adress", Karmand.adress);
            cm.Parameters.AddWithValue("@madrak", Karmand.madrak);
            cm.Parameters.AddWithValue("@reshtetahsili", Karmand.reshtetahsili);
            cm.Parameters.AddWithValue("@vaziatvazife", Karmand.vaziatvazife);
            cm.Parameters.AddWithValue("@vaziattaahol", Karmand.vaziattaahol);
            if (!string.IsNullOrEmpty(Karmand.tarikhshoro))
                cm.Parameters.AddWithValue("@tarikhshoro", main.ptoe(main.machdate(Karmand.tarikhshoro)));
            cm.Parameters.AddWithValue("@codsandogh", Karmand.codsandogh);
            cm.Parameters.AddWithValue("@namsandogh", Karmand.namsandogh);
            cm.Parameters.AddWithValue("@vaziatkar", Karmand.vaziatkar);
            cm.Parameters.AddWithValue("@vaziatisargari", Karmand.vaziatisargari);
            cm.Parameters.AddWithValue("@darsadjanbazi", Karmand.darsadjanbazi);
            cm.Parameters.AddWithValue("@shomaregharardad", Karmand.shomaregharardad);
            return cm;
        }
        #endregion

        #region addAelemandyKarmand

        private SqlCommand addAelemandyparameters(SqlCommand cmd, aelemandykarmand AeleMandyKarmand)
        {
            cmd.CommandText = "aelemandy_sp";
            cmd.Parameters.AddWithValue("@st", 1);
            cmd.Parameters.AddWithValue("@idkarmand", AeleMandyKarmand.idkarmand);
            cmd.Parameters.AddWithValue("@nam", AeleMandyKarmand.nam);
            cmd.Parameters.AddWithValue("@family", AeleMandyKarmand.family);
            cmd.Parameters.AddWithValue("@codmeli", AeleMandyKarmand.codmeli);
            cmd.Parameters.AddWithValue("@shoghlfeli", AeleMandyKarmand.shoghlfeli);
            if (!string.IsNullOrEmpty(AeleMandyKarmand.tarikhtavalod) || !string.IsNullOrEmpty(AeleMandyKarmand.tarikhtavalod))
                cmd.Parameters.AddWithValue("@tarikhtavalod", main.ptoe(AeleMandyKarmand.tarikhtavalod));
            cmd.Parameters.AddWithValue("@govahieshteghal", AeleMandyKarmand.govahieshteghal);
            cmd.Parameters.AddWithValue("@marjasaderkonande", AeleMandyKarmand.marjasaderkonande);
            cmd.Parameters.AddWithValue("@nesbat", AeleMandyKarmand.idnesbat);
            return cmd;
        }

        #region Onvankari
        private SqlCommand addOnvankariParameters(SqlCommand cm, onvankari onvankari)
        {
            cm.CommandText = "onvankari_sp";
            cm.Parameters.AddWithValue("@st", 1);
            cm.Parameters.AddWithValue("@title", onvankari.title);
            cm.Parameters.AddWithValue("@codtafseal", onvankari.codtafseal);
            return cm;
        }
        #endregion

        #region onvankosorat
        private SqlCommand addOnvanKosoratparameters(SqlCommand cmd, onvankosorat onvankosorat)
        {
            cmd.CommandText = "onvankosorat_sp";
            cmd.Parameters.AddWithValue("@st", 1);
            cmd.Parameters.AddWithValue("@id", onvankosorat.id);
            cmd.Parameters.AddWithValue("@title", onvankosorat.title);
            cmd.Parameters.AddWithValue("@idtafseal", onvankosorat.idtafseal);
            return cmd;
        }

        #endregion
        #endregion

        #region addkarkard
        private SqlCommand addKarkardparameters(SqlCommand cmd, karkardkarmand Karkard)
        {
            cmd.CommandText = "karkardkarmand_sp";
            cmd.Parameters.AddWithValue("@st", 1);
            cmd.Parameters.AddWithValue("@id", Karkard.id);
            cmd.Parameters.AddWithValue("@idhokm", Karkard.idhokm);
            cmd.Parameters.AddWithValue("@sal", Karkard.sal);
            cmd.Parameters.AddWithValue("@mah", Karkard.mah);
            cmd.Parameters.AddWithValue("@dore", Karkard.dore);
            if (!string.IsNullOrEmpty(Karkard.aztarikh) || !string.IsNullOrEmpty(Karkard.aztarikh))
            {
                cmd.Parameters.AddWithValue("@aztarikh", main.ptoe(Karkard.aztarikh));
            }
            if (!string.IsNullOrEmpty(Karkard.tatarikh) || !string.IsNullOrEmpty(Karkard.tatarikh))
            {
                cmd.Parameters.AddWithValue("@tatarikh", main.ptoe(Karkard.tatarikh));
            }
            cmd.Parameters.AddWithValue("@modatkarkard", Karkard.modatkarkard);
            cmd.Parameters.AddWithValue("@gheibat", Karkard.gheibat);
            cmd.Parameters.AddWithValue("@morkhasiestehlaji", Karkard.morkhasiestehlaji);
            cmd.Parameters.AddWithValue("@morkhasiestehghaghi", Karkard.morkhasiestehghaghi);
            cmd.Parameters.AddWithValue("@saatezafekar", Karkard.saatezafekar);
            cmd.Parameters.AddWithValue("@mamoriat", Karkard.mamoriat);
            cmd.Parameters.AddWithValue("@tedadnobatkari", Karkard.tedadnobatkari);
            cmd.Parameters.AddWithValue("@darsadnobatkari", Karkard.darsadnobatkari);
            cmd.Parameters.AddWithValue("@jomekari", Karkard.jomekari);
            cmd.Parameters.AddWithValue("@jomekaridarshift", Karkard.jomekaridarshift);
            cmd.Parameters.AddWithValue("@tatilkari", Karkard.tatilkari);
            cmd.Parameters.AddWithValue("@saatshabkari", Karkard.saatshabkari);
            cmd.Parameters.AddWithValue("@vahedkarkardkhodro", Karkard.vahedkarkardkhodro);
            cmd.Parameters.AddWithValue("@mozdvahedkhodro", Karkard.mozdvahedkhodro);
            cmd.Parameters.AddWithValue("@tedadkarkardvaheddore", Karkard.tedadkarkardvaheddore);
            cmd.Parameters.AddWithValue("@haghpost", Karkard.haghpost);
            cmd.Parameters.AddWithValue("@mandegaripost", Karkard.mandegaripost);
            cmd.Parameters.AddWithValue("@fogholadedoroftade", Karkard.fogholademantaghe);
            cmd.Parameters.AddWithValue("@fogholadeisargari", Karkard.fogholadeisargari);
            cmd.Parameters.AddWithValue("@fogholadejanbazi", Karkard.fogholadejanbazi);
            cmd.Parameters.AddWithValue("@maskansazmani", Karkard.maskansazmani);
            cmd.Parameters.AddWithValue("@khodroshakhsi", Karkard.khodroshakhsi);
            cmd.Parameters.AddWithValue("@motalebatkhodroshakhsi", Karkard.motalebatkhodroshakhsi);
            cmd.Parameters.AddWithValue("@moafiatmaliati1", Karkard.moafiatmaliat1);
            cmd.Parameters.AddWithValue("@moafiatmaliati2", Karkard.moafiatmaliat2);
            cmd.Parameters.AddWithValue("@darsadmoafiatbime", Karkard.bimesahmkarmand);
            cmd.Parameters.AddWithValue("@haghsarparasti", Karkard.haghsarparasti);
            cmd.Parameters.AddWithValue("@mozdrotbe", Karkard.mozdrotbe);
            cmd.Parameters.AddWithValue("@haghjazb", Karkard.haghjazb);
            cmd.Parameters.AddWithValue("@saranevarzeshi", Karkard.saranevarzeshi);
            cmd.Parameters.AddWithValue("@bahrevari", Karkard.bahrevari);
            return cmd;
        }
        #endregion

        /// <summary>
        /// Adds the same parameters as addAelemandyparameters but leaves CommandText unchanged, so
        /// the caller must set the procedure name.
        /// </summary>
        private SqlCommand AddAelemandyParametrs(SqlCommand cmd, aelemandykarmand AeleMandyKarmand)
        {
            cmd.Parameters.AddWithValue("@st", 1);
            cmd.Parameters.AddWithValue("@idkarmand", AeleMandyKarmand.idkarmand);
            cmd.Parameters.AddWithValue("@nam", AeleMandyKarmand.nam);
            cmd.Parameters.AddWithValue("@family", AeleMandyKarmand.family);
            cmd.Parameters.AddWithValue("@codmeli", AeleMandyKarmand.codmeli);
            cmd.Parameters.AddWithValue("@shoghlfeli", AeleMandyKarmand.shoghlfeli);
            if (!string.IsNullOrEmpty(AeleMandyKarmand.tarikhtavalod) || !string.IsNullOrEmpty(AeleMandyKarmand.tarikhtavalod))
                cmd.Parameters.AddWithValue("@tarikhtavalod", main.ptoe(AeleMandyKarmand.tarikhtavalod));
            cmd.Parameters.AddWithValue("@govahieshteghal", AeleMandyKarmand.govahieshteghal);
            cmd.Parameters.AddWithValue("@marjasaderkonande", AeleMandyKarmand.marjasaderkonande);
            cmd.Parameters.AddWithValue("@nesbat", AeleMandyKarmand.idnesbat);
            return cmd;
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure adds one message and returns false.
        /// The order is: a missing CodMeliKarmand, then an idhokm of 0, then a clash with stored
        /// records of the same idhokm, then attribute validation. An accepted record is added to
        /// AllKarkards.
        /// </summary>
        private bool CheckKarkard(karkardkarmand Karkard, int indexofrow)
        {
            AllKarkards = includeData.GetAllKarkards();
            if (string.IsNullOrEmpty(Karkard.CodMeliKarmand))
            {
                Errors.Add(new ErrorModel(indexofrow, "لطفا کد ملی کارمند را وارد نمایید"));
                return false;
            }
            else if (Karkard.idhokm == 0)
            {
                Errors.Add(new ErrorModel(indexofrow, "هیج حکمی برای این کد ملی ثبت نشده است"));
                return false;
            }
            else if (AllKarkards.Where(e => e.idhokm == Karkard.idhokm && e.id != Karkard.id).Any())
            {
                // Example: if a stored record has the same idhokm and the same dore, the new
                // record is rejected at once. If the dore differs, checkuniquedays compares the
                // two records; only the first ownErrors entry is reported, and the list is then
                // cleared so later checks on this object start empty.
                foreach (var item in AllKarkards.Where(e => e.idhokm == Karkard.idhokm && e.id != Karkard.id))
                {
                    if (item.dore == Karkard.dore)
                    {
                        Errors.Add(new ErrorModel(indexofrow, "دوره وارد شده قبلا ثبت گردید است"));
                        return false;
                    }
                    else
                    {
                        Karkard.checkuniquedays(item);
                        if (Karkard.haserror)
                        {
                            Errors.Add(new ErrorModel(indexofrow, Karkard.ownErrors[0]));
                            Karkard.ownErrors.Clear();
                            return false;
                        }

                    }
                }

                // Attribute validation runs only after the clash checks pass, and only its first
                // error is reported.
                Validation<karkardkarmand> val = new Validation<karkardkarmand>();
                val.validate(Karkard, null);
                if (!val.IsValid)
                {
                    Errors.Add(new ErrorModel(indexofrow, val.Errors[0]));
                    return false;
                }
                AllKarkards.Add(Karkard);
                return true;

            }
            else
            {
                // Reached when no other record shares this idhokm, so only attribute validation
                // applies.
                Validation<karkardkarmand> val = new Validation<karkardkarmand>();
                val.validate(Karkard, null);
                if (!val.IsValid)
                {
                    Errors.Add(new ErrorModel(indexofrow, val.Errors[0]));
                    return false;
                }
                AllKarkards.Add(Karkard);
                
                return true;
            }

        }
        /// <summary>
        /// Relies entirely on the attribute validation of karmand and reports only its first
        /// message, under the object's row number.
        /// </summary>
        private bool checkKarmand(karmand Karmand, int indexofrow)
        {
            Validation<karmand> val = new Validation<karmand>();
            val.validate(Karmand, null);
            if (!val.IsValid)
            {
                Errors.Add(new ErrorModel(indexofrow,val.Errors[0]));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Requires CodmeliKarmand and a non-zero idnesbat, which addtodatabase fills through
        /// includenesbat beforehand, and then applies attribute validation, reporting its first
        /// message.
        /// </summary>
        private bool CheckAelemandy(aelemandykarmand aelemandy, int indexofrow)
        {
            if (string.IsNullOrEmpty(aelemandy.CodmeliKarmand))
            {
                Errors.Add(new ErrorModel(indexofrow, "لطفا کد ملی کارمند را وارد نمایید"));
                return false;
            }
            else if (aelemandy.idnesbat == 0)
            {
                Errors.Add(new ErrorModel(indexofrow, "لطفا کد نسبت را وارد نمایید"));
                return false;
            }
            else
            {
                Validation<aelemandykarmand> val = new Validation<aelemandykarmand>();
                val.validate(aelemandy, null);
                if (!val.IsValid)
                {
                    Errors.Add(new ErrorModel(indexofrow, val.Errors[0]));
                    return false;
                }
                return true;
            }
        }


    }
}
