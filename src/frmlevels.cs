/*
 * Lets a user pick a Shamsi date range and a fifth and/or sixth level, then runs the frmlevels_sp
 * stored procedure and shows its rows in a Janus grid that can be printed through a Stimulsoft
 * template. Choosing a level fills the kol list from naghd rows that carry that level. Each later
 * choice in kol and then obdato fills the next list down through SelectedIndexChanged handlers.
 * The visible date boxes hold Shamsi text, while the hidden t1 and t2 carry the Miladi dates sent
 * to the database. The boxes' Leave handlers keep the two in step, so they must run before a
 * query. A Shift key press, recorded in shiftstate, switches the next print from direct printing
 * to a print dialog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Stimulsoft.Report.Print;
using Stimulsoft.Report;

namespace CYVELIN
{
    /// <summary>
    /// Cash report over a date range, filtered by the fifth and sixth levels and optionally by kol,
    /// obdato and tafseal accounts. Results can be printed through a Stimulsoft template.
    /// </summary>
    public class frmlevels : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_az_date;
        private System.Windows.Forms.TextBox tb_ta_date;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the frmlevels_sp result, with a fixed total row at the bottom and editing turned
        /// off.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_naghdfrmlevels;
        private Janus.Windows.EditControls.UIButton bt_printmojadad;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        /// <summary>
        /// t1 and t2 are hidden and hold the Miladi forms of the from and to dates; these, not the
        /// visible text, are what filldg sends.
        /// </summary>
        private System.Windows.Forms.TextBox t1;
        private System.Windows.Forms.TextBox t2;
        /// <summary>
        /// Set to 1 when Shift is held during a key press on the form or the print button. The next
        /// print then opens a dialog and resets it to 0; nothing else clears it, so the Shift press
        /// stays in effect until a print uses it.
        /// </summary>
        private int shiftstate = 0;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIComboBox cmb_tafseal;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIComboBox cmb_obdato;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIComboBox cmb_kol;
        private System.Windows.Forms.Label label8;
        private System.ComponentModel.IContainer components = null;

        public frmlevels()
        {
            InitializeComponent();
        }


        private void label3_Click(object sender, System.EventArgs e)
        {

        }

        private void tb_ta_date_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void bt_exit_Click(object sender, System.EventArgs e)
        {
            Close();

        }

        private void label5_Click(object sender, System.EventArgs e)
        {

        }

        private void tb_sum_bed_TextChanged(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Fills both level lists with rows whose stut is 0, showing levelnam and keeping id as the
        /// value that later queries compare with naghd.firstrec and naghd.lastrec.
        /// </summary>
        private void fill_levels()
        {
            DataSet ds5 = mainclass.selsql("select * from level5 where stut=0");

            DataSet ds6 = mainclass.selsql("select * from level6 where stut=0");



            cmb_l5.DisplayMember = "levelnam";
            cmb_l5.ValueMember = "id";
            cmb_l5.DataSource = ds5.Tables[0];

            cmb_l6.DisplayMember = "levelnam";
            cmb_l6.ValueMember = "id";
            cmb_l6.DataSource = ds6.Tables[0];



        }
        /// <summary>
        /// Rebuilds the kol list whenever either level selection changes. The three account lists
        /// are first emptied and disabled, so a kol, obdato or tafseal choice made under the
        /// previous levels does not carry over.
        /// </summary>
        private void fill_kol()
        {
            cmb_kol.DataSource = null;
            cmb_obdato.DataSource = null;
            cmb_tafseal.DataSource = null;
            cmb_kol.Enabled = false;
            cmb_obdato.Enabled = false;
            cmb_tafseal.Enabled = false;

            // The lists are enabled only when one of the two levels is chosen and the other is
            // not. With neither chosen, the unrestricted kol query still runs, but the lists stay
            // disabled.
            if (cmb_l5.SelectedIndex == -1 | cmb_l6.SelectedIndex == -1)
            {

                string st = "select id,sharh  from kol where stut=0 ";
                if (cmb_l5.SelectedIndex != -1)
                {
                    cmb_kol.Enabled = true;
                    cmb_obdato.Enabled = true;
                    cmb_tafseal.Enabled = true;
                    // Each chosen level narrows kol to ids that appear as idkol in naghd rows with
                    // that level. For example, a fifth level with id 4 appends "and id in ( select
                    // idkol from naghd where firstrec=4)". The value is converted to int before it
                    // is joined into the SQL text.
                    st = st + " and id in ( select idkol from naghd where firstrec=" + Convert.ToInt32(cmb_l5.SelectedValue).ToString() + ")";
                }
                if (cmb_l6.SelectedIndex != -1)
                {
                    cmb_kol.Enabled = true;
                    cmb_obdato.Enabled = true;
                    cmb_tafseal.Enabled = true;
                    st = st + " and id in ( select idkol from naghd where lastrec=" + Convert.ToInt32(cmb_l6.SelectedValue).ToString() + ")";
                }

                DataSet ds6 = mainclass.selsql(st);
                cmb_kol.DisplayMember = "sharh";
                cmb_kol.ValueMember = "id";
                cmb_kol.DataSource = ds6.Tables[0];
                // A single match is selected at once, which raises SelectedIndexChanged and fills
                // the obdato list in turn. The obdato and tafseal lists cascade the same way.
                if (ds6.Tables[0].Rows.Count == 1)
                {
                    cmb_kol.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Fills obdato for the chosen kol. It keeps rows whose idkol matches and, for each chosen
        /// level, whose id appears as idmoin in naghd rows of that level.
        /// </summary>
        private void fill_obdato()
        {
            cmb_obdato.DataSource = null;
            // With no kol chosen, the obdato list stays empty.
            if (cmb_kol.SelectedIndex != -1)
            {
                string st = "select id,msharh  from obdato where stut=0 ";
                st = st + " and idkol=" + Convert.ToInt32(cmb_kol.SelectedValue).ToString();
                if (cmb_l5.SelectedIndex != -1)
                {
                    st = st + " and id in ( select idmoin from naghd where firstrec=" + Convert.ToInt32(cmb_l5.SelectedValue).ToString() + ")";
                }
                if (cmb_l6.SelectedIndex != -1)
                {
                    st = st + " and id in ( select idmoin from naghd where lastrec=" + Convert.ToInt32(cmb_l6.SelectedValue).ToString() + ")";
                }
                DataSet ds6 = mainclass.selsql(st);
                cmb_obdato.DisplayMember = "msharh";
                cmb_obdato.ValueMember = "id";
                cmb_obdato.DataSource = ds6.Tables[0];
                // As with kol, a single match is selected at once, so tafseal fills without a
                // further click.
                if (ds6.Tables[0].Rows.Count == 1)
                {
                    cmb_obdato.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Fills tafseal for the chosen obdato, filtered by idmoin and, for each chosen level, by
        /// idtafseal in naghd rows of that level.
        /// </summary>
        private void fill_tafseal()
        {
            cmb_tafseal.DataSource = null;
            if (cmb_obdato.SelectedIndex != -1)
            {
                // tafseal rows are kept unless stut is 1, which differs from the stut=0 test used
                // for the levels, kol and obdato.
                string st = "select id,nam  from tafseal where stut<>1 ";
                st = st + " and idmoin=" + Convert.ToInt32(cmb_obdato.SelectedValue).ToString();
                if (cmb_l5.SelectedIndex != -1)
                {
                    st = st + " and id in ( select idtafseal from naghd where firstrec=" + Convert.ToInt32(cmb_l5.SelectedValue).ToString() + ")";
                }
                if (cmb_l6.SelectedIndex != -1)
                {
                    st = st + " and id in ( select idtafseal from naghd where lastrec=" + Convert.ToInt32(cmb_l6.SelectedValue).ToString() + ")";
                }
                DataSet ds6 = mainclass.selsql(st);
                cmb_tafseal.DisplayMember = "nam";
                cmb_tafseal.ValueMember = "id";
                cmb_tafseal.DataSource = ds6.Tables[0];
                if (ds6.Tables[0].Rows.Count == 1)
                {
                    cmb_tafseal.SelectedIndex = 0;
                }
            }
        }
        private void frmlevels_Load(object sender, System.EventArgs e)
        {
            // When the permission check in mainclass.cup fails, the form shows an error and closes
            // before any data is loaded; the return keeps the rest of Load from running.
            if (!mainclass.cup(133))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            rpti.userset();
            // When the global grid_setting flag is on, the grid's saved layout is restored.
            if (globalvarable.grid_setting == true)
            {
                dg_naghdfrmlevels.LoadComponentSettings();

            }

            //------------------------------------لود سرفصلها

            fill_levels();
            //-------------تاريخ
            tb_az_date.Text = mainclass.ShamsiDateNow();
            // Both dates start at today's Shamsi date, and t1 and t2 get its Miladi form, so a
            // query can run without the user leaving either box.
            tb_ta_date.Text = mainclass.ShamsiDateNow();
            t1.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
            t2.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);

            // Clears the level selections after binding so the form opens with no level chosen.
            // Each change also runs fill_kol through SelectedIndexChanged.
            cmb_l5.SelectedIndex = -1;
            cmb_l6.SelectedIndex = -1;

            myclass.s.frm_load(this);
        }
        /// <summary>
        /// Normalises the from date when focus leaves the box. An empty box clears t1. Text that
        /// main.isdatep rejects after main.machdate also clears t1 and is left as typed. A valid
        /// date is written back in its normalised form, and its Miladi form goes to t1.
        /// </summary>
        private void tb_az_date_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {

                t1.Text = "";
            }

            else
            {
                string st = main.machdate(tb_az_date.Text);
                if (!main.isdatep(st))
                {
                    t1.Text = "";
                }
                else
                {
                    t1.Text = mainclass.ToSmalMiladiDate(st);
                    tb_az_date.Text = st;
                    CYVELIN.myclass.s.tb_lw(this.tb_az_date );
                }
            }

        }

        private void tb_ta_date_Leave(object sender, System.EventArgs e)
        {
            myclass.s.leave(sender);
            // Unlike the from date, an empty to date is treated as today: t2 gets today's Miladi
            // date while the box stays empty.
            if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                t2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());

            }
            else
            {
                string st = main.machdate(tb_ta_date.Text);
                if (!main.isdatep(st))
                {
                    t2.Text = "";
                }
                else
                {
                    t2.Text = mainclass.ToSmalMiladiDate(st);
                    tb_ta_date.Text = st;
                    CYVELIN.myclass.s.tb_lw(this.tb_ta_date);
                }
            }
        }

        /// <summary>
        /// Runs frmlevels_sp over the Miladi dates in the hidden t1 and t2, not the visible Shamsi
        /// text. The kol, obdato and tafseal combos are extra filters, and any of them with no
        /// selection is sent as 0.
        /// </summary>
        private void filldg(int st, int idl5, int idl6)
        {
            // The connection is opened inside the try and closed in finally, so it is released on
            // success and after either kind of exception.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            int idkol = 0;
            if (cmb_kol.SelectedIndex != -1)
                idkol = Convert.ToInt32(cmb_kol.SelectedValue.ToString());
            int idmoin = 0;
            if (cmb_obdato.SelectedIndex != -1)
                idmoin = Convert.ToInt32(cmb_obdato.SelectedValue.ToString());
            int idtaf = 0;
            if (cmb_tafseal.SelectedIndex != -1)
                idtaf = Convert.ToInt32(cmb_tafseal.SelectedValue.ToString());

            try
            {
                con.Open();
                SqlCommand com1 = con.CreateCommand();
                com1.CommandText = "frmlevels_sp";
                // CommandTimeout is in seconds: 30 * 500 gives 15000 seconds, a little over four
                // hours, before the command is abandoned.
                com1.CommandTimeout = 30 * 500;
                com1.CommandType = CommandType.StoredProcedure;
                com1.Parameters.AddWithValue("@st", 1);
                com1.Parameters.AddWithValue("@fdate", t1.Text);
                com1.Parameters.AddWithValue("@edate", t2.Text);
                com1.Parameters.AddWithValue("@idkol", idkol);
                com1.Parameters.AddWithValue("@idmoin", idmoin);
                com1.Parameters.AddWithValue("@idtaf", idtaf);
                com1.Parameters.AddWithValue("@idl5", idl5);
                com1.Parameters.AddWithValue("@idl6", idl6);
                SqlDataAdapter da1 = new SqlDataAdapter(com1);
                da1.Fill(ds);
                // With no rows the grid is bound to an empty DataSet, so rows from an earlier
                // search are cleared rather than left on screen.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dg_naghdfrmlevels.DataSource = ds.Tables[0];
                }
                else
                {
                    DataSet ds22 = new DataSet();
                    ds22.Clear();
                    dg_naghdfrmlevels.DataSource = ds22;
                }

            }
            catch (SqlException ex)
            {
                // Database errors are shown to the user and logged, with the st argument written
                // as text.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmlevels_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                // Any other exception is only logged, so the user sees no message and the grid
                // keeps whatever it held.
                run_sp.set_exception_log(this.Name, "no_sp,filldg()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Only warns when the text typed in the fifth level matches no item; it runs no query and
        /// leaves the lists alone.
        /// </summary>
        private void cmb_l5_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(cmb_l5.Text.Trim()) == false)
            {
                if (cmb_l5.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سطح پنجم را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l5.Focus();
                }
                else
                {

                }
            }
        }

        private void cmb_l6_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Text that matches no sixth-level item returns here, before any query.
            if (string.IsNullOrEmpty(cmb_l6.Text.Trim()) == false)
            {
                if (cmb_l6.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سطح ششم را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_l6.Focus();
                    return;
                }
            }
            // Convert.ToInt32 on a null SelectedValue gives 0, so with no sixth level chosen i is
            // 0. st is 3 when no fifth level is chosen and 1 otherwise. For example, no fifth
            // level and sixth level id 9 gives filldg(3, 0, 9).
            int i = Convert.ToInt32(cmb_l6.SelectedValue);
            int i2 = 0; int st = 0;
            if (cmb_l5.SelectedIndex == -1)
                st = 3;
            else
            {
                i2 = Convert.ToInt32(cmb_l5.SelectedValue);
                st = 1;
            }
            filldg(st, i2, i);
        }

        private void tb_az_date_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves focus on as Tab does, and SuppressKeyPress stops the key reaching the
            // box. Moving focus also fires Leave, which updates the hidden Miladi date.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");

            }
        }

        private void tb_ta_date_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");

            }
        }

        private void bt_printmojadad_Click(object sender, EventArgs e)
        {
            // Printing stops with a message when the template file is missing from the reports
            // path.
            if (!objstimal.isReportExists("frmlevels_report.mrt"))
            {
                MessageBox.Show("در مسیر موجود نیست frmlevels_report.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            DataTable dt_gr = new DataTable();
            // main.get_data_with_sort supplies the rows registered with the report; when it
            // returns none, nothing is printed.
            dt_gr = main.get_data_with_sort(this.dg_naghdfrmlevels);
            if (dt_gr.Rows.Count > 0)
            {
                RptClass rpt = new RptClass();
                DataTable dt = rpt.Get_title();
                StiReport sRpt = new StiReport();
                sRpt.Load(main.getStimulReportsPath() + @"frmlevels_report.mrt");
                sRpt.RegData(dt_gr);
                // The report variables take the visible Shamsi date text and the level names shown
                // in the combos, not the ids or the Miladi dates used by the query.
                sRpt.Dictionary.Variables["az_date"].Value = tb_az_date.Text;
                sRpt.Dictionary.Variables["ta_date"].Value = tb_ta_date.Text;
                sRpt.Dictionary.Variables["l5"].Value = this.cmb_l5.Text;
                sRpt.Dictionary.Variables["l6"].Value = this.cmb_l6.Text;


                // title1 and title2 come from the first row of RptClass.Get_title; with no row,
                // those variables are not set here.
                if (dt.Rows.Count > 0)
                {
                    sRpt.Dictionary.Variables["title1"].Value = dt.Rows[0]["title1"].ToString();
                    sRpt.Dictionary.Variables["title2"].Value = dt.Rows[0]["title2"].ToString();

                }
                sRpt.Render();

                // With Shift pressed earlier, the rendered report goes to frm_PrintDialog and the
                // flag is reset. Otherwise it prints with no dialog, and only when
                // printer_Option.IPC returns a positive value.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog vv = new frm_PrintDialog(sRpt);
                    myclass.s.showf(vv);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                        sRpt.Print(false);
                }

            }

        }


        private void bt_printmojadad_KeyDown(object sender, KeyEventArgs e)
        {
            // Holding Shift during any key press on the print button arms the print dialog for the
            // next print.
            if (e.Shift)
            {
                shiftstate = 1;


            }
        }

        private void dg_naghd_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click on the grid opens a settings window for that grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting gridset = new frmgridxsetting(this.dg_naghdfrmlevels);
                gridset.Show();
            }
        }

        private void frmlevels_FormClosed(object sender, FormClosedEventArgs e)
        {

            myclass.s.frm_close(this);
        }


        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(this.tb_az_date);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(this.tb_ta_date);
        }

        /// <summary>
        /// KeyPreview is set, so this handler sees keys before the focused control. Escape closes
        /// the form from any control, and Shift arms the print dialog in the same way as
        /// bt_printmojadad_KeyDown.
        /// </summary>
        private void frmlevels_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.Shift)
            {
                shiftstate = 1;


            }
        }

        private void cmb_l5_DropDown(object sender, EventArgs e)
        {

        }

        private void cmb_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void cmb_l6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
        }

        private void cmb_l5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void dg_naghdfrmlevels_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause removes the sorts applied to the grid.
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_naghdfrmlevels);
        }

        private void frmlevels_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while closing, before FormClosed runs frm_close.
            myclass.s.save_form_setting(this);

        }

        private void tb_sum_bed_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sum_bas_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mande_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void t2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_l5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void cmb_l6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sum_bed_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sum_bas_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mande_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void t2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Checks the from date and then the to date, stopping at the first problem with a message
        /// and focus on that box; each failure also clears or resets the matching hidden date. The
        /// query itself reads t1 and t2, which are filled by the date boxes' Leave handlers, so
        /// validated text is not written back here.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                t1.Text = "";

            }
            else
            {
                string st = main.machdate(tb_az_date.Text);
                if (!main.isdatep(st))
                {
                    System.Windows.Forms.MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_az_date.Focus();
                    tb_az_date.SelectAll();
                    t1.Text = "";
                }

                else if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
                {
                    // An empty to date puts today's Miladi date in t2 but still stops the search
                    // with a message.
                    t2.Text = mainclass.ToSmalMiladiDate(mainclass.ShamsiDateNow());
                    System.Windows.Forms.MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta_date.Focus();
                    return;
                }
                else
                {
                    st = main.machdate(tb_ta_date.Text);
                    if (!main.isdatep(st))
                    {
                        System.Windows.Forms.MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        tb_ta_date.Focus();
                        tb_ta_date.SelectAll();
                        t2.Text = "";
                    }
                    else//هر دو پر هستند
                    {
                        // Convert.ToInt32 on a null SelectedValue gives 0, so with no fifth level
                        // i is 0. st2 is 2 when no sixth level is chosen and 1 whenever one is;
                        // for example, fifth level id 7 alone gives filldg(2, 7, 0). With neither
                        // level chosen, the user is asked to pick one and no query runs.
                        int i = Convert.ToInt32(cmb_l5.SelectedValue);
                        int i2 = 0; int st2 = 0;
                        if (cmb_l6.SelectedIndex == -1)
                            st2 = 2;
                        else
                        {
                            i2 = Convert.ToInt32(cmb_l6.SelectedValue);
                            st2 = 1; ;
                        }
                        if (cmb_l5.SelectedIndex == -1 && cmb_l6.SelectedIndex == -1)
                        { MessageBox.Show("لطفا سطح مورد نظر را با انتخاب کنید", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); }
                        else
                            filldg(st2, i, i2);
                    }
                }

            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmlevels_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();

        }

        private void cmb_l5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change in either level rebuilds kol, and through the cascade obdato and tafseal.
            fill_kol();
        }

        private void cmb_l6_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_kol();
        }

        private void cmb_kol_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_obdato();
        }

        private void cmb_obdato_SelectedIndexChanged(object sender, EventArgs e)
        {
            fill_tafseal();
        }

        private void cmb_obdato_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmb_tafseal_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void cmb_kol_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void cmb_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_kol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Wired to the kol, obdato and tafseal combos, so Enter moves focus on as Tab does in all
        /// three.
        /// </summary>
        private void cmb_kol_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components only when called from Dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The kol, obdato and tafseal combos start disabled until fill_kol enables them, t1 and t2
        /// are hidden, and KeyPreview lets frmlevels_KeyDown see keys first. Only kol and obdato
        /// have SelectedIndexChanged handlers, which ends the cascade at tafseal.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_naghdfrmlevels_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmlevels));
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_az_date = new System.Windows.Forms.TextBox();
            this.tb_ta_date = new System.Windows.Forms.TextBox();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.cmb_tafseal = new Janus.Windows.EditControls.UIComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmb_obdato = new Janus.Windows.EditControls.UIComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmb_kol = new Janus.Windows.EditControls.UIComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.cmb_l6 = new Janus.Windows.EditControls.UIComboBox();
            this.cmb_l5 = new Janus.Windows.EditControls.UIComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_naghdfrmlevels = new Janus.Windows.GridEX.GridEX();
            this.bt_printmojadad = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.t1 = new System.Windows.Forms.TextBox();
            this.t2 = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_naghdfrmlevels)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(701, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 9;
            this.label3.Text = "تا تاريخ:";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(701, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = " از تاريخ:";
            // 
            // tb_az_date
            // 
            this.tb_az_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_az_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_az_date.Location = new System.Drawing.Point(597, 26);
            this.tb_az_date.MaxLength = 10;
            this.tb_az_date.Name = "tb_az_date";
            this.tb_az_date.Size = new System.Drawing.Size(97, 21);
            this.tb_az_date.TabIndex = 0;
            this.tb_az_date.Tag = "label4,se";
            this.tb_az_date.Enter += new System.EventHandler(this.tb_az_date_Enter);
            this.tb_az_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_az_date_KeyDown);
            this.tb_az_date.Leave += new System.EventHandler(this.tb_az_date_Leave);
            // 
            // tb_ta_date
            // 
            this.tb_ta_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_ta_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ta_date.Location = new System.Drawing.Point(597, 56);
            this.tb_ta_date.MaxLength = 10;
            this.tb_ta_date.Name = "tb_ta_date";
            this.tb_ta_date.Size = new System.Drawing.Size(97, 21);
            this.tb_ta_date.TabIndex = 1;
            this.tb_ta_date.Tag = "label3,se";
            this.tb_ta_date.TextChanged += new System.EventHandler(this.tb_ta_date_TextChanged);
            this.tb_ta_date.Enter += new System.EventHandler(this.tb_ta_date_Enter);
            this.tb_ta_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ta_date_KeyDown);
            this.tb_ta_date.Leave += new System.EventHandler(this.tb_ta_date_Leave);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.uiGroupBox1.Controls.Add(this.cmb_tafseal);
            this.uiGroupBox1.Controls.Add(this.label10);
            this.uiGroupBox1.Controls.Add(this.cmb_obdato);
            this.uiGroupBox1.Controls.Add(this.label9);
            this.uiGroupBox1.Controls.Add(this.cmb_kol);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.uiButton1);
            this.uiGroupBox1.Controls.Add(this.cmb_l6);
            this.uiGroupBox1.Controls.Add(this.tb_az_date);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.cmb_l5);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.tb_ta_date);
            this.uiGroupBox1.Location = new System.Drawing.Point(12, 7);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(768, 130);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "انتخاب سر فصل";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // cmb_tafseal
            // 
            this.cmb_tafseal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_tafseal.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_tafseal.Enabled = false;
            this.cmb_tafseal.Location = new System.Drawing.Point(88, 86);
            this.cmb_tafseal.Name = "cmb_tafseal";
            this.cmb_tafseal.Size = new System.Drawing.Size(153, 21);
            this.cmb_tafseal.TabIndex = 6;
            this.cmb_tafseal.Tag = "label1,se";
            this.cmb_tafseal.Enter += new System.EventHandler(this.cmb_kol_Enter);
            this.cmb_tafseal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_kol_KeyDown_1);
            this.cmb_tafseal.Leave += new System.EventHandler(this.cmb_kol_Leave);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(251, 89);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 14);
            this.label10.TabIndex = 29;
            this.label10.Text = "تفضیل:";
            // 
            // cmb_obdato
            // 
            this.cmb_obdato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_obdato.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_obdato.Enabled = false;
            this.cmb_obdato.Location = new System.Drawing.Point(88, 56);
            this.cmb_obdato.Name = "cmb_obdato";
            this.cmb_obdato.Size = new System.Drawing.Size(153, 21);
            this.cmb_obdato.TabIndex = 5;
            this.cmb_obdato.Tag = "label1,se";
            this.cmb_obdato.SelectedIndexChanged += new System.EventHandler(this.cmb_obdato_SelectedIndexChanged);
            this.cmb_obdato.Enter += new System.EventHandler(this.cmb_kol_Enter);
            this.cmb_obdato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_kol_KeyDown_1);
            this.cmb_obdato.Leave += new System.EventHandler(this.cmb_kol_Leave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(257, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 14);
            this.label9.TabIndex = 27;
            this.label9.Text = "معین:";
            // 
            // cmb_kol
            // 
            this.cmb_kol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_kol.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_kol.Enabled = false;
            this.cmb_kol.Location = new System.Drawing.Point(88, 26);
            this.cmb_kol.Name = "cmb_kol";
            this.cmb_kol.Size = new System.Drawing.Size(153, 21);
            this.cmb_kol.TabIndex = 4;
            this.cmb_kol.Tag = "label1,se";
            this.cmb_kol.SelectedIndexChanged += new System.EventHandler(this.cmb_kol_SelectedIndexChanged);
            this.cmb_kol.Enter += new System.EventHandler(this.cmb_kol_Enter);
            this.cmb_kol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_kol_KeyDown_1);
            this.cmb_kol.Leave += new System.EventHandler(this.cmb_kol_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(267, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 14);
            this.label8.TabIndex = 25;
            this.label8.Text = "کل:";
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(19, 22);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 7;
            this.uiButton1.Tag = "re";
            this.uiButton1.Text = "نمایش";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // cmb_l6
            // 
            this.cmb_l6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l6.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_l6.Location = new System.Drawing.Point(302, 56);
            this.cmb_l6.Name = "cmb_l6";
            this.cmb_l6.Size = new System.Drawing.Size(154, 21);
            this.cmb_l6.TabIndex = 3;
            this.cmb_l6.Tag = "label2,se";
            this.cmb_l6.SelectedIndexChanged += new System.EventHandler(this.cmb_l6_SelectedIndexChanged);
            this.cmb_l6.Enter += new System.EventHandler(this.cmb_l6_Enter);
            this.cmb_l6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l6_KeyDown);
            this.cmb_l6.Leave += new System.EventHandler(this.cmb_l6_Leave);
            // 
            // cmb_l5
            // 
            this.cmb_l5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_l5.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_l5.Location = new System.Drawing.Point(302, 26);
            this.cmb_l5.Name = "cmb_l5";
            this.cmb_l5.Size = new System.Drawing.Size(154, 21);
            this.cmb_l5.TabIndex = 2;
            this.cmb_l5.Tag = "label1,se";
            this.cmb_l5.SelectedIndexChanged += new System.EventHandler(this.cmb_l5_SelectedIndexChanged);
            this.cmb_l5.DropDown += new System.EventHandler(this.cmb_l5_DropDown);
            this.cmb_l5.Enter += new System.EventHandler(this.cmb_l5_Enter);
            this.cmb_l5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_l5_KeyDown);
            this.cmb_l5.Leave += new System.EventHandler(this.cmb_l5_Leave);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(466, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 14);
            this.label2.TabIndex = 11;
            this.label2.Text = "سر فصل سطح ششم:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(480, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "سرفصل سطح پنجم:";
            // 
            // dg_naghdfrmlevels
            // 
            this.dg_naghdfrmlevels.AcceptsEscape = false;
            this.dg_naghdfrmlevels.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_naghdfrmlevels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dg_naghdfrmlevels_DesignTimeLayout.LayoutString = resources.GetString("dg_naghdfrmlevels_DesignTimeLayout.LayoutString");
            this.dg_naghdfrmlevels.DesignTimeLayout = dg_naghdfrmlevels_DesignTimeLayout;
            this.dg_naghdfrmlevels.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_naghdfrmlevels.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_naghdfrmlevels.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_naghdfrmlevels.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_naghdfrmlevels.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_naghdfrmlevels.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_naghdfrmlevels.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_naghdfrmlevels.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_naghdfrmlevels.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_naghdfrmlevels.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dg_naghdfrmlevels.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_naghdfrmlevels.GroupByBoxVisible = false;
            this.dg_naghdfrmlevels.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_naghdfrmlevels.Location = new System.Drawing.Point(13, 143);
            this.dg_naghdfrmlevels.Name = "dg_naghdfrmlevels";
            this.dg_naghdfrmlevels.RecordNavigator = true;
            this.dg_naghdfrmlevels.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_naghdfrmlevels.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_naghdfrmlevels.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_naghdfrmlevels.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_naghdfrmlevels.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_naghdfrmlevels.Size = new System.Drawing.Size(767, 295);
            this.dg_naghdfrmlevels.TabIndex = 1;
            this.dg_naghdfrmlevels.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_naghdfrmlevels.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_naghdfrmlevels.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_naghdfrmlevels.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.dg_naghdfrmlevels.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_naghdfrmlevels_KeyDown);
            this.dg_naghdfrmlevels.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_naghd_MouseClick);
            // 
            // bt_printmojadad
            // 
            this.bt_printmojadad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printmojadad.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printmojadad.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_printmojadad.Location = new System.Drawing.Point(719, 485);
            this.bt_printmojadad.Name = "bt_printmojadad";
            this.bt_printmojadad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printmojadad.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printmojadad.ShowFocusRectangle = false;
            this.bt_printmojadad.Size = new System.Drawing.Size(60, 60);
            this.bt_printmojadad.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_printmojadad.TabIndex = 2;
            this.bt_printmojadad.Tag = "pr";
            this.bt_printmojadad.Text = "چاپ ";
            this.bt_printmojadad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_printmojadad.Click += new System.EventHandler(this.bt_printmojadad_Click);
            this.bt_printmojadad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printmojadad_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(659, 485);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 3;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // t1
            // 
            this.t1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t1.Location = new System.Drawing.Point(703, 551);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(32, 21);
            this.t1.TabIndex = 21;
            this.t1.Visible = false;
            this.t1.Enter += new System.EventHandler(this.t1_Enter);
            this.t1.Leave += new System.EventHandler(this.t1_Leave);
            // 
            // t2
            // 
            this.t2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.t2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t2.Location = new System.Drawing.Point(738, 551);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(40, 21);
            this.t2.TabIndex = 20;
            this.t2.Visible = false;
            this.t2.Enter += new System.EventHandler(this.t2_Enter);
            this.t2.Leave += new System.EventHandler(this.t2_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 485);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 4;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // frmlevels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.bt_printmojadad);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_naghdfrmlevels);
            this.Controls.Add(this.uiGroupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmlevels";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش محدود سطوح";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmlevels_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmlevels_FormClosed);
            this.Load += new System.EventHandler(this.frmlevels_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmlevels_KeyDown);
            this.Resize += new System.EventHandler(this.frmlevels_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_naghdfrmlevels)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
