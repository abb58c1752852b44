/*
 * Shows a form for choosing the criteria of a report on kol accounts broken down by obdato rows,
 * then builds that report with Stimulsoft. Load fills both date boxes with today's date. Shown
 * checks mainclass.cup(99) before filling the kol and obdato combos from the database, so the
 * lists stay empty until the form is first displayed. The preview button picks one of two report
 * builders by radio button; each validates the dates and kol range, turns an empty obdato end into
 * 0, fetches a DataTable from RptClass and hands the rendered report to frm_PrintDialog. The
 * remaining handlers move focus with Return and arrow keys, re-check typed date and combo text on
 * Leave, and pass focus changes to myclass.s.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class frmRptKolBeMoein : CYVELIN.orginal1
    {
        /// <summary>
        /// Only builds the designer controls; the data for the combos is loaded later, in the Shown
        /// handler.
        /// </summary>
        public frmRptKolBeMoein()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads every kol row once and binds the same DataTable to both the start and end kol
        /// combos. Each combo shows sharh and stores id as its Value, which the report methods
        /// later read with Convert.ToInt32. It is called only from the Shown handler, after the
        /// permission check passes.
        /// </summary>
        private void kol_select()
        {
            DataSet ds = mainclass.selsql("SELECT id, sharh FROM kol");
            mcb_az_kol.DataSource = ds.Tables[0];
            mcb_az_kol.DisplayMember = "sharh";
            mcb_az_kol.ValueMember = "id";
            mcb_ta_kol.DataSource = ds.Tables[0];
            mcb_ta_kol.DisplayMember = "sharh";
            mcb_ta_kol.ValueMember = "id";
            // The DataSet is disposed right after binding, while both combos still hold
            // ds.Tables[0] as their DataSource.
            ds.Dispose();
        }

        /// <summary>
        /// Fills the start and end obdato combos, showing msharh as text and storing id as value;
        /// it is called from the Shown handler right after kol_select.
        /// </summary>
        private void obdato_select()
        {
            // Obdato rows are ordered by id, and both obdato combos share this one table.
            DataSet ds = mainclass.selsql(" SELECT  id, msharh FROM  obdato order by id");
            mcb_az_obdato.DataSource = ds.Tables[0];
            mcb_az_obdato.DisplayMember = "msharh";
            mcb_az_obdato.ValueMember = "id";
            mcb_tamoin.DataSource = ds.Tables[0];
            mcb_tamoin.DisplayMember = "msharh";
            mcb_tamoin.ValueMember = "id";
            ds.Dispose();
        }

        /// <summary>
        /// Closing here goes through FormClosing, which saves settings, and then FormClosed.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs after Load, so the date boxes are already filled when the permission check happens.
        /// If mainclass.cup(99) returns false, a warning is shown and the form closes without
        /// querying kol or obdato; otherwise both combo lists are loaded here.
        /// </summary>
        private void frmRptKolBeMoein_Shown(object sender, EventArgs e)
        {

            if (!mainclass.cup(99))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else
            {
                kol_select();
                obdato_select();
            }

        }

        private void bt_preview_Click(object sender, EventArgs e)
        {
            // The two checks are separate statements, so each checked radio button runs its own
            // report. rb_ba starts checked from the designer, so unless the user changes it, the
            // report with descriptions is the one built.
            if (rb_ba.Checked) run_report_ba_sharh(); if (rb_bi.Checked) run_report_be_sharh();
        }

        
        /// <summary>
        /// Builds the report with descriptions. The checks run in a fixed order: start date, end
        /// date, start kol, end kol. The first failure shows a message, focuses that control and
        /// builds nothing. An unselected kol combo is found by SelectedIndex -1, which also catches
        /// a combo the Leave handlers let through as empty.
        /// </summary>
        private void run_report_ba_sharh()
        {
            // The date text is checked as it is stored; the date Leave handlers normally have
            // already written the main.machdate form back into the box.
            if (!main.isdatep(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
            }
            else if (!main.isdatep(tb_ta_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
            }
            else if (mcb_az_kol.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا سر فصل كل را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_az_kol.Focus();
            }
            else if (mcb_ta_kol.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا سر فصل كل را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_ta_kol.Focus();
            }
            else
            {
                // The chosen kol ids are also copied into the hidden tb_akol and tb_tkol boxes
                // before the report is built.
                tb_akol.Text = mcb_az_kol.Value.ToString().Trim();
                tb_tkol.Text = mcb_ta_kol.Value.ToString().Trim(); 
                // main.ptoe turns each date box text into a DateTime for the query, while the raw
                // box text is what the report prints as Fdate and Tdate.
                DateTime _fdate = main.ptoe(tb_az_date.Text);
                DateTime _tdate = main.ptoe(tb_ta_date.Text);
                // Convert.ToInt32 reads the combo Value, which is the kol id column bound in
                // kol_select.
                int firstkol = Convert.ToInt32(mcb_az_kol.Value);
                int secondkol = Convert.ToInt32(mcb_ta_kol.Value);
                // A obdato end with no selection becomes 0, so the obdato range is optional. For
                // example, "from" set to id 12 and "to" left empty gives firstmoein 12 and
                // secondmoein 0.
                int firstmoein = (mcb_az_obdato.SelectedIndex != -1) ? Convert.ToInt32(mcb_az_obdato.Value) : 0;
                int secondmoein = (mcb_tamoin.SelectedIndex != -1) ? Convert.ToInt32(mcb_tamoin.Value) : 0;
                int allmoeins = 0;
                // If either obdato end is 0, allmoeins becomes 1, so the 12/0 case above is sent as
                // allmoeins 1. Only when both ends are chosen does it stay 0. bimoeins is always 1
                // here.
                if (firstmoein == 0 || secondmoein == 0) allmoeins = 1;
                int bimoeins = 1;
                RptClass r = new RptClass();
                // RptClass.rptkolbemoeinbasharh receives all eight values in this order, and its
                // DataTable is the only data registered with the report.
                DataTable dt = r.rptkolbemoeinbasharh(_fdate, _tdate, firstkol, secondkol, firstmoein, secondmoein, allmoeins, bimoeins);
                Stimulsoft.Report.StiReport objrpt = new Stimulsoft.Report.StiReport();

                // The file name is appended to main.getStimulReportsPath() by plain concatenation,
                // so that path must already end with a separator.
                objrpt.Load(main.getStimulReportsPath() + "rptkolBeMoeinbaSharhReport.mrt");
                // Compile runs before RegData and before the variables below are assigned, and
                // Render comes last, after every variable is set.
                objrpt.Compile();
                objrpt.RegData(dt);

                // The report values are filled by name through the report indexer after
                // compilation.
                objrpt["name"] = "گزارش حساب هاي كل به تفكيك معين با شرح";
                objrpt["Fdate"] = tb_az_date.Text;
                objrpt["Tdate"] = tb_ta_date.Text;
                // Fkol and Tkol carry the combo display texts, not the ids passed to RptClass.
                objrpt["Fkol"] = mcb_az_kol.Text;
                objrpt["Tkol"] = mcb_ta_kol.Text;
                // Fmoein and Tmoein are the combo texts, so an unselected obdato end reaches the
                // report as whatever the combo shows. For an empty end that is usually an empty
                // string.
                objrpt["Fmoein"] = mcb_az_obdato.Text;
                objrpt["Tmoein"] = mcb_tamoin.Text;
                // txtsharh is the free text from tb_sharh, limited to the box's MaxLength of 250
                // characters.
                objrpt["txtsharh"] = tb_sharh.Text;
                objrpt["date"] = mainclass.ShamsiDateNow();
                objrpt.Render();
                // The rendered report goes to frm_PrintDialog, and that form is shown through
                // myclass.s.showf rather than directly.
                frm_PrintDialog frm = new frm_PrintDialog(objrpt);
                myclass.s.showf(frm);
            }
        }
        /// <summary>
        /// Builds the report without descriptions. Its checks run in the same order as in the
        /// report with descriptions, but here an empty kol end is found by a null Value instead of
        /// SelectedIndex -1.
        /// </summary>
        private void run_report_be_sharh()
        {
            if (!main.isdatep(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
            }
            else if (!main.isdatep(tb_ta_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
            }
            else if (mcb_az_kol.Value == null)
            {
                MessageBox.Show("لطفا سر فصل كل را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_az_kol.Focus();
            }
            else if (mcb_ta_kol.Value == null)
            {
                MessageBox.Show("لطفا سر فصل كل را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                     MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_ta_kol.Focus();
            }
            else
            {
                DateTime _fdate = main.ptoe(tb_az_date.Text);
                DateTime _tdate = main.ptoe(tb_ta_date.Text);
                int firstkol = Convert.ToInt32(mcb_az_kol.Value);
                // The obdato range follows the same rules as the report with descriptions: an empty
                // end becomes 0, and one empty end sets allmoeins to 1.
                int secondkol = Convert.ToInt32(mcb_ta_kol.Value);
                int firstmoein = (mcb_az_obdato.SelectedIndex != -1) ? Convert.ToInt32(mcb_az_obdato.Value) : 0;
                int secondmoein = (mcb_tamoin.SelectedIndex != -1) ? Convert.ToInt32(mcb_tamoin.Value) : 0;
                int allmoeins = 0;
                if (firstmoein == 0 || secondmoein == 0) allmoeins = 1;
                int bimoeins = 1;
                RptClass r = new RptClass();
                // The report file's presence is checked through objstimal.isReportExists before
                // any data is fetched. If the check fails, an error message is shown and neither
                // the query nor the report runs.
                if (!objstimal.isReportExists("rptkolBeMoeinReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست rptkolBeMoeinReport.mrt فایل\n!!!!توقف عملیات چاپ"
                        , "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // RptClass.rptkolbemoein takes the same eight arguments as the version with
                    // descriptions, and its result feeds the rptkolBeMoeinReport.mrt layout.
                    DataTable dt = r.rptkolbemoein(_fdate, _tdate, firstkol, secondkol, firstmoein, secondmoein, allmoeins, bimoeins);
                    Stimulsoft.Report.StiReport objrpt = new Stimulsoft.Report.StiReport();

                    objrpt.Load(main.getStimulReportsPath() + "rptkolBeMoeinReport.mrt");
                    objrpt.Compile();
                    objrpt.RegData(dt);

                    // The values match those of the report with descriptions except for the name
                    // text, so both layouts receive the same criteria.
                    objrpt["name"] = "گزارش حساب هاي كل به تفكيك معين بدون شرح";
                    objrpt["Fdate"] = tb_az_date.Text;
                    objrpt["Tdate"] = tb_ta_date.Text;
                    objrpt["Fkol"] = mcb_az_kol.Text;
                    objrpt["Tkol"] = mcb_ta_kol.Text;
                    objrpt["Fmoein"] = mcb_az_obdato.Text;
                    objrpt["Tmoein"] = mcb_tamoin.Text;
                    objrpt["txtsharh"] = tb_sharh.Text;
                    objrpt["date"] = mainclass.ShamsiDateNow();
                    objrpt.Render();
                    frm_PrintDialog frm = new frm_PrintDialog(objrpt);
                    myclass.s.showf(frm);
                }
            }
        }

        /// <summary>
        /// Escape closes the form from the form-level KeyDown; other keys pass through untouched.
        /// </summary>
        private void frmRptKolBeMoein_KeyDown(object sender, KeyEventArgs e)
        {
            Keys k = e.KeyCode;
            switch (k)
            {
                case Keys.Escape:
                    Close();
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Return in the start date becomes a Tab, so focus moves on by tab order and the date's
        /// Leave check runs. SuppressKeyPress stops the Return itself from reaching the box.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// The same Return-to-Tab rule applies to the end date box.
        /// </summary>
        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// The kol combos, the obdato combos and the description box all repeat this rule. Pressing
        /// Return therefore walks the tab order: kol start and end, then obdato start and end, then
        /// the description.
        /// </summary>
        private void mcb_az_kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void mcb_ta_kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void mcb_az_obdato_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void mcb_tamoin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// PreviewKeyDownEventArgs has no SuppressKeyPress, so Return on a radio button only sends
        /// the Tab; the Return itself is not cancelled here.
        /// </summary>
        private void rb_ba_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");

            }
        }

        private void rb_bi_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");

            }
        }

        /// <summary>
        /// Arrow keys cycle focus among the buttons. Right from exit goes to preview, which sits to
        /// its right, and Left wraps back to the start date box. Setting IsInputKey keeps the arrow
        /// from also being handled as dialog navigation on top of the manual focus move.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right) { bt_preview.Focus(); e.IsInputKey = true; }
            if (e.KeyCode == Keys.Left) { tb_az_date.Focus(); e.IsInputKey = true; }
        }

        /// <summary>
        /// Left from preview goes back to exit, and Right moves on to the rb_ba radio button,
        /// closing the loop with the exit handler.
        /// </summary>
        private void bt_preview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left) { bt_exit.Focus(); e.IsInputKey = true; }
            if (e.KeyCode == Keys.Right) { rb_ba.Focus(); e.IsInputKey = true; }
        }

        private void gb_type_Click(object sender, EventArgs e)
        {

        }

        private void rb_ba_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entering a date box passes the sender to myclass.s.enter and the box to
        /// myclass.s.tb_date.
        /// </summary>
        private void tb_az_date_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.enter(sender); myclass.s.tb_date(tb_az_date);
        }

        /// <summary>
        /// On leaving, the trimmed text is normalized with main.machdate and checked with
        /// main.isdatep. A rejected value shows a message, pulls focus back and selects all the
        /// text for retyping. An accepted value replaces the box text with the normalized form,
        /// which is what the report methods later check and print.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.leave(sender);
            // The check runs on the machdate result, not on the raw text, so input that machdate
            // can normalize passes.
            if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                tb_az_date.Focus();
                tb_az_date.SelectAll();
             }
            else
            {
                string _date = main.machdate(tb_az_date.Text.Trim());
                tb_az_date.Text = _date;
                myclass.s.tb_l(tb_az_date);
            }
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.enter(sender); myclass.s.tb_date(tb_ta_date);
        }

        /// <summary>
        /// Applies the start date's leave rule to the end date box.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.leave(sender);
            if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود");
                tb_ta_date.Focus();
                tb_ta_date.SelectAll();
            }
            else
            {
                string _date = main.machdate(tb_ta_date.Text.Trim());
                tb_ta_date.Text = _date;
                myclass.s.tb_l(tb_ta_date);
            }

        }

        /// <summary>
        /// The hidden kol and obdato boxes get the same Enter and Leave forwarding as the visible
        /// text boxes. In this form, tb_akol and tb_tkol are written only by run_report_ba_sharh.
        /// </summary>
        private void tb_akol_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.enter(sender); myclass.s.tb_e(tb_akol);
        }

        private void tb_akol_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.leave(sender); myclass.s.tb_l(tb_akol);
        }

        private void tb_tkol_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.enter(sender); myclass.s.tb_e(tb_tkol);
        }

        private void tb_tkol_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.leave(sender); myclass.s.tb_l(tb_tkol);
        }

        private void tb_amoin_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.enter(sender); myclass.s.tb_e(tb_amoin);
        }

        private void tb_amoin_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.leave(sender); myclass.s.tb_l(tb_amoin);
        }

        private void tb_tmoin_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.enter(sender); myclass.s.tb_e(tb_tmoin);
        }

        private void tb_tmoin_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.leave(sender); myclass.s.tb_l(tb_tmoin);
        }

        private void tb_sharh_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.enter(sender); myclass.s.tb_e(tb_sharh);
        }

        private void tb_sharh_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.leave(sender); myclass.s.tb_l(tb_sharh);
        }

        private void mcb_az_kol_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.enter(sender);
        }

        private void mcb_az_obdato_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.enter(sender); myclass.s.cmb_e(mcb_az_obdato);
        }

        private void mcb_az_obdato_Leave(object sender, EventArgs e)
        {//on leave
            // An empty obdato is accepted because the obdato range is optional. Typed text that
            // matches no row is rejected and focus returns to the combo.
            if (!string.IsNullOrEmpty(mcb_az_obdato.Text.Trim()))
            {
                if (mcb_az_obdato.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل معین ابتدا را با دقت انتخاب کنید", "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_az_obdato.Focus();
                    return;
                }
            }
            // myclass.s.cmb_l runs only when the text is empty or matches a row; the early return
            // skips it while focus is sent back.
            myclass.s.cmb_l(mcb_az_obdato);
        }

        private void mcb_ta_kol_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.enter(sender); myclass.s.cmb_e(mcb_ta_kol);
        }

        /// <summary>
        /// When leaving the end kol, empty text is let through here, and it is the report methods
        /// that then refuse an empty kol. Text that matches no row is rejected, and focus returns
        /// to the combo.
        /// </summary>
        private void mcb_ta_kol_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_ta_kol.Text.Trim()))
            {
                if (mcb_ta_kol.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل کل انتها را با دقت انتخاب کنید", "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_ta_kol.Focus();
                    return;
                }
            }


            myclass.s.cmb_l(mcb_ta_kol);
        }

        private void mcb_tamoin_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.enter(sender); myclass.s.cmb_e(mcb_tamoin);
        }

        private void mcb_tamoin_Leave(object sender, EventArgs e)
        {//on leave
            // The end obdato follows the same rule: empty is allowed, and unmatched text is
            // rejected.
            if (!string.IsNullOrEmpty(mcb_tamoin.Text.Trim()))
            {
                if (mcb_tamoin.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل معین انتها را با دقت انتخاب کنید", "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_tamoin.Focus();
                    return;
                }
            }


            myclass.s.cmb_l(mcb_tamoin);
        }

        /// <summary>
        /// Button focus changes go to myclass.s.btn_e and btn_l, and label focus changes go to lb_e
        /// and lb_l below.
        /// </summary>
        private void bt_preview_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.btn_e(bt_preview);
        }

        private void bt_preview_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.btn_l(bt_preview);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.btn_l(bt_exit);
        }

        /// <summary>
        /// Runs before Shown. myclass.s.frm_load receives the form first. Then both dates are set
        /// to mainclass.ShamsiDateNow passed through main.machdate, the same form the date Leave
        /// handlers produce, so the default range starts and ends on the same day.
        /// </summary>
        private void frmRptKolBeMoein_Load(object sender, EventArgs e)
        {
           myclass.s.frm_load( this );
           tb_az_date.Text = main.machdate(mainclass.ShamsiDateNow());
           tb_ta_date.Text = main.machdate(mainclass.ShamsiDateNow());
        }

        private void frmRptKolBeMoein_Leave(object sender, EventArgs e)
        {

        }

        private void label1_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.lb_l(label1);
        }

        private void label2_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.lb_l(label2);
        }

        private void label4_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.lb_e(label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.lb_l(label4);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
        }

        private void label7_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.lb_e(label7);
        }

        private void label7_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.lb_l(label7);
        }

        private void label6_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.lb_e(label6);
        }

        private void label6_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.lb_l(label6);
        }

        private void label5_Enter(object sender, EventArgs e)
        {//on enter
            myclass.s.lb_e(label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {//on leave
            myclass.s.lb_l(label5);
        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving the start kol runs the end kol's check: empty is allowed and unmatched text is
        /// rejected. In both cases the handler ends without a further myclass.s call.
        /// </summary>
        private void mcb_az_kol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(mcb_az_kol.Text.Trim()))
            {
                if (mcb_az_kol.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل کل ابتدا را با دقت انتخاب کنید", "خطا",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_az_kol.Focus();
                    return;
                }
            }

        }

        /// <summary>
        /// FormClosed hands the form to myclass.s.frm_close after FormClosing has already passed it
        /// to save_form_setting.
        /// </summary>
        private void frmRptKolBeMoein_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Settings are saved on every close path, including Escape, the exit button and the early
        /// close when the permission check fails; the close is never cancelled here.
        /// </summary>
        private void frmRptKolBeMoein_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void frmRptKolBeMoein_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
