/*
 * Builds this form's report previews from Stimulsoft .mrt templates. showreport and showreportA5
 * each fill a DataSet from the Rp_sellkala_printprc procedure, pick a template path from their
 * factor-type combo box, and pass both to a print method. For A5 type 1, print_Stimul_mainfactorA5
 * first sends every column's show flag, width and order to the usersettings procedure, which can
 * refuse them through its @err output or return a row of values. It then loads the template,
 * copies the same settings into report variables and shows the rendered report in
 * A5stiViewer_print. Enter in the width and font-size boxes re-runs showreport, and a factor-type
 * change re-runs both previews while flag_factortype is true.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using Persia;
using System.Data.Sql;
using Janus.Windows.GridEX;


namespace CYVELIN
{
    public partial class design_factor : orginal1
    {

        private void print_Stimul_mainfactorA5(DataSet pds, String reportName)
        {
            // Created outside the using block so the report phase can still read it after the
            // connection is gone, and so it exists (empty) even when the procedure call fails.
            DataSet ds = new DataSet();
            // The using block disposes the connection even when the early return below is taken;
            // the finally's Close runs first, which is harmless.
            using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
            {
            try
            {
                int ret = 0;
                conn.Open();

                // base command object
                SqlCommand comm = conn.CreateCommand();
                // CommandTimeout is measured in seconds, so this call is allowed to run far longer
                // than the 30-second default.
                comm.CommandText = "usersettings";
                comm.CommandTimeout = 1500000;
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@st", 7);
                // Convert.ToInt32 on a bool gives 1 for checked and 0 for unchecked, so each @A5p_
                // parameter is a 0/1 flag; e.g. a checked A5chbx_pavma sends 1.
                comm.Parameters.AddWithValue("@A5p_avma", Convert.ToInt32(A5chbx_pavma.Checked));
                comm.Parameters.AddWithValue("@A5p_yadkala", Convert.ToInt32(A5chbx_pyadkala.Checked));
                comm.Parameters.AddWithValue("@A5p_takhkala", Convert.ToInt32(A5chbx_ptakhkala.Checked));
                comm.Parameters.AddWithValue("@A5p_ptk", Convert.ToInt32(A5chbx_pptk.Checked));
                comm.Parameters.AddWithValue("@A5p_box", Convert.ToInt32(A5chbx_pbox.Checked));
                comm.Parameters.AddWithValue("@A5p_unit", Convert.ToInt32(A5chbx_punit.Checked));
                // This one flag comes from a radio button, not a check box, but it is converted
                // the same way.
                comm.Parameters.AddWithValue("@A5p_numbtxt", Convert.ToInt32(A5rd_pnumbtxt.Checked));
                comm.Parameters.AddWithValue("@A5p_euprice", Convert.ToInt32(A5chbx_peuprice.Checked));
                comm.Parameters.AddWithValue("@A5p_namkala", Convert.ToInt32(A5chbx_pnamkala.Checked));
                comm.Parameters.AddWithValue("@A5p_fjoz", Convert.ToInt32(A5chbx_pfjoz.Checked));
                comm.Parameters.AddWithValue("@A5p_fkol", Convert.ToInt32(A5chbx_pfkol.Checked));
                comm.Parameters.AddWithValue("@A5p_fbox", Convert.ToInt32(A5chbx_pfbox.Checked));
                comm.Parameters.AddWithValue("@A5p_mabkol", Convert.ToInt32(A5chbx_pmabkol.Checked));



                comm.Parameters.AddWithValue("@A5w_avma", Convert.ToDouble(mainclass.Nz(A5tb_wavma.Text,"0")));
                comm.Parameters.AddWithValue("@A5w_yadkala", Convert.ToDouble(mainclass.Nz(A5tb_wyadkala.Text, "0")));
                comm.Parameters.AddWithValue("@A5w_takhkala", Convert.ToDouble(mainclass.Nz(A5tb_wtakh.Text, "0")));
                comm.Parameters.AddWithValue("@A5w_ptk", Convert.ToDouble(mainclass.Nz(A5tb_wptk.Text, "0")));
                comm.Parameters.AddWithValue("@A5w_box", Convert.ToDouble(mainclass.Nz(A5tb_wbox.Text, "0")));
                comm.Parameters.AddWithValue("@A5w_unit", Convert.ToDouble(mainclass.Nz(A5tb_wunit.Text, "0")));
                comm.Parameters.AddWithValue("@A5w_numbtxt", Convert.ToDouble(mainclass.Nz(A5tb_wnumbtxt.Text, "0")));
                // The joz and kol widths and orders have no matching @A5p_ show flag; only their
                // width and order are sent.
                comm.Parameters.AddWithValue("@A5w_numbjoz", Convert.ToDouble(mainclass.Nz(A5tb_wjoz.Text, "0")));
                comm.Parameters.AddWithValue("@A5w_numbkol", Convert.ToDouble(mainclass.Nz(A5tb_wkol.Text, "0")));
                comm.Parameters.AddWithValue("@A5w_euprice", Convert.ToDouble(mainclass.Nz(A5tb_weuprice.Text, "0")));
                comm.Parameters.AddWithValue("@A5w_namkala", Convert.ToDouble(mainclass.Nz(A5tb_wnamkala.Text, "0")));
                comm.Parameters.AddWithValue("@A5w_fjoz", Convert.ToDouble(mainclass.Nz(A5tb_wfjoz.Text, "0")));
                comm.Parameters.AddWithValue("@A5w_fkol", Convert.ToDouble(mainclass.Nz(A5tb_wfkol.Text, "0")));
                comm.Parameters.AddWithValue("@A5w_fbox", Convert.ToDouble(mainclass.Nz(A5tb_wfbox.Text, "0")));
                comm.Parameters.AddWithValue("@A5w_mabkol", Convert.ToDouble(mainclass.Nz(A5tb_wmabkol.Text,"0")));

                // Order values come from each control's Value turned into text and then parsed as
                // an Int32. Text with a fractional part or outside the Int32 range throws and
                // follows the same path as a bad width.
                comm.Parameters.AddWithValue("@A5or_avma", Convert.ToInt32(mainclass.Nz(A5tb_oavma.Value.ToString(), "0")));
                comm.Parameters.AddWithValue("@A5or_yadkala", Convert.ToInt32(mainclass.Nz(A5tb_oyadkala.Value.ToString(), "0")));
                comm.Parameters.AddWithValue("@A5or_takhkala", Convert.ToInt32(mainclass.Nz(A5tb_otakh.Value.ToString(), "0")));
                comm.Parameters.AddWithValue("@A5or_ptk", Convert.ToInt32(mainclass.Nz(A5tb_optk.Value.ToString(), "0")));
                comm.Parameters.AddWithValue("@A5or_box", Convert.ToInt32(mainclass.Nz(A5tb_obox.Value.ToString(), "0")));
                comm.Parameters.AddWithValue("@A5or_unit", Convert.ToInt32(mainclass.Nz(A5tb_ounit.Value.ToString(), "0")));
                comm.Parameters.AddWithValue("@A5or_numbtxt", Convert.ToInt32(mainclass.Nz(A5tb_onumbtxt.Value.ToString(), "0")));
                comm.Parameters.AddWithValue("@A5or_numbjoz", Convert.ToInt32(mainclass.Nz(A5tb_ojoz.Value.ToString(), "0")));
                comm.Parameters.AddWithValue("@A5or_numbkol", Convert.ToInt32(mainclass.Nz(A5tb_okol.Value.ToString(), "0")));
                comm.Parameters.AddWithValue("@A5or_euprice", Convert.ToInt32(mainclass.Nz(A5tb_oeuprice.Value.ToString(), "0")));
                comm.Parameters.AddWithValue("@A5or_namkala", Convert.ToInt32(mainclass.Nz(A5tb_onamkala.Value.ToString(), "0")));
                comm.Parameters.AddWithValue("@A5or_fjoz", Convert.ToInt32(mainclass.Nz(A5tb_ofjoz.Value.ToString(), "0")));
                comm.Parameters.AddWithValue("@A5or_fkol", Convert.ToInt32(mainclass.Nz(A5tb_ofkol.Value.ToString(), "0")));
                comm.Parameters.AddWithValue("@A5or_fbox", Convert.ToInt32(mainclass.Nz(A5tb_ofbox.Value.ToString(), "0")));
                comm.Parameters.AddWithValue("@A5or_mabkol", Convert.ToInt32(mainclass.Nz(A5tb_omabkol.Value.ToString(),"0")));

                // Output parameter added with Parameters.Add rather than AddWithValue, so its type
                // is fixed as Int instead of being inferred from a value.
                SqlParameter parm = comm.Parameters.Add("@err", SqlDbType.Int);
                parm.Direction = ParameterDirection.Output;
                SqlDataAdapter da = new SqlDataAdapter(comm);

                // fill the dataset
                ds.Clear();
                // Fill uses the already open connection and leaves it open. Output parameter
                // values are only set once the result reader is closed, which Fill does before
                // returning, so @err can be read right after it.
                da.Fill(ds);
                // If the procedure leaves @err unset, its Value is DBNull and this cast throws
                // InvalidCastException, which the general catch only logs.
                ret = (int)comm.Parameters["@err"].Value;
                // -1 is the only value that stops the method. Nothing is rendered, so the viewer
                // and the paper-size and orientation boxes keep whatever they showed before.
                if (ret == -1)
                {
                    MessageBox.Show("ثبت امکان پذیر نیست , شماره ترتیب فیلدها تکراری نمی تواند باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ds.Dispose();
                    return;
                }
            }
            catch (SqlException ex)
            {
                // A database error is both shown and logged, then control falls through to the
                // report phase.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "usersettings", extention.setlenformsg(ex.Message), "4");
            }
            catch (Exception ex)
            {
                // Non-SQL failures, such as a width that won't parse, are logged without telling
                // the user.
                run_sp.set_exception_log(this.Name, "no_sp,print_Stimul_mainfactor()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            }
            // get report  
            try
            {
                // Runs after every outcome of the first phase except @err = -1. Any failure here,
                // including a missing template file, is handled by the catch at the end.
                Stimulsoft.Report.StiReport StiR = new Stimulsoft.Report.StiReport();
                StiR.Load(reportName);
                // The variables below are assigned after Compile, so they go to the compiled
                // report that Render uses.
                StiR.Compile();
                string tim;
                // TimeSpan text looks like "14:05:09.1234567", so the first 8 characters give
                // "14:05:09". On a whole second the text is exactly "14:05:09" and the substring
                // still fits.
                tim = DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
                StiR["usernam"] = rpti.curusernam();
                StiR["tim"] = tim;
                StiR["tozih1"] = "";
                StiR["tozih2"] = "";
                // globalvarable.print_tozihfactor is passed through Convert.ToInt32, so the report
                // receives it as a number.
                StiR["printtozih"] = Convert.ToInt32(globalvarable.print_tozihfactor);
                // pset_active tells the template whether the p_, w_ and l_ variables below are
                // being supplied.
                StiR["pset_active"] = Convert.ToInt32(A5chbx_active_pstimal.Checked);
                StiR["pcolor_title"] = Convert.ToInt32(A5chbx_color_title.Checked);
                StiR["p_yadnaghd"] = Convert.ToInt32(A5chbx_pyad_footer.Checked);
                StiR["p_yadke"] = Convert.ToInt32(A5chbx_pyad_kasr_ezafe.Checked);
                StiR["p_visitornam"] = Convert.ToInt32(A5chbx_pvnam_title.Checked);

                // Same test as A5chbx_active_pstimal.Checked. When it is unchecked, none of the
                // font, p_, w_ or l_ variables are set, and the template keeps whatever values it
                // defines for them.
                if (Convert.ToInt32(A5chbx_active_pstimal.Checked) == 1)
                {
                    // NumericUpDown.Value is a decimal, converted to float because that is the
                    // type these report variables receive.
                    StiR["fontsizetxt"] = Convert.ToSingle(A5nupd_sizeftxt.Value);
                    StiR["fontsizenumber"] = Convert.ToSingle(A5nupd_sizefnumber.Value);
                    // The same 0/1 flags that were sent to usersettings, so the report and the
                    // procedure see identical settings.
                    StiR["p_avma"] = Convert.ToInt32(A5chbx_pavma.Checked);
                    StiR["p_yadkala"] = Convert.ToInt32(A5chbx_pyadkala.Checked);
                    StiR["p_takhkala"] = Convert.ToInt32(A5chbx_ptakhkala.Checked);
                    StiR["p_ptk"] = Convert.ToInt32(A5chbx_pptk.Checked);
                    StiR["p_box"] = Convert.ToInt32(A5chbx_pbox.Checked);
                    StiR["p_unit"] = Convert.ToInt32(A5chbx_punit.Checked);
                    StiR["p_numbtxt"] = Convert.ToInt32(A5rd_pnumbtxt.Checked);
                    StiR["p_euprice"] = Convert.ToInt32(A5chbx_peuprice.Checked);
                    StiR["p_namkala"] = Convert.ToInt32(A5chbx_pnamkala.Checked);
                    StiR["p_fjoz"] = Convert.ToInt32(A5chbx_pfjoz.Checked);
                    StiR["p_fkol"] = Convert.ToInt32(A5chbx_pfkol.Checked);
                    StiR["p_fbox"] = Convert.ToInt32(A5chbx_pfbox.Checked);
                    StiR["p_mabkol"] = Convert.ToInt32(A5chbx_pmabkol.Checked);

                    // The same width text is parsed again, this time as float. If it fails to
                    // parse here, the exception reaches the final catch and no preview is shown.
                    StiR["w_avma"] = Convert.ToSingle(mainclass.Nz(A5tb_wavma.Text, "0"));
                    StiR["w_yadkala"] = Convert.ToSingle(mainclass.Nz(A5tb_wyadkala.Text, "0"));
                    StiR["w_takhkala"] = Convert.ToSingle(mainclass.Nz(A5tb_wtakh.Text, "0"));
                    StiR["w_ptk"] = Convert.ToSingle(mainclass.Nz(A5tb_wptk.Text, "0"));
                    StiR["w_box"] = Convert.ToSingle(mainclass.Nz(A5tb_wbox.Text, "0"));
                    StiR["w_unit"] = Convert.ToSingle(mainclass.Nz(A5tb_wunit.Text, "0"));
                    StiR["w_numbtxt"] = Convert.ToSingle(mainclass.Nz(A5tb_wnumbtxt.Text, "0"));
                    StiR["w_numbjoz"] = Convert.ToSingle(mainclass.Nz(A5tb_wjoz.Text, "0"));
                    StiR["w_numbkol"] = Convert.ToSingle(mainclass.Nz(A5tb_wkol.Text, "0"));
                    StiR["w_euprice"] = Convert.ToSingle(mainclass.Nz(A5tb_weuprice.Text, "0"));
                    StiR["w_namkala"] = Convert.ToSingle(mainclass.Nz(A5tb_wnamkala.Text, "0"));
                    StiR["w_fjoz"] = Convert.ToSingle(mainclass.Nz(A5tb_wfjoz.Text, "0"));
                    StiR["w_fkol"] = Convert.ToSingle(mainclass.Nz(A5tb_wfkol.Text, "0"));
                    StiR["w_fbox"] = Convert.ToSingle(mainclass.Nz(A5tb_wfbox.Text, "0"));
                    StiR["w_mabkol"] = Convert.ToSingle(mainclass.Nz(A5tb_wmabkol.Text, "0"));

                    // The l_ variables are set only when the procedure returned at least one table
                    // with at least one row. A failed or empty call leaves them unset.
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Only the first row of the first table is read. Each A5l_ cell is
                            // turned into text and then passed to Nz with "0" as its second
                            // argument before being parsed as a float. A missing column throws and
                            // ends the whole report phase in the final catch.
                            StiR["l_avma"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_avma"].ToString(), "0"));
                            StiR["l_yadkala"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_yadkala"].ToString(), "0"));
                            StiR["l_takhkala"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_takhkala"].ToString(), "0"));
                            StiR["l_ptk"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_ptk"].ToString(), "0"));
                            StiR["l_box"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_box"].ToString(), "0"));
                            StiR["l_unit"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_unit"].ToString(), "0"));
                            StiR["l_numbtxt"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_numbtxt"].ToString(), "0"));
                            StiR["l_numbjoz"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_numbjoz"].ToString(), "0"));
                            StiR["l_numbkol"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_numbkol"].ToString(), "0"));
                            StiR["l_euprice"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_euprice"].ToString(), "0"));
                            StiR["l_namkala"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_namkala"].ToString(), "0"));
                            StiR["l_fjoz"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_fjoz"].ToString(), "0"));
                            StiR["l_fkol"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_fkol"].ToString(), "0"));
                            StiR["l_fbox"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_fbox"].ToString(), "0"));
                            StiR["l_mabkol"] = Convert.ToSingle(mainclass.Nz(ds.Tables[0].Rows[0]["A5l_mabkol"].ToString(), "0"));

                        }
                    }
                }
                // The report's data comes from the caller's pds. The local ds only supplies the l_
                // variables above.
                StiR.RegData(pds);
                // The report is rendered here, before it is passed to
                // objstimal.Create_Stimul_Text_mainfactor and then to the viewer.
                StiR.Render(false);
                // preview the report  
                objstimal.Create_Stimul_Text_mainfactor(StiR);

                // Assigning the report and calling Refresh replaces whatever the A5 viewer was
                // showing.
                A5stiViewer_print.Report = StiR;
                A5stiViewer_print.Refresh();
                // Reads the page named "Page1". A template without that page makes this lookup
                // fail, and the final catch handles it. Paper sizes other than A4 and A5 leave
                // tb_psize_preview unchanged.
                if (StiR.Pages["Page1"].PaperSize == PaperKind.A4)
                {
                    tb_psize_preview.Text = "A4";

                }
                else if (StiR.Pages["Page1"].PaperSize == PaperKind.A5)
                {
                    tb_psize_preview.Text = "A5";
                }

                // Same lookup for orientation. Each branch writes its own fixed label into
                // tb_or_preview, and any other orientation leaves the box as it was.
                if (StiR.Pages["Page1"].Orientation == Stimulsoft.Report.Components.StiPageOrientation.Portrait)
                {
                    tb_or_preview.Text = "عمودی";
                }
                else if (StiR.Pages["Page1"].Orientation == Stimulsoft.Report.Components.StiPageOrientation.Landscape)
                {
                    tb_or_preview.Text = "افقی";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged under the fixed name "setprog" rather than this.Name, unlike the catches
                // in the first phase.
                run_sp.set_exception_log("setprog", "no_sp,print_Stimul_mainfactor()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// The preview button rebuilds only the A5 preview. The regular preview is refreshed by the
        /// Enter-key and factor-type handlers.
        /// </summary>
        private void btn_preview_Click(object sender, EventArgs e)
        {
            showreportA5();
        }



        /// <summary>
        /// Fetches rows from Rp_sellkala_printprc and sends them to print_Stimul_mainfactor with a
        /// template path chosen by cmb_factorType.
        /// </summary>
        private void showreport()
        {
            
            // With nothing selected, the method does nothing at all; the A5 version instead
            // selects the first entry.
            if (cmb_factorType.SelectedIndex == -1) return;
            // Not wrapped in using; the finally block is what closes it on every path.
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
            {
                conn.Open();
                SqlCommand Comm = conn.CreateCommand();
                Comm.CommandType = CommandType.StoredProcedure;
                // No parameters are added, so the procedure runs with its defaults.
                Comm.CommandText = "Rp_sellkala_printprc";
                
                SqlDataAdapter da = new SqlDataAdapter(Comm);
                ds.Clear();
                da.Fill(ds);
             }

               
            catch (SqlException ex)
            {
                // Only SQL errors are shown to the user; other errors in this block are just
                // logged.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Rp_sellkala_printprc", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,showreport()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            // ds was assigned a new DataSet above and is never set to null, so this block always
            // runs. After a failed fill it passes an empty DataSet on to the report.
            if (ds != null)
            {
                try
                {
                    string s_path = rpti.Getpath();
                    String wh;
                    // SelectedValue is converted to an Int32. A null value gives 0, which matches
                    // no case, so nothing is printed. Non-numeric values throw and are caught
                    // below.
                    switch (Convert.ToInt32(cmb_factorType.SelectedValue))
                    {
                        // Values 1 to 9 each map to one .mrt file under the stiReports folder;
                        // e.g. if Getpath returns P, value 2 builds
                        // P\stiReports\MainfactorReport1.mrt. Any other value prints nothing.
                        case 1:
                            wh = s_path + "\\stiReports\\MainfactorReport_all.mrt";
                            print_Stimul_mainfactor(ds, wh);
                        break;
                        case 2:
                            wh = s_path + "\\stiReports\\MainfactorReport1.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                        case 3:
                            wh = s_path + "\\stiReports\\MainfactorReport3.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                        case 4:
                            wh = s_path + "\\stiReports\\mainreportCyvelin.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                        case 5:
                            wh = s_path + "\\stiReports\\MainfactorReport_sellkala.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                        case 6:
                            wh = s_path + "\\stiReports\\MainfactorReport_a5.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                        case 7:
                            wh = s_path + "\\stiReports\\MainfactorReport3_a5.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                        case 8:
                            wh = s_path + "\\stiReports\\MainfactorReport_yad.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                        case 9:
                            wh = s_path + "\\stiReports\\MainfactorReport3_yad.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,showreport()", extention.setlenformsg(ex.Message), "");
                }
            }
                

            }

        /// <summary>
        /// Same fetch as showreport, but driven by A5cmb_factorType; only type 1 goes through the
        /// A5 printing method.
        /// </summary>
        private void showreportA5()
        {
            // Unlike showreport, an empty selection is replaced by the first entry, so a preview
            // is still attempted.
            if (A5cmb_factorType.SelectedIndex == -1) A5cmb_factorType.SelectedIndex = 0;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();

            try
            {
                conn.Open();
                SqlCommand Comm = conn.CreateCommand();
                Comm.CommandType = CommandType.StoredProcedure;
                Comm.CommandText = "Rp_sellkala_printprc";

                SqlDataAdapter da = new SqlDataAdapter(Comm);
                ds.Clear();
                da.Fill(ds);
            }


            catch (SqlException ex)
            {
                // Log tags are the same as in showreport, so log entries from the two methods look
                // alike.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "Rp_sellkala_printprc", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,showreport()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            // Always true for the same reason as in showreport, so the template step runs even
            // after a failed fill.
            if (ds != null)
            {
                try
                {
                    string s_path = rpti.Getpath();
                    String wh;
                    switch (Convert.ToInt32(A5cmb_factorType.SelectedValue))
                    {
                        // Only this case uses the A5 template and print_Stimul_mainfactorA5, which
                        // is the only path that sends the A5 column settings.
                        case 1:
                            wh = s_path + "\\stiReports\\MainfactorReportA5_all.mrt";
                            print_Stimul_mainfactorA5(ds, wh);
                            break;
                        // Cases 2 to 9 use the same files and the same print method as showreport,
                        // so these choices ignore the A5 settings controls.
                        case 2:
                            wh = s_path + "\\stiReports\\MainfactorReport1.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                        case 3:
                            wh = s_path + "\\stiReports\\MainfactorReport3.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                        case 4:
                            wh = s_path + "\\stiReports\\mainreportCyvelin.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                        case 5:
                            wh = s_path + "\\stiReports\\MainfactorReport_sellkala.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                        case 6:
                            wh = s_path + "\\stiReports\\MainfactorReport_a5.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                        case 7:
                            wh = s_path + "\\stiReports\\MainfactorReport3_a5.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                        case 8:
                            wh = s_path + "\\stiReports\\MainfactorReport_yad.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                        case 9:
                            wh = s_path + "\\stiReports\\MainfactorReport3_yad.mrt";
                            print_Stimul_mainfactor(ds, wh);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Logged under the same "showreport()" tag as the regular preview.
                    run_sp.set_exception_log(this.Name, "no_sp,showreport()", extention.setlenformsg(ex.Message), "");
                }
            }


        }



        /// <summary>
        /// This handler and the other empty handlers below have no effect when their event is
        /// raised.
        /// </summary>
        private void label29_Click(object sender, EventArgs e)
        {

        }

        private void label17_Click(object sender, EventArgs e)
        {

        }




        private void uiRadioButton4_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void uiGroupBox9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When wired to FormClosed, this runs after the FormClosing handler below, so
        /// save_form_setting has already been given the form by the time frm_close gets it.
        /// </summary>
        private void setprog_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Called on FormClosing, while the form and its controls still exist.
        /// </summary>
        private void setprog_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Rebuilds both previews on each value change, but only while flag_factortype is true.
        /// When it is false, changes made to the combo box are ignored.
        /// </summary>
        private void cmb_factorType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (flag_factortype)
            {
            showreport();
            showreportA5();
            }
        }



        /// <summary>
        /// Enter rebuilds the regular preview and moves focus on to the number font-size box.
        /// </summary>
        private void nupd_sizeftxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                showreport();
                nupd_sizefnumber.Focus();
            }
        }

        /// <summary>
        /// Enter rebuilds and moves focus to cmb_factorType, ending the Enter chain that started at
        /// nupd_sizeftxt.
        /// </summary>
        private void nupd_sizefnumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                showreport();
               cmb_factorType.Focus();
            }
        }

        private void uiRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void uiGroupBox2_Click(object sender, EventArgs e)
        {

        }

        private void chbx_pbox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter confirms the edited width and rebuilds only the regular preview. Other keys pass
        /// through untouched. The width boxes below follow the same pattern.
        /// </summary>
        private void tb_wbox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                showreport();
            }
        }

        private void rd_pnumbtxt_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void tb_wnumbtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                showreport();
            }
        }

        private void tb_wjoz_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                showreport();
            }
        }

        private void tb_wkol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                showreport();
            }
        }

        private void chbx_punit_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tb_wunit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                showreport();
            }
        }

        private void chbx_pavma_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chbx_pptk_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chbx_ptakhkala_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chbx_peuprice_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chbx_pyadkala_CheckedChanged(object sender, EventArgs e)
        {
        }








        private void chbx_pvnam_title_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chbx_pyad_footer_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same Enter-to-refresh pattern; the A5 preview is not rebuilt here.
        /// </summary>
        private void tb_wavma_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                showreport();
            }
        }

        private void tb_wptk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                showreport();
            }
        }

        private void tb_wtakh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                showreport();
            }
        }

        private void tb_weuprice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                showreport();
            }
        }

        private void tb_wyadkala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                showreport();
            }
        }

        /// <summary>
        /// Empty click handler.
        /// </summary>
        private void foroushset_Click(object sender, EventArgs e)
        {
            

        }


    }
}
