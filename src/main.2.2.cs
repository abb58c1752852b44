/*
 * Static helpers of the main class. They print an 8 cm invoice from a Stimulsoft template, write
 * print titles, footers, appointments and last-balance rows to SQL Server, check and normalize
 * Shamsi date strings, restyle the focused button, and walk the user through moving a temporary
 * record between accounts. printtitle, printfooter and chktaid share the static conn, opening it
 * at the start and closing it in finally. AddAnAppointment and lt2_exec build their own
 * connections from mainclass.ConString(). Most methods catch their errors, log them through
 * run_sp.set_exception_log (SQL errors are also shown), and return quietly, so callers usually get
 * no failure signal.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.CommandBars;
using Microsoft.Win32;
using Stimulsoft.Report.Dictionary;

using Stimulsoft.Report;

using Persia;
using System.Globalization;
using System.Text.RegularExpressions;

namespace  CYVELIN
{
    partial class main
    {
       
              #region prints
        /// <summary>
        /// Fills the 8 cm invoice template with the data set, then previews or prints it. pri
        /// selects what to hide: 2 hides the balance labels and totals, 3 hides the date row, and
        /// any other value hides nothing. shiftstate 1 opens a preview dialog. Any other value
        /// prints at once, but only when printer_Option.IPC() is above zero; otherwise nothing is
        /// printed. d and the two notes are written into text components, and a null among them
        /// throws and ends in the catch.
        /// </summary>
        public static void print_mainfactor_8cm(int pri, DataSet ds, int shiftstate, string p_tozih1, string p_tozih2, string d)
        {
            try
            {

                string tim=mainclass.ShamsiDateNow();
                // The check runs before Load so a missing template stops with a message instead of
                // failing inside the report engine.
                if (!objstimal.isReportExists("MainfactorReport_all-8cm.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست MainfactorReport_all-8cm.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                String strPath;
                strPath = main.getStimulReportsPath() + "MainfactorReport_all-8cm.mrt";
                StiReport stireport = new StiReport();
                stireport.Load(strPath);


                
                // A blank configured name keeps whatever printer is stored in the template itself.
                if (globalvarable.printer_8cm.Trim() != "")
                {
                    stireport.PrinterSettings.PrinterName = globalvarable.printer_8cm;
                }
                
                
                // Components are matched by name. A name that is not in the template gets nothing.
                // A matching component that is not an StiText fails the cast and drops into the
                // catch, so nothing is printed.
                foreach (Stimulsoft.Report.Components.StiComponent comp in stireport.GetComponents())
                {
                    if (comp.Name == "usernam") ((Stimulsoft.Report.Components.StiText)(comp)).Text = rpti.curusernam().ToString(); 
                    // The "tim" box receives the caller's d, while the "printtozih" box receives
                    // the current Shamsi date read into tim above.
                    if (comp.Name == "tim") ((Stimulsoft.Report.Components.StiText)(comp)).Text = d.ToString();
                    if (comp.Name == "printtozih") ((Stimulsoft.Report.Components.StiText)(comp)).Text = tim;

                    if (comp.Name == "tozih1") ((Stimulsoft.Report.Components.StiText)(comp)).Text = p_tozih1.ToString(); 
                    if (comp.Name == "tozih2") ((Stimulsoft.Report.Components.StiText)(comp)).Text = p_tozih2.ToString(); 

                    
                }
                // Disabled components are left out of the rendered page. For pri 2 this removes
                // both balance rows and their labels from this print only; the template file is
                // not changed.
                if (pri == 2)
                {

                    ((Stimulsoft.Report.Components.StiComponent)stireport.GetComponentByName("txt_totmand_lbl")).Enabled = false;
                    ((Stimulsoft.Report.Components.StiComponent)stireport.GetComponentByName("txt_totmand")).Enabled = false;
                    ((Stimulsoft.Report.Components.StiComponent)stireport.GetComponentByName("txt_tsm")).Enabled = false;
                    ((Stimulsoft.Report.Components.StiComponent)stireport.GetComponentByName("txt_lastmand_lbl")).Enabled = false;
                    ((Stimulsoft.Report.Components.StiComponent)stireport.GetComponentByName("txt_lastmand")).Enabled = false;
                    ((Stimulsoft.Report.Components.StiComponent)stireport.GetComponentByName("txt_tstm")).Enabled = false;
                }
                if (pri == 3)
                {

                    ((Stimulsoft.Report.Components.StiComponent)stireport.GetComponentByName("txt_date_lbl")).Enabled = false;
                    ((Stimulsoft.Report.Components.StiComponent)stireport.GetComponentByName("txt_date")).Enabled = false;
                }

                // Data is registered after the component edits, so the rendered report carries
                // both the set texts and the rows of ds.
                stireport.RegData(ds);
                frm_PrintDialog f;
                // shiftstate 1 passes the loaded report to frm_PrintDialog and shows it through
                // myclass.s.showf, leaving the print decision to the user.
                if (shiftstate == 1)
                {
                    f = new frm_PrintDialog(stireport);
                    CYVELIN.myclass.s.showf(f);                
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        // Turning off the printer dialog makes Print send the report straight to
                        // the printer chosen above, with no prompt.
                        stireport.PrinterSettings.ShowDialog = false;
                        stireport.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above shows one generic printer message and logs the
                // exception text, shortened by setlenformsg.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("class main", "no_sp,print_mainfactor_8cm", extention.setlenformsg(ex.Message), "");
            }
        }

      

        #endregion

        #region   Func SQLquery
        public static void chage_obdato(long idtaf)
        {
            
                
            
        }
       //  add new app in main 
        public static void AddAnAppointment(int NewAppointmentContactID,
                                                          DateTime NewAppointmentDate,
                                                          string NewAppointmentText,
                                                          int NewAppointmentGroupNumber,
                                                          int UserID,
                                                          DateTime InsertDate)
        {
            // Inserts one appointment through dbo.InsertNewAppointment on a connection of its own,
            // always with @IsDone 0 so the new appointment starts as not done. Exceptions from
            // opening or executing are not caught here and reach the caller.
            SqlConnection TempConnection = new SqlConnection(mainclass.ConString());
            TempConnection.Open();

            SqlCommand AddAppointmentCommand = new SqlCommand("dbo.InsertNewAppointment", TempConnection);
            AddAppointmentCommand.CommandType = CommandType.StoredProcedure;
            AddAppointmentCommand.Parameters.AddWithValue("@ContactID", NewAppointmentContactID);
            AddAppointmentCommand.Parameters.AddWithValue("@StartDateTime", NewAppointmentDate);
            AddAppointmentCommand.Parameters.AddWithValue("@AppointmentText", NewAppointmentText);
            AddAppointmentCommand.Parameters.AddWithValue("@IsDone", 0);
            AddAppointmentCommand.Parameters.AddWithValue("@GroupNumber", NewAppointmentGroupNumber);
            AddAppointmentCommand.Parameters.AddWithValue("@UserID", UserID);
            AddAppointmentCommand.Parameters.AddWithValue("@InsertDate", InsertDate);

            AddAppointmentCommand.ExecuteNonQuery();

            TempConnection.Close();
        }

        /// <summary>
        /// Highlights the focused button of the active form. A button whose font is not regular and
        /// whose text is not already red gets red text and a regular 9.25 pt Tahoma font. black
        /// reverses exactly this state. Other controls are left alone.
        /// </summary>
        public static void red()
        {
            try
            {
                // With no active form, frm is null, the next line throws, and the exception is
                // only logged.
                System.Windows.Forms.Form frm = Form.ActiveForm;
                System.Windows.Forms.Control btn = frm.ActiveControl;
                if (btn is System.Windows.Forms.Button)
                {
                    if ((btn.Font.Style != FontStyle.Regular) && (btn.ForeColor != System.Drawing.Color.Red))
                    {
                        ((System.Windows.Forms.Button)btn).ForeColor = System.Drawing.Color.Red;
                        ((System.Windows.Forms.Button)btn).Font = new Font("tahoma", 9.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
                    }
                }
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("main(class)", "no_sp,red()", extention.setlenformsg(ex.Message), "");
            }
          
        }

        /// <summary>
        /// Unlocks an account. Status 3 is treated as locked, and unlocking sets it to -1.
        /// </summary>
       //print title of doc in sql 
        public static void printtitle(int cod, long nf, int typestut, long idt)
        {
            try
            {
                // Calls printtitle_sp with the code, number, type, id and the current local time
                // to record a document title. conn is the shared static connection, so it must be
                // closed on entry, because opening an open SqlConnection throws. finally closes it
                // again whether or not the call worked.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "printtitle_sp";
                // CommandTimeout counts seconds, so 15000 lets the procedure run for about 4.2
                // hours (15000 / 3600) before timing out.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@typestut", typestut);
                cmd.Parameters.AddWithValue("@nf", nf);
                cmd.Parameters.AddWithValue("@idt", idt);
                cmd.Parameters.AddWithValue("@dat", DateTime.Now);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException u)
            {
                // SQL errors are shown with the procedure name and logged with "0" as the last
                // field. Any other error is only logged.
                MessageBox.Show("printtitle" + extention.setlenformsg(u.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "printtitle_sp", extention.setlenformsg(u.Message), "0" );
            }

            catch (Exception u)
            {
                run_sp.set_exception_log("main(class)", "no_sp,printtitle()", extention.setlenformsg(u.Message), "");                
            }
            finally { conn.Close(); }
        }
        //print footer of doc in sql
        public static void printfooter( int cod, long idt, int ftype)
        {
            try
            {
                
                // Same pattern as printtitle, for printfooter_sp with the code, footer type and id
                // and no time stamp. The shared conn is opened here and closed in finally.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "printfooter_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@cod", cod);
                cmd.Parameters.AddWithValue("@ftype", ftype);
                cmd.Parameters.AddWithValue("@idt", idt);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException u)
            {
                MessageBox.Show("printfooter" + extention.setlenformsg(u.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "printfooter_sp", extention.setlenformsg(u.Message), "0");
            }
            catch (Exception u)
            {
                run_sp.set_exception_log("main(class)", "no_sp,printfooter()", extention.setlenformsg(u.Message), "");                
            }
            finally { conn.Close(); }
        }
      
        // delete all row of
        public static void ltc(long idcst)
        {
            try
            {
                // Deletes every fn_mandtmp() row for one customer id. The id is looked up first,
                // and the method returns without deleting when the lookup is empty or equals
                // "-10000".
                string c = mainclass.DLookup("idcast", "fn_mandtmp()", "idcast=" + idcst.ToString());
                if (!string.IsNullOrEmpty(c) && c != "-10000")
                {
                    // idcst is a long, so joining it into the SQL text can add only digits and a
                    // minus sign.
                    mainclass.runsql( "delete from " +
                           "fn_mandtmp() where idcast=" + idcst.ToString());
                }
                else return;
               
            }
            catch (Exception u)
            {
                run_sp.set_exception_log("main(class)", "no_sp,ltc()", extention.setlenformsg(u.Message), "");                
            }
        }
        // last t
        public static void lt2(long idcast, double man, string tsh, string dat)
        {
            try
            {
                // Stores the last balance, shift text and date for one customer id. If lasttot()
                // already holds the id, the existing row is updated; otherwise a new row is
                // inserted. For idcast 25 with a row present, mand, tsh and dat of that row are
                // overwritten. With none, the row (25, man, tsh, dat) is added.
                DataSet ds = new DataSet();
                string s = "select * from lasttot()";

                ds = mainclass.selsql(s);
                if (ds != null || ds.Tables[0].Rows.Count > 0)
                {
                    // The lookup reads lasttot(), while the writes go to fn_lasttot(). An empty
                    // lookup result leads to the insert branch.
                    string c = mainclass.DLookup("idcast", "lasttot()", "idcast= " + idcast);
                    if (!string.IsNullOrEmpty(c))
                    {
                        // Both statements go through lt2_exec as parameters, so tsh and dat are
                        // never spliced into the SQL text.
                        lt2_exec("update fn_lasttot() set mand= @mand , tsh= @tsh , dat= @dat where idcast = @idcast",
                               idcast, man, tsh, dat);
                        ds.Dispose();
                    }
                    else
                    {
                        lt2_exec("insert into fn_lasttot() (idcast,mand,tsh,dat) values( @idcast , @mand , @tsh , @dat )",
                              idcast, man, tsh, dat);
                        return;
                    }
                }
                else
                {
                    lt2_exec(
                              "insert into fn_lasttot() (idcast,mand,tsh,dat) values( @idcast , @mand , @tsh , @dat )",
                              idcast, man, tsh, dat);
                }




            }
            catch (Exception u)
            {
                // Failures are logged only, and the caller is not told whether the row was
                // written.
                run_sp.set_exception_log("main(class)", "no_sp,lt2()", extention.setlenformsg(u.Message), "");                
            }
        }
        private static void lt2_exec(string sql, long idcast, double man, string tsh, string dat)
        {
            // Runs one statement on a fresh connection. The using blocks dispose both the command
            // and the connection even when ExecuteNonQuery throws.
            using (SqlConnection tempConnection = new SqlConnection(mainclass.ConString()))
            using (SqlCommand cmd = new SqlCommand(sql, tempConnection))
            {
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@mand", man);
                // A null tsh is stored as an empty string, while a null dat is stored as database
                // NULL.
                cmd.Parameters.AddWithValue("@tsh", tsh ?? "");
                cmd.Parameters.AddWithValue("@dat", (object)dat ?? DBNull.Value);
                tempConnection.Open();
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Normalizes a typed date with exactly two slashes to yyyy/mm/dd, and returns an empty
        /// string for anything it rejects or cannot parse. For example, "1402/5/7" has slashes at 4
        /// and 6 and becomes "1402/05/07", and "7/5/85" becomes "1385/05/07".
        /// </summary>
        public static string machdate(string dat)
        {
            try
            {

                string strsal, strrooz, strmah;
                int f1 = 0, f2 = 0, i = 0;
                // Nz turns a null input into an empty string, which has no slashes and so returns
                // empty at the f2 check.
                dat = mainclass.Nz(dat, "");
                if (dat.Length > 10) return "";
                // f1 records the index of the first slash and f2 the second. A third slash returns
                // at once because f2 is already set. A slash at index 0 leaves f1 at 0, so the
                // next slash is taken as the first.
                for (i = 0; i < dat.Length; i++)
                {
                    if (dat.Substring(i, 1) == "/" && f2 != 0) return "";
                    if (dat.Substring(i, 1) == "/" && f1 != 0) f2 = i;
                    if (dat.Substring(i, 1) == "/" && f1 == 0) f1 = i;

                }
                // Fewer than two slashes leaves f2 at 0. A first slash at index 5 is refused, and
                // the gap between slashes must hold one or two month digits.
                if (f2 == 0) return "";
                if (f1 == 5) return "";

                if (f2 - f1 != 2 && f2 - f1 != 3) return "";
                // A first part longer than two characters is read as the year (year/month/day).
                // Otherwise the order is day/month/year.
                if (f1 > 2)
                {
                    strsal = dat.Substring(0, f1);
                    strmah = (dat.Substring(f1 + 1, f2 - f1 - 1));
                    strrooz = (dat.Substring(f2 + 1, dat.Length - f2 - 1));
                }
                else
                {
                    strrooz = dat.Substring(0, f1);
                    strmah = (dat.Substring(f1 + 1, f2 - f1 - 1));
                    strsal = (dat.Substring(f2 + 1, dat.Length - f2 - 1));
                }
                // When the first part has four digits, or the day read so far is over 31, the year
                // is taken from the front and the day from the end. This lets "85/5/7" be read as
                // year 85, month 5, day 7, since 85 cannot be a day.
                if (f1 == 4 || Convert.ToInt32(mainclass.Nz(strrooz, "0")) > 31)
                {
                    strsal = dat.Substring(0, f1);
                    strrooz = (dat.Substring(f2 + 1, dat.Length - f2 - 1));

                }
                // Days 0 to 31 and months 0 to 12 pass. A part that is not a number makes
                // Convert.ToInt32 throw, and the catch returns an empty string.
                if (Convert.ToInt32(mainclass.Nz(strrooz, "0")) > 31) return "";
                if (Convert.ToInt32(mainclass.Nz(strmah, "0")) > 12) return "";
                if (Convert.ToInt32(mainclass.Nz(strrooz, "0")) < 0) return "";
                if (Convert.ToInt32(mainclass.Nz(strmah, "0")) < 0) return "";
                if (Convert.ToInt32(mainclass.Nz(strsal, "0")) < 0) return "";
                
                // Years below 50 are refused, so "7/5/02" returns empty. A two-digit year of 50 or
                // more gets "13" in front, so 85 becomes 1385.
                if (Convert.ToInt32(mainclass.Nz(strsal, "0")) < 50) return "";
                if (strrooz.Length == 1) strrooz = "0" + strrooz;
                if (strmah.Length == 1) strmah = "0" + strmah;
                if (strsal.Length == 2) strsal = "13" + strsal;
                return strsal + "/" + strmah + "/" + strrooz;

            }
            catch (Exception u)
            {
                run_sp.set_exception_log("main(class)", "no_sp,machdate()", extention.setlenformsg(u.Message), "");                
                return "";
            }
        }
        //convert persian date to engilish
        public static DateTime ptoe(string a)
        {
            // Reads a Shamsi date from fixed positions: year at 0-3, month at 5-6 and day at 8-9,
            // the layout machdate produces. PersianCalendar then converts it to a Gregorian
            // DateTime at midnight, so "1402/05/07" is read as 1402, 5, 7. Short strings,
            // non-digits or an invalid Shamsi day throw to the caller, since nothing is caught
            // here.
            int y, m, d;

            PersianCalendar pc = new PersianCalendar();
            y = Convert.ToInt32(a.Substring(0, 4));
            m = Convert.ToInt32(a.Substring(5, 2));
            d = Convert.ToInt32(a.Substring(8, 2));
            DateTime myDateTime = new DateTime();
            myDateTime = pc.ToDateTime(y, m, d, 0, 0, 0, 0);
            return myDateTime;

        }
        /// <summary>
        /// Checks that a 10-character string is a Shamsi date in yyyy/mm/dd or dd/mm/yyyy form. The
        /// patterns are not anchored, but each is exactly 10 characters long, so after the length
        /// check a match covers the whole string. If neither pattern matches, type stays 0 and the
        /// text is read as dd/mm/yyyy. Non-digits then throw, and the catch returns false.
        /// </summary>
        public static bool isdatep(string dat)
        {

            string sp = "\\d\\d\\d\\d/\\d\\d/\\d\\d";
            string rp = "\\d\\d/\\d\\d/\\d\\d\\d\\d";
            int type = 0;
            try
            {
                long year, mah;
                long day = 0;

                if (dat.Length != 10) return false;
                if (Regex.Match(dat, sp).Success) type = 1;
                if (Regex.Match(dat, rp).Success) type = 2;
                string ssal, srooz, smah;
                if (type == 1)
                {
                    ssal = dat.Trim().Substring(0, 4);
                    year = Convert.ToInt64(dat.Trim().Substring(0, 4));
                    smah = dat.Trim().Substring(5, 2);
                    mah = Convert.ToInt64(dat.Trim().Substring(5, 2));
                    srooz = dat.Trim().Substring(dat.Length - 2, 2);
                    day = Convert.ToInt64(dat.Trim().Substring(dat.Length - 2, 2));
                }
                else
                {
                    srooz = dat.Trim().Substring(0, 2);
                    day = Convert.ToInt64(dat.Trim().Substring(0, 2));
                    smah = dat.Trim().Substring(3, 2);
                    mah = Convert.ToInt64(dat.Trim().Substring(3, 2));
                    ssal = dat.Trim().Substring(dat.Length - 4, 4);
                    year = Convert.ToInt64(dat.Trim().Substring(dat.Length - 4, 4));
                }
                // The year must be 0 to 1500, the month 0 to 12 and the day 0 to 31, and months 7
                // to 12 allow at most 30 days. Day 30 of month 12 passes only when the year minus
                // 1379 divides by 4. For example, 1399 gives 20 and passes, while 1400 gives 21
                // and is refused.
                if (year > 1500 || year < 0) return false;
                if (mah > 12 || mah < 0) return false;
                if (day > 31 || day < 0) return false;
                if (day > 30 && mah > 6) return false;
               if ((year - 1379) % 4 != 0)  if (day == 30 && mah == 12) return false; 
                if (type == -5) return false;
                dat = ssal + smah + srooz;
                return true;
            }
            catch (Exception u)
            {
                run_sp.set_exception_log("main(class)", "no_sp,isdatep()", extention.setlenformsg(u.Message), "");
                return false;
            }

        }

        /// <summary>
        /// Applies the same rules as isdatep but reports the matched form through type: 1 for
        /// yyyy/mm/dd, 2 for dd/mm/yyyy, and -5 when a numeric check fails. When neither pattern
        /// matches, type keeps the value the caller passed in, and the later branch reads the text
        /// as dd/mm/yyyy.
        /// </summary>
        public static bool isdatep1(string dat,ref int type)
        {

            string sp = "\\d\\d\\d\\d/\\d\\d/\\d\\d";
            string rp = "\\d\\d/\\d\\d/\\d\\d\\d\\d";
            try
            {
                long year, mah;
                long day = 0;

                if (dat.Length != 10) return false;
                if (Regex.Match(dat, sp).Success) type = 1;
                if (Regex.Match(dat, rp).Success) type = 2;
                // These three checks always read the yyyy/mm/dd positions of the trimmed text,
                // whichever pattern matched. A failure sets type to -5 and returns false before
                // any conversion runs.
                if (!mainclass.IsNumeric(dat.Trim().Substring(0, 4), "", 0, 0)) { type = -5; return false; }
                if (!mainclass.IsNumeric(dat.Trim().Substring(5, 2), "", 0, 0)) { type = -5; return false; }
                if (!mainclass.IsNumeric(dat.Trim().Substring(dat.Length - 2, 2), "", 0, 0)) { type = -5; return false; }
                if (type == 1)
                {
                   
                    year = Convert.ToInt64(dat.Trim().Substring(0, 4));
                    mah = Convert.ToInt64(dat.Trim().Substring(5, 2));
                    day = Convert.ToInt64(dat.Trim().Substring(dat.Length - 2, 2));
                }
                else
                {
                    day = Convert.ToInt64(dat.Trim().Substring(0, 2));
                    mah = Convert.ToInt64(dat.Trim().Substring(3, 2));
                    year = Convert.ToInt64(dat.Trim().Substring(dat.Length - 4, 4));
                }
                if (year > 1500 || year < 0) return false;
                if (mah > 12 || mah < 0) return false;
                if (day > 31 || day < 0) return false;
                if (day > 30 && mah > 6) return false;
                if ((year - 1379) % 4 != 0) if (day == 30 && mah == 12) return false;
                if (type == -5) return false;
                return true;
            }
            catch (Exception u)
            {
                run_sp.set_exception_log("main(class)", "no_sp,isdatep1()", extention.setlenformsg(u.Message), "");
                return false;
            }

        }
        /// <summary>
        /// Undoes red. If the focused button has a regular font and red text, it goes back to black
        /// text and a bold 8.25 pt Tahoma font. Buttons in any other state, and other controls,
        /// stay as they are. With no active form, the error is only logged.
        /// </summary>
        public static void black()
        {
            try
            {
                System.Windows.Forms.Form frm = Form.ActiveForm;
                System.Windows.Forms.Control btn = frm.ActiveControl;
                if (btn is System.Windows.Forms.Button )
                {
                    if ((btn.Font.Style == FontStyle.Regular) && (btn.ForeColor == System.Drawing.Color.Red))
                    {
                        ((System.Windows.Forms.Button)btn).ForeColor = System.Drawing.Color.Black;
                        ((System.Windows.Forms.Button)btn).Font = new Font("tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                    }
                }
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("main(class)", "no_sp,black()", extention.setlenformsg(ex.Message), "");                
            }
        }
        /// <summary>
        /// Asks chktaid_sp whether the record with this id is confirmed, and returns the taid
        /// column of the first result row as a bool. It shares the static conn and closes it in
        /// finally, which runs after the return value is computed. Any failure, including an empty
        /// result or a null taid, returns false, and SQL errors are also shown to the user.
        /// </summary>
        public static bool chktaid(long idsanad)
        {
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "chktaid_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);



                return Convert.ToBoolean(ds.Tables[0].Rows[0]["taid"]);

            }
            catch (SqlException u)
            {
                MessageBox.Show(extention.setlenformsg(u.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "chktaid_sp", extention.setlenformsg(u.Message),"0");
                return false;
            }
           
            catch (Exception u)
            {
                run_sp.set_exception_log("main(class)", "no_sp,chktaid()", extention.setlenformsg(u.Message), "");
                return false;
            }
            finally { conn.Close(); }
        }
        /// <summary>
        /// Prompts for the temporary record number until the text is numeric or empty. Empty input
        /// shows a stop message and returns with st false and b empty. Numeric input goes to
        /// chktaid, and st becomes true only when that record is not confirmed. In both of those
        /// cases b keeps the entered text.
        /// </summary>
        public static void sql_chidcastfactor_chk_inputnumber(out bool st, out string b)
        {
            try
            {
                // st and b are reset at the top of each pass, so every return leaves both out
                // parameters assigned, as the language requires.
                while (true)
                {
                    st = false;
                    b = "";
                    b = mainclass.Nz(InputBox.Show("لطفا شماره ثبت موقت را وارد کنید", "انتقال ثبت بین حسابها"), "");
                    if (b.Trim() == "")
                    {
                        MessageBox.Show("توقف عملیات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (mainclass.IsNumeric(b, "", 0, 0)) break;
                    MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                // The text passed IsNumeric, but Convert.ToInt32 still throws on a value it cannot
                // fit or parse. The catch then sets b to "-1" and st to false.
                if (chktaid(Convert.ToInt32(b )))
                {
                    MessageBox.Show("این ثبت تایید شده و امکان تغییر در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    st = true; 
                }
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("main(class)", "no_sp,sql_chidcastfactor_chk_inputnumber()", extention.setlenformsg(ex.Message), "");
                b = "-1";
                st = false;
            }
        }
        /// <summary>
        /// Runs the same prompt loop for the account that holds the invoice now, with no record
        /// check. Any numeric text sets st true, empty text stops with st false, and an exception
        /// sets b to "-1".
        /// </summary>
        public static void sql_chidcastfactor_chk_mab(out bool st, out string b)
        {
            try
            {
                while (true)
                {
                    b = "";
                    st = false;
                    b = mainclass.Nz(InputBox.Show("لطفا شماره حساب شخصی را وارد کنید که فاکتور در حال حاضر در حساب او ثبت شده است", "تغییر شماره حساب فاکتور"), "");
                    if (b.Trim() == "")
                    {
                        MessageBox.Show("توقف عملیات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (mainclass.IsNumeric(b, "", 0, 0)) break;
                    MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
               
                     st = true;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("main(class)", "no_sp,sql_chidcastfactor_chk_mab()", extention.setlenformsg(ex.Message), "");
                b = "-1";
                st = false;
            }
        }
        /// <summary>
        /// Runs the same prompt loop for the account the invoice should move to. It returns as soon
        /// as the text is numeric and does not check that the account exists.
        /// </summary>
        public static void sql_chidcastfactor_chk_magh(out bool st, out string b)
        {
            try
            {
                while (true)
                {
                    st = false;
                    b = "";
                    b = mainclass.Nz(InputBox.Show("لطفا شماره حساب شخص را وارد کنید که می خواهید فاکتور به حساب او منتقل گردد", "تغییر شماره حساب فاکتور"), "");
                    if (b.Trim() == "")
                    {
                        MessageBox.Show("توقف عملیات", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (mainclass.IsNumeric(b, "", 0, 0)) break;
                    MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                
                    st = true;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("main(class)", "no_sp,sql_chidcastfactor_chk_magh()", extention.setlenformsg(ex.Message), "");
                b = "-1";
                st = false;
            }
        }
        /// <summary>
        /// Guides moving a temporary record to another account, gated on permission 50 from
        /// mainclass.cup. The steps run in a fixed order. First come the record number and the
        /// current account. A Dcount on fn_naghd then proves the record is under that account, and
        /// a yes/no shows that account's name from tafseal. Last come the new account and a second
        /// yes/no. A No, a failed check or empty input ends the chain, with or without a message,
        /// and exceptions are only logged.
        /// </summary>
        public static void sql_chidcastfactor()
        {
            try
            {
                long idfac;
                string s = "", sa = "";
                decimal akh, idt;
                bool chk = false;
                SqlConnection tempConnection = mainclass.ConnectionString();
                // A false result from cup(50) shows the no-access message and skips every later
                // step.
                if (!mainclass.cup(50)) { System.Windows.Forms.MessageBox.Show("شما مجوز ورود به این بخش را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
                else
                {
                    sql_chidcastfactor_chk_inputnumber(out chk, out sa);
                    if (chk)
                    {
                        // sa is reused as the out text of each prompt, so after each call it holds
                        // the latest entry. The two tafseal name lookups below read its value at
                        // that point.
                        idfac = Convert.ToInt32(sa);
                        sql_chidcastfactor_chk_mab(out chk, out sa);
                        if (chk)
                        {
                            idt = Convert.ToInt32(sa);
                            // A count of zero means no fn_naghd row has this record number under
                            // the current account, so the user is told and nothing else happens.
                            if (mainclass.Dcount("id", "fn_naghd", "numfact=" + idfac + "and idtafseal=" + idt) == 0) { System.Windows.Forms.MessageBox.Show("این ثبت موقت در این حساب وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
                            else
                            {
                                s = mainclass.Nz(mainclass.DLookup("nam", "tafseal", "id = " + sa), "");
                                if (System.Windows.Forms.MessageBox.Show("این ثبت موقت از حساب" + s + "خارج می گردد", "نرم افزارحسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    sql_chidcastfactor_chk_magh(out chk, out sa);
                                    if (chk)
                                    {
                                        akh = Convert.ToInt32(sa);
                                        // The name is read from tafseal by the id just entered. If
                                        // the lookup gives nothing, Nz makes it an empty string,
                                        // and the confirmation shows no name.
                                        s = mainclass.Nz(mainclass.DLookup("nam", "tafseal", "id = " + sa), "");
                                        if (System.Windows.Forms.MessageBox.Show("این ثبت موقت به حساب" + s + "منظور می گردد", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            if (mainclass.Dcount("", "tafseal", "") == 0) System.Windows.Forms.MessageBox.Show("اين شماره حسابها وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("main(class)", "no_sp,sql_chidcastfactor()", extention.setlenformsg(ex.Message), "");              
            }
        }
        #endregion

    }
}
