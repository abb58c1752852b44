/*
 * Gates the main form's menu commands behind numeric permission checks and opens the matching
 * child forms. Most handlers call mainclass.cup with a code; when it returns false, they show a
 * right-aligned message saying the user has no permission to enter the section, and do nothing
 * else. Otherwise they either focus a form already found in Application.OpenForms under a given
 * name, or build a new form and pass it to myclass.s.showf. Some reports and copy commands first
 * run data checks through mainclass.Dcount or run_sp. The pre-invoice handler calls a stored
 * procedure to choose the state its form opens in. Picture-box handlers add hover borders and
 * close or exit on double-click.
 */
namespace CYVELIN
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using Janus.Windows.GridEX.EditControls;
    using Janus.Windows.UI.Dock;

    public partial class master : Form
    {
        /// <summary>
        /// Runs only when cup(0) is true. A false result ends the click after the denial message.
        /// </summary>
        private void فرمخانمرحمانیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Application.OpenForms matches forms by their Name property and returns null when
                // none matches. Reuse works only while the del_data form keeps that Name. A match
                // is focused, so a second copy is not created.
                Form form = Application.OpenForms["del_data"];
                if (form != null)
                {
                    form.Focus();
                }
                else
                {
                    del_data data = new del_data();
                    myclass.s.showf(data);
                }
            }
        }

        private void ثبتچکهایتضمینیپرداختنیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void گزارشکلیچکهایتظمینیپرداختنیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No OpenForms lookup is made here, so each permitted click builds a new
            // reportchk_tz2.
            if (!mainclass.cup(0x4cc))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                reportchk_tz2 tz = new reportchk_tz2();
                myclass.s.showf(tz);
            }
        }

        /// <summary>
        /// Four gates run in order, and each runs only when the ones before it pass: section
        /// permission 0x45d, purchase-price permission 0x16b, the negative-stock check and the
        /// incomplete-calculation check. The second message says that without the right to see
        /// purchase prices this report cannot be viewed.
        /// </summary>
        private void گزارشورودوخروجکالاهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x45d))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (!mainclass.cup(0x16b))
            {
                MessageBox.Show("شما مجوز دیدن قیمتهای خرید را ندارید بنا بر این امکان مشاهده این گزارش را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Any prc row with numb<0 blocks the report. The message says goods with negative
                // stock exist and points the user to the FIFO recalculation item under the
                // facilities menu. For example, one item with numb = -2 makes num 1, and
                // frmReportInputOutputKala is never created.
                int num = mainclass.Dcount("id", "prc", "numb<0");
                if (num > 0)
                {
                    MessageBox.Show("به دلیل وجود کالای منفی در سیستم امکان مشاهده این گزارش وجود ندارد" + '\r' + '\n' + "در صورتی که کالای با موجودی منفی در سیستم ندارید میتوانید با مراجعه به منوی امکانات-بروز رسانی محاسبات فایفو محاسبات را کامل کنید ", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    num = 0;
                    // Reached only when no negative stock was counted. Rows in mainfprc with
                    // stut=1, cps=0 and transanbar=0 make the message say the FIFO calculations
                    // are incomplete, and it gives the same pointer to the recalculation menu.
                    num = mainclass.Dcount("id", "mainfprc", "stut=1 and cps=0 and transanbar=0");
                    if (num > 0)
                    {
                        MessageBox.Show("به دلیل کامل نبودن محاسبات فایفو امکان مشاهده این گزارش وجود ندارد" + '\r' + '\n' + "در صورتی که کالای با موجودی منفی در سیستم ندارید میتوانید با مراجعه به منوی امکانات-بروز رسانی محاسبات فایفو محاسبات را کامل کنید ", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        // Both data counts were zero, so the report form is built and passed to
                        // showf. There is no single-instance lookup here.
                        frmReportInputOutputKala kala = new frmReportInputOutputKala();
                        myclass.s.showf(kala);
                    }
                }
            }
        }

        private void تسویهحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Code 0x45e also gates toolStripMenuItem33_Click, so one grant opens both Set_Tasvie
            // and Set_Tasvie2.
            if (!mainclass.cup(0x45e))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Set_Tasvie tasvie = new Set_Tasvie();
                myclass.s.showf(tasvie);
            }
        }

        private void ثبتپیشفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void تنظیماتظاهربرنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x463))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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

        private void نمودارخطیفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x466))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Construction and showf both sit inside the try. Any exception from the chart
                // form's constructor or its display becomes a message box built with setlenformsg
                // instead of leaving the menu event.
                try
                {
                    Form form = new GraphForoosh();
                    myclass.s.showf(form);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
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

        private void toolStripMenuItem33_Click(object sender, EventArgs e)
        {
            // Uses the same permission code as تسویهحساب, but opens Set_Tasvie2, a new instance on
            // each permitted click.
            if (!mainclass.cup(0x45e))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Set_Tasvie2 tasvie = new Set_Tasvie2();
                myclass.s.showf(tasvie);
            }
        }

        private void چكهايدريافتنيToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void خلاصهچکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(0x462))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form;
                // The assignment inside the condition both tests for an open ReportSumChk and
                // keeps the found instance in form for the Focus call.
                bool flag = (form = Application.OpenForms["ReportSumChk"]) != null;
                if (flag)
                {
                    form.Focus();
                }
                else
                {
                    ReportSumChk form2 = new ReportSumChk();
                    myclass.s.showf(form2);
                }
            }
        }

        private void ارزاقیتستاساماسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs the SMS timer's tick handler once, outside the timer's schedule. The new object
            // and EventArgs are placeholder arguments, so timer_sms_Tick cannot treat sender as
            // the timer on this path.
            this.timer_sms_Tick(new object(), new EventArgs());
        }

        private void بستنصندوقهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void گزارشمقایسهخریدوفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void سودتامینکنندگانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Three permission checks run in fixed order: section 0x4a5, profit viewing 0x14b,
            // then purchase-price viewing 0x16b. The first one that fails picks the message. A
            // user lacking both profit and price rights sees only the profit message.
            if (!mainclass.cup(0x4a5))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (!mainclass.cup(0x14b))
            {
                MessageBox.Show("شما مجوز دیدن سود کالاها را ندارید ینابراین امکان مشاهده این گزارش را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (!mainclass.cup(0x16b))
            {
                MessageBox.Show("شما مجوز دیدن قیمت خرید کالاها را ندارید ینابراین امکان مشاهده این گزارش را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form;
                // Only after all three grants does the code check for an open frmRanking_company,
                // focusing it if found instead of creating another.
                bool flag = (form = Application.OpenForms["frmRanking_company"]) != null;
                if (flag)
                {
                    form.Focus();
                }
                else
                {
                    frmRanking_company company = new frmRanking_company();
                    myclass.s.showf(company);
                }
            }
        }

        private void فروشداراییToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes straight to showf with a new seal_darai on each click, with no cup call and no
            // OpenForms lookup.
            seal_darai darai = new seal_darai();
            myclass.s.showf(darai);
        }

        private void گزارشوزنخریدوفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The weight report for purchases and sales is gated by 0x416. It is then reused by
            // name from OpenForms when it is already open.
            if (!mainclass.cup(0x416))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form;
                bool flag = (form = Application.OpenForms["FDetail_MFC_Vazn_Khar_Foru"]) != null;
                if (flag)
                {
                    form.Focus();
                }
                else
                {
                    FDetail_MFC_Vazn_Khar_Foru foru = new FDetail_MFC_Vazn_Khar_Foru();
                    myclass.s.showf(foru);
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }

        private void listView1_Click(object sender, EventArgs e)
        {
        }

        private void pictureBox2_DoubleClick(object sender, EventArgs e)
        {
            // Application.Exit closes every open form of the application and ends its message
            // loops, not just master.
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

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            // Closes only master itself, unlike the Application.Exit on pictureBox2.
            this.Close();
        }

        public void tabPage1_DoubleClick(object sender, EventArgs e)
        {
        }

        public void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            // The method is public and works from sender rather than a named control, so one
            // handler can serve several picture boxes. A sender that is not a PictureBox throws
            // InvalidCastException at this cast.
            PictureBox box = (PictureBox)sender;
            // A single-line border is drawn while the pointer is over the box.
            // pictureBox2_MouseLeave removes it again.
            box.BorderStyle = BorderStyle.FixedSingle;
        }

        public void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            PictureBox box = (PictureBox)sender;
            // Restores the borderless look that pictureBox2_MouseEnter changed.
            box.BorderStyle = BorderStyle.None;
        }

        private void فروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form form;
            // The sales form a1 is opened as an MDI child. When it is already open, BringToFront
            // puts it above its sibling children before Focus activates it.
            bool flag = (form = Application.OpenForms["a1"]) != null;
            if (flag)
            {
                form.BringToFront();
                form.Focus();
            }
            else
            {
                // The MDI parent is fetched from OpenForms under the name "master" rather than
                // taken from this. The hard cast throws if a form with that name has another type,
                // and gives null when none is open.
                master master = (master)Application.OpenForms["master"];
                Form form3 = new a1();
                // MdiParent must be set before showf2 displays the form, so that it opens inside
                // the parent. BringToFront afterwards lifts the new child over any existing
                // children.
                form3.MdiParent = master;
                myclass.s.showf2(form3);
                form3.BringToFront();
            }
        }

        private void toolStripMenuItem35_Click(object sender, EventArgs e)
        {
        }

        private void ثبتاسنادچکهایپزراختنیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void چکهایتظمینیدریافتنیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Receivable guarantee cheques open chkdar_tz under code 0x4c8, as a new instance each
            // permitted click.
            if (!mainclass.cup(0x4c8))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                chkdar_tz tz = new chkdar_tz();
                myclass.s.showf(tz);
            }
        }

        private void toolStripMenuItem37_Click(object sender, EventArgs e)
        {
            // The companion entry uses code 0x4c9 and opens chkpar_tz, again as a new instance per
            // click.
            if (!mainclass.cup(0x4c9))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                chkpar_tz tz = new chkpar_tz();
                myclass.s.showf(tz);
            }
        }

        private void toolStripMenuItem38_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem39_Click(object sender, EventArgs e)
        {
            // The outer try covers everything, including rpti.userset, which runs before the
            // permission check. Any exception not caught by the inner handlers goes to
            // main.global_exception with code 0x28d1.
            try
            {
                rpti.userset();
                if (!mainclass.cup(0x45f))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    Form form;
                    // The database is queried only when no frmpishfactor is already open. An open
                    // one is just focused.
                    bool flag = (form = Application.OpenForms["frmpishfactor"]) != null;
                    if (flag)
                    {
                        form.Focus();
                    }
                    else
                    {
                        // The connection is created outside the inner try, so the finally can
                        // close it whether opening, the query, form setup or showf fails.
                        SqlConnection connection = new SqlConnection(mainclass.ConString());
                        try
                        {
                            connection.Open();
                            // Calls stored procedure prctmpq_sefaresh_sp with parameter st set to
                            // 6. The same "6" is written as the last argument of each exception
                            // log entry below.
                            SqlCommand command = new SqlCommand
                            {
                                Connection = connection,
                                CommandType = CommandType.StoredProcedure,
                                CommandText = "prctmpq_sefaresh_sp"
                            };
                            command.Parameters.AddWithValue("st", 6);
                            SqlDataAdapter adapter = new SqlDataAdapter(command);
                            DataSet dataSet = new DataSet();
                            // Fill opens no connection of its own here, because the connection is
                            // already open. Each result set the procedure returns becomes one
                            // table in dataSet.
                            adapter.Fill(dataSet);
                            frmpishfactor form3 = new frmpishfactor();
                            // A row in the first result table makes the form open ready to
                            // continue that record. Its idcast goes into tb_cod, the entry
                            // controls and save/exit buttons are enabled, and btn_new is disabled.
                            // For example, idcast "125" puts "125" in tb_cod. With no rows the
                            // form opens in its default state.
                            if (dataSet.Tables[0].Rows.Count > 0)
                            {
                                // Only the first row is read, even if the procedure returns
                                // several. A non-integer idcast makes Convert.ToInt32 throw
                                // FormatException. That exception, or the exception from Tables[0]
                                // when no table is returned, falls to the general catch below, so
                                // nothing is shown but the log entry.
                                int num = Convert.ToInt32(dataSet.Tables[0].Rows[0]["idcast"].ToString());
                                form3.uiGroupBox1.Enabled = true;
                                form3.grbx_av_ma.Enabled = true;
                                form3.panel1.Enabled = true;
                                form3.bt_sabt.Enabled = true;
                                form3.btn_exit.Enabled = true;
                                form3.btn_new.Enabled = false;
                                form3.tb_cod.Text = num.ToString();
                                myclass.s.showf(form3);
                            }
                            else
                            {
                                myclass.s.showf(form3);
                            }
                        }
                        catch (SqlException exception)
                        {
                            // SQL errors are shown to the user and also logged under the stored
                            // procedure's name.
                            MessageBox.Show(exception.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log("master", "prctmpq_sefaresh_sp", exception.Message.setlenformsg(), "6");
                        }
                        catch (Exception exception2)
                        {
                            // Any other exception from the inner block, including one from showf,
                            // is only logged, with a label prefixed no_sp. No message box appears.
                            run_sp.set_exception_log("master", "no_sp;prctmpq_sefaresh_sp()", exception2.Message.setlenformsg(), "6");
                        }
                        finally
                        {
                            // Runs on every path, including both catches, so the connection is
                            // always closed before the handler returns.
                            connection.Close();
                        }
                    }
                }
            }
            catch (Exception exception3)
            {
                main.global_exception(exception3, 0x28d1);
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

        private void قالازصندوقبهبانکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Code 0x38 gates tfstb, which is created anew on each permitted click.
            if (!mainclass.cup(0x38))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                tfstb tstb = new tfstb();
                myclass.s.showf(tstb);
            }
        }

        private void انتقالازبانکبهصندوثToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Code 0x37 gates tfbts, the neighbouring code to the previous handler's 0x38, with
            // the same new-instance pattern.
            if (!mainclass.cup(0x37))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                tfbts tfbts = new tfbts();
                myclass.s.showf(tfbts);
            }
        }

        private void گزارشحسابهاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void برسیماندهحساباشخاصToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void لیستمشترهایروزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Code 0x19 gates daycast. It has no OpenForms lookup, so repeated clicks create
            // further instances.
            if (!mainclass.cup(0x19))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                daycast cast = new daycast();
                myclass.s.showf(cast);
            }
        }

        private void رتبهبندیاشخاصToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Code 0x10b gates frmRanking_cast, which is reused by name when already open.
            if (!mainclass.cup(0x10b))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form;
                bool flag = (form = Application.OpenForms["frmRanking_cast"]) != null;
                if (flag)
                {
                    form.Focus();
                }
                else
                {
                    frmRanking_cast cast = new frmRanking_cast();
                    myclass.s.showf(cast);
                }
            }
        }

        private void گزارشفاکتورهایتسویهنشدهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Code 0x118 gates frmReportVisitor_tasvie, which follows the same focus-or-create
            // pattern.
            if (!mainclass.cup(0x118))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form;
                bool flag = (form = Application.OpenForms["frmReportVisitor_tasvie"]) != null;
                if (flag)
                {
                    form.Focus();
                }
                else
                {
                    frmReportVisitor_tasvie visitor_tasvie = new frmReportVisitor_tasvie();
                    myclass.s.showf(visitor_tasvie);
                }
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
        }

        private void گزارشجمعبندیفاکتورهاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Code 0x445 gates FDetail_factors_naghd_sum, which follows the same focus-or-create
            // pattern.
            if (!mainclass.cup(0x445))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form;
                bool flag = (form = Application.OpenForms["FDetail_factors_naghd_sum"]) != null;
                if (flag)
                {
                    form.Focus();
                }
                else
                {
                    FDetail_factors_naghd_sum factors_naghd_sum = new FDetail_factors_naghd_sum();
                    myclass.s.showf(factors_naghd_sum);
                }
            }
        }

        private void بررسیفاکتورهاToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Code 0x1d2 gates err_factor. An open instance found under that name is focused
            // rather than duplicated.
            if (!mainclass.cup(0x1d2))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form;
                bool flag = (form = Application.OpenForms["err_factor"]) != null;
                if (flag)
                {
                    form.Focus();
                }
                else
                {
                    err_factor factor = new err_factor();
                    myclass.s.showf(factor);
                }
            }
        }

        private void گزارشفاToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // Code 0x13 gates listprice, which is reused through OpenForms when open.
            if (!mainclass.cup(0x13))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form;
                bool flag = (form = Application.OpenForms["listprice"]) != null;
                if (flag)
                {
                    form.Focus();
                }
                else
                {
                    listprice listprice = new listprice();
                    myclass.s.showf(listprice);
                }
            }
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Code 0x34 gates choicprice. An open instance is focused, otherwise a new one goes to
            // showf.
            if (!mainclass.cup(0x34))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form;
                bool flag = (form = Application.OpenForms["choicprice"]) != null;
                if (flag)
                {
                    form.Focus();
                }
                else
                {
                    choicprice choicprice = new choicprice();
                    myclass.s.showf(choicprice);
                }
            }
        }

        private void کسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copying a factor passes three checks in order. First comes permission 0x134. Next, a
            // false run_sp.chk_permis_sanad gives a message that no new entry is possible in this
            // period. Last, any anbargardani row blocks copying while a stock-taking list exists.
            if (!mainclass.cup(0x134))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (mainclass.Dcount("id2", "anbargardani", "") > 0)
            {
                MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان کپی فاکتور  وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                copyfactor form = new copyfactor();
                myclass.s.showf(form);
            }
        }

        private void کپیوابدیلفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same three-step gate as the previous handler, under permission 0x147, leading to
            // copy_convertfactor instead of copyfactor.
            if (!mainclass.cup(0x147))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (mainclass.Dcount("id2", "anbargardani", "") > 0)
            {
                MessageBox.Show("يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان کپی  فاکتور وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                copy_convertfactor form = new copy_convertfactor();
                myclass.s.showf(form);
            }
        }

        private void لیستسیاهکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Code 0x148 gates blacklist_prc, which is reused by name through OpenForms when
            // already open.
            if (!mainclass.cup(0x148))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                Form form;
                bool flag = (form = Application.OpenForms["blacklist_prc"]) != null;
                if (flag)
                {
                    form.Focus();
                }
                else
                {
                    blacklist_prc blacklist_prc = new blacklist_prc();
                    myclass.s.showf(blacklist_prc);
                }
            }
        }

        private void خروجیToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Code 0x194 gates frmOutput, which is created anew on every permitted click.
            if (!mainclass.cup(0x194))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                frmOutput form = new frmOutput();
                myclass.s.showf(form);
            }
        }
    }
}
