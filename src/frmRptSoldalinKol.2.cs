/*
 * Lets the user pick a date range, a free-text description and one of three report layouts, then
 * fills and shows a Stimulsoft report. On Load the two visible date boxes get today's date from
 * mainclass.ShamsiDateNow passed through main.machdate. Shown then closes the form if
 * mainclass.cup(103) returns false. bt_preview_Click validates both dates, converts them with
 * main.ptoe, gets a DataTable from RptClass for the checked radio button, and hands the rendered
 * report to frm_PrintDialog. Enter and Leave handlers send every text box, label and button
 * through myclass.s for focus styling, and Return in input controls sends Tab to walk the tab
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BaseInformation;

namespace CYVELIN
{
    public partial class frmRptSoldalinKol : orginal1
    {
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        DataSet dst = new DataSet();

        public frmRptSoldalinKol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after Load, so the default dates are already filled when this check fails; Close
        /// ends the form before the user can run a report.
        /// </summary>
        private void frmRptSoldalinKol_Shown(object sender, EventArgs e)
        {

            if (!mainclass.cup(103))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            };

           
        }
        /// <summary>
        /// Escape closes the form; every other key is ignored here.
        /// </summary>
        private void frmRptSoldalinKol_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;

            if (key == Keys.Escape)
                this.Close();

           
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: start empty, end empty, end
        /// not a valid date, start not a valid date. Each failure shows the same message and
        /// focuses the offending box. Validity is tested on main.machdate of the trimmed text, not
        /// on the raw text.
        /// </summary>
        private void bt_preview_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
            }
            else if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
            }
            else if (main.isdatep(main.machdate(tb_ta_date.Text.Trim())) == false)
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
            }
            else if (main.isdatep(main.machdate(tb_az_date.Text.Trim())) == false)
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري talbedor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
            }
            else
            {
                // Stores the first day of the end date's month in the hidden tb_bdate. For
                // "1402/05/17" the first seven characters "1402/05" plus "/01" give "1402/05/01",
                // which Convert.ToDateTime parses with the current culture before ToString writes
                // it back.
                tb_bdate.Text = Convert.ToDateTime(tb_ta_date.Text.Trim().Substring(0, 7) + "/01").ToString();


                // fdate and tdate are what RptClass receives; the hidden tb_fdate and tb_tdate
                // filled on Leave are not read here.
                DateTime fdate = main.ptoe(tb_az_date.Text);
                DateTime tdate = main.ptoe(tb_ta_date.Text);
                // Builds the month start for the data query. For "1402/05/17", Substring(0, 8)
                // keeps "1402/05/" and "01" is appended, so main.ptoe gets "1402/05/01"; only the
                // rb_8 branch passes this bdate on.
                string b = tb_ta_date.Text;
                b = b.Substring(0, 8) + "01";
                DateTime bdate = main.ptoe(b);
                


                // The three layout branches are separate if statements, not else-if. The radio
                // buttons share gb_type, so normally only one is checked, and rb_2 starts checked
                // from the designer.
                if (rb_2.Checked)
                {
                    RptClass rpt = new RptClass();
                    //stimulsoft


                    if (!objstimal.isReportExists("rpttarazkol2Report.mrt"))
                    {
                        // A missing .mrt file leaves the whole handler through return, so no
                        // report is built or shown.
                        MessageBox.Show("در مسیر موجود نیست rpttarazkol2Report.mrt فایل"
                        + "\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري talbedor",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    // This branch sets the report variables first, then registers the data and
                    // compiles once before rendering.
                    DataTable ds = rpt.rpttarazkol2(fdate, tdate);
                    Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                    // The path is main.getStimulReportsPath() joined to the file name by plain
                    // concatenation, with no separator added between them.
                    stireport.Load(main.getStimulReportsPath() + "rpttarazkol2Report.mrt");
                    stireport.Dictionary.Variables["name"].Value = "گزارش تراز آزمايشی کل دو ستونی";
                    stireport.Dictionary.Variables["Fdate"].Value = tb_az_date.Text;
                    stireport.Dictionary.Variables["Tdate"].Value = tb_ta_date.Text;
                    stireport.Dictionary.Variables["txtsharh"].Value = tb_sharh.Text;
                    stireport.Dictionary.Variables["date"].Value = mainclass.ShamsiDateNow();
                    stireport.RegData(ds);
                    // Render runs after Compile, and the finished report goes to frm_PrintDialog,
                    // which is shown through myclass.s.showf.
                    stireport.Compile(); stireport.Render();
                    frm_PrintDialog f = new frm_PrintDialog(stireport);
                  myclass.s.showf(f);
                }
                if (rb_4.Checked)
                {
                    RptClass rpt = new RptClass();

                    //stimulsoft
                    if (!objstimal.isReportExists("rpttarazkol4Report.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست rpttarazkol4Report.mrt فایل"
                        + "\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري talbedor",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    DataTable ds = rpt.rpttarazkol4(fdate, tdate);
                    Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                    stireport.Load(main.getStimulReportsPath() + "rpttarazkol4Report.mrt");
                    // Unlike the rb_2 branch, Compile and RegData run before the variables are
                    // set, and Compile runs a second time just before Render.
                    stireport.Compile(); stireport.RegData(ds);
                    stireport.Dictionary.Variables["name"].Value = "گزارش تراز آزمايشی کل چهار ستونی";
                    stireport.Dictionary.Variables["Fdate"].Value = tb_az_date.Text;
                    stireport.Dictionary.Variables["Tdate"].Value = tb_ta_date.Text;
                    stireport.Dictionary.Variables["txtsharh"].Value = tb_sharh.Text;
                    stireport.Dictionary.Variables["date"].Value = mainclass.ShamsiDateNow();
                    stireport.Compile(); stireport.Render();
                    frm_PrintDialog f = new frm_PrintDialog(stireport);
                    myclass.s.showf(f);
                }
                if (rb_8.Checked)
                {
                    RptClass rpt = new RptClass();


                    //stimulsoft
                    if (!objstimal.isReportExists("rpttarazkol8Report.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست rpttarazkol8Report.mrt فایل"
                        + "\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري talbedor",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    // Only this layout passes bdate, the first day of the end date's month, as a
                    // third argument to RptClass.
                    DataTable ds = rpt.rpttarazkol8(fdate, tdate, bdate);
                    Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                    stireport.Load(main.getStimulReportsPath() + "rpttarazkol8Report.mrt");
                    // Same order as the rb_4 branch: compile and register the data, set the
                    // variables, compile again, then render.
                    stireport.Compile(); stireport.RegData(ds);
                    stireport.Dictionary.Variables["name"].Value = "گزارش تراز آزمايشی کل شش ستونی";
                    stireport.Dictionary.Variables["Fdate"].Value = tb_az_date.Text;
                    stireport.Dictionary.Variables["Tdate"].Value = tb_ta_date.Text;
                    stireport.Dictionary.Variables["txtsharh"].Value = tb_sharh.Text;
                    stireport.Dictionary.Variables["date"].Value = mainclass.ShamsiDateNow();
                    stireport.Compile(); stireport.Render();
                    frm_PrintDialog f = new frm_PrintDialog(stireport);
                    myclass.s.showf(f);

                }
            }
        }
     

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Return sends a Tab keystroke so the user can move through the form with Enter; the next
        /// control follows the tab order.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{tab}");
        }

        /// <summary>
        /// Styling from myclass.s.leave runs first. If mainclass.chk_date rejects the text, the
        /// method returns early, so tb_fdate keeps its previous value and tb_lw is not applied.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!mainclass.chk_date(tb_az_date)) return;
            // tb_fdate is hidden in the designer and holds the mainclass.ToSmalMiladiDate form of
            // the entered start date.
            tb_fdate.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
            myclass.s.tb_lw(tb_az_date);
        }

        /// <summary>
        /// Mirrors tb_az_date_Leave for the end date and writes the converted value to the hidden
        /// tb_tdate.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!mainclass.chk_date(tb_ta_date)) return;
            tb_tdate.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
            myclass.s.tb_lw(tb_ta_date);
        }

        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Arrow keys move focus directly: Right goes to rb_2 and Left to bt_exit. Setting
        /// IsInputKey makes the button receive the arrow as an ordinary key instead of treating it
        /// as dialog navigation.
        /// </summary>
        private void bt_preview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                rb_2.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Left jumps to tb_az_date, the first date box, and Right returns to bt_preview.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                tb_az_date.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_preview.Focus();
                e.IsInputKey = true;
            }
        }

        private void rb_2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        private void rb_4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        private void rb_8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// The date boxes use myclass.s.tb_date on entry, while tb_fdate, tb_tdate, tb_sharh and
        /// tb_bdate use tb_ew. All of them call myclass.s.enter first.
        /// </summary>
        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date((TextBox)sender);
        }

        private void tb_fdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew((TextBox)sender);
        }

        private void tb_fdate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw((TextBox)sender);
        }

        private void tb_tdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew((TextBox)sender);
        }

        private void tb_tdate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw((TextBox)sender);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date((TextBox)sender);
        }

        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew((TextBox)sender);
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw((TextBox)sender);
        }

        private void tb_bdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew((TextBox)sender);
        }

        private void tb_bdate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw((TextBox)sender);
        }

        /// <summary>
        /// Buttons get their own focus styling through btn_e and btn_l instead of the text-box
        /// helpers.
        /// </summary>
        private void bt_preview_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_preview);
        }

        private void bt_preview_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_preview);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        /// <summary>
        /// myclass.s.frm_load runs before the fields are filled. Both visible date boxes start at
        /// today's date via main.machdate. The hidden tb_fdate and tb_tdate get
        /// DateTime.Now.ToString(), not the ToSmalMiladiDate form that the Leave handlers write.
        /// </summary>
        private void frmRptSoldalinKol_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
           
            tb_az_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_tdate.Text = DateTime.Now.ToString();
            tb_ta_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_fdate.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Empty, but the designer subscribes it to the form's Leave event, so removing it also
        /// means removing that subscription.
        /// </summary>
        private void frmRptSoldalinKol_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The label handlers pass the label to lb_e and lb_l; the cast expects the sender to be a
        /// Label.
        /// </summary>
        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e((Label)sender);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l((Label)sender);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e((Label)sender);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l((Label)sender);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e((Label)sender);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l((Label)sender);
        }

        /// <summary>
        /// Empty handler wired to rb_8.CheckedChanged in the designer; the chosen layout is read
        /// from Checked when the preview button is clicked.
        /// </summary>
        private void rb_8_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void frmRptSoldalinKol_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so save_form_setting runs while the form is still
        /// open and before myclass.s.frm_close.
        /// </summary>
        private void frmRptSoldalinKol_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

       /// <summary>
       /// Passes the form itself to helpsaba.show.
       /// </summary>
       private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout each time the form is resized.
        /// </summary>
        private void frmRptSoldalinKol_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }


      
    }
}
