/*
 * Static handlers that open report and document dialogs or print reports from the database. Each
 * shift handler checks that the calling control is named "a1", asks mainclass.cup with a fixed
 * number, and opens a modal form through myclass.s.showf_showdialog, disposing it afterwards. The
 * two print methods share one shape. They fill a DataSet on a short-lived connection, show and log
 * any SQL error, and close the connection in finally. A second try block then hands the data to a
 * print routine in main, so that step runs even after a failed query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.EditControls;


namespace CYVELIN
{
    class mykey
    {
        public mykey()
        {

        }

        /// <summary>
        /// Shown by the shift handlers when the control is not "a1". payam2 is shown by chfactor
        /// when mainclass.cup(13) returns false.
        /// </summary>
        static string payam1 = "شما مجوز ورود به اين گزارش را نداريد";
        static string payam2 = "شما مجوز ورود به اين قسمت را نداريد";
        public static void shiftf3(Control form)
        {
            // The else belongs to this name check, so payam1 appears only for a control not named
            // "a1". When cup returns false, this method shows nothing.
            if (form.Name == "a1")
            {
                if (mainclass.cup(78))
                {
                    reportchk t = new reportchk();
                    // Dispose runs only after the modal dialog returns, releasing the form once
                    // the user has closed it.
                    myclass.s.showf_showdialog(t); t.Dispose();
                }
            }
            else
                MessageBox.Show(payam1);
        }
        public static void shiftf4(Control form)
        {
            if (form.Name == "a1")
            {
                if (mainclass.cup(79))
                {
                    factors t = new factors();
                    myclass.s.showf_showdialog(t);
                    t.Dispose();
                }
            }
            else
                MessageBox.Show(payam1);
        }
        public static void shiftf5(Control form)
        {
            if (form.Name == "a1")
            {
                if (mainclass.cup(82))
                {
                    reportprc t = new reportprc();
                    myclass.s.showf_showdialog(t);
                    t.Dispose();
                }
            }
            else
                MessageBox.Show(payam1);
        }
        public static void shiftf6(Control form)
        {
            if (form.Name == "a1")
            {
                if (mainclass.cup(81))
                {
                    totreport t = new totreport();
                    myclass.s.showf_showdialog(t);
                    t.Dispose();
                }
            }
            else
                MessageBox.Show(payam1);
        }

        public static void shiftf7(Control form)
        {
            if (form.Name == "a1")
            {
                if (mainclass.cup(109))
                {
                }
            }
            else
                MessageBox.Show(payam1);
        }
        public static void shiftf8(Control form)
        {
            if (form.Name == "a1")
            {
                if (mainclass.cup(83))
                {
                    asnad t = new asnad();
                    myclass.s.showf_showdialog(t);
                    t.Dispose();
                }
            }
            else
                MessageBox.Show(payam1);
        }
        public static void f7(Control form)
        {
            if (form.Name == "a1")
            {
            }
            else
                MessageBox.Show(payam1);
        }
        /// <summary>
        /// Runs the stored procedure Rp_sellkala_printprc with no parameters and passes the whole
        /// filled DataSet to main.print_Stimul_mainfactor.
        /// </summary>
        public static void shiftf9()
        {
            string s = "";
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "Rp_sellkala_printprc";

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                da.Dispose();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // SQL failures are logged under the procedure name with "0" as the last argument.
                // Other failures use a "no_sp" label and an empty string.
                run_sp.set_exception_log("mykey(class)", "Rp_sellkala_printprc", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ww)
            {
                run_sp.set_exception_log("mykey(class)", "no_sp,shiftf9()", extention.setlenformsg(ww.Message), "");
            }
            finally
            {
                // Close runs whether or not Open or Fill succeeded. Calling Close on a
                // SqlConnection that never opened has no effect.
                con.Close();
            }

            try
            {
                s = rpti.Getpath();
                if (ds != null)
                {
                    // If the query failed, ds is still an empty DataSet, so the print call
                    // receives it with no tables.
                    main.print_Stimul_mainfactor(ds, 0, 1, 1, 1);

                }
                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mykey(class)", "no_sp,shiftf9()", extention.setlenformsg(ex.Message), "");
            }

        }
        /// <summary>
        /// Reads the first shfactor value from printtitle as an int t. It builds a table with
        /// c.havaleAnbar2(t) and prints it with main.print_Stimul_havale. rpti.userset is called
        /// before any of this.
        /// </summary>
        public static void ctrlf9_printhavale()
        {
            // Stays 0 when printtitle returns no rows, and in that case 0 is passed to
            // havaleAnbar2.
            int t = 0;
            RptClass c = new RptClass();
            rpti.userset();

            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = "SELECT   shfactor  FROM   printtitle";
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                da.Dispose();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("mykey(class)", "ctrlf9_printhavale", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ww)
            {
                run_sp.set_exception_log("mykey(class)", "no_sp,ctrlf9_printhavale()", extention.setlenformsg(ww.Message), "");
            }
            finally
            {
                con.Close();
            }

            try
            {
                if (ds != null)
                {
                    // If the query failed, ds has no tables and Tables[0] throws. The catch below
                    // then shows and logs the error, and nothing is printed.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Nz is given "0" as its fallback text. For example, a stored shfactor of
                        // 12 becomes "12" and then t = 12. Text that is not numeric makes
                        // Convert.ToInt32 throw, and that is handled by the catch below.
                        t = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["shfactor"].ToString(), "0"));

                    }
                    DataTable da2 = new DataTable(); 
                    da2 = c.havaleAnbar2(t);
                    main.print_Stimul_havale(da2, 0, 1, 1);
                    da2.Dispose();
                }
                ds.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "no_sp,ctrlf9_printhavale()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Shows payam2 when mainclass.cup(13) returns false. An exception raised by the check is
        /// only logged, never shown to the user.
        /// </summary>
        public static void chfactor()
        {
            try
            {
                if (mainclass.cup(13))
                {
                }
                else
                    System.Windows.Forms.MessageBox.Show(payam2);
            }
            catch (Exception ex)
            { run_sp.set_exception_log("mykey(class)", "no_sp,chfactor()", extention.setlenformsg(ex.Message), ""); }
        }

    }

}
