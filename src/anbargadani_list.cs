/*
 * Shows stock-count headers in the upper grid and the detail rows of the selected header in the
 * lower grid. Detail rows come from select_list, which takes a mode code, the selected header's id
 * and a LIKE pattern built from the shared sstr text. Selecting a header, the mode buttons, the
 * Left key and typing in the lower grid all reload details through select_list. Typed text is
 * appended to sstr, and sstr is only cleared by the Left key, so a filter stays in force across
 * header changes and mode switches. Print, Excel export, delete and edit all act on the header
 * grid's current row or on the lower grid's contents.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Linq;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class anbargadani_list : Form
    {
        public anbargadani_list()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Binds the first table of the returned DataSet to the header grid. It runs on load and
        /// again after a successful delete, so the header list reflects removals.
        /// </summary>
        private void select_dg_title()
        {
            DataSet dt = run_sp.select_anbargardanilist_title();
            dg_anbargardani_title.DataSource = dt.Tables[0];
            dt.Dispose();
        }
        /// <summary>
        /// Search text typed into the detail grid; every select_list call filters by it until the
        /// Left key resets it.
        /// </summary>
        string sstr = "";
        /// <summary>
        /// Wraps the converted search text in % on both sides, so it matches anywhere in a value.
        /// For example, sstr "12" becomes "%" + uch("12") + "%". stt is a mode code chosen by the
        /// caller (1, 2, 3 or 7 here), and idlist is the header's id.
        /// </summary>
        private void select_list(int stt, int idlist)
        {
            DataSet dt = new DataSet();
            dt.Clear();
            string s = "%" + mainclass.uch(sstr) + "%"; 
            dt = run_sp.anbargardani_list(stt, idlist, s); 
            dg_anbargardani_list.DataSource = dt.Tables[0];
            dt.Dispose();
        }
        /// <summary>
        /// Fills the header grid before handing the form to the shared frm_load helper.
        /// </summary>
        private void anbargadani_list_Load(object sender, EventArgs e)
        {
            select_dg_title();
            CYVELIN.myclass.s.frm_load(this);
        }

        /// <summary>
        /// Runs after FormClosing, which has already saved the form settings.
        /// </summary>
        private void anbargadani_list_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void cmb_list_anbargardani_Leave(object sender, EventArgs e)
        {

    }
        /// <summary>
        /// Closing here still raises FormClosing and FormClosed, so settings are saved and
        /// frm_close runs.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void anbargadani_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) Close();
        }

        /// <summary>
        /// Suppressing the key stops Enter from being processed further before focus moves to the
        /// detail grid.
        /// </summary>
        private void cmb_list_anbargardani_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                e.SuppressKeyPress = true;
                dg_anbargardani_list.Focus();
            }
        }

        /// <summary>
        /// Reloads details for the current header with mode 2. It does nothing when the header grid
        /// has no rows. The current sstr filter still applies.
        /// </summary>
        private void bt_sabtshode_Click(object sender, EventArgs e)
        {
            int i = 0;
            if (dg_anbargardani_title.RowCount > 0)
            {
                i = Convert.ToInt32(dg_anbargardani_title.GetRow().Cells["id"].Value);
                select_list(2, i);
            }
        }

        /// <summary>
        /// Same as the other mode buttons but with mode 7.
        /// </summary>
        private void bt_sabtnashode_Click(object sender, EventArgs e)
        {
            int i = 0;
            if (dg_anbargardani_title.RowCount > 0)
            {
                i = Convert.ToInt32(dg_anbargardani_title.GetRow().Cells["id"].Value);
                select_list(7, i);
            }
        }

        /// <summary>
        /// Mode 1 is the same mode used by selection changes, the Left key, typing and the timer.
        /// </summary>
        private void bt_listkoli_Click(object sender, EventArgs e)
        {
            int i = 0;
            if (dg_anbargardani_title.RowCount > 0)
            {
                i = Convert.ToInt32(dg_anbargardani_title.GetRow().Cells["id"].Value);
                select_list(1,i);
            }
        }

        /// <summary>
        /// Pause clears the detail grid's sorting. Left clears the search text and reloads mode 1
        /// for the current header, which undoes any typed filter.
        /// </summary>
        private void dg_anbargardani_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
            {
                CYVELIN.myclass.s.remove_gridex_sorts(dg_anbargardani_list);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                sstr = "";
                int i = 0;
                if (dg_anbargardani_title.RowCount > 0)
                {
                    i = Convert.ToInt32(dg_anbargardani_title.GetRow().Cells["id"].Value);
                    select_list(1, i);
                }
            }
        }

        /// <summary>
        /// Stops with an error if the report file is missing. An empty detail grid produces no
        /// report and no message.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (!objstimal.isReportExists("anbargardaniReport.mrt"))
            {
                MessageBox.Show(
                    "در مسیر موجود نیست anbargardaniReport.mrt فایل\n!!!!توقف عملیات چاپ",
                              "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                              MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign);
                return;
            }
            // Takes the detail rows in the grid's current sort order, so the printed order matches
            // the screen.
            DataTable listorg = main.get_data_with_sort(dg_anbargardani_list);
            if (listorg != null && listorg.Rows.Count > 0)
            {
                
                RptClass ss = new RptClass();
                DataTable tbforg = ss.Get_title();

                Stimulsoft.Report.StiReport mainreport = new Stimulsoft.Report.StiReport();
                mainreport.Load(main.getStimulReportsPath() + @"anbargardaniReport.mrt");
                mainreport.Compile();

                mainreport.RegData(listorg);

                string aa = "";
                string bb = "";
                // Both title texts stay empty when Get_title returns no rows.
                if (tbforg.Rows.Count > 0)
                {
                    aa = tbforg.Rows[0]["title1"].ToString();
                    bb = tbforg.Rows[0]["title2"].ToString(); ;
                }



                // Fills report text components by name. The name and date come from the header
                // grid's current row, not from the printed data.
                foreach (
                    Stimulsoft.Report.Components.StiComponent stiCompo in mainreport.GetComponents())
                {
                    if (stiCompo.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)stiCompo).Text = aa;
                    if (stiCompo.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)stiCompo).Text = bb;
                    if (stiCompo.Name == "txt_name")
                        ((Stimulsoft.Report.Components.StiText)stiCompo).Text =
                            dg_anbargardani_title.GetRow().Cells["nam"].Value.ToString();
                    if (stiCompo.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiText)stiCompo).Text =
                            dg_anbargardani_title.GetRow().Cells["dat_sanad"].Value.ToString();
                }


                // The report is compiled again after the text components are set, then rendered
                // before being shown in the print dialog.
                mainreport.Compile();
                mainreport.Render();


                frm_PrintDialog showreports = new frm_PrintDialog(mainreport);
                CYVELIN.myclass.s.showf(showreports);
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_anbargardani_list);
        }

        private void anbargadani_list_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void dg_anbargardani_list_FormattingRow(object sender, RowLoadEventArgs e)
        {
           }

        /// <summary>
        /// The confirm dialog defaults to No. Deletion needs chk_anbargardani_for_del to return
        /// true, and a false result is reported as the record being under edit. After a successful
        /// anbargardanilist_del the header grid is reloaded.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            if (dg_anbargardani_title.RowCount > 0)
            {
                int idanbargardani = Convert.ToInt32(dg_anbargardani_title.GetRow().Cells["id"].Value);
                string nm = mainclass.Nz(dg_anbargardani_title.GetRow().Cells["nam"].Value.ToString(), "");
                if (MessageBox.Show(
                    "آیا از حذف کامل  " + nm.Trim() + "  مطمئن هستید؟",
                              "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo,
                              MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2,
                              MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    if (!run_sp.chk_anbargardani_for_del(idanbargardani))
                    {
                        MessageBox.Show(
                            "حذف امکان پذیر نیست , انبارگردانی مورد نظر در حال ویرایش است",
                                      "نرم افزار حسابداری صبا", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (!run_sp.anbargardanilist_del(idanbargardani))
                    {
                        MessageBox.Show(
                            "خطا در حذف اطلاعات",
                            "نرم افزار حسابداری صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                        return;

                    }
                    else
                    {
                        MessageBox.Show("حذف با موفقیت انجام شد",
                                      "نرم افزار حسابداری صبا", MessageBoxButtons.OK,
                                      MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign);
                        select_dg_title();
                    }


                }

            }
        }

        /// <summary>
        /// Editing is blocked if main.chktaid reports either the numfact_sell or the numfact_bay
        /// number of the row as approved. The user must then confirm, and chk_anbargardani_empty
        /// must return true. Only then are the working tables filled for this id.
        /// </summary>
        private void tb_edit_Click(object sender, EventArgs e)
        {
            if (dg_anbargardani_title.RowCount > 0)
            {
                int idanbargardani = Convert.ToInt32(dg_anbargardani_title.GetRow().Cells["id"].Value);
                int tafaoli = Convert.ToInt32(dg_anbargardani_title.GetRow().Cells["numfact_sell"].Value);
                if (main.chktaid(Convert.ToInt64(tafaoli)))
                {
                    MessageBox.Show("ثبت خرید این انبارگردانی تایید شده است و امكان تغيير در آن وجود ندارد",
                                      "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign);
                    return;
                }
                tafaoli = Convert.ToInt32(dg_anbargardani_title.GetRow().Cells["numfact_bay"].Value);
                if (main.chktaid(Convert.ToInt64(tafaoli)))
                {
                    MessageBox.Show("ثبت فروش این انبارگردانی تایید شده است و امكان تغيير در آن وجود ندارد",
                                      "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                      MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign);
                    return;
                }
                string nm = mainclass.Nz(dg_anbargardani_title.GetRow().Cells["nam"].Value.ToString(), "");
                if (MessageBox.Show(
                    "آیا مایل به ویرایش انبارگردانی- " + nm.Trim() + " می باشید؟",
                              "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo,
                              MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2,
                              MessageBoxOptions.RightAlign) == DialogResult.No) return;
                if (!run_sp.chk_anbargardani_empty())
                {
                    MessageBox.Show(
    "يك ليست انبارگرداني در حال حاضر در ليست وجود دارد و امكان ویرایش انبارگرداني وجود ندارد",
                              "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                              MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign);
                    return;
                }
                run_sp.anbargrdani_list_edit_filltbls(idanbargardani);
                // The id goes into the new form's text box before that form is shown. This form
                // closes first, then the edit form opens centered.
                CYVELIN.anbargardani alb = new anbargardani();
                alb.tb_idanbarg_edit.Text = idanbargardani.ToString();
                Close();
                CYVELIN.myclass.s.showf_center(alb);
            }
        }

        /// <summary>
        /// F9 on the header grid runs the same path as the edit button, whose caption names this
        /// key.
        /// </summary>
        private void dg_anbargardani_title_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_anbargardani_title);

            if (e.KeyCode == System.Windows.Forms.Keys.F9)
            {
                if (dg_anbargardani_title.RowCount > 0)
                {
                    tb_edit_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Any change of header reloads details in mode 1, regardless of which mode button was used
        /// last. With no header rows the detail grid is unbound.
        /// </summary>
        private void dg_anbargardani_title_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_anbargardani_title.RowCount > 0)
            {
                int i = Convert.ToInt32(dg_anbargardani_title.GetRow().Cells["id"].Value);
                select_list(1,i);
            }
            else
            {
                dg_anbargardani_list.DataSource = null;
            }
        }

        /// <summary>
        /// A right click opens a non-modal settings window bound to this grid.
        /// </summary>
        private void dg_anbargardani_title_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                frmgridxsetting ss = new frmgridxsetting(dg_anbargardani_title);
                ss.Show();
            }
        }

        private void dg_anbargardani_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                frmgridxsetting ss = new frmgridxsetting(dg_anbargardani_list);
                ss.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void anbargadani_list_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();

        }

        /// <summary>
        /// Same as the other mode buttons but with mode 3.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            int i = 0;
            if (dg_anbargardani_title.RowCount > 0)
            {
                i = Convert.ToInt32(dg_anbargardani_title.GetRow().Cells["id"].Value);
                select_list(3, i);
            }
        }

        /// <summary>
        /// Accepts ASCII letters, codes 128–254, codes 1515–1740, and codes 40–57 except 47, plus
        /// code 8 when sstr is not empty. For example '5' (53) is appended, while '/' (47) and
        /// space (32) are ignored. Each accepted character is appended to sstr.
        /// </summary>
        private void dg_anbargardani_list_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char)8 && sstr.Length > 0) ||
                                (e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                                (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                                (e.KeyChar > 127 && e.KeyChar < 255) ||
                                (e.KeyChar > 1514 && e.KeyChar < 1741) ||
                                ((e.KeyChar > 39) && (e.KeyChar < 58) && (e.KeyChar != 47))
                            )
            {
                sstr += e.KeyChar;
                // With use_barcod at 0 every keystroke reloads at once. Otherwise reloading is
                // deferred to the timer.
                if (globalvarable.use_barcod == 0)
                {
                    if (dg_anbargardani_title.RowCount > 0)
                    {
                        int i = Convert.ToInt32(dg_anbargardani_title.GetRow().Cells["id"].Value);
                        select_list(1, i);
                    }
                }
                else
                {
                    // Disabling and re-enabling restarts the 300 ms countdown. Keys at 0, 50 and
                    // 100 ms therefore cause a single reload about 400 ms after the first key.
                    timer_barcod.Enabled = false;
                    timer_barcod.Interval = 300;
                    timer_barcod.Enabled = true;
                }


            }


        }

        /// <summary>
        /// Disabling first makes each burst of typing trigger one reload instead of one every 300
        /// ms.
        /// </summary>
        private void timer_barcod_Tick(object sender, EventArgs e)
        {
            timer_barcod.Enabled = false;
            int i = 0;
            if (dg_anbargardani_title.RowCount > 0)
            {
                i = Convert.ToInt32(dg_anbargardani_title.GetRow().Cells["id"].Value);
                select_list(1, i);
            }
        }

        




    }
}
