/*
 * Shows a ranking of suppliers for a chosen date range and ranking type in a grid, which can then
 * be printed or exported to Excel. Users enter Shamsi dates in two visible boxes. On leaving each
 * box the date is normalised, and its converted form is stored in the hidden boxes t1 and t2,
 * which filldg passes to the ranking_company_sp procedure. On load the form fills in today's date,
 * runs reprice_buy and fills the ranking-type combo with no item selected. The grid is filled only
 * once both dates are valid and a type is chosen, and it refills when the end date, the type or
 * the tax checkbox changes. The shiftstate field links the print button's KeyDown to its Click.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Stimulsoft.Report;
using CYVELIN;

using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class frmRanking_company : Form
    {
        public frmRanking_company()
        {
            InitializeComponent();
        }

        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
          }

        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            // The shared leave hook runs before validation, so it runs even when the date is
            // rejected and focus is sent back.
            CYVELIN.myclass.s.leave(sender);
            // An empty start date refocuses the box and clears t1, so the hidden converted value
            // never outlives the visible one.
            if (string.IsNullOrEmpty(tb_az_date.Text))
            {
                MessageBox.Show("لطفا تاریخ شروع را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_az_date.Focus();
                t1.Text = "";
            }
            else
            {
                // machdate normalises what was typed, and isdatep checks the result. The
                // normalised text is written back only when it is valid.
                String s = main.machdate(tb_az_date.Text);
                if (!main.isdatep(s)) 
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_az_date.Focus();
                    tb_az_date.SelectAll();
                    t1.Text = "";
                }
                else
                {
                    // t1 stores the converted form of the start date, and filldg reads it through
                    // Convert.ToDateTime. Leaving the start box does not refill the grid; the
                    // refresh happens when the end date, the type or the checkbox changes.
                    t1.Text = mainclass.ToSmalMiladiDate(s);
                    tb_az_date.Text = s;

                    CYVELIN.myclass.s.tb_lw(tb_az_date);
                }
            }
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            // Mirrors tb_az_date_Leave for the end date, keeping t2 in step with tb_ta_date.
            CYVELIN.myclass.s.leave(sender);
            if (string.IsNullOrEmpty(tb_ta_date.Text))
            {
                MessageBox.Show("لطفا تاریخ انتها را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_ta_date.Focus();
                t2.Text = "";
            }
            else
            {
                String s = main.machdate(tb_ta_date.Text);
                if (!main.isdatep(s)) 
                {
                    MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta_date.Focus();
                    tb_ta_date.SelectAll();
                    t2.Text = "";
                }
                else
                {
                    t2.Text = mainclass.ToSmalMiladiDate(s);
                    tb_ta_date.Text = s;
                    // filldg runs after t2 and the box text are updated, because it checks
                    // tb_ta_date with isdatep and reads t2.
                    filldg();
                    CYVELIN.myclass.s.tb_lw(tb_ta_date);
                }
            }
        }

        private void cmb_ranking_type_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// With no item selected, the handler returns before filldg, so leaving an empty combo
        /// never queries the database.
        /// </summary>
        private void cmb_ranking_type_Leave(object sender, EventArgs e) {
            CYVELIN.myclass.s.leave(sender);
            if (cmb_ranking_type.SelectedIndex == -1)
            { return; }
            if (!string.IsNullOrEmpty(cmb_ranking_type.Text)) { 
                if (cmb_ranking_type.SelectedIndex ==-1 ) 
                {
                    MessageBox.Show("لطفا نوع رتبه بندی را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    cmb_ranking_type.Focus();
                    return;
                    
                }
            }

            filldg();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Refreshes the grid from ranking_company_sp. The guards check the visible Shamsi texts
        /// and the combo, but the procedure receives the converted dates in t1 and t2. For a
        /// refresh to succeed, those hidden boxes must already hold values that Convert.ToDateTime
        /// can parse.
        /// </summary>
        private void filldg()
        {
            if (string.IsNullOrEmpty(tb_az_date.Text) || string.IsNullOrEmpty(tb_ta_date.Text) || cmb_ranking_type.SelectedIndex == -1)
            {
                return;
            }

            if (!main.isdatep(tb_az_date.Text))
            {
               return;
            }
            if (!main.isdatep(tb_ta_date.Text))
            {
                return;
            }

            SqlConnection sqlcn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                sqlcn.Open();
                SqlCommand sqlcom = sqlcn.CreateCommand();
                sqlcom.CommandText = "ranking_company_sp";
                sqlcom.CommandTimeout = 15000;
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                // SelectedValue comes from the stutsp column bound in select_cbrank_type.
                sqlcom.Parameters.AddWithValue("@st", Convert.ToInt32(cmb_ranking_type.SelectedValue));
                sqlcom.Parameters.AddWithValue("@date1", Convert.ToDateTime(t1.Text));
                sqlcom.Parameters.AddWithValue("@date2", Convert.ToDateTime(t2.Text));
                // The checkbox becomes 0 when unchecked and 1 when checked, and is passed as an
                // int flag.
                sqlcom.Parameters.AddWithValue("@avma_st", Convert.ToInt32(checkBox1.Checked));

                SqlDataAdapter sqlda = new SqlDataAdapter(sqlcom);
                ds.Clear();
                sqlda.Fill(ds);
                // Only the first result set is shown. The grid's column layout comes from the
                // designer, so the procedure's column names must match it.
                dg_ranking_company.DataSource = ds.Tables[0];
            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged. Other exceptions are only logged,
                // so the grid silently keeps its previous contents.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ranking_company_sp", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filldg()", extention.setlenformsg(ex.Message), "" );
            }
            finally
            {
                sqlcn.Close();
            }
        }

        private void select_cbrank_type()
        {

            int st = 2;
            SqlConnection sqlcn = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                sqlcn.Open();
                SqlCommand sqlcom = sqlcn.CreateCommand();
                sqlcom.CommandText = "ranking_type_sp";
                sqlcom.CommandTimeout = 15000;
                sqlcom.CommandType = System.Data.CommandType.StoredProcedure;
                sqlcom.Parameters.AddWithValue("@st", st);
                SqlDataAdapter sqlda = new SqlDataAdapter(sqlcom);
                ds.Clear();
                sqlda.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "ranking_type_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_cbrank_type()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                sqlcn.Close();
            }

            cmb_ranking_type.DataSource = ds.Tables[0];
            cmb_ranking_type.DisplayMember = "nam";
            cmb_ranking_type.ValueMember = "stutsp";
            // Clearing the selection leaves no type chosen after load, so filldg does nothing
            // until the user picks one.
            cmb_ranking_type.SelectedIndex = -1;
        }

        /// <summary>
        /// The order matters. Grid settings load first. Then both dates default to today, and t1
        /// and t2 get their converted forms before any refresh can read them. Then reprice_buy runs
        /// and the combo is filled.
        /// </summary>
        private void frmRanking_prc_Load(object sender, EventArgs e)
        {
            rpti.userset();


            if (globalvarable.grid_setting)
            {
                dg_ranking_company.LoadComponentSettings();
            }



            tb_az_date.Text = mainclass.ShamsiDateNow();
            tb_ta_date.Text = mainclass.ShamsiDateNow();
            t1.Text = mainclass.ToSmalMiladiDate(tb_az_date.Text);
            t2.Text = mainclass.ToSmalMiladiDate(tb_ta_date.Text);

            SqlConnection sqlCn = new SqlConnection(mainclass.ConString());
            try
            {
                sqlCn.Open();

                SqlCommand sqcom = sqlCn.CreateCommand();

                sqcom.CommandType = System.Data.CommandType.StoredProcedure;
                sqcom.CommandText = "reprice_buy";
                sqcom.CommandTimeout = 15000;
                // reprice_buy is run once per form load and its result is not read. A failure is
                // reported and logged, and loading continues.
                sqcom.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "reprice_buy", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,run_reprice_buy", extention.setlenformsg(ex.Message), "");
            }
            finally { sqlCn.Close(); }




            select_cbrank_type();
            myclass.s.frm_load(this);

            // KeyPreview lets frmRanking_prc_KeyDown see keys before the focused control.
            this.KeyPreview = true;

            // When mainclass.cup(363) returns false, the sumkharid column is hidden in the grid.
            if (!mainclass.cup(363)) { 
                dg_ranking_company.RootTable.Columns["sumkharid"].Visible = false;
            }
        }

        private void frmRanking_prc_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void frmRanking_prc_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form. Return is turned into a Tab press, so Enter moves focus to
            // the next control. All other keys pass through untouched.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    return;
                case Keys.Return:
                    break;
                default:
                    return;
            }
            SendKeys.Send("{tab}");

        }

        private void dg_ranking_prc_MouseClick(object sender, MouseEventArgs e)
        {
            // A right-click opens the grid settings window for this grid, without making it modal.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_ranking_company);
                frm.Show();
            }
        }

        /// <summary>
        /// Builds the printed report from RankingcompanyReport.mrt. Header texts are filled in by
        /// component name: the title rows, the two Shamsi dates and the displayed ranking-type
        /// text. The grid's rows are then registered as report data, in their current sort order.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                StiReport Mrp = new StiReport();
                RptClass rpt_class = new RptClass();
                System.Data.DataTable dt_title = rpt_class.Get_title();
                string title1 = ""; string title2 = "";
                // If no title row comes back, both titles stay empty and printing continues.
                if(dt_title.Rows.Count>0){
                    title1 = dt_title.Rows[0]["title1"].ToString();
                    title2 = dt_title.Rows[0]["title2"].ToString();
                }
                string azdate = tb_az_date.Text;
                string tadate = tb_ta_date.Text;
                string typ = cmb_ranking_type.Text;

                // A missing template stops printing before Load is called and shows a message.
                if (!(objstimal.isReportExists("RankingcompanyReport.mrt")))
                    {
                        MessageBox.Show("در مسیر موجود نیست RankingcompanyReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                string rptpath = CYVELIN.main.getStimulReportsPath() + "RankingcompanyReport.mrt";
                Mrp.Load(rptpath);

                foreach (Stimulsoft.Report.Components.StiComponent t in Mrp.GetComponents())
                {
                    if (t.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)t).Text = title1;

                    if (t.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)t).Text = title2;

                    if (t.Name == "txt_azdate")
                        ((Stimulsoft.Report.Components.StiText)t).Text = azdate;

                    if (t.Name == "txt_tadate")
                        ((Stimulsoft.Report.Components.StiText)t).Text = tadate;

                    if (t.Name == "txt_ranktype")
                        ((Stimulsoft.Report.Components.StiText)t).Text = typ;
                }
                //تبديل سطر ستون براي گزارش
                System.Data.DataTable dt = CYVELIN.main.get_data_with_sort(dg_ranking_company);
                Mrp.RegData(dt);
                CYVELIN.printer_Option.Set_Stimuls_printer_Option1(Mrp);

                // If Shift was held on the print button, a print dialog opens with the report, and
                // the flag is reset so the next click prints directly.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frmd = new frm_PrintDialog(Mrp);
                    CYVELIN.myclass.s.showf(frmd);

                }
                else
                {
                    // Without Shift, the report prints silently only when IPC() returns more than
                    // zero. Otherwise nothing is printed and no message is shown.
                    if (CYVELIN.printer_Option.IPC() > 0)
                    {
                        Mrp.PrinterSettings.ShowDialog = false;
                        Mrp.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "" );
            }
        }
        /// <summary>
        /// Set by bt_print_KeyDown and cleared only on the dialog path of bt_print_Click, so a
        /// Shift press carries over to the next print click.
        /// </summary>
        int shiftstate = 0;
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftstate = 1;
        }

        private void dg_ranking_prc_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears any sorting applied to the grid columns.
            if (e.KeyCode == Keys.Pause)

                CYVELIN.myclass.s.remove_gridex_sorts(dg_ranking_company);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_ranking_company);
        }

         private void frmRanking_prc_FormClosing(object sender, FormClosingEventArgs e)
        {
           // Form settings are saved in FormClosing, before FormClosed runs frm_close.
           CYVELIN.myclass.s.save_form_setting(this);
        }

         private void checkBox1_CheckedChanged(object sender, EventArgs e)
         {
             // Toggling whether taxes and duties count as part of the price changes @avma_st, so
             // the grid is reloaded at once.
             filldg();
         }

         private void tb_az_date_Enter(object sender, EventArgs e)
         {
             CYVELIN.myclass.s.enter(sender);
         }

         private void tb_ta_date_Enter(object sender, EventArgs e)
         {
             CYVELIN.myclass.s.enter(sender);
         }

         private void cmb_ranking_type_Enter(object sender, EventArgs e)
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

         private void t2_Leave(object sender, EventArgs e)
         {
             CYVELIN.myclass.s.leave(sender);
         }

         private void t1_Leave(object sender, EventArgs e)
         {
             CYVELIN.myclass.s.leave(sender);

         }

         private void btn_help_Click(object sender, EventArgs e)
         {
             CYVELIN.helpsaba.show(this);
         }

         private void frmRanking_company_Resize(object sender, EventArgs e)
         {
             // Each resize calls ResumeLayout on the form.
             this.ResumeLayout();
         }

    }
}
