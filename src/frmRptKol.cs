/*
 * Builds and previews ledger-account (كل) reports: on first show it checks access, fills the two
 * account pickers from a stored procedure and puts today's Shamsi date in both date boxes. Three
 * buttons call run_report with a code from 1 to 6, chosen from the button pressed and the
 * with/without-description radio button. run_report checks the dates and accounts, then loads one
 * of two Stimulsoft templates, fills its data and variables and shows the result in a print
 * dialog. The remaining handlers move focus on Enter and arrow keys, check fields on Leave, and
 * pass focus and close events to shared helpers on myclass.s.
 */
using Stimulsoft.Report;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CYVELIN;

namespace CYVELIN
{
    public partial class frmRptKol : orginal1
    {
         /// <summary>
         /// Shared by the form's database work; kol_select opens it and always closes it in its
         /// finally block.
         /// </summary>
         SqlConnection conn = new SqlConnection(mainclass.ConString());
         DataSet ds = new DataSet();
        public frmRptKol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the account list for both range pickers. Both combos get their value from the
        /// idkol column and show the sharh column.
        /// </summary>
        void kol_select()
        {
            // The same command is filled into two separate DataSets, so each combo gets its own
            // table instead of sharing one.
            DataSet ds_az = new DataSet();
            DataSet ds_ta = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "frmrptkol_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                // Mode 2 of the stored procedure is the one that returns the account list used
                // here.
                cmd.Parameters.AddWithValue("@st", 2);
                SqlDataAdapter adp=new SqlDataAdapter(cmd);
                ds_az.Clear();
                ds_ta.Clear();
                adp.Fill(ds_az);
                adp.Fill(ds_ta);

            }

            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmrptkol_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,kol_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            // Binding runs after the finally block, once the connection has already been closed.
            mcb_az_kol.DataSource = ds_az.Tables[0];
            mcb_az_kol.DisplayMember = "sharh";
            mcb_az_kol.ValueMember = "idkol";
            mcb_ta_kol.DataSource = ds_ta.Tables[0];
            mcb_ta_kol.DisplayMember = "sharh";
            mcb_ta_kol.ValueMember = "idkol";
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Access is checked on Shown rather than Load; code 98 is the permission passed to
        /// mainclass.cup. Without it the form shows a message and closes before any data is loaded.
        /// </summary>
        private void frmRptKol_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(98))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد");
                this.Close();
            }
            else
            {
                kol_select();
                // Both visible date boxes start at today's Shamsi date, normalized by
                // main.machdate. The hidden tb_fdate and tb_tdate start with DateTime.Now and are
                // replaced by Miladi dates when the date boxes lose focus.
                tb_az_date.Text = main.machdate(mainclass.ShamsiDateNow());
                tb_tdate.Text = DateTime.Now.ToString();
                tb_ta_date.Text = main.machdate(mainclass.ShamsiDateNow());
                tb_fdate.Text = DateTime.Now.ToString();
            }
        }

        /// <summary>
        /// Escape closes the form from any control that lets the key reach this handler.
        /// </summary>
        private void frmRptKol_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Escape :
                    Close();
                    break;
            }
        }

        /// <summary>
        /// rb_ba and rb_bi share gb_type, so only one is checked and exactly one report runs; rb_ba
        /// is checked by default.
        /// </summary>
        private void bt_preview_Click(object sender, EventArgs e)
        {
            if (rb_ba.Checked) run_report(2);
            if (rb_bi.Checked) run_report(1);
        }

        /// <summary>
        /// st selects both the title and the template: 1, 3 and 4 use rptkolReport.mrt through
        /// rptkol, and 2, 5 and 6 use rptkolbasharhReport.mrt through rptkolbasharh. Codes 1 and 2
        /// are the general reports, 3 and 5 creditor, 4 and 6 debtor, and the odd/even split across
        /// the two templates follows without/with description.
        /// </summary>
        void run_report(int st)
        {

            // Checks run in order and stop at the first failure, which shows a message and puts
            // focus on the field at fault. Empty dates are caught before invalid ones, and the
            // account pickers are checked only after both dates pass.
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                tb_az_date.Focus();
            }
            else if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                tb_ta_date.Focus();
            }
            else if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                tb_az_date.Focus();
            }
            else if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                tb_ta_date.Focus();
            }
            else if (mcb_az_kol.SelectedIndex == -1)
            {
                MessageBox.Show("محدوده ابتدایی سر فصل باید مشخص شود");
                mcb_az_kol.Focus();
            }
            else if ( mcb_ta_kol.SelectedIndex == -1)
            {
                MessageBox.Show("محدوده انتهایی سر فصل باید مشخص شود");
                mcb_ta_kol.Focus();
            }
            else
            {
                // The date boxes are converted to DateTime here, while the report variables below
                // get their Shamsi text exactly as shown.
                DateTime Fday = main.ptoe(tb_az_date.Text);
                DateTime Lday = main.ptoe(tb_ta_date.Text);
                int Fkol = Convert.ToInt32(mcb_az_kol.SelectedValue);
                int Tkol = Convert.ToInt32(mcb_ta_kol.SelectedValue);
                int state = 0;
                int st1 = st;
                // Titles are kept in the hidden textBox1 and later passed into the report as its
                // name variable. Example: rb_bi checked and bt_kolbes pressed gives st 3, so the
                // title is the creditor without-description one and the rptkol branch runs.
                switch (st)
                {
                    case 1:
                        textBox1.Text =  "گزارش حساب هاي كل بدون شرح " ;
                        break;
                    case 2:
                        textBox1.Text = "گزارش حساب هاي كل با شرح " ;
                        break;
                    case 3:
                        textBox1.Text =  "گزارش حساب هاي كل بستانکار بدون شرح " ;
                        break;
                    case 4:
                        textBox1.Text = "گزارش حساب هاي كل بدهکار بدون شرح " ;
                        break;
                    case 5:
                        textBox1.Text =  "گزارش حساب هاي كل بستانکار با شرح " ;
                        break;
                    case 6:
                        textBox1.Text = "گزارش حساب هاي كل بدهکار با شرح " ;
                        break;
                }
                RptClass objr=new RptClass();
                switch (st)
                {
                    case 1:
                    case 3:
                    case 4:
                        var dt = objr.rptkol(Fday, Lday, Fkol, Tkol,st1);
                        // Order matters for Stimulsoft: the template is loaded and compiled before
                        // data is registered and variables are set, and Render comes last, before
                        // the preview dialog is built.
                        StiReport report2 = new StiReport();
                        report2.Load(main.getStimulReportsPath() + "rptkolReport.mrt");
                        report2.Compile();
                        report2.RegData(dt);
                        report2["name"] = textBox1.Text;
                        report2["Fdate"] = tb_az_date.Text;
                        report2["Tdate"] = tb_ta_date.Text;
                        report2["Fkol"] = Fkol;
                        report2["Tkol"] = Tkol;
                        
                        report2["txtsharh"] = tb_sharh.Text;
                        report2["date"] = mainclass.ShamsiDateNow();
                        report2.Render();
                        var dlgPreview = new frm_PrintDialog(report2);
                        myclass.s.showf(dlgPreview);
                        break;
                    case 2:
                    case 5:
                    case 6:
                        // Before this template is loaded, its file is checked; if it is missing, a
                        // message is shown and nothing is printed.
                        if (!objstimal.isReportExists("rptkolbasharhReport.mrt"))
                        {
                            MessageBox.Show("در مسیر موجود نیست " + "rptkolbasharhReport.mrt" + " فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {

                            // state is always 0 here and is passed along with the original code
                            // st1.
                            var dt1 = objr.rptkolbasharh(Fday, Lday, Fkol, Tkol, state, st1);
                            StiReport report1 = new StiReport();
                            report1.Load(main.getStimulReportsPath() + "rptkolbasharhReport.mrt");
                            report1.Compile();
                            report1.RegData(dt1);
                            report1["name"] = textBox1.Text;
                            report1["Fdate"] = tb_az_date.Text;
                            report1["Tdate"] = tb_ta_date.Text;
                            report1["Fkol"] = Fkol;
                            report1["Tkol"] = Tkol;
                            
                            report1["txtsharh"] = tb_sharh.Text;
                            report1["date"] = mainclass.ShamsiDateNow();
                            report1.Render();
                            var dlgPreview1 = new frm_PrintDialog(report1);
                            myclass.s.showf(dlgPreview1);
                        }
                        break;
                }
            }
            
        }

        /// <summary>
        /// Creditor report: code 5 with description, 3 without.
        /// </summary>
        private void bt_kolbes_Click(object sender, EventArgs e)
        {
         if (rb_ba.Checked) run_report(5);//گزارش کل بستانکار با شرح
         if (rb_bi.Checked) run_report(3);//گزارش کل بستانکار بدون شرح
        }

        /// <summary>
        /// Debtor report: code 6 with description, 4 without.
        /// </summary>
        private void bt_kol_bed_Click(object sender, EventArgs e)
        {
            if (rb_ba.Checked) run_report(6);//گزارش کل بدهکار با شرح
            if (rb_bi.Checked) run_report(4);//گزارش کل بدهکار بدون شرح
        }

        /// <summary>
        /// Enter acts like Tab. SuppressKeyPress keeps the key from reaching the text box, and the
        /// Tab sent moves focus to the next control in tab order.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// The date is normalized by main.machdate and checked by main.isdatep. If it is invalid, a
        /// message is shown and focus returns to the box. If it is valid, the normalized text is
        /// written back and its Miladi conversion is stored in hidden tb_fdate.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                tb_az_date.Focus();
            }
            else
            {
                var ma = main.machdate(tb_az_date.Text.Trim());
                tb_az_date.Text = ma;
                tb_fdate.Text = mainclass.ToMiladiDate(ma);
            }
        }

        /// <summary>
        /// Same as the start-date check, but the Miladi conversion goes to hidden tb_tdate.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                tb_ta_date.Focus();
            }
            else
            {
                var ma = main.machdate(tb_ta_date.Text.Trim());
                tb_ta_date.Text = ma;
             tb_tdate.Text = mainclass.ToMiladiDate(ma);
            }
        }

        private void mcb_az_kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void mcb_ta_kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        /// <summary>
        /// Arrow keys move across the bottom buttons in their right-to-left screen order: preview,
        /// creditor, debtor, exit. Right from preview goes to rb_ba, and Left from exit goes back
        /// to tb_az_date. IsInputKey marks the arrow as an input key for this button.
        /// </summary>
        private void bt_preview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_kolbes.Focus();
                e.IsInputKey = true;
            }

            if (e.KeyCode == Keys.Right)
            {
                rb_ba.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_kolbes_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_preview.Focus();
                e.IsInputKey = true;
            }

            if (e.KeyCode == Keys.Left)
            {
                bt_kol_bed.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_kol_bed_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_kolbes.Focus();
                e.IsInputKey = true;
            }

            if (e.KeyCode == Keys.Left)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_kol_bed.Focus();
                e.IsInputKey = true;
            }

            if (e.KeyCode == Keys.Left)
            {
                tb_az_date.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Both shared helpers get the control on entry; tb_date is also called for tb_sharh in its
        /// Enter handler.
        /// </summary>
        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_az_date);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_ta_date);
        }

        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_sharh);
        }

        /// <summary>
        /// Enter on a radio button is turned into Tab, so the keyboard flow reaches the buttons.
        /// </summary>
        private void rb_ba_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Warns only when text was typed that matches no list item; an empty box passes here and
        /// is caught by run_report instead.
        /// </summary>
        private void mcb_az_kol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_az_kol.Text.Trim()))
            {
                if (mcb_az_kol.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل کل ابتدا را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_az_kol.Focus();
                }
            }
        }

        private void mcb_ta_kol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_ta_kol.Text.Trim()))
            {
                if (mcb_ta_kol.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل کل انتها را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_ta_kol.Focus();
                }
            }
        }

        private void rb_bi_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{Tab}");
            }
        }

        private void frmRptKol_Load(object sender, EventArgs e)
        {
       
        }

        /// <summary>
        /// FormClosing, which saves the form settings, runs before FormClosed, which passes the
        /// form to frm_close.
        /// </summary>
        private void frmRptKol_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this); 
        }

       

        private void frmRptKol_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);  
        }

        private void tb_fdate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender); 
        }

        private void tb_tdate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender); 
        }

        private void tb_tkol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender); 
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender); 
        }

        private void tb_akol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender); 
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender); 
        }

        private void tb_fdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); 
        }

        private void tb_tdate_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); 
        }

        private void mcb_az_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); 
        }

        private void mcb_ta_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); 
        }

        private void tb_tkol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); 
        }

        private void tb_akol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); 
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender); 
        }

        /// <summary>
        /// Resumes layout logic on the form each time it is resized.
        /// </summary>
        private void frmRptKol_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout(); 
        }
    }
}
