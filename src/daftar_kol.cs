/*
 * Runs the general ledger report dialog, a right-to-left form. It collects a date range, a rows
 * count, a daily or monthly period type and an optional single heading, then fills the public ds
 * from a stored procedure. The load step prefills the dates with the earliest and latest dates
 * that fn_naghd returns. The show button validates the input, calls show_daftar_kol_sp or
 * daftar_roz_month_sp, fills ds, sets Tag to "ok" and closes the form. Each field's Enter and
 * Leave handler passes its control to myclass.s, and pressing Enter moves focus along a fixed
 * chain of controls.
 */
using Janus.Windows.EditControls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CYVELIN
{
    public class daftar_kol : Form
    {
        /// <summary>
        /// Set to 1 by the form's KeyDown when Shift is pressed, and reset to 0 by the load handler
        /// and by print.
        /// </summary>
        private int shiftstate = 0;

        private TextBox tb_d1;
        private TextBox tb_d2;
        private UIComboBox cb_kol;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private UIComboBox cb_radif;
        private UIButton btn_show;
        private UIButton btn_close;
        private UIButton button1;
        private UIComboBox cb_type;
        private Label label5;
        private UIGroupBox panel1;
        private RadioButton rb2;
        private RadioButton rb1;
        private GroupBox groupBox1;
        private UIButton btn_help;
        /// <summary>
        /// Receives the stored procedure's result sets in btn_show_Click; print registers a DataSet
        /// with the report.
        /// </summary>
        public DataSet ds = new DataSet();
        public int typ = 0;
        // Creating Object of AccessToDB.
        private AccessToDB db = new AccessToDB();
        private System.ComponentModel.IContainer components = null;

        public daftar_kol()
        {
            // The designer sets Tag to "Cancel", so the form reads as cancelled unless
            // btn_show_Click completes.
            this.InitializeComponent();
            return;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the period picker modally and copies its two dates into the date boxes only
            // when it returns OK; other results leave the boxes as they were.
            using (CYVELIN.getdate1 form1 = new CYVELIN.getdate1())
            {
                DialogResult result1 = form1.ShowDialog();
                if (result1 == System.Windows.Forms.DialogResult.OK)
                {
                    this.tb_d1.Text = form1.rd1;
                    this.tb_d2.Text = form1.rd2;
                }
            }

            return;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // Marks the dialog as cancelled before closing; ds is not filled on this path.
            this.Tag = "Cancel";
            this.Close();
            return;
        }

        private void daftar_kol_Load(object sender, EventArgs e)
        {
            // Fills the heading combo through AccessToDB, then clears the selection so that no
            // heading is chosen by default.
            this.db.Select_kol(this.cb_kol);

            this.cb_kol.SelectedIndex = -1;
            this.shiftstate = 0;
            // Two statements in one batch return two result sets, so Tables[0] holds the minimum
            // date and Tables[1] holds the maximum.
            string Query = "select min(dat) as d1 from fn_naghd(); select max(dat) as d2 from fn_naghd() ";
            string tmp = "";
            DataSet data = mainclass.selsql(Query);
            if (data.Tables.Count > 0)
            {
                // Only Tables[0] is checked for rows; the code then reads Tables[1].Rows[0] on the
                // assumption that the second set also has one row.
                if (data.Tables[0].Rows.Count > 0)
                {
                    // Both database dates are converted to Shamsi form for display; btn_show_Click
                    // converts them back with ToSmalMiladiDate.
                    tmp = mainclass.ToShamsiDate(data.Tables[0].Rows[0]["d1"].ToString());
                    this.tb_d1.Text = tmp;

                    tmp = mainclass.ToShamsiDate(data.Tables[1].Rows[0]["d2"].ToString());
                    this.tb_d2.Text = tmp;
                }
            }
            // Hands the form to myclass.s after the fields are filled.
            myclass.s.frm_load(this);
            return;
        }

        private void btn_show_Click(object sender, EventArgs e)
        {
            Exception exception1;
            try
            {
                // The checks run in order, and the first failure shows a message, focuses the bad
                // control and returns: empty start date, empty end date, invalid start date,
                // invalid end date, no rows count, no period type.
                if (string.IsNullOrEmpty(this.tb_d1.Text))
                {
                    MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_d1.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(this.tb_d2.Text))
                {
                    MessageBox.Show("لطفا تاریخ خاتمه را وارد کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_d2.Focus();
                    return;
                }

                if (!main.isdatep(this.tb_d1.Text))
                {
                    MessageBox.Show("لطفا تاریخ شروع را اصلاح کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_d1.Focus();
                    return;
                }

                if (!main.isdatep(this.tb_d2.Text))
                {
                    MessageBox.Show("لطفا تاریخ خاتمه را اصلاح کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.tb_d2.Focus();
                    return;
                }

                if (this.cb_radif.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا تعداد ردیفها ی دفتر را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.cb_radif.Focus();
                    return;
                }

                if (this.cb_type.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع گزارش را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.cb_type.Focus();
                    return;
                }

                // A heading is required only when rb2, the single-heading mode, is checked; with
                // rb1 checked cb_kol is disabled and has no selection.
                if (this.rb2.Checked)
                {
                    if (this.cb_kol.SelectedIndex == -1)
                    {
                        MessageBox.Show("لطفا سرفصل کل را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.cb_kol.Focus();
                        return;
                    }
                }
            }
            catch (Exception exception2)
            {
                exception1 = exception2;
                MessageBox.Show(extention.setlenformsg(exception1.Message).ToString(), "صبا");
            }

            try
            {
                // The Shamsi text in each date box is converted to the Miladi form that the stored
                // procedures receive as @d1 and @d2.
                string d1 = mainclass.ToSmalMiladiDate(this.tb_d1.Text);
                string d2 = mainclass.ToSmalMiladiDate(this.tb_d2.Text);
                // Index 0 (daily) gives typ 1 and index 1 (monthly) gives typ 2; checked
                // arithmetic throws on overflow.
                typ = checked(this.cb_type.SelectedIndex + 1);
                // The rows count is the combo index plus 24, so index 0 sends 24, index 1 sends 25
                // and index 2 sends 26.
                int radif = checked(this.cb_radif.SelectedIndex + 24);
                //
                int idkol = 0;
                // idkol stays 0 when no heading is selected, which happens in all-headings mode
                // because rb2_CheckedChanged clears the selection.
                if (this.cb_kol.SelectedIndex > -1)
                {
                    idkol = Convert.ToInt32(this.cb_kol.SelectedValue);
                }
                SqlConnection con = new SqlConnection(mainclass.ConString());
                SqlCommand cmd = new SqlCommand();
                //
                cmd.Connection = con;
                con.Open();
                //
                cmd.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is measured in seconds, so long-running report procedures are
                // given a very large window.
                cmd.CommandTimeout = 150000;
                // روزانه
                if (typ == 1)
                {
                    // The procedure name depends on typ; both procedures receive the same six
                    // parameters.
                    cmd.CommandText = "show_daftar_kol_sp";
                }
                // ماهانه
                if (typ == 2)
                {
                    cmd.CommandText = "daftar_roz_month_sp";
                }
                //
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@d1", d1);
                cmd.Parameters.AddWithValue("@d2", d2);
                cmd.Parameters.AddWithValue("@typ", typ);
                cmd.Parameters.AddWithValue("@radif", radif);
                cmd.Parameters.AddWithValue("@idkol_report", idkol);
                //
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill adds every result set that the procedure returns as tables in ds, the same
                // DataSet object the form exposes.
                da.Fill(this.ds);
                //
                con.Close();
                //
                this.Tag = "ok";
                // Tag is set to "ok" only after ds has been filled and the connection closed, and
                // then the form closes.
                this.Close();
            }
            catch (SqlException exception3)
            {
                // A SqlException from opening, executing or filling is shown in a shortened
                // message, and the form stays open with Tag unchanged.
                SqlException exception4 = exception3;
                MessageBox.Show(extention.setlenformsg(exception4.Message).ToString(), "صبا");
            }
            catch (Exception exception5)
            {
                exception1 = exception5;
                MessageBox.Show(extention.setlenformsg(exception1.Message).ToString(), "صبا");
            }
        }

        private void tb_d1_Leave(object sender, EventArgs e)
        {
            // machdate rewrites the typed start date, and the result goes back into the box even
            // when isdatep rejects it, so the user can correct the rewritten text.
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.daftar_kol form2 = this;
            string text = form2.tb_d1.Text;
            text = main.machdate(text);

            if (!main.isdatep(text))
            {
                MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

            form2.tb_d1.Text = text;
            return;
        }

        private void tb_d2_Leave(object sender, EventArgs e)
        {
            // Uses the same normalize-and-warn steps as tb_d1_Leave, applied to the end date.
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.daftar_kol form2 = this;
            string text = form2.tb_d2.Text;
            text = main.machdate(text);

            if (!main.isdatep(text))
            {
                MessageBox.Show("لطفا تاريخ را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

            form2.tb_d2.Text = text;
            return;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void rb2_CheckedChanged(object sender, EventArgs e)
        {
            // Checking rb2 enables heading selection; unchecking it clears the selection before
            // disabling the combo, so btn_show_Click then sends idkol 0.
            if (this.rb2.Checked)
            {
                this.cb_kol.Enabled = true;
            }
            else
            {
                cb_kol.SelectedIndex = -1;
                this.cb_kol.Enabled = false;
            }
        }

        private void print(DataSet ds)
        {
            // Nothing is printed when the first table is empty; the code assumes ds has at least
            // one table.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Creating Object of RptClass.
                RptClass rpt = new RptClass();
                //
                DataTable dt = rpt.Get_title();
                string uf = "";

                string up="";
                // When Get_title returns rows, the two title strings come from its first row;
                // otherwise both stay empty.
                if (dt.Rows.Count > 0)
                {
                    uf = dt.Rows[0]["title1"].ToString();
                    up = dt.Rows[0]["title2"].ToString();
                }
                try
                {
                    // Stops with a message when daftar_kol.mrt is not found; the path is then
                    // built from getStimulReportsPath plus the same file name.
                    if (!objstimal.isReportExists("daftar_kol.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست show_daftar_kol.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    //
                    string EntezamiReportName = main.getStimulReportsPath() + "daftar_kol.mrt";
                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load(EntezamiReportName);
                    //
                    foreach (Stimulsoft.Report.Components.StiComponent item in report.GetComponents())
                    {
                        if (item.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)item).Text = uf;
                        if (item.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)item).Text = up;
                    }
                    // The report's data comes from the DataSet passed in, which is registered
                    // after the titles are set and before the printer options are applied.
                    report.RegData(ds);
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    //تغيير ماهيت پس از چاپ به مقدار صفر تغيير داده می شود shiftstate
                    this.shiftstate = 0;
                    //
                    frm_PrintDialog dlg = new frm_PrintDialog(report);
                    // The print dialog takes the prepared report and is opened through myclass.s.
                    CYVELIN.myclass.s.showf(dlg);
                }
                catch (Exception exception1)
                {
                    Exception exception = exception1;
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Any exception during loading, setup or display is shown as a printer message
                    // and logged under this form's name with a shortened exception text.
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(exception.Message), "");
                }
            }

            return;
        }

        private void daftar_kol_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Shift key changes state here; no shown code sets shiftstate back to 0 on
            // key release.
            if (e.KeyCode == Keys.ShiftKey)
            {
                this.shiftstate = 1;
            }
            return;
        }

        private void tb_d1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            return;
        }

        private void tb_d2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            return;
        }

        private void cb_radif_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            return;
        }

        private void cb_type_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            return;
        }

        private void cb_kol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes the heading combo to myclass.s.enter each time its selection changes, not
            // when the combo gets focus.
            CYVELIN.myclass.s.enter(sender);
            return;
        }

        private void cb_radif_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            return;
        }

        private void cb_type_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            return;
        }

        private void cb_kol_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            return;
        }

        private void daftar_kol_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // The form's settings are saved through myclass.s while the form is closing, before
            // FormClosed runs.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void daftar_kol_FormClosed(Object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void daftar_kol_Resize(object sender, EventArgs e)
        {
            // Calls ResumeLayout on every resize of the form.
            this.ResumeLayout();
        }

        private void daftar_kol_Shown(object sender, EventArgs e)
        {
            // Focuses the start date with its text selected, so typing replaces the prefilled
            // date.
            this.tb_d1.Focus();
            tb_d1.SelectAll();
        }

        private void tb_d1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter is consumed and focus moves on along the chain tb_d1, tb_d2, cb_radif,
                // cb_type, groupBox1.
                e.SuppressKeyPress = true; // خاموش کردن صدای بیب موقع کلیک اینتر
                this.tb_d2.Focus();
            }
        }

        private void tb_d2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true; // خاموش کردن صدای بیب موقع کلیک اینتر
                this.cb_radif.Focus();
            }
        }

        private void cb_radif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true; // خاموش کردن صدای بیب موقع کلیک اینتر
                this.cb_type.Focus();
            }
        }

        private void cb_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true; // خاموش کردن صدای بیب موقع کلیک اینتر
                // Focus goes to the group box that holds the mode radio buttons and cb_kol.
                this.groupBox1.Focus();
            }
        }

        private void cb_kol_ImeModeChanged(object sender, EventArgs e)
        {
            return;
        }

        private void cb_kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true; // خاموش کردن صدای بیب موقع کلیک اینتر
                // From the heading combo, Enter moves focus to the show button, the last step of
                // the chain.
                this.btn_show.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose with a container
            // present, then lets the base Form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// cb_kol starts disabled and rb1 starts checked, so the form opens in all-headings mode.
        /// The rows combo offers 25, 26 and 27, and the type combo offers daily then monthly, which
        /// gives the index arithmetic in btn_show_Click.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.tb_d1 = new System.Windows.Forms.TextBox();
            this.tb_d2 = new System.Windows.Forms.TextBox();
            this.cb_kol = new Janus.Windows.EditControls.UIComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_radif = new Janus.Windows.EditControls.UIComboBox();
            this.btn_show = new Janus.Windows.EditControls.UIButton();
            this.btn_close = new Janus.Windows.EditControls.UIButton();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.cb_type = new Janus.Windows.EditControls.UIComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rb2 = new System.Windows.Forms.RadioButton();
            this.rb1 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_d1
            // 
            this.tb_d1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_d1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_d1.Location = new System.Drawing.Point(199, 15);
            this.tb_d1.MaxLength = 10;
            this.tb_d1.Name = "tb_d1";
            this.tb_d1.Size = new System.Drawing.Size(100, 22);
            this.tb_d1.TabIndex = 0;
            this.tb_d1.Tag = "label1,se";
            this.tb_d1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_d1_KeyDown);
            this.tb_d1.Leave += new System.EventHandler(this.tb_d1_Leave);
            this.tb_d1.Enter += new System.EventHandler(this.tb_d1_Enter);
            // 
            // tb_d2
            // 
            this.tb_d2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_d2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_d2.Location = new System.Drawing.Point(13, 15);
            this.tb_d2.MaxLength = 10;
            this.tb_d2.Name = "tb_d2";
            this.tb_d2.Size = new System.Drawing.Size(100, 22);
            this.tb_d2.TabIndex = 1;
            this.tb_d2.Tag = "label2,se";
            this.tb_d2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_d2_KeyDown);
            this.tb_d2.Leave += new System.EventHandler(this.tb_d2_Leave);
            this.tb_d2.Enter += new System.EventHandler(this.tb_d2_Enter);
            // 
            // cb_kol
            // 
            this.cb_kol.Enabled = false;
            this.cb_kol.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cb_kol.Location = new System.Drawing.Point(67, 91);
            this.cb_kol.Name = "cb_kol";
            this.cb_kol.Size = new System.Drawing.Size(266, 22);
            this.cb_kol.TabIndex = 3;
            this.cb_kol.Tag = "label4,se";
            this.cb_kol.SelectedIndexChanged += new System.EventHandler(this.cb_kol_SelectedIndexChanged);
            this.cb_kol.ImeModeChanged += new System.EventHandler(this.cb_kol_ImeModeChanged);
            this.cb_kol.Leave += new System.EventHandler(this.cb_kol_Leave);
            this.cb_kol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_kol_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(340, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "از تاریخ:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(122, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "تا تاریخ:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(314, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "تعداد ردیفها:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(262, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "سر فصل کل:";
            // 
            // cb_radif
            // 
            this.cb_radif.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cb_radif.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "25";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "26";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "27";
            this.cb_radif.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cb_radif.Location = new System.Drawing.Point(199, 57);
            this.cb_radif.Name = "cb_radif";
            this.cb_radif.Size = new System.Drawing.Size(100, 22);
            this.cb_radif.TabIndex = 8;
            this.cb_radif.Tag = "label3,se";
            this.cb_radif.Leave += new System.EventHandler(this.cb_radif_Leave);
            this.cb_radif.Enter += new System.EventHandler(this.cb_radif_Enter);
            this.cb_radif.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_radif_KeyDown);
            // 
            // btn_show
            // 
            this.btn_show.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_show.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_show.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_show.Location = new System.Drawing.Point(333, 221);
            this.btn_show.Name = "btn_show";
            this.btn_show.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_show.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_show.Size = new System.Drawing.Size(60, 60);
            this.btn_show.TabIndex = 9;
            this.btn_show.Tag = "sh";
            this.btn_show.Text = "مشاهده";
            this.btn_show.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_show.Click += new System.EventHandler(this.btn_show_Click);
            // 
            // btn_close
            // 
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_close.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_close.Location = new System.Drawing.Point(273, 221);
            this.btn_close.Name = "btn_close";
            this.btn_close.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_close.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_close.Size = new System.Drawing.Size(60, 60);
            this.btn_close.TabIndex = 10;
            this.btn_close.Tag = "ex";
            this.btn_close.Text = "انصراف";
            this.btn_close.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button1.Location = new System.Drawing.Point(213, 221);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.TabIndex = 11;
            this.button1.Tag = "se";
            this.button1.Text = "دوره";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cb_type
            // 
            this.cb_type.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "روزانه";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "ماهانه";
            this.cb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem4,
            uiComboBoxItem5});
            this.cb_type.Location = new System.Drawing.Point(13, 58);
            this.cb_type.Name = "cb_type";
            this.cb_type.Size = new System.Drawing.Size(100, 22);
            this.cb_type.TabIndex = 13;
            this.cb_type.Tag = "label5,se";
            this.cb_type.Leave += new System.EventHandler(this.cb_type_Leave);
            this.cb_type.Enter += new System.EventHandler(this.cb_type_Enter);
            this.cb_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_type_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(122, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 14);
            this.label5.TabIndex = 12;
            this.label5.Text = "نوع دوره:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_help);
            this.panel1.Controls.Add(this.btn_show);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.cb_type);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cb_radif);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_d2);
            this.panel1.Controls.Add(this.tb_d1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(406, 294);
            this.panel1.TabIndex = 14;
            // 
            // btn_help
            // 
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(13, 222);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 15;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rb2);
            this.groupBox1.Controls.Add(this.rb1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cb_kol);
            this.groupBox1.Location = new System.Drawing.Point(13, 87);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 119);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع گزارش";
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            this.rb2.Location = new System.Drawing.Point(236, 47);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(89, 17);
            this.rb2.TabIndex = 9;
            this.rb2.Text = "سرفصل خاص";
            this.rb2.UseVisualStyleBackColor = true;
            this.rb2.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            this.rb1.Checked = true;
            this.rb1.Location = new System.Drawing.Point(233, 23);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(92, 17);
            this.rb1.TabIndex = 8;
            this.rb1.TabStop = true;
            this.rb1.Text = "همه سرفصلها";
            this.rb1.UseVisualStyleBackColor = true;
            // 
            // daftar_kol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 294);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "daftar_kol";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "Cancel";
            this.Text = "گزارش دفتر کل";
            this.Load += new System.EventHandler(this.daftar_kol_Load);
            this.Shown += new System.EventHandler(this.daftar_kol_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.daftar_kol_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.daftar_kol_FormClosing);
            this.Resize += new System.EventHandler(this.daftar_kol_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.daftar_kol_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
