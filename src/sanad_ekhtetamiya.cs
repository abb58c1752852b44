/*
 * Runs a stepwise closing-entry workflow around the stored procedure sanad_ekhtamiya_sp and four
 * read-only grids, one per tab. On load, the value from mainclass.Dmax picks a stage. The stage
 * decides which one of the four bt_sabt buttons is enabled and which calc_list code runs before
 * refresh_list binds the procedure's four result tables. Each bt_sabt handler opens
 * sabt_ekhtatamiya with its own code (4, 6, 8, 10), then runs calc_list with the next code,
 * reloads the grids and moves to the next tab, so the buttons enable one another in sequence. The
 * per-tab buttons replace one grid's data through refresh_list_kol or refresh_list_obdato, and the
 * shared shiftstate field lets a Shift press switch the next print to a dialog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Stimulsoft.Report;

namespace CYVELIN
{
    public partial class sanad_ekhtetamiya : orginal1
    {
        /// <summary>
        /// Set to 1 by any Shift key press and cleared only when uiButton3 prints. A value of 1
        /// makes the next print show frm_PrintDialog instead of printing straight away.
        /// </summary>
        private int shiftstate = 0;

        /// <summary>
        /// Creation only builds the controls. Stage detection, grid settings and data loading all
        /// wait for the Load event.
        /// </summary>
        public sanad_ekhtetamiya()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the form, which raises FormClosing (saves settings) and then FormClosed.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Picks the workflow stage and loads the data that fits it. Worked example: if Dmax
        /// returns 0 and globalvarable.ac_type is 1, chk becomes 1, so calc_list(5) runs, only
        /// bt_sabt_mov is enabled, and refresh_list then fills the grids.
        /// </summary>
        private void sanad_ekhtetamiya_Load(object sender, EventArgs e)
        {
            // Runs before the grid settings are loaded, so the shared form-load routine sees the
            // form in its designer state.
            myclass.s.frm_load(this);
            // Saved grid layouts are restored only when the global grid_setting flag is on;
            // otherwise the designer layouts stay in use.
            if (globalvarable.grid_setting)
            {
                this.dg_kala_ekh.LoadComponentSettings();
                this.dg_list_d_ekh.LoadComponentSettings();
                this.dg_list_m_ekh.LoadComponentSettings();
                this.dg_list_ma_ekh.LoadComponentSettings();
            }
            // Lets the form's KeyDown handler see the Shift key before the focused control does,
            // which is what arms shiftstate for printing.
            KeyPreview = true;

            Int64 chk = 0;
            chk = mainclass.Dmax("ekh", "sanad()", "");
            // With ac_type 1, a zero result skips stage 0, so bt_sabt_kala stays disabled and
            // calc_list(2) never runs on load.
            if (chk == 0 && globalvarable.ac_type == 1)
            {
                chk = 1;
            }
                
            if (chk == 0)
            {

                // Stage 0 uses procedure code 2, the only calc_list code that no button handler
                // uses. Stages 1 to 3 reuse the codes (5, 7, 9) that the previous step's handler
                // runs after its dialog.
                calc_list(2);

                bt_sabt_kala.Enabled = true;
                bt_sabt_mov.Enabled = false;
                bt_sabt_maliat.Enabled = false;
                bt_sabt_daim.Enabled = false;

            }

            if (chk == 1)
            {

                calc_list(5);

                bt_sabt_kala.Enabled = false;
                bt_sabt_mov.Enabled = true;
                bt_sabt_maliat.Enabled = false;
                bt_sabt_daim.Enabled = false;

            }

            if (chk == 2)
            {

                calc_list(7);

                bt_sabt_kala.Enabled = false;
                bt_sabt_mov.Enabled = false;
                bt_sabt_maliat.Enabled = true;
                bt_sabt_daim.Enabled = false;

            }

            if (chk == 3)
            {

                bt_sabt_kala.Enabled = false;
                bt_sabt_mov.Enabled = false;
                bt_sabt_maliat.Enabled = false;
                bt_sabt_daim.Enabled = true;

                calc_list(9);

            }
            //only view
            if (chk == 4)
            {
                bt_sabt_kala.Enabled = false;
                bt_sabt_mov.Enabled = false;
                bt_sabt_maliat.Enabled = false;
                bt_sabt_daim.Enabled = false;
            }
            else
            {
                refresh_list();
            }
        }

        private void calc_list(int st)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            SqlCommand com = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                com.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "sanad_ekhtamiya_sp";
                // CommandTimeout is in seconds, so this value keeps the command from timing out
                // for any practical run length.
                com.CommandTimeout = 15000000;
                com.Parameters.AddWithValue("@st", st);

                // The connection is opened explicitly here because ExecuteNonQuery, unlike
                // SqlDataAdapter.Fill, needs an open connection.
                com.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and also logged with tag "2". Any other
                // exception is only logged, and the user sees nothing.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "sanad_ekhtetamiya_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_dglist()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs on both success and failure, so the connection is closed even when the
                // procedure throws.
                con.Close();
            }



        }

        /// <summary>
        /// Runs procedure code 3 and binds its four result tables in order: table 0 to dg_kala_ekh,
        /// table 1 to dg_list_m_ekh, table 2 to dg_list_ma_ekh, table 3 to dg_list_d_ekh.
        /// </summary>
        private void refresh_list()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            SqlCommand com = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {
                com.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "sanad_ekhtamiya_sp";
                com.CommandTimeout = 15000000;
                com.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter da = new SqlDataAdapter(com);
                // SqlDataAdapter.Fill opens the closed connection itself and closes it again, so
                // no Open call is needed.
                da.Fill(ds);


                // If the procedure returns fewer than four tables, the indexing throws part way
                // through. Grids already bound keep their new data, the rest keep their old data,
                // and the exception is only logged.
                dg_kala_ekh.DataSource = ds.Tables[0];
                dg_list_m_ekh.DataSource = ds.Tables[1];
                dg_list_ma_ekh.DataSource = ds.Tables[2];
                dg_list_d_ekh.DataSource = ds.Tables[3];

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "sanad_ekhtetamiya_sp", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_dglist()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }

        }

        /// <summary>
        /// Replaces the data of the single grid chosen by st (0 dg_kala_ekh, 1 dg_list_m_ekh, 2
        /// dg_list_ma_ekh, 3 dg_list_d_ekh) with table 0 from procedure code 11.
        /// </summary>
        private void refresh_list_kol(int st)
        {
            int rs = 0;

            // Maps the grid index to the @rs value passed to the procedure. Worked example:
            // uiButton10 calls with st 1, so rs is 2 and the result lands in dg_list_m_ekh. st 0
            // and 2 both give rs 0, st 3 gives 1, and any other st also sends 0 but binds no grid.
            if (st == 0)
                rs = 0;
            if (st == 1)
                rs = 2;
            if (st == 2)
                rs = 0;
            if (st == 3)
                rs = 1;

            SqlConnection con = new SqlConnection(mainclass.ConString());

            SqlCommand com = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {
                com.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "sanad_ekhtamiya_sp";
                com.CommandTimeout = 15000000;
                com.Parameters.AddWithValue("@st", 11);
                com.Parameters.AddWithValue("@rs", rs);
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(ds);

                if (st == 0)
                {
                    dg_kala_ekh.DataSource = ds.Tables[0];
                }
                if (st == 1)
                {
                    dg_list_m_ekh.DataSource = ds.Tables[0];
                }

                if (st == 2)
                {
                    dg_list_ma_ekh.DataSource = ds.Tables[0];

                }
                if (st == 3)
                {
                    dg_list_d_ekh.DataSource = ds.Tables[0];
                }


            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "sanad_ekhtetamiya", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_dglist()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }

        }

        /// <summary>
        /// Same mapping and binding as refresh_list_kol, but with procedure code 12. The two
        /// methods differ only in that code.
        /// </summary>
        private void refresh_list_obdato(int st)
        {
            int rs = 0;

            if (st == 0)
                rs = 0;
            // The st-to-rs table here must match the one in refresh_list_kol, because the paired
            // buttons on each tab pass the same st to both methods.
            if (st == 1)
                rs = 2;
            if (st == 2)
                rs = 0;
            if (st == 3)
                rs = 1;

            SqlConnection con = new SqlConnection(mainclass.ConString());

            SqlCommand com = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {
                com.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "sanad_ekhtamiya_sp";
                com.CommandTimeout = 15000000;
                com.Parameters.AddWithValue("@st", 12);
                com.Parameters.AddWithValue("@rs", rs);
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(ds);

                if (st == 0)
                {
                    dg_kala_ekh.DataSource = ds.Tables[0];
                }
                if (st == 1)
                {
                    dg_list_m_ekh.DataSource = ds.Tables[0];
                }

                if (st == 2)
                {
                    dg_list_ma_ekh.DataSource = ds.Tables[0];

                }
                if (st == 3)
                {
                    dg_list_d_ekh.DataSource = ds.Tables[0];
                }


            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "sanad_ekhtetamiya", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_dglist()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// A right-click opens the non-modal grid settings window for dg_list_m_ekh. This handler
        /// names that field directly, while the other grid handlers use the sender.
        /// </summary>
        private void dg_list_ekht_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting fr = new frmgridxsetting(dg_list_m_ekh);
                 fr.Show();
            }
        }

        /// <summary>
        /// Guards the first posting step. It stops with a message if the period does not allow new
        /// entries, if any of the auto-posting codes 10, 16, 32 or 33 returns 0, or if err_sanad
        /// has any rows. Only after all these checks pass does it open sabt_ekhtatamiya with code
        /// 4.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (run_sp.cod_taf_auto(10, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای تراز اختتامیه  تعریف نشده است لطفا با مراجعه به منوی ارتباط ثبت اتوماتیک با سرفصلهای تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (run_sp.cod_taf_auto(16, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای سود و زیان سند اختتامیه  تعریف نشده است لطفا با مراجعه به منوی ارتباط ثبت اتوماتیک با سرفصلهای تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (run_sp.cod_taf_auto(32, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای سود و زیان انباشته در سند اختتامیه  تعریف نشده است لطفا با مراجعه به منوی ارتباط ثبت اتوماتیک با سرفصلهای تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (run_sp.cod_taf_auto(33, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ذخیره مالیات  تعریف نشده است لطفا با مراجعه به منوی ارتباط ثبت اتوماتیک با سرفصلهای تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Posting stops on any row in err_sanad; the count must be exactly zero for the dialog
            // to open.
            Int32 cnt = mainclass.Dcount("idsanad", "err_sanad", "");
            if (cnt != 0)
            {
                MessageBox.Show("به دلیل وجود سند غیر تراز بستن حسابها امکان پذیذ نیست", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            

            sabt_ekhtatamiya fr = new sabt_ekhtatamiya(4);
            fr.ShowDialog();

            // Only an OK result moves the buttons on to bt_sabt_mov. The lines after this block
            // run whatever the dialog returned.
            if (fr.DialogResult == DialogResult.OK)
            {
                bt_sabt_kala.Enabled = false;
                bt_sabt_mov.Enabled = true;
            }

            // Computes with code 5, the same code Load uses for stage 1, and then shows tab index
            // 1 (tabPage2, which holds dg_list_m_ekh).
            calc_list(5);
            refresh_list();
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Exports dg_list_m_ekh only, whichever tab is showing.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_list_m_ekh);
        }

        /// <summary>
        /// Prints dg_list_m_ekh through the report file sanad_ekhtatamiya.mrt. Header texts come
        /// from RptClass.Get_title, and the date comes from ShamsiDateNow.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            try
            {

                RptClass R = new RptClass();
                DataTable tit = new System.Data.DataTable();
                tit = R.Get_title();
                string t1 = "";
                string t2 = "";

                // With no title row, both titles stay empty strings and printing goes on.
                if (tit.Rows.Count > 0)
                {
                    t1 = tit.Rows[0]["title1"].ToString();
                    t2 = tit.Rows[0]["title2"].ToString();
                }

                string t3 = mainclass.ShamsiDateNow();
                string rptname = "پیش نویس ستد اختتامیه";

                // Stops before loading if the report file is missing from the reports folder.
                if (!objstimal.isReportExists("sanad_ekhtatamiya.mrt"))
                {
                    MessageBox.Show(@"در مسیر موجود نیست sanad_ekhtatamiya.mrt فایل"
                        + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                string path = main.getStimulReportsPath();
                path = path + "sanad_ekhtatamiya.mrt";

                StiReport report = new StiReport();
                report.Load(path);

                // Fills the report text boxes by component name. A component with one of these
                // names that is not a StiText makes the cast yield null, and the resulting
                // exception is caught below and reported as a printer problem.
                foreach (Stimulsoft.Report.Components.StiComponent com in report.GetComponents())
                {
                    if (com.Name == "txt_title1")
                        (com as Stimulsoft.Report.Components.StiText).Text=t1;
                    if (com.Name == "txt_title2")
                        (com as Stimulsoft.Report.Components.StiText).Text=t2;
                    if (com.Name == "txt_date")
                        (com as Stimulsoft.Report.Components.StiText).Text=t3;

                }



                // The data is taken from the grid through main.get_data_with_sort, presumably to
                // keep the grid's current sort order.
                report.RegData(main.get_data_with_sort(dg_list_m_ekh));
                printer_Option.Set_Stimuls_printer_Option1(report);

                // A Shift press since the last print sends the report to the print dialog and
                // disarms shiftstate. Otherwise the report prints silently, but only when
                // printer_Option.IPC() is above 0; if it is not, nothing is printed and no message
                // is shown.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog a = new frm_PrintDialog(report);
                    myclass.s.showf(a);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = (false);
                        report.Print();
                    }
                }


            }
            catch (Exception ex)
            {
                // Any failure in the whole print path, including the report file and the data, is
                // reported to the user with this one printer message and then logged.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        private void sanad_ekhtetamiya_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.ShiftKey)
            {
                shiftstate = 1;
            }
        }

        /// <summary>
        /// After a confirmation whose default button is No, runs procedure code 1 and reads column
        /// c of the first returned row. A zero value shows a message that there is nothing to
        /// delete.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {
            DialogResult msgres = new DialogResult();
            msgres = MessageBox.Show("آیا از حذف اسناد اختتامیه  مطمئن هستید", "صیا", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);

            if (msgres == DialogResult.No)
                return;


            SqlConnection con = new SqlConnection(mainclass.ConString());

            SqlCommand com = new SqlCommand();
            DataSet ds = new DataSet();
            try
            {
                com.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "sanad_ekhtamiya_sp";
                com.CommandTimeout = 15000000;
                com.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(ds);
                // If the procedure returns no row or no column c, this line throws. The general
                // catch then logs the error and returns without a message, and the form stays
                // open.
                Int32 t = Convert.ToInt32(ds.Tables[0].Rows[0]["c"].ToString());

                if (t == 0)
                {
                    MessageBox.Show("سندی برای حذف وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }




            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "sanad_ekhtetamiya", extention.setlenformsg(ex.Message), "1");
                return;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_dglist()", extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                con.Close();
            }
            // Reached on both a zero and a nonzero count, so the form closes after any call that
            // did not throw; reopening it runs Load again and re-reads the stage.
            this.Close();



        }

        /// <summary>
        /// Second step. It uses the same guards as bt_sabt_Click, opens sabt_ekhtatamiya with code
        /// 6, and on OK hands over to bt_sabt_maliat.
        /// </summary>
        private void bt_sabt_mov_Click(object sender, EventArgs e)
        {
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (run_sp.cod_taf_auto(10, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای تراز اختتامیه  تعریف نشده است لطفا با مراجعه به منوی ارتباط ثبت اتوماتیک با سرفصلهای تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (run_sp.cod_taf_auto(16, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای سود و زیان سند اختتامیه  تعریف نشده است لطفا با مراجعه به منوی ارتباط ثبت اتوماتیک با سرفصلهای تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (run_sp.cod_taf_auto(32, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای سود و زیان انباشته در سند اختتامیه  تعریف نشده است لطفا با مراجعه به منوی ارتباط ثبت اتوماتیک با سرفصلهای تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (run_sp.cod_taf_auto(33, 0) == 0)
            {
                MessageBox.Show(" سر فصل تفضیلی برای ذخیره مالیات  تعریف نشده است لطفا با مراجعه به منوی ارتباط ثبت اتوماتیک با سرفصلهای تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            Int32 cnt = mainclass.Dcount("idsanad", "err_sanad", "");
            if (cnt != 0)
            {
                MessageBox.Show("به دلیل وجود سند غیر تراز بستن حسابها امکان پذیذ نیست", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            sabt_ekhtatamiya fr = new sabt_ekhtatamiya(6);
            fr.ShowDialog();

            if (fr.DialogResult == DialogResult.OK)
            {
                bt_sabt_kala.Enabled = false;
                bt_sabt_mov.Enabled = false;
                bt_sabt_maliat.Enabled = true;
            }

            // Runs code 7 (the stage 2 code in Load) whether or not the dialog returned OK, then
            // shows tab index 2 (tabPage3, which holds dg_list_ma_ekh).
            calc_list(7);
            refresh_list();
            tabControl1.SelectedIndex = 2;
        }

        /// <summary>
        /// Third step, with none of the period, code or err_sanad guards that the first two steps
        /// use. It opens sabt_ekhtatamiya with code 8.
        /// </summary>
        private void bt_sabt_maliat_Click(object sender, EventArgs e)
        {

            sabt_ekhtatamiya fr = new sabt_ekhtatamiya(8);
            fr.ShowDialog();

            if (fr.DialogResult == DialogResult.OK)
            {
                bt_sabt_kala.Enabled = false;
                bt_sabt_mov.Enabled = false;
                bt_sabt_daim.Enabled = true;
                bt_sabt_maliat.Enabled = false;
            }

            // Runs code 9 (the stage 3 code in Load) and shows tab index 3 (tabPage4, which holds
            // dg_list_d_ekh).
            calc_list(9);
            refresh_list();
            tabControl1.SelectedIndex = 3;

            // These run after the OK check, so bt_sabt_daim is enabled and bt_sabt_maliat disabled
            // even when the dialog was cancelled.
            bt_sabt_maliat.Enabled = false;
            bt_sabt_daim.Enabled = true;
        }

        /// <summary>
        /// Final step. It opens sabt_ekhtatamiya with code 10 and runs no calc_list afterwards.
        /// </summary>
        private void bt_sabt_daim_Click(object sender, EventArgs e)
        {
            sabt_ekhtatamiya fr = new sabt_ekhtatamiya(10);
            fr.ShowDialog();

            if (fr.DialogResult == DialogResult.OK)
            {
                bt_sabt_kala.Enabled = false;
                bt_sabt_mov.Enabled = false;
            }
            // Unbinds the dg_list_d_ekh grid instead of reloading it, so that tab shows no rows
            // after this step.
            dg_list_d_ekh.DataSource = null;
            tabControl1.SelectedIndex = 3;

            // Runs whatever the dialog result was, so afterwards no bt_sabt button is enabled
            // until the form is reloaded.
            bt_sabt_maliat.Enabled = false;
            bt_sabt_daim.Enabled = false;
        }

        /// <summary>
        /// Form settings are saved on FormClosing, before FormClosed runs the shared close routine.
        /// </summary>
        private void sanad_ekhtetamiya_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void sanad_ekhtetamiya_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void dg_kala_ekh_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A right-click opens the settings window for whichever grid raised the event, taken from
        /// the sender. The two handlers below do the same for their grids.
        /// </summary>
        private void dg_kala_ekh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX con = (Janus.Windows.GridEX.GridEX) sender;
                frmgridxsetting fr = new frmgridxsetting(con);
                fr.Show();
            }
        }

        private void dg_list_ma_ekh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX con = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting fr = new frmgridxsetting(con);
                fr.Show();
            }
        }

        private void dg_list_d_ekh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Janus.Windows.GridEX.GridEX con = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting fr = new frmgridxsetting(con);
                fr.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Tab 1 buttons: uiButton5 uses refresh_list_kol and uiButton6 uses refresh_list_obdato,
        /// both with st 0, so only dg_kala_ekh changes.
        /// </summary>
        private void uiButton5_Click(object sender, EventArgs e)
        {
            refresh_list_kol(0);
        }

        /// <summary>
        /// With st 1, both methods send rs 2 and bind dg_list_m_ekh.
        /// </summary>
        private void uiButton10_Click(object sender, EventArgs e)
        {
            refresh_list_kol(1);
        }

        /// <summary>
        /// With st 3, both methods send rs 1 and bind dg_list_d_ekh.
        /// </summary>
        private void uiButton13_Click(object sender, EventArgs e)
        {
            refresh_list_kol(3);
        }

        private void uiButton12_Click(object sender, EventArgs e)
        {
            refresh_list_obdato(3);
        }

        private void uiButton9_Click(object sender, EventArgs e)
        {
            refresh_list_obdato(1);
        }

        private void uiButton6_Click(object sender, EventArgs e)
        {
            refresh_list_obdato(0);
        }

        /// <summary>
        /// uiButton7, uiButton8 and uiButton11 each reload all four grids, which also undoes any
        /// kol or obdato breakdown shown on the other tabs.
        /// </summary>
        private void uiButton11_Click(object sender, EventArgs e)
        {
            refresh_list();
        }

        private void uiButton8_Click(object sender, EventArgs e)
        {
            refresh_list();
        }

        private void uiButton7_Click(object sender, EventArgs e)
        {
            refresh_list();
        }

        private void sanad_ekhtetamiya_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }











    }
}
