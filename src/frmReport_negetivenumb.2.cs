/*
 * Shows a list from run_sp.select_negetivnumb in a Janus grid and offers actions on it: print it
 * through a Stimulsoft template, export it to Excel, send it to a purchase invoice through a
 * stored procedure, or open a kardex for the selected row. On load, saved grid settings are
 * restored when globalvarable.grid_setting is set, and then the grid is filled. Closing saves the
 * form settings before s.frm_close runs. The shiftstate field links the print button's KeyDown to
 * its Click, so that a Shift key press on the button switches the next print to the print dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using CYVELIN.myclass;

namespace CYVELIN
{
    public class frmReport_negetivenumb : System.Windows.Forms.Form
    {
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_prc_negnumb;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        /// <summary>
        /// Set to 1 by bt_print_KeyDown when Shift is held, and set back to 0 by bt_print_Click
        /// only when it takes the dialog path.
        /// </summary>
        private int shiftstate = 0;
        private System.ComponentModel.IContainer components = null;
        public frmReport_negetivenumb()
        {
            InitializeComponent();
        }
        private void bt_exit_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Binds the first table only when it has at least one row. With zero rows the grid keeps
        /// whatever DataSource it already had.
        /// </summary>
        public void fillgridprc()
        {
            DataSet dt = run_sp.select_negetivnumb();
            if (dt.Tables[0].Rows.Count > 0)
            {
                dg_prc_negnumb.DataSource = dt.Tables[0];
            }
            else
            {
            }
            dt.Dispose();
        }
        /// <summary>
        /// KeyPreview lets frmReport_numbprc_KeyDown see Escape even while the grid has focus.
        /// Saved grid settings are loaded before fillgridprc binds the data.
        /// </summary>
        private void frmReport_numbprc_Load(System.Object sender, System.EventArgs e)
        {
            this.KeyPreview = true;
            myclass.s.frm_load(this);
            rpti.userset();

            if (globalvarable.grid_setting)
            {
                dg_prc_negnumb.LoadComponentSettings();
            }

            fillgridprc();
        }
        /// <summary>
        /// The titles come from the first row of Get_title and stay empty when it returns no rows.
        /// The report data comes from the grid through get_data_with_sort, so the printout follows
        /// the grid's current sort. Any exception shows the printer-settings message and is logged.
        /// </summary>
        private void bt_print_Click(object sender, System.EventArgs e)
        {
            try
            {
                StiReport rpt = new StiReport();
                RptClass rptc = new RptClass();
                System.Data.DataTable dt_title = rptc.Get_title();
                string title1 = "";
                string title2 = "";

                if (dt_title.Rows.Count > 0)
                {
                    title1 = dt_title.Rows[0]["title1"].ToString();
                    title2 = dt_title.Rows[0]["title2"].ToString();

                }
                // The template's existence is checked before rpt.Load, so a missing file ends
                // printing with a message instead of an exception.
                if (!objstimal.isReportExists("report_negnumbprc.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست report_negnumbprc.mrt فایل"  + "\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                var reportPath = main.getStimulReportsPath() + "report_negnumbprc.mrt";
                rpt.Load(reportPath);

                // Each component named txt_title1 or txt_title2 is cast to StiText, so the
                // template must define them as text components.
                foreach (StiComponent itemsR in rpt.GetComponents())
                {
                    if (itemsR.Name == "txt_title1")
                        ((StiText)itemsR).Text = title1;
                    if (itemsR.Name == "txt_title2")
                        ((StiText)itemsR).Text = title2;
                }
                //=================fill dataset
                DataTable result_dt = main.get_data_with_sort(dg_prc_negnumb);
                // When get_data_with_sort returns null, no data is registered and the template
                // prints with no data.
                if (result_dt != null)
                    rpt.RegData(result_dt);

                printer_Option.Set_Stimuls_printer_Option1(rpt);

                // Shift path: opens frm_PrintDialog with the prepared report. Otherwise the report
                // is printed directly, without a dialog, only when printer_Option.IPC() is greater
                // than 0. When it is 0 or less, nothing is printed.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog op = new frm_PrintDialog(rpt);
                    s.showf(op);
                  
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        rpt.PrinterSettings.ShowDialog = false;
                        rpt.Print();
                    }
                       
                }


            }
            catch (Exception exp)
            {

                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(exp.Message), "");
            }
        }
        /// <summary>
        /// This fires only on key presses while the button has focus, so a mouse click with Shift
        /// held does not set shiftstate.
        /// </summary>
        private void bt_print_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftstate = 1;
        }
        private void frmReport_numbprc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        private void frmReport_numbprc_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        /// <summary>
        /// A right-click opens a grid settings form for this grid without blocking this window.
        /// </summary>
        private void dg_check_prc_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_prc_negnumb);
                frm.Show();
            }
        }
        /// <summary>
        /// The Pause key clears the grid's sorts, which also changes the order that
        /// get_data_with_sort returns for printing.
        /// </summary>
        private void dg_check_prc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_prc_negnumb);
        }
        private void btn_send_Click(System.Object sender, System.EventArgs e)
        {
            myclass.s.sendToExcell(dg_prc_negnumb);
        }
        private void frmReport_negetivenumb_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);

        }

        private void frmReport_negetivenumb_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("کاربر گرامی اطلاعات کالاهای منفی با آخرین قیمت خرید به صفحه فاکتور خرید منتقل خواهد شد و شما میتوانید قبل از ثبت فاکتور خرید قیمتها را اصلاح کنید" + "\r\nآیا ادامه میدهید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
           
                return;
            }

            search frm = new search(2,1);
            frm.StartPosition = FormStartPosition.CenterParent;
            s.showf_showdialog(frm);

            if (frm.Tag == (object)"enything")
            {
                MessageBox.Show("توقف عملیات");
                frm.Dispose();
            
                return;
            }
            // Convert.ToInt32 runs outside the try block, so a Tag that is not numeric throws
            // here. The search form is disposed on both paths before the database work.
            int idcast = Convert.ToInt32(frm.Tag);

            frm.Dispose();
            var cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd1 = new SqlCommand();
            cmd1.Connection = cn;


            try
            {

                cn.Open();

                cmd1.CommandType = System.Data.CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 15000 allows a long run of the procedure.
                cmd1.CommandTimeout = 15000;
                cmd1.CommandText = "nagative_trans_to_bay_sp";

                cmd1.Parameters.AddWithValue("@idcast", idcast);
                cmd1.ExecuteNonQuery();

                MessageBox.Show("اطلاعات به فاکتور خرید منتقل شد شما میتوانید با باز کردن فرم خرید بقیه عملیات ثبت را انجام دهید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            catch (SqlException exp)
            {
                MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "nagative_trans_to_bay_sp", extention.setlenformsg(exp.Message), "0");
            }
            catch (Exception exp)
            {
                run_sp.set_exception_log(Name, "no_sp,send_to_factor_bay", extention.setlenformsg(exp.Message), "");
            }
            finally
            {
                cn.Close();
            }




        }

        /// <summary>
        /// Permission 51 is checked before row selection. Row below 0 means there is no current
        /// row.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(51))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (dg_prc_negnumb.Row < 0)
            {
                MessageBox.Show("لطفا کالای مورد نظر را انتخاب کنید");
                return;
            }

            // The idanbar and id cells of the current row fill the kardex form's text boxes before
            // it is shown.
            int anbarselected = Convert.ToInt32(dg_prc_negnumb.GetRow().Cells["idanbar"].Value.ToString());

            totcardex frm = new totcardex();
            frm.tb_idanbar_kardex.Text = anbarselected.ToString();
            frm.tb_idkala_kardex.Text = dg_prc_negnumb.GetRow().Cells["id"].Value.ToString();
            s.showf(frm);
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
        /// Designer setup. The grid layout is read from the form's resources, and all event
        /// handlers are wired here, including the ones named numbprc and check_prc.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_prc_negnumb_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport_negetivenumb));
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_prc_negnumb = new Janus.Windows.GridEX.GridEX();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_negnumb)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(722, 505);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 1;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(423, 505);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 5;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // dg_prc_negnumb
            // 
            this.dg_prc_negnumb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_prc_negnumb_DesignTimeLayout.LayoutString = resources.GetString("dg_prc_negnumb_DesignTimeLayout.LayoutString");
            this.dg_prc_negnumb.DesignTimeLayout = dg_prc_negnumb_DesignTimeLayout;
            this.dg_prc_negnumb.DynamicFiltering = true;
            this.dg_prc_negnumb.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_prc_negnumb.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dg_prc_negnumb.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.dg_prc_negnumb.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_negnumb.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_negnumb.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_prc_negnumb.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_negnumb.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_prc_negnumb.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_prc_negnumb.GroupByBoxVisible = false;
            this.dg_prc_negnumb.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_prc_negnumb.Location = new System.Drawing.Point(0, 0);
            this.dg_prc_negnumb.Name = "dg_prc_negnumb";
            this.dg_prc_negnumb.RecordNavigator = true;
            this.dg_prc_negnumb.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_negnumb.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_prc_negnumb.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_prc_negnumb.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_prc_negnumb.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_prc_negnumb.Size = new System.Drawing.Size(792, 494);
            this.dg_prc_negnumb.TabIndex = 0;
            this.dg_prc_negnumb.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_prc_negnumb.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_prc_negnumb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_check_prc_KeyDown);
            this.dg_prc_negnumb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_check_prc_MouseClick);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(661, 505);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 2;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(10, 504);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 6;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(545, 505);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(115, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "st.av";
            this.uiButton1.Text = "انتقال به فاکتور خرید";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(484, 505);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 4;
            this.uiButton2.Tag = "edb";
            this.uiButton2.Text = "کاردکس";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // frmReport_negetivenumb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.dg_prc_negnumb);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReport_negetivenumb";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "گزارش کالاهای منفی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmReport_negetivenumb_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReport_numbprc_FormClosed);
            this.Load += new System.EventHandler(this.frmReport_numbprc_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReport_numbprc_KeyDown);
            this.Resize += new System.EventHandler(this.frmReport_negetivenumb_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_prc_negnumb)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
