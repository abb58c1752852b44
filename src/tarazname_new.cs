/*
 * Shows a small dialog that takes an end date and then builds and shows a Stimulsoft report from
 * stored-procedure data. On load it calls tarazname_sp with @st = 1 to fill the hidden tb_mindat
 * with a start date, and it sets tb_tarazdat to today's Shamsi date. Clicking bt_view checks
 * tb_tarazdat, converts both Shamsi texts to DateTime values and passes them to
 * show_report_tarazname. That method runs thread_calc_sood.calc, calls tarazname_sp with @st = 2,
 * binds the result to tarazname.mrt, renders it and hands it to frm_PrintDialog, and then this
 * form closes. uiButton1 runs a parallel path through sood.calculation, tarazname2_sp and
 * tarazname2.mrt, while focus, load, close and settings handling go through the shared myclass.s
 * helper.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    /// <summary>
    /// گزارش تراز مالی به روش جدید
    /// </summary>
    public class tarazname_new : orginal1
    {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Visible end-date box, limited to 10 characters and first in tab order. Load fills it
        /// with today's Shamsi date, and it is the only box the click handlers check.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_tarazdat;
        private Janus.Windows.EditControls.UIButton bt_view;
        private Janus.Windows.EditControls.UIButton bt_exit;
        /// <summary>
        /// Hidden start-date box that the user cannot tab to. Its text comes only from the
        /// load-time query or from today's date.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.EditBox tb_mindat;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// سازنده کلاس tarazname_new
        /// </summary>
        public tarazname_new()
        {
            // The designer call must run first, because every handler below reads or styles these
            // controls.
            InitializeComponent();
        }
        /// <summary>
        /// عملیات اگر فشرده شود exit رخ دادن رویداد
        /// </summary>
        private void bt_exit_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// فراخوانی تابع ردیف ورودی تاریخ ها رخ دادن رویداد
        /// </summary>
        private void tb_azdate_Enter(object sender, System.EventArgs e)
        {
            // Runs the shared focus-enter styling on the box, then applies the date-box behaviour
            // of tb_date to the end-date field.
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_tarazdat);



        }
        /// <summary>
        /// خروج رخ دادن رویداد
        /// </summary>
        private void tb_azdate_Leave(object sender, System.EventArgs e)
        {
            // Mirrors the Enter handler: leave styling first, then tb_l on the same box.
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_tarazdat);
        }
        /// <summary>
        /// پس از رفتن فوکوس به تاریخ رخ دادن رویداد
        /// </summary>
        private void tb_tadate_Enter(object sender, System.EventArgs e)
        {
            myclass.s.tb_date(tb_mindat);


        }
        /// <summary>
        ///  رخ دادن رویداد gotfocus کنترل view
        /// </summary>
        private void bt_view_Enter(object sender, System.EventArgs e)
        {
            // Button focus styling is delegated to the shared helper; bt_view_Leave undoes it with
            // btn_l.
            myclass.s.btn_e(bt_view);
        }
        /// <summary>
        ///  رخ دادن رویداد lostfoucs کنترل view
        /// </summary>
        private void bt_view_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_view);
        }
        /// <summary>
        ///   رخ دادن رویداد gotfocus کنترل exit
        /// </summary>
        private void bt_exit_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }
        /// <summary>
        ///   رخ دادن روداد lostfocus کنترل exit
        /// </summary>
        private void bt_exit_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }
        /// <summary>
        /// در زمان لود فرم رخ دادن رویداد load
        /// </summary>
        private void pivotdate1_Load(object sender, System.EventArgs e)
        {

            // The shared form-load hook runs before the query, so its setup applies even when the
            // database call fails.
            myclass.s.frm_load(this);
            DataSet ds = new DataSet();

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {

                // One throwaway connection per load; the finally block closes it whether Fill
                // succeeds or throws.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "tarazname_sp";
                cmd.CommandTimeout = 15000000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Mode 1 of tarazname_sp takes no date parameters and is read here only for a
                // column named mindat in the first row of the first table.
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da1 = new SqlDataAdapter(cmd);

                ds.Clear();
                da1.Fill(ds);

            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged with code "3"; any other exception
                // is only logged. In both cases execution continues with whatever ds holds.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                    , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tarazname_sp", extention.setlenformsg(ex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,tarazname_new_Load()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();

            }


            // Guards against a failed or empty query: with no table or no row, the start date
            // falls back to today.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // A DBNull cell turns into an empty string through ToString, and that string is
                // passed to Nz along with today's Shamsi date.
                tb_mindat.Text = mainclass.Nz(ds.Tables[0].Rows[0]["mindat"].ToString(), mainclass.ShamsiDateNow());
            }
            else
            {
                tb_mindat.Text = mainclass.ShamsiDateNow();
            }

            // The end date always starts as today, whatever the query returned.
            tb_tarazdat.Text = mainclass.ShamsiDateNow();
        }
        /// <summary>
        ///:: کنترل رخ دادن رویداد gotfocus
        /// </summary>
        private void pivotdate1_Enter(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// رخ دادن رویداد lostfocus
        /// </summary>
        private void pivotdate1_Leave(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// ارسال کلید انتر باعث تب شدن و بستن در صورت زدن کلید اسکیپ
        /// </summary>
        private void pivotdate1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter is swallowed and turned into a Tab keystroke, so it moves focus to the next
            // control instead of triggering a default button. Escape closes the form.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                Close();





        }
        /// <summary>
        /// نمایش گزارش ترازنامه فرم 1
        /// </summary>
        private void show_report_tarazname(System.DateTime mindat, System.DateTime tarazdat)
        {

            // A separate sooratsoodziyan form is shown and repainted at once, before the long
            // calculation and query run on this same thread. It is closed only after a successful
            // render.
            sooratsoodziyan f = new sooratsoodziyan();
            f.Show();
            f.BringToFront();
            f.Refresh();


            //اجرای محاسبه سود
            if (!thread_calc_sood.calc())
            {
                System.Windows.Forms.MessageBox.Show("اشكال در اجراي پروسیجر calculation", "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error
                , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            DataSet ds = new DataSet();

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "tarazname_sp";
                cmd.CommandTimeout = 15000000;
                cmd.CommandType = CommandType.StoredProcedure;
                // Mode 2 of tarazname_sp takes the range: mindat is the start date taken from
                // tb_mindat, and tarazdat is the end date taken from tb_tarazdat.
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@mindat", mindat);
                cmd.Parameters.AddWithValue("@tarazdat", tarazdat);
                SqlDataAdapter da1 = new SqlDataAdapter(cmd);

                ds.Clear();
                da1.Fill(ds);

            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                    , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged with code "2", unlike the load query. If the fill fails, the report step
                // below still runs with the DataSet as it stands.
                run_sp.set_exception_log(this.Name, "tarazname_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,show_report_tarazname()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();

            }

            try
            {
                // The template is checked for existence before any load is attempted; when it is
                // missing, the user is told and nothing is printed.
                if (!objstimal.isReportExists("tarazname.mrt"))
                {
                    System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست tarazname.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error
                        , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string p = main.getStimulReportsPath() + "tarazname.mrt";
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

                // Template path = the Stimulsoft reports folder from main.getStimulReportsPath
                // plus the file name, joined by plain concatenation.
                report.Load(p);

                // Registers every table in ds as report data, and printer options are applied
                // before Render so the rendered pages follow them.
                report.RegData(ds);
                printer_Option.Set_Stimuls_printer_Option1(report);

                report.Render();
                // The progress form is closed only after rendering, and the rendered report is
                // then passed to the print dialog through the shared showf helper.
                f.Close();
                frm_PrintDialog c = new frm_PrintDialog(report);
                myclass.s.showf(c);
            }
            catch (Exception ex)
            {
                // Any failure in loading, binding, rendering or showing lands here and is reported
                // to the user as a printer or printer-settings problem.
                System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                    , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,show_report_tarazname()", extention.setlenformsg(ex.Message), "");
            }



        }
        /// <summary>
        /// نمایش گزارش ترازنامه فرم 2
        /// </summary>
        private void show_report_tarazname2(System.DateTime mindat, System.DateTime tarazdat)
        {

            // Same sequence as show_report_tarazname, but it runs sood.calculation instead of
            // thread_calc_sood.calc, reads tarazname2_sp, loads tarazname2.mrt and skips the
            // printer-option step.
            sooratsoodziyan f = new sooratsoodziyan();
            f.Show();
            f.BringToFront();
            f.Refresh();



            if (!sood.calculation())
            {
                System.Windows.Forms.MessageBox.Show("اشكال در اجراي پروسژور calculation", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                    , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }


            DataSet ds = new DataSet();

            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "tarazname2_sp";
                cmd.CommandTimeout = 15000000;
                cmd.CommandType = CommandType.StoredProcedure;
                // tarazname2_sp is called with the same @st = 2, @mindat and @tarazdat shape as
                // the first report.
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@mindat", mindat);
                cmd.Parameters.AddWithValue("@tarazdat", tarazdat);
                SqlDataAdapter da1 = new SqlDataAdapter(cmd);

                ds.Clear();
                da1.Fill(ds);

            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                    , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Log entries here reuse the procedure and method names of the first report.
                run_sp.set_exception_log(this.Name, "tarazname_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,show_report_tarazname()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();

            }

            try
            {
                if (!objstimal.isReportExists("tarazname2.mrt"))
                {
                    System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست tarazname2.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error
                        , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string p = main.getStimulReportsPath() + "tarazname2.mrt";
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();

                report.Load(p);

                report.RegData(ds);
                report.Render();
                f.Close();
                frm_PrintDialog c = new frm_PrintDialog(report);
                myclass.s.showf(c);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                    , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,show_report_tarazname2()", extention.setlenformsg(ex.Message), "");
            }



        }
        /// <summary>
        /// نمایش گزارش ترازنامه فرم 1 رخ دادن رویداد click
        /// </summary>
        private void bt_view_Click(object sender, System.EventArgs e)
        {

            // Only the end date is checked. The hidden start date is taken as filled by the load
            // step.
            if (!mainclass.chk_date_janus(tb_tarazdat))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ را اصلاح کنید");
                tb_tarazdat.Focus();
                return;
            }

            // Each Shamsi text is converted to a Gregorian date string by ToSmalMiladiDate and
            // then parsed with Convert.ToDateTime under the current culture.
            string a = (mainclass.ToSmalMiladiDate(tb_tarazdat.Text));
            System.DateTime azdat = Convert.ToDateTime(a);


            string c = (mainclass.ToSmalMiladiDate(tb_mindat.Text));
            System.DateTime tadat = Convert.ToDateTime(c);

            // Argument order matters: tadat (from tb_mindat) becomes mindat, and azdat (from
            // tb_tarazdat) becomes tarazdat. This form closes once the report method returns,
            // whether or not a report was shown.
            this.show_report_tarazname(tadat, azdat);
            Close();



        }
        /// <summary>
        /// رخ دادن رویدادtextchanged باکس تاریخ ها
        /// </summary>
        private void tb_tadate_TextChanged(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// رخ دادن رویداد فرم ببند
        /// </summary>
        private void pivotdate1_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Runs after FormClosing, so settings are saved before the shared close hook runs.
            myclass.s.frm_close(this);

        }
        /// <summary>
        /// خروج باکس تاریخ ها	رخ دادن رویداد
        /// </summary>
        private void tb_tadate_Leave(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// رخ دادن رویدادفرم بسته	
        /// </summary>
        private void tarazname_new_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Saves this form's settings through the shared helper each time the form closes,
            // including closes triggered by the view buttons and Escape.
            myclass.s.save_form_setting(this);
        }
        /// <summary>
        ///:: رخ دادن رویدادlostfocus باکس تاریخ ها
        /// </summary>
        private void tb_mindat_Leave(object sender, System.EventArgs e)
        {
            // tb_mindat gets only the shared enter and leave styling, without the date-box calls
            // used on tb_tarazdat.
            myclass.s.leave(sender);
        }
        /// <summary>
        ///:: رخ دادن رویدادgotfocus باکس تاریخ ها
        /// </summary>
        private void tb_mindat_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        /// <summary>
        ///:: رخ دادن رویداد click کنترل راهنما
        /// </summary>
        private void btn_help_Click(object sender, System.EventArgs e)
        {
            // Passes this form to the shared help viewer.
            helpsaba.show(this);
        }

        private void tarazname_new_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Same date handling as bt_view_Click, except that an invalid end date only moves
            // focus back to the box, with no message.
            if (!mainclass.chk_date_janus(tb_tarazdat))
            {

                tb_tarazdat.Focus();
                return;
            }

            string a = (mainclass.ToSmalMiladiDate(tb_tarazdat.Text));
            System.DateTime azdat = Convert.ToDateTime(a);


            string c = (mainclass.ToSmalMiladiDate(tb_mindat.Text));
            System.DateTime tadat = Convert.ToDateTime(c);

            // Passes the dates in the same start/end order as bt_view_Click, then closes this
            // form.
            this.show_report_tarazname2(tadat, azdat);
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer dispose pattern: the components container is released only when
            // disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer setup wires every handler above: tb_tarazdat and tb_mindat get Enter and Leave,
        /// the buttons get Click and focus handlers, and the form gets Load, KeyDown, Resize and
        /// both closing events.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tb_tarazdat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_view = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.tb_mindat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(352, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "به تاريخ:";
            this.tb_tarazdat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tarazdat.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.tb_tarazdat.Location = new System.Drawing.Point(199, 27);
            this.tb_tarazdat.MaxLength = 10;
            this.tb_tarazdat.Name = "tb_tarazdat";
            this.tb_tarazdat.Size = new System.Drawing.Size(147, 22);
            this.tb_tarazdat.TabIndex = 0;
            this.tb_tarazdat.Tag = "label1,in";
            this.tb_tarazdat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tarazdat.Leave += new System.EventHandler(this.tb_azdate_Leave);
            this.tb_tarazdat.Enter += new System.EventHandler(this.tb_azdate_Enter);
            this.bt_view.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_view.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_view.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_view.Location = new System.Drawing.Point(316, 79);
            this.bt_view.Name = "bt_view";
            this.bt_view.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_view.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_view.ShowFocusRectangle = false;
            this.bt_view.Size = new System.Drawing.Size(88, 60);
            this.bt_view.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_view.TabIndex = 1;
            this.bt_view.Tag = "sh";
            this.bt_view.Text = "مشاهده فرم 1";
            this.bt_view.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_view.Click += new System.EventHandler(this.bt_view_Click);
            this.bt_view.Leave += new System.EventHandler(this.bt_view_Leave);
            this.bt_view.Enter += new System.EventHandler(this.bt_view_Enter);
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(164, 79);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.tb_mindat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_mindat.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.tb_mindat.Location = new System.Drawing.Point(81, 27);
            this.tb_mindat.Name = "tb_mindat";
            this.tb_mindat.Size = new System.Drawing.Size(45, 22);
            this.tb_mindat.TabIndex = 4;
            this.tb_mindat.TabStop = false;
            this.tb_mindat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_mindat.Visible = false;
            this.tb_mindat.Leave += new System.EventHandler(this.tb_mindat_Leave);
            this.tb_mindat.Enter += new System.EventHandler(this.tb_mindat_Enter);
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(2, 79);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 4;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Enabled = false;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(226, 79);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(88, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Tag = "sh";
            this.uiButton1.Text = "مشاهده فرم 2";
            this.uiButton1.Visible = false;
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 151);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_mindat);
            this.Controls.Add(this.bt_view);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_tarazdat);
            this.Name = "tarazname_new";
            this.Text = "مشاهده ترازنامه ";
            this.Load += new System.EventHandler(this.pivotdate1_Load);
            this.Enter += new System.EventHandler(this.pivotdate1_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.pivotdate1_FormClosed);
            this.Leave += new System.EventHandler(this.pivotdate1_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tarazname_new_FormClosing);
            this.Resize += new System.EventHandler(this.tarazname_new_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pivotdate1_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Windows Form Designer generated code



    }
}
