/*
 * Lets the user print, navigate and edit received-check entries on a tabbed form. Printing takes
 * its rows from the unsaved working grid when the first tab is selected, and otherwise from the
 * checks of the voucher selected in dg_list_asnad_chk_dar. In that second case the header text is
 * looked up from that voucher's record. Leaving a combo rejects text that has no matching selected
 * value. When both combos are set and flag_cast is on, leaving or changing a selection triggers
 * select_mand, which loads a balance, and then cal_mand. F9 on the voucher list runs change_sanad,
 * which checks approval, permission and pending rows before it opens the edit form and reloads the
 * grids. The shared field shiftState is set by a key preview and read on the next print click;
 * sstr_list accumulates typed search text for cmb_vagozari.
 */
namespace CYVELIN
{
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using Janus.Windows.UI.Tab;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class frm_chkdaryafti : Form
    {
        /// <summary>
        /// Closing the form raises FormClosing, which frm_chkdaryafti_FormClosing handles further
        /// down.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btn_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Fills the report's header fields and data table from one of two sources, depending on
        /// the selected tab, then either shows a print dialog or prints directly.
        /// </summary>
        private void btn_print_sabt_Click(object sender, EventArgs e)
        {
            // Each of these strings ends up in one report text field. Any value that is not set
            // below stays empty in the printed header.
            string str = "";
            string str2 = "";
            string str3 = "";
            string funtype = "";
            string vagozari = "";
            string str6 = "";
            string sanad = "";
            RptClass class2 = new RptClass();
            DataTable table = class2.Get_title();
            DataTable table2 = new DataTable();
            // With no title row, both title fields print empty rather than failing.
            if (table.Rows.Count > 0)
            {
                str = table.Rows[0]["title1"].ToString();
                str2 = table.Rows[0]["title2"].ToString();
            }
            // On the first tab, the report prints the rows not yet saved in dg_chkfunction, and
            // the header comes from the current combo texts and the date box.
            if (this.koliset.SelectedIndex == 0)
            {
                // An empty working grid ends the click silently, without a message.
                if (this.dg_chkfunction.RowCount == 0)
                {
                    return;
                }
                str3 = this.cmb_mahalechk.Text;
                funtype = this.cmb_functiontype.Text;
                vagozari = this.cmb_vagozari.Text;
                table2 = main.get_data_with_sort(this.dg_chkfunction);
                str6 = this.tb_datesanad.Text;
                // Unsaved rows have no voucher id yet, so a fixed label goes into the txt_sanad
                // field instead.
                sanad = "قبل از ثبت";
            }
            else
            {
                // Both the voucher list and the grid of its checks must have rows; otherwise
                // nothing is printed.
                if (this.dg_list_asnad_chk_dar.RowCount <= 0)
                {
                    return;
                }
                if (this.dg_sabt_chkdar.RowCount <= 0)
                {
                    return;
                }
                // The voucher id and date are taken from whichever voucher row is currently
                // selected.
                sanad = this.dg_list_asnad_chk_dar.GetRow().Cells["idsanad"].Value.ToString();
                sanad = sanad.Trim();
                str6 = this.dg_list_asnad_chk_dar.GetRow().Cells["dat"].Value.ToString();
                table2 = main.get_data_with_sort(this.dg_sabt_chkdar);
                DataSet set = new DataSet();
                long idsanad;
                // If the id text is not a number, TryParse leaves idsanad at 0 and the query below
                // searches for id 0.
                long.TryParse(sanad.Trim(), out idsanad);
                // The header values are read back from the saved voucher record rather than from
                // the combos, so they match what was stored.
                set = mainclass.selsql("select * from sanad() where idsanad=" + idsanad.ToString());
                if (set.Tables.Count > 0)
                {
                    if (set.Tables[0].Rows.Count > 0)
                    {
                        // mchk is stored one-based while combo items are zero-based. For example,
                        // an mchk of 3 selects item index 2, the third entry.
                        int num = Convert.ToInt32(set.Tables[0].Rows[0]["mchk"].ToString()) - 1;
                        str3 = this.cmb_mahalechk.Items[num].Text;
                        num = 0;
                        num = Convert.ToInt32(set.Tables[0].Rows[0]["fchk"].ToString());
                        // fchk and vchk are ids. Their display names come from the nam column of
                        // chk_fntype_dar and tafseal respectively.
                        funtype = mainclass.DLookup("nam", "chk_fntype_dar", "id=" + num.ToString());
                        num = 0;
                        num = Convert.ToInt32(set.Tables[0].Rows[0]["vchk"].ToString());
                        vagozari = mainclass.DLookup("nam", "tafseal", "id=" + num.ToString());
                    }
                }
            }
            try
            {
                // A missing template stops printing with a message before any report object is
                // created.
                if (!objstimal.isReportExists("chkdaryaftani_report.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست chkdaryaftani_report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                StiReport report = new StiReport();
                report.Load(main.getStimulReportsPath() + "chkdaryaftani_report.mrt");
                // The three if/else-if chains are independent, so every component is tested
                // against all seven names. Components that match no name keep the text from the
                // template.
                foreach (StiComponent component in report.GetComponents())
                {
                    if (component.Name == "txt_title1")
                    {
                        ((StiText)component).Text = str;
                    }
                    else if (component.Name == "txt_title2")
                    {
                        ((StiText)component).Text = str2;
                    }
                    if (component.Name == "txt_mahalchk")
                    {
                        ((StiText)component).Text = str3;
                    }
                    else if (component.Name == "txt_funtype")
                    {
                        ((StiText)component).Text = funtype;
                    }
                    if (component.Name == "txt_vagozari")
                    {
                        ((StiText)component).Text = vagozari;
                    }
                    else if (component.Name == "txt_date")
                    {
                        ((StiText)component).Text = str6;
                    }
                    else if (component.Name == "txt_sanad")
                    {
                        ((StiText)component).Text = sanad;
                    }
                }
                // The selected grid's rows become the report's data source after the header texts
                // are set.
                report.RegData(table2);
                printer_Option.Set_Stimuls_printer_Option1(report);
                // A Shift key held when focus reached the button opens the print dialog instead of
                // printing directly. The flag is cleared so the next click behaves normally.
                if (this.shiftState)
                {
                    this.shiftState = false;
                    myclass.s.showf(new frm_PrintDialog(report));
                }
                else if (printer_Option.IPC() > 0)
                {
                    report.PrinterSettings.ShowDialog = false;
                    report.Print();
                }
            }
            catch (Exception exception2)
            {
                // Any failure while loading, filling or printing is shown to the user and logged
                // under this form's name.
                MessageBox.Show(exception2.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,btn_print_sabt_Click()", exception2.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Records Shift here because btn_print_sabt_Click reads shiftState instead of checking the
        /// keyboard itself.
        /// </summary>
        private void btn_print_sabt_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
            {
                this.shiftState = true;
            }
        }

        /// <summary>
        /// The four buttons sit in a vertical column: sendall, sendone, returnone, returnall. Up
        /// and Down move along that column, Right goes to dg_chkfunction and Left goes to
        /// dg_definitechks. Setting IsInputKey keeps WinForms from also applying its own arrow
        /// navigation after the manual Focus call.
        /// </summary>
        private void btn_returnall_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                this.btn_returnone.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                this.dg_chkfunction.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                this.dg_definitechks.Focus();
                e.IsInputKey = true;
            }
        }

        private void btn_returnone_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Middle button of the column: Up goes to btn_sendone and Down goes to btn_returnall. The
        /// side arrows match the other buttons.
        /// </summary>
        private void btn_returnone_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    this.btn_sendone.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Down:
                    this.btn_returnall.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Left:
                    this.dg_definitechks.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Right:
                    this.dg_chkfunction.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }

        /// <summary>
        /// Top button of the column, so only the side arrows are remapped and Up or Down keep their
        /// default handling.
        /// </summary>
        private void btn_sendall_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Right)
            {
                this.dg_chkfunction.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Left)
            {
                this.dg_definitechks.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Up goes to btn_sendall and Down goes to btn_returnone, continuing the column order.
        /// </summary>
        private void btn_sendone_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    this.btn_sendall.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Down:
                    this.btn_returnone.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Left:
                    this.dg_definitechks.Focus();
                    e.IsInputKey = true;
                    break;

                case Keys.Right:
                    this.dg_chkfunction.Focus();
                    e.IsInputKey = true;
                    break;
            }
        }

        /// <summary>
        /// Computes tb_mande from the loaded balance (tb_mande_cast) and the sum of the working
        /// checks (tb_sum_chkfunc). The sign of the balance depends on the length of the tb_tsh
        /// text. Any other length leaves the result at 0.
        /// </summary>
        private void cal_mand()
        {
            try
            {
                // Reset first, so a failed conversion below, which is swallowed, still leaves 0
                // rather than a stale value.
                this.tb_mande.Value = 0;
                if (this.tb_tsh.Text.Trim().Length == 8)
                {
                    // With an 8-character tsh, the balance is used as is. For example, 1000 minus
                    // 300 gives 700.
                    this.tb_mande.Value = Convert.ToDecimal(mainclass.Nz(this.tb_mande_cast.Value.ToString(), "0")) - Convert.ToDecimal(mainclass.Nz(this.tb_sum_chkfunc.Value.ToString(), "0"));
                }
                if (this.tb_tsh.Text.Trim().Length == 6)
                {
                    // With a 6-character tsh, the balance is negated before the sum is subtracted.
                    // For example, -1000 minus 300 gives -1300.
                    this.tb_mande.Value = (-Convert.ToDecimal(mainclass.Nz(this.tb_mande_cast.Value.ToString(), "0")) - Convert.ToDecimal(mainclass.Nz(this.tb_sum_chkfunc.Value.ToString(), "0")));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the selected voucher for editing after several checks in order: period permission,
        /// not approved, user confirmation, no pending rows, edit permission, a nonzero mchk, and a
        /// successful insert_tempCh_dar_edit.
        /// </summary>
        private void change_sanad()
        {
            if (run_sp.chk_permis_sanad())
            {
                // mchk is read first because a value of 0 later blocks editing here. A null or
                // empty value counts as 0.
                int num = Convert.ToInt32(mainclass.Nz(this.dg_list_asnad_chk_dar.GetRow().Cells["mchk"].Value.ToString(), "0"));
                string str = this.dg_list_asnad_chk_dar.GetRow().Cells["idsanad"].Value.ToString();
                // An approved voucher is refused before the user is asked anything.
                if (main.chktaid(Convert.ToInt64(str)))
                {
                    MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (MessageBox.Show("آیا مایل به ویرایش ثبت موقت با شماره " + str.Trim() + " می باشید؟", "نرم  افزار حسابداري نمونه", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.No)
                {
                    // Editing is refused while dg_chkfunction still holds rows that have not been
                    // saved.
                    if (this.dg_chkfunction.RowCount > 0)
                    {
                        MessageBox.Show("ویرایش امکان پذیر نمی باشد زیرا در بخش ثبت اسناد دریافتنی اطلاعات ثبت نشده وجود دارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        // This call runs before the cup_edit check, so it happens even when that
                        // check then refuses the edit.
                        run_sp.close_tempCh_dar_edit(4, "0");
                        if (mainclass.cup_edit(0x16c, str))
                        {
                            if (num == 0)
                            {
                                MessageBox.Show("این ثبت موقت در ورِژن قبلی برنامه ثبت شده است و امکان ویرایش آن در این بخش وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                            else if (run_sp.insert_tempCh_dar_edit(str))
                            {
                                // The id is parsed before the dialog so the same voucher can be
                                // found again after the grids are reloaded.
                                int num2 = Convert.ToInt32(str);
                                frm_chkdaryafti_edit editForm = new frm_chkdaryafti_edit();
                                editForm.tb_numfact.Text = str;
                                // The form is shown modally, so the reload below runs only after
                                // the edit form closes.
                                myclass.s.showf_showdialog(editForm);
                                editForm.Dispose();
                                // Both grids are refilled so that they reflect changes made in the
                                // edit form.
                                this.fill_dg_chk_working();
                                this.fill_sabtdg_sanad();
                                try
                                {
                                    // Moves the selection back to the edited voucher. A failed
                                    // search is ignored and leaves whatever row the refill
                                    // selected.
                                    this.dg_list_asnad_chk_dar.Find(this.dg_list_asnad_chk_dar.RootTable.Columns["idsanad"], ConditionOperator.Equal, num2, 0, 1);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            else
                            {
                                MessageBox.Show("وضعیت یک یا چند چک موجود در این ثبت موقت تغییر کرده است ، امکان ویرایش این ثبت وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                        }
                        else
                        {
                            MessageBox.Show("شما مجوز تغییر اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("امکان ثبت و ویرایش ثبت موقت جدید در این دوره وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Enter moves through the entry chain: mahalechk, functiontype, vagozari, then the first
        /// enabled of visitor, l5, l6, and finally the definite-checks grid.
        /// </summary>
        private void cmb_functiontype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmb_vagozari.Focus();
            }
        }

        private void cmb_functiontype_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Typed text without a matching item leaves SelectedValue null, and Convert.ToInt32
            // turns that into 0. Such text is rejected and focus is kept on the combo.
            if (!string.IsNullOrEmpty(this.cmb_functiontype.Text.Trim()) && (Convert.ToInt32(this.cmb_functiontype.SelectedValue) == 0))
            {
                MessageBox.Show("لطفا نوع عملیات را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.cmb_functiontype.Focus();
            }
            else
            {
                // A valid choice rebuilds the vagozari list and reruns the balance logic directly,
                // because the selection may have changed without firing the handler.
                this.chang_cmbvagozari();
                this.cmb_vagozari_SelectedValueChanged(sender, e);
            }
        }

        private void cmb_mahalechk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmb_functiontype.Focus();
            }
        }

        private void cmb_mahalechk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Same rule as the other combos: non-empty text whose SelectedValue converts to 0 is
            // rejected.
            if (!string.IsNullOrEmpty(this.cmb_mahalechk.Text.Trim()) && (Convert.ToInt32(this.cmb_mahalechk.SelectedValue) == 0))
            {
                MessageBox.Show("لطفا محل چک را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.cmb_mahalechk.Focus();
            }
        }

        private void cmb_vagozari_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Left or Right clears the typed search, resets the pattern to "%%" and refills the list
        /// through fillcmbvagozar.
        /// </summary>
        private void cmb_vagozari_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    this.sstr_list = "";
                    this.tb_search_cast.Text = "";
                    this.cchar_list.Text = "%%";
                    this.fillcmbvagozar(this.op_vagozari);
                    break;

                case Keys.Up:
                    break;

                case Keys.Return:
                    // Enter skips controls that are disabled and falls back to the definite-checks
                    // grid.
                    if (this.mcb_visitor.Enabled)
                    {
                        this.mcb_visitor.Focus();
                    }
                    else if (this.cmb_l5.Enabled)
                    {
                        this.cmb_l5.Focus();
                    }
                    else if (this.cmb_l6.Enabled)
                    {
                        this.cmb_l6.Focus();
                    }
                    else
                    {
                        this.dg_definitechks.Focus();
                    }
                    break;

                default:
                    break;
            }
        }

        private void cmb_vagozari_KeyPress(object sender, KeyPressEventArgs e)
        {
            // flag is true for keys that are ignored. Keys that are appended are ASCII letters,
            // codes 128 to 254, codes 1515 to 1740, and the characters from '(' to '9' except '/'.
            // Backspace and space are ignored, so typing cannot remove characters; only Left or
            // Right resets the search.
            bool flag = ((e.KeyChar < 'A') || (e.KeyChar > 'Z')) && ((e.KeyChar < 'a') || (e.KeyChar > 'z')) && ((e.KeyChar <= 127) || (e.KeyChar >= 255)) && ((e.KeyChar <= 1514) || (e.KeyChar >= 1741)) && (!((e.KeyChar > '\'') && (e.KeyChar < ':')) || (e.KeyChar == '/'));
            if (!flag)
            {
                // Each accepted key extends the search. Typing "a" then "b" gives sstr_list "ab"
                // and a pattern of "%ab%", and the list is refilled with each key.
                this.sstr_list = this.sstr_list + e.KeyChar;
                this.tb_search_cast.Text = this.sstr_list;
                this.cchar_list.Text = "%" + this.sstr_list + "%";
                this.fillcmbvagozar(this.op_vagozari);
            }
        }

        private void cmb_vagozari_Leave(object sender, EventArgs e)
        {
            // Rejects unmatched text the same way as the other combos. Only a valid choice reaches
            // fill_tbvagozari.
            if (!string.IsNullOrEmpty(this.cmb_vagozari.Text.Trim()) && (Convert.ToInt32(this.cmb_vagozari.SelectedValue) == 0))
            {
                MessageBox.Show("لطفا محل واگذاری را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.cmb_vagozari.Focus();
            }
            else
            {
                this.fill_tbvagozari();
            }
        }

        private void cmb_vagozari_SelectedValueChanged(object sender, EventArgs e)
        {
            // Both combos must have a selected item, and flag_cast must be set, before the balance
            // is loaded and recomputed.
            if ((this.cmb_vagozari.SelectedIndex != -1) && (this.cmb_functiontype.SelectedIndex != -1))
            {
                if (this.flag_cast)
                {
                    // select_mand must run first because cal_mand reads the tb_mande_cast and
                    // tb_tsh values it sets.
                    this.select_mand();
                    this.cal_mand();
                }
            }
        }

        /// <summary>
        /// Enter continues the chain to cmb_l6 when it is enabled, otherwise to the definite-checks
        /// grid.
        /// </summary>
        private void cmb_l5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.cmb_l6.Enabled)
                {
                    this.cmb_l6.Focus();
                }
                else
                {
                    this.dg_definitechks.Focus();
                }
            }
        }

        private void cmb_l6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.dg_definitechks.Focus();
            }
        }

        private void dg_chk_working_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(this.dg_chk_working);
            }
        }

        /// <summary>
        /// A right click opens a non-modal settings window for this grid; each click opens a new
        /// one.
        /// </summary>
        private void dg_chk_working_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                new frmgridxsetting(this.dg_chk_working).Show();
            }
        }

        /// <summary>
        /// The if statements are independent checks on one key. Delete acts like clicking the
        /// return-one button, and Tab moves focus to btn_print.
        /// </summary>
        private void dg_chkfunction_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(this.dg_chkfunction);
            }
            if (e.KeyCode == Keys.Left)
            {
                this.btn_returnone.Focus();
            }
            if (e.KeyCode == Keys.Tab)
            {
                this.btn_print.Focus();
            }
            if (e.KeyCode == Keys.Delete)
            {
                this.btn_returnone_Click(sender, e);
            }
        }

        /// <summary>
        /// F9 edits the selected voucher, but only when the voucher list has rows.
        /// </summary>
        private void dg_sanad_chkdar_KeyDown(object sender, KeyEventArgs e)
        {
            if ((this.dg_list_asnad_chk_dar.RowCount > 0) && (e.KeyCode == Keys.F9))
            {
                this.change_sanad();
            }
        }

        private void dg_sanad_chkdar_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dg_list_asnad_chk_dar.RowCount > 0)
            {
                string str = this.dg_list_asnad_chk_dar.GetRow().Cells["idsanad"].Value.ToString();
                SqlConnection connection = new SqlConnection(mainclass.ConString());
                SqlCommand command = new SqlCommand();
                SqlDataAdapter adapter = new SqlDataAdapter();
                int num = 13;
                try
                {
                    DataSet dataSet = new DataSet();
                    dataSet.Clear();
                    connection.Open();
                    command = connection.CreateCommand();
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "chk_daryaftani_sp";
                    command.Parameters.AddWithValue("@st", num);
                    command.Parameters.AddWithValue("@numfact", str);
                    adapter = new SqlDataAdapter(command);
                    adapter.Fill(dataSet);
                    // The first result table becomes the grid source. If no table is returned, the
                    // resulting exception is only logged, not shown.
                    this.dg_sabt_chkdar.DataSource = dataSet.Tables[0];
                }
                catch (SqlException exception2)
                {
                    MessageBox.Show(exception2.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", exception2.Message.setlenformsg(), num.ToString());
                }
                catch (Exception exception4)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,fill_sabtdg_sanad()", exception4.Message.setlenformsg(), "");
                }
                finally
                {
                    // Closing in finally releases the connection on both the success and error
                    // paths.
                    connection.Close();
                }
            }
        }

        private void frm_chkdaryafti_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// uiButton1 is enabled only on the second tab and disabled on the first and third.
        /// </summary>
        private void koliset_SelectedTabChanged(object sender, TabEventArgs e)
        {
            if (this.koliset.SelectedIndex == 0)
            {
                this.uiButton1.Enabled = false;
            }
            if (this.koliset.SelectedIndex == 1)
            {
                this.uiButton1.Enabled = true;
            }
            if (this.koliset.SelectedIndex == 2)
            {
                this.uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Enter continues to the first enabled of cmb_l5 and cmb_l6, otherwise to the
        /// definite-checks grid.
        /// </summary>
        private void mcb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.cmb_l5.Enabled)
                {
                    this.cmb_l5.Focus();
                }
                else if (this.cmb_l6.Enabled)
                {
                    this.cmb_l6.Focus();
                }
                else
                {
                    this.dg_definitechks.Focus();
                }
            }
        }

        private void mcb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_l5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_l6_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_sort_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_searchtype_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_def_chks_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sum_chkfunc_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mande_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sharhsanad_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_datesanad_Leave_1(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // The date text is replaced with the machdate result only when isdatep accepts it.
            // Otherwise the typed text stays unchanged.
            string str = main.machdate(this.tb_datesanad.Text);
            if (main.isdatep(str))
            {
                this.tb_datesanad.Text = str;
            }
        }

        private void tb_sanadcontinue_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_mahalechk_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_functiontype_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_vagozari_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_l5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_l6_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_sort_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_searchtype_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_def_chks_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mande_cast_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sum_chkfunc_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mande_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sharhsanad_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_datesanad_Enter_1(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_sanadcontinue_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {
        }

        private void select_mand()
        {
            if (Convert.ToInt32(this.cmb_functiontype.SelectedValue) == 2)
            {
                int num = Convert.ToInt32(this.cmb_vagozari.SelectedValue);
                DataSet dataSet = new DataSet();
                SqlConnection connection = new SqlConnection(mainclass.ConString());
                SqlCommand command = new SqlCommand();
                SqlDataAdapter adapter = new SqlDataAdapter();
                try
                {
                    connection.Open();
                    command = connection.CreateCommand();
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "chk_daryaftani_sp";
                    // CommandTimeout is in seconds, so 0x16e360 allows 1,500,000 seconds before
                    // the query times out.
                    command.CommandTimeout = 0x16e360;
                    command.Parameters.AddWithValue("@idcast", num);
                    command.Parameters.AddWithValue("@st", 15);
                    adapter = new SqlDataAdapter(command);
                    dataSet.Clear();
                    adapter.Fill(dataSet);
                    // The first row's mand becomes the balance and its tsh text becomes the value
                    // whose length cal_mand tests. With no row, both are reset.
                    if (dataSet.Tables[0].Rows.Count > 0)
                    {
                        this.tb_mande_cast.Value = Convert.ToDecimal(mainclass.Nz(dataSet.Tables[0].Rows[0]["mand"].ToString(), "0"));
                        this.tb_tsh.Text = dataSet.Tables[0].Rows[0]["tsh"].ToString();
                    }
                    else
                    {
                        this.tb_mande_cast.Text = "0";
                        this.tb_tsh.Text = "";
                    }
                }
                catch (SqlException exception2)
                {
                    // SQL errors are shown and logged with the @st value 15. Other errors are only
                    // logged, and in both cases the boxes keep their previous values.
                    MessageBox.Show(exception2.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "chk_daryaftani_sp", exception2.Message.setlenformsg(), "15");
                }
                catch (Exception exception4)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,chk_daryaftani_sp()", exception4.Message.setlenformsg(), "");
                }
                finally
                {
                    connection.Close();
                }
            }
            else
            {
                this.tb_mande_cast.Text = "0";
                this.tb_tsh.Text = "";
            }
        }

        private void tb_datesanad_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the date jumps straight to the confirm button.
            if (e.KeyCode == Keys.Return)
            {
                this.btn_confirm.Focus();
            }
        }

        private void tb_datesanad_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btn_confirm.Focus();
            }
        }

        private void tb_mande_Click(object sender, EventArgs e)
        {
        }

        private void tb_mande_cast_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter moves to the date box when it is enabled, otherwise directly to the confirm
        /// button.
        /// </summary>
        private void tb_sharhsanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.tb_datesanad.Enabled)
                {
                    this.tb_datesanad.Focus();
                }
                else
                {
                    this.btn_confirm.Focus();
                }
            }
        }
    }
}
