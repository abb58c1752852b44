/*
 * Handles the master form's menu clicks: each handler checks mainclass.cup with a numeric code,
 * then opens a window or brings an open one to the front. Three handlers first run a stored
 * procedure in a numeric "st" mode. If it returns a row, they open an entry form with that row's
 * idcast in tb_cod. If it returns nothing, or the query fails, they fall through to the shared
 * cast form and set its Tag to a string naming the flow. Many handlers look up an open instance
 * through Application.OpenForms by form name, so a repeated click focuses that window instead of
 * building another. Errors in the try-wrapped handlers go to main.global_exception with a numeric
 * code, and errors in the query stage are also written through run_sp.set_exception_log.
 */
using Janus.Windows.GridEX;
using CYVELIN.myclass;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class master : Form
    {
        /// <summary>
        /// Works in two stages. First it asks prctmpq_resid_sp (st=6) for a row and opens
        /// frmresid_anbar on it when one comes back. Otherwise, including after any error in that
        /// query, it opens or refocuses the cast form tagged "resid_anbar". The whole body is
        /// wrapped so that any exception outside the inner try reaches main.global_exception with
        /// 10449.
        /// </summary>
        private void ثبترسیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // rpti.userset() runs before the permission check, so whatever it sets is in place
                // when mainclass.cup(494) is evaluated.
                rpti.userset();
                // A false result shows a right-aligned stop message and returns before any
                // connection is created, so nothing below runs.
                if (mainclass.cup(494) == false)
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The connection is built outside the inner try so the finally block can close it
                // on every path, including the early return after frmresid_anbar is shown.
                SqlConnection conn1 = new SqlConnection(mainclass.ConString());
                SqlCommand comm;
                SqlDataAdapter da;
                DataSet ds;
                try
                {

                    conn1.Open();
                    comm = new SqlCommand();
                    comm.Connection = conn1;
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "prctmpq_resid_sp";
                    // The procedure's mode is passed as st. This handler sends 6, and the next
                    // handler sends 7 to the same procedure.
                    comm.Parameters.AddWithValue("st", 6);
                    da = new SqlDataAdapter(comm);
                    ds = new DataSet();
                    // Fill places the procedure's first result set in ds.Tables[0]. Only the first
                    // row of that table is read below; any further rows or tables are ignored.
                    da.Fill(ds);
                    // An empty result is the ordinary route to the cast form further down. A row
                    // means there is a record to open in frmresid_anbar instead.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // idcast goes through ToString and then Convert.ToInt32. For example, a
                        // stored 125 becomes cod 125, and tb_cod shows "125". A DBNull gives "",
                        // which throws FormatException. That exception is caught by the general
                        // catch below, logged, and control continues to the cast form.
                        int cod = Convert.ToInt32(ds.Tables[0].Rows[0]["idcast"].ToString());
                        frmresid_anbar f2 = new frmresid_anbar();
                        f2.tb_cod.Text = cod.ToString();

                        // The return sits inside the try, so the finally block still closes conn1,
                        // and the cast form is not opened on this path.
                        myclass.s.showf(f2);
                        return;
                    }

                }
                catch (SqlException ex)
                {
                    // SQL errors are shown to the user and logged with source "sabamain", the
                    // procedure name and the mode "6". Execution then continues to the cast form
                    // rather than stopping.
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("sabamain", "prctmpq_resid_sp", extention.setlenformsg(ex.Message), "6");
                }
                catch (Exception ex)
                {
                    // Any other error from the query stage is logged only, with no message box,
                    // and also falls through to the cast form.
                    run_sp.set_exception_log("sabamain", "no_sp;prctmpq_resid_sp()", extention.setlenformsg(ex.Message), "6");
                }
                finally { conn1.Close(); }

                // Application.OpenForms is indexed by Form.Name and yields null when no open form
                // has that name.
                Form fr = Application.OpenForms["cast"];
                if (fr != null)
                {
                    // An already open cast form is not recreated; its existing Tag is overwritten
                    // with "resid_anbar" and it is focused.
                    fr.Tag = "resid_anbar";
                    fr.Focus();
                }
                else
                {
                    cast f = new cast();
                    f.Tag = "resid_anbar";
                    // f.Dispose() runs as soon as showf_showdialog returns, so this instance is
                    // not reused afterwards.
                    myclass.s.showf_showdialog(f);
                    f.Dispose();
                }
            }
            catch (Exception ex) { main.global_exception(ex, 10449); }
        }

        /// <summary>
        /// Follows the same two-stage sequence as the handler above, but with cup code 1204, mode
        /// st=7, entry form frmresid_anbar2 and tag "resid_anbar2". It reports to
        /// main.global_exception with the same 10449.
        /// </summary>
        private void ثبتحوالهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                if (mainclass.cup(1204) == false)
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                SqlConnection conn1 = new SqlConnection(mainclass.ConString());
                SqlCommand comm;
                SqlDataAdapter da;
                DataSet ds;
                try
                {

                    conn1.Open();
                    comm = new SqlCommand();
                    comm.Connection = conn1;
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "prctmpq_resid_sp";
                    // Mode 7 distinguishes this call from the st=6 call above; the log entries
                    // below also carry "7" as their last argument.
                    comm.Parameters.AddWithValue("st", 7);
                    da = new SqlDataAdapter(comm);
                    ds = new DataSet();
                    da.Fill(ds);
                    // As above, a returned row means frmresid_anbar2 is opened; an empty result
                    // falls through to the cast form.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Same conversion as the previous handler: a numeric idcast such as 40
                        // ends up as "40" in tb_cod, and a non-numeric one is logged by the
                        // general catch.
                        int cod = Convert.ToInt32(ds.Tables[0].Rows[0]["idcast"].ToString());
                        frmresid_anbar2 f2 = new frmresid_anbar2();
                        f2.tb_cod.Text = cod.ToString();

                        myclass.s.showf(f2);
                        // Returning here still closes conn1 through the finally block and skips
                        // the cast form.
                        return;
                    }

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The SQL error is displayed and logged under procedure prctmpq_resid_sp with
                    // mode "7"; control then reaches the cast form.
                    run_sp.set_exception_log("sabamain", "prctmpq_resid_sp", extention.setlenformsg(ex.Message), "7");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("sabamain", "no_sp;prctmpq_resid_sp()", extention.setlenformsg(ex.Message), "7");
                }
                finally { conn1.Close(); }

                Form fr = Application.OpenForms["cast"];
                if (fr != null)
                {
                    // Only the Tag string separates this flow from the previous handler when the
                    // same open cast form is reused.
                    fr.Tag = "resid_anbar2";
                    fr.Focus();
                }
                else
                {
                    cast f = new cast();
                    f.Tag = "resid_anbar2";
                    myclass.s.showf_showdialog(f);
                    // The dialog instance is disposed once showf_showdialog returns.
                    f.Dispose();
                }
            }
            catch (Exception ex) { main.global_exception(ex, 10449); }
        }


        /// <summary>
        /// Applies the same query-then-fallback sequence to PishSefaresh_prctmpq_sefaresh_sp with
        /// st=6 and cup code 1110. It opens frmsefaresh on a returned row, or otherwise the cast
        /// form tagged "sefaresh".
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                if (mainclass.cup(1110) == false)
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                SqlConnection conn1 = new SqlConnection(mainclass.ConString());
                SqlCommand comm;
                SqlDataAdapter da;
                DataSet ds;
                try
                {

                    conn1.Open();
                    comm = new SqlCommand();
                    comm.Connection = conn1;
                    comm.CommandType = CommandType.StoredProcedure;
                    // This is a different procedure from the one above, so its st=6 is independent
                    // of the st=6 sent to prctmpq_resid_sp.
                    comm.CommandText = "PishSefaresh_prctmpq_sefaresh_sp";
                    comm.Parameters.AddWithValue("st", 6);
                    da = new SqlDataAdapter(comm);
                    ds = new DataSet();
                    da.Fill(ds);
                    // A non-empty first table opens frmsefaresh with the first row's idcast; no
                    // rows leads to the cast form.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        int cod = Convert.ToInt32(ds.Tables[0].Rows[0]["idcast"].ToString());
                        frmsefaresh f2 = new frmsefaresh();
                        f2.tb_cod.Text = cod.ToString();

                        myclass.s.showf(f2);
                        // The finally block still runs on this return, closing conn1 before the
                        // handler exits.
                        return;
                    }

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Log entries from this handler carry source "master", and the procedure name
                    // is written with its prefix.
                    run_sp.set_exception_log("master", "PishSefaresh_prctmpq_sefaresh_sp", extention.setlenformsg(ex.Message), "6");
                }
                catch (Exception ex)
                {
                    // Non-SQL errors in the query stage are logged without a message, and then the
                    // cast form is opened as usual.
                    run_sp.set_exception_log("master", "no_sp;prctmpq_sefaresh_sp()", extention.setlenformsg(ex.Message), "6");
                }
                finally { conn1.Close(); }

                Form fr = Application.OpenForms["cast"];
                if (fr != null)
                {
                    // An open cast form is retagged "sefaresh" and focused instead of being
                    // created again.
                    fr.Tag = "sefaresh";
                    fr.Focus();
                }
                else
                {
                    cast f = new cast();
                    f.Tag = "sefaresh";
                    myclass.s.showf_showdialog(f);
                    f.Dispose();
                }
            }
            catch (Exception ex) { main.global_exception(ex, 10449); }
        }




        /// <summary>
        /// Skips any query and goes straight to the cast form with tag "sefaresh_kala_view" once
        /// cup(1111) passes. Failures go to main.global_exception with 10450.
        /// </summary>
        private void سفارشهایطرفحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                if (mainclass.cup(1111) == false)
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                Form fr = Application.OpenForms["cast"];
                if (fr != null)
                {
                    // Reusing an open cast form overwrites whatever Tag it held before.
                    fr.Tag = "sefaresh_kala_view";
                    fr.Focus();
                }
                else
                {
                    cast f = new cast();
                    f.Tag = "sefaresh_kala_view";
                    // This branch calls ShowDialog on the form directly rather than going through
                    // myclass.s.
                    f.ShowDialog();
                }
            }
            catch (Exception ex) { main.global_exception(ex, 10450); }
        }

        /// <summary>
        /// Has no OpenForms lookup, so every permitted click constructs a new sefaresh_kala_viewAll
        /// and passes it to myclass.s.showf.
        /// </summary>
        private void همهسفارشهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                if (mainclass.cup(1121) == false)
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                sefaresh_kala_viewAll f2 = new sefaresh_kala_viewAll();
                myclass.s.showf(f2);
            }
            catch (Exception ex) { main.global_exception(ex, 10450); }
        }

        /// <summary>
        /// Opens the cast form tagged "list_resid" after cup(495) passes, and reuses an open cast
        /// form if there is one.
        /// </summary>
        private void لیستزسیدوحوالههاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                if (mainclass.cup(495) == false)
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                Form fr = Application.OpenForms["cast"];
                if (fr != null)
                {
                    fr.Tag = "list_resid";
                    fr.Focus();
                }
                else
                {
                    cast f = new cast();
                    f.Tag = "list_resid";
                    myclass.s.showf_showdialog(f);
                    // The new cast instance is disposed once showf_showdialog returns.
                    f.Dispose();
                }
            }
            catch (Exception ex) { main.global_exception(ex, 10450); }
        }

        private void لیستکلیرسیدهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unlike the handlers above, this one has no try block and no rpti.userset() call; it
        /// checks cup(1098) and then reuses or creates prcview_last.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1098) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // The lookup uses the form name "prcview_last", so a second click focuses the window
            // already open instead of opening another.
            Form fr = Application.OpenForms["prcview_last"];
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                prcview_last f = new prcview_last();

                myclass.s.showf(f);
            }
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Requires cup(1082), then focuses an open AnbarNumboOut or creates one through
        /// myclass.s.showf.
        /// </summary>
        private void ثبتخروToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (mainclass.cup(1082) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = Application.OpenForms["AnbarNumboOut"];
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                AnbarNumboOut f = new AnbarNumboOut();

                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Requires cup(1094) and reuses an AnbarNumbOutMg window found by name before creating a
        /// new one.
        /// </summary>
        private void گزارشکالاهایخارجشدهازانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1094) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = Application.OpenForms["AnbarNumbOutMg"];
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                AnbarNumbOutMg f = new AnbarNumbOutMg();

                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// After cup(191) passes, a new frmlevelsview is created on every click, since there is no
        /// OpenForms lookup.
        /// </summary>
        private void گزارشگردشسطوحToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(191) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            frmlevelsview f = new frmlevelsview();

            myclass.s.showf(f);
        }

        private void گزارشمحدودسطوحToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(133) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }
            // Like frmlevelsview above, frmlevels is constructed fresh on each permitted click.
            frmlevels f = new frmlevels();

            myclass.s.showf(f);
        }

        /// <summary>
        /// Requires cup(134) and opens a new FrmRptSarfaslInfo each time.
        /// </summary>
        private void گزارشاطلاعاتپایهحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(134) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            FrmRptSarfaslInfo f = new FrmRptSarfaslInfo();

            myclass.s.showf(f);
        }

        /// <summary>
        /// Requires cup(1020) and opens a new viewsanadkol each time, with no reuse check.
        /// </summary>
        private void گزارشلیستاسنادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1020) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            viewsanadkol f = new viewsanadkol();

            myclass.s.showf(f);
        }

        /// <summary>
        /// Requires cup(307) and constructs a new viewSarfasl on every permitted click.
        /// </summary>
        private void مرورگردشسزفصلهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(307) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            viewSarfasl f = new viewSarfasl();

            myclass.s.showf(f);
        }

        private void toolStripMenuItem20_Click_1(object sender, EventArgs e)
        {

        }

        private void گزارشثبتهایغیرترازToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(WM_NCCALCSIZE) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // A new view_err_sanad is shown on each permitted click.
            view_err_sanad f = new view_err_sanad();

            myclass.s.showf(f);
        }

        /// <summary>
        /// Requires cup(382) and opens a new deleted_sanad each time.
        /// </summary>
        private void لیستثبتهایحذفشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(382) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            deleted_sanad f = new deleted_sanad();

            myclass.s.showf(f);
        }

        /// <summary>
        /// Requires cup(264) and opens a new frmyadfactor each time.
        /// </summary>
        private void گزارشتغییرفاکتوروثبتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(264) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            frmyadfactor f = new frmyadfactor();

            myclass.s.showf(f);
        }

        /// <summary>
        /// Requires cup(350) and reuses an open sanad_nowdate, found by form name, before creating
        /// one.
        /// </summary>
        private void گزارشثبتهایخارجازتاریخToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(350) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = Application.OpenForms["sanad_nowdate"];
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                sanad_nowdate f = new sanad_nowdate();

                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Requires cup(1023) and builds a new Report_kol on every permitted click.
        /// </summary>
        private void گزارشگردشحسابدربکروزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1023) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Report_kol f = new Report_kol();
            myclass.s.showf(f);
        }

        /// <summary>
        /// The cup(1016) check sits outside the try. The try covers only constructing
        /// frm_GroupsOfKOL and showing it, and an exception there shows its message directly
        /// instead of going to main.global_exception.
        /// </summary>
        private void تمپلتسندارتیکلسادهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1016) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            try
            {
                frm_GroupsOfKOL f = new frm_GroupsOfKOL();
                myclass.s.showf(f);
            }
            catch (Exception ex)
            {
                // This message box passes no default-button or right-align options, unlike the
                // permission messages in this class.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }



        /// <summary>
        /// The OpenForms lookup comes before the permission check, so an already open newsanad is
        /// focused without calling mainclass.cup. The cup(95) check guards only the creation of a
        /// new one.
        /// </summary>
        private void toolStripMenuItem31_Click_1(object sender, EventArgs e)
        {
            Form fr = Application.OpenForms["newsanad"];
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                if (mainclass.cup(95) == false)
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                newsanad f = new newsanad();
                myclass.s.showf(f);
            }
        }


        /// <summary>
        /// Requires cup(132) and then reuses an open frmTranshesab or creates one.
        /// </summary>
        private void toolStripMenuItem41_Click_1(object sender, EventArgs e)
        {
            if (mainclass.cup(132) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = Application.OpenForms["frmTranshesab"];
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                frmTranshesab f = new frmTranshesab();
                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Calls rpti.userset() before cup(30), as the try-wrapped handlers at the top of the class
        /// do, but has no try block of its own.
        /// </summary>
        private void toolStripMenuItem42_Click_1(object sender, EventArgs e)
        {
            rpti.userset();
            if (mainclass.cup(30) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = Application.OpenForms["delsanad"];
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                delsanad f = new delsanad();
                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Has two gates in order: cup(126), then run_sp.cod_taf_auto(7, 0). Only if both pass is
        /// frm_chkdaryafti focused or created.
        /// </summary>
        private void toolStripMenuItem43_Click_1(object sender, EventArgs e)
        {
            if (mainclass.cup(126) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // A result of exactly 0 stops the handler with an explanatory stop message. Any
            // nonzero result lets it continue.
            if (run_sp.cod_taf_auto(7, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت چک تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = Application.OpenForms["frm_chkdaryafti"];
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                frm_chkdaryafti f = new frm_chkdaryafti();

                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Requires cup(127) and reuses an open frmchk_pardakhti_fn before creating a new one.
        /// </summary>
        private void toolStripMenuItem35_Click_1(object sender, EventArgs e)
        {
            if (mainclass.cup(127) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = Application.OpenForms["frmchk_pardakhti_fn"];
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                frmchk_pardakhti_fn f = new frmchk_pardakhti_fn();

                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Requires cup(80) and creates a new tfsts on every permitted click, with no reuse check.
        /// </summary>
        private void انتفالوجهبینصندوقهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(80) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            tfsts f = new tfsts();

            myclass.s.showf(f);
        }

        /// <summary>
        /// Requires cup(84) and creates a new tfbtb each time.
        /// </summary>
        private void toolStripMenuItem38_Click_1(object sender, EventArgs e)
        {
            if (mainclass.cup(84) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            tfbtb f = new tfbtb();

            myclass.s.showf(f);
        }

        /// <summary>
        /// Requires cup(50) and opens a new chidcast through myclass.s.showf.
        /// </summary>
        private void انتقالستدوفاکتوربینحسابهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(50) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            chidcast f = new chidcast();
            myclass.s.showf(f);
        }

        /// <summary>
        /// Requires cup(386) and reuses an open frmhavale_anbar by name before creating one.
        /// </summary>
        private void انتقالکالابیناتبارهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(386) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = Application.OpenForms["frmhavale_anbar"];
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                frmhavale_anbar f = new frmhavale_anbar();

                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Requires cup(51), then focuses or creates prcview. This is a separate form name from
        /// prcview_last, so the two are tracked independently.
        /// </summary>
        private void موجودیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(51) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = Application.OpenForms["prcview"];
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                prcview f = new prcview();

                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Requires cup(67) and reuses an open totcardex before building a new one.
        /// </summary>
        private void toolStripMenuItem40_Click_1(object sender, EventArgs e)
        {
            if (mainclass.cup(67) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = Application.OpenForms["totcardex"];
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                totcardex f = new totcardex();

                myclass.s.showf(f);
            }
        }

        /// <summary>
        /// Requires cup(10) and reuses an open getdate by name.
        /// </summary>
        private void toolStripMenuItem46_Click_1(object sender, EventArgs e)
        {
            if (mainclass.cup(10) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            Form fr = Application.OpenForms["getdate"];
            if (fr != null)
            {
                fr.Focus();
            }
            else
            {
                getdate f = new getdate();

                // A new getdate instance is passed to myclass.s.showf_center rather than showf,
                // the only handler here that uses that method.
                myclass.s.showf_center(f);
            }
        }
    }
}
