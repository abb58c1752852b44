/*
 * Runs the profit calculation in sood.calculation on the calling thread while a separate
 * foreground thread shows progress through totreport.ThreadWithState. A permission check and, when
 * matching rows exist, a confirmation form come first; either can stop the run and return false.
 */
using System;
using System.Threading;

namespace CYVELIN
{
    class thread_calc_sood
    {
        public static bool calc()
        {
            if (!mainclass.cup(1385))
            {
                
            System.Windows.Forms.MessageBox.Show("شما مجوز محاسبه سود را نداريد", "نرم افزار حسابداري آرتا",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop,System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                return false;
            }
            Thread th;

            // Counts fn_naghd rows with stut 101 or 102 and idsanad 0; isnull makes the count 0
            // rather than null, and any nonzero count opens totreport_resid_haval, where Cancel
            // ends the run.
            System.Data.DataSet d = mainclass.selsql("select isnull(count(id),0) as c from fn_naghd() where (stut=101 or stut=102) and idsanad=0");
            if (Convert.ToInt32(d.Tables[0].Rows[0]["c"].ToString()) != 0)
            {
                totreport_resid_haval frm_resid = new totreport_resid_haval();
                frm_resid.ShowDialog();
                System.Windows.Forms.DialogResult result = frm_resid.DialogResult;
                if (result == System.Windows.Forms.DialogResult.Cancel)
                    return false;


            }
            totreport.ThreadWithState tws = new totreport.ThreadWithState();

            if (globalvarable.show_tolid==1392)
                tws.st = 1;
            else
                tws.st = 0;

            th = new Thread(new ThreadStart(tws.show_progress));

            th.IsBackground = false;
            th.Start();
            // calculation blocks this thread; on failure the progress thread gets five seconds
            // before Abort, and the error message follows.
            if (!sood.calculation())
            {
                Thread.Sleep(5000);
                if (th.IsAlive)
                {
                    th.Abort();
                }
                System.Windows.Forms.MessageBox.Show("اشكال در اجراي پروسژور calculation", "نرم افزار حسابداري آرتا",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop,System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                return false;

            }
            // On success the progress thread, if still running, is also given five seconds and
            // then aborted before true is returned.
            if (th.IsAlive)
            {
                Thread.Sleep(5000);
                th.Abort();
            }
            return true;
        }
    }
}
