/*
 * Menu-click handlers on the master form, each guarded by mainclass.cup with its own numeric code:
 * when cup returns false, a fixed message box is shown and nothing opens. Most handlers then
 * either create a new form and pass it to myclass.s.showf, or first look up an open instance in
 * Application.OpenForms by name and focus it instead of opening a second copy. Three handlers
 * first call a stored procedure with an st value. If it returns a row, they open an entry form
 * pre-filled with that row's idcast; otherwise they fall through to the cast form with a Tag
 * string set. Some handlers call rpti.userset before the check, and some wrap their body in a
 * try/catch that forwards to global_exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class master : Form
    {
        /// <summary>
        /// Runs prctmpq_resid_sp with st = 6. A returned row opens frmresid_anbar with tb_cod set
        /// to the row's idcast. No row, or any failure inside the query block, leads instead to the
        /// cast form tagged "resid_anbar". Errors outside the inner try, such as a failing cup call
        /// or form constructor, reach global_exception(10449).
        /// </summary>
        private void ثبترسیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                // A false result from cup shows the message and returns before any connection
                // object is created, so no database call is made.
                if (!mainclass.cup(494)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }

                // The connection is created outside the inner try so that the finally block can
                // reach it and close it on every path, including the early return below.
                SqlConnection mycon = new SqlConnection(mainclass.ConString());


                try
                {
                    mycon.Open();
                    SqlCommand mcom = new SqlCommand();
                    mcom.Connection = mycon;
                    mcom.CommandType = CommandType.StoredProcedure;
                    mcom.CommandText = "prctmpq_resid_sp";
                    // The only parameter sent is st = 6; the handler below sends 7 to the same
                    // procedure.
                    mcom.Parameters.AddWithValue("st", 6);
                    SqlDataAdapter da = new SqlDataAdapter(mcom);
                    DataSet ds = new DataSet();
                    // The connection is already open, so Fill uses it as it is and leaves it open;
                    // closing is left to the finally block.
                    da.Fill(ds);
                    // Only the first row of the first result table is read, and any extra rows are
                    // ignored. If the procedure returns no result set at all, Tables[0] throws.
                    // The general catch then logs it, and control moves on to the cast form.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // idcast goes through ToString and Convert.ToInt32, so a DBNull or
                        // non-numeric value throws and is logged by the general catch, after which
                        // the cast path runs. A value of "007" becomes 7 and is written back to
                        // tb_cod as "7".
                        int idcast = Convert.ToInt32(ds.Tables[0].Rows[0]["idcast"].ToString());
                        frmresid_anbar frm = new frmresid_anbar();
                        frm.tb_cod.Text = idcast.ToString();
                        myclass.s.showf(frm);
                        // Returning inside the try still runs finally, so the connection is closed
                        // before the handler exits, and the cast form is not opened.
                        return;
                    }
                }
                catch (SqlException ex)
                {
                    // Only SqlException shows a message box. Both catches log through
                    // run_sp.set_exception_log with the procedure name and the st value as text.
                    // Execution then continues past the try to the cast form rather than stopping.
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("sabamain", "prctmpq_resid_sp", ex.Message.setlenformsg(), "6");
                }
                catch (Exception eess)
                {
                    // Non-SQL failures are logged without any message, so the user sees only the
                    // cast form opening.
                    run_sp.set_exception_log("sabamain", "no_sp;prctmpq_resid_sp()", eess.Message.setlenformsg(), "6");
                }
                finally
                {
                    // Close runs on success, after either catch, and on the early return above.
                    mycon.Close();
                }


                // Application.OpenForms finds forms by their Name. A missing entry gives null, and
                // casting null keeps it null. An open form with that name but of another type
                // would throw InvalidCastException here, which the outer catch handles.
                Form f2 = (cast)Application.OpenForms["cast"];


                if (f2 != null)
                {
                    // An open cast form is reused: only its Tag is replaced and it is focused, so
                    // it is neither shown again nor re-created.
                    f2.Tag = "resid_anbar";
                    f2.Focus();
                }
                else
                {
                    // The new cast form gets its Tag before it is shown, and it is disposed once
                    // showf_showdialog returns.
                    cast fs = new cast();
                    fs.Tag = "resid_anbar";
                    myclass.s.showf_showdialog(fs);
                    fs.Dispose();
                }
            }
            catch (Exception r) { r.global_exception(10449); }

        }

        /// <summary>
        /// Same flow as the handler above, guarded by code 1204, with st = 7. A returned row opens
        /// frmresid_anbar2; otherwise the cast form gets the Tag "resid_anbar2". Failures outside
        /// the inner try go to the same global_exception code, 10449.
        /// </summary>
        private void ثبتحوالهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                if (!mainclass.cup(1204)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                SqlConnection mycon = new SqlConnection(mainclass.ConString());
                try
                {
                    mycon.Open();
                    SqlCommand mcom = new SqlCommand();
                    mcom.Connection = mycon;
                    mcom.CommandType = CommandType.StoredProcedure;
                    mcom.CommandText = "prctmpq_resid_sp";
                    mcom.Parameters.AddWithValue("st", 7);
                    SqlDataAdapter da = new SqlDataAdapter(mcom);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    // As above, an empty first table skips the entry form and falls through to the
                    // cast form.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        int idcast = Convert.ToInt32(ds.Tables[0].Rows[0]["idcast"].ToString());
                        frmresid_anbar2 frm = new frmresid_anbar2();
                        frm.tb_cod.Text = idcast.ToString();
                        myclass.s.showf(frm);

                        // The finally block closes the connection before this return completes.
                        return;
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The log entry carries "7", the only field that differs from the st = 6
                    // handler's entry for the same procedure.
                    run_sp.set_exception_log("sabamain", "prctmpq_resid_sp", ex.Message.setlenformsg(), "7");
                }
                catch (Exception eess)
                {
                    run_sp.set_exception_log("sabamain", "no_sp;prctmpq_resid_sp()", eess.Message.setlenformsg(), "7");
                }
                finally
                {
                    mycon.Close();
                }

                // Same lookup-by-name as above; a name match of another type would throw and reach
                // global_exception(10449).
                Form f2 = (cast)Application.OpenForms["cast"];
                if (f2 != null)
                {
                    f2.Tag = "resid_anbar2";
                    f2.Focus();


                }
                else
                {
                    cast fs = new cast();
                    fs.Tag = "resid_anbar2";
                    myclass.s.showf_showdialog(fs);
                    fs.Dispose();
                }

            }
            catch (Exception r) { r.global_exception(10449); }
        }

        /// <summary>
        /// Same shape with PishSefaresh_prctmpq_sefaresh_sp and st = 6. A returned row opens
        /// frmsefaresh with tb_cod set to idcast; otherwise the cast form gets the Tag "sefaresh".
        /// Its log calls pass "master" as the first argument rather than "sabamain".
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
      
        {
            try
            {
                rpti.userset();
                if (!mainclass.cup(1110)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }

                SqlConnection mycon = new SqlConnection(mainclass.ConString());


                try
                {
                    mycon.Open();
                    SqlCommand mcom = new SqlCommand();
                    mcom.Connection = mycon;
                    mcom.CommandType = CommandType.StoredProcedure;
                    mcom.CommandText = "PishSefaresh_prctmpq_sefaresh_sp";
                    mcom.Parameters.AddWithValue("st", 6);
                    SqlDataAdapter da = new SqlDataAdapter(mcom);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    // Rows beyond the first are ignored, as in the handlers above.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        int idcast = Convert.ToInt32(ds.Tables[0].Rows[0]["idcast"].ToString());
                        frmsefaresh frm = new frmsefaresh();
                        frm.tb_cod.Text = idcast.ToString();
                        myclass.s.showf(frm);
                        return;
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Logged under the procedure name actually set on the command, with "6" for
                    // the st value.
                    run_sp.set_exception_log("master", "PishSefaresh_prctmpq_sefaresh_sp", ex.Message.setlenformsg(), "6");
                }
                catch (Exception eess)
                {
                    run_sp.set_exception_log("master", "no_sp;prctmpq_sefaresh_sp()", eess.Message.setlenformsg(), "6");
                }
                finally
                {
                    mycon.Close();
                }


                Form f2 = (cast)Application.OpenForms["cast"];


                if (f2 != null)
                {
                    // An open cast form is retagged "sefaresh" and focused rather than created
                    // again.
                    f2.Tag = "sefaresh";
                    f2.Focus();
                }
                else
                {
                    cast fs = new cast();
                    fs.Tag = "sefaresh";
                    myclass.s.showf_showdialog(fs);
                    fs.Dispose();
                }
            }
            catch (Exception r) { r.global_exception(10449); }
        }

        /// <summary>
        /// Opens only the cast form, tagged "sefaresh_kala_view", with no stored-procedure step. An
        /// open cast form is retagged and focused instead.
        /// </summary>
        private void سفارشهایطرفحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                if (!mainclass.cup(1111)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                Form f2 = (cast)Application.OpenForms["cast"];
                if (f2 != null)
                {
                    f2.Tag = "sefaresh_kala_view";
                    f2.Focus();
                }
                else
                {
                    // Here the new form is shown with ShowDialog directly, so the call blocks
                    // until the dialog is closed.
                    cast fs = new cast(); fs.Tag = "sefaresh_kala_view"; fs.ShowDialog();
                }
            }
            catch (Exception r) { r.global_exception(10450); }
        }





        /// <summary>
        /// Creates a new sefaresh_kala_viewAll on every click, with no check for an open one.
        /// Failures go to global_exception(10450).
        /// </summary>
        private void همهسفارشهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                if (!mainclass.cup(1121)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }

                sefaresh_kala_viewAll fs = new sefaresh_kala_viewAll();

                myclass.s.showf(fs);
            }
            catch (Exception r) { r.global_exception(10450); }
        }

        /// <summary>
        /// Opens the cast form tagged "list_resid" without any query step, reusing an open cast
        /// form if there is one.
        /// </summary>
        private void لیستزسیدوحوالههاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                if (!mainclass.cup(495)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }

                Form f2 = (cast)Application.OpenForms["cast"];
                if (f2 != null)
                {
                    f2.Tag = "list_resid";
                    f2.Focus();
                }
                else
                {
                    cast fs = new cast();
                    fs.Tag = "list_resid";
                    myclass.s.showf_showdialog(fs);
                    fs.Dispose();
                }
            }
            catch (Exception r) { r.global_exception(10450); }
        }





        private void لیستکلیرسیدهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler has no try/catch and no rpti.userset call. The cup check runs first; then
        /// an open prcview_last is focused, or a new one is passed to showf.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {

            if (!mainclass.cup(1098)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            Form f2 = (prcview_last)Application.OpenForms["prcview_last"];
            if (f2 != null)
                f2.Focus();

            else
            {
                prcview_last fs = new prcview_last();

                myclass.s.showf(fs);

            }


        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An open AnbarNumboOut is focused; otherwise a new one is created and shown through
        /// showf.
        /// </summary>
        private void ثبتخروToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1082)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            AnbarNumboOut ff = (AnbarNumboOut)Application.OpenForms["AnbarNumboOut"];
            if (ff != null)
                ff.Focus();
            else
            {
                AnbarNumboOut fs = new AnbarNumboOut();
                myclass.s.showf(fs);


            }

        }

        /// <summary>
        /// Same single-instance pattern for AnbarNumbOutMg, guarded by code 1094.
        /// </summary>
        private void گزارشکالاهایخارجشدهازانبارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1094)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            AnbarNumbOutMg ff = (AnbarNumbOutMg)Application.OpenForms["AnbarNumbOutMg"];
            if (ff != null)
                ff.Focus();
            else
            {
                AnbarNumbOutMg fs = new AnbarNumbOutMg();
                myclass.s.showf(fs);


            }
        }

        /// <summary>
        /// A new frmlevelsview is created on each click once cup(191) returns true, so several
        /// copies can be open at once.
        /// </summary>
        private void گزارشگردشسطوحToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(191)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            frmlevelsview fs = new frmlevelsview();
            myclass.s.showf(fs);
        }

        /// <summary>
        /// Same always-new pattern for frmlevels, guarded by code 133.
        /// </summary>
        private void گزارشمحدودسطوحToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(133)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            frmlevels fs = new frmlevels(); myclass.s.showf(fs);
        }

        /// <summary>
        /// Uses if/else instead of an early return, with the same result: FrmRptSarfaslInfo opens
        /// only when cup(134) returns true.
        /// </summary>
        private void گزارشاطلاعاتپایهحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(134)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }

            else { FrmRptSarfaslInfo frm = new FrmRptSarfaslInfo(); myclass.s.showf(frm); }
        }

        /// <summary>
        /// Same if/else form for viewsanadkol under code 1020.
        /// </summary>
        private void گزارشلیستاسنادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1020)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }

            else { viewsanadkol frm = new viewsanadkol(); myclass.s.showf(frm); }
        }

        /// <summary>
        /// Same if/else form for viewSarfasl under code 307.
        /// </summary>
        private void مرورگردشسزفصلهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(307)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }

            else { viewSarfasl fs = new viewSarfasl(); myclass.s.showf(fs); }
        }




        private void toolStripMenuItem20_Click_1(object sender, EventArgs e)
        {




        }
        /// <summary>
        /// view_err_sanad is created new on each allowed click.
        /// </summary>
        private void گزارشثبتهایغیرترازToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(131)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            view_err_sanad frm = new view_err_sanad();
            myclass.s.showf(frm);
        }

        /// <summary>
        /// deleted_sanad is created new on each allowed click, under code 382.
        /// </summary>
        private void لیستثبتهایحذفشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(382)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }

            deleted_sanad frm = new deleted_sanad();
            myclass.s.showf(frm);
        }

        /// <summary>
        /// frmyadfactor is created new on each allowed click, under code 264.
        /// </summary>
        private void گزارشتغییرفاکتوروثبتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(264)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }

            frmyadfactor frm = new frmyadfactor();
            myclass.s.showf(frm);
        }

        /// <summary>
        /// sanad_nowdate is single-instance: it is focused if already open, otherwise created and
        /// shown.
        /// </summary>
        private void گزارشثبتهایخارجازتاریخToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(350)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            Form f2 = (sanad_nowdate)Application.OpenForms["sanad_nowdate"];
            if (f2 != null)
                f2.Focus();

            else
            {
                sanad_nowdate fs = new sanad_nowdate();

                myclass.s.showf(fs);

            }


        }

        /// <summary>
        /// Report_kol is created fresh each time, so several copies can be open at once.
        /// </summary>
        private void گزارشگردشحسابدربکروزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1023)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            Report_kol fs = new Report_kol();
            myclass.s.showf(fs);
        }

        /// <summary>
        /// The cup check sits outside the try. Exceptions from building or showing frm_GroupsOfKOL
        /// are shown only as a plain message box, with no log entry and no global_exception call.
        /// </summary>
        private void تمپلتسندارتیکلسادهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(1016)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                try {
                 frm_GroupsOfKOL Frm_Gr = new frm_GroupsOfKOL();
                 myclass.s.showf(Frm_Gr);
               }

                  catch (Exception ex)
                {
          
            MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                 }
        }
          

        /// <summary>
        /// Here the open-form lookup comes before the cup check. An open newsanad is therefore
        /// focused even if cup(95) would return false; the check only guards creating a new one.
        /// </summary>
        private void toolStripMenuItem31_Click_1(object sender, EventArgs e)
        {
            Form f2 = (newsanad)Application.OpenForms["newsanad"];
            if (f2 != null)
                f2.Focus();
            else
            {
                if (!mainclass.cup(95)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                newsanad ff = new newsanad();
                myclass.s.showf(ff);
            }
        }

        private void toolStripMenuItem41_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(132)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            Form f2 = (frmTranshesab)Application.OpenForms["frmTranshesab"];
            if (f2 != null)
                f2.Focus();
            else
            {
                frmTranshesab fs = new frmTranshesab();
                myclass.s.showf(fs);
            }
        }

        /// <summary>
        /// rpti.userset runs before cup here, but with no try block, so an exception from either
        /// leaves the click handler uncaught by this code.
        /// </summary>
        private void toolStripMenuItem42_Click_1(object sender, EventArgs e)
        {
            rpti.userset();
            if (!mainclass.cup(30)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            Form f2 = (delsanad)Application.OpenForms["delsanad"];
            if (f2 != null)
                f2.Focus();
            else
            {
                delsanad fs = new delsanad();
                myclass.s.showf(fs);
            }
        }

        /// <summary>
        /// After the cup check, run_sp.cod_taf_auto(7, 0) must return non-zero. A zero result shows
        /// a message asking the user to define a detailed heading for recording cheques through its
        /// menu, and no form opens.
        /// </summary>
        private void toolStripMenuItem43_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(126)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }

            if (run_sp.cod_taf_auto(7, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ثبت چک تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The single-instance lookup for frm_chkdaryafti is only reached when that value
                // is non-zero.
                Form f2 = (frm_chkdaryafti)Application.OpenForms["frm_chkdaryafti"];
                if (f2 != null)
                    f2.Focus();
                else
                {
                    frm_chkdaryafti fs = new frm_chkdaryafti();
                    myclass.s.showf(fs);
                }
            }
        }

        /// <summary>
        /// frmchk_pardakhti_fn is single-instance under code 127: it is focused if open, otherwise
        /// created.
        /// </summary>
        private void toolStripMenuItem35_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(127)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            Form f2 = (frmchk_pardakhti_fn)Application.OpenForms["frmchk_pardakhti_fn"];
            if (f2 != null)
                f2.Focus();
            else
            {
                frmchk_pardakhti_fn fs = new frmchk_pardakhti_fn();
                myclass.s.showf(fs);
            }
        }

        /// <summary>
        /// tfsts is created new on each allowed click, under code 80.
        /// </summary>
        private void انتفالوجهبینصندوقهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(80)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            tfsts fs = new tfsts(); myclass.s.showf(fs);
        }

        /// <summary>
        /// tfbtb is created new on each allowed click, under code 84.
        /// </summary>
        private void toolStripMenuItem38_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(84)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            tfbtb fs = new tfbtb(); myclass.s.showf(fs);
        }

        /// <summary>
        /// chidcast is created new on each allowed click, under code 50.
        /// </summary>
        private void انتقالستدوفاکتوربینحسابهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(50)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            chidcast fs = new chidcast(); myclass.s.showf(fs);
        }

        /// <summary>
        /// frmhavale_anbar is single-instance under code 386.
        /// </summary>
        private void انتقالکالابیناتبارهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(386)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }

            Form f2 = (frmhavale_anbar)Application.OpenForms["frmhavale_anbar"];
            if (f2 != null)
                f2.Focus();
            else
            {
                frmhavale_anbar fs = new frmhavale_anbar();
                myclass.s.showf(fs);
            }
        }

        /// <summary>
        /// prcview_anbar is single-instance under code 51.
        /// </summary>
        private void موجودیکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(51)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            Form f2 = (prcview_anbar)Application.OpenForms["prcview_anbar"];
            if (f2 != null)
                f2.Focus();

            else
            {
                prcview_anbar fs = new prcview_anbar();

                myclass.s.showf(fs);

            }
        }

        /// <summary>
        /// totcardex is single-instance under code 67.
        /// </summary>
        private void toolStripMenuItem40_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(67)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }

            Form f2 = (totcardex)Application.OpenForms["totcardex"];
            if (f2 != null)
                f2.Focus();
            else
            {
                totcardex fs = new totcardex();
                myclass.s.showf(fs);
            }
        }

        /// <summary>
        /// getdate is single-instance under code 10. A new one is shown through showf_center rather
        /// than showf.
        /// </summary>
        private void toolStripMenuItem46_Click_1(object sender, EventArgs e)
        {
            if (!mainclass.cup(10)) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            Form f2 = (getdate)Application.OpenForms["getdate"];
            if (f2 != null)
                f2.Focus();
            else
            {
                getdate fs = new getdate();
                myclass.s.showf_center(fs);
            }
        }

    }
}
