/*
 * A Windows Forms dialog that collects a start date, an end date and a free-text description, then
 * builds a Stimulsoft report from the rpttarazemoeinReport.mrt template. When the form is shown,
 * access is checked through mainclass.cup, and the form closes if that check fails. On load, both
 * date boxes default to today's Shamsi date. The preview button validates both dates and converts
 * them with main.ptoe. It then fetches a DataSet from RptClass.rpttarazmoein, fills named text
 * components in the loaded template, registers the data and passes the report to frm_PrintDialog.
 * Every input's Enter and Leave events are delegated to the shared CYVELIN.myclass.s helper.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report.Dictionary;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Base;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// Report form derived from orginal1; its controls are created in InitializeComponent and wired
    /// to the handlers below.
    /// </summary>
    public class frmRptSoldalinMoein : orginal1
    {
        private UIGroupBox gb_date;
        private UIButton bt_exit;
        private UIButton bt_preview;
        private UIGroupBox gb_kol;
        private Label label5;
        /// <summary>
        /// Hidden box that receives mainclass.ToSmalMiladiDate of the start date whenever
        /// tb_az_date passes chk_date on Leave.
        /// </summary>
        private TextBox tb_fdate;
        private TextBox tb_tdate;
        private TextBox tb_ta_date;
        private Label label2;
        /// <summary>
        /// Start date as typed; MaxLength 10, and the value is parsed by main.ptoe when the report
        /// is built.
        /// </summary>
        private TextBox tb_az_date;
        private Label label1;
        /// <summary>
        /// Description copied verbatim into the template's txt_sharh component; MaxLength is 10, so
        /// longer text cannot be typed.
        /// </summary>
        private TextBox txt_sharh;
        private System.ComponentModel.IContainer components = null;

        public frmRptSoldalinMoein()
        {
            InitializeComponent();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the form the same way as the exit button.
        /// </summary>
        private void frmRptSoldalinMoein_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Escape:
                    {
                        Close();
                    }
                    break;
            }
        }
        private void frmRptSoldalinMoein_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than Load, so the form is already displayed when the check
            // fails and Close is called.
            if (!mainclass.cup(104))
            {
                MessageBox.Show("شما مجوز وزود به این بخش را ندارید", "صبا",
             MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                Close();
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, each focusing the offending
        /// box: empty start, empty end, invalid end, invalid start. A blank box never reaches
        /// main.isdatep.
        /// </summary>
        private void bt_preview_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show(" لطفا تاریخ را اصلاح کنید", "صبا",
     MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
            }
            else if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                MessageBox.Show(" لطفا تاریخ را اصلاح کنید", "صبا",
     MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
            }
            else if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
            {
                MessageBox.Show(" لطفا تاریخ را اصلاح کنید", "صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
            }
            else if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
            {
                MessageBox.Show(" لطفا تاریخ را اصلاح کنید", "صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
            }

            else
            {
                // Both Shamsi strings become DateTime values, and the same values feed both the
                // query and the printed header.
                DateTime s_date = main.ptoe(tb_az_date.Text.Trim());
                DateTime e_date = main.ptoe(tb_ta_date.Text.Trim());
                string tarrikh = "\u0090گزارش معین"; ;
                // DateTime.ToString uses the current culture, so the header text shows the
                // converted date and also a time part.
                string az = s_date.ToString(); ;
                string ta = e_date.ToString();
                string sh = txt_sharh.Text;
                string today = mainclass.ShamsiDateNow();

                RptClass ic = new RptClass();
                // The query runs before the try block, and only the template steps below are
                // inside the catch.
                DataSet ds = ic.rpttarazmoein(s_date, e_date);

                try
                {
                    // If the template file is missing, a message is shown and nothing is loaded or
                    // displayed.
                    if (!objstimal.isReportExists("rpttarazemoeinReport.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست rpttarazemoeinReport.mrt فایل\n" +
                             "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",
             MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;

                    }

                    StiReport srp = new StiReport();

                    string pa = main.getStimulReportsPath() + "rpttarazemoeinReport.mrt";
                    srp.Load(pa);

                    // Every component in the template is scanned; only those with one of the five
                    // names receive a value and are cast to StiText. A template lacking a name
                    // simply leaves that value unprinted.
                    foreach (StiComponent result in srp.GetComponents())
                    {
                        if (result.Name == "txt_name") ((StiText)result).Text = tarrikh;
                        if (result.Name == "txt_fdate") ((StiText)result).Text = az;
                        if (result.Name == "txt_tdate") ((StiText)result).Text = ta;
                        if (result.Name == "txt_sharh") ((StiText)result).Text = sh;
                        if (result.Name == "txt_date") ((StiText)result).Text = today;
                    }
                    // Registering the DataSet after the header texts are set lets the report bind
                    // its data sources to the fetched tables.
                    srp.RegData(ds);
                    // The printer dialog of the report itself is suppressed because
                    // frm_PrintDialog takes over preview and printing.
                    srp.PrinterSettings.ShowDialog = false;
                    frm_PrintDialog f = new frm_PrintDialog(srp);
                    CYVELIN.myclass.s.showf(f);
                }
                catch (Exception err)
                {
                    MessageBox.Show(extention.setlenformsg(err.Message), "صبا",
    MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The error is logged under this form's name with a fixed context string,
                    // after the user has seen the same shortened message.
                    run_sp.set_exception_log(this.Name, "no_sp,bt_preview_Click()", extention.setlenformsg(err.Message), "");
                }
            }
        }

        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            // Return is turned into Tab so the user moves to the next field with Enter.
            if (e.KeyCode == Keys.Return)
                System.Windows.Forms.SendKeys.Send("{tab}");
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                System.Windows.Forms.SendKeys.Send("{tab}");
        }

        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // When chk_date rejects the text, the method returns early, leaving tb_fdate with its
            // previous value and skipping tb_lw.
            if (!mainclass.chk_date(tb_az_date)) return;
            
            tb_fdate.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text); 
            CYVELIN.myclass.s.tb_lw(tb_az_date);
        }

        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!mainclass.chk_date(tb_ta_date)) return;

            tb_tdate.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
            CYVELIN.myclass.s.tb_lw(tb_ta_date);
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                System.Windows.Forms.SendKeys.Send("{tab}");
        }

        private void bt_preview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Left and Right arrows move focus explicitly, and IsInputKey is set so the key
            // reaches the control instead of being taken by default navigation.
            if (e.KeyCode == Keys.Left)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                txt_sharh.Focus();
                e.IsInputKey = true;
            }
        }
        
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                tb_az_date.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }
        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(tb_az_date);
        }

        private void tb_fdate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_fdate);
        }

        private void tb_fdate_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_fdate);
        }


        private void tb_tdate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(tb_tdate);
        }

        private void tb_tdate_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(tb_tdate);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(tb_ta_date);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(txt_sharh);
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            CYVELIN.myclass.s.tb_lw(txt_sharh);
        }

        private void bt_preview_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_preview);
        }

        private void bt_preview_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_preview);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l(bt_exit);
        }

        private void frmRptSoldalinMoein_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            // Both Shamsi boxes start at today through main.machdate, while the hidden boxes get
            // DateTime.Now as text.
            tb_az_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_tdate.Text = DateTime.Now.ToString();
            tb_ta_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_fdate.Text = DateTime.Now.ToString();
        }

        private void frmRptSoldalinMoein_Leave(object sender, EventArgs e)
        {
        }

        private void frmRptSoldalinMoein_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void frmRptSoldalinMoein_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved in FormClosing, before FormClosed hands the form to frm_close.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void frmRptSoldalinMoein_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// Standard designer disposal, which releases the components container only on explicit
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout is suspended on the form and both group boxes while controls are created and
        /// handlers attached, then resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            gb_date = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_fdate = new System.Windows.Forms.TextBox();
            this.tb_tdate = new System.Windows.Forms.TextBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_preview = new Janus.Windows.EditControls.UIButton();
            this.gb_kol = new Janus.Windows.EditControls.UIGroupBox();
            this.txt_sharh = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gb_date)).BeginInit();
            this.gb_date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_kol)).BeginInit();
            this.gb_kol.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_date
            // 
            this.gb_date.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_date.Controls.Add(this.tb_fdate);
            this.gb_date.Controls.Add(this.tb_tdate);
            this.gb_date.Controls.Add(this.tb_ta_date);
            this.gb_date.Controls.Add(this.label2);
            this.gb_date.Controls.Add(this.tb_az_date);
            this.gb_date.Controls.Add(this.label1);
            this.gb_date.Location = new System.Drawing.Point(0, 0);
            this.gb_date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gb_date.Name = "gb_date";
            this.gb_date.Size = new System.Drawing.Size(535, 46);
            this.gb_date.TabIndex = 0;
            this.gb_date.Text = "تاريخ";
            // 
            // tb_fdate
            // 
            this.tb_fdate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_fdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_fdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_fdate.Location = new System.Drawing.Point(224, 12);
            this.tb_fdate.Name = "tb_fdate";
            this.tb_fdate.Size = new System.Drawing.Size(10, 23);
            this.tb_fdate.TabIndex = 21;
            this.tb_fdate.Visible = false;
            this.tb_fdate.Leave += new System.EventHandler(this.tb_fdate_Leave);
            this.tb_fdate.Enter += new System.EventHandler(this.tb_fdate_Enter);
            // 
            // tb_tdate
            // 
            this.tb_tdate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_tdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_tdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tdate.Location = new System.Drawing.Point(240, 12);
            this.tb_tdate.Name = "tb_tdate";
            this.tb_tdate.Size = new System.Drawing.Size(10, 23);
            this.tb_tdate.TabIndex = 20;
            this.tb_tdate.Visible = false;
            this.tb_tdate.Leave += new System.EventHandler(this.tb_tdate_Leave);
            this.tb_tdate.Enter += new System.EventHandler(this.tb_tdate_Enter);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_ta_date.Location = new System.Drawing.Point(12, 17);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(140, 23);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label2,se";
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(174, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 19;
            this.label2.Text = "تا تاريخ:";
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_az_date.Location = new System.Drawing.Point(322, 17);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(128, 23);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label1,se";
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(479, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 18;
            this.label1.Text = "از تاريخ:";
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_exit.Location = new System.Drawing.Point(364, 137);
            this.bt_exit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.DarkGray;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // bt_preview
            // 
            this.bt_preview.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bt_preview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bt_preview.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_preview.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.bt_preview.Location = new System.Drawing.Point(424, 137);
            this.bt_preview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_preview.Name = "bt_preview";
            this.bt_preview.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.DarkGray;
            this.bt_preview.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_preview.ShowFocusRectangle = false;
            this.bt_preview.Size = new System.Drawing.Size(98, 60);
            this.bt_preview.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_preview.TabIndex = 2;
            this.bt_preview.Tag = "sh";
            this.bt_preview.Text = "مشاهده گزارش";
            this.bt_preview.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_preview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_preview_PreviewKeyDown);
            this.bt_preview.Click += new System.EventHandler(this.bt_preview_Click);
            this.bt_preview.Leave += new System.EventHandler(this.bt_preview_Leave);
            this.bt_preview.Enter += new System.EventHandler(this.bt_preview_Enter);
            // 
            // gb_kol
            // 
            this.gb_kol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_kol.Controls.Add(this.txt_sharh);
            this.gb_kol.Controls.Add(this.label5);
            this.gb_kol.Location = new System.Drawing.Point(0, 46);
            this.gb_kol.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gb_kol.Name = "gb_kol";
            this.gb_kol.Size = new System.Drawing.Size(535, 59);
            this.gb_kol.TabIndex = 1;
            // 
            // txt_sharh
            // 
            this.txt_sharh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txt_sharh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_sharh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_sharh.Location = new System.Drawing.Point(12, 23);
            this.txt_sharh.MaxLength = 10;
            this.txt_sharh.Name = "txt_sharh";
            this.txt_sharh.Size = new System.Drawing.Size(438, 23);
            this.txt_sharh.TabIndex = 0;
            this.txt_sharh.Tag = "label5,in";
            this.txt_sharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.txt_sharh.Leave += new System.EventHandler(this.textBox1_Leave);
            this.txt_sharh.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(451, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "شرح گزارش:";
            // 
            // frmRptSoldalinMoein
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 208);
            this.Controls.Add(this.gb_kol);
            this.Controls.Add(this.gb_date);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_preview);
            this.Name = "frmRptSoldalinMoein";
            this.Text = "گزارش تراز به شرح معين";
            this.Load += new System.EventHandler(this.frmRptSoldalinMoein_Load);
            this.Shown += new System.EventHandler(this.frmRptSoldalinMoein_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmRptSoldalinMoein_FormClosed);
            this.Leave += new System.EventHandler(this.frmRptSoldalinMoein_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRptSoldalinMoein_FormClosing);
            this.Resize += new System.EventHandler(this.frmRptSoldalinMoein_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptSoldalinMoein_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gb_date)).EndInit();
            this.gb_date.ResumeLayout(false);
            this.gb_date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gb_kol)).EndInit();
            this.gb_kol.ResumeLayout(false);
            this.gb_kol.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
