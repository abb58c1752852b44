/*
 * A Windows form that lists records from run_sp.cardex in a top grid and filters them by typed
 * text. It shows two lists for the selected row's cod, read from fprctmp with stut 1 and stut 2.
 * Keystrokes on the top grid build a LIKE-style pattern in sstr and reload the top grid. Each
 * change of selection there reloads the two lower grids. The print button sends the top grid's
 * data set dsr to a Stimulsoft report, either directly or through a print dialog when Shift was
 * held on the button.
 */
namespace CYVELIN
{
    #region using
    using System;
    using System.Data;
    using System.Globalization;
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Janus.Windows.GridEX;
    using Stimulsoft.Report.Components;
    #endregion
    public partial class cardxjens : CYVELIN.orginal1
    {
        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown when Shift is down; bt_print_Click reads it to
        /// choose the print dialog over direct printing, and resets it to 0 only on that path.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// Search pattern passed to run_sp.cardex; "%%" is the unfiltered state, and "%text%" is
        /// built from tb_search as keys are typed.
        /// </summary>
        string sstr = "%%";
        /// <summary>
        /// Holds the last result of select_agnas, which is also what bt_print_Click prints; it
        /// starts with no tables, so printing does nothing before the first load.
        /// </summary>
        DataSet dsr = new DataSet();
        public cardxjens()
        {
            InitializeComponent();
        }
        void select_agnas()
        {
            // The first table is bound, so the grid shows whatever run_sp.cardex returns for the
            // current sstr.
            dsr = run_sp.cardex(sstr);
            dg_agnascardx.DataSource = dsr.Tables[0];
        }
        void select_factor()
        {
            // With no rows there is no current cod, so the lower grids keep their previous
            // contents.
            if (dg_agnascardx.RecordCount > 0)
            {
                string cod = dg_agnascardx.GetRow().Cells["cod"].Value.ToString().Trim();
                decimal codnum;
                // cod is spliced into the SQL text, so only a value that parses as a signed
                // decimal goes on; e.g. "125" or "-3.5" pass, while "12a" returns early and leaves
                // the lower grids unchanged.
                if (!decimal.TryParse(cod, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out codnum))
                    return;
                DataSet dstemp1 = new DataSet();
                DataSet dstemp2 = new DataSet();
                // Rows with stut = 1 for this cod go to dg_18cardx, ordered by dbo.pdate(dat).
                dstemp2 = mainclass.selsql("SELECT fprctmp.id as id, cast.nam  as nam, fprctmp.numfacto as numfacto, " +
"dbo.numbtext2(fprctmp.numb,fprctmp.box) AS ted ,dbo.pdate(fprctmp.dat) AS dat FROM    fprctmp INNER JOIN cast() cast ON fprctmp.idcast = cast.id WHERE (fprctmp.cod =" +
cod + " ) And (fprctmp.stut = 1)" +
"ORDER BY dbo.pdate(fprctmp.dat)");
                dg_18cardx.DataSource = dstemp2.Tables[0];
                // Same query with stut = 2, bound to dg_20cardx.
                dstemp1 = mainclass.selsql("SELECT  fprctmp.id as id, cast.nam as  nam , fprctmp.numfacto as numfacto , dbo.numbtext2(fprctmp.numb,fprctmp.box)" +
" AS ted ,dbo.pdate(fprctmp.dat) AS dat FROM  fprctmp INNER JOIN cast() cast ON fprctmp.idcast = cast.id WHERE (fprctmp.cod =" +
cod + " ) And (fprctmp.stut = 2)ORDER BY dbo.pdate(fprctmp.dat)");
                dg_20cardx.DataSource = dstemp1.Tables[0];
                dstemp2.Dispose();
                dstemp1.Dispose();
            }
        }
        #region events
        private void dg_agnas_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts ASCII letters, codes 128–254, codes 1515–1740 (a band that includes
            // Arabic-script letters), and codes 40–57 except 47, which are ( ) * + , - . and the
            // digits 0–9 without '/'. Other keys, including Backspace, do not change the search.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741)
                || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
            {
                // tb_search is read-only and only grows here; e.g. typing 'a' then 'b' gives "ab",
                // sstr becomes "%ab%", and the grid reloads on each key.
                tb_search.Text += e.KeyChar;
                sstr = "%" + tb_search.Text.Trim() + "%";
                select_agnas();
            }
        }
        private void dg_agnas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_agnascardx);
            // Left and Right are the only ways to clear the typed search: both reset sstr and the
            // text box and reload the unfiltered list.
            if (e.KeyCode == Keys.Right)
            {
                sstr = "%%";
                tb_search.Text = "";
                select_agnas();
            }
            if (e.KeyCode == Keys.Left)
            {
                sstr = "%%";
                tb_search.Text = "";
                select_agnas();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Tab)
            {
                // Tab moves from the top grid to dg_18cardx.
                dg_18cardx.Focus();
            }
        }
        private void cardxjens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void cardxjens_Shown(object sender, EventArgs e)
        {
            // Grids are prepared before loading; select_agnas must run before select_factor, which
            // reads the current row of the top grid.
            mainclass.Sel_Gridex(dg_agnascardx);
            mainclass.Sel_Gridex(dg_18cardx);
            mainclass.Sel_Gridex(dg_20cardx);
            this.select_agnas();
            this.select_factor();
        }
        private void bt_print_Click(object sender, EventArgs e)
        {
            // dsr has tables only after select_agnas has run, so the report always has a first
            // table to register.
            if (dsr.Tables.Count > 0)
            {
                RptClass rpticls = new RptClass();
                System.Data.DataTable dt = rpticls.Get_title();
                string date1;
                string t1 = "";
                string t2 = "";
                date1 = mainclass.ShamsiDateNow();
                // Titles stay empty when Get_title returns no rows.
                if (dt.Rows.Count > 0)
                {
                    t1 = dt.Rows[0]["title1"].ToString();
                    t2 = dt.Rows[0]["title2"].ToString();
                }
                try
                {
                    // Stops with an error message when the report file is absent, before anything
                    // is loaded.
                    if (!this.objstimal.isReportExists("cardxjensReport.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست cardxjensReport.mrt فایل\n" +
                            "!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    string filenam = main.getStimulReportsPath() + "cardxjensReport.mrt";
                    StiReport rpt = new StiReport();
                    rpt.Load(filenam);
                    // Fills the template's text boxes by component name; a template without one of
                    // these names leaves that value out without error.
                    foreach (StiComponent sc in rpt.GetComponents())
                    {
                        if (sc.Name == "txt_title1")
                            ((StiText)sc).Text = t1;
                        if (sc.Name == "txt_title2")
                            ((StiText)sc).Text = t2;
                        if (sc.Name == "txt_date")
                            ((StiText)sc).Text = date1;
                        if (sc.Name == "txt_time")
                        {
                            string time1;
                            // The first 8 characters of TimeOfDay give hh:mm:ss; e.g.
                            // 14:05:09.1234567 becomes "14:05:09".
                            time1 = System.DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
                            ((StiText)rpt.GetComponentByName("txt_time")).Text = time1;
                        }
                    }
                    rpt.RegData(dsr.Tables[0]);
                    printer_Option.Set_Stimuls_printer_Option1(rpt);
                    // Shift on the button earlier opens a print dialog for the report; otherwise
                    // it prints with no dialog, and only when printer_Option.IPC() is above 0.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;
                        frm_PrintDialog print1 = new frm_PrintDialog(rpt);
                        myclass.s.showf(print1);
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
                catch (Exception ex)
                {
                    // Any failure while loading, filling or printing is shown to the user and
                    // logged with the message shortened by setlenformsg.
                    System.Windows.Forms.MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                        System.Windows.Forms.MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", ex.Message.setlenformsg(), "");
                }
            }
        }
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The arrows move focus between controls by hand; IsInputKey = true keeps the button
            // from handling the key as ordinary navigation. Left goes to bt_print and Right goes
            // to dg_20cardx.
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                dg_20cardx.Focus();
                e.IsInputKey = true;
            }
        }
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Records Shift for the next click on bt_print; see shiftstate.
            if (e.Shift)
            {
                shiftstate = 1;
            }
            // Left goes to the top grid and Right goes to bt_exit.
            if (e.KeyCode == Keys.Left)
            {
                dg_agnascardx.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }
        private void dg_agnas_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the two lower grids in step with the selected row of the top grid.
            select_factor();
        }
        private void dg_18_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the user's sorting on this grid, as it does on the other two grids.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_18cardx);
        }
        private void dg_20_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_20cardx);
        }
        #region  enter and leave section
        private void dg_agnas_Enter(object sender, EventArgs e)
        {
            // Focus enter/leave pairs hand each control to the myclass.s helpers for that control
            // type.
            myclass.s.dg_e(dg_agnascardx);
        }
        private void dg_agnas_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_agnascardx);
        }

        private void dg_18_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_18cardx);
        }

        private void dg_18_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_18cardx);
        }

        private void dg_20_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_20cardx);
        }

        private void dg_20_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_20cardx);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_e(tb_search);
            myclass.s.enter(sender);
        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_search);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_print);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_print);
        }
        #endregion

        private void cardxjens_Load(object sender, EventArgs e)
        {
            // Without permission 10 the form closes at once and skips the setup in the else
            // branch.
            if (!mainclass.cup(10))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else
            {
                myclass.s.frm_load(this);
                rpti.userset();
                // Saved grid layouts are applied only when the global setting asks for them.
                if (globalvarable.grid_setting)
                {
                    dg_18cardx.LoadComponentSettings();
                    dg_20cardx.LoadComponentSettings();
                    dg_agnascardx.LoadComponentSettings();
                }
            }
        }
        private void cardxjens_Leave(object sender, EventArgs e)
        {
        }
        private void dg_agnascadx_MouseClick(object sender, MouseEventArgs e)
        {
            // Right-click opens a settings window bound to this grid; the other two grids do the
            // same for themselves.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fgs = new frmgridxsetting(dg_agnascardx);
                fgs.Show();
            }
        }

        private void dg_18cardx_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fgs = new frmgridxsetting(dg_18cardx);
                fgs.Show();
            }
        }

        private void dg_20cardx_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fgs = new frmgridxsetting(dg_20cardx);
                fgs.Show();
            }
        }
        private void cardxjens_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void dg_18cardx_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            // Each Excel button exports one lower grid: btn_send exports dg_18cardx and btn_send2
            // exports dg_20cardx.
            myclass.s.sendToExcell(dg_18cardx);
        }

        private void btn_send2_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_20cardx);
        }
        private void cardxjens_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved on FormClosing, before FormClosed runs frm_close.
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void cardxjens_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        #endregion
    }
}
