/*
 * Collects a Shamsi date range, a report type and, for two of the types, a row count, then runs a
 * stored procedure that fills the public DataSet ds and closes the form. On load the date boxes
 * are prefilled with the earliest and latest dates from fn_naghd(), and the "دوره" button can
 * overwrite them from the getdate1 dialog. The radio buttons drive cb_radif: rb1 and rb4 enable
 * it, rb2 and rb3 disable it, and every switch clears the selection. Tag starts as "Cancel" and
 * becomes "ok" when btn_show_Click runs past validation, so a caller can tell the two exits apart.
 * print renders a DataSet through the daftar_roznama.mrt Stimulsoft report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.UI;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;
using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX.EditControls;
using StiReport = Stimulsoft.Report.StiReport;
using StiType = Stimulsoft.Report.StiReport;

namespace CYVELIN
{
    public class daftar_roznama : Form
    {

        /// <summary>
        /// Set to 1 when Shift is pressed while the form itself has key focus, and reset to 0 on
        /// load and after a report is prepared.
        /// </summary>
        private int shiftstate;

        private TextBox tb_d1;

        private TextBox tb_d2;

        private Label label1;

        private Label label2;

        private Label label3;

        private UIComboBox cb_radif;

        private UIButton btn_show;

        private UIButton btn_close;

        private UIButton button1;

        private UIGroupBox panel1;

        private GroupBox groupBox1;

        private RadioButton rb2;

        private RadioButton rb3;

        private UIButton btn_help;

        /// <summary>
        /// Result of btn_show_Click: the tables returned by the stored procedure are added here
        /// before the form closes.
        /// </summary>
        public DataSet ds = new DataSet();

   

        public int typ = 0;

        public int rb = 0;

        private RadioButton rb4;

        private RadioButton rb1;

        private AccessToDB db = new AccessToDB();

        private IContainer components = null;


        public daftar_roznama()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Opens the period-picker dialog and copies its two returned date strings into the boxes
        /// only on OK; on any other result the boxes keep their values. The using block disposes
        /// the dialog after it closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            using (getdate1 dlg = new getdate1())
            {
                DialogResult res = dlg.ShowDialog();
                if (res == DialogResult.OK)
                {
                    tb_d1.Text = dlg.rd1;
                    tb_d2.Text = dlg.rd2;
                }
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent.
        /// </summary>
        private void daftar_kol_Load(object sender, EventArgs e)
        {

            shiftstate = 0;


            // Two SELECTs in one batch come back as two tables: Tables[0] holds d1 and Tables[1]
            // holds d2.
            string sql = "select min(dat) as d1 from fn_naghd(); select max(dat) as d2 from fn_naghd() ";

            string s = "";

            DataSet dst1 = mainclass.selsql(sql);
            // An aggregate query yields one row, so checking Tables[0] alone gates both reads; the
            // stored dates are Gregorian and are shown as Shamsi.
            if (dst1.Tables.Count > 0)
            {
                if (dst1.Tables[0].Rows.Count > 0)
                {
                 

                    s = mainclass.ToShamsiDate(dst1.Tables[0].Rows[0]["d1"].ToString());
                    tb_d1.Text = s;

                    s = mainclass.ToShamsiDate(dst1.Tables[1].Rows[0]["d2"].ToString());
                    tb_d2.Text = s;

                }
            }

            myclass.s.frm_load(this);

        }

        /// <summary>
        /// Validates in order: start present, end present, start valid, end valid, row count
        /// chosen; the first failure shows its message, focuses that control and returns without
        /// querying.
        /// </summary>
        private void btn_show_Click(object sender, EventArgs e)
        {

            try
            {
                if (string.IsNullOrEmpty(tb_d1.Text))
                {
                    MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_d1.Focus();
                    return;
                }


                if (string.IsNullOrEmpty(tb_d2.Text))
                {
                    MessageBox.Show("لطفا تاریخ خاتمه را وارد کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_d2.Focus();
                    return;
                }

                if (!main.isdatep(tb_d1.Text))
                {
                    MessageBox.Show("لطفا تاریخ شروع را اصلاح کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_d1.Focus();
                    return;

                }
                if (!main.isdatep(tb_d2.Text))
                {
                    MessageBox.Show("لطفا تاریخ خاتمه را اصلاح کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_d2.Focus();
                    return;

                }

                // && binds more loosely than |, so this reads SelectedIndex == -1 && (rb1 or rb4):
                // a row count is required only for the daily and monthly reports.
                if (cb_radif.SelectedIndex == -1 && rb1.Checked | rb4.Checked)
                {
                    MessageBox.Show("لطفا تعداد ردیفها ی دفتر را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cb_radif.Focus();
                    return;
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg().ToString(), "صبا");


            }


            try
            {
                string d1, d2;
                int radif;
                // The procedure receives Gregorian date strings, so both Shamsi inputs are
                // converted first.
                d1 = mainclass.ToSmalMiladiDate(tb_d1.Text);
                d2 = mainclass.ToSmalMiladiDate(tb_d2.Text);


                // The items are 25, 26 and 27, so index 0 gives 25 and index 2 gives 27; with
                // nothing selected (rb2, rb3) the index is -1 and radif becomes 24.
                radif = cb_radif.SelectedIndex + 25;

                // Only one radio button in the group can be checked, so exactly one of these
                // assignments takes effect.
                if (rb1.Checked) rb = 1;
                if (rb2.Checked) rb = 2;
                if (rb3.Checked) rb = 3;
                if (rb4.Checked) rb = 4;

                SqlConnection cn = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cn.Open();

                cmd.CommandType = CommandType.StoredProcedure;

                // SqlCommand.CommandTimeout is in seconds, so 15000 allows a very long run.
                cmd.CommandTimeout = 15000;

                // The monthly type (rb4) uses its own procedure; the other types share one, which
                // tells them apart by @rb.
                if (rb == 4)
                {
                    cmd.CommandText = "daftar_roz_month_sp";

                }
                else
                {
                    cmd.CommandText = "show_daftar_roznama_sp";

                }
                cmd.Parameters.AddWithValue("@st", 1);

                cmd.Parameters.AddWithValue("@d1", d1);
                cmd.Parameters.AddWithValue("@d2", d2);

                cmd.Parameters.AddWithValue("@rb", rb);

                cmd.Parameters.AddWithValue("@radif", radif);

                SqlDataAdapter da = new SqlDataAdapter(cmd);

                // Fill adds the result tables to ds; with several result sets they arrive as
                // Table, Table1 and so on.
                da.Fill(ds);

                cn.Close();


            }
            catch (SqlException ee)
            {
                MessageBox.Show(ee.Message.setlenformsg().ToString(), "صبا");


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg().ToString(), "صبا");


            }

            // Marks the form as completed so the caller can tell this exit from a cancel, where
            // Tag stays "Cancel".
            this.Tag = "ok";

            Close();




        }

  


        /// <summary>
        /// On leaving the start box the text is passed through main.machdate and written back even
        /// when main.isdatep rejects it; the message warns but focus still moves on.
        /// </summary>
        private void tb_d1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);


            string dat = tb_d1.Text;
            dat = main.machdate(dat);

            if (!main.isdatep(dat))
            {
                MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


            }
            tb_d1.Text = dat;
        }

        /// <summary>
        /// Same normalise-then-check step as tb_d1_Leave, for the end date.
        /// </summary>
        private void tb_d2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);


            string dat = tb_d2.Text;
            dat = main.machdate(dat);

            if (!main.isdatep(dat))
            {
                MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


            }
            tb_d2.Text = dat;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The per-entry report takes no row count, so the combo is disabled and cleared, leaving
        /// SelectedIndex at -1 for the radif calculation.
        /// </summary>
        private void rb2_CheckedChanged(object sender, EventArgs e)
        {
            if (rb2.Checked)
            {
                cb_radif.Enabled = false;
                cb_radif.SelectedIndex = -1;
            }


        }

        /// <summary>
        /// Does nothing when the first table is empty. Otherwise it reads the two header titles
        /// from the first row of RptClass.Get_title (blank if there is none), loads
        /// daftar_roznama.mrt, writes the titles into the txt_title1 and txt_title2 text
        /// components, binds the DataSet and opens the print dialog.
        /// </summary>
        private void print(DataSet ds)
        {
            RptClass objRptClass;
            DataTable dt_title;
            string uf, up, uaa;

            if (ds.Tables[0].Rows.Count > 0)
            {

                objRptClass = new RptClass();
                dt_title = objRptClass.Get_title();

                string title1, title2;
                title1 = "";
                title2 = "";
                if (dt_title.Rows.Count > 0)
                {
                    title1 = dt_title.Rows[0]["title1"].ToString();
                    title2 = dt_title.Rows[0]["title2"].ToString();

                }


                try
                {
                    // Checked before the path is built so a missing template stops with a message
                    // instead of failing inside Report.Load.
                    if (!(objstimal.isReportExists("daftar_roznama.mrt")))
                    {
                        MessageBox.Show("در مسیر موجود نیست daftar_roznama.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    string filepath = main.getStimulReportsPath() + "daftar_roznama.mrt";
                    StiReport Report = new StiReport();

                    Report.Load(filepath);

                    foreach (Stimulsoft.Report.Components.StiComponent cmp in Report.GetComponents())
                    {
                        // The casts assume components with these names are StiText; any other type
                        // would throw and land in the catch below.
                        if (cmp.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)cmp).Text = title1;
                        if (cmp.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)cmp).Text = title2;
                    }

                    // RegData must come after the title edits and before the print dialog so the
                    // report sees the data when rendered.
                    Report.RegData(ds);
                    printer_Option.Set_Stimuls_printer_Option1(Report);
                    shiftstate = 0;

                    frm_PrintDialog cg = new frm_PrintDialog(Report);
                    myclass.s.showf(cg);


                }
                catch (Exception ex)
                {
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Besides the message, the failure is recorded through
                    // run_sp.set_exception_log with the form name and the exception text.
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", ex.Message.setlenformsg(), "");
                }





            }










        }

        /// <summary>
        /// Wired to the form's KeyDown; KeyPreview is not set, so keys typed into a child control
        /// do not reach it.
        /// </summary>
        private void daftar_kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey)
            {
                shiftstate = 1;
            }
        }

        private void tb_d1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_d2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_radif_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_type_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_radif_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

        }

        private void cb_type_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_kol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }


        /// <summary>
        /// Form settings are saved while the form is closing, before FormClosed hands it to
        /// myclass.s.frm_close.
        /// </summary>
        private void daftar_roznama_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);


        }



        private void daftar_roznama_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);

        }

        private void daftar_roznama_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Daily report needs a row count, so the combo is enabled but cleared, forcing a fresh
        /// choice that btn_show_Click checks.
        /// </summary>
        private void rb1_CheckedChanged(object sender, EventArgs e)
        {
            if (rb1.Checked)
            {
                cb_radif.Enabled = true;
                cb_radif.SelectedIndex = -1;
            }


        }

        private void rb3_CheckedChanged(object sender, EventArgs e)
        {
            if (rb3.Checked)
            {
                cb_radif.Enabled = false;
                cb_radif.SelectedIndex = -1;
            }

        }

        /// <summary>
        /// Monthly report also needs a row count, handled the same way as rb1.
        /// </summary>
        private void rb4_CheckedChanged(object sender, EventArgs e)
        {
            if (rb4.Checked)
            {
                cb_radif.Enabled = true;
                cb_radif.SelectedIndex = -1;
            }

        }

        /// <summary>
        /// Enter acts like Tab: SuppressKeyPress stops the key reaching the box, and SendKeys moves
        /// focus to the next control in tab order. The other KeyDown handlers below do the same.
        /// </summary>
        private void tb_d1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_d2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }

        }

        private void cb_radif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }

        }

        private void rb1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void rb1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void rb3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void rb2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }

        }

        private void rb4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. rb1 starts checked, so cb_radif begins enabled; rb3 is created
        /// hidden and disabled, and the form Tag starts as "Cancel".
        /// </summary>
        private void InitializeComponent()
        {
            UIComboBoxItem item25 = new UIComboBoxItem();
            UIComboBoxItem item26 = new UIComboBoxItem();
            UIComboBoxItem item27 = new UIComboBoxItem();
            this.tb_d1 = new TextBox();
            this.tb_d2 = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.cb_radif = new UIComboBox();
            this.btn_show = new UIButton();
            this.btn_close = new UIButton();
            this.button1 = new UIButton();
            this.panel1 = new UIGroupBox();
            this.btn_help = new UIButton();
            this.groupBox1 = new GroupBox();
            this.rb4 = new RadioButton();
            this.rb1 = new RadioButton();
            this.rb2 = new RadioButton();
            this.rb3 = new RadioButton();
            ((ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_d1
            // 
            this.tb_d1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_d1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_d1.Location = new Point(211, 15);
            this.tb_d1.MaxLength = 10;
            this.tb_d1.Name = "tb_d1";
            this.tb_d1.Size = new Size(100, 22);
            this.tb_d1.TabIndex = 0;
            this.tb_d1.Tag = "label1,se";
            this.tb_d1.Enter += new EventHandler(this.tb_d1_Enter);
            this.tb_d1.KeyDown += new KeyEventHandler(this.tb_d1_KeyDown);
            this.tb_d1.Leave += new EventHandler(this.tb_d1_Leave);
            // 
            // tb_d2
            // 
            this.tb_d2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_d2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tb_d2.Location = new Point(13, 15);
            this.tb_d2.MaxLength = 10;
            this.tb_d2.Name = "tb_d2";
            this.tb_d2.Size = new Size(100, 22);
            this.tb_d2.TabIndex = 1;
            this.tb_d2.Tag = "label2,se";
            this.tb_d2.Enter += new EventHandler(this.tb_d2_Enter);
            this.tb_d2.KeyDown += new KeyEventHandler(this.tb_d2_KeyDown);
            this.tb_d2.Leave += new EventHandler(this.tb_d2_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(327, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(44, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "از تاریخ:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(122, 18);
            this.label2.Name = "label2";
            this.label2.Size = new Size(44, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "تا تاریخ:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(301, 61);
            this.label3.Name = "label3";
            this.label3.Size = new Size(70, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "تعداد ردیفها:";
            // 
            // cb_radif
            // 
            this.cb_radif.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            item25.FormatStyle.Alpha = 0;
            item25.IsSeparator = false;
            item25.Text = "25";
            item26.FormatStyle.Alpha = 0;
            item26.IsSeparator = false;
            item26.Text = "26";
            item27.FormatStyle.Alpha = 0;
            item27.IsSeparator = false;
            item27.Text = "27";
            this.cb_radif.Items.AddRange(new UIComboBoxItem[] {
            item25,
            item26,
            item27});
            this.cb_radif.Location = new Point(211, 59);
            this.cb_radif.Name = "cb_radif";
            this.cb_radif.Size = new Size(88, 22);
            this.cb_radif.TabIndex = 2;
            this.cb_radif.Tag = "label3,se";
            this.cb_radif.Enter += new EventHandler(this.cb_radif_Enter);
            this.cb_radif.KeyDown += new KeyEventHandler(this.cb_radif_KeyDown);
            this.cb_radif.Leave += new EventHandler(this.cb_radif_Leave);
            // 
            // btn_show
            // 
            this.btn_show.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_show.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_show.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_show.Location = new Point(311, 191);
            this.btn_show.Name = "btn_show";
            this.btn_show.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_show.Office2007CustomColor = Color.SteelBlue;
            this.btn_show.Size = new Size(60, 60);
            this.btn_show.TabIndex = 4;
            this.btn_show.Tag = "sh";
            this.btn_show.Text = "مشاهده";
            this.btn_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_show.Click += new EventHandler(this.btn_show_Click);
            // 
            // btn_close
            // 
            this.btn_close.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_close.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_close.Location = new Point(251, 191);
            this.btn_close.Name = "btn_close";
            this.btn_close.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_close.Office2007CustomColor = Color.SteelBlue;
            this.btn_close.Size = new Size(60, 60);
            this.btn_close.TabIndex = 5;
            this.btn_close.Tag = "ex";
            this.btn_close.Text = "انصراف";
            this.btn_close.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // button1
            // 
            this.button1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.button1.Location = new Point(191, 191);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = Color.SteelBlue;
            this.button1.Size = new Size(60, 60);
            this.button1.TabIndex = 6;
            this.button1.Tag = "se";
            this.button1.Text = "دوره";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_help);
            this.panel1.Controls.Add(this.btn_show);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.cb_radif);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_d2);
            this.panel1.Controls.Add(this.tb_d1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(377, 265);
            this.panel1.TabIndex = 0;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new Point(13, 191);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 7;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb4);
            this.groupBox1.Controls.Add(this.rb1);
            this.groupBox1.Controls.Add(this.rb2);
            this.groupBox1.Controls.Add(this.rb3);
            this.groupBox1.Location = new Point(13, 87);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(358, 90);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع گزارش";
            // 
            // rb4
            // 
            this.rb4.AutoSize = true;
            this.rb4.Location = new Point(115, 58);
            this.rb4.Name = "rb4";
            this.rb4.Size = new Size(84, 17);
            this.rb4.TabIndex = 3;
            this.rb4.Text = "به تفکیک ماه";
            this.rb4.UseVisualStyleBackColor = true;
            this.rb4.CheckedChanged += new EventHandler(this.rb4_CheckedChanged);
            this.rb4.KeyDown += new KeyEventHandler(this.rb4_KeyDown);
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.Checked = true;
            this.rb1.Location = new Point(251, 23);
            this.rb1.Name = "rb1";
            this.rb1.Size = new Size(83, 17);
            this.rb1.TabIndex = 0;
            this.rb1.TabStop = true;
            this.rb1.Text = "به تفکیک روز";
            this.rb1.UseVisualStyleBackColor = true;
            this.rb1.CheckedChanged += new EventHandler(this.rb1_CheckedChanged);
            this.rb1.KeyDown += new KeyEventHandler(this.rb1_KeyDown);
            this.rb1.KeyPress += new KeyPressEventHandler(this.rb1_KeyPress);
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.Location = new Point(247, 58);
            this.rb2.Name = "rb2";
            this.rb2.Size = new Size(87, 17);
            this.rb2.TabIndex = 2;
            this.rb2.Text = "به تفکیک ثبت";
            this.rb2.UseVisualStyleBackColor = true;
            this.rb2.CheckedChanged += new EventHandler(this.rb2_CheckedChanged);
            this.rb2.KeyDown += new KeyEventHandler(this.rb2_KeyDown);
            // 
            // rb3
            // 
            this.rb3.AutoSize = true;
            this.rb3.Enabled = false;
            this.rb3.Location = new Point(108, 23);
            this.rb3.Name = "rb3";
            this.rb3.Size = new Size(91, 17);
            this.rb3.TabIndex = 1;
            this.rb3.Text = "به تفکیک سند";
            this.rb3.UseVisualStyleBackColor = true;
            this.rb3.Visible = false;
            this.rb3.CheckedChanged += new EventHandler(this.rb3_CheckedChanged);
            this.rb3.KeyDown += new KeyEventHandler(this.rb3_KeyDown);
            // 
            // daftar_roznama
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(377, 265);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "daftar_roznama";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Tag = "Cancel";
            this.Text = "گزارش دفتر روزنامه";
            this.FormClosing += new FormClosingEventHandler(this.daftar_roznama_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.daftar_roznama_FormClosed);
            this.Load += new EventHandler(this.daftar_kol_Load);
            this.KeyDown += new KeyEventHandler(this.daftar_kol_KeyDown);
            this.Resize += new EventHandler(this.daftar_roznama_Resize);
            ((ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }


    }
}
