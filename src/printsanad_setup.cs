/*
 * A print setup dialog: the user enters a start and end document number and picks one of five
 * report kinds with radio buttons. The print button checks the input, picks a Stimulsoft .mrt
 * template for the chosen kind, fills its header and amount-in-words text fields, registers the
 * table returned by RptClass.rptdockol and opens the report in frm_PrintDialog. On Load, both
 * number boxes are prefilled from the number given to the constructor. The rb4 and rb5 handlers
 * clear and disable some check boxes in a hidden group, and closing the form saves its settings
 * through s.save_form_setting.
 */
namespace CYVELIN
{
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using CYVELIN.myclass;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class printsanad_setup : orginal1
    {
        /// <summary>
        /// Number given to the int constructor; the Load handler copies it into both the start and
        /// end boxes.
        /// </summary>
        private int sn;
        private int shiftstate = 0;
        private GroupBox groupBox1;
        private Label label2;
        private Label label1;
        private TextBox ntb_az_sanad;
        private TextBox ntb_ta_sanad;
        /// <summary>
        /// Stays null unless the designer adds components to it; Dispose only releases it when it
        /// is non-null.
        /// </summary>
        private IContainer components = null;
        private GroupBox gb1;
        private RadioButton rb3;
        private RadioButton rb2;
        private RadioButton rb1;
        private RadioButton rb4;
        private RadioButton rb5;
        private GroupBox groupBox2;
        private CheckBox checkBox6;
        private CheckBox checkBox5;
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private Janus.Windows.EditControls.UIButton bt1;
        private Janus.Windows.EditControls.UIButton bt2;
        private Janus.Windows.EditControls.UIButton btn_help;

        /// <summary>
        /// Leaves sn at 0, so both boxes open showing "0", which the print button rejects by its
        /// "less than 1" checks until the user types a number.
        /// </summary>
        public printsanad_setup()
        {
            this.InitializeComponent();
        }

        public printsanad_setup(int snt)
        {
            this.InitializeComponent();
            this.sn = snt;
        }

        private void bt2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, showing a message and
        /// focusing the offending box. Emptiness is tested before mainclass.isint, and isint before
        /// Convert.ToInt32, so the conversions below only see text that isint accepted.
        /// </summary>
        private void bt1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.ntb_az_sanad.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره سند شروع را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.ntb_az_sanad.Focus();
            }
            else if (string.IsNullOrEmpty(this.ntb_ta_sanad.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره سند خاتمه را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.ntb_ta_sanad.Focus();
            }
            else if (!mainclass.isint(this.ntb_az_sanad.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره سند شروع را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.ntb_az_sanad.Focus();
            }
            else if (!mainclass.isint(this.ntb_ta_sanad.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره سند خاتمه را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.ntb_ta_sanad.Focus();
            }
            else if (Convert.ToInt32(this.ntb_az_sanad.Text) < 1)
            {
                MessageBox.Show("لطفا شماره سند شروع را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.ntb_az_sanad.Focus();
            }
            else if (Convert.ToInt32(this.ntb_ta_sanad.Text) < 1)
            {
                MessageBox.Show("لطفا شماره سند خاتمه را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.ntb_ta_sanad.Focus();
            }
            else if (!this.rb1.Checked && !this.rb2.Checked && (!this.rb3.Checked && !this.rb4.Checked) && !this.rb5.Checked)
            {
                MessageBox.Show("لطفا نوع گزارش را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // At most one radio button in gb1 can be checked, so exactly one of the following
                // ifs sets num, giving a value from 1 to 5.
                int num = 0;
                if (this.rb1.Checked)
                {
                    num = 1;
                }
                if (this.rb2.Checked)
                {
                    num = 2;
                }
                if (this.rb3.Checked)
                {
                    num = 3;
                }
                if (this.rb4.Checked)
                {
                    num = 4;
                }
                if (this.rb5.Checked)
                {
                    num = 5;
                }
                // Kinds 2 and 3 share one template but still pass their own num to rptdockol
                // below. For example, rb3 gives num = 3, which loads RptdocReportkol_tafseal.mrt
                // and requests data for kind 3.
                string fileName = "";
                if (num == 1)
                {
                    // Each branch checks with objstimal.isReportExists before building the full
                    // path, and returns without printing when the template is missing.
                    if (!objstimal.isReportExists("RptdocReportkol.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست RptdocReportkol.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    fileName = main.getStimulReportsPath() + "RptdocReportkol.mrt";
                }
                if ((num == 2) || (num == 3))
                {
                    if (!objstimal.isReportExists("RptdocReportkol_tafseal.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست RptdocReportkol_tafseal.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    fileName = main.getStimulReportsPath() + "RptdocReportkol_tafseal.mrt";
                }
                if (num == 4)
                {
                    if (!objstimal.isReportExists("RptdocReportkol_obdato.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست RptdocReportkol_obdato.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    fileName = main.getStimulReportsPath() + "RptdocReportkol_obdato.mrt";
                }
                if (num == 5)
                {
                    if (!objstimal.isReportExists("RptdocReportkol_kol.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست RptdocReportkol_kol.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    fileName = main.getStimulReportsPath() + "RptdocReportkol_kol.mrt";
                }
                StiReport val = new StiReport();
                string hour = "";
                string date = "";
                string title1 = "";
                string title2 = "";
                // The header values are fetched once, before the loop. If Get_title returns no
                // rows, title1 and title2 stay empty strings.
                RptClass classrpt = new RptClass();
                DataTable table = classrpt.Get_title();
                hour = classrpt.get_hour();
                date = mainclass.ShamsiDateNow();
                if (table.Rows.Count > 0)
                {
                    title1 = table.Rows[0]["title1"].ToString();
                    title2 = table.Rows[0]["title2"].ToString();
                }
                int num2 = Convert.ToInt32(this.ntb_az_sanad.Text);
                int num3 = Convert.ToInt32(this.ntb_ta_sanad.Text);
                for (int i = num2; i <= num3; i++)
                {
                    // Load puts the template's definition into val, so the text fields set below
                    // start from that definition.
                    val.Load(fileName);
                    // When rptdockol returns no rows, the amount field gets the literal digit "0"
                    // rather than words.
                    string text6 = "0";
                    DataTable table2 = classrpt.rptdockol(i, num);
                    if (table2.Rows.Count > 0)
                    {
                        text6 = table2.Rows[0]["sumbedbas"].ToString();
                        // Round-tripping through Int64 normalises the text, for example "001500"
                        // becomes "1500", before AdadBeHoruf turns it into words. Text that is not
                        // an integer makes Convert.ToInt64 throw.
                        text6 = Convert.ToInt64(text6).ToString();
                        text6 = mainclass.AdadBeHoruf(text6);
                    }
                    // Fields are matched by component name and cast to StiText, so the template
                    // must define each of these names as a text component or the cast throws.
                    foreach (StiComponent component in val.GetComponents())
                    {
                        if (component.Name == "txt_hour")
                        {
                            ((StiText)component).Text = hour;
                        }
                        else if (component.Name == "txt_date")
                        {
                            ((StiText)component).Text = date;
                        }
                        else if (component.Name == "txt_title1")
                        {
                            ((StiText)component).Text = title1;
                        }
                        else if (component.Name == "txt_title2")
                        {
                            ((StiText)component).Text = title2;
                        }
                        else if (component.Name == "txt_horof")
                        {
                            ((StiText)component).Text = text6;
                        }
                    }
                    // The same table used for the amount becomes the report's data source before
                    // the report is handed to frm_PrintDialog.
                    val.RegData(table2);
                    frm_PrintDialog dialog = new frm_PrintDialog(val);
                    s.showf(dialog);
                    break;
                }
            }
        }

        private void printsanad_setup_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so sn is already set when it is copied into the boxes.
            this.shiftstate = 1;
            this.ntb_az_sanad.Text = this.sn.ToString();
            this.ntb_ta_sanad.Text = this.sn.ToString();
        }

        /// <summary>
        /// Checking rb4 unchecks and disables checkBox3 and checkBox6. Unchecking rb4 only
        /// re-enables them and does not restore their previous checked state.
        /// </summary>
        private void rb4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb4.Checked)
            {
                this.checkBox3.Checked = false;
                this.checkBox6.Checked = false;
                this.checkBox3.Enabled = false;
                this.checkBox6.Enabled = false;
            }
            else
            {
                this.checkBox3.Enabled = true;
                this.checkBox6.Enabled = true;
            }
        }

        /// <summary>
        /// Like rb4_CheckedChanged, but it also clears and disables checkBox2 and checkBox5. On
        /// uncheck it re-enables all four without re-checking them.
        /// </summary>
        private void rb5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb5.Checked)
            {
                this.checkBox3.Checked = false;
                this.checkBox6.Checked = false;
                this.checkBox3.Enabled = false;
                this.checkBox6.Enabled = false;
                this.checkBox2.Checked = false;
                this.checkBox5.Checked = false;
                this.checkBox2.Enabled = false;
                this.checkBox5.Enabled = false;
            }
            else
            {
                this.checkBox3.Enabled = true;
                this.checkBox6.Enabled = true;
                this.checkBox2.Enabled = true;
                this.checkBox5.Enabled = true;
            }
        }

        /// <summary>
        /// Hands the text box itself to s.leave. s.enter below receives the same sender on Enter.
        /// </summary>
        private void ntb_az_sanad_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void ntb_ta_sanad_Leave(object sender, EventArgs e)
        {
            s.leave(sender);
        }

        private void ntb_az_sanad_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void ntb_ta_sanad_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        /// <summary>
        /// Runs on every close, including the one started by bt2_Click, so the settings are saved
        /// whichever way the form is closed.
        /// </summary>
        private void printsanad_setup_FormClosing(object sender, FormClosingEventArgs e)
        {
            s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void printsanad_setup_Resize(object sender, EventArgs e)
        {
            base.ResumeLayout();
        }

        /// <summary>
        /// Standard designer disposal: releases the components container when disposing, then lets
        /// the base form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires every event handler used above. groupBox2, which holds
        /// the six check boxes, is created hidden, and checkBox4, checkBox5 and checkBox6 start
        /// checked. None of the radio buttons starts checked, which is why the print button's
        /// report-kind check can fail.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.ntb_az_sanad = new TextBox();
            this.ntb_ta_sanad = new TextBox();
            this.gb1 = new GroupBox();
            this.rb5 = new RadioButton();
            this.rb4 = new RadioButton();
            this.rb3 = new RadioButton();
            this.rb2 = new RadioButton();
            this.rb1 = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.checkBox6 = new CheckBox();
            this.checkBox5 = new CheckBox();
            this.checkBox4 = new CheckBox();
            this.checkBox3 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.bt1 = new Janus.Windows.EditControls.UIButton();
            this.bt2 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.groupBox1.SuspendLayout();
            this.gb1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.ntb_az_sanad);
            this.groupBox1.Controls.Add(this.ntb_ta_sanad);
            this.groupBox1.Location = new Point(0x1b0, 13);
            this.groupBox1.Margin = new Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 4, 3, 4);
            this.groupBox1.Size = new Size(0x92, 0x55);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "شماره سند";
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x56, 0x34);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x37, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا شماره:";
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x52, 0x13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3b, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = " از شماره:";
            this.ntb_az_sanad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ntb_az_sanad.BorderStyle = BorderStyle.FixedSingle;
            this.ntb_az_sanad.Location = new Point(7, 0x10);
            this.ntb_az_sanad.Name = "ntb_az_sanad";
            this.ntb_az_sanad.Size = new Size(0x46, 0x16);
            this.ntb_az_sanad.TabIndex = 0;
            this.ntb_az_sanad.Tag = "label1,se";
            this.ntb_az_sanad.Leave += new EventHandler(this.ntb_az_sanad_Leave);
            this.ntb_az_sanad.Enter += new EventHandler(this.ntb_az_sanad_Enter);
            this.ntb_ta_sanad.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ntb_ta_sanad.BorderStyle = BorderStyle.FixedSingle;
            this.ntb_ta_sanad.Location = new Point(8, 0x32);
            this.ntb_ta_sanad.Name = "ntb_ta_sanad";
            this.ntb_ta_sanad.Size = new Size(0x46, 0x16);
            this.ntb_ta_sanad.TabIndex = 1;
            this.ntb_ta_sanad.Tag = "label2,se";
            this.ntb_ta_sanad.Leave += new EventHandler(this.ntb_ta_sanad_Leave);
            this.ntb_ta_sanad.Enter += new EventHandler(this.ntb_ta_sanad_Enter);
            this.gb1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.gb1.Controls.Add(this.rb5);
            this.gb1.Controls.Add(this.rb4);
            this.gb1.Controls.Add(this.rb3);
            this.gb1.Controls.Add(this.rb2);
            this.gb1.Controls.Add(this.rb1);
            this.gb1.Location = new Point(0x17f, 0x69);
            this.gb1.Name = "gb1";
            this.gb1.Size = new Size(0xc3, 0xb5);
            this.gb1.TabIndex = 2;
            this.gb1.TabStop = false;
            this.gb1.Text = "دسته بندی";
            this.rb5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rb5.AutoSize = true;
            this.rb5.Location = new Point(0x4f, 0x72);
            this.rb5.Name = "rb5";
            this.rb5.Size = new Size(0x59, 0x12);
            this.rb5.TabIndex = 4;
            this.rb5.TabStop = true;
            this.rb5.Text = "به تفکیک کل";
            this.rb5.UseVisualStyleBackColor = true;
            this.rb5.CheckedChanged += new EventHandler(this.rb5_CheckedChanged);
            this.rb4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rb4.AutoSize = true;
            this.rb4.Location = new Point(0x45, 0x5b);
            this.rb4.Name = "rb4";
            this.rb4.Size = new Size(0x63, 0x12);
            this.rb4.TabIndex = 3;
            this.rb4.TabStop = true;
            this.rb4.Text = "به تفکیک معین";
            this.rb4.UseVisualStyleBackColor = true;
            this.rb4.CheckedChanged += new EventHandler(this.rb4_CheckedChanged);
            this.rb3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rb3.AutoSize = true;
            this.rb3.Location = new Point(0x3f, 0x44);
            this.rb3.Name = "rb3";
            this.rb3.Size = new Size(0x69, 0x12);
            this.rb3.TabIndex = 2;
            this.rb3.TabStop = true;
            this.rb3.Text = "به تفکیک تفصیل";
            this.rb3.UseVisualStyleBackColor = true;
            this.rb2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rb2.AutoSize = true;
            this.rb2.Location = new Point(0x10, 0x2d);
            this.rb2.Name = "rb2";
            this.rb2.Size = new Size(0x98, 0x12);
            this.rb2.TabIndex = 1;
            this.rb2.TabStop = true;
            this.rb2.Text = "ریز سند جمع تفضیل وثبت";
            this.rb2.UseVisualStyleBackColor = true;
            this.rb1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rb1.AutoSize = true;
            this.rb1.Location = new Point(0x68, 0x16);
            this.rb1.Name = "rb1";
            this.rb1.Size = new Size(0x40, 0x12);
            this.rb1.TabIndex = 0;
            this.rb1.TabStop = true;
            this.rb1.Text = "ریز سند";
            this.rb1.UseVisualStyleBackColor = true;
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.checkBox6);
            this.groupBox2.Controls.Add(this.checkBox5);
            this.groupBox2.Controls.Add(this.checkBox4);
            this.groupBox2.Controls.Add(this.checkBox3);
            this.groupBox2.Controls.Add(this.checkBox2);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Location = new Point(20, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x153, 0x114);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "انتخاب ردیفها";
            this.groupBox2.Visible = false;
            this.checkBox6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox6.AutoSize = true;
            this.checkBox6.Checked = true;
            this.checkBox6.CheckState = CheckState.Checked;
            this.checkBox6.Location = new Point(0xe4, 0xd1);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new Size(0x65, 0x12);
            this.checkBox6.TabIndex = 5;
            this.checkBox6.Text = "چاپ نام تفضیل";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox5.AutoSize = true;
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = CheckState.Checked;
            this.checkBox5.Location = new Point(0xe9, 0xad);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new Size(0x5f, 0x12);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.Text = "چاپ نام معین";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox4.AutoSize = true;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = CheckState.Checked;
            this.checkBox4.Location = new Point(0xf3, 0x88);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new Size(0x55, 0x12);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = "چاپ نام کل";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new Point(0xe4, 0x63);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new Size(100, 0x12);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "چاپ کد تفضیل";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new Point(0xea, 0x3e);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(0x5e, 0x12);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "چاپ کد معین";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(0xf4, 0x19);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(0x54, 0x12);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "چاپ کد کل";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.bt1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt1.Location = new Point(0x205, 0x139);
            this.bt1.Name = "bt1";
            this.bt1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt1.Office2007CustomColor = Color.SteelBlue;
            this.bt1.Size = new Size(60, 60);
            this.bt1.TabIndex = 4;
            this.bt1.Tag = "pr";
            this.bt1.Text = "چاپ";
            this.bt1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt1.Click += new EventHandler(this.bt1_Click);
            this.bt2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt2.Location = new Point(0x1c9, 0x139);
            this.bt2.Name = "bt2";
            this.bt2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt2.Office2007CustomColor = Color.SteelBlue;
            this.bt2.Size = new Size(60, 60);
            this.bt2.TabIndex = 5;
            this.bt2.Tag = "ex";
            this.bt2.Text = "خروج";
            this.bt2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt2.Click += new EventHandler(this.bt2_Click);
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new Point(20, 0x139);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 0x3f;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(590, 0x189);
            base.Controls.Add(this.btn_help);
            base.Controls.Add(this.bt2);
            base.Controls.Add(this.bt1);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.gb1);
            base.Controls.Add(this.groupBox1);
            base.Name = "printsanad_setup";
            this.Text = "چاپ";
            base.Load += new EventHandler(this.printsanad_setup_Load);
            base.FormClosing += new FormClosingEventHandler(this.printsanad_setup_FormClosing);
            base.Resize += new EventHandler(this.printsanad_setup_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
