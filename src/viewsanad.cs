/*
 * Lists accounting vouchers from the viewsanad view, filtered by the ranges typed in the header
 * fields, and shows the lines of the selected voucher in the lower grid. On Shown the form checks
 * permission 96, sets today as both ends of the date range, fills the user combo and runs
 * searchsanad. After that, each filter field's Leave handler re-runs searchsanad, which builds a
 * WHERE clause and passes it to select_sanad to rebind the upper grid. Each selection change then
 * calls select_kol to reload the lower grid. The hidden boxes t1 to t4 hold the DateTime
 * short-date form of the four visible date boxes, and the query uses those values. change_sanad
 * routes an edit request to a different form by the row's locktype and stut values, while
 * shiftstate (set by Shift) tells the print actions whether to open a print dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    public partial class viewsanad : CYVELIN.orginal1
    {
        /// <summary>
        /// Used when the form opens with no preset filter, so Shown fills today's date range and
        /// the user list and runs the first search.
        /// </summary>
        public viewsanad()
        {
            InitializeComponent();
            // The designer sets KeyPreview to false, so this must run after InitializeComponent.
            // With it true, viewsanad_KeyDown sees Escape, Return and Shift before the focused
            // control does.
            this.KeyPreview=true;
        }
        /// <summary>
        /// Opens the form on a single voucher inside a given date range.
        /// </summary>
        public viewsanad(DateTime d1, DateTime d2, int idsanad)
        {
            InitializeComponent();
            this.KeyPreview = true;
            // Each visible date box is paired with a hidden box. searchsanad tests the visible
            // text with main.isdatep but writes the hidden t1/t2 text into the SQL, so each pair
            // must be set together.
            tb_az_date.Text = mainclass.ToShamsiDate(d1);
            t1.Text = d1.ToShortDateString();
            tb_ta_date.Text = mainclass.ToShamsiDate(d2);
            t2.Text = d2.ToShortDateString();
            // The same number at both ends gives an exact match. For idsanad 250 searchsanad
            // builds "idsanad>=250 and idsanad<=250".
            ntb_az_sanad.Text = idsanad.ToString();
            ntb_ta_sanad.Text = idsanad.ToString();
            // Makes viewsanad_Shown return right after its permission check, so it neither
            // overwrites these dates with today nor fills the user list or runs a search.
            flag_load = 1;
        }
        public decimal a;
        public string datchsanad, sharhchsanad;
        /// <summary>
        /// Set to 1 when Shift is seen by the form's KeyDown or by the print button's
        /// PreviewKeyDown. It is not cleared on key-up: it stays 1 until bt_print_Click or
        /// uiButton1_Click uses it and resets it to 0.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// 1 only when the preset constructor was used. viewsanad_Shown reads it to skip its
        /// default setup.
        /// </summary>
        int flag_load = 0;
        /// <summary>
        /// Shared connection used only by fill_user, which opens it and closes it in its finally
        /// block. Other database work in this form goes through mainclass helpers or local
        /// connections.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Holds the result of the last search. It starts as an empty DataSet with no tables, which
        /// bt_print_Click checks before building a report, and select_sanad replaces it on every
        /// search.
        /// </summary>
        DataSet dsr = new DataSet();
        /// <summary>
        /// Reads every filter box, validates the numeric ones, and turns the non-empty bounds into
        /// a single SQL condition string for select_sanad. Any validation failure shows a message,
        /// focuses and selects the bad box, and returns without querying, so the grid keeps its
        /// previous rows.
        /// </summary>
        private void searchsanad()
        {
            decimal sanad1, sanad2, bed1, bed2, bes1, bes2;
            string sharh;
            string sq1 = "";
            // An empty box is allowed and means no bound. Only non-empty text that fails
            // mainclass.IsNumeric stops the search.
            if (!string.IsNullOrEmpty(ntb_az_sanad.Text.Trim()) && !mainclass.IsNumeric(ntb_az_sanad.Text.Trim(), "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_az_sanad.Focus(); ntb_az_sanad.SelectAll(); return;
            }
            if (!string.IsNullOrEmpty(ntb_ta_sanad.Text.Trim()) && !mainclass.IsNumeric(ntb_ta_sanad.Text.Trim(), "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_ta_sanad.Focus(); ntb_ta_sanad.SelectAll(); return;
            }
            // Nz supplies "0" for an empty box. A bound of 0 adds no condition because every bound
            // below is tested with > 0, so a range cannot be started at 0 or below.
            sanad1 = Convert.ToDecimal(mainclass.Nz(ntb_az_sanad.Text, "0"));
            sanad2 = Convert.ToDecimal(mainclass.Nz(ntb_ta_sanad.Text, "0"));
            if (!string.IsNullOrEmpty(ntb_az_bed.Text.Trim()) && !mainclass.IsNumeric(ntb_az_bed.Text.Trim(), "", 0, 1))
            {
                
                System.Windows.Forms.MessageBox.Show("لطفا مبلغ بدهکار را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_az_bed.Focus(); ntb_az_bed.SelectAll(); return;
            }
            if (!string.IsNullOrEmpty(ntb_ta_bed.Text.Trim()) && !mainclass.IsNumeric(ntb_ta_bed.Text.Trim(), "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show("لطفا مبلغ بدهکار را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_ta_bed.Focus(); ntb_ta_bed.SelectAll(); return;
            }
            // Debit amount bounds, converted the same way as the voucher numbers. groupBox3 is
            // hidden in the designer, so these boxes normally stay empty and add nothing.
            bed1 = Convert.ToDecimal(mainclass.Nz(ntb_az_bed.Text, "0"));
            bed2 = Convert.ToDecimal(mainclass.Nz(ntb_ta_bed.Text, "0"));
            if (!string.IsNullOrEmpty(ntb_az_bes.Text.Trim()) && !mainclass.IsNumeric(ntb_az_bes.Text.Trim(), "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show("لطفا مبلغ بدهکار را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_az_bes.Focus(); ntb_az_bes.SelectAll(); return;
            }
            if (!string.IsNullOrEmpty(ntb_ta_bes.Text.Trim()) && !mainclass.IsNumeric(ntb_ta_bes.Text.Trim(), "", 0, 1))
            {
                System.Windows.Forms.MessageBox.Show("لطفا مبلغ بدهکار را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_ta_bes.Focus(); ntb_ta_bes.SelectAll(); return;
            }
            // Credit amount bounds, whose boxes sit in groupBox4, which is also hidden in the
            // designer.
            bes1 = Convert.ToDecimal(mainclass.Nz(ntb_az_bes.Text, "0"));
            bes2 = Convert.ToDecimal(mainclass.Nz(ntb_ta_bes.Text, "0"));
            // Doubling each single quote keeps the user's text inside the quoted LIKE pattern. For
            // example, ab'c becomes ab''c.
            sharh = mainclass.Nz(tb_sharh.Text, "").Replace("'", "''");
            
            // Every condition follows the same pattern: it starts sq1 when sq1 is empty, otherwise
            // it is appended with " and ". For example, sanad1=100, sanad2=0 and bed1=5000 give
            // "idsanad>=100 and bed >=5000".
            if (sanad1 > 0) sq1 = "idsanad>=" + sanad1;
            if (sq1.Length == 0) { if (sanad2 > 0) sq1 = "idsanad<=" + sanad2;}
            else if (sanad2 > 0) sq1 = sq1 + " and idsanad<=" + sanad2;
            // Document date bounds on column dat1. The visible box decides whether the bound
            // applies, but the quoted value comes from hidden t1, which the Leave handlers and the
            // constructors fill.
            if (sq1.Length == 0) { if (main.isdatep(tb_az_date.Text)) sq1 = "dat1 >='" + t1.Text + "' ";}
            else if (main.isdatep(tb_az_date.Text)) sq1 = sq1 + " and dat1 >='" + t1.Text + "' ";
            if (sq1.Length == 0) { if (main.isdatep(tb_ta_date.Text)) sq1 = "dat1 <='" + t2.Text + "' ";}
            else if (main.isdatep(tb_ta_date.Text)) sq1 = sq1 + " and dat1 <='" + t2.Text + "' ";
            // Entry date bounds on column now_date, taken from the groupBox5 boxes with hidden t3
            // and t4 carrying the values.
            if (sq1.Length == 0) { if (main.isdatep(txt_sabt_azDate.Text)) sq1 = "now_date >='" + t3.Text + "' ";}
            else if (main.isdatep(txt_sabt_azDate.Text)) sq1 = sq1 + " and now_date >='" + t3.Text + "' ";
            if (sq1.Length == 0) { if (main.isdatep(txt_sabt_ToDate.Text)) sq1 = "now_date <='" + t4.Text + "' ";}
            else if (main.isdatep(txt_sabt_ToDate.Text)) sq1 = sq1 + " and now_date <='" + t4.Text + "' ";
            // Amount bounds map to columns bed and bas. Each is a single-line condition that only
            // applies when its value is above 0.
            if (sq1.Length == 0) { if (bed1 > 0) sq1 = "bed >=" + bed1; } else if (bed1 > 0) sq1 = sq1 + " and bed >=" + bed1;
            if (sq1.Length == 0) { if (bed2 > 0) sq1 = "bed <=" + bed2; } else if (bed2 > 0) sq1 = sq1 + " and bed <=" + bed2;
            if (sq1.Length == 0) { if (bes1 > 0) sq1 = "bas >=" + bes1; } else if (bes1 > 0) sq1 = sq1 + " and bas >=" + bes1;
            if (sq1.Length == 0) { if (bes2 > 0) sq1 = "bas <=" + bes2; } else if (bes2 > 0) sq1 = sq1 + " and bas <=" + bes2;
            
            // SelectedValue is the id column bound in fill_user. SelectedIndex -1, set after
            // binding or by the Delete key, means no user condition.
            if (cmb_iduser.SelectedIndex != -1)
            {
                if (sq1.Length == 0) sq1 = " idcuruser = " + cmb_iduser.SelectedValue.ToString().Trim();
                else sq1 = sq1 + " and idcuruser =  " + cmb_iduser.SelectedValue.ToString().Trim();
                
            }
            // Wrapping the AND chain in parentheses keeps it as one group before the description
            // test is added. For example: "(idsanad>=100 and bed >=5000) and ( sharh like
            // '%rent%')".
            if (sq1.Length > 0) sq1 = "(" + sq1 + ")";
            if (sq1.Length > 0) { if (sharh.Length > 0) sq1 = sq1 + " and  ( sharh like '%" + sharh + "%')"; }
            else if (sharh.Length > 0) sq1 = "sharh like '%" + sharh + "%'";
            // An empty sq1 makes select_sanad load every row of viewsanad.
            select_sanad(sq1);
        }

        /// <summary>
        /// Runs the voucher query and binds its first table to the upper grid, with rows ordered by
        /// descending id.
        /// </summary>
        private void select_sanad(string sq1)
        {
            // The lower grid is cleared first so it never shows lines of a voucher that is no
            // longer listed. select_kol refills it once a row is current.
            dg_kolviewsanad.DataSource = null;
            dsr = new DataSet();
            if (sq1.Trim().Length > 0)
            {
                dsr =mainclass.selsql(" select * from viewsanad where " + sq1 + " order by id desc");
            }
            else {
                dsr = mainclass.selsql(" select * from viewsanad order by id desc ");
            }
            // A null result from mainclass.selsql leaves the upper grid bound to whatever it
            // showed before.
            if (dsr != null)
            {
                dg_sanadviewsanad.DataSource = dsr.Tables[0];
            }
            dsr.Dispose();
            // Putting the cursor on the first row can raise SelectionChanged, which in turn loads
            // that voucher's lines.
            if (dg_sanadviewsanad.RowCount > 0)
            {
                dg_sanadviewsanad.MoveFirst();
            }
        }

        /// <summary>
        /// Loads the lines of the current upper-grid voucher into the lower grid. It returns at
        /// once when there is no current row (Row below 0) or no records.
        /// </summary>
        private void select_kol()
        {
            if (dg_sanadviewsanad.Row < 0)
                return;
            if (dg_sanadviewsanad.RecordCount > 0)
            {
                DataSet ds3 = new DataSet();
                // Takes lines from dbo.fn_naghd() whose numfact equals the current idsanad, and
                // left-joins the kol, moein, tafseal and level names. ISNULL turns missing moein
                // and tafseal codes into 0. The order puts the largest debit first; lines with
                // equal debit, such as all credit-only lines with bed 0, are then ordered by
                // descending credit.
                ds3 = mainclass.selsql("SELECT fn_naghd.sharh, CONVERT(decimal, fn_naghd.bas) AS bas, CONVERT(decimal, fn_naghd.bed) "
                    + "AS bed, fn_naghd.numfact, fn_naghd.idkol, fn_naghd.idmoin, ABS(fn_naghd.idtafseal) AS idtafseal, tblkol.kol, ISNULL(tblmoein.moein, 0) "
                    + "AS moein, ISNULL(tafseal.tafseal, 0) AS tafsili, tblkol.sharh AS kolnam,tblmoein.sharh AS moinnam, tafseal.nam AS tafnam, level6.levelnam AS l5nam, "
                    + "level5.levelnam AS l6nam "
                    + "FROM         dbo.fn_naghd() AS fn_naghd LEFT OUTER JOIN "
                    + "level5 ON fn_naghd.firstrec = level5.id LEFT OUTER JOIN "
                    + "level6 ON fn_naghd.lastrec = level6.id LEFT OUTER JOIN "
                    + "dbo.sanad() AS sanad_1 ON CONVERT(bigint, fn_naghd.numfact) = sanad_1.idsanad LEFT OUTER JOIN "
                    + "tafseal ON fn_naghd.idtafseal = tafseal.id LEFT OUTER JOIN "
                    + "tblmoein ON fn_naghd.idmoin = tblmoein.moeinid LEFT OUTER JOIN "
                    + "tblkol ON fn_naghd.idkol = tblkol.kolid " +  

                    "WHERE (fn_naghd.numfact =" + (dg_sanadviewsanad.GetRow().Cells["idsanad"].Value).ToString().Trim() + ") order by fn_naghd.bed desc,fn_naghd.bas desc ");
                // The lower grid has AllowEdit False and AutomaticSort false, so these rows show
                // in the query's order as read-only.
                dg_kolviewsanad.DataSource = ds3.Tables[0];
                ds3.Dispose();
            }
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Because KeyPreview is true, this runs before the focused control's own KeyDown. Escape
        /// closes the form, Return becomes Tab so Enter walks through the fields, and Shift arms
        /// shiftstate for the next print.
        /// </summary>
        private void viewsanad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;
                case Keys.ShiftKey:
                    shiftstate = 1;
                    break;

            }
        }

        private void fill_user()
        {
            DataSet ds2=new DataSet ();
            int t = 1;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "viewsanad2_sp";
                // CommandTimeout is in seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", t);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds2);
                cmb_iduser.DisplayMember = "nam";
                cmb_iduser.ValueMember = "id";
                cmb_iduser.DataSource = ds2.Tables[0];
                // Cleared after binding so that searchsanad adds no idcuruser condition until the
                // user actually picks a name.
                cmb_iduser.SelectedIndex = -1;
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewsanad2_sp", CYVELIN.extention.setlenformsg(ex.Message), t.ToString());

            }
            catch (Exception c)
            {
                run_sp.set_exception_log(this.Name, "fill_user", CYVELIN.extention.setlenformsg(c.Message), t.ToString());
            }
            finally
            {
                // Runs on success and on failure, so the shared conn is closed again before any
                // later call to fill_user.
                conn.Close();
                ds2.Dispose();
            }
        }

        /// <summary>
        /// Runs after Load, once the form is visible. Without permission 96 the form closes before
        /// any query runs.
        /// </summary>
        private void viewsanad_Shown(object sender, EventArgs e)
        {
            if (mainclass.cup(96) == false)
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين فرم را نداريد", "نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            if (flag_load == 1) return;
            // Today goes into both ends of the range and into both hidden boxes, so the first
            // search lists only vouchers dated today. The dates and the user list must be ready
            // before searchsanad reads them.
            this.tb_az_date.Text = mainclass.ToShamsiDate(System.DateTime.Now.Date);
            this.t1.Text = System.DateTime.Now.Date.ToShortDateString();
            this.tb_ta_date.Text = mainclass.ToShamsiDate(System.DateTime.Now.Date);
            this.t2.Text = System.DateTime.Now.Date.ToShortDateString();
            fill_user();
            searchsanad();
        }

        /// <summary>
        /// Same edit path as double-clicking a row or pressing F9 in the upper grid.
        /// </summary>
        private void bt_change_Click(object sender, EventArgs e)
        {
            change_sanad();
        }

        /// <summary>
        /// Prints the current voucher list through the Stimulsoft template viewsanadReport.mrt,
        /// using the rows of the last search in dsr. It stops with a message if the template is
        /// missing, and silently if no search has filled dsr yet.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (!objstimal.isReportExists("viewsanadReport.mrt"))
            {
                System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست viewsanadReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (dsr.Tables.Count <= 0)
                return;
            StiReport report = new StiReport();
            report.Load(main.getStimulReportsPath() + "viewsanadReport.mrt");
            report.Compile();
            // The report receives dsr's first table, so it shows the last searched rows rather
            // than any filtering or sorting applied later inside the grid.
            report.RegData(dsr.Tables[0]);
            RptClass h = new RptClass();
            DataTable dt1 = h.Get_title();
            string title1 = "", title2 = "";
            // Both titles stay empty strings when RptClass.Get_title returns no rows.
            if (dt1.Rows.Count > 0)
            {
                title1 = dt1.Rows[0]["title1"].ToString();
                title2 = dt1.Rows[0]["title2"].ToString();
            }
            string sharh;
            // The header uses the visible date text as typed, so with empty date boxes it reads
            // with blank dates.
            sharh = " لیست اسناد از تاریخ " + this.tb_az_date.Text + " تا تاریخ  " +  this.tb_ta_date.Text;
            string tarikh;
           
            tarikh = mainclass.ShamsiDateNow();
            // Header fields are found by component name and cast to StiSimpleText. A template
            // without txt_title1, txt_title2, txt_date or txt_sharh just leaves that text unset.
            foreach (StiComponent c in report.GetComponents())
            {
                if (c.Name == "txt_title1")
                    ((StiSimpleText)c).Text = title1;
                if (c.Name == "txt_title2")
                    ((StiSimpleText)c).Text = title2;
                if (c.Name == "txt_date")
                    ((StiSimpleText)c).Text = tarikh;
                if (c.Name == "txt_sharh")
                    ((StiSimpleText)c).Text = sharh;
            }
            report.Render();
            // shiftstate is reset before the dialog opens, so only one print after pressing Shift
            // goes to frm_PrintDialog.
            if (shiftstate == 1)
            {
                shiftstate = 0;
                CYVELIN.frm_PrintDialog f = new CYVELIN.frm_PrintDialog(report);
                CYVELIN.myclass.s.showf(f);
            }
            else
            {
                // Without Shift the report prints directly, but only when printer_Option.IPC()
                // returns more than 0. Otherwise nothing is printed and no message is shown.
                if (CYVELIN.printer_Option.IPC() <= 0)
                    return;
                report.Print(false);
            }
        }

        /// <summary>
        /// Keeps the lower grid in step with the upper grid's current row. select_kol does its own
        /// Row check as well.
        /// </summary>
        private void dg_sanad_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_sanadviewsanad.RecordCount > 0)
                select_kol();
        }

        /// <summary>
        /// Return is turned into Tab. SuppressKeyPress stops the key from reaching the TextBox
        /// itself.
        /// </summary>
        private void ntb_az_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void ntb_ta_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Every Leave handler calls myclass.s.leave first, before any return, so it pairs with the
        /// enter call made in the matching Enter handler.
        /// </summary>
        private void ntb_az_sanad_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // Leaving an empty box does not search, so clearing a number only takes effect at the
            // next search started from another field.
            if (String.IsNullOrEmpty(ntb_az_sanad.Text.Trim())) 
                return;
            // mainclass.isint rejects the text here, with a message and refocus, before
            // searchsanad runs its own IsNumeric check on the same box.
            if (!mainclass.isint(ntb_az_sanad.Text))
            {
                
                System.Windows.Forms.MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_az_sanad.Focus(); ntb_az_sanad.SelectAll(); return;
            }
            searchsanad();
        }

        private void ntb_ta_sanad_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (String.IsNullOrEmpty(ntb_ta_sanad.Text.Trim()))
                return;
            if (!mainclass.isint(ntb_ta_sanad.Text))
            {
                
                System.Windows.Forms.MessageBox.Show("لطفا شماره ثبت را اصلاح كنيد", "نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_ta_sanad.Focus(); ntb_ta_sanad.SelectAll(); return;
            }
            searchsanad();
        }

        /// <summary>
        /// The description needs no validation: searchsanad escapes quotes itself, and an empty box
        /// just drops the LIKE condition.
        /// </summary>
        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
           
            searchsanad();
        }

        /// <summary>
        /// Normalizes the typed date with main.machdate and checks it with main.isdatep. A valid
        /// date replaces the box text and sets hidden t1 before searching.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (String.IsNullOrEmpty(tb_az_date.Text.Trim()))
                return;
            string tmp;
            tmp = main.machdate(tb_az_date.Text);
            // On an invalid date t1 is cleared and no search runs. The bad text stays visible, and
            // searchsanad's isdatep test on it also keeps the bound out of later searches.
            if (!main.isdatep(tmp))
            {
                System.Windows.Forms.MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                t1.Text = "";
                return;
            }
            // t1 must be filled before searchsanad, because the query takes the quoted dat1 value
            // from t1, not from the visible box.
            t1.Text = mainclass.ToSmalMiladiDate(tmp);
            tb_az_date.Text = tmp;

            searchsanad();
            
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Same steps as tb_az_date_Leave for the upper date bound, using hidden t2.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (String.IsNullOrEmpty(tb_ta_date.Text.Trim()))
                return;
            string tmp;

            tmp = main.machdate(tb_ta_date.Text);
            if (!main.isdatep(tmp))
            {
                System.Windows.Forms.MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                t2.Text = "";
                return;
            }
            t2.Text = mainclass.ToSmalMiladiDate(tmp);
            tb_ta_date.Text = tmp;
            searchsanad();
        }

        private void ntb_az_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void ntb_ta_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// These amount handlers do no checking of their own. searchsanad validates the text and
        /// refocuses the box when it is not numeric.
        /// </summary>
        private void ntb_az_bed_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            searchsanad();
        }

        private void ntb_ta_bed_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            searchsanad();
        }

        private void ntb_az_bes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void ntb_ta_bes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void ntb_az_bes_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

            searchsanad();
        }

        private void ntb_ta_bes_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            searchsanad();
        }

        /// <summary>
        /// Tab in the upper grid moves focus to the lower grid. IsInputKey marks Tab as handled by
        /// the control so normal dialog tab navigation does not also move focus.
        /// </summary>
        private void dg_sanad_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                dg_kolviewsanad.Focus();
                e.IsInputKey = true;
            }
        }

        private void dg_kol_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        /// <summary>
        /// Left and Right arrows move focus between the bottom buttons in a fixed chain: print,
        /// change, exit, then the lower grid. Left on print jumps back to the first voucher-number
        /// box.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                dg_kolviewsanad.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                bt_change.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_change_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Any key pressed with Shift while print has focus arms shiftstate, so the print can open
        /// frm_PrintDialog instead of printing directly.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_change.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                ntb_az_sanad.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Enter handlers call myclass.s.enter for the control. Number and amount boxes also get
        /// tb_ew and date boxes get tb_date on their own control.
        /// </summary>
        private void ntb_az_sanad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(this.ntb_az_sanad);
        }

        /// <summary>
        /// Load runs before Shown. Saved grid layouts are restored here, when
        /// globalvarable.grid_setting is on, so they apply before the first search binds data.
        /// </summary>
        private void viewsanad_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_kolviewsanad.LoadComponentSettings();
                dg_sanadviewsanad.LoadComponentSettings();
            }
            CYVELIN.myclass.s.frm_load(this);
        }

        private void viewsanad_Leave(object sender, EventArgs e)
        {
        }

        private void ntb_az_sanad_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_az_date_TextChanged(object sender, EventArgs e)
        {
        }

        private void ntb_ta_sanad_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(this.ntb_ta_sanad);
        }

        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(this.tb_az_date);
        }

        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(this.tb_ta_date);
        }

        private void ntb_az_bed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(this.ntb_az_bed);
        }

        /// <summary>
        /// Each column resize turns SaveSettings on and saves the layout straight away. Load then
        /// restores it the next time the form opens.
        /// </summary>
        private void dg_sanad_SizingColumn(object sender, SizingColumnEventArgs e)
        {
            dg_sanadviewsanad.SaveSettings = true;
            dg_sanadviewsanad.SaveComponentSettings();
        }

        private void dg_kol_SizingColumn(object sender, SizingColumnEventArgs e)
        {
            dg_kolviewsanad.SaveSettings = true;
            dg_kolviewsanad.SaveComponentSettings();
        }

        /// <summary>
        /// A right-click opens frmgridxsetting for this grid with Show, so it stays open alongside
        /// the form rather than blocking it.
        /// </summary>
        private void dg_sanad_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fg = new frmgridxsetting(dg_sanadviewsanad);

                fg.Show();

            }
        }

        private void dg_kol_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fg = new frmgridxsetting(dg_kolviewsanad);

                fg.Show();

            }
        }

        private void viewsanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void ntb_ta_bed_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(this.ntb_ta_bed);
        }

        private void ntb_az_bes_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(this.ntb_az_bes);
        }

        private void ntb_ta_bes_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_ew(this.ntb_ta_bes);
        }

        private void dg_sanadviewsanad_DoubleClick(object sender, EventArgs e)
        {
            change_sanad();
        }

        /// <summary>
        /// Opens the editor that fits the current voucher after a chain of checks. Each check that
        /// fails shows a message, or for an empty grid nothing, and returns. The checks are: a row
        /// exists, the period allows edits, the voucher is not confirmed or deleted, it is not
        /// voucher 1, the user has permission 13 and cup_edit allows this voucher, it is not in
        /// settle_output, and the user says Yes.
        /// </summary>
        private void change_sanad()
        {
            if (dg_sanadviewsanad.RowCount==0)
            {
                return;
            }
            if (String.IsNullOrEmpty(dg_sanadviewsanad.GetRow().Cells["idsanad"].Value.ToString().Trim()))
            {
                System.Windows.Forms.MessageBox.Show("لطفا ثبت مورد نظر را از ليست ثبتها انتخاب كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (!run_sp.chk_permis_sanad())
            {
                System.Windows.Forms.MessageBox.Show("امکان ثبت و ویرایش ثبت جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
          
                // The a declared here shadows the public field a. It holds the voucher number as
                // text and is reused by every check below.
                string a = ((dg_sanadviewsanad.GetRow()).Cells["idsanad"].Value).ToString();
                if (main.chktaid(Convert.ToInt64(a)))
                {
                    System.Windows.Forms.MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                // Reads deluserid for this voucher from sanad(). A numeric value above 0, for
                // example "7", stops the edit, while "" or "0" lets it continue.
                string q0 = mainclass.DLookup("deluserid", "sanad()", "idsanad=" + a);
                if (q0.Trim() != "")
                {
                    if (mainclass.IsNumeric(q0, "", 0, 1))
                    {
                        if (Convert.ToInt32(q0) > 0)
                        {
                            MessageBox.Show("این سند قبلا حذف شده است");
                            return;
                        }
                    }
                }
          

            // Voucher number 1 is refused here; uiButton2_Click refuses to delete it the same way.
            if (Convert.ToInt64(a) == 1)
            {
                System.Windows.Forms.MessageBox.Show("امکان ویرایش سند افتتاحیه در این قسمت وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
           
            if (!mainclass.cup(13))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز تغییر این اسناد را ندارید");
                return;
            }
            if (!mainclass.cup_edit(13, a))
            {
                System.Windows.Forms.MessageBox.Show("تاریخ ثبت  خارج از محدوده اسناد قابل تغییر است و امکان تغییر این ثبت  وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // Any settle_output row carrying this idsanad blocks the edit here.
            int q1 = mainclass.Dcount("id", "settle_output", "idsanad=" + a);
            if (q1 != 0)
            {
                System.Windows.Forms.MessageBox.Show("این سند مربوط به تسویه خروجی است و امکان ویرایش آن در این بخش وجود ندارد ");
                return;
            }
            // Button2 is No, so pressing Enter on this question cancels instead of opening an
            // editor.
            if (System.Windows.Forms.MessageBox.Show("آیا مایل به ویرایش ثبت با شماره " + a.Trim() + " می باشید؟", "نرم  افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }

            // A non-zero locktype sends the voucher to newsanad. The row's data is first copied
            // into sanadtmp through run_sp_insert_into_sanadtmp, then the form is prefilled with
            // date, description, the ekh flag and the number, and this list closes.
            if (Convert.ToInt64(dg_sanadviewsanad.GetRow().Cells["locktype"].Value) != 0)
            {
                DataSet ds331 = new DataSet();
                ds331 = mainclass.selsql("select count(id) as c from sanadtmp");
                // A non-empty sanadtmp means another voucher is already loaded there. The edit is
                // refused so that loading this one does not mix the two.
                if (Convert.ToInt32(ds331.Tables[0].Rows[0]["c"]) != 0)
                {
                    System.Windows.Forms.MessageBox.Show("امکان ویرایش وجود ندارد ، در فرم ثبت سند حسابداری اطلاعات ثبت نشده وجود دارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    ds331.Dispose();
                    return;
                }
                string shsanad = ((dg_sanadviewsanad.GetRow()).Cells["idsanad"].Value).ToString();
                run_sp.run_sp_insert_into_sanadtmp(shsanad);
                newsanad f = new newsanad();
                f.tb_dat1.Text = ((dg_sanadviewsanad.GetRow()).Cells["dat"].Value).ToString();
                f.tb_sharhsanad.Text = ((dg_sanadviewsanad.GetRow()).Cells["sharh"].Value).ToString();
                if (Convert.ToInt32(((dg_sanadviewsanad.GetRow()).Cells["ekh"].Value).ToString()) == 1)
                {
                    f.cb_akh.Checked = true;
                }               
                f.tb_shsanad.Text = shsanad;                
                CYVELIN.myclass.s.showf(f);

                this.Close();
                return;
            }
            // For locktype 0 the stut column picks the route. A stut value that matches none of
            // the tests below ends the method without opening a form.
            int x = Convert.ToInt32(((dg_sanadviewsanad.GetRow()).Cells["stut"].Value));

            // stut 35, or any value from 70 through 88 inclusive, is refused with a message.
            if (x == 35 || (x > 69 && x < 89))
            {
                System.Windows.Forms.MessageBox.Show("این ثبت مربوط به بخش چکها است وتنها در آن بخش قابل تغییر است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // stut 34 opens frmTranshesab modally, once run_sp.chk_agtmp allows it. The list is
            // not searched again afterwards.
            if (x == 34)
            {
                string q = ((dg_sanadviewsanad.GetRow()).Cells["idsanad"].Value).ToString();
                if (run_sp.chk_agtmp(q) == false)
                {
                    System.Windows.Forms.MessageBox.Show("از اطلاعات این ثبت در سیستم فروش اقساطی استفاده شده است و امکان تغییر آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
              
                    
                frmTranshesab f1 = new frmTranshesab();
                f1.tb_shsanad.Text = ((dg_sanadviewsanad.GetRow()).Cells["idsanad"].Value).ToString();
                CYVELIN.myclass.s.showf_showdialog(f1);
                f1.Dispose();
                return;
              
            
            }
            // stut 11 opens haz modally and then closes this list.
            if (x == 11)
            {
                haz f = new haz();
                f.tb_shsanad.Text = ((dg_sanadviewsanad.GetRow()).Cells["idsanad"].Value).ToString();
                CYVELIN.myclass.s.showf_showdialog(f);

                this.Close();
                return;
            }
            // stut 33 asks tftstut_sp, with @st = 1 and @numfact, for two result tables. The stut
            // of the first row of each table, or 0 when a table is empty, forms the pair (s2, s1)
            // that picks one of four transfer forms.
            if (x == 33)
            {
                string q = ((dg_sanadviewsanad.GetRow()).Cells["idsanad"].Value).ToString();
                int s2 = 0;
                int s1 = 0;
                DataSet ds101 = new DataSet();
                {
                    SqlConnection conn1 = new SqlConnection(mainclass.ConString());
                    try
                    {
                        conn1.Open();
                        SqlCommand cmd11 = conn1.CreateCommand();
                        cmd11.CommandText = "tftstut_sp";
                        cmd11.CommandTimeout = 15000;
                        cmd11.CommandType = CommandType.StoredProcedure;
                        cmd11.Parameters.AddWithValue("@st", 1);
                        cmd11.Parameters.AddWithValue("@numfact", q);
                        SqlDataAdapter daa3 = new SqlDataAdapter(cmd11);
                        // Clearing first means a failed Fill cannot leave rows from an earlier
                        // call in the set.
                        ds101.Clear();
                        daa3.Fill(ds101);
                    }
                    catch (SqlException ex)
                    {
                        System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "tftstut_sp", CYVELIN.extention.setlenformsg(ex.Message), "4");

                    }
                    catch (Exception f)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_sanadviewsanad_DoubleClick()", CYVELIN.extention.setlenformsg(f.Message), "");
                    }
                    finally
                    {
                        conn1.Close();
                    }
                }
                if (ds101.Tables[0].Rows.Count > 0)
                { s2 = Convert.ToInt32(mainclass.Nz(ds101.Tables[0].Rows[0]["stut"].ToString(), "0")); }
                else
                { s2 = 0; }
                if (ds101.Tables[1].Rows.Count > 0)
                { s1 = Convert.ToInt32(mainclass.Nz(ds101.Tables[1].Rows[0]["stut"].ToString(), "0")); }
                else
                { s1 = 0; }

                //***********bank to bank
                if (s2 == 18 && s1 == 18)
                {
                    tfbtb f1 = new tfbtb();
                    f1.tb_shsanad_btb.Text = ((dg_sanadviewsanad.GetRow()).Cells["idsanad"].Value).ToString();

                    CYVELIN.myclass.s.showf_showdialog(f1);
                    f1.Dispose();
                }
                //********bank to tafseli
                else if (s2 == 33 && s1 == 1)
                {
                    tfbts f2 = new tfbts();
                    f2.tb_shsanad_bts.Text = ((dg_sanadviewsanad.GetRow()).Cells["idsanad"].Value).ToString();
                    CYVELIN.myclass.s.showf_showdialog(f2);
                    f2.Dispose();
                }

                //**********tafseli to bank
                else if (s2 == 2 && s1 == 2)
                {
                    tfstb f3 = new tfstb();
                    f3.tb_shsanad_stb.Text = ((dg_sanadviewsanad.GetRow()).Cells["idsanad"].Value).ToString();
                    CYVELIN.myclass.s.showf_showdialog(f3);
                    f3.Dispose();
                }
                //***********Tafseli To Tafseli
                else if (s2 == 28 && s1 == 28)
                {
                    tfsts f4 = new tfsts();
                    f4.tb_shsanad_sts.Text = ((dg_sanadviewsanad.GetRow()).Cells["idsanad"].Value).ToString();
                    CYVELIN.myclass.s.showf_showdialog(f4);
                    f4.Dispose();
                }

                // The voucher number is captured before searchsanad, because rebinding moves the
                // cursor to the first row.
                int ss = Convert.ToInt32((dg_sanadviewsanad.GetRow()).Cells["idsanad"].Value);
                searchsanad();
                try
                {
                   
                    // Moves back to the row with the same idsanad. A failure is swallowed, which
                    // leaves the cursor on the first row.
                    dg_sanadviewsanad.Find(dg_sanadviewsanad.RootTable.Columns["idsanad"], ConditionOperator.Equal, ss, 0, 1);

                }
                catch { }
            }


        }


        /// <summary>
        /// Pause clears the grid's sort. Shift+F10 on a non-empty grid opens view_yadfactor for the
        /// current voucher, with fill_dg called before the modal show, and returns before the other
        /// keys are handled. F9 starts the same edit path as the change button.
        /// </summary>
        private void dg_sanadviewsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_sanadviewsanad);
            if (dg_sanadviewsanad.RowCount > 0)
            {
                if (e.Shift && e.KeyCode == Keys.F10)
                {

                    string q = ((dg_sanadviewsanad.GetRow()).Cells["idsanad"].Value).ToString();
                    view_yadfactor f = new view_yadfactor();
                    f.tb_shsanad_yadfactor.Text = q;
                    f.fill_dg(q);
                    CYVELIN.myclass.s.showf_showdialog(f);
                    f.Dispose();
                    return;
                }
            }
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;
                case Keys.F9:
                    change_sanad();
                    break;
            }
        }

        /// <summary>
        /// Opens print_asnad modally for the current voucher number and disposes it after it
        /// closes. With no current row (-1) nothing happens.
        /// </summary>
        private void btn_print_sanads_Click(object sender, EventArgs e)
        {
            if (dg_sanadviewsanad.Row == -1)
                return;
            int tmpshsanad = 0;
            tmpshsanad = Convert.ToInt32(dg_sanadviewsanad.GetRow().Cells["idsanad"].Value.ToString());
            print_asnad f = new print_asnad(tmpshsanad);
            CYVELIN.myclass.s.showf_showdialog(f);
            f.Dispose();
        }

        /// <summary>
        /// The lower grid handles only Return, which becomes Tab, and Pause, which clears its sort.
        /// </summary>
        private void dg_kolviewsanad_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    SendKeys.Send("{tab}");
                    break;
            }
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_kolviewsanad);
        }

        /// <summary>
        /// Exports the upper grid as it is shown, through myclass.s.sendToExcell.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_sanadviewsanad);
        }

        /// <summary>
        /// Delete clears the chosen user and searches at once, which removes the idcuruser
        /// condition.
        /// </summary>
        private void cmb_iduser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{tab}");
            }
            if (e.KeyCode == Keys.Delete)
            {
                cmb_iduser.SelectedIndex = -1;
                searchsanad();
            }
        }

        /// <summary>
        /// Text typed into the combo that matches no item leaves SelectedIndex at -1. That case is
        /// warned about and refocused without searching; otherwise the list is searched again.
        /// </summary>
        private void cmb_iduser_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (!string.IsNullOrEmpty(cmb_iduser.Text.Trim()))
            {
                if (Convert.ToInt32(cmb_iduser.SelectedIndex) == -1)
                {
                    System.Windows.Forms.MessageBox.Show("لطفا شناسه کاربر را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.cmb_iduser.Focus();
                    return;
                }

            }
            searchsanad();

        }

        /// <summary>
        /// Saves the form's settings through myclass.s.save_form_setting while the form is closing,
        /// before FormClosed calls frm_close.
        /// </summary>
        private void viewsanad_FormClosing(object sender, FormClosingEventArgs e)
        {
                    CYVELIN.myclass.s.save_form_setting(this);    

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entry-date lower bound. It follows the same normalize, validate, store and search steps
        /// as tb_az_date_Leave, with hidden t3 carrying the value used for now_date.
        /// </summary>
        private void txt_sabt_azDate_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (String.IsNullOrEmpty(txt_sabt_azDate.Text.Trim()))
                return;
            string tmp;
            tmp = main.machdate(txt_sabt_azDate.Text);
            if (!main.isdatep(tmp))
            {
                System.Windows.Forms.MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                t3.Text = "";
                return;
            }
            t3.Text = mainclass.ToSmalMiladiDate(tmp);
            txt_sabt_azDate.Text = tmp;

            searchsanad();

        }

        /// <summary>
        /// Entry-date upper bound, written to hidden t4.
        /// </summary>
        private void txt_sabt_ToDate_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            if (String.IsNullOrEmpty(txt_sabt_ToDate.Text.Trim()))
                return;
            string tmp;

            tmp = main.machdate(txt_sabt_ToDate.Text);
            if (!main.isdatep(tmp))
            {
                System.Windows.Forms.MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                t4.Text = "";
                return;
            }
            t4.Text = mainclass.ToSmalMiladiDate(tmp);
            txt_sabt_ToDate.Text = tmp;
            searchsanad();
        }

        private void txt_sabt_ToDate_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_sabt_azDate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(this.txt_sabt_azDate);
        }

        private void txt_sabt_ToDate_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
            CYVELIN.myclass.s.tb_date(this.txt_sabt_ToDate);
        }

        private void txt_sabt_azDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void txt_sabt_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// t1 to t4 are hidden, yet they still run the shared enter and leave helpers like the
        /// visible boxes.
        /// </summary>
        private void t4_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void t3_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void t2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_iduser_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void t4_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void t3_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void t2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
        /// <summary>
        /// Prints the current voucher through main.print_sanad_as_factor, passing shiftstate so
        /// that call can tell whether Shift was pressed. shiftstate is reset afterwards.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_sanadviewsanad.Row < 0)
                return;
            int sh = Convert.ToInt32((dg_sanadviewsanad.GetValue("idsanad")).ToString());
            CYVELIN.main.print_sanad_as_factor(sh, shiftstate);
            shiftstate = 0;

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void viewsanad_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Deletes the current voucher after the permission 30 check, a confirmation that defaults
        /// to No, and the voucher 1 refusal. rpti.userset runs before the permission check.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (dg_sanadviewsanad.Row < 0)
                return;
        
            rpti.userset();
            if (!mainclass.cup(30))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            if (System.Windows.Forms.MessageBox.Show("آیا از حدف سند مطنئن هستید", "cyvelin", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }
            string shsanad;
            shsanad = ((dg_sanadviewsanad.GetRow()).Cells["idsanad"].Value).ToString();
            int a;
            if (Convert.ToInt32(shsanad) == 1)
            {
                System.Windows.Forms.MessageBox.Show("امکان حذف سند افتتاحیه وجود ندارد ");
                return;
            }

            // main.deletesanad gets the voucher number and this form's name. Only a true result
            // triggers a new search.
            bool b = main.deletesanad(shsanad, this.Name.ToString());
            if (b == true)
            {
                a = dg_sanadviewsanad.Row;
                searchsanad();
                // The row index is restored, not the voucher. After the delete the rows below move
                // up, so index 3 now points to the voucher that was just below the deleted one.
                dg_sanadviewsanad.Row = a;
            }
           // asl_all_cast runs after every delete attempt that gets past the checks, whether
           // deletesanad returned true or false.
           asl_all_cast();

           
        }
        /// <summary>
        /// Runs stored procedure asl_all_cast_sp with no parameters on its own local connection,
        /// which hides the conn field inside this method. The timeout is 150000 seconds, and errors
        /// are logged under the name delsanad.
        /// </summary>
        private void asl_all_cast()
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            try
            {
                conn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "asl_all_cast_sp";
                cmd.CommandTimeout = 150000;
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "delsanad", CYVELIN.extention.setlenformsg(ex.Message), "");

            }
            catch (Exception b)
            {
                run_sp.set_exception_log(this.Name, "no_sp,delsanad", CYVELIN.extention.setlenformsg(b.Message), "");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Opens change_date for the current voucher, or with 0 when no row is current. When the
        /// form's Tag is "0" afterwards, the list is searched again and the old row index restored
        /// if still in range. For example, index 5 with only 4 rows left stays on the first row
        /// chosen by select_sanad.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            int idsanad = 0;
            if (dg_sanadviewsanad.Row < 0)
            {
                idsanad = 0;
            }
            else
            {
                idsanad = Convert.ToInt32(dg_sanadviewsanad.GetRow().Cells["idsanad"].Value.ToString());
            }
            change_date f = new change_date(idsanad);
            CYVELIN.myclass.s.showf_showdialog(f);
            if (f.Tag.ToString() == "0")
            {
                int row = dg_sanadviewsanad.Row;
                searchsanad();
                if (row >= 0 && row <= (dg_sanadviewsanad.RowCount - 1))
                {
                    dg_sanadviewsanad.Row = row;
                }

            }
        }

        /// <summary>
        /// The description box uses only the shared enter helper, with no tb_ew or tb_date call.
        /// </summary>
        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
  
    }
}
