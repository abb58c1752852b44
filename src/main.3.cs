/*
 * Static helpers of the main class that turn quantities into pack-and-unit text and back, trim
 * paths, look up cheque serials and the next free tafseal number, unlock an account, print a
 * document through a Stimulsoft report, run the file and network lock checks, and call stored
 * procedures. The database helpers share one pattern: build a command, run it, show any
 * SqlException text in a right-aligned message box, record it with run_sp.set_exception_log, and
 * return a neutral value (false, 0, 1 or an empty string) instead of rethrowing. chksereal,
 * refreshlastbay and add_to_yad_factor open and close the shared conn themselves, so conn must be
 * closed whenever they are called; the others make their own connection. chk_soft_lock and
 * chk_lock_net both write globalvarable.lock_type, and chk_lock_net skips the network lock once
 * chk_soft_lock has set it to 1.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace CYVELIN
{
    partial class main
    {
        /// <summary>
        /// Moves a temporary entry after a permission check on 50. Each of the two confirmation
        /// boxes must be answered Yes before the next step runs.
        /// </summary>
        /// <summary>
        /// Formats a unit count as "packs*packSize+rest". With a=25 and b=12 this gives "2*12+1",
        /// and a=-25 gives "-(2*12+1)". If b is 0 it returns "" so nothing is ever divided by zero.
        /// </summary>
        public static string numbtxt(decimal a, int b)
        {
            try
            {
                if (b != 0)
                {
                    decimal k, hh;
                    decimal anum;

                    // The sign is set aside and all the arithmetic runs on the magnitude; the sign
                    // comes back at the end as a "-( )" wrapper around the whole text.
                    anum = Math.Abs(a);

                    k = anum / b;
                    // Math.Round on a decimal rounds a half to the even neighbour by default, so a
                    // quotient of exactly 2.5 gives 2 packs and one of 3.5 gives 4.
                    k = Math.Round(k);
                    hh = anum - (Math.Round(k) * b);
                    // The rest keeps two decimals: a=25.257, b=12 gives 2 packs and a rest of
                    // 1.257, rounded to 1.26.
                    hh = Math.Round(hh * 100) / 100;

                    string r;
                    r = Convert.ToString(k).Trim() + '*' + Convert.ToString(b).Trim();
                    // A zero rest is left out, so a=24, b=12 gives just "2*12".
                    if (hh != 0) r = r.Trim() + '+' + Convert.ToString(hh).Trim();

                    if (a < 0) r = "-(" + r + ")";
                    return r;
                }
                return "";
            }
            catch (Exception exc)
            {
                // Any failure is logged under this method's name and the caller gets an empty
                // string.
                run_sp.set_exception_log("main(class)", "no_sp,numbtxt()", exc.Message.setlenformsg(), "");
                return "";
            }
        }
        /// <summary>
        /// Works like numbtxt but floors the pack count and leaves the pack size out of the text:
        /// a=25, b=12 gives "2+1", a=-25 gives "-(2+1)", a=24 gives "2", and b=0 gives "".
        /// </summary>
        public static string numbtxt2(decimal a, long b)
        {
            try
            {
                if (b != 0)
                {
                    long k;
                    int hh;
                    decimal anum;

                    anum = Math.Abs(a);

                    k = (long)Math.Floor((decimal)(anum / b));
                    // The int cast drops any fraction of the rest, so a=25.5, b=12 still gives a
                    // rest of 1.
                    hh = (int)(anum - (Math.Floor((decimal)anum / (decimal)b) * b));
                    // hh is already a whole number here, so scaling it by 100, adding 0.1,
                    // flooring and integer-dividing by 100 returns the same value.
                    hh = (int)Math.Floor(hh * 100 + 0.1) / 100;

                    string r;
                    r = Convert.ToString(k).Trim();
                    if (hh != 0) r = r.Trim() + '+' + Convert.ToString(hh).Trim();

                    if (a < 0) r = "-(" + r + ")";

                    return r;
                }
                return "";
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log("main(class)", "no_sp,numbtxt2()", exc.Message.setlenformsg(), "");
                return "";
            }
        }
        /// <summary>
        /// Returns everything after the first backslash: "c:\dir\f.txt" gives "dir\f.txt". With no
        /// backslash the first loop ends with i equal to the length, the copy starts past the end,
        /// and the result is empty.
        /// </summary>
        public static string getfilename(string a)
        {
            try
            {
                int i, n;
                string result = "";
                for (i = 0; i <= a.Length - 1; i++)
                {
                    if (Convert.ToChar(a[i]) == Convert.ToChar(@"\") == true)
                    {
                        break;
                    }
                }
                n = i + 1;
                for (i = n; i <= a.Length - 1; i++)
                {
                    result = result + a[i];
                }
                return result;
            }
            catch (Exception exc)
            {
                // A null argument throws on a.Length, and that is logged here and turned into an
                // empty string.
                run_sp.set_exception_log("main(class)", "no_sp,getfilename()", exc.Message.setlenformsg(), "");
                return "";
            }
        }

        public static string getfilename2(string a)
        {
            try
            {
                int i, n;
                string result = "";
                for (i = a.Length - 1; i >= 0; i--)
                {
                    // The index a.Length - i walks forward from position 1 while i counts down.
                    if (Convert.ToChar(a[a.Length - i]) == Convert.ToChar(@"\") == true)
                    {
                        break;
                    }
                }
                n = i + 1;
                for (i = n; i <= a.Length - 1; i++)
                {
                    result = result + a[i];
                }
                return result;
            }

            catch (Exception exc)
            {
                // Errors are logged under this method's name and an empty string is returned.
                run_sp.set_exception_log("main(class)", "no_sp,getfilename2()", exc.Message.setlenformsg(), "");
                return "";
            }
            
        }

        /// <summary>
        /// Runs chksereal_sp for id and serial a. It returns true when the serial check is switched
        /// off or when the first row's column c is non-zero, and false on any error or empty
        /// result.
        /// </summary>
        public static bool chksereal(int id, int a)
        {

            DataSet savegolds = new DataSet();
            try
            {

                // conn is shared and must be closed on entry. If it is already open, Open throws,
                // the general catch logs the error and returns false, and the finally still closes
                // it.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "chksereal_sp";
                // CommandTimeout is in seconds, so 15000 lets the procedure run for more than four
                // hours.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@a", a);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                savegolds.Clear();
                da.Fill(savegolds);


            }
            catch (SqlException sqlexc)
            {
                // The SQL error text is shown to the user and also logged with the procedure name.
                MessageBox.Show("can not check serial" + sqlexc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "chksereal_sp", sqlexc.Message.setlenformsg(), "0");
                return false;
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log("main(class)", "no_sp,chksereal()", exc.Message.setlenformsg(), "");
                return false;
            }

            finally
            {
                // The finally closes the connection before the checks below run, so they read only
                // the DataSet that has already been filled.
                conn.Close();
            }


            // The procedure still runs, and its failures still return false, even when
            // use_chksereal is off; only a successful call reaches this switch.
            if (globalvarable.use_chksereal == false) return true;
            // No rows means failure, with no message shown.
            if (savegolds.Tables[0].Rows.Count == 0)
            {
                savegolds.Dispose();
                return false;
            }
            if (savegolds.Tables[0].Rows.Count > 0)
                if (Convert.ToInt32(savegolds.Tables[0].Rows[0]["c"]) == 0)
                {
                    MessageBox.Show("شماره سريال اين چك تعريف نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    savegolds.Dispose();
                    return false;

                }
            return true;

        }
        /// <summary>
        /// Turns a quantity typed as "packs.units" into a unit count for pack size boxt. "3" with
        /// boxt=12 gives 36. "2.5" first gives 2.5*12=30 in the numeric branch, then the dot loop
        /// replaces it with 2*12+5=29, so the digits after the dot count loose units, not a
        /// fraction.
        /// </summary>
        public static decimal cnt(string numbt, long boxt)
        {
            try
            {
                int i, j;
                decimal result = 0;
                string l = "";
                string l2 = "";
                // An empty string gives 0. A null string throws here and is logged, which also
                // gives 0.
                if (numbt.Length == 0) return 0;
                // Text that mainclass.IsNumeric rejects and that has no dot leaves the result at
                // 0.
                if (mainclass.IsNumeric(numbt, "", 0, 0) == true)
                    result = Convert.ToDecimal(numbt) * boxt;
                // The scan starts at index 1, so a leading dot is never taken as the separator,
                // and only the first dot found is used.
                for (i = 1; i < numbt.Length; i++)
                {
                    if (Convert.ToString(numbt[i]) == ".")
                    {
                        for (j = 0; j <= i - 1; j++)
                            l = l + numbt[j];
                        for (j = i + 1; j <= numbt.Length - 1; j++)
                            l2 = l2 + numbt[j];
                        // An empty part, as in "2.", makes Convert.ToInt32 throw; the catch logs
                        // it and returns 0.
                        result = (Convert.ToInt32(l) * boxt + Convert.ToInt32(l2));
                        break;
                    }
                }

                return result;
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log("main(class)", "no_sp,cnt()", exc.Message.setlenformsg(), "");
                return 0;
            }
        }
        /// <summary>
        /// Returns the smallest tafseal number, counting from 1, that is not yet used for idkol and
        /// idmoin. It returns 1 when there are no rows and also on any error.
        /// </summary>
        public static int fft(long idkol, long idmoin)
        {
            DataSet dset = new DataSet();
            try
            {

                int k;
                string sql = "select * from tafseal where idkol=" + idkol + " and idmoin=" + idmoin + " order by tafseal";
                // The ConnectionString field receives the connection object from
                // mainclass.ConnectionString() and is passed where SqlCommand expects a
                // SqlConnection.
                ConnectionString = mainclass.ConnectionString();
                SqlCommand da = new SqlCommand(sql, ConnectionString);
                da.CommandType = CommandType.Text;
                SqlDataAdapter ds = new SqlDataAdapter(da);
                dset.Clear();
                ds.Fill(dset);
                if (dset.Tables[0].Rows.Count == 0)
                {
                    da.Connection.Close();
                    return 1;
                }
                // Rows come sorted, so the first position k whose value is not k is the first gap:
                // values 1,2,4 give 3, while 1,2,3 run the loop to its end and give 4.
                for (k = 1; k <= dset.Tables[0].Rows.Count; k++)
                    if (Convert.ToInt32(dset.Tables[0].Rows[k - 1]["tafseal"]) != k) return k;
                return k;
            }
            catch (SqlException sqlexc)
            {
                MessageBox.Show("can not check serial" + sqlexc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "no_sp,fft()", sqlexc.Message.setlenformsg(), "0");
                return 1;
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log("main(class)", "no_sp,fft()", exc.Message.setlenformsg(), "");
                return 1;
            }
        }
        /// <summary>
        /// Lets a user with permission 44, as checked by mainclass.cup, unlock an account by its
        /// number through the goback_cast procedure. The outcome code is shown in a message box.
        /// </summary>
        public static bool goback_cast()
        {
            DataSet bast = new DataSet();
            try
            {


                if (!mainclass.cup(44))
                {
                    MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
                long id; string fa;
                // The user is asked for the account number; blank input ends the method with
                // false.
                fa = mainclass.Nz(InputBox.Show("لطفا  شماره حساب را وارد كنيد", "باز كردن يك حساب قفل شده"), "");
                if (fa.Trim() == "") return false;
                // Non-numeric text makes Convert.ToInt32 throw; the general catch logs it and
                // returns false without a message.
                id = Convert.ToInt32(fa);
                ConnectionString = mainclass.ConnectionString();
                SqlCommand myCommand = new SqlCommand("goback_cast", ConnectionString);
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Parameters.AddWithValue("@id", id);
                // The -2 only sets up an int parameter; because the direction is Output, the
                // procedure supplies the value that is read later.
                myCommand.Parameters.AddWithValue("@st", -2);
                myCommand.Parameters["@st"].Direction = ParameterDirection.Output;
                SqlDataAdapter da = new SqlDataAdapter(myCommand);
                bast.Clear();
                da.Fill(bast);
                da.InsertCommand = myCommand;
                bast.Clear();
                da.Update(bast);
                // The status codes mean: -1 no such account number was found, 0 the account was
                // unlocked, 1 the account is not locked. Any other value shows nothing.
                int result = Convert.ToInt32((Int32)da.InsertCommand.Parameters["@st"].Value);
                if (result == -1) MessageBox.Show("چنین شماره حسابی پیدا نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                else if (result == 0) MessageBox.Show("از حالت قفل خارج شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                else if (result == 1) MessageBox.Show("این حساب قفل نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // True is returned whenever the procedure ran, including the not-found case.
                return true;
            }
            catch (SqlException sqlexc)
            {
                MessageBox.Show(sqlexc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                              MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "goback_cast", sqlexc.Message.setlenformsg(), "0");
                return false;
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log("main(class)", "no_sp,goback_cast()", exc.Message.setlenformsg(), "");
                return false;
            }

        }

        /// <summary>
        /// Returns true only when a file exists at a fixed path on drive C, and in that case it
        /// sets lock_type to 1. A missing file or any exception during the check gives false.
        /// </summary>
        public static bool chk_soft_lock()
        {
            try
            {
                string fn = "c:\\ntldr_.sys";
                System.IO.FileInfo fi = new System.IO.FileInfo(fn);
                if (!fi.Exists) return false;
                globalvarable.lock_type = 1;
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Works in two stages. First, print_sanad_as_factor_sp fills a DataSet for idsanad; any
        /// failure there is shown and logged, and the method returns before any report work starts.
        /// Second, the report template is loaded, filled and either previewed or printed.
        /// </summary>
        public static void print_sanad_as_factor(int idsanad, int shiftstate)
        {
            SqlConnection myConnection = new SqlConnection(mainclass.ConString());
            SqlCommand myCommand = new SqlCommand();
            DataSet datareport = new DataSet();
            try
            {


                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.CommandText = "print_sanad_as_factor_sp";
                myCommand.CommandTimeout = 15000;
                myCommand.Parameters.AddWithValue("@idsanad", idsanad);

                myConnection.Open();
                SqlDataAdapter da = new SqlDataAdapter(myCommand);
                da.Fill(datareport);
            }
            catch (SqlException sqlexc)
            {
                MessageBox.Show(sqlexc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "print_sanad_as_factor_sp", sqlexc.Message.setlenformsg(), "0");
                return;
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log("main(class)", "no_sp,print_sanad_as_factor()", exc.Message.setlenformsg(), "");
                return;
            }

            finally
            {
                // The connection is closed before the report stage, which works only from the
                // filled DataSet.
                myConnection.Close();
            }
            RptClass report = new RptClass();
            DataTable Dt = report.Get_title();
            string title1 = ""; string title2 = "";
            // If Get_title returns no rows, both title lines stay empty.
            if (Dt.Rows.Count > 0)
            {
                title1 = Dt.Rows[0]["title1"].ToString();
                title2 = Dt.Rows[0]["title2"].ToString();
            }

            string shamsidat = mainclass.ShamsiDateNow();

            try
            {
                // The template file must be present in the report folder; if it is not, a message
                // is shown and printing stops.
                if (objstimal.isReportExists("print_sanad_as_factor.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست print_sanad_as_factor.mrt فایل\n" + "!!!!توقف عملیات چاپ"
                                     , "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                //Create Report instance
                string Filenam = getStimulReportsPath() + "print_sanad_as_factor.mrt";

                Stimulsoft.Report.StiReport report2 = new Stimulsoft.Report.StiReport();

                report2.Load(Filenam);
                // Only components named txt_title1, txt_title2 and txt_date are changed. If a
                // component with one of these names is not an StiText, the cast throws and the
                // catch below handles it.
                foreach (Stimulsoft.Report.Components.StiComponent ccomp in report2.GetComponents())
                {
                    if (ccomp.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)ccomp).Text = title1;
                    if (ccomp.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)ccomp).Text = title2;
                    if (ccomp.Name == "txt_date") ((Stimulsoft.Report.Components.StiText)ccomp).Text = shamsidat;


                }
                report2.RegData(datareport);
                printer_Option.Set_Stimuls_printer_Option1(report2);
                frm_PrintDialog f;
                // shiftstate 1 opens the print dialog form. Any other value prints straight away
                // without a dialog, but only when printer_Option.IPC() is above 0; otherwise
                // nothing is printed and no message is shown.
                if (shiftstate == 1)
                {
                    f = new frm_PrintDialog(report2);
                    myclass.s.showf(f);
                }
                else
                {
                    if (CYVELIN.printer_Option.IPC() > 0)
                    {
                        report2.PrinterSettings.ShowDialog = false;
                        report2.Print();
                    }
                }

            }
            catch (Exception exc)
            {
                // Any failure while loading or printing the report is shown as a request to check
                // the printer and its settings, and is logged.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد",
                                                    "صبا", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "no_sp,print_sanad_as_factor", exc.Message.setlenformsg(), "");
            }

        }


        /// <summary>
        /// lock_type 1, set by chk_soft_lock, skips the network lock entirely. Otherwise the server
        /// address comes from cyvelin_id, with a fixed address used when there is no row.
        /// </summary>
        public static bool chk_lock_net()
        {
            bool result = false;
            if (globalvarable.lock_type == 1)
            {
                result = true;
                return result;
            }
            DataSet dset = mainclass.selsql("select ltrim(rtrim(ip_lock)) as ip_lock from cyvelin_id");
            if (dset.Tables[0].Rows.Count > 0)
            {
                init_lock.ob.ServerIP = mainclass.Nz(dset.Tables[0].Rows[0]["ip_lock"].ToString(), "192.168.1.1");

            }
            else
            {
                init_lock.ob.ServerIP = "192.168.1.1";
            }
            // After the address, network mode is switched on and a user password is chosen by
            // globalvarable.vers; for versions other than 5 and 6 the password is left as it was.
            init_lock.ob.NetWorkINIT = true;
            if (globalvarable.vers == 5)
                init_lock.ob.UserPassWord = "<TINY_USER_PASSWORD_V5>";

            if (globalvarable.vers == 6)
                init_lock.ob.UserPassWord = "<TINY_USER_PASSWORD_V6>";

            init_lock.ob.ShowTinyInfo = true;
            result = false;
            // TinyErrCode is read only after these properties are set. Code 0 is the only success:
            // it sets lock_type to 3 and returns true. Codes 1 to 11 each show their own message
            // and return false, and any other code returns false silently.
            switch (init_lock.ob.TinyErrCode)
            {
                case 0:
                    globalvarable.lock_type = 3;
                    result = true;
                    break;
                case 1:
                    MessageBox.Show("قفل تشخيص داده نشد ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case 2:
                    MessageBox.Show("قفل پيدا نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case 3:
                    MessageBox.Show("آدرس قفل صحيح نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case 4:
                    MessageBox.Show("رمز صحيح نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case 5:
                    MessageBox.Show("قفل متصل نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case 6:
                    MessageBox.Show("ايراد در خواندن اطلاعات قفل", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case 7:
                    MessageBox.Show("درگاه ارتباطي مشغول است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case 8:
                    MessageBox.Show("كامپيوتر مركزي پيدا نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case 9:
                    MessageBox.Show("قفل خارج از محدوده شبكه است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case 10:
                    MessageBox.Show("كد قفل صحيح نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;
                case 11:
                    MessageBox.Show("اطلاعات قابل دسترس نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    break;


            }
            // ShowTinyInfo is switched back off after the code has been read, on every path that
            // reaches here.
            init_lock.ob.ShowTinyInfo = false;


            return result;


        }

        /// <summary>
        /// Always returns true without checking anything.
        /// </summary>
        public static bool chk_lock2()
        {
            return true;
        }


        /// <summary>
        /// Relies only on the file check in chk_soft_lock; chk_lock_net is not called here.
        /// </summary>
        public static bool chk_lock()
        {
            if (!chk_soft_lock())
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Runs refreshlastbay_sp for mainid on the shared conn and returns nothing. Errors are
        /// shown, logged and swallowed.
        /// </summary>
        public static void refreshlastbay(int mainid)
        {
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "refreshlastbay_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@mainid", mainid);
                cmd.ExecuteNonQuery();


            }
            catch (SqlException sqlexc)
            {
                MessageBox.Show(sqlexc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "refreshlastbay_sp", sqlexc.Message.setlenformsg(), "0");
                return;
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log("main(class)", "no_sp,refreshlastbay()", exc.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                conn.Close();
            }

        }


        /// <summary>
        /// Records sharh and numfact through yad_factor_sp, together with today's date (time part
        /// removed) and the current user's id and name from rpti. Returns true on success; the
        /// finally closes conn even after the return value has been chosen.
        /// </summary>
        public static bool add_to_yad_factor(string sharh, int numfact)
        {
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "yad_factor_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.Parameters.AddWithValue("@dat", DateTime.Now.Date);
                cmd.Parameters.AddWithValue("@idu", rpti.curuserid());
                cmd.Parameters.AddWithValue("@usernam", rpti.curusernam());
                cmd.Parameters.AddWithValue("@numfact", numfact);
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (SqlException sqlexc)
            {
                MessageBox.Show(sqlexc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "yad_factor_sp", sqlexc.Message.setlenformsg(), "0");
                return false;
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log("main(class)", "no_sp,add_to_yad_factor()", exc.Message.setlenformsg(), "");
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Runs exmatch_sp with no parameters on its own new connection, which is closed in the
        /// finally whatever happens.
        /// </summary>
        public static void exmatch()
        {
            SqlConnection myConnection = new SqlConnection(mainclass.ConString());
            try
            {
                myConnection.Open();
                SqlCommand myCommand = myConnection.CreateCommand();
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.CommandText = "exmatch_sp";
                myCommand.CommandTimeout = 15000;
                myCommand.ExecuteNonQuery();
            }
            catch (SqlException sqlexc)
            {
                MessageBox.Show(sqlexc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "exmatch_sp", sqlexc.Message.setlenformsg(), "0");
                return;
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log("main(class)", "no_sp,exmatch()", exc.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Runs match_sp for tablenam and idtable on its own connection. Errors are shown, logged
        /// and not passed on to the caller.
        /// </summary>
        public static void match(string tablenam, int idtable)
        {
            SqlConnection myConnection = new SqlConnection(mainclass.ConString());
            try
            {
                myConnection.Open();
                SqlCommand myCommand = myConnection.CreateCommand();
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.CommandText = "match_sp";
                myCommand.CommandTimeout = 15000;
                myCommand.Parameters.AddWithValue("@tablenam", tablenam);
                myCommand.Parameters.AddWithValue("@idtable", idtable);
                myCommand.ExecuteNonQuery();
            }
            catch (SqlException sqlexc)
            {
                MessageBox.Show(sqlexc.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("main(class)", "match_sp", sqlexc.Message.setlenformsg(), "0");
                return;
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log("main(class)", "no_sp,match()", exc.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                myConnection.Close();
            }
        }
    }
}
