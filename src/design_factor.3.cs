/*
 * Saves the form's print-layout settings through the usersettings stored procedure and then builds
 * a Stimulsoft report preview from the same controls. The first try block sends each column's show
 * flag, width and order number, and stops the method early when the procedure reports duplicate
 * order numbers. The second block loads and compiles the report file, copies the same flags and
 * widths into report variables, adds per-column values read back from the procedure's first result
 * row, registers the caller's data set, renders the report and shows it in the viewer. Two locals
 * carry state across both blocks: the rate step counter and the theds result set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;

using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    public partial class design_factor : orginal1
    {
        //****************************************************************************************************************///////// تنظيمات فاکتورها
        private void print_Stimul_mainfactor(DataSet pds, string reportName)
        {
            // Step counter updated before each statement so that every catch can show in a message
            // box how far execution got; it is never reset between the two try blocks.
            int rate = 0;
            // Holds the procedure's result set after the first block ends; the report block later
            // reads its first row for the l_ variables.
            DataSet theds = new DataSet();
            // Closed in the finally block, so the connection is released on success, on the early
            // return and on any exception.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                int err = 0;
                rate = 1; 
                conn.Open();
                rate = 2;
                SqlCommand cmd = conn.CreateCommand();
                rate = 3;
                // CommandTimeout is measured in seconds, so this value gives the procedure a very
                // long time before ADO.NET gives up.
                cmd.CommandText = "usersettings";
                rate = 4;
                cmd.CommandTimeout = 1500000;
                rate = 5;
                cmd.CommandType = CommandType.StoredProcedure;
                rate = 6;
                // Mode selector for usersettings; the same "4" is written to the exception log
                // when a SqlException occurs.
                cmd.Parameters.AddWithValue("@st", 4);
                rate = 7;
                // Check box states go to the procedure as 1 or 0, because Convert.ToInt32 maps
                // true to 1 and false to 0.
                cmd.Parameters.AddWithValue("@p_avma", Convert.ToInt32(chbx_pavma.Checked));
                rate = 8;
                cmd.Parameters.AddWithValue("@p_yadkala", Convert.ToInt32(chbx_pyadkala.Checked));
                rate = 9;
                cmd.Parameters.AddWithValue("@p_takhkala", Convert.ToInt32(chbx_ptakhkala.Checked));
                rate = 10;
                cmd.Parameters.AddWithValue("@p_ptk", Convert.ToInt32(chbx_pptk.Checked));
                rate = 11;
                cmd.Parameters.AddWithValue("@p_box", Convert.ToInt32(chbx_pbox.Checked));
                rate = 12;
                cmd.Parameters.AddWithValue("@p_unit", Convert.ToInt32(chbx_punit.Checked));
                rate = 13;
                cmd.Parameters.AddWithValue("@p_numbtxt", Convert.ToInt32(rd_pnumbtxt.Checked));
                rate = 14;
                cmd.Parameters.AddWithValue("@p_euprice", Convert.ToInt32(chbx_peuprice.Checked));
                rate = 15;
                cmd.Parameters.AddWithValue("@p_namkala", Convert.ToInt32(chbx_pnamkala.Checked));
                rate = 16;
                cmd.Parameters.AddWithValue("@p_fjoz", Convert.ToInt32(chbx_pfjoz.Checked));
                rate = 17;
                cmd.Parameters.AddWithValue("@p_fkol", Convert.ToInt32(chbx_pfkol.Checked));
                rate = 18;
                cmd.Parameters.AddWithValue("@p_fbox", Convert.ToInt32(chbx_pfbox.Checked));
                rate = 19;
                cmd.Parameters.AddWithValue("@p_mabkol", Convert.ToInt32(chbx_pmabkol.Checked));
                rate = 20;
                cmd.Parameters.AddWithValue("@w_avma", Convert.ToDouble(mainclass.Nz(tb_wavma.Text, "0")));
                rate = 21;
                cmd.Parameters.AddWithValue("@w_yadkala", Convert.ToDouble(mainclass.Nz(tb_wyadkala.Text, "0")));
                rate = 22;
                cmd.Parameters.AddWithValue("@w_takhkala", Convert.ToDouble(mainclass.Nz(tb_wtakh.Text, "0")));
                rate = 23;
                cmd.Parameters.AddWithValue("@w_ptk", Convert.ToDouble(mainclass.Nz(tb_wptk.Text, "0")));
                rate = 24;
                cmd.Parameters.AddWithValue("@w_box", Convert.ToDouble(mainclass.Nz(tb_wbox.Text, "0")));
                rate = 25;
                cmd.Parameters.AddWithValue("@w_unit", Convert.ToDouble(mainclass.Nz(tb_wunit.Text, "0")));
                rate = 26;
                cmd.Parameters.AddWithValue("@w_numbtxt", Convert.ToDouble(mainclass.Nz(tb_wnumbtxt.Text, "0")));
                rate = 27;
                cmd.Parameters.AddWithValue("@w_numbjoz", Convert.ToDouble(mainclass.Nz(tb_wjoz.Text, "0")));
                rate = 28;
                cmd.Parameters.AddWithValue("@w_numbkol", Convert.ToDouble(mainclass.Nz(tb_wkol.Text, "0")));
                rate = 29;
                cmd.Parameters.AddWithValue("@w_euprice", Convert.ToDouble(mainclass.Nz(tb_weuprice.Text, "0")));
                rate = 30;
                cmd.Parameters.AddWithValue("@w_namkala", Convert.ToDouble(mainclass.Nz(tb_wnamkala.Text, "0")));
                rate = 31;
                cmd.Parameters.AddWithValue("@w_fjoz", Convert.ToDouble(mainclass.Nz(tb_wfjoz.Text, "0")));
                rate = 32;
                cmd.Parameters.AddWithValue("@w_fkol", Convert.ToDouble(mainclass.Nz(tb_wfkol.Text, "0")));
                rate = 33;
                cmd.Parameters.AddWithValue("@w_fbox", Convert.ToDouble(mainclass.Nz(tb_wfbox.Text, "0")));
                rate = 34;
                cmd.Parameters.AddWithValue("@w_mabkol", Convert.ToDouble(mainclass.Nz(tb_wmabkol.Text, "0")));
                rate = 35;
                // Order numbers come from the Value property of each control, turned into a string
                // and then parsed as Int32; the procedure uses them to detect duplicates.
                cmd.Parameters.AddWithValue("@or_avma", Convert.ToInt32(mainclass.Nz(tb_oavma.Value.ToString(), "0")));
                rate = 36;
                cmd.Parameters.AddWithValue("@or_yadkala", Convert.ToInt32(mainclass.Nz(tb_oyadkala.Value.ToString(), "0")));
                rate = 37;
                cmd.Parameters.AddWithValue("@or_takhkala", Convert.ToInt32(mainclass.Nz(tb_otakh.Value.ToString(), "0")));
                rate = 38;
                cmd.Parameters.AddWithValue("@or_ptk", Convert.ToInt32(mainclass.Nz(tb_optk.Value.ToString(), "0")));
                rate = 39;
                cmd.Parameters.AddWithValue("@or_box", Convert.ToInt32(mainclass.Nz(tb_obox.Value.ToString(), "0")));
                rate = 40;
                cmd.Parameters.AddWithValue("@or_unit", Convert.ToInt32(mainclass.Nz(tb_ounit.Value.ToString(), "0")));
                rate = 41;
                cmd.Parameters.AddWithValue("@or_numbtxt", Convert.ToInt32(mainclass.Nz(tb_onumbtxt.Value.ToString(), "0")));
                rate = 42;
                cmd.Parameters.AddWithValue("@or_numbjoz", Convert.ToInt32(mainclass.Nz(tb_ojoz.Value.ToString(), "0")));
                rate = 43;
                cmd.Parameters.AddWithValue("@or_numbkol", Convert.ToInt32(mainclass.Nz(tb_okol.Value.ToString(), "0")));
                rate = 44;
                cmd.Parameters.AddWithValue("@or_euprice", Convert.ToInt32(mainclass.Nz(tb_oeuprice.Value.ToString(), "0")));
                rate = 45;
                cmd.Parameters.AddWithValue("@or_namkala", Convert.ToInt32(mainclass.Nz(tb_onamkala.Value.ToString(), "0")));
                rate = 46;
                cmd.Parameters.AddWithValue("@or_fjoz", Convert.ToInt32(mainclass.Nz(tb_ofjoz.Value.ToString(), "0")));
                rate = 47;
                cmd.Parameters.AddWithValue("@or_fkol", Convert.ToInt32(mainclass.Nz(tb_ofkol.Value.ToString(), "0")));
                rate = 48;
                cmd.Parameters.AddWithValue("@or_fbox", Convert.ToInt32(mainclass.Nz(tb_ofbox.Value.ToString(), "0")));
                rate = 49;
                cmd.Parameters.AddWithValue("@or_mabkol", Convert.ToInt32(mainclass.Nz(tb_omabkol.Value.ToString(), "0")));
                rate = 50;
                // Output parameter the procedure sets to signal a validation result; it can only
                // be read after the command has run.
                SqlParameter parameter = cmd.Parameters.Add("@err", SqlDbType.Int);
                rate = 51;
                parameter.Direction = ParameterDirection.Output;
                rate = 52;
                System.Data.SqlClient.SqlDataAdapter sda = new SqlDataAdapter(cmd);
                rate = 53;
                theds.Clear();
                rate = 54;
                // Fill runs the procedure and loads every result set it returns into theds; the
                // connection is already open, so Fill leaves it open for the finally block to
                // close.
                sda.Fill(theds);
                rate = 55;
                // The unboxing cast needs the procedure to assign @err; a DBNull value would throw
                // InvalidCastException and land in the general catch.
                err = (int)cmd.Parameters["@err"].Value;
                rate = 56;
                // -1 means two or more columns share the same order number, and the message shown
                // reports that the data cannot be saved because of that.
                if (err == -1)
                {
                    rate = 57;
                    MessageBox.Show("ثبت امکان پذیر نیست , شماره ترتیب فیلدها تکراری نمی تواند باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    rate = 58;
                    // Returning here skips the whole report block, so no preview is built for
                    // rejected settings; the finally block still closes the connection.
                    theds.Dispose();
                    rate = 59;
                    return;
                }
            }
            catch (SqlException SqlEx)
            {
                // The step number is shown first so that the failing statement can be located,
                // followed by the server message.
                MessageBox.Show(rate.ToString());
                MessageBox.Show(SqlEx.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged under this form's name together with the procedure name.
                run_sp.set_exception_log(this.Name, "usersettings", SqlEx.Message.setlenformsg(), "4");
            }
            catch (Exception ex)
            {
                // Non-SQL failures such as parse errors show only the step number and are logged
                // without the error text being displayed; execution then goes on to the report
                // block with theds possibly holding no tables.
                MessageBox.Show(rate.ToString());
                run_sp.set_exception_log(this.Name, "no_sp,print_Stimul_mainfactor()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs on every exit from the first try, including the return after err == -1.
                conn.Close();
            }
            // Report building has its own try, so it runs whenever the settings step finished
            // without the early return, even if that step threw.
            try
            {
                rate = 61;
                StiReport stiRep = new StiReport();
                rate = 62;
                // reportName is used as the path of the report file to load.
                stiRep.Load(reportName);
                rate = 63;
                // The report is compiled before any variable is assigned, and all later
                // assignments go through the indexer of this compiled report.
                stiRep.Compile();
                rate = 64;
                // TimeOfDay.ToString() gives "hh:mm:ss" optionally followed by a fraction, so the
                // first 8 characters keep hours, minutes and seconds; for example
                // "14:05:09.1234567" becomes "14:05:09".
                string vTime = DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
                rate = 65;
                stiRep["usernam"] = rpti.curusernam();
                rate = 66;
                stiRep["tim"] = vTime;
                rate = 67;
                // Both description variables are blanked for this preview.
                stiRep["tozih1"] = "";
                rate = 68;
                stiRep["tozih2"] = "";
                rate = 68;
                // Whether descriptions print comes from a global setting rather than from this
                // form.
                stiRep["printtozih"] = Convert.ToInt32(globalvarable.print_tozihfactor);
                rate = 69;
                // The same flag that controls the branch below is also passed to the report, so
                // the report can see whether custom settings are active.
                stiRep["pset_active"] = Convert.ToInt32(chbx_active_pstimal.Checked);
                rate = 70;
                stiRep["pcolor_title"] = Convert.ToInt32(chbx_color_title.Checked);
                rate = 71;
                stiRep["p_yadnaghd"] = Convert.ToInt32(chbx_pyad_footer.Checked);
                rate = 72;
                stiRep["p_yadke"] = Convert.ToInt32(chbx_pyad_kasr_ezafe.Checked);
                rate = 73;
                stiRep["p_visitornam"] = Convert.ToInt32(chbx_pvnam_title.Checked);
                rate = 74;
                // Only when custom settings are active are font sizes, column flags, widths and
                // positions pushed into the report; otherwise those variables keep whatever values
                // the loaded report already holds.
                if ((Convert.ToInt32(chbx_active_pstimal.Checked)) == 1)
                {
                    rate = 75;
                    // Font sizes come from numeric controls and are converted to Single, the type
                    // used for all sizing variables here.
                    stiRep["fontsizetxt"] = Convert.ToSingle(nupd_sizeftxt.Value);
                    rate = 76;
                    stiRep["fontsizenumber"] = Convert.ToSingle(nupd_sizefnumber.Value);

                    rate = 77;
                    // Same column flags as those sent to the procedure, again as 1 or 0.
                    stiRep["p_avma"] = Convert.ToInt32(chbx_pavma.Checked);
                    rate = 78;
                    stiRep["p_yadkala"] = Convert.ToInt32(chbx_pyadkala.Checked);
                    rate = 79;
                    stiRep["p_takhkala"] = Convert.ToInt32(chbx_ptakhkala.Checked);
                    rate = 80;
                    stiRep["p_ptk"] = Convert.ToInt32(chbx_pptk.Checked);
                    rate = 81;
                    stiRep["p_box"] = Convert.ToInt32(chbx_pbox.Checked);
                    rate = 82;
                    stiRep["p_unit"] = Convert.ToInt32(chbx_punit.Checked);
                    rate = 83;
                    stiRep["p_numbtxt"] = Convert.ToInt32(rd_pnumbtxt.Checked);
                    rate = 84;
                    stiRep["p_euprice"] = Convert.ToInt32(chbx_peuprice.Checked);
                    rate = 85;
                    stiRep["p_namkala"] = Convert.ToInt32(chbx_pnamkala.Checked);
                    rate = 86;
                    stiRep["p_fjoz"] = Convert.ToInt32(chbx_pfjoz.Checked);
                    rate = 87;
                    stiRep["p_fkol"] = Convert.ToInt32(chbx_pfkol.Checked);
                    rate = 88;
                    stiRep["p_fbox"] = Convert.ToInt32(chbx_pfbox.Checked);
                    rate = 89;
                    stiRep["p_mabkol"] = Convert.ToInt32(chbx_pmabkol.Checked);
                    rate = 90;

                    // Same width text boxes as those sent to the procedure, but converted to
                    // Single instead of Double.
                    stiRep["w_avma"] = Convert.ToSingle(mainclass.Nz(tb_wavma.Text, "0"));
                    rate = 91;
                    stiRep["w_yadkala"] = Convert.ToSingle(mainclass.Nz(tb_wyadkala.Text, "0"));
                    rate = 92;
                    stiRep["w_takhkala"] = Convert.ToSingle(mainclass.Nz(tb_wtakh.Text, "0"));
                    rate = 93;
                    stiRep["w_ptk"] = Convert.ToSingle(mainclass.Nz(tb_wptk.Text, "0"));
                    rate = 94;
                    stiRep["w_box"] = Convert.ToSingle(mainclass.Nz(tb_wbox.Text, "0"));
                    rate = 95;
                    stiRep["w_unit"] = Convert.ToSingle(mainclass.Nz(tb_wunit.Text, "0"));
                    rate = 96;
                    stiRep["w_numbtxt"] = Convert.ToSingle(mainclass.Nz(tb_wnumbtxt.Text, "0"));
                    rate = 97;
                    stiRep["w_numbjoz"] = Convert.ToSingle(mainclass.Nz(tb_wjoz.Text, "0"));
                    rate = 98;
                    stiRep["w_numbkol"] = Convert.ToSingle(mainclass.Nz(tb_wkol.Text, "0"));
                    rate = 99;
                    stiRep["w_euprice"] = Convert.ToSingle(mainclass.Nz(tb_weuprice.Text, "0"));
                    rate = 100;
                    stiRep["w_namkala"] = Convert.ToSingle(mainclass.Nz(tb_wnamkala.Text, "0"));
                    rate = 101;
                    stiRep["w_fjoz"] = Convert.ToSingle(mainclass.Nz(tb_wfjoz.Text, "0"));
                    rate = 102;
                    stiRep["w_fkol"] = Convert.ToSingle(mainclass.Nz(tb_wfkol.Text, "0"));
                    rate = 103;
                    stiRep["w_fbox"] = Convert.ToSingle(mainclass.Nz(tb_wfbox.Text, "0"));
                    rate = 104;
                    stiRep["w_mabkol"] = Convert.ToSingle(mainclass.Nz(tb_wmabkol.Text, "0"));
                    rate = 105;
                    // The l_ values are set only when the procedure returned at least one table
                    // with at least one row; after a failed settings step theds can be empty, and
                    // these variables are then left untouched.
                    if (theds.Tables.Count > 0)
                    {
                        rate = 106;
                        if (theds.Tables[0].Rows.Count > 0)
                        {
                            rate = 107;
                            // Each l_ column of the first row is read as a string (DBNull becomes
                            // ""), passed through mainclass.Nz with "0" and then parsed as Single.
                            stiRep["l_avma"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_avma"].ToString(), "0"));
                            rate = 108;
                            stiRep["l_yadkala"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_yadkala"].ToString(), "0"));
                            rate = 109;
                            stiRep["l_takhkala"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_takhkala"].ToString(), "0"));
                            rate = 110;
                            stiRep["l_ptk"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_ptk"].ToString(), "0"));
                            rate = 111;
                            stiRep["l_box"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_box"].ToString(), "0"));
                            rate = 112;
                            stiRep["l_unit"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_unit"].ToString(), "0"));
                            rate = 113;
                            stiRep["l_numbtxt"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_numbtxt"].ToString(), "0"));
                            rate = 114;
                            stiRep["l_numbjoz"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_numbjoz"].ToString(), "0"));
                            rate = 115;
                            stiRep["l_numbkol"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_numbkol"].ToString(), "0"));
                            rate = 116;
                            stiRep["l_euprice"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_euprice"].ToString(), "0"));
                            rate = 117;
                            stiRep["l_namkala"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_namkala"].ToString(), "0"));
                            rate = 118;
                            stiRep["l_fjoz"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_fjoz"].ToString(), "0"));
                            rate = 119;
                            stiRep["l_fkol"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_fkol"].ToString(), "0"));
                            rate = 120;
                            stiRep["l_fbox"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_fbox"].ToString(), "0"));
                            rate = 121;
                            stiRep["l_mabkol"] = Convert.ToSingle(mainclass.Nz(theds.Tables[0].Rows[0]["l_mabkol"].ToString(), "0"));
                            rate = 122;

                        }
                    }
                }
                rate = 123;
                // The caller's data set is registered before Render because rendering reads the
                // registered data.
                stiRep.RegData(pds);
                rate = 124;
                // Renders without showing progress; the following helper receives the already
                // rendered report.
                stiRep.Render(false);
                rate = 125;
                objstimal.Create_Stimul_Text_mainfactor(stiRep);
                rate = 126;
                // Assigning the report and refreshing the viewer shows the rendered preview on the
                // form.
                stiViewer_print.Report = stiRep;
                rate = 127;
                stiViewer_print.Refresh();

                rate = 128;
                // The page named Page1 decides the size shown; only A4 and A5 are recognised, and
                // any other size leaves tb_psize_preview unchanged.
                if (stiRep.Pages["Page1"].PaperSize == PaperKind.A4)
                {
                    rate = 129;
                    tb_psize_preview.Text = "A4";
                }
                else if (stiRep.Pages["Page1"].PaperSize == PaperKind.A5)
                {
                    rate = 130;
                    tb_psize_preview.Text = "A5";
                }
                // Orientation is shown as the Persian word for portrait or landscape; any other
                // value leaves tb_or_preview as it was.
                if (stiRep.Pages["Page1"].Orientation ==Stimulsoft.Report.Components.StiPageOrientation.Portrait)
                {
                    rate = 131;
                    tb_or_preview.Text = "عمودی";
                }
                else if (stiRep.Pages["Page1"].Orientation ==Stimulsoft.Report.Components.StiPageOrientation.Landscape)
                {
                    rate = 132;
                    tb_or_preview.Text = "افقی";
                }
                
                
            }
            catch (Exception ex)
            {
                // Shows the step counter and then the error text, so a failure in report loading,
                // variable setup or rendering can be traced to its step.
                MessageBox.Show(rate.ToString());
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // This block logs under the literal form name "setprog" instead of this.Name and
                // passes an empty last argument.
                run_sp.set_exception_log("setprog", "no_sp,print_Stimul_mainfactor()", ex.Message.setlenformsg(), "");
            }
        }

    }
}
