/*
 * Imports rows from a spreadsheet grid into a staging table and lets the user correct them there,
 * with every database step going through the stored procedure execl_to_sanad_sp and its @st
 * argument choosing the operation. save_data_to_table sends each row of dg_execl_sanad with st 1,
 * using the combo boxes to map sheet columns to fields. refresh_dg_import_ex2 reads the staged
 * rows back with st 3 into dg_import_ex2 and locks the two option check boxes to what the staged
 * data says. Edits in dg_import_ex2 flow back per row: typed cells go through update_table to a
 * per-field setter, and lookup button cells open a search dialog and save through
 * save_change_idtaf with their own st codes. uiButton5_Click deletes the staged data with st 6
 * after confirmation and unlocks the options again. Each database method shown opens its own
 * connection, closes it in finally, and on failure shows and logs the message through run_sp
 * instead of rethrowing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Controls.Design;
using Stimulsoft.Controls.Win;
using Stimulsoft.Controls.Win.Design;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class get_excel_for_sanad : orginal1
    {
        /// <summary>
        /// Sends every row of dg_execl_sanad to the procedure with st 1, one ExecuteNonQuery per
        /// row over a single open connection. The combo boxes hold the column mapping: a combo's
        /// SelectedIndex is used directly as the cell index in the sheet row, so the combo items
        /// have to be in the same order as the grid's columns. A combo with no selection sends an
        /// empty string for its field.
        /// </summary>
        private void save_data_to_table()
        {
            // Reused for every column combo; it holds the cell index of the field currently being
            // read.
            int index;
            // One slot per procedure field, but the slot numbers do not follow the parameter order
            // (slot 11 holds sharh2, slot 23 paydate2), so match them by the AddWithValue block
            // below. All 24 slots are overwritten on every row, so no value carries over from the
            // previous row.
            string[] value = new string[24];
            System.Data.SqlClient.SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand sqlCommand = new SqlCommand();

            sqlConnection = new SqlConnection(mainclass.ConString());
            sqlCommand = new SqlCommand();
            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            // CommandTimeout is in seconds, so 15000 lets each call run for 250 minutes, a little
            // over four hours, before it times out.
            sqlCommand.CommandTimeout = 15000;
            sqlCommand.CommandText = "execl_to_sanad_sp";

            // The connection is opened once, before the try, and shared by all rows; the finally
            // below closes it when the loop ends or stops on an error.
            sqlConnection.Open();
            try
            {
                // The catches sit outside this loop, so a failure on, say, row 5 of 10 stops the
                // import there: rows 0 to 4 have already been executed and rows 5 to 9 are not
                // sent.
                for (int i = 0; i < dg_execl_sanad.RowCount; i++)
                {

                    index = cmb_sharh.SelectedIndex;
                    // index2 keeps the sharh column so that sharh2 can fall back to it further
                    // down.
                    int index2 = cmb_sharh.SelectedIndex;
                    if (index > -1)
                    {
                        // ToString is called on the cell value, so a cell whose Value is null
                        // throws here and ends the loop through the general catch.
                        value[0] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// sharh
                    }
                    else
                    {
                        // An empty string rather than null, because a parameter whose value is
                        // null is not sent with the call at all.
                        value[0] = "";
                    }
                    // Unlike every other field, sharh2 has no empty default: when cmb_sharh2 is
                    // unset it reads the column chosen for sharh, so both descriptions carry the
                    // same text.
                    index = cmb_sharh2.SelectedIndex;
                    if (index > -1)
                    {
                        value[11] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// sharh2
                    }
                    else
                    {
                        value[11] = dg_execl_sanad.GetRow(i).Cells[index2].Value.ToString();// sharh2
                    }

                    index = cmb_bed.SelectedIndex;
                    if (index > -1)
                    {
                        value[1] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// bed
                    }
                    else
                    {
                        value[1] = "";
                    }

                    index = cmb_bas.SelectedIndex;
                    if (index > -1)
                    {
                        value[2] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// bas
                    }
                    else
                    {
                        value[2] = "";
                    }



                    index = cmb_namBank.SelectedIndex;
                    if (index > -1)
                    {
                        value[3] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// bank
                    }
                    else
                    {
                        value[3] = "";
                    }

                    // Each second-copy field (bank2, sh2, sh_hasab2, paydate2 and the rest) has
                    // its own combo and defaults to empty like the first copy; only sharh2 borrows
                    // from its partner.
                    index = cmb_namBank2.SelectedIndex;
                    if (index > -1)
                    {
                        value[12] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// bank2
                    }
                    else
                    {
                        value[12] = "";
                    }


                    index = cmb_NumberCheque.SelectedIndex;
                    if (index > -1)
                    {
                        value[4] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// sh
                    }
                    else
                    {
                        value[4] = "";
                    }

                    index = cmb_NumberCheque2.SelectedIndex;
                    if (index > -1)
                    {
                        value[13] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// sh2
                    }
                    else
                    {
                        value[13] = "";
                    }

                    index = cmb_idtaf.SelectedIndex;
                    if (index > -1)
                    {
                        value[5] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// idtaf
                    }
                    else
                    {
                        value[5] = "";
                    }

                    index = cmb_SarResid.SelectedIndex;
                    if (index > -1)
                    {
                        value[6] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// paydate
                    }
                    else
                    {
                        value[6] = "";
                    }

                    // paydate2 goes into the last slot, 23, not next to paydate in slot 6.
                    index = cmb_SarResid2.SelectedIndex;
                    if (index > -1)
                    {
                        value[23] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// paydate2
                    }
                    else
                    {
                        value[23] = "";
                    }


                    index = cmb_ShomareHesab.SelectedIndex;
                    if (index > -1)
                    {
                        value[7] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// sh_hasab
                    }
                    else
                    {
                        value[7] = "";
                    }

                    index = cmb_ShomareHesab2.SelectedIndex;
                    if (index > -1)
                    {
                        value[14] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// sh_hasab2
                    }
                    else
                    {
                        value[14] = "";
                    }

                    // chb1_CheckedChanged can disable cmb_idtaf2, but a disabled combo keeps its
                    // SelectedIndex, so a column picked earlier is still read and sent here.
                    index = cmb_idtaf2.SelectedIndex;
                    if (index > -1)
                    {
                        value[8] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// idtaf2
                    }
                    else
                    {
                        value[8] = "";
                    }
                    index = cmb_dat.SelectedIndex;
                    if (index > -1)
                    {
                        value[9] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// dat
                    }
                    else
                    {
                        value[9] = "";
                    }
                    // The same holds for cmb_idtot, which chb_multi_sanad_CheckedChanged disables
                    // when the multi option is cleared.
                    index = cmb_idtot.SelectedIndex;
                    if (index > -1)
                    {
                        value[10] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// idtot
                    }
                    else
                    {
                        value[10] = "";
                    }
                    index = cmb_idcast.SelectedIndex;
                    if (index > -1)
                    {
                        value[15] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// idcast
                    }
                    else
                    {
                        value[15] = "";
                    }
                    index = cmb_idcast2.SelectedIndex;
                    if (index > -1)
                    {
                        value[16] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// idcast2
                    }
                    else
                    {
                        value[16] = "";
                    }
                    index = cmb_visitor.SelectedIndex;
                    if (index > -1)
                    {
                        value[17] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// nam_visitor
                    }
                    else
                    {
                        value[17] = "";
                    }
                    index = cmb_visitor_2.SelectedIndex;
                    if (index > -1)
                    {
                        value[18] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// nam_visitor_2
                    }
                    else
                    {
                        value[18] = "";
                    }
                    index = cmb_lvl5.SelectedIndex;
                    if (index > -1)
                    {
                        value[19] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// lvl5
                    }
                    else
                    {
                        value[19] = "";
                    }
                    index = cmb_lvl5_2.SelectedIndex;
                    if (index > -1)
                    {
                        value[20] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// lvl5_2
                    }
                    else
                    {
                        value[20] = "";
                    }
                    index = cmb_lvl6.SelectedIndex;
                    if (index > -1)
                    {
                        value[21] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// lvl6
                    }
                    else
                    {
                        value[21] = "";
                    }
                    index = cmb_lvl6_2.SelectedIndex;
                    if (index > -1)
                    {
                        value[22] = dg_execl_sanad.GetRow(i).Cells[index].Value.ToString();// lvl6_2
                    }
                    else
                    {
                        value[22] = "";
                    }


                    // The one command object is reused for every row, so its parameters are
                    // cleared first; without this, from the second row on the call would carry
                    // each parameter twice.
                    sqlCommand.Parameters.Clear();

                    // st 1 selects the row-import operation; the values below go by name, so their
                    // order here does not matter.
                    sqlCommand.Parameters.AddWithValue("@st", 1);
                    sqlCommand.Parameters.AddWithValue("@sharh", value[0]);
                    sqlCommand.Parameters.AddWithValue("@sharh2", value[11]);
                    sqlCommand.Parameters.AddWithValue("@bed", value[1]);
                    sqlCommand.Parameters.AddWithValue("@bas", value[2]);
                    sqlCommand.Parameters.AddWithValue("@bank", value[3]);
                    sqlCommand.Parameters.AddWithValue("@sh", value[4]);
                    sqlCommand.Parameters.AddWithValue("@idtaf", value[5]);
                    sqlCommand.Parameters.AddWithValue("@paydate", value[6]);
                    sqlCommand.Parameters.AddWithValue("@sh_hasab", value[7]);
                    sqlCommand.Parameters.AddWithValue("@idtaf2", value[8]);
                    sqlCommand.Parameters.AddWithValue("@dat", value[9]);
                    sqlCommand.Parameters.AddWithValue("@idtot", value[10]);
                    sqlCommand.Parameters.AddWithValue("@bank2", value[12]);
                    sqlCommand.Parameters.AddWithValue("@sh2", value[13]);
                    sqlCommand.Parameters.AddWithValue("@paydate2", value[23]);
                    sqlCommand.Parameters.AddWithValue("@sh_hasab2", value[14]);
                    sqlCommand.Parameters.AddWithValue("@idcast_chk", value[15]);
                    sqlCommand.Parameters.AddWithValue("@idcast_chk_2", value[16]);
                    sqlCommand.Parameters.AddWithValue("@id_visitor", value[17]);
                    sqlCommand.Parameters.AddWithValue("@id_visitor_2", value[18]);
                    sqlCommand.Parameters.AddWithValue("@lvl5", value[19]);
                    sqlCommand.Parameters.AddWithValue("@lvl5_2", value[20]);
                    sqlCommand.Parameters.AddWithValue("@lvl6", value[21]);
                    sqlCommand.Parameters.AddWithValue("@lvl6_2", value[22]);
                    // The two option flags are added only when checked, with value 1; when
                    // unchecked the parameter is left out of the call entirely rather than sent as
                    // 0.
                    if (chb_idtaf2.Checked)
                    {
                        sqlCommand.Parameters.AddWithValue("@chb1", 1);

                    }
                    if (chb_multi_sanad.Checked)
                    {
                        sqlCommand.Parameters.AddWithValue("@chb2", 1);

                    }
                    sqlCommand.ExecuteNonQuery();
                }
            }
            catch (System.Data.SqlClient.SqlException err)
            {
                // Both catches show the message passed through setlenformsg and log it under the
                // form name, a procedure label and the st code as text; the general catch logs an
                // empty code.
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", err.Message.setlenformsg(), "1");

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", err.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs after the last row or after the first failure, closing the connection
                // shared by the whole loop.
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// Calls the procedure with st 2 and no other parameters on its own connection. It returns
        /// nothing and does not reload dg_import_ex2, so refresh_dg_import_ex2 has to be called
        /// afterward to see any change in the grid.
        /// </summary>
        private void refresh_data_table()
        {
            System.Data.SqlClient.SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand sqlCommand = new SqlCommand();

            sqlConnection = new SqlConnection(mainclass.ConString());
            sqlCommand = new SqlCommand();
            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.CommandTimeout = 15000;
            sqlCommand.CommandText = "execl_to_sanad_sp";
            try
            {
                // Here Open is inside the try, so a connection failure is shown and logged like
                // any other error.
                sqlConnection.Open();

                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@st", 2);
                sqlCommand.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", err.Message.setlenformsg(), "2");

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", err.Message.setlenformsg(), "");
            }
            finally
            {
                sqlConnection.Close();
            }
        }
        /// <summary>
        /// Loads the staged rows with st 3 into dg_import_ex2, then sets the option check boxes
        /// from the loaded data. The adapter fills a DataSet and only its first table is bound; if
        /// the procedure returns no result set, Tables[0] throws and the general catch reports it.
        /// </summary>
        private void refresh_dg_import_ex2()
        {

            System.Data.SqlClient.SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand sqlCommand = new SqlCommand();


            DataSet _set = new DataSet();
            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.CommandTimeout = 15000;
            sqlCommand.CommandText = "execl_to_sanad_sp";

            try
            {
                sqlConnection.Open();

                // No Clear is needed because this command is new and used only once.
                sqlCommand.Parameters.AddWithValue("@st", 3);
                SqlDataAdapter _sda = new SqlDataAdapter(sqlCommand);
                // Fill runs on the connection already opened above and leaves it open for the
                // finally to close.
                _sda.Fill(_set);

                // Setting DataSource to null first makes the grid drop its old binding before the
                // new table is attached.
                this.dg_import_ex2.DataSource = null;
                this.dg_import_ex2.DataSource = _set.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", err.Message.setlenformsg(), "2");

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", err.Message.setlenformsg(), "");
            }
            finally
            {
                sqlConnection.Close();

            }

            // This runs after the finally, so it also runs when loading failed, on whatever rows
            // the grid holds then. With no rows the check boxes are left untouched, which is why
            // uiButton5_Click resets them itself.
            if (dg_import_ex2.RowCount > 0)
            {

                // GetRow() with no index reads the current row, so both flags come from that one
                // row and are applied to the whole grid. The cell text must be numeric: "0" gives
                // 0, any other number counts as set, and non-numeric text throws here with no
                // catch around it.
                int chb1 = Convert.ToInt32(dg_import_ex2.GetRow().Cells["chb1"].Value.ToString());
                int chb2 = Convert.ToInt32(dg_import_ex2.GetRow().Cells["chb2"].Value.ToString());
                // A chb1 of 0 hides the idtaf2 and nam_taf2 columns and unchecks chb_idtaf2; any
                // other value shows them and checks it. Both branches disable the check box, so
                // while rows are staged the option cannot be changed until uiButton5_Click clears
                // the data.
                if (chb1 == 0)
                {
                    dg_import_ex2.RootTable.Columns["idtaf2"].Visible = false;
                    dg_import_ex2.RootTable.Columns["nam_taf2"].Visible = false;
                    chb_idtaf2.Checked = false;
                    chb_idtaf2.Enabled = false;
                }
                else
                {
                    dg_import_ex2.RootTable.Columns["idtaf2"].Visible = true;
                    dg_import_ex2.RootTable.Columns["nam_taf2"].Visible = true;
                    chb_idtaf2.Checked = true;
                    chb_idtaf2.Enabled = false;
                }

                // Same scheme for chb2, which controls the sharh2 and idtot columns and
                // chb_multi_sanad.
                if (chb2 == 0)
                {
                    dg_import_ex2.RootTable.Columns["sharh2"].Visible = false;
                    dg_import_ex2.RootTable.Columns["idtot"].Visible = false;
                    chb_multi_sanad.Checked = false;
                    chb_multi_sanad.Enabled = false;
                }
                else
                {
                    dg_import_ex2.RootTable.Columns["sharh2"].Visible = true;
                    dg_import_ex2.RootTable.Columns["idtot"].Visible = true;
                    chb_multi_sanad.Checked = true;
                    chb_multi_sanad.Enabled = false;
                }
            }


        }

        /// <summary>
        /// Reads chb_idtaf2 and enables cmb_idtaf2 and groupBox2 only while it is checked; both are
        /// disabled together otherwise.
        /// </summary>
        private void chb1_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_idtaf2.Checked)
            {
                cmb_idtaf2.Enabled = true;
                groupBox2.Enabled = true;
            }
            else
            {
                cmb_idtaf2.Enabled = false;
                groupBox2.Enabled = false;
            }
        }

        /// <summary>
        /// Enables cmb_idtot only while chb_multi_sanad is checked.
        /// </summary>
        private void chb_multi_sanad_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_multi_sanad.Checked)
            {
                cmb_idtot.Enabled = true;
            }
            else
            {
                cmb_idtot.Enabled = false;
            }
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles the lookup buttons in dg_import_ex2 cells. The column key picks the first search
        /// argument and a pair of st codes, first column then second: idtaf pair 9 and 4/5,
        /// nam_idcast pair 2 and 27/28, nam_visitor pair 4 and 29/30, nam_lvl5 pair 5 and 31/32,
        /// nam_lvl6 pair 6 and 33/34. The picked id is saved for the current row first and only
        /// then written to the grid, so the grid can show a value whose save was reported as
        /// failed. The keys are disjoint, so at most one block runs; other columns do nothing.
        /// </summary>
        private void dg_import_ex2_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {

            string key = dg_import_ex2.CurrentColumn.Key.ToString();
            string txt;
            search tempForm2;
            string tag;
            int id;
            int st;
            if (key == "idtaf" || key == "idtaf2")
            {
                tempForm2 = new search(9, 0);
                tempForm2.StartPosition = FormStartPosition.CenterScreen;
                tempForm2.Owner = this;
                tempForm2.ShowDialog();
                // The dialog returns its result in Tag: the text "enything" means nothing was
                // picked and the handler stops without saving. Any other Tag must be numeric text,
                // since Convert.ToInt32 parses it below and throws otherwise.
                tag = tempForm2.Tag.ToString();
                if (tag == "enything")
                {
                    return;
                }
                // The id column ties the grid row to its staged record in every save this handler
                // makes.
                id = Convert.ToInt32(dg_import_ex2.GetRow().Cells["id"].Value.ToString());
                if (key == "idtaf")
                {
                    st = 4;
                }
                else
                {
                    st = 5;
                }

                save_change_idtaf(st, Convert.ToInt32(tag), id);
                // sharh is a control on the dialog; its text, read after the dialog closes,
                // becomes the display text for the name column.
                txt = (string)tempForm2.sharh.Text;
                // For idtaf columns the clicked cell gets the value DLookup returns for tafseal
                // with the condition id equal to the picked id, not the id itself. tag has already
                // gone through Convert.ToInt32 in the call above, so a non-numeric tag has thrown
                // before this point.
                tag = mainclass.DLookup("tafseal", "tafseal", "id=" + tag.ToString());



                // CurrentColumn is still idtaf or idtaf2 here, so this writes back into the
                // clicked cell.
                dg_import_ex2.GetRow().Cells[(string)dg_import_ex2.CurrentColumn.Key.ToString()].Value = tag;
                if (key == "idtaf")
                {
                    dg_import_ex2.GetRow().Cells["nam_taf1"].Value = txt;
                }
                if (key == "idtaf2")
                {
                    dg_import_ex2.GetRow().Cells["nam_taf2"].Value = txt;
                }
            }

            // The idcast pair first asks is_chk or is_chk_2 about this row; a result of 0 returns
            // before any dialog opens, so these cells can only be changed for rows those checks
            // accept.
            if (key == "nam_idcast" || key == "nam_idcast_2")
            {
                id = Convert.ToInt32(dg_import_ex2.GetRow().Cells["id"].Value.ToString());

                if (key == "nam_idcast" && is_chk(id) == 0)
                {
                    return;
                }

                if (key == "nam_idcast_2" && is_chk_2(id) == 0)
                {
                    return;
                }
                tempForm2 = new search(2, 0);
                tempForm2.StartPosition = FormStartPosition.CenterScreen;
                tempForm2.Owner = this;
                tempForm2.ShowDialog();
                tag = tempForm2.Tag.ToString();
                if (tag == "enything")
                {
                    return;
                }
                id = Convert.ToInt32(dg_import_ex2.GetRow().Cells["id"].Value.ToString());
                if (key == "nam_idcast")
                {
                    st = 27;
                }
                else
                {
                    st = 28;
                }

                // Unlike the idtaf case, only the clicked name cell is updated; no separate id
                // cell is written for these columns.
                save_change_idtaf(st, Convert.ToInt32(tag), id);
                txt = (string)tempForm2.sharh.Text;
                if (key == "nam_idcast")
                {
                    dg_import_ex2.GetRow().Cells["nam_idcast"].Value = txt;
                }
                if (key == "nam_idcast_2")
                {
                    dg_import_ex2.GetRow().Cells["nam_idcast_2"].Value = txt;
                }

            }

            // The visitor, lvl5 and lvl6 blocks follow the same path without a row check: dialog,
            // stop on "enything", save, then put the dialog text into the clicked column.
            if (key == "nam_visitor" || key == "nam_visitor_2")
            {
                tempForm2 = new search(4, 0);
                tempForm2.StartPosition = FormStartPosition.CenterScreen;
                tempForm2.Owner = this;
                tempForm2.ShowDialog();
                tag = tempForm2.Tag.ToString();
                if (tag == "enything")
                {
                    return;
                }

                id = Convert.ToInt32(dg_import_ex2.GetRow().Cells["id"].Value.ToString());
                if (key == "nam_visitor")
                {
                    st = 29;
                }
                else
                {
                    st = 30;
                }

                save_change_idtaf(st, Convert.ToInt32(tag), id);
                txt = (string)tempForm2.sharh.Text;
                if (key == "nam_visitor")
                {
                    dg_import_ex2.GetRow().Cells["nam_visitor"].Value = txt;
                }
                if (key == "nam_visitor_2")
                {
                    dg_import_ex2.GetRow().Cells["nam_visitor_2"].Value = txt;
                }
            }

            // lvl5 uses search argument 5 and st 31 for the first column or 32 for the second.
            if (key == "nam_lvl5" || key == "nam_lvl5_2")
            {
                tempForm2 = new search(5, 0);
                tempForm2.StartPosition = FormStartPosition.CenterScreen;
                tempForm2.Owner = this;
                tempForm2.ShowDialog();
                tag = tempForm2.Tag.ToString();
                if (tag == "enything")
                {
                    return;
                }

                id = Convert.ToInt32(dg_import_ex2.GetRow().Cells["id"].Value.ToString());
                if (key == "nam_lvl5")
                {
                    st = 31;
                }
                else
                {
                    st = 32;
                }

                save_change_idtaf(st, Convert.ToInt32(tag), id);
                txt = (string)tempForm2.sharh.Text;
                if (key == "nam_lvl5")
                {
                    dg_import_ex2.GetRow().Cells["nam_lvl5"].Value = txt;
                }
                if (key == "nam_lvl5_2")
                {
                    dg_import_ex2.GetRow().Cells["nam_lvl5_2"].Value = txt;
                }
            }

            // lvl6 uses search argument 6 and st 33 for the first column or 34 for the second.
            if (key == "nam_lvl6" || key == "nam_lvl6_2")
            {
                tempForm2 = new search(6, 0);
                tempForm2.StartPosition = FormStartPosition.CenterScreen;
                tempForm2.Owner = this;
                tempForm2.ShowDialog();
                tag = tempForm2.Tag.ToString();
                if (tag == "enything")
                {
                    return;
                }

                id = Convert.ToInt32(dg_import_ex2.GetRow().Cells["id"].Value.ToString());
                if (key == "nam_lvl6")
                {
                    st = 33;
                }
                else
                {
                    st = 34;
                }

                save_change_idtaf(st, Convert.ToInt32(tag), id);
                txt = (string)tempForm2.sharh.Text;
                if (key == "nam_lvl6")
                {
                    dg_import_ex2.GetRow().Cells["nam_lvl6"].Value = txt;
                }
                if (key == "nam_lvl6_2")
                {
                    dg_import_ex2.GetRow().Cells["nam_lvl6_2"].Value = txt;
                }
            }



        }
        private void save_change_idtaf(int st, int idtaf, int id)
        {

            System.Data.SqlClient.SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand sqlCommand = new SqlCommand();
            sqlConnection = new SqlConnection(mainclass.ConString());
            sqlCommand = new SqlCommand();
            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.CommandTimeout = 15000;
            sqlCommand.CommandText = "execl_to_sanad_sp";
            try
            {
                sqlConnection.Open();

                sqlCommand.Parameters.Clear();
                sqlCommand.Parameters.AddWithValue("@st", st);
                sqlCommand.Parameters.AddWithValue("@idtaf", idtaf);
                sqlCommand.Parameters.AddWithValue("@id", id);
                sqlCommand.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", err.Message.setlenformsg(), "2");

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", err.Message.setlenformsg(), "");
            }
            finally
            {
                sqlConnection.Close();
            }

        }

        /// <summary>
        /// Clears the staged data after a Yes/No warning whose default button is No, so pressing
        /// Enter cancels. It then calls st 6, reloads the grid and unlocks both option check boxes,
        /// unchecked.
        /// </summary>
        private void uiButton5_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("آیا از حذف اطلاعات فعلی مطمئن هستید", "صبا", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                return;


            System.Data.SqlClient.SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand sqlCommand = new SqlCommand();

            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.CommandTimeout = 15000;
            sqlCommand.CommandText = "execl_to_sanad_sp";
            // The parameter is added before the try on a new command, so no Clear is needed.
            sqlCommand.Parameters.AddWithValue("@st", 6);
            try
            {
                sqlConnection.Open();

                sqlCommand.ExecuteNonQuery();
            }
            catch (System.Data.SqlClient.SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg());
                run_sp.set_exception_log(this.Name, "execl_to_sanad_sp", err.Message.setlenformsg(), "6");

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.setlenformsg());
                run_sp.set_exception_log(this.Name, "no_sp:truncate table", err.Message.setlenformsg(), "");
            }
            finally
            {
                sqlConnection.Close();
            }

            // refresh_dg_import_ex2 only touches the check boxes when rows come back, so after the
            // data is cleared they would stay disabled from the last load; the four lines below
            // re-enable and uncheck them. Because they run after the refresh, they also unlock the
            // boxes when the st 6 call failed and rows remain.
            refresh_dg_import_ex2();
            chb_idtaf2.Enabled = true;
            chb_idtaf2.Checked = false;
            chb_multi_sanad.Enabled = true;
            chb_multi_sanad.Checked = false;
        }

        /// <summary>
        /// Every committed cell edit in dg_import_ex2 is saved at once through update_table.
        /// </summary>
        private void dg_import_ex2_CellValueChanged(object sender, ColumnActionEventArgs e)
        {

            update_table();
        }
        /// <summary>
        /// Saves the edited cell of the current row. The id and the sel flag are read on every
        /// call, whatever column changed. The column key picks the setter; columns not listed, such
        /// as the lookup columns, fall through and are saved only by the button handler.
        /// </summary>
        private void update_table()
        {
            int id = Convert.ToInt32(dg_import_ex2.GetRow().Cells["id"].Value.ToString());
            int sel = 0;
            // sel is 0 only when the cell text is "false" in any letter case: "False" gives 0,
            // "True" gives 1, and empty text also gives 1.
            if (string.Equals(dg_import_ex2.GetRow().Cells["sel"].Value.ToString(), "false", StringComparison.OrdinalIgnoreCase))
            {
                sel = 0;
            }
            else
            {
                sel = 1;
            }
            switch (dg_import_ex2.CurrentColumn.Key.ToString())
            {
                case "sel":
                    set_sel(id, sel);
                    break;
                case "sharh":
                    // val is declared in this case, but switch sections share one scope, so the
                    // later cases assign it without declaring it again.
                    string val = dg_import_ex2.GetRow().Cells["sharh"].Value.ToString();

                    set_sharh(id, val);
                    break;
                case "bed":
                    val = dg_import_ex2.GetRow().Cells["bed"].Value.ToString();
                    set_bed(id, val);
                    break;
                case "bas":
                    val = dg_import_ex2.GetRow().Cells["bas"].Value.ToString();
                    set_bas(id, val);
                    break;
                case "bank":
                    val = dg_import_ex2.GetRow().Cells["bank"].Value.ToString();

                    set_bank(id, val);
                    break;
                case "sh":
                    val = dg_import_ex2.GetRow().Cells["sh"].Value.ToString();

                    set_sh(id, val);
                    break;
                case "sh_hasab":

                    val = dg_import_ex2.GetRow().Cells["sh_hasab"].Value.ToString();

                    set_sh_hasab(id, val);
                    break;


                case "paydate":
                    val = dg_import_ex2.GetRow().Cells["paydate"].Value.ToString();

                    set_paydate(id, val);
                    break;


                case "sharh2":
                    val = dg_import_ex2.GetRow().Cells["sharh2"].Value.ToString();

                    set_sharh2(id, val);
                    break;

                case "bank2":
                    val = dg_import_ex2.GetRow().Cells["bank2"].Value.ToString();

                    set_bank2(id, val);
                    break;
                case "sh2":
                    val = dg_import_ex2.GetRow().Cells["sh2"].Value.ToString();
                    set_sh2(id, val);
                    break;
                case "sh_hasab2":

                    val = dg_import_ex2.GetRow().Cells["sh_hasab2"].Value.ToString();

                    set_sh_hasab2(id, val);
                    break;


                case "paydate2":
                    val = dg_import_ex2.GetRow().Cells["paydate2"].Value.ToString();

                    set_paydate2(id, val);
                    break;

                case "dat":
                    val = dg_import_ex2.GetRow().Cells["dat"].Value.ToString();

                    set_dat(id, val);
                    break;
                case "idtot":
                    val = dg_import_ex2.GetRow().Cells["idtot"].Value.ToString();

                    set_idtot(id, val);
                    break;

            }
        }
        private void set_sel(int id, int sel)
        {
            System.Data.SqlClient.SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.CommandText = "execl_to_sanad_sp";
            sqlCommand.CommandTimeout = 15000;
            try
            {
                sqlCommand.Parameters.AddWithValue("@st", 7);
                sqlCommand.Parameters.AddWithValue("@id", id);
                sqlCommand.Parameters.AddWithValue("@sel", sel);
                sqlConnection.Open();
                sqlCommand.ExecuteNonQuery();

            }
            catch (System.Data.SqlClient.SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", err.Message.setlenformsg(), "7");

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", err.Message.setlenformsg(), "");
            }
            finally
            {
                sqlConnection.Close();
            }


        }

        private void set_sharh(int id, string sharh)
        {

            System.Data.SqlClient.SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.CommandText = "execl_to_sanad_sp";
            sqlCommand.CommandTimeout = 15000;
            try
            {
                sqlCommand.Parameters.AddWithValue("@st", 9);
                sqlCommand.Parameters.AddWithValue("@id", id);
                sqlCommand.Parameters.AddWithValue("@sharh", sharh);
                sqlConnection.Open();
                sqlCommand.ExecuteNonQuery();

            }
            catch (System.Data.SqlClient.SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", err.Message.setlenformsg(), "9");

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", err.Message.setlenformsg(), "");
            }
            finally
            {
                sqlConnection.Close();
            }
        }
        private void set_sharh2(int id, string sharh)
        {

            System.Data.SqlClient.SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.CommandText = "execl_to_sanad_sp";
            sqlCommand.CommandTimeout = 15000;
            try
            {
                sqlCommand.Parameters.AddWithValue("@st", 22);
                sqlCommand.Parameters.AddWithValue("@id", id);
                sqlCommand.Parameters.AddWithValue("@sharh", sharh);
                sqlConnection.Open();
                sqlCommand.ExecuteNonQuery();

            }
            catch (System.Data.SqlClient.SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", err.Message.setlenformsg(), "22");

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", err.Message.setlenformsg(), "");
            }
            finally
            {
                sqlConnection.Close();
            }
        }

        private void set_bed(int id, string bed)
        {

            System.Data.SqlClient.SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.CommandText = "execl_to_sanad_sp";
            sqlCommand.CommandTimeout = 15000;
            try
            {
                sqlCommand.Parameters.AddWithValue("@st", 10);
                sqlCommand.Parameters.AddWithValue("@id", id);
                sqlCommand.Parameters.AddWithValue("@bed", bed);
                sqlConnection.Open();
                sqlCommand.ExecuteNonQuery();

            }
            catch (System.Data.SqlClient.SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", err.Message.setlenformsg(), "10");

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", err.Message.setlenformsg(), "");
            }
            finally
            {
                sqlConnection.Close();
            }
        }

        private void set_bas(int id, string bas)
        {

            System.Data.SqlClient.SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.CommandText = "execl_to_sanad_sp";
            sqlCommand.CommandTimeout = 15000;
            try
            {
                sqlCommand.Parameters.AddWithValue("@st", 11);
                sqlCommand.Parameters.AddWithValue("@id", id);
                sqlCommand.Parameters.AddWithValue("@bas", bas);
                sqlConnection.Open();
                sqlCommand.ExecuteNonQuery();

            }
            catch (System.Data.SqlClient.SqlException err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "excel_to_sanad_sp", err.Message.setlenformsg(), "11");

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.setlenformsg(), "");
                run_sp.set_exception_log(this.Name, "no_sp;get_data_execl", err.Message.setlenformsg(), "");
            }
            finally
            {
                sqlConnection.Close();
            }
        }
    }
}
