/*
 * Loads and checks the settlement data of one sales output record through the single stored
 * procedure settle_output_sp, whose @st value selects which query runs. The sum methods copy one
 * total from the first result row into two text boxes, the fill methods bind the first result
 * table to a grid, and the check methods turn an integer output parameter into a bool. Every
 * method creates, opens and closes its own connection, so the methods share no connection state
 * and can be called in any order; what they share are the form's controls, which they write and,
 * in check_factornum, read. Errors go through two layers: SQL errors are shown and logged with the
 * @st value, other errors inside are only logged, and anything escaping reaches
 * main.global_exception with a number of the method's own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Stimulsoft.Base.Serializing;

namespace CYVELIN
{
    public partial class frmsettle_output : Form
    {
        


      


        /// <summary>
        /// Runs query 24 for one output id and invoice number and writes the first row's sumtakh
        /// column into both tb_sum_takhfif and tb_sumtakh_dg, so both boxes show the same total;
        /// any rows after the first are ignored.
        /// </summary>
        public void sumtakhfif(int id_output, string numfact)
        {
            //مجموع مبالغ تخفیف
            try
            {
                // The connection is built outside the inner try so that the inner finally can
                // close it; if building it throws, control skips to the outer catch instead.
                var Condb = new SqlConnection(mainclass.ConString());
                try
                {
                    // This value is sent as @st to pick the query and is repeated as text in the
                    // SqlException log entry, so a failure can be matched to the query; keep the
                    // two in step if it changes.
                    int st = 24;


                    DataSet Ds = new DataSet();
                    Ds.Clear();
                    Condb.Open();
                    SqlCommand cmd = Condb.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";

                    // The procedure branches on @st; the output id and invoice number are the keys
                    // the selected query filters on.
                    cmd.Parameters.AddWithValue("@st", st); //Digit ist,second etp
                    cmd.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    cmd.Parameters.AddWithValue("@numfact", numfact);



                    var Da = new SqlDataAdapter(cmd);
                    // The connection is already open here, so Fill uses it as is and leaves it
                    // open; the finally below is what closes it.
                    Da.Fill(Ds);
                    // Tables[0] needs the procedure to return at least one result set; with none,
                    // the index throws, the general catch logs it, and both boxes keep their
                    // earlier values.
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        // The column goes straight to Convert.ToInt64, so a DBNull total throws
                        // InvalidCastException here and ends up only in the log, with the boxes
                        // unchanged.
                        tb_sum_takhfif.Value = Convert.ToInt64(Ds.Tables[0].Rows[0]["sumtakh"]);
                        tb_sumtakh_dg.Value = Convert.ToInt64(Ds.Tables[0].Rows[0]["sumtakh"]);
                    }
                    else
                    {
                        // With no rows both totals are set to 0 through Text rather than Value, so
                        // the boxes do not keep the previous invoice's sum.
                        this.tb_sum_takhfif.Text = "0";
                        this.tb_sumtakh_dg.Text = "0";
                    }

                }
                catch (SqlException sqlex)
                {
                    // SQL errors are both shown to the user, right-aligned for the Persian text,
                    // and written to the exception log with this form's name and the @st value.
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "24"); //Digit ist,second etp 
                }
                catch (Exception err)
                {
                    // Any other error inside is logged with an empty code and not shown, so the
                    // user gets no message and the boxes keep their previous contents.
                    run_sp.set_exception_log(this.Name, "no_sp,sumtakhfif()", err.Message, "");
                }
                finally
                {
                    // Runs on success and on every caught error; Close is also allowed when Open
                    // itself failed.
                    Condb.Close();
                }
            }
            catch (Exception error)
            {
                // Reached only by exceptions that escape the inner handlers, such as one thrown by
                // the constructor above or by the logging or message box calls.
                main.global_exception(error, 7102);
            }
        }

        /// <summary>
        /// Same flow as sumtakhfif with query 33: the first row's sumezafe column is written into
        /// both tb_sum_ezafe and tb_sumezafe_dg, and 0 goes into both when there are no rows.
        /// </summary>
        public void sumezafe(int id_output, string numfact)
        {
            //جمع مبالغ اضافات فاکتور 
            try
            {
                var Condb = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 33;


                    DataSet Ds = new DataSet();
                    Ds.Clear();
                    Condb.Open();
                    SqlCommand cmd = Condb.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";

                    cmd.Parameters.AddWithValue("@st", st); //Digit ist,second etp
                    cmd.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    cmd.Parameters.AddWithValue("@numfact", numfact);



                    var Da = new SqlDataAdapter(cmd);
                    Da.Fill(Ds);
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        // The column is turned into a string and passed with "0" to mainclass.Nz,
                        // and the result is parsed by Convert.ToInt64; text with a fraction, such
                        // as 12.5, throws FormatException, which the general catch logs and does
                        // not show.
                        tb_sum_ezafe.Value = Convert.ToInt64(mainclass.Nz(Ds.Tables[0].Rows[0]["sumezafe"].ToString(),"0"));
                        tb_sumezafe_dg.Value = Convert.ToInt64(mainclass.Nz(Ds.Tables[0].Rows[0]["sumezafe"].ToString(), "0"));
                    }
                    else
                    {
                        // The no-row branch writes Text, as in sumtakhfif, so both addition boxes
                        // read 0 for an invoice with no rows.
                        this.tb_sum_ezafe.Text = "0";
                        this.tb_sumezafe_dg.Text ="0";
                    }

                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The @st value 33 is logged as text so the failing query can be found.
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "33"); //Digit ist,second etp 
                }
                catch (Exception err)
                {
                    // The method name in the log entry tells this handler apart from the other
                    // non-SQL handlers that use the same form name.
                    run_sp.set_exception_log(this.Name, "no_sp,sumezafe()", err.Message, "");
                }
                finally
                {
                    Condb.Close();
                }
            }
            catch (Exception error)
            {
                main.global_exception(error, 7103);
            }
        }

        /// <summary>
        /// Runs query 4 and binds its first table to dg_chksettle; when that table is empty, an
        /// empty DataSet is bound instead.
        /// </summary>
        public void fillgridchk(int id_output, string numfact)
        {
            //پر کردن جدول چک های برگشتی
            try
            {
                var Condb = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 4;


                    DataSet Ds = new DataSet();
                    Ds.Clear();
                    Condb.Open();
                    SqlCommand cmd = Condb.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";

                    cmd.Parameters.AddWithValue("@st", st); //Digit ist,second etp
                    cmd.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    cmd.Parameters.AddWithValue("@numfact", numfact);


                    var Da = new SqlDataAdapter(cmd);
                    Da.Fill(Ds);
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        // The grid keeps a reference to this table after the method returns, so
                        // the rows stay shown until the next bind.
                        dg_chksettle.DataSource = Ds.Tables[0];
                    }
                    else
                    {
                        // In the empty case a new DataSet with no tables replaces whatever was
                        // bound before, so rows from an earlier invoice are not left on screen.
                        var Ds2 = new DataSet();
                        Ds2.Clear();
                        dg_chksettle.DataSource = Ds2;
                        // Dispose does not undo the binding just made; the grid still refers to
                        // this DataSet.
                        Ds2.Dispose();
                    }
                    
                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "4"); //Digit ist,second etp 
                }
                catch (Exception err)
                {
                    // A failure here leaves the grid bound to its previous source, since binding
                    // happens only after Fill succeeds.
                    run_sp.set_exception_log(this.Name, "no_sp,fillgridchk()", err.Message, "");
                }
                finally
                {
                    Condb.Close();
                }

            }
            catch (Exception error)
            {
                main.global_exception(error, 7104);
            }
        }

       

        /// <summary>
        /// Same pattern as fillgridchk, but with query 23, and the result is bound to
        /// dg_takhfifsettle.
        /// </summary>
        public void fillgrdtakhfif(int id_output, string numfact)
        {
            //پر کردن جدول تخفیف
            try
            {
                var Condb = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 23;


                    DataSet Ds = new DataSet();
                    Ds.Clear();
                    Condb.Open();
                    SqlCommand cmd = Condb.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";

                    cmd.Parameters.AddWithValue("@st", st); //Digit ist,second etp
                    cmd.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    cmd.Parameters.AddWithValue("@numfact", numfact);


                    var Da = new SqlDataAdapter(cmd);
                    Da.Fill(Ds);
                    // A zero-row table is not bound; the empty DataSet below replaces it, as in
                    // the other fill methods that check Rows.Count.
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        dg_takhfifsettle.DataSource = Ds.Tables[0];
                    }
                    else
                    {
                        var Ds2 = new DataSet();
                        Ds2.Clear();
                        dg_takhfifsettle.DataSource = Ds2;
                        Ds2.Dispose();
                    }
                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // On an SQL error the grid keeps its earlier source and the error is logged
                    // under 23.
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "23"); //Digit ist,second etp 
                }
                catch (Exception err)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,fillgrdtakhfif()", err.Message, "");
                }
                finally
                {
                    Condb.Close();
                }
            }
            catch (Exception error)
            {
                main.global_exception(error, 7105);
            }
        }

        /// <summary>
        /// Same pattern as fillgridchk, but with query 5, and the result is bound to
        /// dg_naghdsettle.
        /// </summary>
        public void fillgridnaghd(int id_output, string numfact)
        {
            //پر کردن جدول نقدی
            try
            {
                var Condb = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 5;


                    DataSet Ds = new DataSet();
                    Ds.Clear();
                    Condb.Open();
                    SqlCommand cmd = Condb.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";

                    cmd.Parameters.AddWithValue("@st", st); //Digit ist,second etp
                    cmd.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    cmd.Parameters.AddWithValue("@numfact", numfact);


                    var Da = new SqlDataAdapter(cmd);
                    Da.Fill(Ds);
                    // Only the first result table is used; any further result sets from the
                    // procedure are filled into Ds but not shown.
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        dg_naghdsettle.DataSource = Ds.Tables[0];
                    }
                    else
                    {
                        var Ds2 = new DataSet();
                        Ds2.Clear();
                        dg_naghdsettle.DataSource = Ds2;
                        Ds2.Dispose();
                    }
                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Logged under 5 so it can be told apart from the other queries of the same
                    // procedure.
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "5"); //Digit ist,second etp 
                }
                catch (Exception err)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,fillgridnaghd()", err.Message, "");
                }
                finally
                {
                    Condb.Close();
                }
            }
            catch (Exception error)
            {
                main.global_exception(error, 7106);
            }
        }

        /// <summary>
        /// Runs query 38 and binds its first table to dg_kartsettle with no row-count check, so an
        /// empty result still gives the grid the result's columns, only with no rows.
        /// </summary>
        public void fillgridkart(int id_output, string numfact)
        {
            //پر کردن جدول جوایز خرید
            try
            {
                var Condb = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 38;


                    DataSet Ds = new DataSet();
                    Ds.Clear();
                    Condb.Open();
                    SqlCommand cmd = Condb.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";

                    cmd.Parameters.AddWithValue("@st", st); //Digit ist,second etp
                    cmd.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    cmd.Parameters.AddWithValue("@numfact", numfact);


                    var Da = new SqlDataAdapter(cmd);
                    Da.Fill(Ds);
                    // Bound whatever its row count; if the procedure returns no result set, the
                    // index throws and the general catch logs it, leaving the grid as it was.
                    dg_kartsettle.DataSource = Ds.Tables[0];
                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The error is logged under 38, matching the @st value sent above.
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "38"); //Digit ist,second etp 
                }
                catch (Exception err)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,fillgridkart()", err.Message, "");
                }
                finally
                {
                    Condb.Close();
                }
            }
            catch (Exception error)
            {
                main.global_exception(error, 7107);
            }
        }
        /// <summary>
        /// Runs query 32 and binds its first table to dg_ezafe_factor directly, empty or not, like
        /// fillgridkart.
        /// </summary>
        public void fillgrdeza_fefactor(int id_output, string numfact)
        {
            //پر کردن جدول اضافات 
            try
            {
                var Condb = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 32;


                    DataSet Ds = new DataSet();
                    Ds.Clear();
                    Condb.Open();
                    SqlCommand cmd = Condb.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";

                    cmd.Parameters.AddWithValue("@st", st); //Digit ist,second etp
                    cmd.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    cmd.Parameters.AddWithValue("@numfact", numfact);


                    var Da = new SqlDataAdapter(cmd);
                    Da.Fill(Ds);
                    // An empty result binds a zero-row table rather than the empty DataSet used by
                    // the checked fill methods.
                    dg_ezafe_factor.DataSource = Ds.Tables[0];
                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Logged under 32, matching the @st value above.
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "32"); //Digit ist,second etp 
                }
                catch (Exception err)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,fillgrdeza_fefactor()", err.Message, "");
                }
                finally
                {
                    Condb.Close();
                }
            }
            catch (Exception error)
            {
                main.global_exception(error, 7108);
            }
        }

        /// <summary>
        /// Runs query 29 and binds its first table to dg_settlesanad; it takes no arguments, so it
        /// sends no output id or invoice number to filter by.
        /// </summary>
        public void fillgrid_delsand()
        {
            try
            {
                var Condb = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 29;


                    DataSet Ds = new DataSet();
                    Ds.Clear();
                    Condb.Open();
                    SqlCommand cmd = Condb.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";

                    // Only @st is sent; any other parameter of the procedure gets its default, and
                    // if one has no default, SQL Server raises an error that lands in the
                    // SqlException catch.
                    cmd.Parameters.AddWithValue("@st", st); //Digit ist,second etp



                    var Da = new SqlDataAdapter(cmd);
                    Da.Fill(Ds);
                    // Bound directly, so an empty result shows the result's columns with no rows.
                    dg_settlesanad.DataSource = Ds.Tables[0];
                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "29"); //Digit ist,second etp 
                }
                catch (Exception err)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,fillgrid_delsand()", err.Message, "");
                }
                finally
                {
                    Condb.Close();
                }
            }
            catch (Exception error)
            {
                main.global_exception(error, 7109);
            }
        }

        public bool check_factornum(int factornum)
        {
            try
            {
                // Starts at 0 so that any error caught inside the inner try falls through to the
                // final test and gives false.
                var outvalue = 0;
                var Condb = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 16;


                    DataSet Ds = new DataSet();
                    Ds.Clear();
                    Condb.Open();
                    SqlCommand cmd = Condb.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";

                    cmd.Parameters.AddWithValue("@st", st); //Digit ist,second etp
                    cmd.Parameters.AddWithValue("@factor_num", factornum);
                    // The output id is parsed from the text box before the query runs; empty or
                    // non-numeric text throws FormatException, which is logged only and makes the
                    // method return false.
                    cmd.Parameters.AddWithValue("@id_anbaroutput", System.Convert.ToInt32(this.tb_outputnum.Text));



                    // The result is read from this output parameter; the value returned by
                    // ExecuteScalar is discarded.
                    SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                    outvar.Direction = ParameterDirection.Output;
                    cmd.ExecuteScalar();



                    // If the procedure never sets @outvar, Value is DBNull, the cast throws
                    // InvalidCastException, and the general catch logs it, leaving outvalue at 0.
                    outvalue = (int)cmd.Parameters["@outvar"].Value;
                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "16"); //Digit ist,second etp 
                }
                catch (Exception err)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,check_factornum()", err.Message, "");
                }
                finally
                {
                    Condb.Close();
                }
                // Any positive value counts as found: @outvar 3 gives true, while 0 or a negative
                // value gives false.
                if (outvalue > 0)
                {

                    return true;
                }
                return false;
            }
            catch (Exception error)
            {
                main.global_exception(error, 7110);
                // Errors give false as well, so a caller cannot tell a failed check from a factor
                // number that was not found.
                return false;
            }
        }

        /// <summary>
        /// Checks through query 20 whether a cheque is recorded for the factor and invoice number;
        /// it reads no form controls, so its result depends only on its two arguments and the
        /// database.
        /// </summary>
        public bool check_sabt_chk(int factornum, string numfact)
        {
            //بررسی ثبت چک برای فاکتور
            try
            {
                // Stays 0 on any inner error, so errors give false.
                var outvalue = 0;
                var Condb = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 20;


                    Condb.Open();
                    SqlCommand cmd = Condb.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";

                    cmd.Parameters.AddWithValue("@st",st); //Digit ist,second etp
                    cmd.Parameters.AddWithValue("@factor_num", factornum);
                    cmd.Parameters.AddWithValue("@numfact",numfact);


                    SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                    outvar.Direction = ParameterDirection.Output;
                    // Only the output parameter is read after execution; the scalar result is not
                    // used.
                    cmd.ExecuteScalar();



                    // A DBNull @outvar makes this cast throw; the general catch logs it and
                    // outvalue stays 0.
                    outvalue = (int)cmd.Parameters["@outvar"].Value;
                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "20"); //Digit ist,second etp 
                }
                catch (Exception err)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,check_sabt_chk()", err.Message, "");
                }
                finally
                {
                    Condb.Close();
                }
                // Positive means recorded: @outvar 1 gives true, 0 gives false.
                if (outvalue > 0)
                {

                    return true;
                }
                return false;
            }
            catch (Exception error)
            {
                main.global_exception(error, 7111);
                // Returns false after reporting, the same as when nothing is recorded.
                return false;
            }
        
        }
        /// <summary>
        /// Checks through query 21 whether a cash entry is recorded for the factor and invoice
        /// number, with the same output parameter flow as check_sabt_chk.
        /// </summary>
        public bool check_sabt_naghd(int factornum, string numfact)
        {
            //بررسی ثبت نقدی فاکتور
            try
            {
                var outvalue = 0;
                var Condb = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 21;


                    Condb.Open();
                    SqlCommand cmd = Condb.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";

                    cmd.Parameters.AddWithValue("@st",st); //Digit ist,second etp
                    cmd.Parameters.AddWithValue("@factor_num", factornum);
                    cmd.Parameters.AddWithValue("@numfact", numfact);


                    SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                    outvar.Direction = ParameterDirection.Output;
                    cmd.ExecuteScalar();



                    // An unset @outvar arrives as DBNull and throws on this cast, which is logged
                    // and gives false.
                    outvalue = (int)cmd.Parameters["@outvar"].Value;
                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "21"); //Digit ist,second etp 
                }
                catch (Exception err)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,check_sabt_naghd()", err.Message, "");
                }
                finally
                {
                    Condb.Close();
                }
                // Only values above 0 count as recorded; 0 and negative values give false.
                if (outvalue > 0)
                {

                    return true;
                }
                return false;
            }
            catch (Exception error)
            {
                main.global_exception(error, 7112);
                // Errors and 'not recorded' both return false.
                return false;
            }
        }

        /// <summary>
        /// Checks through query 22 whether a discount is recorded for the factor and invoice
        /// number, with the same output parameter flow as check_sabt_chk.
        /// </summary>
        public bool check_sabt_takhfif(int factornum, string numfact)
        {
            //بررسی ثبت تخفیف فاکتور
            try
            {
                var outvalue = 0;
                var Condb = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 22;


                    Condb.Open();
                    SqlCommand cmd = Condb.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";

                    cmd.Parameters.AddWithValue("@st",st); //Digit ist,second etp
                    cmd.Parameters.AddWithValue("@factor_num", factornum);
                    cmd.Parameters.AddWithValue("@numfact", numfact);


                    SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                    outvar.Direction = ParameterDirection.Output;
                    cmd.ExecuteScalar();



                    // Read after the command finishes, since an output parameter has its value
                    // only once execution ends.
                    outvalue = (int)cmd.Parameters["@outvar"].Value;
                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "22"); //Digit ist,second etp 
                }
                catch (Exception err)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,check_sabt_takhfif()", err.Message, "");
                }
                finally
                {
                    Condb.Close();
                }
                // For example @outvar 2 gives true and 0 gives false.
                if (outvalue > 0)
                {

                    return true;
                }
                return false;
            }
            catch (Exception error)
            {
                main.global_exception(error, 7113);
                // Any exception escaping the inner handlers also yields false.
                return false;
            }
        }

        /// <summary>
        /// Checks through query 34 whether additions are recorded for the factor and invoice
        /// number, with the same output parameter flow as check_sabt_chk.
        /// </summary>
        public bool check_sabt_ezafe(int factornum, string numfact)
        {
            //بررسی ثبت اضافات فاکتور
            try
            {
                var outvalue = 0;
                var Condb = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 34;


                    Condb.Open();
                    SqlCommand cmd = Condb.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";

                    cmd.Parameters.AddWithValue("@st", st); //Digit ist,second etp
                    cmd.Parameters.AddWithValue("@factor_num", factornum);
                    cmd.Parameters.AddWithValue("@numfact", numfact);


                    SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                    outvar.Direction = ParameterDirection.Output;
                    cmd.ExecuteScalar();



                    // If this cast fails on DBNull, the general catch logs it and outvalue stays
                    // 0.
                    outvalue = (int)cmd.Parameters["@outvar"].Value;
                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "34"); //Digit ist,second etp 
                }
                catch (Exception err)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,check_sabt_ezafe()", err.Message, "");
                }
                finally
                {
                    Condb.Close();
                }
                // The result is true only for a positive @outvar.
                if (outvalue > 0)
                {

                    return true;
                }
                return false;
            }
            catch (Exception error)
            {
                main.global_exception(error, 7114);
                return false;
            }
        }

        /// <summary>
        /// Checks through query 37 whether purchase rewards are recorded for the factor and invoice
        /// number, with the same output parameter flow as check_sabt_chk.
        /// </summary>
        public bool check_sabt_kart(int factornum, string numfact)
        {
            //بررسی ثبت جوایز خرید فاکتور
            try
            {
                var outvalue = 0;
                var Condb = new SqlConnection(mainclass.ConString());
                try
                {
                    int st = 37;


                    Condb.Open();
                    SqlCommand cmd = Condb.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";

                    cmd.Parameters.AddWithValue("@st", st); //Digit ist,second etp
                    cmd.Parameters.AddWithValue("@factor_num", factornum);
                    cmd.Parameters.AddWithValue("@numfact", numfact);


                    SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                    outvar.Direction = ParameterDirection.Output;
                    cmd.ExecuteScalar();



                    // The output value decides the result; the rows ExecuteScalar could return are
                    // ignored.
                    outvalue = (int)cmd.Parameters["@outvar"].Value;
                }
                catch (SqlException sqlex)
                {
                    MessageBox.Show(sqlex.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", sqlex.Message, "37"); //Digit ist,second etp 
                }
                catch (Exception err)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,check_sabt_kart()", err.Message, "");
                }
                finally
                {
                    Condb.Close();
                }
                // Above 0 means recorded; 0, a negative value or any failure gives false.
                if (outvalue > 0)
                {

                    return true;
                }
                return false;
            }
            catch (Exception error)
            {
                main.global_exception(error, 7115);
                // Returns false after passing the error to the global handler with this method's
                // own number.
                return false;
            }
        }
    }
}
