/*
 * Starts the Windows Forms application and refuses to run a second copy against the same database,
 * using a named mutex built from the connection string. It then fixes the thread culture so
 * numbers and dates look the same on any machine, hooks handlers for unhandled exceptions on UI
 * and non-UI threads, and runs the master form. Both handlers show the error and pass its message
 * to run_sp.set_exception_log.
 */
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

namespace CYVELIN
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            bool createdNew;

            // Parsing the connection string supplies the server and database parts of the mutex
            // name. A malformed string throws here, before the exception handlers below are
            // attached.
            var conn = new SqlConnectionStringBuilder(mainclass.ConString());
            string prgname = conn.DataSource + conn.InitialCatalog;
            prgname = "sabaver5-" + prgname;
            prgname = prgname.Replace("\\", "");
            prgname = prgname.Replace(".", "");
            // The mutex is per database, so copies using different databases can run side by side.
            // For ".\server_cyvelin" and "user7" the name is "sabaver5-server_cyvelinuser7".
            // Backslashes are removed because a backslash in a mutex name marks a Global\ or
            // Local\ namespace prefix.
            var mutex = new Mutex(true, prgname, out createdNew);

            bool isalloed = false;
            if (isalloed == false) 
            { 
                // If createdNew is false, another process already owns this named mutex. A notice
                // is shown and Main returns before any form is created.
                if (createdNew == false)
                {
                    MessageBox.Show(".اين برنامه هم اكنون در حال اجراست", "توجه");
                    return;
                }
            }

            // Using a fixed en-US culture makes parsing and formatting independent of the
            // machine's regional settings. The lines below replace its default M/d/yyyy short date
            // with yyyy/MM/dd.
            var ci = new System.Globalization.CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.FullDateTimePattern = "dddd, MMMM dd, yyyy hh:mm:ss tt";


            System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.FullDateTimePattern = "dddd, MMMM dd, yyyy hh:mm:ss tt";


            // Add the event handler for handling non-UI thread exceptions to the event.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            // Add the event handler for handling UI thread exceptions to the event. 
            Application.ThreadException += Application_ThreadException;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new master());
            // Keeping the mutex referenced until Run returns stops it from being collected and
            // released while the form is open, which would let another copy start.
            GC.KeepAlive(mutex);
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // The cast throws if the thrown object is not an Exception. The finally block
                // still exits the application in that case.
                Exception ex = (Exception)e.ExceptionObject;
                MessageBox.Show("مدیریت اتوماتیک خطا فعال شده استاطلاعات خطای اتفاق افتاده در زیر نشان داده شده است:\n\n" + ex.Message + ex.StackTrace,
                 "Fatal Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                run_sp.set_exception_log("","",ex.Message , "0");
            }
            finally
            {
                Application.Exit();
            }
        }

        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // MessageBox.Show with only an OK button returns OK. So the Exit in finally runs only
            // if Show itself throws; after a normal OK the application keeps running.
            DialogResult result = DialogResult.Abort ;

            try
            {
                result = MessageBox.Show("مدیریت اتوماتیک خطا فعال شده است اطلاعات خطای اتفاق افتاده در زیر نشان داده شده است:\n\n" + e.Exception.Message,
                  "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                run_sp.set_exception_log("", "", e.Exception.Message, "0");
            }
            finally
            {
                if (result == DialogResult.Abort)
                    Application.Exit();
            }
        }
    }
}
