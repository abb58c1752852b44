/*
 * Lets the user archive a record chosen from a list loaded from the stored procedure
 * baygani_allpay_sp. The top grid is filled with @st 1. Pressing Enter on a row copies its id into
 * the hidden tb_idtotatghsat and loads that id's detail rows into the bottom grid with @st 2,
 * while any change of row clears both again. Typing a number in tb_Shomarehsabt and leaving the
 * box runs @st 3 to check it, then @st 4 to narrow the top grid to it. The archive button rechecks
 * the chosen id through run_sp and archives it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class frmbaygani_allpay : orginal1
    {

        /// <summary>
        /// One connection shared by every query method here. Each method opens it at the start and
        /// closes it in its finally block, so the calls must not overlap: SqlConnection.Open throws
        /// on a connection that is already open.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        public frmbaygani_allpay()
        {
            InitializeComponent();
        }

        private void fill_dg_forusheaghsati()
        {
            DataTable dt = new System.Data.DataTable();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "baygani_allpay_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                dg_forusheaghsati_baygani.DataSource = dt;
            }
            catch (SqlException ex1)
            {
                MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The last log argument marks which @st step failed, from "1" to "4" across this
                // form. Non-SQL exceptions are logged with an empty tag and show no message box.
                run_sp.set_exception_log(this.Name, "baygani_allpay_sp", extention.setlenformsg(ex1.Message), "1");
            }
            catch (Exception ex2)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_forusheaghsati()", extention.setlenformsg(ex2.Message), "");
            }
            finally
            {
                conn.Close();
            }
        }

        private void fill_dg_Ghestbandi()
        {
            if (dg_forusheaghsati_baygani.RowCount > 0)
            {
                DataTable dt = new System.Data.DataTable();
                int idtatghsat = Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0"));
                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "baygani_allpay_sp";
                    cmd.Parameters.AddWithValue("@st", 2);
                    cmd.Parameters.AddWithValue("@id", idtatghsat);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    dt.Clear();
                    da.Fill(dt);
                    dg_Ghestbandi_baygani.DataSource = dt;
                }
                catch (SqlException ex1)
                {
                    MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "baygani_allpay_sp", extention.setlenformsg(ex1.Message), "2");
                }
                catch (Exception ex2)
                {
                    run_sp.set_exception_log(this.Name, "fill_dg_Ghestbandi()", extention.setlenformsg(ex2.Message), "");
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Saved grid layouts are restored before the first data load, and only when
        /// globalvarable.grid_setting is true.
        /// </summary>
        private void ag_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                dg_forusheaghsati_baygani.LoadComponentSettings();
                dg_Ghestbandi_baygani.LoadComponentSettings();
            }
            myclass.s.frm_load(this);
            fill_dg_forusheaghsati();
        }

        private void ag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void bt_khorooj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ag_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Runs when the search box loses focus, including when Enter moves focus to the grid.
        /// Blank text does nothing, and non-numeric text shows an error and reselects the text. A
        /// numeric entry goes through two procedure calls on the same DataSet: step 3 decides
        /// whether the number is accepted, and step 4 replaces the top grid's source.
        /// </summary>
        private void tb_Shomarehsabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            DataSet ds = new DataSet();
            if (!string.IsNullOrEmpty(tb_Shomarehsabt.Text.Trim()))
            {
                if (!mainclass.IsNumeric(tb_Shomarehsabt.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_Shomarehsabt.SelectAll();
                    tb_Shomarehsabt.Focus();
                }
                else
                {
                    // The designer's MaxLength of 9 keeps a digits-only entry at or below
                    // 999,999,999, which fits in Int32.
                    int shomare = Convert.ToInt32(tb_Shomarehsabt.Text.Trim());
                   
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "baygani_allpay_sp";
                        cmd.Parameters.AddWithValue("@st", 3);
                        cmd.Parameters.AddWithValue("@id", shomare);
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        ds.Clear();
                        da.Fill(ds);
                      
                    }
                    catch (SqlException ex1)
                    {
                        MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "baygani_allpay_sp", extention.setlenformsg(ex1.Message), "3");
                        // Returning here means the result checks below never read a DataSet that
                        // was not filled.
                        return;
                    }
                    catch (Exception ex2)
                    {
                        run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", extention.setlenformsg(ex2.Message), "");
                        return;
                    }
                    finally
                    {
                        conn.Close();
                    }
                   

                    // Step 3 must return at least two result sets. Column c of the first is 0 when
                    // the number is not found. Column c2 of the second must be 0 for the lookup to
                    // go on; the refusal message shown when it is not is the same one
                    // bt_baygani_Click uses.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                    {
                        MessageBox.Show("این شماره تاکنون ثبت نشده است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        if (Convert.ToInt32(ds.Tables[1].Rows[0]["c2"]) != 0)
                        {
                            MessageBox.Show(" این شماره اقساطی دارای قسط پرداخت نشده می باشدو نمی توان آن را در این قسمت بایگانی کرد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {
                            try
                            {

                                conn.Open();
                                SqlCommand cmd = conn.CreateCommand();
                                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                                cmd.CommandText = "baygani_allpay_sp";
                                cmd.Parameters.AddWithValue("@st", 4);
                                cmd.Parameters.AddWithValue("@id", shomare);
                                SqlDataAdapter da = new SqlDataAdapter(cmd);
                                // Clearing removes the rows left by step 3, so Tables[0] holds
                                // only the step 4 result when it is bound.
                                ds.Clear();
                                da.Fill(ds);
                                // The top grid now shows the step 4 rows. The user still has to
                                // press Enter on a row to choose it before archiving.
                                dg_forusheaghsati_baygani.DataSource = ds.Tables[0];
                            }
                            catch (SqlException ex1)
                            {
                                MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                run_sp.set_exception_log(this.Name, "baygani_allpay_sp", extention.setlenformsg(ex1.Message), "4");
                                return;
                            }
                            catch (Exception ex2)
                            {
                                run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", extention.setlenformsg(ex2.Message), "");
                                return;
                            }
                            finally
                            {
                                conn.Close();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any change of row in the top grid forgets the chosen id and empties the detail grid.
        /// This keeps the detail grid showing rows only for the id in tb_idtotatghsat, and means a
        /// new Enter is needed after moving.
        /// </summary>
        private void dg_forusheaghsati_SelectionChanged(object sender, EventArgs e)
        {
            dg_Ghestbandi_baygani.DataSource = null;
            tb_idtotatghsat.Text = "0";
        }

        /// <summary>
        /// Does nothing unless both grids have rows, which requires that Enter has loaded details.
        /// The checks run in this order: run_sp.chk_permis_sanad, a nonzero chosen id, then
        /// run_sp.chk_aghsat_for_baygani_allpay for that id. Only after all three does
        /// run_sp.baygani_allpay_faghsati run, and the form closes only when it returns true.
        /// </summary>
        private void bt_baygani_Click(object sender, EventArgs e)
        {
            if (dg_forusheaghsati_baygani.RowCount > 0)
            {
                if (dg_Ghestbandi_baygani.RowCount > 0)
                {
                    if(!run_sp.chk_permis_sanad())
                    {
                        MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    if (Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0")) == 0)
                    {
                        MessageBox.Show("فروش اقساطی انتخاب نشده است ,لطفا برای انتخاب فروش اقساطی مورد نظر بر روی آن در لیست بالایی کلید ENTER را فشار دهید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {

                        int idtatghsat = Convert.ToInt32(mainclass.Nz(tb_idtotatghsat.Text, "0"));
                        if (!run_sp.chk_aghsat_for_baygani_allpay(idtatghsat))
                        {
                            MessageBox.Show(" این شماره اقساطی دارای قسط پرداخت نشده می باشدو نمی توان آن را در این قسمت بایگانی کرد ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        }
                        else
                        {

                            bool b = run_sp.baygani_allpay_faghsati(idtatghsat);
                            if (b)
                            {
                                // For example, archiving id 57 reports that number in the message
                                // and then closes the form. The list is not reloaded.
                                MessageBox.Show(" بایگانی فروش اقساطی به شماره  " + idtatghsat.ToString() + "  با موفقیت انجام شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                this.Close();

                            }
                            else
                            {
                                MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                        }
                    }
                }
                
            }
        }

        private void tb_Shomarehsabt_KeyDown(object sender, KeyEventArgs e)
        {
            // Moving focus off the search box raises its Leave handler, which runs the number
            // lookup.
            if (e.KeyCode == Keys.Return)
            {
                dg_forusheaghsati_baygani.Focus();
            }
        }

        /// <summary>
        /// Saves form settings on FormClosing, which fires before ag_FormClosed calls frm_close.
        /// </summary>
        private void form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void dg_forusheaghsati_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// A right-click opens a non-modal grid settings window bound to this grid. The detail grid
        /// uses the same pattern below.
        /// </summary>
        private void dg_forusheaghsati_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm_ = new frmgridxsetting(dg_forusheaghsati_baygani);
                frm_.Show();
            }
        }

        private void dg_Ghestbandi_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm_ = new frmgridxsetting(dg_Ghestbandi_baygani);
                frm_.Show();
            }
        }

        /// <summary>
        /// Pause clears this grid's sorting. Enter chooses the current row, and Left drops the
        /// choice and reloads the full list, which also undoes a number search. The designer sets
        /// EnterKeyBehavior to None on this grid, so Enter reaches this handler.
        /// </summary>
        private void dg_forusheaghsati_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_forusheaghsati_baygani);

            if (e.KeyCode == Keys.Return)
            {
                // For example, on a row whose id cell is 57, the hidden box gets "57" and
                // fill_dg_Ghestbandi sends @id 57 with @st 2.
                int idtatghsat = Convert.ToInt32(dg_forusheaghsati_baygani.GetRow().Cells["id"].Value);
                tb_idtotatghsat.Text = idtatghsat.ToString();
                fill_dg_Ghestbandi();
            }
            if (e.KeyCode == Keys.Left)
            {
                // The choice is cleared before the reload so that archiving cannot use an id from
                // the earlier list.
                dg_Ghestbandi_baygani.DataSource = null;
                tb_idtotatghsat.Text = "0";
                fill_dg_forusheaghsati();
            }
        }

        private void dg_Ghestbandi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_Ghestbandi_baygani);
        }
       
        private void chk_hazfedirkard_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdb_hazf_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdb_bazgasht_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Focus entry and exit for both text boxes go through myclass.s.enter and myclass.s.leave.
        /// tb_Shomarehsabt's Leave handler also calls myclass.s.leave before its lookup.
        /// </summary>
        private void tb_Shomarehsabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idtotatghsat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idtotatghsat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmbaygani_allpay_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }


    }
}
