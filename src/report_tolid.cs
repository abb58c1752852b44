/*
 * Shows production records and their accounting entries in grids filled by the report_tolid stored
 * procedure, and lets the user print, export or reopen one for editing. On load, select_list(1)
 * fills the master grid. Each later selection change with a current row calls select_list(2),
 * which refills the three detail grids on the first tab and the four grids on the accounting tab
 * from that row's idsanad. The print and Excel buttons choose a grid by tab index: print_tolid for
 * the first tab and print_rez for the accounting sub-tabs. Both read the shared shiftstate flag to
 * decide between a print dialog and direct printing. The edit button checks several guards,
 * prepares data through the tolid and tolid_free procedures, opens free_tolid, then closes this
 * form.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Report.Print;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Printing;

namespace CYVELIN
{
    public partial class report_tolid : CYVELIN.orginal1
    {
        /// <summary>
        /// InitializeComponent creates and lays out these four grids on the first tab and wires
        /// their events; they are declared public here rather than with the other designer fields.
        /// </summary>
        public GridEX dg_tolid_report;
        public GridEX dg_tolid_report_1;
        public GridEX dg_tolid_report_3;
        public GridEX dg_tolid_report_2;
        /// <summary>
        /// Set to 1 by report_tolid_KeyDown when Shift is held. Both print methods read it, and
        /// only their dialog path resets it to 0, so it stays 1 across other actions until a print
        /// uses it.
        /// </summary>
        int shiftstate = 0;

        public report_tolid()
        {
            // Creates every control and wires every event handler, so no handler can run before
            // this returns.
            InitializeComponent();
        }

        void select_list(int st)
        {
            // A new connection is built from mainclass.ConString on each call; none is kept
            // between calls.
            SqlConnection cn = new SqlConnection(mainclass.ConString());

            DataSet ds = new DataSet();
            if (st == 1)
            {

                try
                {
                    cn.Open();
                    SqlCommand command = cn.CreateCommand();
                    command.CommandText = "report_tolid";
                    // CommandTimeout is in seconds, so this allows 15000 seconds.
                    command.CommandTimeout = 15000;
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@st", st);

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    da.Fill(ds);

                    // Mode 1 uses only the first result set; any others are ignored.
                    dg_tolid_report.DataSource = ds.Tables[0];

                }
                catch (SqlException ex)
                {
                    // The grid keeps its previous data source when the query fails.
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                finally
                {
                    cn.Close();
                }
            }

            if (st == 2)
            {
                // If the cell holds DBNull, ToString yields an empty string and Convert.ToInt32
                // throws FormatException.
                int idsanad = Convert.ToInt32(dg_tolid_report.CurrentRow.Cells["idsanad"].Value.ToString());

                // This branch has no try block, so a SqlException here propagates to the caller,
                // which is dg_tolid_report_SelectionChanged.
                cn.Open();
                SqlCommand command = cn.CreateCommand();
                command.CommandText = "report_tolid";
                command.CommandTimeout = 15000;
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@st", st);
                command.Parameters.AddWithValue("@idsanad", idsanad);


                SqlDataAdapter da = new SqlDataAdapter(command);
                da.Fill(ds);

                // Mode 2 must return at least seven result sets. Indexes 0, 1 and 2 go to grids
                // _1, _2 and _3 in that order, so a missing set throws IndexOutOfRangeException.
                dg_tolid_report_1.DataSource = ds.Tables[0];
                dg_tolid_report_2.DataSource = ds.Tables[1];
                dg_tolid_report_3.DataSource = ds.Tables[2];

                // Tables 4, 5 and 6 go to the kol, obdato and tafseal grids, the reverse of their
                // tab order (tafseal is tab 1, obdato tab 2, kol tab 3). print_rez and
                // uiButton2_Click pick a grid by tab index, so a change here has to match those
                // switches.
                dg_show_naghd_rt.DataSource = ds.Tables[3];
                dg_show_naghd_tafseal_rt.DataSource = ds.Tables[6];
                dg_show_naghd_obdato_rt.DataSource = ds.Tables[5];
                dg_show_naghd_kol_rt.DataSource = ds.Tables[4];

            }



        }
        /// <summary>
        /// Prints the grid on the selected accounting sub-tab. It picks a Stimulsoft template and
        /// data table by tab, stamps the hour, date and titles into the template, registers the
        /// data, and then prints directly or through frm_PrintDialog.
        /// </summary>
        void print_rez()
        {

            try
            {
                if (dg_show_naghd_rt.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد");
                    return;
                }
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                string path = "";
                DataTable dt = new DataTable();

                // The cases follow tabControl2's page order: 0 detail, 1 tafseal, 2 obdato, 3 kol.
                // The control has exactly these four pages, so path is always set before Load.
                switch (tabControl2.SelectedIndex)
                {
                    case 0:
                        // The template's presence is checked by file name before the path is
                        // built. A missing file shows an error and stops before any template is
                        // loaded.
                        if (!objstimal.isReportExists("print_list_naghd.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست print_list_naghd.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        path = main.getStimulReportsPath() + "print_list_naghd.mrt";
                        // Data is taken from the grid through main.get_data_with_sort, not
                        // straight from the DataSet table bound in select_list.
                        dt = main.get_data_with_sort(dg_show_naghd_rt);

                        break;
                    case 3:
                        if (!objstimal.isReportExists("print_list_naghd_kol.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست print_list_naghd_kol.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        path = main.getStimulReportsPath() + "print_list_naghd_kol.mrt";
                        dt = main.get_data_with_sort(dg_show_naghd_kol_rt);
                        break;
                    case 2:
                        if (!objstimal.isReportExists("print_list_naghd_obdato.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست print_list_naghd_obdato.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        path = main.getStimulReportsPath() + "print_list_naghd_obdato.mrt";
                        dt = main.get_data_with_sort(dg_show_naghd_obdato_rt);
                        break;
                    case 1:
                        if (!objstimal.isReportExists("print_list_naghd_tafseal.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست print_list_naghd_tafseal.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                        path = main.getStimulReportsPath() + "print_list_naghd_tafseal.mrt";
                        dt = main.get_data_with_sort(dg_show_naghd_tafseal_rt);
                        break;
                }

                string hour, date;
                string title1 = "";
                string title2 = "";
                RptClass o = new RptClass();
                // The titles come from the first row of RptClass.Get_title. With no rows, both
                // stay empty strings, and the template text boxes are set to empty.
                DataTable dt1 = o.Get_title();
                hour = o.get_hour();
                date = mainclass.ShamsiDateNow();
                if (dt1.Rows.Count > 0)
                {
                    title1 = dt1.Rows[0]["title1"].ToString();

                    title2 = dt1.Rows[0]["title2"].ToString();
                }

                report.Load(path);

                // Components are matched by name. Only components named txt_hour, txt_date,
                // txt_title1 and txt_title2 are overwritten, and each is cast to StiText. A
                // component with one of these names but another type throws InvalidCastException,
                // which the catch below handles.
                foreach (Stimulsoft.Report.Components.StiComponent t in report.GetComponents())
                {
                    if (t.Name == "txt_hour")
                        ((Stimulsoft.Report.Components.StiText)t).Text = hour;
                    else
                        if (t.Name == "txt_date")
                            ((Stimulsoft.Report.Components.StiText)t).Text = date;
                        else
                            if (t.Name == "txt_title1")
                                ((Stimulsoft.Report.Components.StiText)t).Text = title1;
                            else
                                if (t.Name == "txt_title2")
                                    ((Stimulsoft.Report.Components.StiText)t).Text = title2;

                }


                // Only the one DataTable is registered. Unlike print_tolid, this path calls
                // neither Compile nor Render before printing.
                report.RegData(dt);

                // Printer options are applied before either branch, so the dialog and direct
                // printing both start from the same settings.
                printer_Option.Set_Stimuls_printer_Option1(report);
                // With Shift held, the flag is cleared and frm_PrintDialog is shown through
                // myclass.s.showf. Otherwise the report prints directly, without a dialog, only
                // when printer_Option.IPC() is above 0. At 0 or below nothing prints and no
                // message appears.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm_PrintDialog = new frm_PrintDialog(report);
                    myclass.s.showf(frm_PrintDialog);

                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }

            }
            catch (Exception e)
            {
                // Every exception, including a missing column or a bad cast, shows the same
                // printer message and is logged with the "Btn_ListPrint_Click" label.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK,
                                       MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(e.Message), "");
            }
        }
        /// <summary>
        /// Prints the production report for the master grid's current row. It uses the row's id,
        /// not the idsanad that select_list reads, and registers the whole result of
        /// report_tolid_sp with report_tolid.mrt.
        /// </summary>
        void print_tolid()
        {
            try
            {
                if (dg_tolid_report.RowCount == 0)
                {
                    MessageBox.Show("اطلاعاتی برای چاپ وجود ندارد");
                    return;
                }

                // A DBNull id becomes an empty string and makes Convert.ToInt32 throw
                // FormatException, which the outer catch handles.
                int ID = Convert.ToInt32(dg_tolid_report.CurrentRow.Cells["id"].Value.ToString());
                SqlConnection connection = new SqlConnection(mainclass.ConString());

                SqlCommand command = new SqlCommand();
                command.Connection = connection;

                DataSet ds = new DataSet();
                try
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "report_tolid_sp";
                    // This timeout is 150000 seconds, ten times the one in select_list.
                    command.CommandTimeout = 150000;
                    command.Parameters.AddWithValue("idtolid", ID);

                    SqlDataAdapter da = new SqlDataAdapter(command);
                    // Fill opens the closed connection itself and closes it again, so the Close in
                    // finally only matters when Fill fails partway.
                    da.Fill(ds);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message));
                }
                catch (Exception exe)
                {
                    MessageBox.Show(extention.setlenformsg(exe.Message));
                }
                finally
                {
                    connection.Close();

                }

                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

                string path = "";

                if (!objstimal.isReportExists("report_tolid.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست report_tolid.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                path = main.getStimulReportsPath() + "report_tolid.mrt";

                string hour, date;
                string title1 = "";
                string title2 = "";
                RptClass o = new RptClass();
                DataTable dt1 = o.Get_title();
                hour = o.get_hour();
                date = mainclass.ShamsiDateNow();
                if (dt1.Rows.Count > 0)
                {
                    title1 = dt1.Rows[0]["title1"].ToString();

                    title2 = dt1.Rows[0]["title2"].ToString();
                }

                report.Load(path);

                foreach (Stimulsoft.Report.Components.StiComponent t in report.GetComponents())
                {
                    if (t.Name == "txt_hour")
                        ((Stimulsoft.Report.Components.StiText)t).Text = hour;
                    else
                        if (t.Name == "txt_date")
                            ((Stimulsoft.Report.Components.StiText)t).Text = date;
                        else
                            if (t.Name == "txt_title1")
                                ((Stimulsoft.Report.Components.StiText)t).Text = title1;
                            else
                                if (t.Name == "txt_title2")
                                    ((Stimulsoft.Report.Components.StiText)t).Text = title2;

                }
                // The whole DataSet is registered, so the template can use every result set from
                // report_tolid_sp, not only the first.
                report.RegData(ds);


                // Compile and then Render build the pages before either the dialog or direct
                // printing receives the report.
                report.Compile();
                report.Render();

                printer_Option.Set_Stimuls_printer_Option1(report);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm_PrintDialog = new frm_PrintDialog(report);
                    myclass.s.showf(frm_PrintDialog);

                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message).ToString(), "صبا", MessageBoxButtons.OK,
                                             MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "no_sp,Btn_printtolid_Click()", extention.setlenformsg(e.Message), "");
            }
        }
        private void report_tolid_Load(System.Object sender, System.EventArgs e)
        {

            // Form-wide setup through myclass.s.frm_load and rpti.userset runs before any grid is
            // filled.
            myclass.s.frm_load(this);
            rpti.userset();
            // Saved layouts are restored only for the four first-tab grids and only when
            // globalvarable.grid_setting is true. The accounting grids always start from their
            // designer layouts.
            if (globalvarable.grid_setting)
            {
                dg_tolid_report.LoadComponentSettings();
                dg_tolid_report_1.LoadComponentSettings();
                dg_tolid_report_2.LoadComponentSettings();
                dg_tolid_report_3.LoadComponentSettings();
            }

            // The master list is loaded first, then the cursor moves to its last row. A resulting
            // selection change loads that row's details through select_list(2).
            select_list(1);
            dg_tolid_report.MoveLast();
        }

        private void dg_tolid_report_SelectionChanged(object sender, EventArgs e)
        {
            // Row is -1 when no row is current, for example on an empty grid. Skipping that case
            // keeps select_list(2) from reading a cell of a missing row.
            if (dg_tolid_report.Row > -1)
            {
                select_list(2);

            }
        }

        private void bt_enseraf_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A right-click opens a new frmgridxsetting window, without making it modal, for this grid
        /// on every click. The other grid handlers below follow the same pattern.
        /// </summary>
        private void dg_tolid_report_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new CYVELIN.frmgridxsetting(dg_tolid_report);
                fm.Show();
            }
        }

        private void dg_tolid_report_1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new CYVELIN.frmgridxsetting(dg_tolid_report_1);
                fm.Show();
            }
        }

        private void dg_tolid_report_3_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new CYVELIN.frmgridxsetting(dg_tolid_report_3);
                fm.Show();
            }
        }

        private void dg_tolid_report_2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new CYVELIN.frmgridxsetting(dg_tolid_report_2);
                fm.Show();
            }
        }

        /// <summary>
        /// Reopens the current production record for editing. The guards run in this order: a
        /// current row, run_sp.chk_permis_sanad, approval via main.chktaid, then typetolid 4, which
        /// can only be changed from the production card. The first failing guard shows a message
        /// and returns before any database write.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_tolid_report.Row < 0)
                return;

            int idsanad;
            int retval = 0;

            // This handler reads the row with GetRow(), while select_list uses CurrentRow; both
            // take the same idsanad column.
            idsanad = Convert.ToInt32(dg_tolid_report.GetRow().Cells["idsanad"].Value.ToString());
            int typetolid = Convert.ToInt32(dg_tolid_report.GetRow().Cells["typetolid"].Value.ToString());

            DataSet ds = new DataSet();

            if (!run_sp.chk_permis_sanad())
            {

                MessageBox.Show("امکان ثبت و ویرایش  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (main.chktaid(idsanad))
            {
                MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (typetolid == 4)
            {
                MessageBox.Show("این سند مربوط به کارت تولید است و تنها در بخش کارت تولید میتوان آن را تغییر داد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {



                cn.Open();

                SqlCommand command = cn.CreateCommand();
                command.CommandText = "tolid";
                command.CommandTimeout = 15000;
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@st", 18);
                // The record's idsanad is passed as @idtolid in mode 18.
                command.Parameters.AddWithValue("@idtolid", idsanad);
                SqlParameter outpppppParameter = command.Parameters.Add("@err", SqlDbType.Int);
                outpppppParameter.Direction = ParameterDirection.Output;



                SqlDataAdapter da = new SqlDataAdapter(command);
                da.Fill(ds);


                // The @err output value is read after Fill has consumed every result set, which is
                // when SqlClient fills output parameters.
                retval = Convert.ToInt32(command.Parameters["@err"].Value);

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            finally
            {
                cn.Close();

            }

            // A @err of -1 stops the edit with a message, before any result row is read or
            // set_typetmp runs.
            if (retval == -1)
            {
                MessageBox.Show("در فرم تولید آزاد تعدادی کالای ثبت نشده وجود دارد لطفا ابتدا وضعیت آنها را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Table 0 row 0 supplies idtolid, numb, type_tabdil, dat and id, and table 1 row 0
            // supplies ref. Both tables need at least one row, or Rows[0] throws.
            int val = Convert.ToInt32(ds.Tables[0].Rows[0]["idtolid"].ToString());


            decimal numb = Convert.ToDecimal(ds.Tables[0].Rows[0]["numb"].ToString());


            // retval is reused to hold type_tabdil, which becomes the @type value in set_typetmp.
            retval = Convert.ToInt32(ds.Tables[0].Rows[0]["type_tabdil"].ToString());

            int tax = Convert.ToInt32(ds.Tables[1].Rows[0]["ref"].ToString());
            // The date is parsed from its string form and converted to a Shamsi string for the
            // free_tolid constructor.
            string dat = mainclass.ToShamsiDate(Convert.ToDateTime(ds.Tables[0].Rows[0]["dat"].ToString()));

            int idtolidlist = Convert.ToInt32(ds.Tables[0].Rows[0]["id"].ToString());

            // set_typetmp runs before free_tolid is built. Its errors are shown and logged, but
            // the editor still opens, and this form then closes.
            set_typetmp(retval, idsanad, val, idtolidlist, numb);
            free_tolid tolid = new free_tolid(idtolidlist, numb, dat, tax);
            myclass.s.showf(tolid);
            this.Close();

        }

        /// <summary>
        /// Runs tolid_free in mode 16 with the five values and reads no result. A SqlException is
        /// shown and logged with "16" as the mode, and the connection is closed in every case.
        /// </summary>
        void set_typetmp(int t, int idsanad, int idtolid, int id_tolidlist, decimal numb)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();

                SqlCommand command = cn.CreateCommand();
                command.CommandText = "tolid_free";
                command.CommandTimeout = 15000;
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@st", 16);

                command.Parameters.AddWithValue("@type", t);
                command.Parameters.AddWithValue("@idsanad", idsanad);
                command.Parameters.AddWithValue("@idtolid", idtolid);
                command.Parameters.AddWithValue("@id_tolidlist", id_tolidlist);
                command.Parameters.AddWithValue("@numb", numb);
                command.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "tolid_free", extention.setlenformsg(ex.Message), "16");
            }
            finally
            {
                cn.Close();
            }
        }

        private void report_tolid_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while the form is closing, before FormClosed calls
            // myclass.s.frm_close.
            myclass.s.save_form_setting(this);
        }

        private void report_tolid_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void report_tolid_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// The first tab prints the production report; any other tab prints the selected accounting
        /// sub-tab through print_rez.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                print_tolid();
            }
            else
            {
                print_rez();
            }


        }

        private void report_tolid_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void report_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            // This only sets the flag and never clears it; the print methods clear it.
            if (e.Shift)
                shiftstate = 1;

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dg_show_naghd_rt_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new frmgridxsetting(dg_show_naghd_rt);
                fm.Show();
            }
        }

        private void dg_show_naghd_tafseal_rt_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new frmgridxsetting(dg_show_naghd_tafseal_rt);
                fm.Show();
            }
        }

        private void dg_show_naghd_obdato_rt_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new frmgridxsetting(dg_show_naghd_obdato_rt);
                fm.Show();
            }
        }

        private void dg_show_naghd_kol_rt_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm = new frmgridxsetting(dg_show_naghd_kol_rt);
                fm.Show();
            }
        }

        /// <summary>
        /// Export follows the same dispatch as printing. The first tab exports only the master
        /// grid, not its three detail grids, and each sub-tab index maps to the same grid that
        /// print_rez uses.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                myclass.s.sendToExcell(dg_tolid_report);
            }
            else
            {
                switch (tabControl2.SelectedIndex)
                {
                    case 0:
                        myclass.s.sendToExcell(dg_show_naghd_rt);
                        break;
                    case 1:
                        myclass.s.sendToExcell(dg_show_naghd_tafseal_rt);
                        break;
                    case 2:
                        myclass.s.sendToExcell(dg_show_naghd_obdato_rt);
                        break;
                    case 3:
                        myclass.s.sendToExcell(dg_show_naghd_kol_rt);
                        break;
                }
            }
        }
    }
}
