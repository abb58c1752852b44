/*
 * Handles the main form's menu-item and picture-box events. Most menu handlers call mainclass.cup
 * with a numeric code, show a right-aligned stop message box when it returns false, and otherwise
 * create a form and call showf on it. Several handlers first look the form up by name in
 * Application.OpenForms and focus the open instance instead of creating a second one. A few add
 * further gates: a second cup code, row counts from mainclass.Dcount, or run_sp.chk_permis_sanad.
 * One handler runs a stored procedure and uses its first row to prefill a form before showing it.
 * Many handlers are empty.
 */
using System;
using System.Security;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CYVELIN.myclass;
using Persia;
namespace CYVELIN
{
    public partial class master : Form
    {


        /// <summary>
        /// Gates on code 0. Because the cup check comes before the open-form lookup, a caller who
        /// fails it cannot even bring an already open del_data window forward.
        /// </summary>
        private void فرمخانمرحمانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
                if (mainclass.cup(0) == false)
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (Application.OpenForms["del_data"] is del_data) Application.OpenForms["del_data"].Focus();
                else
                {

                    del_data forma = new del_data();
                    forma.showf();
                }
            

        }

        private void ثبتچکهایتضمینیپرداختنیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gated by code 1228. There is no open-form lookup, so every passing click creates and
        /// shows a new reportchk_tz2.
        /// </summary>
        private void گزارشکلیچکهایتظمینیپرداختنیToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (mainclass.cup(1228) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                reportchk_tz2 formchk = new reportchk_tz2();
                formchk.showf();
            }
        }

        /// <summary>
        /// Runs four gates in order and returns at the first one that fails: code 1117, code 363,
        /// then two row counts. The report opens only when all four pass.
        /// </summary>
        private void گزارشورودوخروجکالاهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1117) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (mainclass.cup(363) == false)
            {
                MessageBox.Show("شما مجوز دیدن قیمتهای خرید را ندارید بنا بر این امکان مشاهده این گزارش را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int n = 0;
            // mainclass.Dcount is called with a column, a table and a filter, and its result is
            // compared with zero. For example, if it returns 3 for prc rows matching numb<0, the
            // information box below appears and the handler returns.
            n = mainclass.Dcount("id", "prc", "numb<0");
            if (n > 0)
            {
                MessageBox.Show("به دلیل وجود کالای منفی در سیستم امکان مشاهده این گزارش وجود ندارد" + "\r\n" + "در صورتی که کالای با موجودی منفی در سیستم ندارید میتوانید با مراجعه به منوی امکانات-بروز رسانی محاسبات فایفو محاسبات را کامل کنید ", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }
            // The reset to 0 is immediately overwritten by the next Dcount result, so the second
            // gate depends only on that new count.
            n = 0;
            // Counts mainfprc rows with stut=1, cps=0 and transanbar=0. Any nonzero result blocks
            // the report with a second information box.
            n = mainclass.Dcount("id", "mainfprc", "stut=1 and cps=0 and transanbar=0");
            if (n > 0)
            {
                MessageBox.Show("به دلیل کامل نبودن محاسبات فایفو امکان مشاهده این گزارش وجود ندارد" + "\r\n" + "در صورتی که کالای با موجودی منفی در سیستم ندارید میتوانید با مراجعه به منوی امکانات-بروز رسانی محاسبات فایفو محاسبات را کامل کنید ", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;

            }
            // This point is reached only when both counts are zero.
            frmReportInputOutputKala frm_inputoutput = new frmReportInputOutputKala();
            frm_inputoutput.showf();


        }

        /// <summary>
        /// Gated by code 1118. This is the same code that toolStripMenuItem33_Click uses for
        /// Set_Tasvie2. There is no open-form lookup, so repeated clicks open repeated Set_Tasvie
        /// instances.
        /// </summary>
        private void تسویهحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {

            
                if (mainclass.cup(1118) == false)
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    Set_Tasvie set = new Set_Tasvie();
                    set.showf();
                }
            

        }

        private void ثبتپیشفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تنظیماتظاهربرنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the stop message when code 1123 fails. Nothing else is done in this handler.
            if (mainclass.cup(1123) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

        }



        private void گزارشحقوقووامToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void محاسبهحقوقجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        private void تعدیلموجودیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gated by code 1126. Unlike most handlers here, the form creation is wrapped in a try
        /// block.
        /// </summary>
        private void نمودارخطیفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1126) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                try
                {
                    // The variable is typed as Form, so showf must be callable on any Form. That
                    // makes it an extension method or helper on Form rather than a GraphForoosh
                    // member.
                    Form Forma = new GraphForoosh();
                    Forma.showf();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void نمودارهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گزارشهایچکهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }




        private void نمودار2ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void سیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }






        /// <summary>
        /// Uses the same code 1118 as the other settlement item but opens Set_Tasvie2. A new
        /// instance is created on each passing click.
        /// </summary>
        private void toolStripMenuItem33_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1118) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Set_Tasvie2 set = new Set_Tasvie2();
                set.showf();
            }
        }

        private void چكهايدريافتنيToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Gated by code 1122. If a form named "ReportSumChk" is already open, it is focused
        /// instead of being created again.
        /// </summary>
        private void خلاصهچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1122) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (Application.OpenForms["ReportSumChk"] is ReportSumChk) Application.OpenForms["ReportSumChk"].Focus();
            else
            {

                ReportSumChk fs = new ReportSumChk();
                fs.showf();
            }
        }

        /// <summary>
        /// Calls the SMS timer's tick handler directly with throwaway sender and event arguments.
        /// This runs one tick's work on demand, independent of the timer interval.
        /// </summary>
        private void ارزاقیتستاساماسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timer_sms_Tick(new object(), new EventArgs());

        }




        private void بستنصندوقهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void گزارشمقایسهخریدوفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }




        /// <summary>
        /// Three cup gates must all pass in order: 1189, then 331, then 363. Each failure has its
        /// own stop message, and only after all three does the single-instance lookup for
        /// frmRanking_company run.
        /// </summary>
        private void سودتامینکنندگانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1189) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (mainclass.cup(331) == false)
            {
                MessageBox.Show("شما مجوز دیدن سود کالاها را ندارید ینابراین امکان مشاهده این گزارش را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (mainclass.cup(363) == false)
            {
                MessageBox.Show("شما مجوز دیدن قیمت خرید کالاها را ندارید ینابراین امکان مشاهده این گزارش را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (Application.OpenForms["frmRanking_company"] is frmRanking_company) Application.OpenForms["frmRanking_company"].Focus();
            else
            {

                frmRanking_company frmc = new frmRanking_company();
                frmc.showf();
            }
        }

        /// <summary>
        /// Opens seal_darai with no cup gate and no open-form lookup, so every click creates a new
        /// instance.
        /// </summary>
        private void فروشداراییToolStripMenuItem_Click(object sender, EventArgs e)
        {
            seal_darai fs = new seal_darai();
            fs.showf();

        }

        /// <summary>
        /// Gated by code 1046, with a single-instance lookup by the name
        /// "FDetail_MFC_Vazn_Khar_Foru".
        /// </summary>
        private void گزارشوزنخریدوفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1046) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (Application.OpenForms["FDetail_MFC_Vazn_Khar_Foru"] is FDetail_MFC_Vazn_Khar_Foru) Application.OpenForms["FDetail_MFC_Vazn_Khar_Foru"].Focus();
            else
            {
                FDetail_MFC_Vazn_Khar_Foru frmchkResearch1 = new FDetail_MFC_Vazn_Khar_Foru();
                frmchkResearch1.showf();
            }
        }



        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void listView1_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Double-clicking this picture box calls Application.Exit. That closes every open form of
        /// the application, not just this one.
        /// </summary>
        private void pictureBox2_DoubleClick(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
        }


        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {

        }



        private void تغييرتصويرزمينهToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void toolStripMenuItem369_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem370_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking the other picture box closes only this form, through Close.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            Close();
        }

        public void tabPage1_DoubleClick(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The hover handlers are public and read the control from sender, so one pair can serve
        /// any number of picture boxes. The cast throws InvalidCastException if they are attached
        /// to a control that is not a PictureBox.
        /// </summary>
        public void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            var v = (PictureBox)sender;
            // A single border appears while the pointer is over the box. The matching MouseLeave
            // handler removes it.
            v.BorderStyle=BorderStyle.FixedSingle;
          

        }

        public void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            var v = (PictureBox)sender;
            v.BorderStyle=BorderStyle.None;

        }



        /// <summary>
        /// Keeps a single a1 window as an MDI child of the master form. An existing one is raised
        /// and focused; otherwise a new one is parented and shown.
        /// </summary>
        private void فروشToolStripMenuItem_Click(object sender, EventArgs e)
        {



            // The cast is applied to whatever form is named "a1". A null result means no such form
            // is open, which selects the creation branch.
            a1 FormCount = (a1)Application.OpenForms["a1"];
            if (FormCount != null)
            {
                FormCount.BringToFront();
                FormCount.Focus();
            }
            else
            {

                // The MDI parent is found by the name "master" in the open-forms collection rather
                // than by using this instance.
                master refr = (master)Application.OpenForms["master"];

                a1 fr1 = new a1();
                fr1.MdiParent = refr;
                // This path uses showf2 instead of the showf used elsewhere. BringToFront is then
                // called so that the new child sits above the other MDI children.
                fr1.showf2();
                fr1.BringToFront();
            }


        }



        private void toolStripMenuItem35_Click(object sender, EventArgs e)
        {

        }


        private void ثبتاسنادچکهایپزراختنیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gated by code 1224. No open-form lookup is done, so a new chkdar_tz is created on each
        /// passing click.
        /// </summary>
        private void چکهایتظمینیدریافتنیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1224) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                chkdar_tz cd = new chkdar_tz();
                cd.showf();
            }
        }

        /// <summary>
        /// Gated by code 1225. This is the counterpart to the previous handler and opens chkpar_tz,
        /// also without a single-instance check.
        /// </summary>
        private void toolStripMenuItem37_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1225) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                chkpar_tz cp = new chkpar_tz();
                cp.showf();
            }
        }

        private void toolStripMenuItem38_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens frmpishfactor, prefilling it from the first row of prctmpq_sefaresh_sp when that
        /// row exists. Errors are handled in three layers: SQL errors, other errors inside the data
        /// block, and anything else in the outer catch.
        /// </summary>
        private void toolStripMenuItem39_Click(object sender, EventArgs e)
        {
            try
            {
                // rpti.userset runs before the cup check, so it executes even for callers who are
                // then refused.
                rpti.userset();
                if (mainclass.cup(1119) == false)
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (Application.OpenForms["frmpishfactor"] is frmpishfactor)
                {
                    Application.OpenForms["frmpishfactor"].Focus();
                    return;
                }

              
                // The connection is created outside the inner try. A failure in the constructor or
                // in ConString therefore skips the inner catches and reaches main.global_exception
                // with code 10449.
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {

                    conn.Open();


                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    // Runs the stored procedure with the single parameter st set to 6. The 6 is
                    // also the last argument to both set_exception_log calls below.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "prctmpq_sefaresh_sp";
                    cmd.Parameters.AddWithValue("st", 6);


                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    DataSet ds = new DataSet();
                    // Fill loads the procedure's result sets into the DataSet. Only Tables[0] is
                    // read.
                    da.Fill(ds);
                    // The form is constructed before the row count is checked, so both branches
                    // show the same instance. They differ only in whether it is prefilled.
                    frmpishfactor ffr = new frmpishfactor();
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Reads idcast from the first row only. If its text is not an integer,
                        // Convert.ToInt32 throws; the general catch below logs that without a
                        // message box, and the form is not shown.
                        int nofac = Convert.ToInt32(ds.Tables[0].Rows[0]["idcast"].ToString());
                        
                     

                        // With a row present, the editing group boxes, panel, save and exit
                        // buttons are enabled and the new button is disabled. The idcast value is
                        // then written into tb_cod before the form is shown.
                        ffr.uiGroupBox1.Enabled = true;
                        ffr.grbx_av_ma.Enabled = true;
                        ffr.panel1.Enabled = true;
                        ffr.bt_sabt.Enabled = true;
                        ffr.btn_exit.Enabled = true;
                        ffr.btn_new.Enabled = false;
                        ffr.tb_cod.Text = nofac.ToString();



                        ffr.showf();
               
                    }
                    else
                    {
                        ffr.showf();
                    }
                }
                catch (SqlException ex)
                {

                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("master", "prctmpq_sefaresh_sp", ex.Message.setlenformsg(), "6");
                }
                catch (Exception ex)
                {


                    run_sp.set_exception_log("master", "no_sp;prctmpq_sefaresh_sp()", ex.Message.setlenformsg(), "6");
                }
                finally
                {
                    // Close runs on every path through the inner block, including when Open itself
                    // threw.
                    conn.Close();
                }

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 10449);
            }
        }





        private void toolStripMenuItem40_Click(object sender, EventArgs e)
        {

        }





        private void toolStripMenuItem41_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem42_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem43_Click(object sender, EventArgs e)
        {

        }

        private void بانکهاToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem44_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem45_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem46_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gated by code 56. It opens a new tfstb on each passing click, with no single-instance
        /// check.
        /// </summary>
        private void قالازصندوقبهبانکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(56) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                tfstb tfb = new tfstb();
                tfb.showf();
            }

        }

        /// <summary>
        /// Gated by code 55. It opens a new tfbts on each passing click.
        /// </summary>
        private void انتقالازبانکبهصندوثToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(55) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                tfbts tfs = new tfbts();
                tfs.showf();
            }

        }


        private void گزارشحسابهاToolStripMenuItem1_Click(object sender, EventArgs e)
        {


        }

        private void برسیماندهحساباشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gated by code 25. No open-form lookup is done, so repeated clicks create repeated
        /// daycast instances.
        /// </summary>
        private void لیستمشترهایروزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(25) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                daycast set = new daycast();
                set.showf();
            }
        }

        /// <summary>
        /// Gated by code 267, with a single-instance lookup by the name "frmRanking_cast".
        /// </summary>
        private void رتبهبندیاشخاصToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(267) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (Application.OpenForms["frmRanking_cast"] is frmRanking_cast) Application.OpenForms["frmRanking_cast"].Focus();
            else
            {
                frmRanking_cast frmc = new frmRanking_cast();
                frmc.showf();
            }
        }

        /// <summary>
        /// Gated by code 280, with a single-instance lookup by the name "frmReportVisitor_tasvie".
        /// </summary>
        private void گزارشفاکتورهایتسویهنشدهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(280) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (Application.OpenForms["frmReportVisitor_tasvie"] is frmReportVisitor_tasvie) Application.OpenForms["frmReportVisitor_tasvie"].Focus();
            else
            {
                frmReportVisitor_tasvie frmchkResearch1 = new frmReportVisitor_tasvie();
                frmchkResearch1.showf();
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gated by code 1093, with a single-instance lookup by the name
        /// "FDetail_factors_naghd_sum".
        /// </summary>
        private void گزارشجمعبندیفاکتورهاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1093) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (Application.OpenForms["FDetail_factors_naghd_sum"] is FDetail_factors_naghd_sum) Application.OpenForms["FDetail_factors_naghd_sum"].Focus();
            else
            {
                FDetail_factors_naghd_sum fr = new FDetail_factors_naghd_sum();
                fr.showf();
            }
        }

        /// <summary>
        /// Gated by code 466, with a single-instance lookup by the name "err_factor".
        /// </summary>
        private void بررسیفاکتورهاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(466) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (Application.OpenForms["err_factor"] is err_factor) Application.OpenForms["err_factor"].Focus();
            else
            {
                err_factor fr = new err_factor();
                fr.showf();
            }
        }

        private void گزارشفاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gated by code 19, with a single-instance lookup by the name "listprice".
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(19) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (Application.OpenForms["listprice"] is listprice) Application.OpenForms["listprice"].Focus();
            else
            {

                listprice set = new listprice();
                set.showf();
            }
        }

        /// <summary>
        /// Gated by code 52, with a single-instance lookup by the name "choicprice".
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(52) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (Application.OpenForms["choicprice"] is choicprice) Application.OpenForms["choicprice"].Focus();
            else
            {
                choicprice set = new choicprice();
                set.showf();
            }
        }



        /// <summary>
        /// Three gates in order: code 308, then run_sp.chk_permis_sanad, then a count of
        /// anbargardani rows. copyfactor opens only when the code passes, the period check returns
        /// true, and the count is zero.
        /// </summary>
        private void کسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(308) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (mainclass.Dcount("id2", "anbargardani", "") > 0)
            {
                MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان کپی فاکتور  وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                
                copyfactor set = new copyfactor();
                set.showf();
            }
        }
        /// <summary>
        /// Same three gates as the previous handler, but with code 327, and it opens
        /// copy_convertfactor instead. Neither handler checks for an already open instance.
        /// </summary>
        private void کپیوابدیلفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(327) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (mainclass.Dcount("id2", "anbargardani", "") > 0)
            {
                MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان کپی  فاکتور وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                copy_convertfactor set = new copy_convertfactor();
                set.showf();
            }
        }




        /// <summary>
        /// Gated by code 328, with a single-instance lookup by the name "blacklist_prc".
        /// </summary>
        private void لیستسیاهکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(328) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (Application.OpenForms["blacklist_prc"] is blacklist_prc) Application.OpenForms["blacklist_prc"].Focus();
            else
            {
                blacklist_prc fbl = new blacklist_prc();
                fbl.showf();
            }
        }

        /// <summary>
        /// Gated by code 404. It opens a new frmOutput on each passing click, with no open-form
        /// lookup.
        /// </summary>
        private void خروجیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(404) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                frmOutput ifrm = new frmOutput();
                ifrm.showf();
            }

        }




    }
}
