/*
 * Wraps the program's stored procedures and lookups for customer records, invoice printing,
 * product queries and web orders. Most methods open their own SqlConnection, add named parameters
 * and run one procedure, then read an output integer such as @result, @err or @outvar to decide
 * what to return. On a SqlException they show the message in a right-aligned box and log it
 * through set_exception_log. Other exceptions are logged only, and the method returns a failure
 * value: false, null, "0", -1, -20000 or 0. printfact fills the shared printprc table and then
 * calls printtitle, so the rows and the header are written in that order.
 */
namespace CYVELIN
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal partial class run_sp
    {
        public static bool add_newperson(int id, int idkol, int idmoin, int tafseal, string nam, string tel, string adr,
                                         string fax, string unam, DateTime dat, string cod, int pricetype, decimal cr,
                                         decimal cr2, int idgroup, int isf, string yad, int monid, string mob,
                                         int subcast)
        {
            // The connection is built from the connection string here, before the outer try, so
            // the finally block can close it on every path, including the early returns inside the
            // inner try.
            var conn = new SqlConnection(mainclass.ConString());
            try
            {
                try
                {
                    conn.Open();
                    SqlCommand CMD = conn.CreateCommand();
                    CMD.CommandType = CommandType.StoredProcedure;
                    CMD.CommandText = "newcast1ins2_sp";
                    // CommandTimeout is in seconds, so 15000 lets a slow insert run for over four
                    // hours before the client gives up.
                    CMD.CommandTimeout = 15000;
                    CMD.Parameters.AddWithValue("@id", id);
                    CMD.Parameters.AddWithValue("@idkol", idkol);
                    CMD.Parameters.AddWithValue("@idmoin", idmoin);
                    CMD.Parameters.AddWithValue("@tafseal", tafseal);
                    CMD.Parameters.AddWithValue("@nam", nam);
                    CMD.Parameters.AddWithValue("@tel", tel);
                    CMD.Parameters.AddWithValue("@adr", adr);
                    CMD.Parameters.AddWithValue("@fax", fax);
                    CMD.Parameters.AddWithValue("@unam", unam);
                    CMD.Parameters.AddWithValue("@dat", dat);
                    CMD.Parameters.AddWithValue("@cod", cod);
                    CMD.Parameters.AddWithValue("@pricetype", pricetype);
                    CMD.Parameters.AddWithValue("@cr", cr);
                    CMD.Parameters.AddWithValue("@cr2", cr2);
                    CMD.Parameters.AddWithValue("@idgroup", idgroup);
                    CMD.Parameters.AddWithValue("@isf", isf);
                    CMD.Parameters.AddWithValue("@yad", yad);
                    CMD.Parameters.AddWithValue("@monid", monid);
                    CMD.Parameters.AddWithValue("@mob", mob);
                    CMD.Parameters.AddWithValue("@subcast", subcast);
                    // @result is added as an output parameter after the inputs. It is only
                    // readable after ExecuteNonQuery has completed.
                    SqlParameter outputResult1 = CMD.Parameters.Add("@result", SqlDbType.Int);
                    outputResult1.Direction = ParameterDirection.Output;
                    CMD.ExecuteNonQuery();
                    var _result = (int) CMD.Parameters["@result"].Value;
                    if (_result == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (SqlException exSql)
                {
                    MessageBox.Show(exSql.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The last argument "0" goes to the log with the procedure name. The other
                    // SQL-error logs pass "0" too, while update_person passes "1" and the
                    // web-order method passes "3 or 15".
                    set_exception_log("run_sp(class)", "newcast1ins2_sp", exSql.Message.setlenformsg(), "0");
                }
                catch (Exception ex)
                {
                    set_exception_log("run_sp(class)", "no_sp,add_newperson()", ex.Message.setlenformsg(), "");
                }
            }
            finally
            {
                conn.Close();
            }
            // Reached only after one of the catch blocks has run. Every successful path has
            // already returned inside the inner try.
            return false;
        }

        public static bool update_person(int idkol, int idmoin, string nam, string tel, string adr, string fax,
                                         string unam, decimal cr, decimal cr2, int idgroup, int isf, string yad,
                                         int monid, int ri, int codhesab, string mob, decimal tafseal, int subcast)
        {
            var conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand CMD = conn.CreateCommand();
                CMD.CommandType = CommandType.StoredProcedure;
                CMD.CommandText = "update_cast_sp";
                // @st selects which operation update_cast_sp performs. This method always sends 1.
                CMD.Parameters.AddWithValue("@st", 1);
                CMD.Parameters.AddWithValue("@idmoin", idmoin);
                CMD.Parameters.AddWithValue("@idkol", idkol);
                CMD.Parameters.AddWithValue("@nam", nam);
                CMD.Parameters.AddWithValue("@tel", tel);
                CMD.Parameters.AddWithValue("@adr", adr);
                CMD.Parameters.AddWithValue("@fax", fax);
                CMD.Parameters.AddWithValue("@unam", unam);
                CMD.Parameters.AddWithValue("@cr", cr);
                CMD.Parameters.AddWithValue("@cr2", cr2);
                CMD.Parameters.AddWithValue("@idgroup", idgroup);
                CMD.Parameters.AddWithValue("@isf", isf);
                CMD.Parameters.AddWithValue("@yad", yad);
                CMD.Parameters.AddWithValue("@monid", monid);
                CMD.Parameters.AddWithValue("@pricetype", ri);
                CMD.Parameters.AddWithValue("@codhesab", codhesab);
                CMD.Parameters.AddWithValue("@mob", mob);
                CMD.Parameters.AddWithValue("@tafseal", tafseal);
                CMD.Parameters.AddWithValue("@subcast", subcast);
                SqlParameter outputResult1 = CMD.Parameters.Add("@err", SqlDbType.Int);
                outputResult1.Direction = ParameterDirection.Output;
                CMD.ExecuteNonQuery();

                // Casting the output to int throws if the procedure leaves @err unset (DBNull).
                // The general catch below then logs it and returns false.
                var _result = (int) CMD.Parameters["@err"].Value;
                if (_result == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (SqlException exSql)
            {
                MessageBox.Show(exSql.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "update_cast_sp", exSql.Message.setlenformsg(), "1");
                return false;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,update_person()", ex.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        public static bool printtitle(float cod, int nf, int typestut, int idt)
        {
            // The connection comes from mainclass.ConnectionString() and is opened only after the
            // lookups, which go through mainclass.DLookup rather than this connection.
            SqlConnection conn = mainclass.ConnectionString();
            try
            {
                String nam;
                String dat;
                string fcp = "";
                String adr;
                String s;
                string s1 = "";
                var nf2 = nf;
                // The id filter is built by joining cod into the text, so a float such as 15
                // becomes "id=15". A missing customer turns into an empty name through Nz.
                nam = mainclass.Nz(mainclass.DLookup("nam", "cast", "id=" + cod), "");
                // A trailing space is appended to the address before it is sent as @adr.
                adr = mainclass.Nz(mainclass.DLookup("adr", "cast", "id=" + cod), "") + " ";
                // typestut 5 takes today's date as text. Every other type reads dat from fn_naghd
                // for the invoice number idt.
                if (typestut != 5)
                {
                    dat = mainclass.DLookup("dat", "fn_naghd", "numfact=" + idt);
                }
                else
                {
                    dat = Convert.ToString(DateTime.Now.Date);
                }
                // For typestut 1 the label depends on the first 11 characters of the sharh text.
                // That prefix has the same length as the compared label, so an exact match picks
                // the first label and anything else picks the alternative. A sharh shorter than 11
                // characters, or a null one, throws. The general catch then logs it and the method
                // returns false.
                if (typestut == 1)
                {
                    s = mainclass.DLookup("sharh", "fn_naghd",
                                          " (idtafseal in (select * from tafseal where is_cast=1)) and numfact=" + nf2);
                    for (int i = 0; i <= 10; i++)
                    {
                        s1 += s[i];
                    }
                    if (s1 == "فاكتور فروش")
                    {
                        fcp = "فاكتور فروش";
                    }
                    else
                    {
                        fcp = "فاكتور مرجوعي خريد";
                    }
                }
                // Types 2, 3 and 5 get a fixed label. Types 1 and 4 read sharh, and any type
                // outside 1 to 5 leaves fcp as the empty string.
                if (typestut == 2)
                {
                    fcp = "فاكتور خريد";
                }
                if (typestut == 3)
                {
                    fcp = "فاكتور مرجوعي فروش";
                }
                // Same 11-character prefix test as type 1, but it compares against a different
                // label and falls back to a different alternative.
                if (typestut == 4)
                {
                    s = mainclass.DLookup("sharh", "fn_naghd",
                                          " (idtafseal in (select * from tafseal where is_cast=1)) and numfact=" + nf2);
                    for (int i = 0; i <= 10; i++)
                    {
                        s1 += s[i];
                    }
                    if (s1 == "فاكتور خريد")
                    {
                        fcp = "فاكتور خريد";
                    }
                    else
                    {
                        fcp = "فاكتور مرجوعي فروش";
                    }
                }
                if (typestut == 5)
                {
                    fcp = "پيش فاكتور";
                }
                conn.Open();
                var t = new SqlCommand("sp_printtitle", conn);
                t.CommandType = CommandType.StoredProcedure;
                t.Parameters.AddWithValue("@nam", nam);
                t.Parameters.AddWithValue("@dat", dat);
                // nf2 is a copy of nf, so @shfactor receives the nf argument. In printfact's call
                // nf is also passed as idt, so the date lookup and @shfactor use the same number.
                t.Parameters.AddWithValue("@shfactor", nf2);
                t.Parameters.AddWithValue("@adr", adr);
                t.Parameters.AddWithValue("@cod", cod);
                t.Parameters.AddWithValue("@ftype", fcp);
                t.ExecuteNonQuery();
                return true;
            }
            catch (SqlException exSql)
            {
                MessageBox.Show(exSql.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "sp_printtitle", exSql.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,printtitle()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            return false;
        }

        /// <summary>
        /// Looks up footer values in fn_naghd or fn_prctmp for an invoice and returns true if every
        /// lookup runs without throwing. Any exception is logged and gives false. The looked-up
        /// values stay in local variables and are not returned.
        /// </summary>
        public static bool printfooter(float cod, int idt, int ftyp)
        {
            string s;
            string mj;
            string s1;
            try
            {
                // For every type except 5, mand is read for the customer-side row of invoice idt.
                // Type 5 instead sums price*numb over the positive-quantity rows of fn_prctmp for
                // the customer cod.
                if (ftyp != 5)
                {
                    s1 = mainclass.DLookup("mand", "fn_naghd",
                                           " (idtafseal in (select * from tafseal where is_cast=1)) and numfact=" + idt);
                }
                if (ftyp == 5)
                {
                    s = Convert.ToString(mainclass.Dsum("price*numb", "fn_prctmp", "numb>0 and idcast=" + cod));
                }
                // Only ftyp 1 goes on to read bed and the trimmed tsh. Every other type returns
                // true here.
                if (ftyp != 1) return true;
                s = mainclass.DLookup("bed", "fn_naghd",
                                      " (idtafseal in (select * from tafseal where is_cast=1)) and numfact=" + idt);
                mj =
                    Convert.ToString(mainclass.DLookup("tsh", "fn_naghd",
                                                       " (idtafseal in (select * from tafseal where is_cast=1)) and numfact=" + idt)).Trim();
                return true;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,printfooter()", ex.Message.setlenformsg(), "");
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the printprc table with the lines of one invoice and then writes its header
        /// through printtitle. With st 0 it returns false without touching the table. Only a
        /// SqlException is caught here; any other exception propagates to the caller.
        /// </summary>
        public static bool printfact(int cod, int nf, int st, int ftype)
        {
            try
            {
                if (st == 0) return false;
                // printprc is emptied on every call. Rows from an earlier print are gone before
                // the new ones are inserted, so two prints running at the same time share and
                // overwrite one table.
                mainclass.runsql("truncate table printprc");
                if (ftype == 5)
                {
                    // Type 5 copies the positive-quantity rows of fn_prctmp for customer cod,
                    // joined to fn_prc for name and units, including the wi column. Expr3 renders
                    // quantity as packs, the box size and a remainder. For example, numb 25 and
                    // box 12 give ROUND(25/12,0) = 2 and remainder 25 - 24 = 1, so each part is a
                    // 10-character STR field: "2", "*", "12", "1".
                    mainclass.runsql(
                        "INSERT INTO dbo.printprc(nam, unit, cod, numb, idcast, price, expr3, box, id, unam, unit2, idtot, dat,wi) SELECT     fn_prc.nam, fn_prc.unit, fn_prctmp.cod, fn_prctmp.numb, fn_prctmp.idcast, fn_prctmp.price, STR(ROUND(fn_prctmp.numb / fn_prctmp.box, 0))+ '*' + STR(fn_prctmp.box) + STR(fn_prctmp.numb - fn_prctmp.box * ROUND(fn_prctmp.numb / fn_prctmp.box, 0)) AS Expr3, fn_prctmp.box, fn_prctmp.id , fn_prc.unam, fn_prc.unit2, fn_prctmp.idtot, fn_prctmp.dat,fn_prctmp.wi FROM         dbo.fn_prctmp() fn_prctmp INNER JOIN dbo.fn_prc() fn_prc ON fn_prctmp.cod = fn_prc.id WHERE (fn_prctmp.numb > 0) And (fn_prctmp.idcast =" +
                        cod + ")");
                }

                // Type 1 copies rows of fn_mainfprc for invoice nf and customer cod using its
                // price column. Because this is an if/else on ftype 1 only, every other ftype runs
                // the else insert, including 5 after its own insert.
                if (ftype == 1)
                {
                    mainclass.runsql(
                        "INSERT INTO dbo.printprc(nam, unit, cod, numb, idcast, price, expr3, box, id, unam, unit2, idtot, dat) SELECT     fn_prc.nam, fn_prc.unit, fn_mainfprc.cod, fn_mainfprc.numb, fn_mainfprc.idcast, fn_mainfprc.price, STR(ROUND(fn_mainfprc.numb / fn_mainfprc.box, 0)) + '*' + STR(fn_mainfprc.box) + STR(fn_mainfprc.numb - fn_mainfprc.box * ROUND(fn_mainfprc.numb / fn_mainfprc.box, 0)) AS Expr3, fn_mainfprc.box, fn_mainfprc.id, fn_prc.unam, fn_prc.unit2, fn_mainfprc.idtot,fn_mainfprc.dat FROM         dbo.fn_mainfprc() fn_mainfprc INNER JOIN dbo.fn_prc() fn_prc ON fn_mainfprc.cod = fn_prc.id WHERE (fn_mainfprc.idtot =" +
                        nf + ") And (fn_mainfprc.idcast =" + cod + ") and (fn_mainfprc.numb>0)");
                }
                else
                {
                    // This insert reads the pric column of fn_mainfprc into printprc.price, where
                    // the type-1 branch reads price. The quantity filter and the Expr3 text are
                    // built the same way.
                    mainclass.runsql(
                        "INSERT INTO dbo.printprc(nam, unit, cod, numb, idcast, price, expr3, box, id, unam, unit2, idtot, dat) SELECT     fn_prc.nam, fn_prc.unit, fn_mainfprc.cod, fn_mainfprc.numb, fn_mainfprc.idcast, fn_mainfprc.pric, STR(ROUND(fn_mainfprc.numb / fn_mainfprc.box, 0)) + '*' + STR(fn_mainfprc.box) + STR(fn_mainfprc.numb - fn_mainfprc.box * ROUND(fn_mainfprc.numb / fn_mainfprc.box, 0)) AS Expr3, fn_mainfprc.box, fn_mainfprc.id, fn_prc.unam, fn_prc.unit2, fn_mainfprc.idtot,fn_mainfprc.dat FROM         dbo.fn_mainfprc() fn_mainfprc INNER JOIN dbo.fn_prc() fn_prc ON fn_mainfprc.cod = fn_prc.id WHERE (fn_mainfprc.idtot =" +
                        nf + ") And (fn_mainfprc.idcast =" + cod + ") and (fn_mainfprc.numb>0)");
                }
                // The int customer code is widened to float for printtitle, and nf is passed both
                // as the invoice number and as idt. printtitle's true/false result is ignored, so
                // this method returns true even when the header row is not written.
                printtitle(cod, nf, ftype, nf);
                return true;
            }

            catch (SqlException exSql)
            {
                MessageBox.Show(exSql.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            return false;
        }

        /// <summary>
        /// Runs the prcq procedure with a store id, search text, an ns value and a customer id, and
        /// returns every result set it produces. On any exception it returns null, so callers must
        /// check for null before reading tables.
        /// </summary>
        public static DataSet selprcq_a1(int idanbar, string srch, int ns, int idcast_serch)
        {
            try
            {
                // The command uses the connection object from mainclass.ConnectionString() without
                // opening it. SqlDataAdapter.Fill opens a closed connection itself and closes it
                // again afterwards.
                var command = new SqlCommand("prcq", mainclass.ConnectionString());
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@idanbar", idanbar);
                command.Parameters.AddWithValue("@ns", ns);
                command.Parameters.AddWithValue("@sstr", srch);
                command.Parameters.AddWithValue("@idcast", idcast_serch);
                var dataAdapter = new SqlDataAdapter(command);
                var dataSet = new DataSet();
                // Clearing a DataSet that was just created has no effect; Fill adds one table per
                // result set.
                dataSet.Clear();
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (SqlException exSql)
            {
                MessageBox.Show(exSql.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "prcq", exSql.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,selprcq_a1()", ex.Message.setlenformsg(), "");
            }
            return null;
        }

        /// <summary>
        /// Same pattern as selprcq_a1 but against prcq_bay. It returns all result sets, or null
        /// after showing and logging the error.
        /// </summary>
        public static DataSet selprcq_bay(int idanbar, string srch, int ns, int idcast)
        {
            try
            {
                var command = new SqlCommand("prcq_bay", mainclass.ConnectionString());
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@idanbar", idanbar);
                command.Parameters.AddWithValue("@ns", ns);
                command.Parameters.AddWithValue("@sstr", srch);
                command.Parameters.AddWithValue("@idcast", idcast);
                var dataAdapter = new SqlDataAdapter(command);
                var dataSet = new DataSet();
                dataSet.Clear();
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (SqlException exSql)
            {
                MessageBox.Show(exSql.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "prcq_bay", exSql.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,selprcq_bay()", ex.Message.setlenformsg(), "");
            }
            return null;
        }

        /// <summary>
        /// Calls chk_pr with a date and a status code and returns its scalar result as text. It
        /// returns "0" when the result is empty and when anything fails.
        /// </summary>
        public static string Dsum_chkpr(DateTime d, int stut)
        {
            SqlConnection conn = mainclass.ConnectionString();
            var text5 = d;
            try
            {
                conn.Open();
                String command3;
                var SqlCommand = new SqlCommand("chk_pr", conn);
                SqlCommand.CommandType = CommandType.StoredProcedure;
                SqlCommand.Parameters.AddWithValue("@text5", text5);
                SqlCommand.Parameters.AddWithValue("@s", stut);
                // A DBNull result turns into the empty string through ToString. If no row comes
                // back at all, ExecuteScalar yields null and ToString throws, which the general
                // catch turns into "0".
                command3 = SqlCommand.ExecuteScalar().ToString();
                // The connection is closed here on the success path only. There is no finally
                // block in this method.
                conn.Close();
                if (command3 == "")
                    return "0";
                else
                    return command3;
            }
            catch (SqlException exSql)
            {
                MessageBox.Show(exSql.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "chk_pr", exSql.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,Dsum_chkpr()", ex.Message.setlenformsg(), "");
            }
            return "0";
        }

        /// <summary>
        /// Loads the prctmpq result sets for a customer id and search text. It returns null after
        /// logging on failure.
        /// </summary>
        public static DataSet selprctmpq_a1(long idcast, String srch)
        {
            try
            {
                var command = new SqlCommand("prctmpq", mainclass.ConnectionString());
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@idcast", idcast);
                command.Parameters.AddWithValue("@sstr", srch);
                var dataAdapter = new SqlDataAdapter(command);
                var dataSet = new DataSet();
                dataSet.Clear();
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (SqlException exSql)
            {
                MessageBox.Show(exSql.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "prctmpq", exSql.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,selprctmpq_a1()", ex.Message.setlenformsg(), "");
            }
            return null;
        }

        public static DataSet selnumbq_numbq(int idkala)
        {
            try
            {
                var command = new SqlCommand("numbq", mainclass.ConnectionString());
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@idprc", idkala);
                var dataAdapter = new SqlDataAdapter(command);
                var dataSet = new DataSet();
                dataSet.Clear();
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (SqlException exSql)
            {
                MessageBox.Show(exSql.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "numbq", exSql.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,selnumbq_numbq()", ex.Message.setlenformsg(), "");
            }
            return null;
        }

        /// <summary>
        /// Calls lastprice with the customer and main id passed as strings, leaving SQL Server to
        /// convert them to the procedure's parameter types. It returns null after logging on
        /// failure.
        /// </summary>
        public static DataSet lastprice_numbq(string idcast, string mainid)
        {
            try
            {
                var command = new SqlCommand("lastprice", mainclass.ConnectionString());
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@idcast", idcast);
                command.Parameters.AddWithValue("@mainid", mainid);
                var dataAdapter = new SqlDataAdapter(command);
                var dataSet = new DataSet();
                dataSet.Clear();
                dataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (SqlException exSql)
            {
                MessageBox.Show(exSql.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "lastprice", exSql.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,lastprice_numbq()", ex.Message.setlenformsg(), "");
            }
            return null;
        }

        /// <summary>
        /// Reads idmainmatch from localmatch with no filter, so it returns the value from whichever
        /// row the lookup finds first, or "0" when there is none.
        /// </summary>
        public static string readidpc()
        {
            return mainclass.Nz(mainclass.DLookup("idmainmatch", "localmatch", ""), "0");
        }

        /// <summary>
        /// Reads a single integer from readidpc_sp into idpc and returns true. Every failure sets
        /// idpc to -1 and returns false, because an out parameter must be assigned on every path
        /// before the method exits. Only the SQL error is shown to the user, and neither error is
        /// logged.
        /// </summary>
        public static bool readidpc1(out int idpc)
        {
            var conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand CMD = conn.CreateCommand();
                CMD.CommandText = "readidpc_sp";
                CMD.CommandTimeout = 15000;
                CMD.CommandType = CommandType.StoredProcedure;
                SqlParameter outputResult1 = CMD.Parameters.Add("@outvar", SqlDbType.Int);
                outputResult1.Direction = ParameterDirection.Output;
                CMD.ExecuteNonQuery();
                idpc = (int) CMD.Parameters["@outvar"].Value;
                return true;
            }
            catch (SqlException exSql)
            {
                MessageBox.Show(exSql.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                idpc = -1;
            }
            catch (Exception)
            {
                idpc = -1;
            }
            finally
            {
                conn.Close();
            }

            return false;
        }

        /// <summary>
        /// Looks up idmoin in tafseal for a customer id given as text. If the text does not parse
        /// as a long, TryParse leaves idvalue at 0 and the lookup uses id=0; a null argument
        /// becomes "0" first. A missing row yields 0. Convert.ToInt32 throws, uncaught here, if the
        /// stored value is not integer text.
        /// </summary>
        public static int cmc(string idcast)
        {
            long idvalue;
            long.TryParse(mainclass.Nz(idcast, "0"), out idvalue);
            return
                Convert.ToInt32(
                                mainclass.Nz(mainclass.DLookup("idmoin", "tafseal", "id=" + idvalue),
                                             "0"));
        }

        public static int cmc(int idcast)
        {
            var conn = new SqlConnection(mainclass.ConString());
            int rv = 0;
            try
            {
                conn.Open();
                SqlCommand CMD = conn.CreateCommand();
                CMD.CommandText = "cmc_sp";
                CMD.CommandTimeout = 15000;
                CMD.CommandType = CommandType.StoredProcedure;
                CMD.Parameters.AddWithValue("@idcast", idcast);
                SqlParameter outputResult1 = CMD.Parameters.Add("@outvar", SqlDbType.Int);
                outputResult1.Direction = ParameterDirection.Output;
                CMD.ExecuteNonQuery();
                rv = (int) CMD.Parameters["@outvar"].Value;
                return rv;
            }
            catch (SqlException exSql)
            {
                MessageBox.Show(exSql.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                set_exception_log("run_sp(class)", "cmc_sp", exSql.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp(class)", "no_sp,cmc()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
            return -20000;
        }

        public static int sabt_sefaresh_web(int id_moshtar, int id_visitor, int id_Rdgift, int id_Rdtakhfif,
                                            DateTime sabtdate, DateTime recievedate, int idvers_sabt, int paytype,
                                            string yad, int idpc, int idfactor)
        {
            var conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand CMD = conn.CreateCommand();
                CMD.CommandType = CommandType.StoredProcedure;
                CMD.CommandText = "sefaresh_web_sp";
                CMD.Parameters.AddWithValue("@st", 3);
                CMD.Parameters.AddWithValue("@id_moshtari", id_moshtar);
                CMD.Parameters.AddWithValue("@id_visitor", id_visitor);
                CMD.Parameters.AddWithValue("@id_Rdgift", id_Rdgift);
                CMD.Parameters.AddWithValue("@id_Rdtakhfif", id_Rdtakhfif);
                CMD.Parameters.AddWithValue("@sabtdate", sabtdate);
                CMD.Parameters.AddWithValue("@recdate", recievedate);
                CMD.Parameters.AddWithValue("@idvers", idvers_sabt);
                CMD.Parameters.AddWithValue("@paytype", paytype);
                CMD.Parameters.AddWithValue("@yad", yad);
                CMD.Parameters.AddWithValue("@idpc", idpc);
                CMD.Parameters.AddWithValue("@idf", idfactor);
                SqlParameter outputResult1 = CMD.Parameters.Add("@err", SqlDbType.Int);
                outputResult1.Direction = ParameterDirection.Output;
                CMD.ExecuteNonQuery();
                var _result = (int) CMD.Parameters["@err"].Value;
                // A non-positive @err stops the method here, so the @st 15 step runs only for an
                // order id greater than 0.
                if (_result <= 0) return 0;
                // The second command reuses the connection opened above; only the finally block
                // closes it. If this step throws, the catch returns 0 even though the @st 3 call
                // has already executed.
                SqlCommand update_cmd = conn.CreateCommand();
                update_cmd.CommandType = CommandType.StoredProcedure;
                update_cmd.CommandText = "sefaresh_web_sp";
                update_cmd.Parameters.AddWithValue("@st", 15);
                update_cmd.Parameters.AddWithValue("@id_sbtsefaresh", _result);
                update_cmd.ExecuteNonQuery();
                return _result;
            }
            catch (SqlException exSql)
            {
                MessageBox.Show(exSql.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The log tag "3 or 15" reflects that the same catch covers both procedure calls,
                // so the log does not say which step failed.
                set_exception_log("run_sp", "sefaresh_web_sp", exSql.Message.setlenformsg(), "3 or 15");
                return 0;
            }
            catch (Exception ex)
            {
                set_exception_log("run_sp", "no_sp,sabt_web_sefaresh()", ex.Message.setlenformsg(), "");
                return 0;
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
