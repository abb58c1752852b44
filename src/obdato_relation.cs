/*
 * Maintains the account lists that each posting area uses, with one GridEX per page of tc_obdato,
 * all read and written through the stored procedure obdato_relation_sp, whose @st picks the
 * action: 1 loads a list, 2 deletes an entry, 4 and 5 reset and set def flags, 21 checks whether a
 * delete is allowed. Load fills every grid and, when globalvarable.show_tolid is 0, removes pages
 * 15 to 18, moving every later page down four indices. Each button handler therefore maps
 * SelectedIndex to st_obdato through its own switch that branches on show_tolid, then reloads only
 * the current page through refresh_grid.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class obdato_relation : orginal1
    {
        /// <summary>
        /// Builds the designer controls and wires every grid, button and form handler; no data is
        /// loaded until the Load event runs tc_obdato_Load.
        /// </summary>
        public obdato_relation()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Recomputes which of Add, Delete and Edit are enabled for the newly selected page. Each
        /// button is first switched on, and every later rule can only switch it off, so the rules
        /// inside one button's block can be reordered without one undoing another.
        /// </summary>
        private void tb_obdato_SelectedIndexChanged(object sender, EventArgs e)
        {
            bt_del.Enabled = true;
            // Tabs 4 to 11 are the group-based lists, using st_obdato 5 to 10, 14 and 17. Delete is
            // turned off on all of them.
            if (tc_obdato.SelectedIndex > 3 && tc_obdato.SelectedIndex <= 11)
            {
                bt_del.Enabled = false;
            }
            // In C# the non-short-circuit | binds tighter than &&, so this reads show_tolid ==
            // 1392 && (index is one of the listed values). With all 24 pages present, 15 to 18
            // hold the grids dg_dar_j, dg_sakhta, dg_sar and dg_dast, and 22 and 23 hold dg_mojodi
            // and dg_avma_bay.
            if (globalvarable.show_tolid == 1392 && tc_obdato.SelectedIndex == 15 | tc_obdato.SelectedIndex == 16 | tc_obdato.SelectedIndex == 17 | tc_obdato.SelectedIndex == 18 | tc_obdato.SelectedIndex == 25 | tc_obdato.SelectedIndex == 26 | tc_obdato.SelectedIndex == 22 | tc_obdato.SelectedIndex == 23)
            {
                bt_del.Enabled = false;
            }
            // Same grouping as above. Here the index is matched against the shortened page order
            // left by tc_obdato_Load, where 18 is dg_mojodi and 19 is dg_avma_bay, the same two
            // grids the 1392 rule covers at 22 and 23.
            if (globalvarable.show_tolid != 1392 && tc_obdato.SelectedIndex == 18 | tc_obdato.SelectedIndex == 19)
            {
                bt_del.Enabled = false;
            }

            // Add follows the Delete rules, but each rule applies only when globalvarable.kala_sar
            // is 1; with any other kala_sar value Add stays on for every page.
            bt_add.Enabled = true;
            if (tc_obdato.SelectedIndex > 3 && tc_obdato.SelectedIndex <= 11 && globalvarable.kala_sar == 1)
            {
                bt_add.Enabled = false;
            }
            // Index 18 here, and 19 in the next rule, are dg_mojodi and dg_avma_bay in the
            // shortened page order.
            if (globalvarable.kala_sar == 1 && globalvarable.show_tolid != 1392 && tc_obdato.SelectedIndex == 18)
            {
                bt_add.Enabled = false;
            }
            if (globalvarable.kala_sar == 1 && globalvarable.show_tolid != 1392 && tc_obdato.SelectedIndex == 19)
            {
                bt_add.Enabled = false;
            }
            // Grouped as in the Delete rule for show_tolid 1392: both flags must hold and the
            // index must be in the list.
            if (globalvarable.show_tolid == 1392 && globalvarable.kala_sar == 1 && tc_obdato.SelectedIndex == 15 | tc_obdato.SelectedIndex == 16 | tc_obdato.SelectedIndex == 17 | tc_obdato.SelectedIndex == 18 | tc_obdato.SelectedIndex == 25 | tc_obdato.SelectedIndex == 26 | tc_obdato.SelectedIndex == 22 | tc_obdato.SelectedIndex == 23)
            {
                bt_add.Enabled = false;
            }
            // Edit starts on, is switched off for the first four pages and for a fixed set of
            // pages in each layout, and finally for every page when kala_sar is 1.
            bt_edit.Enabled = true;
            // Pages 0 to 3 never enable Edit. The designer sets bt_edit.Enabled to false, which
            // already matches this rule for page 0, the page shown at start.
            if (tc_obdato.SelectedIndex < 4)
            {
                bt_edit.Enabled = false;
            }
            // With all pages present, Edit is left on, before the kala_sar rule, for pages 4 to
            // 11, 15 to 18, 22 and 23.
            if (globalvarable.show_tolid == 1392 && tc_obdato.SelectedIndex == 12 | tc_obdato.SelectedIndex == 13 | tc_obdato.SelectedIndex == 14 | tc_obdato.SelectedIndex == 19 | tc_obdato.SelectedIndex == 20 | tc_obdato.SelectedIndex == 21)
            {
                bt_edit.Enabled = false;
            }
            // In the shortened order, Edit is left on only for pages 4 to 11 and 18 (dg_mojodi);
            // indices 12 to 17 and 19 are switched off.
            if (globalvarable.show_tolid != 1392 && tc_obdato.SelectedIndex == 12 | tc_obdato.SelectedIndex == 13 | tc_obdato.SelectedIndex == 14 | tc_obdato.SelectedIndex == 15 | tc_obdato.SelectedIndex == 16 | tc_obdato.SelectedIndex == 17 | tc_obdato.SelectedIndex == 19)
            {
                bt_edit.Enabled = false;
            }
            // Runs last and tests only kala_sar, so kala_sar 1 disables Edit on every page
            // whatever the earlier rules chose.
            if (globalvarable.kala_sar == 1)
            {
                bt_edit.Enabled = false;
            }

        }
        void refresh_grid(int st_obdato)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            // A fresh DataSet on every call, so binding replaces the grid's previous source rather
            // than adding to it.
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand cm1 = con.CreateCommand();
                cm1.CommandType = CommandType.StoredProcedure;
                cm1.CommandText = "obdato_relation_sp";
                // @st 1 selects the list query, and @st_obdato chooses which list it returns.
                cm1.Parameters.AddWithValue("@st", 1);
                cm1.Parameters.AddWithValue("@st_obdato", st_obdato);
                SqlDataAdapter da1 = new SqlDataAdapter(cm1);
                // The connection is already open, so Fill leaves it open afterwards; the finally
                // block is what closes it.
                da1.Fill(ds);
            }
            catch (SqlException es)
            {
                // A SQL error is shown and logged with the tag "1". The method then returns before
                // the switch, so the grid keeps whatever it showed before.
                MessageBox.Show(es.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("obdato_relation", "obdato_relation_sp", es.Message.setlenformsg(), "1");
                return;
            }
            catch (Exception ex)
            {
                // Any other failure takes the same path but is logged with an empty tag.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("obdato_relation", "obdato_relation_sp", ex.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                // finally also runs after the returns in the catch blocks, so the connection is
                // closed on every path.
                con.Close();
            }
            // st_obdato follows the procedure's numbering, not the tab order. For example, tab 10 is
            // 14, tab 12 is 30 and tab 23 is 46. A value with no case here still runs the query
            // but binds no grid.
            switch (st_obdato)
            {
                case 1:
                    {
                        // Every case reads ds.Tables[0], so the procedure must return at least one
                        // result set for each st_obdato listed in this switch.
                        dg_obdato_sandogh.DataSource = ds.Tables[0];
                        break;
                    }
                case 2:
                    {
                        dg_obdato_bank.DataSource = ds.Tables[0];
                        break;
                    }
                case 3:
                    {
                        dg_obdato_bay_haz.DataSource = ds.Tables[0];
                        break;
                    }
                case 4:
                    {
                        dg_obdato_haz.DataSource = ds.Tables[0];
                        break;
                    }
                // st_obdato 5 to 10 bind the grouped lists on pages 4 to 9, one step ahead of the
                // page index: 5 is dg_bay on page 4, and 10 is dg_takhseall on page 9.
                case 5:
                    {
                        dg_bay.DataSource = ds.Tables[0];
                        break;
                    }
                case 6:
                    {
                        dg_seall.DataSource = ds.Tables[0];
                        break;
                    }
                case 7:
                    {
                        dg_rbay.DataSource = ds.Tables[0];
                        break;
                    }
                case 8:
                    {
                        dg_rseall.DataSource = ds.Tables[0];
                        break;
                    }
                case 9:
                    {
                        dg_takhbay.DataSource = ds.Tables[0];
                        break;
                    }
                case 10:
                    {
                        dg_takhseall.DataSource = ds.Tables[0];
                        break;
                    }
                // 11 binds dg_mojodi, which sits at index 22 with all pages present or at 18 in
                // the shortened order.
                case 11:
                    {
                        dg_mojodi.DataSource = ds.Tables[0];
                        break;
                    }
                case 14:
                    {
                        dg_avma.DataSource = ds.Tables[0];
                        break;
                    }
                case 17:
                    {
                        dg_f_rafta.DataSource = ds.Tables[0];
                        break;
                    }
                // 30 to 32 bind pages 12 to 14: dg_chk_p, dg_asnad_dar and dg_obdato_karpardaz.
                case 30:
                    {
                        dg_chk_p.DataSource = ds.Tables[0];
                        break;
                    }
                case 31:
                    {
                        dg_asnad_dar.DataSource = ds.Tables[0];
                        break;
                    }
                case 32:
                    {
                        dg_obdato_karpardaz.DataSource = ds.Tables[0];
                        break;
                    }
                // 12 and 13 bind dg_sakhta and dg_dar_j. 12 belongs to page 16 and 13 to page 15,
                // the reverse of their index order.
                case 12:
                    {
                        dg_sakhta.DataSource = ds.Tables[0];
                        break;
                    }
                case 13:
                    {
                        dg_dar_j.DataSource = ds.Tables[0];
                        break;
                    }
                case 18:
                    {
                        dg_sar.DataSource = ds.Tables[0];
                        break;
                    }
                case 19:
                    {
                        dg_dast.DataSource = ds.Tables[0];
                        break;
                    }
                // 21, 22 and 37 bind dg_antzam, dg_t_antzam and dg_karkonan, which sit at 19 to 21
                // with all pages present or at 15 to 17 in the shortened order.
                case 21:
                    {
                        dg_antzam.DataSource = ds.Tables[0];
                        break;
                    }
                case 22:
                    {
                        dg_t_antzam.DataSource = ds.Tables[0];
                        break;
                    }
                case 37:
                    {
                        dg_karkonan.DataSource = ds.Tables[0];
                        break;
                    }
                // 46 binds dg_avma_bay, the last page: index 23, or 19 in the shortened order.
                case 46:
                    {
                        dg_avma_bay.DataSource = ds.Tables[0];
                        break;
                    }
            }
        }
        void del_obdato(int idmoin, int idgroup, int typ)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());

            try
            {
                con.Open();
                SqlCommand pcmd = con.CreateCommand();
                pcmd.CommandType = CommandType.StoredProcedure;
                pcmd.CommandText = "obdato_relation_sp";
                pcmd.Parameters.AddWithValue("@st", 2);
                pcmd.Parameters.AddWithValue("@idmoin", idmoin);
                pcmd.Parameters.AddWithValue("@idgroup", idgroup);
                pcmd.Parameters.AddWithValue("@typ", typ);
                // The affected-row count from ExecuteNonQuery is not read, so a delete that
                // matches nothing shows no message.
                pcmd.ExecuteNonQuery();

            }
            catch (SqlException es)
            {
                // Unlike in refresh_grid, these catch blocks do not return, so the page is
                // reloaded after a failed delete too and simply shows the unchanged list.
                MessageBox.Show(es.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("obdato_relation", "obdato_relation_sp", es.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("obdato_relation", "obdato_relation_sp", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Closed before the reload, so refresh_grid opens its own connection instead of
                // sharing this one.
                con.Close();
            }
            // Maps the tab index back to st_obdato. This mapping must stay in step with the matching
            // switches in bt_add_Click and uiButton1_Click.
            switch (tc_obdato.SelectedIndex)
            {
                case 0:
                    {
                        refresh_grid(1);
                        break;
                    }
                case 1:
                    {
                        refresh_grid(2);
                        break;
                    }
                case 2:
                    {
                        refresh_grid(3);
                        break;
                    }
                case 3:
                    {
                        refresh_grid(4);
                        break;
                    }
                case 4:
                    {
                        refresh_grid(5);
                        break;
                    }
                case 5:
                    {
                        refresh_grid(6);
                        break;
                    }
                case 6:
                    {
                        refresh_grid(7);
                        break;
                    }
                case 7:
                    {
                        refresh_grid(8);
                        break;
                    }
                case 8:
                    {
                        refresh_grid(9);
                        break;
                    }
                case 9:
                    {
                        refresh_grid(10);
                        break;
                    }
                // Pages 10 and 11 jump to 14 and 17, the numbers refresh_grid binds to dg_avma and
                // dg_f_rafta.
                case 10:
                    {
                        refresh_grid(14);
                        break;
                    }
                case 11:
                    {
                        refresh_grid(17);
                        break;
                    }
                case 12:
                    {
                        refresh_grid(30);
                        break;
                    }
                case 13:
                    {
                        refresh_grid(31);
                        break;
                    }
                case 14:
                    {
                        refresh_grid(32);
                        break;
                    }
                // Index 15 is dg_dar_j (st_obdato 13) when show_tolid is 1392. Otherwise it is the
                // shifted antzam page (st_obdato 21).
                case 15:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            refresh_grid(13);
                        }
                        else
                        {
                            refresh_grid(21);
                        }
                        break;
                    }
                case 16:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            refresh_grid(12);
                        }
                        else
                        {
                            refresh_grid(22);
                        }
                        break;
                    }
                case 17:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            refresh_grid(18);
                        }
                        else
                        {
                            refresh_grid(37);
                        }
                        break;
                    }
                // Index 18 reloads st_obdato 19 (dg_dast) without testing show_tolid. In the
                // shortened order Delete is disabled on index 18, so this case is reached from the
                // button only when show_tolid is 1392.
                case 18:
                    {
                        refresh_grid(19);
                        break;
                    }
                // 19, 20 and 21 follow the full order (dg_antzam, dg_t_antzam, dg_karkonan).
                // Indices 22 and 23 have no case, and Delete is off on both when show_tolid is
                // 1392.
                case 19:
                    {
                        refresh_grid(21);
                        break;
                    }
                case 20:
                    {
                        refresh_grid(22);
                        break;
                    }
                case 21:
                    {
                        refresh_grid(37);
                        break;
                    }
            }
        }
        /// <summary>
        /// Fills every grid while all 24 pages still exist, then trims the page list, selects the
        /// first page and applies saved grid settings. refresh_grid binds by grid rather than by
        /// page, so grids on pages removed later are still loaded.
        /// </summary>
        private void tc_obdato_Load(object sender, EventArgs e)
        {
            refresh_grid(1);
            refresh_grid(2);
            refresh_grid(3);
            refresh_grid(4);
            refresh_grid(5);
            refresh_grid(6);
            refresh_grid(7);
            refresh_grid(8);
            refresh_grid(9);
            refresh_grid(10);
            refresh_grid(11);
            refresh_grid(12);
            refresh_grid(13);
            refresh_grid(14);
            // The 26 calls cover all 24 grids: each st_obdato that refresh_grid binds appears
            // once, plus 15 and 16, which bind nothing.
            refresh_grid(15);
            refresh_grid(16);
            refresh_grid(17);
            refresh_grid(18);
            refresh_grid(19);
            refresh_grid(21);
            refresh_grid(22);
            refresh_grid(30);
            refresh_grid(31);

            refresh_grid(32);
            refresh_grid(37);
            refresh_grid(46);

            // The four pages are removed only when show_tolid is exactly 0.
            if (globalvarable.show_tolid == 0)
            {
                // Removes from the highest index down, so each RemoveAt leaves the lower indices
                // in place: 18, 17, 16 and 15 take out tabPage19, tabPage18, tabPage17 and
                // tabPage16 (dg_dast, dg_sar, dg_sakhta, dg_dar_j). Afterwards tabPage20 to
                // tabPage24 sit at indices 15 to 19, the shortened order the handlers expect.
                tc_obdato.TabPages.RemoveAt(18);
                tc_obdato.TabPages.RemoveAt(17);
                tc_obdato.TabPages.RemoveAt(16);
                tc_obdato.TabPages.RemoveAt(15);
            }
            
            // Selects the first page after the removals, so the form starts on page 0 with the
            // button states that page calls for.
            tc_obdato.SelectedIndex = 0;

            // When grid_setting is on, each grid restores its stored layout through
            // LoadComponentSettings. All 24 grids are listed, including those whose pages were
            // just removed.
            if (globalvarable.grid_setting)
            {
                dg_antzam.LoadComponentSettings();
                dg_asnad_dar.LoadComponentSettings();
                dg_avma.LoadComponentSettings();
                dg_bay.LoadComponentSettings();
                dg_chk_p.LoadComponentSettings();
                dg_dar_j.LoadComponentSettings();
                dg_dast.LoadComponentSettings();
                dg_f_rafta.LoadComponentSettings();
                dg_karkonan.LoadComponentSettings();
                dg_obdato_bank.LoadComponentSettings();
                dg_obdato_bay_haz.LoadComponentSettings();
                dg_obdato_haz.LoadComponentSettings();
                dg_obdato_karpardaz.LoadComponentSettings();
                dg_obdato_sandogh.LoadComponentSettings();
                dg_mojodi.LoadComponentSettings();
                dg_rbay.LoadComponentSettings();
                dg_rseall.LoadComponentSettings();
                dg_sakhta.LoadComponentSettings();
                dg_sar.LoadComponentSettings();
                dg_seall.LoadComponentSettings();
                dg_t_antzam.LoadComponentSettings();
                dg_takhbay.LoadComponentSettings();
                dg_takhseall.LoadComponentSettings();
                dg_avma_bay.LoadComponentSettings();
            }
            // myclass.s.frm_load receives the form only after its data, pages and grid settings
            // are in place.
            CYVELIN.myclass.s.frm_load(this);

        }
        /// <summary>
        /// Exit button. Close raises FormClosing, which saves the form settings, and then
        /// FormClosed.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Delete button. It first asks check_del whether the selected entry may go, then reads the
        /// current row of the page's grid and passes its id, group id and typ to del_obdato. An
        /// empty grid or a grid with no current row ends the click without a message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // A non-zero result means the delete is restricted, and check_del also returns 1 when
            // its own query fails. Only the pages listed below act on the result; a page without a
            // case leaves the switch and continues to the delete.
            if (check_del() != 0)
            {
                switch (tc_obdato.SelectedIndex)
                {
                    // Page 0 (dg_obdato_sandogh) shows a plain MessageBox with no caption or icon
                    // and stops.
                    case 0:
                        {
                            MessageBox.Show("از این سر فصل در ثبت  اتوماتیک تعدادی از اسناد استفاده شده است وامکان حذف آن وجود ندارد");
                            return;
                        }

                    // Pages 1, 12, 13 and 20 share one right-to-left error message and stop.
                    case 1:
                    case 12:
                    case 13:
                    case 20:
                        {
                            MessageBox.Show(" تعدادی بانک در سیستم تعریف شده است که به واسطه آن سر فصلهای مرتبطی برای سایر حسابها ایجاد شده است و حذف این حساب معین موجب \n\r ایجاد مشکل در بخشهای مختلف برنامه میگردد \n\r  امکان حذف این حساب معین از این لیست وجود ندارد ", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }

                    // Index 16 is blocked only in the shortened order (show_tolid 0), where it
                    // holds dg_t_antzam; with all pages present it holds dg_sakhta and the delete
                    // goes ahead.
                    case 16:
                        {
                            if (globalvarable.show_tolid == 0)
                            {
                                MessageBox.Show(" تعدادی بانک در سیستم تعریف شده است که به واسطه آن سر فصلهای مرتبطی برای سایر حسابها ایجاد شده است و حذف این حساب معین موجب \n\r ایجاد مشکل در بخشهای مختلف برنامه میگردد \n\r  امکان حذف این حساب معین از این لیست وجود ندارد ", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            break;
                        }

                    // Pages 14 and 15 ignore the result and continue to the delete.
                    case 14:
                    case 15:
                        {
                            break;
                        }

                }
            }
            // Defaults for pages without groups: idgroup and typ stay 0 and only idmoin is filled.
            int idmoin = 0;
            int idgroup = 0;
            int typ = 0;
            // The chain of ifs picks the grid for the selected page. Each block returns early when
            // the grid has no rows or when Row is below 0, meaning no current row.
            if (tc_obdato.SelectedIndex == 0)
            {
                if (dg_obdato_sandogh.RowCount == 0)
                    return;
                if (dg_obdato_sandogh.Row < 0)
                    return;
                // Ungrouped grids read id through GetRow().Cells and grouped grids through
                // GetValue. Both read the current row.
                idmoin = Convert.ToInt32(dg_obdato_sandogh.GetRow().Cells["id"].Value);
            }
            if (tc_obdato.SelectedIndex == 1)
            {
                if (dg_obdato_bank.RowCount == 0)
                    return;
                if (dg_obdato_bank.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_obdato_bank.GetRow().Cells["id"].Value);
            }
            if (tc_obdato.SelectedIndex == 2)
            {
                if (dg_obdato_bay_haz.RowCount == 0)
                    return;
                if (dg_obdato_bay_haz.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_obdato_bay_haz.GetRow().Cells["id"].Value);
            }
            if (tc_obdato.SelectedIndex == 3)
            {
                if (dg_obdato_haz.RowCount == 0)
                    return;
                if (dg_obdato_haz.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_obdato_haz.GetRow().Cells["id"].Value);
            }
            // Pages 4 to 11 are the grouped lists. They also send idgroup and a typ from 1 to 8 in
            // page order, the same typ values their CellValueChanged handlers pass to
            // reset_all_def: dg_bay is typ 1 and dg_f_rafta is typ 8, for example.
            if (tc_obdato.SelectedIndex == 4)
            {
                if (dg_bay.RowCount == 0)
                    return;
                if (dg_bay.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_bay.GetValue("id"));
                idgroup = Convert.ToInt32(dg_bay.GetValue("idgroup"));

                typ = 1;
            }
            if (tc_obdato.SelectedIndex == 5)
            {
                if (dg_seall.RowCount == 0)
                    return;
                if (dg_seall.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_seall.GetValue("id"));
                idgroup = Convert.ToInt32(dg_seall.GetValue("idgroup"));

                typ = 2;
            }
            if (tc_obdato.SelectedIndex == 6)
            {
                if (dg_rbay.RowCount == 0)
                    return;
                if (dg_rbay.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_rbay.GetValue("id"));
                idgroup = Convert.ToInt32(dg_rbay.GetValue("idgroup"));
                typ = 3;
            }
            if (tc_obdato.SelectedIndex == 7)
            {
                if (dg_rseall.RowCount == 0)
                    return;
                if (dg_rseall.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_rseall.GetValue("id"));
                idgroup = Convert.ToInt32(dg_rseall.GetValue("idgroup"));
                typ = 4;
            }
            if (tc_obdato.SelectedIndex == 8)
            {
                if (dg_takhbay.RowCount == 0)
                    return;
                if (dg_takhbay.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_takhbay.GetValue("id"));
                idgroup = Convert.ToInt32(dg_takhbay.GetValue("idgroup"));
                typ = 5;
            }
            if (tc_obdato.SelectedIndex == 9)
            {
                if (dg_takhseall.RowCount == 0)
                    return;
                if (dg_takhseall.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_takhseall.GetValue("id"));
                idgroup = Convert.ToInt32(dg_takhseall.GetValue("idgroup"));
                typ = 6;
            }
            if (tc_obdato.SelectedIndex == 10)
            {
                if (dg_avma.RowCount == 0)
                    return;
                if (dg_avma.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_avma.GetValue("id"));
                idgroup = Convert.ToInt32(dg_avma.GetValue("idgroup"));
                typ = 7;
            }
            if (tc_obdato.SelectedIndex == 11)
            {
                if (dg_f_rafta.RowCount == 0)
                    return;
                if (dg_f_rafta.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_f_rafta.GetValue("id"));
                idgroup = Convert.ToInt32(dg_f_rafta.GetValue("idgroup"));
                typ = 8;
            }
            if (tc_obdato.SelectedIndex == 12)
            {
                if (dg_chk_p.RowCount == 0)
                    return;
                if (dg_chk_p.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_chk_p.GetRow().Cells["id"].Value);
            }
            if (tc_obdato.SelectedIndex == 13)
            {
                if (dg_asnad_dar.RowCount == 0)
                    return;
                if (dg_asnad_dar.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_asnad_dar.GetRow().Cells["id"].Value);
            }
            if (tc_obdato.SelectedIndex == 14)
            {
                if (dg_obdato_karpardaz.RowCount == 0)
                    return;
                if (dg_obdato_karpardaz.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_obdato_karpardaz.GetRow().Cells["id"].Value);
            }
            // With all pages present, index 15 is dg_dar_j with typ 15. In the shortened order it
            // is dg_antzam, sent without group or typ.
            if (tc_obdato.SelectedIndex == 15)
            {
                if (globalvarable.show_tolid == 1392)
                {
                    if (dg_dar_j.RowCount == 0)
                        return;
                    if (dg_dar_j.Row < 0)
                        return;
                    idmoin = Convert.ToInt32(dg_dar_j.GetValue("id"));
                    idgroup = Convert.ToInt32(dg_dar_j.GetValue("idgroup"));
                    typ = 15;
                }
                else
                {
                    if (dg_antzam.RowCount == 0)
                        return;
                    if (dg_antzam.Row < 0)
                        return;
                    idmoin = Convert.ToInt32(dg_antzam.GetValue("id"));
                }
            }
            // Index 16 is dg_sakhta (typ 16), or dg_t_antzam without group or typ in the shortened
            // order.
            if (tc_obdato.SelectedIndex == 16)
            {
                if (globalvarable.show_tolid == 1392)
                {
                    if (dg_sakhta.RowCount == 0)
                        return;
                    if (dg_sakhta.Row < 0)
                        return;
                    idmoin = Convert.ToInt32(dg_sakhta.GetValue("id"));
                    idgroup = Convert.ToInt32(dg_sakhta.GetValue("idgroup"));
                    typ = 16;
                }
                else
                {
                    if (dg_t_antzam.RowCount == 0)
                        return;
                    if (dg_t_antzam.Row < 0)
                        return;
                    idmoin = Convert.ToInt32(dg_t_antzam.GetValue("id"));
                }
            }
            // Index 17 is dg_sar (typ 17), or dg_karkonan without group or typ in the shortened
            // order.
            if (tc_obdato.SelectedIndex == 17)
            {
                if (globalvarable.show_tolid == 1392)
                {
                    if (dg_sar.RowCount == 0)
                        return;
                    if (dg_sar.Row < 0)
                        return;
                    idmoin = Convert.ToInt32(dg_sar.GetValue("id"));
                    idgroup = Convert.ToInt32(dg_sar.GetValue("idgroup"));
                    typ = 17;
                }
                else
                {
                    if (dg_karkonan.RowCount == 0)
                        return;
                    if (dg_karkonan.Row < 0)
                        return;
                    idmoin = Convert.ToInt32(dg_karkonan.GetValue("id"));
                }
            }
            // Index 18 always reads dg_dast with typ 18; Delete is disabled on index 18 in the
            // shortened order.
            if (tc_obdato.SelectedIndex == 18)
            {
                if (dg_dast.RowCount == 0)
                    return;
                if (dg_dast.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_dast.GetValue("id"));
                idgroup = Convert.ToInt32(dg_dast.GetValue("idgroup"));
                typ = 18;
            }
            // Indices 19 to 21 are read in the full order only: dg_antzam, dg_t_antzam and
            // dg_karkonan.
            if (tc_obdato.SelectedIndex == 19)
            {
                if (dg_antzam.RowCount == 0)
                    return;
                if (dg_antzam.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_antzam.GetRow().Cells["id"].Value);
            }
            if (tc_obdato.SelectedIndex == 20)
            {
                if (dg_t_antzam.RowCount == 0)
                    return;
                if (dg_t_antzam.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_t_antzam.GetRow().Cells["id"].Value);
            }
            if (tc_obdato.SelectedIndex == 21)
            {
                if (dg_karkonan.RowCount == 0)
                    return;
                if (dg_karkonan.Row < 0)
                    return;
                idmoin = Convert.ToInt32(dg_karkonan.GetRow().Cells["id"].Value);
            }

            // Runs the delete and reloads the current page; no confirmation is asked first.
            del_obdato(idmoin, idgroup, typ);

        }
        /// <summary>
        /// Maps the current tab to st_obdato and opens the matching dialog modally. It then reloads
        /// that tab's grid so new links appear.
        /// </summary>
        private void bt_add_Click(object sender, EventArgs e)
        {
            // Repeats the disabling rules of tb_obdato_SelectedIndexChanged for kala_sar 1 on the
            // group-based tabs.
            if (globalvarable.kala_sar == 1 && (tc_obdato.SelectedIndex > 3 && tc_obdato.SelectedIndex <= 11))
            {
                return;
            }
            // Grouped as in tb_obdato_SelectedIndexChanged, but with no show_tolid test, so with
            // kala_sar 1 the click returns on these indices in both page orders.
            if (globalvarable.kala_sar == 1 && tc_obdato.SelectedIndex == 15 | tc_obdato.SelectedIndex == 16 | tc_obdato.SelectedIndex == 17 | tc_obdato.SelectedIndex == 18 | tc_obdato.SelectedIndex == 25 | tc_obdato.SelectedIndex == 26 | tc_obdato.SelectedIndex == 22)
            {
                return;
            }
            // idgroup stays 0 unless a grouped page sets it below.
            int st_obdato = 0;
            int idgroup = 0;
            switch (tc_obdato.SelectedIndex)
            {
                case 0:
                    {
                        st_obdato = 1;
                        break;
                    }
                case 1:
                    {
                        st_obdato = 2;
                        break;
                    }
                case 2:
                    {
                        st_obdato = 3;
                        break;
                    }
                case 3:
                    {
                        st_obdato = 4;
                        break;
                    }
                case 4:
                    {
                        st_obdato = 5;
                        if (dg_bay.RowCount > 0)
                        {
                            // Grouped pages pass the id column of the grid's first row
                            // (GetRow(0)), not of the current row, as idgroup, or 0 when the grid
                            // is empty. If dg_bay's first row has id 12, the dialog opens as
                            // obdato_change_kala(0, 0, 5, 12).
                            idgroup = Convert.ToInt32(dg_bay.GetRow(0).Cells["id"].Value);
                        }
                        break;
                    }
                case 5:
                    {
                        st_obdato = 6;
                        if (dg_seall.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_seall.GetRow(0).Cells["id"].Value);
                        }
                        break;
                    }
                case 6:
                    {
                        st_obdato = 7;
                        if (dg_rbay.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_rbay.GetRow(0).Cells["id"].Value);
                        }
                        break;
                    }
                case 7:
                    {
                        st_obdato = 8;
                        if (dg_rseall.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_rseall.GetRow(0).Cells["id"].Value);
                        }
                        break;
                    }
                case 8:
                    {
                        st_obdato = 9;
                        if (dg_takhbay.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_takhbay.GetRow(0).Cells["id"].Value);
                        }
                        break;
                    }
                case 9:
                    {
                        st_obdato = 10;
                        if (dg_takhseall.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_takhseall.GetRow(0).Cells["id"].Value);
                        }
                        break;
                    }
                case 10:
                    {
                        st_obdato = 14;
                        if (dg_avma.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_avma.GetRow(0).Cells["id"].Value);
                        }
                        break;
                    }
                case 11:
                    {
                        st_obdato = 17;
                        if (dg_f_rafta.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_f_rafta.GetRow(0).Cells["id"].Value);
                        }
                        break;
                    }
                // Pages 12 to 14 carry no group, so they go to obdato_change.
                case 12:
                    {
                        st_obdato = 30;
                        break;
                    }
                case 13:
                    {
                        st_obdato = 31;
                        break;
                    }
                case 14:
                    {
                        st_obdato = 32;
                        break;
                    }
                // Indices 15 to 17 carry a group only with all pages present; in the shortened
                // order they map to 21, 22 and 37, which open obdato_change.
                case 15:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            st_obdato = 13;
                            if (dg_dar_j.RowCount > 0)
                            {
                                idgroup = Convert.ToInt32(dg_dar_j.GetRow(0).Cells["id"].Value);
                            }
                        }
                        else
                        {
                            st_obdato = 21;
                        }
                        break;
                    }
                case 16:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            st_obdato = 12;
                            if (dg_sakhta.RowCount > 0)
                            {
                                idgroup = Convert.ToInt32(dg_sakhta.GetRow(0).Cells["id"].Value);
                            }
                        }
                        else
                        {
                            st_obdato = 22;
                        }
                        break;
                    }
                case 17:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            if (dg_sar.RowCount > 0)
                            {
                                idgroup = Convert.ToInt32(dg_sar.GetRow(0).Cells["id"].Value);
                            }

                            st_obdato = 18;
                        }
                        else
                        {
                            st_obdato = 37;
                        }
                        break;
                    }
                // Without production pages, index 18 is the stock page: st_obdato 11, with idgroup
                // taken from the first row of dg_mojodi.
                case 18:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            if (dg_dast.RowCount > 0)
                            {
                                idgroup = Convert.ToInt32(dg_dast.GetRow(0).Cells["id"].Value);
                            }
                            st_obdato = 19;
                        }
                        else
                        {
                            if (dg_mojodi.RowCount > 0)
                            {
                                idgroup = Convert.ToInt32(dg_mojodi.GetRow(0).Cells["id"].Value);
                            }

                            st_obdato = 11;
                        }
                        break;
                    }
                // Without production pages, index 19 is the purchase-tax page: st_obdato 46, with
                // idgroup taken from the first row of dg_avma_bay.
                case 19:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            if (dg_dast.RowCount > 0)
                            {
                                idgroup = Convert.ToInt32(dg_dast.GetRow(0).Cells["id"].Value);
                            }
                            st_obdato = 21;
                        }
                        else
                        {
                            if (dg_avma_bay.RowCount > 0)
                            {
                                idgroup = Convert.ToInt32(dg_avma_bay.GetRow(0).Cells["id"].Value);
                            }
                            st_obdato = 46;
                        }
                        break;
                    }
                // 20 and 21 are dg_t_antzam and dg_karkonan in the full order.
                case 20:
                    {
                        st_obdato = 22;
                        break;
                    }
                case 21:
                    {
                        st_obdato = 37;
                        break;
                    }
                // 22 is dg_mojodi with all pages present. It uses the same st_obdato 11 and
                // first-row idgroup as index 18 in the shortened order.
                case 22:
                    {
                        st_obdato = 11;
                        if (dg_mojodi.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_mojodi.GetRow(0).Cells["id"].Value);
                        }
                        break;
                    }
                // 23 is dg_avma_bay in the full order. Unlike index 19 in the shortened order, it
                // sends idgroup 0.
                case 23:
                    {
                        st_obdato = 46;
                        break;
                    }

            }
            // st_obdato below 5 and the document and staff areas (30, 31, 32, 21, 22, 37) take
            // obdato_change with no group. All others take obdato_change_kala with idgroup. For
            // example, tab 4 gives st_obdato 5 and opens obdato_change_kala(0, 0, 5, idgroup), while
            // tab 12 gives 30 and opens obdato_change(0, 0, 30).
            if (st_obdato < 5 || st_obdato == 30 || st_obdato == 31 || st_obdato == 32 || st_obdato == 21 || st_obdato == 22 || st_obdato == 37)
            {

                // ShowDialog blocks until the dialog closes, so the reload below sees whatever the
                // dialog saved.
                obdato_change fm = new obdato_change(0, 0, st_obdato);
                fm.ShowDialog();


            }
            else
            {

                obdato_change_kala fm = new obdato_change_kala(0, 0, st_obdato, idgroup);
                fm.ShowDialog();

            }
            // Reloads the current page with the same page-to-st_obdato mapping as del_obdato,
            // extended by cases for 22 and 23.
            switch (tc_obdato.SelectedIndex)
            {
                case 0:
                    {
                        refresh_grid(1);
                        break;
                    }
                case 1:
                    {
                        refresh_grid(2);
                        break;
                    }
                case 2:
                    {
                        refresh_grid(3);
                        break;
                    }
                case 3:
                    {
                        refresh_grid(4);
                        break;
                    }
                case 4:
                    {
                        refresh_grid(5);
                        break;
                    }
                case 5:
                    {
                        refresh_grid(6);
                        break;
                    }
                case 6:
                    {
                        refresh_grid(7);
                        break;
                    }
                case 7:
                    {
                        refresh_grid(8);
                        break;
                    }
                case 8:
                    {
                        refresh_grid(9);
                        break;
                    }
                case 9:
                    {
                        refresh_grid(10);
                        break;
                    }
                case 10:
                    {
                        refresh_grid(14);
                        break;
                    }
                case 11:
                    {
                        refresh_grid(17);
                        break;
                    }
                case 12:
                    {
                        refresh_grid(30);
                        break;
                    }
                case 13:
                    {
                        refresh_grid(31);
                        break;
                    }
                case 14:
                    {
                        refresh_grid(32);
                        break;
                    }
                case 15:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            refresh_grid(13);
                        }
                        else
                        {
                            refresh_grid(21);
                        }
                        break;
                    }
                case 16:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            refresh_grid(12);
                        }
                        else
                        {
                            refresh_grid(22);
                        }
                        break;
                    }
                case 17:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            refresh_grid(18);
                        }
                        else
                        {
                            refresh_grid(37);
                        }
                        break;
                    }
                // Index 18 reloads dg_dast in the full order and dg_mojodi (11) in the shortened
                // order, matching the st_obdato chosen above.
                case 18:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            refresh_grid(19);
                        }
                        else
                        {
                            refresh_grid(11);
                        }
                        break;
                    }
                case 19:
                    {
                        refresh_grid(21);
                        break;
                    }
                case 20:
                    {
                        refresh_grid(22);
                        break;
                    }
                case 21:
                    {
                        refresh_grid(37);
                        break;
                    }
                case 22:
                    {
                        refresh_grid(11);
                        break;
                    }
                case 23:
                    {
                        refresh_grid(46);
                        break;
                    }
            }
        }
        int check_del()
        {
            int st_obdato = 0;
            int idmoin = 0;
            // Starts at 1, so every failure path below returns 1, which the caller reads as
            // restricted.
            int flag = 1;

            // st_obdato here follows what @st = 21 expects, not refresh_grid's numbering. Tab 12
            // sends 12 and tab 13 sends 13, where refresh_grid uses 30 and 31.
            switch (tc_obdato.SelectedIndex)
            {
                case 0:
                    {
                        st_obdato = 1;
                        // These grid reads run before the try block, so an exception raised here
                        // is not caught by check_del and goes to button2_Click.
                        idmoin = Convert.ToInt32(dg_obdato_sandogh.GetValue("id").ToString());
                        break;
                    }
                case 1:
                    {
                        st_obdato = 2;
                        idmoin = Convert.ToInt32(dg_obdato_bank.GetValue("id").ToString());
                        break;
                    }
                case 12:
                    {
                        st_obdato = 12;
                        idmoin = Convert.ToInt32(dg_chk_p.GetValue("id").ToString());
                        break;
                    }
                case 13:
                    {
                        st_obdato = 13;
                        idmoin = Convert.ToInt32(dg_asnad_dar.GetValue("id").ToString());
                        break;
                    }
               
                case 21:
                    {
                        st_obdato = 21;
                        idmoin = Convert.ToInt32(dg_t_antzam.GetValue("id").ToString());
                        break;
                    }
                // With show_tolid 0, index 16 is the shifted tabPage21, so it reads dg_t_antzam
                // with st_obdato 21.
                case 16:
                    {
                        if (globalvarable.show_tolid == 0)
                        {
                            st_obdato = 21;
                            idmoin = Convert.ToInt32(dg_t_antzam.GetValue("id").ToString());
                        }
                        break;
                    }
                // 14 and 15, like any page without a case, send st_obdato 0 and idmoin 0 to the
                // procedure.
                case 14:
                    {
                        break;
                    }

                case 15:
                    {
                        break;
                    }
            }


            DataSet ds = new DataSet();
            SqlConnection con1 = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cm1 = new SqlCommand();
                // CommandTimeout is in seconds; 15000 is a little over four hours.
                cm1.CommandTimeout = 15000;
                cm1.CommandType = CommandType.StoredProcedure;
                cm1.CommandText = "obdato_relation_sp";
                cm1.Connection = con1;
                con1.Open();
                // @st 21 is the check query; @idmoin and @st_obdato name the row and its list.
                cm1.Parameters.AddWithValue("@st", 21);
                cm1.Parameters.AddWithValue("@idmoin", idmoin);
                cm1.Parameters.AddWithValue("@st_obdato", st_obdato);


                SqlDataAdapter da1 = new SqlDataAdapter(cm1);
                da1.Fill(ds);
                // Reads only row 0, column 0. If the result set has no rows the indexer throws,
                // the general catch shows the message, and flag keeps 1.
                flag = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
            }
            catch (SqlException es)
            {
                // Only SQL errors are logged, with the tag "21"; other errors are shown but not
                // logged.
                MessageBox.Show(es.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "obdato_relation_sp", es.Message.setlenformsg(), "21");
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            return flag;
        }
        void update_def(int id, int val)
        {
            SqlConnection con1 = new SqlConnection(mainclass.ConString());

            SqlCommand cm1 = new SqlCommand();
            cm1.CommandTimeout = 15000;
            cm1.CommandType = CommandType.StoredProcedure;
            cm1.CommandText = "obdato_relation_sp";
            cm1.Connection = con1;
            con1.Open();
            cm1.Parameters.AddWithValue("@st", 5);
            cm1.Parameters.AddWithValue("@idmoin", id);
            cm1.Parameters.AddWithValue("@val", val);

            cm1.ExecuteNonQuery();
            con1.Close();
        }
        void reset_all_def(int typ)
        {
            SqlConnection con1 = new SqlConnection(mainclass.ConString());

            SqlCommand cm1 = new SqlCommand();
            cm1.CommandTimeout = 15000;
            cm1.CommandType = CommandType.StoredProcedure;
            cm1.CommandText = "obdato_relation_sp";
            cm1.Connection = con1;
            con1.Open();
            cm1.Parameters.AddWithValue("@st", 4);
            cm1.Parameters.AddWithValue("@typ", typ);

            cm1.ExecuteNonQuery();
            con1.Close();
        }
        private void dg_bay_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            

        }
        private void dg_bay_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int def; int id;
            // typ 1 pairs with st_obdato 5 for the reload and with typ 1 in button2_Click.
            int typ = 1;
            // Convert.ToInt32 turns a bool true into 1 and false into 0. def and id come from the
            // current row, not from e, so a change in any column of that row repeats the write
            // with the row's current def.
            def = Convert.ToInt32(dg_bay.GetValue("def"));
            if (def == 1)
            {
                reset_all_def(typ);
            }
            id = Convert.ToInt32(dg_bay.GetValue("id"));
            update_def(id, def);
            // The position is saved before refresh_grid rebinds the grid and is restored
            // afterwards by index, not by id.
            int rr = dg_bay.Row;

            refresh_grid(5);
            dg_bay.Row = rr;
         
        }
        /// <summary>
        /// Same reset, write and rebind order as dg_bay_CellValueChanged, applied to dg_seall.
        /// </summary>
        private void dg_seall_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int def; int id;
            // typ 2 (sales). It pairs with st_obdato 6 for the reload and with typ 2 in
            // button2_Click.
            int typ = 2;
            def = Convert.ToInt32(dg_seall.GetValue("def"));
            if (def == 1)
            {
                reset_all_def(typ);
            }
            id = Convert.ToInt32(dg_seall.GetValue("id"));
            update_def(id, def);
            int rr = dg_seall.Row;

            refresh_grid(6);
            dg_seall.Row = rr;
        }

        private void dg_rbay_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int def; int id;
            // typ 3 (purchase returns) and st_obdato 7.
            int typ = 3;
            def = Convert.ToInt32(dg_rbay.GetValue("def"));
            if (def == 1)
            {
                reset_all_def(typ);
            }
            id = Convert.ToInt32(dg_rbay.GetValue("id"));
            update_def(id, def);
            int rr = dg_rbay.Row;

            refresh_grid(7);
            dg_rbay.Row = rr;
         
        }

        private void dg_rseall_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int def; int id;
            // typ 4 (sales returns) and st_obdato 8.
            int typ = 4;
            def = Convert.ToInt32(dg_rseall.GetValue("def"));
            if (def == 1)
            {
                reset_all_def(typ);
            }
            id = Convert.ToInt32(dg_rseall.GetValue("id"));
            update_def(id, def);
            int rr = dg_rseall.Row;

            refresh_grid(8);
            dg_rseall.Row = rr;
          
        }

        private void dg_takhbay_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int def; int id;
            // typ 5 (purchase discount) and st_obdato 9.
            int typ = 5;
            def = Convert.ToInt32(dg_takhbay.GetValue("def"));
            if (def == 1)
            {
                reset_all_def(typ);
            }
            id = Convert.ToInt32(dg_takhbay.GetValue("id"));
            update_def(id, def);
            int rr = dg_takhbay.Row;

            refresh_grid(9);
            dg_takhbay.Row = rr;
          
        }

        private void dg_takhseall_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int def; int id;
            // typ 6 (sales discount) and st_obdato 10.
            int typ = 6;
            def = Convert.ToInt32(dg_takhseall.GetValue("def"));
            if (def == 1)
            {
                reset_all_def(typ);
            }
            id = Convert.ToInt32(dg_takhseall.GetValue("id"));
            update_def(id, def);
            int rr = dg_takhseall.Row;

            refresh_grid(10);
            dg_takhseall.Row = rr;
         
        }

        /// <summary>
        /// Named ag_avma_CellValueChanged, and wired in the designer to dg_avma's CellValueChanged
        /// event.
        /// </summary>
        private void ag_avma_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int def; int id;
            // typ and st_obdato differ here: typ 7 is used for the reset, and st_obdato 14 for the
            // reload.
            int typ = 7;
            def = Convert.ToInt32(dg_avma.GetValue("def"));
            if (def == 1)
            {
                reset_all_def(typ);
            }
            id = Convert.ToInt32(dg_avma.GetValue("id"));
            update_def(id, def);
            int rr = dg_avma.Row;

            refresh_grid(14);
            dg_avma.Row = rr;
        }

        private void dg_f_rafta_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int def; int id;
            // typ 8 for the reset, st_obdato 17 for the reload.
            int typ = 8;
            def = Convert.ToInt32(dg_f_rafta.GetValue("def"));
            if (def == 1)
            {
                reset_all_def(typ);
            }
            id = Convert.ToInt32(dg_f_rafta.GetValue("id"));
            update_def(id, def);
            int rr = dg_f_rafta.Row;

            refresh_grid(17);
            dg_f_rafta.Row = rr;
        
        }

        /// <summary>
        /// Opens frmAccountingCoding after a permission check. Any exception from the check or from
        /// opening the form goes to main.global_exception with its fixed code.
        /// </summary>
        private void bt_coding_Click(object sender, EventArgs e)
        {
            try
            {
                // mainclass.cup(520) gates access; when it returns false the user gets a
                // right-to-left error box and nothing opens.
                if (!mainclass.cup(520))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                Form fm = new frmAccountingCoding();
                // Shown through myclass.s.showf rather than ShowDialog, and no grid is reloaded
                // afterwards.
                myclass.s.showf(fm);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 11227);
            }
        }

        private void dg_sakhta_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int def; int id;
            // typ 16 for the reset, st_obdato 12 for the reload. button2_Click sends the same typ 16
            // for this grid.
            int typ = 16;
            def = Convert.ToInt32(dg_sakhta.GetValue("def"));
            if (def == 1)
            {
                reset_all_def(typ);
            }
            id = Convert.ToInt32(dg_sakhta.GetValue("id"));
            update_def(id, def);
            int rr = dg_sakhta.Row;

            refresh_grid(12);
            dg_sakhta.Row = rr;
        

        }

        private void dg_dar_j_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int def; int id;
            // typ 15 for the reset, st_obdato 13 for the reload.
            int typ = 15;
            def = Convert.ToInt32(dg_dar_j.GetValue("def"));
            if (def == 1)
            {
                reset_all_def(typ);
            }
            id = Convert.ToInt32(dg_dar_j.GetValue("id"));
            update_def(id, def);
            int rr = dg_dar_j.Row;

            refresh_grid(13);
            dg_dar_j.Row = rr;
          

        }

        private void dg_sar_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int def; int id;
            // typ 17 for the reset, st_obdato 18 for the reload.
            int typ = 17;
            def = Convert.ToInt32(dg_sar.GetValue("def"));
            if (def == 1)
            {
                reset_all_def(typ);
            }
            id = Convert.ToInt32(dg_sar.GetValue("id"));
            update_def(id, def);
            int rr = dg_sar.Row;

            refresh_grid(18);
            dg_sar.Row = rr;
          

        }

        private void dg_dast_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int def; int id;
            // typ 18 for the reset, st_obdato 19 for the reload.
            int typ = 18;
            def = Convert.ToInt32(dg_dast.GetValue("def"));
            if (def == 1)
            {
                reset_all_def(typ);
            }
            id = Convert.ToInt32(dg_dast.GetValue("id"));
            update_def(id, def);
            int rr = dg_dast.Row;
            refresh_grid(19);
            dg_dast.Row = rr;
        }
        /// <summary>
        /// Saves the form settings on every close path, the Exit button included.
        /// </summary>
        private void obdato_relation_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Runs after FormClosing, so save_form_setting has already run when frm_close is called.
        /// </summary>
        private void obdato_relation_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Edit works like add, but idgroup and id_mojodi come from the current row (GetRow())
        /// instead of the first row. Both stay 0 on tabs without groups or when the grid is empty.
        /// obdato_edit_kala is opened whatever the tab.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            int st_obdato = 0;
            int idgroup = 0;
            int id_mojodi = 0;
            switch (tc_obdato.SelectedIndex)
            {
                case 0:
                    {
                        st_obdato = 1;
                        break;
                    }
                case 1:
                    {
                        st_obdato = 2;
                        break;
                    }
                case 2:
                    {
                        st_obdato = 3;
                        break;
                    }
                case 3:
                    {
                        st_obdato = 4;
                        break;
                    }
                case 4:
                    {
                        st_obdato = 5;
                        if (dg_bay.RowCount > 0)
                        {
                            // For example, if dg_bay's current row has idgroup 4 and id 9, the
                            // dialog opens as obdato_edit_kala(5, 4, 9).
                            idgroup = Convert.ToInt32(dg_bay.GetRow().Cells["idgroup"].Value);
                            id_mojodi = Convert.ToInt32(dg_bay.GetRow().Cells["id"].Value);
                        }
                        break;
                    }
                case 5:
                    {
                        st_obdato = 6;
                        if (dg_seall.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_seall.GetRow().Cells["idgroup"].Value);
                            id_mojodi = Convert.ToInt32(dg_seall.GetRow().Cells["id"].Value);
                        }
                        break;
                    }
                case 6:
                    {
                        st_obdato = 7;
                        if (dg_rbay.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_rbay.GetRow().Cells["idgroup"].Value);
                            id_mojodi = Convert.ToInt32(dg_rbay.GetRow().Cells["id"].Value);
                        }
                        break;
                    }
                case 7:
                    {
                        st_obdato = 8;
                        if (dg_rseall.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_rseall.GetRow().Cells["idgroup"].Value);
                            id_mojodi = Convert.ToInt32(dg_rseall.GetRow().Cells["id"].Value);
                        }
                        break;
                    }
                case 8:
                    {
                        st_obdato = 9;
                        if (dg_takhbay.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_takhbay.GetRow().Cells["idgroup"].Value);
                            id_mojodi = Convert.ToInt32(dg_takhbay.GetRow().Cells["id"].Value);
                        }
                        break;
                    }
                case 9:
                    {
                        st_obdato = 10;
                        if (dg_takhseall.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_takhseall.GetRow().Cells["idgroup"].Value);
                            id_mojodi = Convert.ToInt32(dg_takhseall.GetRow().Cells["id"].Value);
                        }
                        break;
                    }
                case 10:
                    {
                        st_obdato = 14;
                        if (dg_avma.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_avma.GetRow().Cells["idgroup"].Value);
                            id_mojodi = Convert.ToInt32(dg_avma.GetRow().Cells["id"].Value);
                        }
                        break;
                    }
                case 11:
                    {
                        st_obdato = 17;
                        if (dg_f_rafta.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_f_rafta.GetRow().Cells["idgroup"].Value);
                            id_mojodi = Convert.ToInt32(dg_f_rafta.GetRow().Cells["id"].Value);
                        }
                        break;
                    }
                case 12:
                    {
                        st_obdato = 30;
                        break;
                    }
                case 13:
                    {
                        st_obdato = 31;
                        break;
                    }
                case 14:
                    {
                        st_obdato = 32;
                        break;
                    }
                // Indices 15 to 17 carry a row only with all pages present; in the shortened order
                // they send 21, 22 and 37 with zeros.
                case 15:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            st_obdato = 13;

                            if (dg_dar_j.RowCount > 0)
                            {
                                idgroup = Convert.ToInt32(dg_dar_j.GetRow().Cells["idgroup"].Value);
                                id_mojodi = Convert.ToInt32(dg_dar_j.GetRow().Cells["id"].Value);
                            }
                        }
                        else
                        {
                            st_obdato = 21;
                        }
                        break;
                    }
                case 16:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            st_obdato = 12;
                            if (dg_sakhta.RowCount > 0)
                            {
                                idgroup = Convert.ToInt32(dg_sakhta.GetRow().Cells["idgroup"].Value);
                                id_mojodi = Convert.ToInt32(dg_sakhta.GetRow().Cells["id"].Value);
                            }
                        }
                        else
                        {
                            st_obdato = 22;
                        }
                        break;
                    }
                case 17:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            if (dg_sar.RowCount > 0)
                            {
                                idgroup = Convert.ToInt32(dg_sar.GetRow().Cells["idgroup"].Value);
                                id_mojodi = Convert.ToInt32(dg_sar.GetRow().Cells["id"].Value);
                            }

                            st_obdato = 18;
                        }
                        else
                        {
                            st_obdato = 37;
                        }
                        break;
                    }
                // 18 reads dg_dast (st_obdato 19) in the full order and dg_mojodi (11) in the
                // shortened one. Edit is enabled on index 18 in both orders when kala_sar is not
                // 1.
                case 18:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            if (dg_dast.RowCount > 0)
                            {
                                idgroup = Convert.ToInt32(dg_dast.GetRow().Cells["idgroup"].Value);
                                id_mojodi = Convert.ToInt32(dg_dast.GetRow().Cells["id"].Value);
                            }
                            st_obdato = 19;
                        }
                        else
                        {
                            if (dg_mojodi.RowCount > 0)
                            {
                                idgroup = Convert.ToInt32(dg_mojodi.GetRow().Cells["idgroup"].Value);
                                id_mojodi = Convert.ToInt32(dg_mojodi.GetRow().Cells["id"].Value);
                            }

                            st_obdato = 11;
                        }
                        break;
                    }
                // 19 to 21 send only st_obdato, with zeros for the row values; Edit is disabled on
                // these indices with all pages present.
                case 19:
                    {
                        st_obdato = 21;
                        break;
                    }
                case 20:
                    {
                        st_obdato = 22;
                        break;
                    }
                case 21:
                    {
                        st_obdato = 37;
                        break;
                    }
                case 22:
                    {
                        st_obdato = 11;
                        if (dg_mojodi.RowCount > 0)
                        {
                            idgroup = Convert.ToInt32(dg_mojodi.GetRow().Cells["idgroup"].Value);
                            id_mojodi = Convert.ToInt32(dg_mojodi.GetRow().Cells["id"].Value);
                        }
                        break;
                    }

            }

            // Modal, so the reload below runs after the dialog closes.
            obdato_edit_kala fm = new obdato_edit_kala(st_obdato, idgroup, id_mojodi);
            fm.ShowDialog();
            // The reload mapping is the same as in bt_add_Click for indices 0 to 22.
            switch (tc_obdato.SelectedIndex)
            {
                case 0:
                    {
                        refresh_grid(1);
                        break;
                    }
                case 1:
                    {
                        refresh_grid(2);
                        break;
                    }
                case 2:
                    {
                        refresh_grid(3);
                        break;
                    }
                case 3:
                    {
                        refresh_grid(4);
                        break;
                    }
                case 4:
                    {
                        refresh_grid(5);
                        break;
                    }
                case 5:
                    {
                        refresh_grid(6);
                        break;
                    }
                case 6:
                    {
                        refresh_grid(7);
                        break;
                    }
                case 7:
                    {
                        refresh_grid(8);
                        break;
                    }
                case 8:
                    {
                        refresh_grid(9);
                        break;
                    }
                case 9:
                    {
                        refresh_grid(10);
                        break;
                    }
                case 10:
                    {
                        refresh_grid(14);
                        break;
                    }
                case 11:
                    {
                        refresh_grid(17);
                        break;
                    }
                case 12:
                    {
                        refresh_grid(30);
                        break;
                    }
                case 13:
                    {
                        refresh_grid(31);
                        break;
                    }
                case 14:
                    {
                        refresh_grid(32);
                        break;
                    }
                case 15:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            refresh_grid(13);
                        }
                        else
                        {
                            refresh_grid(21);
                        }
                        break;
                    }
                case 16:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            refresh_grid(12);
                        }
                        else
                        {
                            refresh_grid(22);
                        }
                        break;
                    }
                case 17:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            refresh_grid(18);
                        }
                        else
                        {
                            refresh_grid(37);
                        }
                        break;
                    }
                case 18:
                    {
                        if (globalvarable.show_tolid == 1392)
                        {
                            refresh_grid(19);
                        }
                        else
                        {
                            refresh_grid(11);
                        }
                        break;
                    }
                case 19:
                    {
                        refresh_grid(21);
                        break;
                    }
                case 20:
                    {
                        refresh_grid(22);
                        break;
                    }
                case 21:
                    {
                        refresh_grid(37);
                        break;
                    }
                case 22:
                    {
                        refresh_grid(11);
                        break;
                    }
            }

        }

        /// <summary>
        /// Wired in the designer to CausesValidationChanged rather than CellValueChanged. It runs
        /// when that property changes, and the body follows the same reset-then-update order with
        /// typ 11 and st_obdato 11.
        /// </summary>
        private void dg_mojodi_CausesValidationChanged(object sender, EventArgs e)
        {
            int def; int id;
            int typ = 11;
            def = Convert.ToInt32(dg_mojodi.GetValue("def"));
            if (def == 1)
            {
                reset_all_def(typ);
            }
            id = Convert.ToInt32(dg_mojodi.GetValue("id"));
            update_def(id, def);
            int rr = dg_mojodi.Row;

            refresh_grid(11);
            dg_mojodi.Row = rr;
        }

        /// <summary>
        /// A right click opens frmgridxsetting for the clicked grid. It is shown modeless through
        /// Show, so this form stays usable while it is open. Other buttons do nothing.
        /// </summary>
        private void dg_obdato_sandogh_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                // sender is cast to GridEX, so this handler may only be wired to GridEX controls.
                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_obdato_bank_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_obdato_bay_haz_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_obdato_haz_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_bay_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_seall_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_rbay_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_rseall_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_takhbay_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_takhseall_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_sar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_dast_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_antzam_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_t_antzam_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_karkonan_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        /// <summary>
        /// Same right-click behaviour for dg_mojodi. In the designer, every grid except dg_avma_bay
        /// has one of these MouseClick handlers wired.
        /// </summary>
        private void dg_mojodi_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_avma_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_f_rafta_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_chk_p_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_asnad_dar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_obdato_karpardaz_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_dar_j_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void dg_sakhta_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {

                GridEX grd = (GridEX)(sender);
                frmgridxsetting fm = new frmgridxsetting(grd);
                fm.Show();

            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout() on every resize, the overload that also asks for a layout pass.
        /// </summary>
        private void obdato_relation_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        private void tabPage24_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same reset, write and rebind order as the other def handlers, applied to dg_avma_bay,
        /// the last page in both orders.
        /// </summary>
        private void dg_avma_bay_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            int def; int id;
            // typ 19 for the reset, st_obdato 46 for the reload.
            int typ = 19;
            def = Convert.ToInt32(dg_avma_bay.GetValue("def"));
            if (def == 1)
            {
                reset_all_def(typ);
            }
            id = Convert.ToInt32(dg_avma_bay.GetValue("id"));
            update_def(id, def);
            int rr = dg_avma_bay.Row;

            refresh_grid(46);
            dg_avma_bay.Row = rr;
        }

    }
}
