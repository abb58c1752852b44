/*
 * Builds report requests for a chosen account hierarchy and date range, and shows the resulting
 * Stimulsoft report in a print dialog. Every database read goes through the stored procedure
 * frmrpttafsili_sp on the shared conn, with @st choosing the result: 1 loads mcb_az_kol from
 * Shown, 5 loads mcb_obdato when mcb_az_kol is left, 6 loads both detail combos when mcb_obdato is
 * left, and 3 is run by each report button to fill any missing detail bound. The combos must
 * therefore be chosen top-down, and each Leave clears and disables the levels beneath it. The
 * visible date boxes are converted on Leave into the hidden tb_fdate and tb_tdate, which the
 * report buttons parse. The rb_ba/rb_bi pair decides which report bt_preview builds and whether
 * bt_kolbes and bt_kol_bed are enabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CYVELIN.myclass;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class frmRptTafsili : orginal1
    {
        /// <summary>
        /// One connection shared by every query in the form, built once from mainclass.ConString()
        /// when the form is constructed. Each method opens it just before its command and closes it
        /// in a finally block, so it is left closed between handlers; opening it again while it is
        /// still open would make SqlConnection.Open throw InvalidOperationException.
        /// </summary>
        private SqlConnection conn = new SqlConnection(mainclass.ConString());
        private DataSet ds = new DataSet();

        /// <summary>
        /// InitializeComponent wires all the event handlers below; no data is read here, and the
        /// first query runs later from frmRptTafsili_Shown.
        /// </summary>
        public frmRptTafsili()
        {
            InitializeComponent();
        }

        private void kol_select()
        {
            // This local DataSet hides the ds field, so the table bound to mcb_az_kol belongs to
            // that combo alone, and later report queries that clear the field do not empty the
            // ledger list.
            DataSet ds=new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "frmrpttafsili_sp";
                // CommandTimeout is in seconds, so 15000 allows a little over four hours (15000 /
                // 3600 ≈ 4.2) before the command is abandoned; every query in the form uses the
                // same value.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Clear on a freshly created DataSet removes nothing; Fill then adds the first
                // result set as table 0, which the binding below reads.
                ds.Clear();
                da.Fill(ds);
                
            }
            catch (SqlException ex)
            {
                // A SqlException is both shown to the user and logged, with the @st value passed
                // as the last log argument so the failing mode can be told apart; execution then
                // continues past the finally block.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmrpttafsili_sp", extention.setlenformsg(ex.Message),"1");
            }
            catch (Exception ex)
            {
                // Any other exception is only logged, with no message box, using the method name
                // in place of a procedure name.
                run_sp.set_exception_log(this.Name, "no_sp,kol_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Closing in finally runs whether Fill succeeded or threw, so the shared
                // connection is closed again before the next query opens it.
                conn.Close();
            }

            // sharh is what the user sees and types against; KolID is what SelectedValue returns,
            // and mcb_az_kol_Leave converts that value with Convert.ToInt32 and sends it as
            // @kolid.
            mcb_az_kol.DataSource = ds.Tables[0];
            mcb_az_kol.DisplayMember = "sharh";
            mcb_az_kol.ValueMember = "KolID";
        }

        private void obdato_select()
        {
            DataSet ds1 = new DataSet();

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "frmrpttafsili_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds1.Clear();
                da.Fill(ds1);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmrpttafsili_sp", extention.setlenformsg(ex.Message),"2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,obdato_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            mcb_obdato.DataSource = ds.Tables[0];
            mcb_obdato.DisplayMember = "sharh";
            mcb_obdato.ValueMember = "MoeinID";
        }

        private void tafseal_select()
        {
            DataSet ds1 = new DataSet();
            DataSet ds2 = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "frmrpttafsili_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 4);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds1.Clear();
                ds2.Clear();
                // The same adapter fills two separate DataSets, running the procedure twice, so
                // each detail combo gets its own table and picking an item in one does not move
                // the other through a shared binding position.
                da.Fill(ds1);
                da.Fill(ds2);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmrpttafsili_sp", extention.setlenformsg(ex.Message),"4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,tafseal_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            mcb_az_tafsili.DataSource = ds1.Tables[0];
            mcb_az_tafsili.DisplayMember = "Tafsili";
            mcb_az_tafsili.ValueMember = "Tafsili";

            mcb_ta_tafsili.DataSource = ds2.Tables[0];
            mcb_ta_tafsili.DisplayMember = "Tafsili";
            mcb_ta_tafsili.ValueMember = "Tafsili";
        }

        /// <summary>
        /// Runs after Load has seeded the date boxes. The permission check comes first, so a user
        /// without access never triggers a database read; on success the ledger list is loaded and
        /// the three dependent combos start disabled until mcb_az_kol_KeyDown or mcb_az_kol_Leave
        /// enables them.
        /// </summary>
        private void frmRptTafsili_Shown(object sender, EventArgs e)
        {
            // The argument 101 is passed unchanged to mainclass.cup; when it returns false the
            // form warns, closes and returns, so kol_select is never reached.
            if (!mainclass.cup(101))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand,System.Windows.Forms.MessageBoxDefaultButton.Button1,System.Windows.Forms.MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }

            kol_select();
            // Setting Text to empty after the binding leaves the ledger box blank when the form
            // opens.
            mcb_az_kol.Text = "";
            mcb_obdato.Enabled = false;
            mcb_az_tafsili.Enabled = false;
            mcb_ta_tafsili.Enabled = false;
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the report chosen by the radio buttons. Checks run in a fixed order and stop at
        /// the first failure, moving focus to the failing control: tb_az_date empty, tb_ta_date
        /// empty, tb_ta_date not a valid date, tb_az_date not a valid date, no mcb_az_kol item, no
        /// mcb_obdato item. All four date failures show the same message, so the focused box is the
        /// only hint to which one failed.
        /// </summary>
        private void bt_preview_Click(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود","نرم افزار حسابداري صبا",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Asterisk,System.Windows.Forms.MessageBoxDefaultButton.Button1,System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
                return;
            }

            else if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
                return;
            }
            else if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                return;
            }
            else if (mcb_az_kol.SelectedIndex == -1)
            {
                MessageBox.Show("شماره حساب کل بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                mcb_az_kol.Focus();
                return;
            }
            else if (mcb_obdato.SelectedIndex == -1)
            {
                MessageBox.Show("شماره حساب معين بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                mcb_obdato.Focus();
                return;
            }

            // Each detail bound is copied, trimmed, from its combo's SelectedValue into a hidden
            // text box; an unselected combo writes "0" as a placeholder that is replaced after the
            // @st 3 query below.
            if (mcb_az_tafsili.SelectedIndex != -1)
            {
                tb_atafseali.Text = mcb_az_tafsili.SelectedValue.ToString().Trim();
            }
            else
            {
                tb_atafseali.Text = "0";
            }
            if (mcb_ta_tafsili.SelectedIndex != -1)
            {
                tb_ttafseali.Text = mcb_ta_tafsili.SelectedValue.ToString().Trim();
            }
            else
            {
                tb_ttafseali.Text = "0";
            }

            // The checks above have already required a mcb_obdato item, so here the else branch
            // giving 0 is not reached; the selected value is passed through mainclass.Nz with "0"
            // as its second argument before conversion.
            int moeinid;

            if (mcb_obdato.SelectedIndex != -1)
            {
                moeinid = Convert.ToInt32(mainclass.Nz(mcb_obdato.SelectedValue.ToString().Trim(), "0"));
            }
            else
            {
                moeinid = 0;
            }

            // The rows read after this call come from its first two result sets: column mit of
            // table 0 and column mat of table 1.
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "frmrpttafsili_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@moeinid", moeinid);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Clearing the shared field removes rows left by a previous click before Fill adds
                // the new result sets into the same tables, so any Rows[0] read below belongs to
                // this run.
                ds.Clear();
                da.Fill(ds);
                
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmrpttafsili_sp", extention.setlenformsg(ex.Message),"3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_preview_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }

            // Only an unselected bound is overwritten: its "0" placeholder becomes row 0's mit
            // (first table) or mat (second table). For example, with mcb_az_tafsili on the item
            // whose value is 12 and mcb_ta_tafsili empty, tb_atafseali stays "12" and tb_ttafseali
            // goes from "0" to the mat value, so atafsiliid is 12 and tafsiliid is that mat value.
            if (mcb_az_tafsili.SelectedIndex == -1)
                tb_atafseali.Text = ds.Tables[0].Rows[0]["mit"].ToString();
            if (mcb_ta_tafsili.SelectedIndex == -1)
                tb_ttafseali.Text = ds.Tables[1].Rows[0]["mat"].ToString();


            RptClass cls = new RptClass();

            // The query dates come from the hidden tb_fdate and tb_tdate, not the visible boxes:
            // the date boxes' Leave handlers set them after mainclass.chk_date passes, and they
            // still hold Load's DateTime.Now text if a box was never left. Convert.ToDateTime
            // parses them using the current culture.
            DateTime fdate = Convert.ToDateTime(tb_fdate.Text);
            DateTime tdate = Convert.ToDateTime(tb_tdate.Text);
            int atafsiliid = Convert.ToInt32(tb_atafseali.Text);
            int tafsiliid = Convert.ToInt32(tb_ttafseali.Text);
            int moid = moeinid;
            // k, a and j are fixed values passed positionally to the RptClass methods: k = 0 and a
            // = 1 for rpttafsili, j = 0 and a = 1 for rpttafsilibasharh.
            int k = 0;
            int a = 1;

            int kolid=0;

            // kolid stays 0 when mcb_az_kol has no value; it is passed only to rpttafsilibasharh,
            // and moid and moeinid1 both carry the same moeinid into that call.
            if (mcb_az_kol.SelectedValue!=null)
                            kolid = Convert.ToInt32(mcb_az_kol.SelectedValue.ToString());
            int moeinid1 = moeinid;
            int j = 0;
            
            // rb_bi and rb_ba sit in the same gb_type group, so at most one of the two branches
            // below runs; rb_ba starts checked in the designer, which makes rpttafsilibasharh the
            // default.
            if (rb_bi.Checked==true)
            {


                // The template file is checked before any report data is requested, so a missing
                // .mrt file ends the click with a message and no RptClass query runs.
                if (!objstimal.isReportExists("rpttafsiliReport.mrt"))
                {
                        MessageBox.Show("در مسیر موجود نیست rpttafsiliReport.mrt فایل\n!!!!توقف عملیات چاپ",
                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                         MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                } 

                // rpttafsili receives the parsed dates, both detail bounds, the moeinid and the
                // fixed k and a; the DataTable it returns is the only data registered with the
                // report.
                DataTable rpttafsili = cls.rpttafsili(fdate, tdate, atafsiliid, tafsiliid, moid, k, a);


                Stimulsoft.Report.StiReport d = new Stimulsoft.Report.StiReport();

                // The template path is main.getStimulReportsPath() joined directly to the file
                // name; the report is then compiled and given the table, and the variable
                // assignments that follow come after Compile and before Render, so the rendered
                // pages include them.
                d.Load(main.getStimulReportsPath() + "rpttafsiliReport.mrt");
                d.Compile();
                d.RegData(rpttafsili);

                // The header variables take the visible text of the date boxes and combos rather
                // than the values sent to the query, so Ftafsili or Ttafsili may be empty when
                // that bound came from mit or mat.
                d["name"] = "گزارش حسابهای تفصيلی بدون شرح";
                d["Fdate"] = tb_az_date.Text;
                d["Tdate"] = tb_ta_date.Text;
                d["hesabkol"] = mcb_az_kol.Text;
                d["Ftafsili"] = mcb_az_tafsili.Text;
                d["Ttafsili"] = mcb_ta_tafsili.Text;
                d["hesabmoein"] = mcb_obdato.Text;
                d["txtsharh"] = tb_sharh.Text;
                // date is filled from mainclass.ShamsiDateNow() at print time, whatever range was
                // chosen.
                d["date"] = mainclass.ShamsiDateNow();
                d.Render();
                // Render has already run, so the dialog receives a finished report, which is
                // handed to myclass.s.showf.
                frm_PrintDialog frm = new frm_PrintDialog(d);
                myclass.s.showf(frm);
            }
            if (rb_ba.Checked==true)
            {


                // A new RptClass is created for this branch, replacing the instance built before
                // the radio-button test.
                cls = null;
                cls=new RptClass();



                if (!objstimal.isReportExists("rpttafsilibasharhReport.mrt"))
                {
                        MessageBox.Show("در مسیر موجود نیست rpttafsilibasharhReport.mrt فایل\n!!!!توقف عملیات چاپ",
                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                         MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                }

                // rpttafsilibasharh takes two more arguments than rpttafsili: kolid and a second
                // copy of moeinid, with j (0) where rpttafsili took k (also 0).
                DataTable rpttafsilibasharh = cls.rpttafsilibasharh(fdate, tdate, atafsiliid, tafsiliid, moid, kolid, moeinid1, j, a);


                Stimulsoft.Report.StiReport d2 = new Stimulsoft.Report.StiReport();

                d2.Load(main.getStimulReportsPath() + "rpttafsilibasharhReport.mrt");
                d2.Compile();
                d2.RegData(rpttafsilibasharh);

                d2["name"] = "گزارش حسابهای تفصيلی با شرح";
                d2["Fdate"] = tb_az_date.Text;
                d2["Tdate"] = tb_ta_date.Text;
                d2["hesabkol"] = mcb_az_kol.Text;
                d2["Ftafsili"] = mcb_az_tafsili.Text;
                d2["Ttafsili"] = mcb_ta_tafsili.Text;
                d2["hesabmoein"] = mcb_obdato.Text;
                d2["txtsharh"] = tb_sharh.Text;
                d2["date"] = mainclass.ShamsiDateNow();
                d2.Render();
                frm_PrintDialog frm = new frm_PrintDialog(d2);
                myclass.s.showf(frm);
            }
            
        }
        #region kol bes click
        /// <summary>
        /// Builds rpttafsilibasReport. Its checks differ from bt_preview_Click: there is no
        /// mcb_az_kol check, and the mcb_obdato check tests for empty text instead of a selected
        /// item. The button starts disabled and is enabled by rb_bi_CheckedChanged only while rb_bi
        /// is checked.
        /// </summary>
        private void bt_kolbes_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
                return;
            }

            else if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
                return;
            }
            else if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                return;
            }

            else if (String.IsNullOrEmpty(mcb_obdato.Text.Trim()))
            {
                MessageBox.Show("شماره حساب معين بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1,System.Windows.Forms.MessageBoxOptions.RightAlign);
                mcb_obdato.Focus();
                return;
            }

            if (mcb_az_tafsili.SelectedIndex != -1)
            {
                tb_atafseali.Text = mcb_az_tafsili.SelectedValue.ToString().Trim();
            }
            else
            {
                tb_atafseali.Text = "0";
            }

            if (mcb_ta_tafsili.SelectedIndex != -1)
            {
                tb_ttafseali.Text = mcb_ta_tafsili.SelectedValue.ToString().Trim();
            }
            else
            {
                tb_ttafseali.Text = "0";
            }


            int moeinid;

            // Because the check above looks only at text, this else branch can run when text is
            // present but no item is selected; moeinid is then 0 and is sent as @moeinid.
            if (mcb_obdato.SelectedIndex != -1)
            {
                moeinid = Convert.ToInt32(mainclass.Nz(mcb_obdato.SelectedValue.ToString().Trim(), "0"));
            }
            else
            {
                moeinid = 0;
            }

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "frmrpttafsili_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@moeinid", moeinid);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // This fills the shared ds field after clearing it, as bt_preview_Click does.
                ds.Clear();
                da.Fill(ds);


            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmrpttafsili_sp", extention.setlenformsg(ex.Message),"3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_kolbes_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // As in bt_preview_Click, only a bound still at "0" takes row 0's mit or mat.
            if (mcb_az_tafsili.SelectedIndex == -1)
                tb_atafseali.Text = ds.Tables[0].Rows[0]["mit"].ToString();
            if (mcb_ta_tafsili.SelectedIndex == -1)
                tb_ttafseali.Text = ds.Tables[1].Rows[0]["mat"].ToString();

            txtstatus.Text = "1";

            RptClass cls = new RptClass();

            DateTime fdate = Convert.ToDateTime(tb_fdate.Text);
            DateTime tdate = Convert.ToDateTime(tb_tdate.Text);
            int atafsiliid = Convert.ToInt32(tb_atafseali.Text);
            int tafsiliid = Convert.ToInt32(tb_ttafseali.Text);
            int moid = moeinid;
            // j (0) is the last argument to rpttafsilibas; unlike bt_preview_Click, no kolid is
            // computed or passed here.
            int j = 0;

            // The template check comes after the @st 3 query, so a missing file still costs one
            // database round trip before the click stops.
            if (!objstimal.isReportExists("rpttafsilibasReport.mrt"))
            {
                MessageBox.Show("در مسیر موجود نیست rpttafsilibasReport.mrt فایل\n!!!!توقف عملیات چاپ",
                "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                 MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
 
            DataTable rpttafsilibas = cls.rpttafsilibas(fdate, tdate, atafsiliid, tafsiliid, moid, j);


            Stimulsoft.Report.StiReport d = new Stimulsoft.Report.StiReport();

            d.Load(main.getStimulReportsPath() + "rpttafsilibasReport.mrt");
            d.Compile();
            d.RegData(rpttafsilibas);

            d["name"] = "گزارش حسابهای تفصيلی بدون شرح";
            d["Fdate"] = tb_az_date.Text;
            d["Tdate"] = tb_ta_date.Text;
            d["hesabkol"] = mcb_az_kol.Text;
            d["Ftafsili"] = mcb_az_tafsili.Text;
            d["Ttafsili"] = mcb_ta_tafsili.Text;
            d["hesabmoein"] = mcb_obdato.Text;
            d["txtsharh"] = tb_sharh.Text;
            d["date"] = mainclass.ShamsiDateNow();
            d.Render();
            frm_PrintDialog frm = new frm_PrintDialog(d);
            myclass.s.showf(frm);
        }
        #endregion

        #region kol bed click
        private void bt_kol_bed_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tb_az_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(tb_ta_date.Text.Trim()))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
                return;
            }

            else if (!main.isdatep(main.machdate(tb_ta_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
                return;
            }
            else if (!main.isdatep(main.machdate(tb_az_date.Text.Trim())))
            {
                MessageBox.Show("محدوده تاريخ گزارش بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                return;
            }
            else if (String.IsNullOrEmpty(mcb_obdato.Text.Trim()))
            {
                MessageBox.Show("شماره حساب معين بايد مشخص شود", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1,System.Windows.Forms.MessageBoxOptions.RightAlign);
                mcb_obdato.Focus();
                return;
            }

            if (mcb_az_tafsili.SelectedIndex != -1)
            {
                tb_atafseali.Text = mcb_az_tafsili.SelectedValue.ToString().Trim();
            }
            else
            {
                tb_atafseali.Text = "0";
            }
 
            if (mcb_ta_tafsili.SelectedIndex != -1)
            {
                tb_ttafseali.Text = mcb_ta_tafsili.SelectedValue.ToString().Trim();
            }
            else
            {
                tb_ttafseali.Text = "0";
            }


            int moeinid;

            if (mcb_obdato.SelectedIndex != -1)
            {
                moeinid = Convert.ToInt32(mainclass.Nz(mcb_obdato.SelectedValue.ToString().Trim(), "0"));
            }
            else
            {
                moeinid = 0;
            }
            // This local ds hides the field, so the shared ds used by bt_preview_Click and
            // bt_kolbes_Click is not touched by this click.
            DataSet ds = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "frmrpttafsili_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 3);
                cmd.Parameters.AddWithValue("@moeinid", moeinid);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);


            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmrpttafsili_sp", extention.setlenformsg(ex.Message),"3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_kol_bed_Click()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            if (mcb_az_tafsili.SelectedIndex == -1)
                tb_atafseali.Text = ds.Tables[0].Rows[0]["mit"].ToString();
            if (mcb_ta_tafsili.SelectedIndex == -1)
                tb_ttafseali.Text = ds.Tables[1].Rows[0]["mat"].ToString();


            // The DataSet is disposed once mit and mat have been copied into the text boxes;
            // nothing after this point reads it.
            ds.Dispose();
            txtstatus.Text = "-1";

            RptClass cls = new RptClass();

            DateTime fdate = Convert.ToDateTime(tb_fdate.Text);
            DateTime tdate = Convert.ToDateTime(tb_tdate.Text);
            int atafsiliid = Convert.ToInt32(tb_atafseali.Text);
            int tafsiliid = Convert.ToInt32(tb_ttafseali.Text);
            int moid = moeinid;
            int j = 0;


            if (!objstimal.isReportExists("rpttafsilibedReport.mrt"))
            {
                MessageBox.Show("در مسیر موجود نیست rpttafsilibedReport.mrt فایل\n!!!!توقف عملیات چاپ",
                "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                 MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
 
            // rpttafsilibed takes the same six arguments, in the same order, as rpttafsilibas in
            // bt_kolbes_Click.
            DataTable rpttafsilibed = cls.rpttafsilibed(fdate, tdate, atafsiliid, tafsiliid, moid, j);


            Stimulsoft.Report.StiReport d = new Stimulsoft.Report.StiReport();

            d.Load(main.getStimulReportsPath() + "rpttafsilibedReport.mrt");
            d.Compile();
            d.RegData(rpttafsilibed);

            d["name"] = "گزارش حسابهای تفصيلی بدون شرح";
            d["Fdate"] = tb_az_date.Text;
            d["Tdate"] = tb_ta_date.Text;
            d["hesabkol"] = mcb_az_kol.Text;
            d["Ftafsili"] = mcb_az_tafsili.Text;
            d["Ttafsili"] = mcb_ta_tafsili.Text;
            d["hesabmoein"] = mcb_obdato.Text;
            d["txtsharh"] = tb_sharh.Text;
            d["date"] = mainclass.ShamsiDateNow();
            d.Render();
            frm_PrintDialog frm = new frm_PrintDialog(d);
            myclass.s.showf(frm);
        }
        #endregion

        /// <summary>
        /// Escape closes the form, which raises FormClosing and then FormClosed, both handled near
        /// the end of the class; any other key returns with no change.
        /// </summary>
        private void frmRptTafsili_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key != Keys.Escape)
                return;

            this.Close();
        }
        #region enable_chang()
        /// <summary>
        /// Disables the three dependent combos when mcb_az_kol has no value; when it has one
        /// nothing changes, and enabling is left to the KeyDown and Leave handlers.
        /// </summary>
        private void enable_chang()
        {
            if (mcb_az_kol.SelectedValue == null)
            {
                mcb_obdato.Enabled = false;
                mcb_az_tafsili.Enabled = false;
                mcb_ta_tafsili.Enabled = false;
            }
            else
            {
            }
        }
        #endregion

        #region tb_az_date_KeyDown
        /// <summary>
        /// Return acts like Tab: SendKeys queues a Tab keystroke and SuppressKeyPress keeps the
        /// Return from reaching the box. The other control KeyDown handlers in the form use the
        /// same pattern.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{tab}");
            }
        }
        #endregion

        #region tb_ta_date_KeyDown
        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }
        #endregion

        #region tb_az_date Leave
        /// <summary>
        /// Checks the typed date with mainclass.chk_date; on failure focus returns to the box with
        /// its text selected, and tb_fdate keeps what it held before, either Load's DateTime.Now
        /// text or the last accepted date. On success tb_fdate receives mainclass.ToSmalMiladiDate
        /// of the text, which the report buttons later parse with Convert.ToDateTime.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!mainclass.chk_date(tb_az_date))
            {
                tb_az_date.Focus();
                tb_az_date.SelectAll();
                return;
            }
            tb_fdate.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
            myclass.s.tb_lw(tb_az_date);
        }
        #endregion        

        #region tb_ta_date Leave
        /// <summary>
        /// Mirrors tb_az_date_Leave for the end of the range, but converts with
        /// mainclass.ToMiladiDate instead of ToSmalMiladiDate before storing the result in
        /// tb_tdate.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!mainclass.chk_date(tb_ta_date))
            {
                tb_ta_date.Focus();
                tb_ta_date.SelectAll();
                return;
            }
            tb_tdate.Text = mainclass.ToMiladiDate(tb_ta_date.Text);
            myclass.s.tb_lw(tb_ta_date);
        }
        #endregion        

        #region mcb_az_kol SelectionChangeCommitted
        private void mcb_az_kol_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }
        #endregion     

        #region mcb_obdato SelectionChangeCommitted
        private void mcb_obdato_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }
        #endregion                     

        #region bt_preview PreviewKeyDown
        /// <summary>
        /// The bottom buttons sit left to right as bt_exit, bt_kol_bed, bt_kolbes, bt_preview, and
        /// the arrow handlers walk them in that screen order; Right from bt_preview goes on to
        /// rb_ba. While rb_ba is checked, bt_kolbes and bt_kol_bed are disabled, Focus on them
        /// returns false, and focus stays where it was.
        /// </summary>
        private void bt_preview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                rb_ba.Focus();
                // Setting IsInputKey marks the arrow as an input key for this button, so WinForms
                // does not also apply its own arrow-key focus move after this handler has chosen
                // the target.
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                bt_kolbes.Focus();
                e.IsInputKey = true;
            }
        }
        #endregion       

        #region mcb_az_kol keydown
        /// <summary>
        /// mcb_obdato is enabled on any key, not only Return, once a ledger item is selected; its
        /// list is filled only later, by mcb_az_kol_Leave.
        /// </summary>
        private void mcb_az_kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (mcb_az_kol.SelectedIndex != -1)
                mcb_obdato.Enabled = true;

            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }
        #endregion       

        #region mcb_obdato keydown
        /// <summary>
        /// Only the "from" detail combo is enabled here. The "to" combo is enabled by
        /// mcb_obdato_Leave, together with loading both lists.
        /// </summary>
        private void mcb_obdato_KeyDown(object sender, KeyEventArgs e)
        {
            if (mcb_obdato.SelectedIndex != -1)
                mcb_az_tafsili.Enabled = true;

            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }
        #endregion

        #region mcb_az_tafsili KeyDown
        private void mcb_az_tafsili_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }
        #endregion

        #region mcb_ta_tafsili KeyDown
        private void mcb_ta_tafsili_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }
        #endregion

        #region tb_sharh.KeyDown
        private void tb_sharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }
        #endregion

        #region bt_kolbes PreviewKeyDown
        /// <summary>
        /// Right goes to bt_preview and Left to bt_kol_bed, its neighbours on screen.
        /// </summary>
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
        #endregion       

        #region bt_kol_bed PreviewKeyDown
        /// <summary>
        /// Right goes to bt_kolbes and Left to bt_exit, its neighbours on screen.
        /// </summary>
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
        #endregion      

        #region bt_exit PreviewKeyDown
        /// <summary>
        /// Right goes to bt_kol_bed; Left wraps from the leftmost button back to tb_az_date, the
        /// first input on the form.
        /// </summary>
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
        #endregion        

        #region rb_ba keydown
        private void rb_ba_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }
        #endregion       

        #region rb_bi keydown
        private void rb_bi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.SuppressKeyPress = true;
            }
        }
        #endregion

        #region tb_az_date Enter
        private void tb_az_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_az_date);
        }
        #endregion

        #region txtstatus Enter
        private void txtstatus_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(txtstatus);
        }
        #endregion

        #region txtstatus Leave
        private void txtstatus_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(txtstatus); 
        }
        #endregion

        #region tb_ta_date Enter
        private void tb_ta_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_ta_date);
        }
        #endregion

        #region tb_atafseali Enter
        private void tb_atafseali_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_atafseali);
        }
        #endregion

        #region tb_atafseali Leave
        private void tb_atafseali_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_atafseali);
        }
        #endregion

        #region tb_ttafseali Enter
        private void tb_ttafseali_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_ttafseali);
        }
        #endregion

        #region tb_ttafseali Leave
        private void tb_ttafseali_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_ttafseali);
        }
        #endregion

        #region tb_sharh Enter
        private void tb_sharh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_ew(tb_sharh);
        }
        #endregion

        #region tb_sharh Leave
        private void tb_sharh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_lw(tb_sharh);
        }
        #endregion

        #region mcb_az_kol Enter
        private void mcb_az_kol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        #endregion      

        #region mcb_az_kol Leave
        private void mcb_az_kol_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            // Empty text passes this check and leads to the disabled state below; only non-empty
            // text with SelectedIndex -1 counts as a bad entry.
            if (!string.IsNullOrEmpty(mcb_az_kol.Text.Trim()))
            {
                if (mcb_az_kol.SelectedIndex == -1)
                {
                     MessageBox.Show("لطفا سر فصل کل را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_az_kol.Focus();
                    return;
                }
            }

            mcb_obdato.DataSource = null;
            mcb_obdato.Text = "";
            mcb_az_tafsili.DataSource = null;
            mcb_az_tafsili.Text = "";
            mcb_ta_tafsili.DataSource = null;
            mcb_ta_tafsili.Text = "";
            tb_atafseali.Clear();
            tb_ttafseali.Clear();

            if (mcb_az_kol.SelectedValue == null)
            {
                mcb_obdato.DataSource = null;
                mcb_obdato.Enabled = false;
                mcb_obdato.Text = "";
                mcb_az_tafsili.DataSource = null;
                mcb_az_tafsili.Enabled = false;
                mcb_az_tafsili.SelectedIndex = -1;
                mcb_az_tafsili.Text = "";
                mcb_ta_tafsili.DataSource = null;
                mcb_ta_tafsili.Enabled = false;
                mcb_ta_tafsili.SelectedIndex = -1;
                mcb_ta_tafsili.Text= "";
            }
            else
            {
                mcb_obdato.Enabled = true;
                // Convert.ToInt32 runs on SelectedValue before the mainclass.IsNumeric test below,
                // so the KolID value must already convert to int at this point.
                int kolid = Convert.ToInt32(mcb_az_kol.SelectedValue);
                if (mainclass.IsNumeric(mcb_az_kol.SelectedValue.ToString(), "", 0, 0))
                {
                    DataSet ds = new DataSet();
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "frmrpttafsili_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // @kolid limits the rows to the chosen ledger; they are bound with sharh
                        // shown and MoeinID as value, which the report buttons later read back as
                        // moeinid.
                        cmd.Parameters.AddWithValue("@st", 5);
                        cmd.Parameters.AddWithValue("@kolid", kolid);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        ds.Clear();
                        da.Fill(ds);

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "frmrpttafsili_sp", extention.setlenformsg(ex.Message),"5");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,mcb_az_kol_Leave()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                    mcb_obdato.DataSource = ds.Tables[0];
                    mcb_obdato.DisplayMember = "sharh";
                    mcb_obdato.ValueMember = "MoeinID";

                    ds.Dispose();
                }
                // After a ledger change the detail combos stay disabled until a sub-account is
                // accepted in mcb_obdato_Leave.
                mcb_az_tafsili.DataSource = null;
                mcb_az_tafsili.Enabled = false;
                mcb_az_tafsili.Text = "";
                mcb_ta_tafsili.DataSource = null;
                mcb_ta_tafsili.Enabled = false;
                mcb_ta_tafsili.Text = "";
                tb_atafseali.Clear();
                tb_ttafseali.Clear();
            }
        }
        #endregion

        #region mcb_obdato Enter
        private void mcb_obdato_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        #endregion

        #region mcb_obdato Leave
        private void mcb_obdato_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(mcb_obdato.Text.Trim()))
            {
                if (mcb_obdato.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل معین را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_obdato.Focus();
                    return;
                }
            }

            mcb_az_tafsili.DataSource = null;
            mcb_az_tafsili.Enabled = false;
            mcb_az_tafsili.Text = "";
            mcb_ta_tafsili.DataSource = null;
            mcb_ta_tafsili.Enabled = false;
            mcb_ta_tafsili.Text = "";
            tb_atafseali.Clear();
            tb_ttafseali.Clear();

            
            if (mcb_obdato.SelectedValue == null)
            {
                mcb_az_tafsili.DataSource = null;
                mcb_az_tafsili.Enabled = false;
                mcb_az_tafsili.Text = "";
                mcb_ta_tafsili.DataSource = null;
                mcb_ta_tafsili.Enabled = false;
                mcb_ta_tafsili.Text = "";
                tb_atafseali.Clear();
                tb_ttafseali.Clear();
            }
            else
            {
                // Both combos are enabled before the numeric test, so a value that fails
                // mainclass.IsNumeric leaves them enabled with no list bound.
                mcb_az_tafsili.Enabled = true;
                mcb_ta_tafsili.Enabled = true;
                if (mainclass.IsNumeric(mcb_obdato.SelectedValue.ToString(), "", 0, 0))
                {
                    DataSet ds1 = new DataSet();
                    DataSet ds2 = new DataSet();
                    int moeinid = Convert.ToInt32(mcb_obdato.SelectedValue);
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = "frmrpttafsili_sp";
                        cmd.CommandTimeout = 15000;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@st", 6);
                        cmd.Parameters.AddWithValue("@moeinid", moeinid);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        ds1.Clear();
                        ds2.Clear();
                        // Two fills from one adapter give the two detail combos separate tables,
                        // as in tafseal_select, so choosing a start item does not also set the end
                        // item.
                        da.Fill(ds1);
                        da.Fill(ds2);

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "frmrpttafsili_sp", extention.setlenformsg(ex.Message),"6");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,mcb_obdato_Leave()", extention.setlenformsg(ex.Message), "");
                    }

                    finally
                    {
                        conn.Close();
                    }
                    // tafsiliid is the value member here, so the SelectedValue the report buttons
                    // read is a tafsiliid that Convert.ToInt32 must accept.
                    mcb_az_tafsili.DataSource = ds1.Tables[0];
                    mcb_az_tafsili.DisplayMember = "sharh";
                    mcb_az_tafsili.ValueMember = "tafsiliid";

                    mcb_ta_tafsili.DataSource = ds2.Tables[0];
                    mcb_ta_tafsili.DisplayMember = "sharh";
                    mcb_ta_tafsili.ValueMember = "tafsiliid";
                }
            }
        }
        #endregion      

        #region mcb_az_tafsili Enter
        private void mcb_az_tafsili_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        #endregion

        #region mcb_az_tafsili Leave
        /// <summary>
        /// Unlike the ledger and sub-account handlers, a bad entry here only warns and refocuses:
        /// there is no return and nothing is cleared, because no handler loads other data from this
        /// combo.
        /// </summary>
        private void mcb_az_tafsili_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(mcb_az_tafsili.Text.Trim()))
            {
                if (mcb_az_tafsili.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل تفضیل ابتدا را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_az_tafsili.Focus();
                }
                else
                {
                }
            }
        }
        #endregion      

        #region mcb_ta_tafsili Enter
        private void mcb_ta_tafsili_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        #endregion

        #region mcb_ta_tafsili Leave
        /// <summary>
        /// Same check as mcb_az_tafsili_Leave, applied to the end bound.
        /// </summary>
        private void mcb_ta_tafsili_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(mcb_ta_tafsili.Text.Trim()))
            {
                if (mcb_ta_tafsili.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا سر فصل تفضیل انتها را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_ta_tafsili.Focus();
                }
                else
                {
                }
            }
        }
        #endregion               

        #region bt_preview Enter
        private void bt_preview_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_preview);
        }
        #endregion      

        #region bt_preview Leave
        private void bt_preview_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_preview);
        }
        #endregion

        #region bt_kolbes Enter
        private void bt_kolbes_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_kolbes);
        }
        #endregion     

        #region bt_kolbes Leave
        private void bt_kolbes_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_kolbes);
        }
        #endregion

        #region bt_kol_bed Enter
        private void bt_kol_bed_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_kol_bed);
        }
        #endregion      

        #region bt_kol_bed Leave
        private void bt_kol_bed_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_kol_bed);
        }
        #endregion

        #region bt_exit Enter
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }
        #endregion       

        #region bt_exit Leave
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }
        #endregion

        #region frmRptTafsili Load
        /// <summary>
        /// Runs before Shown. Both visible date boxes start with mainclass.ShamsiDateNow() passed
        /// through main.machdate, and the hidden tb_fdate and tb_tdate get DateTime.Now as text, so
        /// Convert.ToDateTime in the report buttons has a value even if the user never leaves a
        /// date box.
        /// </summary>
        private void frmRptTafsili_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            tb_az_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_tdate.Text = DateTime.Now.ToString();
            tb_ta_date.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_fdate.Text = DateTime.Now.ToString();
        }
        #endregion       

        #region frmRptTafsili Leave
        private void frmRptTafsili_Leave(object sender, EventArgs e)
        {

        }
        #endregion             

        #region label1 Enter
        private void label1_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label1);
        }
        #endregion      

        #region label1 Leave
        private void label1_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label1);
        }
        #endregion       

        #region label2 Enter
        private void label2_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label2);
        }
        #endregion   

        #region label2 Leave
        private void label2_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label2);
        }
        #endregion   

        #region label4 Enter
        private void label4_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label4);
        }
        #endregion   

        #region label4 Leave
        private void label4_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label4);
        }
        #endregion      

        #region label7 Enter
        private void label7_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label7);
        }
        #endregion       

        #region label7 Leave
        private void label7_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label7);
        }
        #endregion      

        #region label6 Enter
        private void label6_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label6);
        }
        #endregion      

        #region label6 Leave
        private void label6_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label6);
        }
        #endregion     

        #region label5 Enter
        private void label5_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label5);
        }
        #endregion      

        #region label5 Leave
        private void label5_Leave(object sender, EventArgs e)
        {
            myclass.s.lb_l(label5);
       }
        #endregion

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }

        private void mcb_obdato_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
      
        /// <summary>
        /// FormClosed is raised after FormClosing, so save_form_setting has already been called by
        /// the time frm_close runs.
        /// </summary>
        private void frmRptTafsili_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void frmRptTafsili_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Checking rb_ba disables bt_kolbes and bt_kol_bed; when it becomes unchecked nothing
        /// happens here, because rb_bi_CheckedChanged handles the opposite state as rb_bi becomes
        /// checked.
        /// </summary>
        private void rb_ba_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_ba.Checked == true)
            {
                bt_kolbes.Enabled = false;
                bt_kol_bed.Enabled = false;
            }
        }

        /// <summary>
        /// Enables bt_kolbes and bt_kol_bed once rb_bi is checked; together with
        /// rb_ba_CheckedChanged this ties both buttons to the radio choice.
        /// </summary>
        private void rb_bi_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_bi.Checked == true)
            {
                bt_kolbes.Enabled = true;
                bt_kol_bed.Enabled = true;
            }
        }

        private void tb_tdate_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_fdate_Leave(object sender, EventArgs e)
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

        /// <summary>
        /// Each resize calls the parameterless ResumeLayout, which also carries out any pending
        /// layout.
        /// </summary>
        private void frmRptTafsili_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }      
    }
}
