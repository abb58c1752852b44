/*
 * Shows installment sales in an upper grid and the installments of the chosen sale in a lower
 * grid, and deletes a recorded installment payment by posting an accounting entry. All data comes
 * from the stored procedure form3_sp, whose @st argument picks the operation (1 to 7 here),
 * through the one shared SqlConnection field, which each step opens and closes in its own
 * try/finally. The user can narrow the sale list by typing in the grid or by entering a
 * registration number, and pressing Enter on a sale loads its installments. Deletion reads the
 * current row of both grids, so a sale and one of its installments must be selected before the
 * delete button is used.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class form3 : orginal1
    {
        #region Constructor

        public form3()
        {
            InitializeComponent();
        }

        #endregion

        #region Programmer-Defined Methods

        #region war

        private String sstr; 

        /// <summary>
        /// Shared by every database call in the form; each call opens it and closes it in finally,
        /// so only one command runs on it at a time.
        /// </summary>
        private SqlConnection conn = new SqlConnection(mainclass.ConString());

        #endregion

        #region fill_dg

        private void fill_dg_forusheaghsati()
        {
            var dt = new DataTable();
            try
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "form3_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                var da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                dg_forusheaghsati.DataSource = dt;

            }
            catch (SqlException ex)
            {
                // SQL errors are shown to the user and logged with the @st value as the last
                // argument; any other exception is only logged, under the method name.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                    MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name,"form3_sp",ex.Message.setlenformsg(),"1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_forusheaghsati()", ex.Message.setlenformsg(), "");   
            }
            finally
            {
                conn.Close();
            }
        }

        private void fill_dg_Ghestbandi()
        {
            var dt = new DataTable();
            // The sale id is read from the grid's current row before the connection is opened.
            var id = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value);
            try
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "form3_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@id", id);
                var da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                dg_Ghestbandi.DataSource = dt;

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                    MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "form3_sp", ex.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_Ghestbandi()", ex.Message.setlenformsg(), "");   
            }
            finally
            {
                conn.Close();
            }
        }

        #endregion

        #endregion

        #region Event-Handling Methods

        #region form_load and close
        
        /// <summary>
        /// Runs rpti.userset and s.frm_load before the first query, so the sale grid is filled
        /// last.
        /// </summary>
        private void ag_Load(object sender, EventArgs e)
        {
            
            rpti.userset();
            s.frm_load(this);
            fill_dg_forusheaghsati();
        }

        /// <summary>
        /// Escape closes the form from anywhere, which also runs the FormClosing and FormClosed
        /// handlers.
        /// </summary>
        private void ag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void bt_khorooj_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs after form3_FormClosing, which has already called s.save_form_setting.
        /// </summary>
        private void ag_FormClosed(object sender, FormClosedEventArgs e)
        {
            s.frm_close(this);
        }

        #endregion

        #region shomareh sabt

        private void tb_Shomarehsabt_Leave(object sender, EventArgs e)
        {
            // Called first, before any check, so it runs even when the box is blank or holds a
            // non-number.
            s.leave(sender);
            var dt = new DataTable();
            // A blank or all-space entry does nothing and leaves the grid as it is.
            if (!string.IsNullOrEmpty(tb_Shomarehsabt.Text.Trim()))
            {
                if (!mainclass.IsNumeric(tb_Shomarehsabt.Text.Trim(), "", 0, 1))
                {
                    MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Selecting the text and putting focus back keeps the user in the box until
                    // the value is numeric.
                    tb_Shomarehsabt.SelectAll();
                    tb_Shomarehsabt.Focus();
                    return;
                }
                // Parsed only after the IsNumeric check, so the conversion here gets a value that
                // check accepted.
                var id = Convert.ToInt32(tb_Shomarehsabt.Text.Trim());
                try
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "form3_sp";
                    cmd.Parameters.AddWithValue("@st", 6);
                    cmd.Parameters.AddWithValue("@id", id);
                    var da = new SqlDataAdapter(cmd);
                    dt.Clear();
                    da.Fill(dt);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "form3_sp", ex.Message.setlenformsg(), "6");
                    // The early returns in these handlers skip the second query when the first one
                    // fails; finally still closes the connection.
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", ex.Message.setlenformsg(), "");
                    return;
                }
                finally
                {

                    conn.Close();
                }
                // @st 6 returns a count in column c of its first row; zero means the number is not
                // recorded, and the grid is left unchanged.
                if (Convert.ToInt32(dt.Rows[0]["c"]) == 0)
                    MessageBox.Show("این شماره تاکنون ثبت نشده است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                else
                {
                    try
                    {
                        conn.Open();
                        var cmd = conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "form3_sp";
                        cmd.Parameters.AddWithValue("@st", 7);
                        cmd.Parameters.AddWithValue("@id", id);
                        var da = new SqlDataAdapter(cmd);
                        // The same table is reused, so its rows are cleared before the @st 7
                        // result is filled in and bound to the grid.
                        dt.Clear();
                        da.Fill(dt);
                        dg_forusheaghsati.DataSource = dt;
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                            MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "form3_sp", ex.Message.setlenformsg(), "7");
                        return;
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", ex.Message.setlenformsg(), "");
                        return;
                    }
                    finally
                    {

                        conn.Close();
                    }
                }

            }
            
        }

        #endregion

        #region dg_forusheaghsati

        /// <summary>
        /// Enter loads the installments of the current sale; digit and high key codes refine the
        /// sale list through a server-side search.
        /// </summary>
        private void dg_forusheaghsati_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key press keeps the grid from also handling Enter, which
                // EnterKeyBehavior would use to move to the next row.
                e.SuppressKeyPress = true;
                // This id is not used; fill_dg_Ghestbandi reads the current row again itself.
                var id = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value);
                fill_dg_Ghestbandi();
                return;
            }
            // Passes the top-row digit keys (key codes 48 to 57) and any key code above 127; for
            // example Keys.D7 is 55 and passes, while letters (65 to 90) do not.
            if (Convert.ToInt32(e.KeyCode) > 127 || (Convert.ToInt32(e.KeyCode) > 47 && Convert.ToInt32(e.KeyCode) < 58))
            {
                // Appends the enum name of the key, not a character: pressing 5 on the top row
                // adds "D5" to sstr.
                sstr += e.KeyCode;
                var dt = new DataTable();
                try
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "form3_sp";
                    cmd.Parameters.AddWithValue("@st", 3);
                    cmd.Parameters.AddWithValue("@sstr", sstr);
                    var da = new SqlDataAdapter(cmd);
                    dt.Clear();
                    da.Fill(dt);
                    dg_forusheaghsati.DataSource = dt;

                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "form3_sp", ex.Message.setlenformsg(), "3");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "dg_forusheaghsati_KeyDown()", ex.Message.setlenformsg(), ""); 
                }
                finally
                {

                    conn.Close();
                }
            }

        }

        #endregion

        #region bt_hazf

        private void bt_hazf_Click(object sender, EventArgs e)
        {
            var dtb = new DataTable();
            // With no selected sale there is nothing to delete, so the handler returns without
            // asking.
            if(Convert.ToInt32(dg_forusheaghsati.SelectedItems.Count) <= 0)
                return;
            // The question asks the user to confirm deleting the temporary record of an
            // installment payment; any answer other than Yes does nothing.
            if (MessageBox.Show("آیا از حذف ثبت موقت پرداخت قسط مطمئن هستید", "نرم افزارحسابداري نمونه",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                var id = Convert.ToInt32(dg_forusheaghsati.GetRow().Cells["id"].Value); 
                try
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "form3_sp";
                    cmd.Parameters.AddWithValue("@st", 4);
                    cmd.Parameters.AddWithValue("@id", id);
                    var da = new SqlDataAdapter(cmd);
                    dtb.Clear();
                    da.Fill(dtb);


                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "form3_sp", ex.Message.setlenformsg(), "4");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "bt_hazf_Click()", ex.Message.setlenformsg(), ""); 
                    return;
                }
                finally
                {

                    conn.Close();
                }

                // An empty @st 4 result means no installment has been paid for this sale, and the
                // user is told so.
                if (dtb.Rows.Count == 0)
                {
                    MessageBox.Show("هیچ قسطی پرداخت نشده است", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // Only the first row's mi value is used; it becomes the @id for the @st 5 lookup.
                var miid = Convert.ToInt32(dtb.Rows[0]["mi"]);
                // run_sp.numf gives the number that sanad_bed writes into the entry and into its
                // descriptions.
                var nf = run_sp.numf();
                dtb.Clear();
                try
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "form3_sp";
                    cmd.Parameters.AddWithValue("@st", 5);
                    cmd.Parameters.AddWithValue("@id", miid);
                    var da = new SqlDataAdapter(cmd);
                    dtb.Clear();
                    da.Fill(dtb);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "form3_sp", ex.Message.setlenformsg(), "5");
                    return;
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "bt_hazf_Click()", ex.Message.setlenformsg(), ""); 
                    return;
                }
                finally
                {

                    conn.Close();
                }
                
                // An empty @st 5 result is reported as a deletion error and nothing is posted.
                if (dtb.Rows.Count == 0)
                {
                    MessageBox.Show("ایراد در حذف", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                var bedt = Convert.ToInt32(dtb.Rows[0]["par_pay"]);
                var mabt = Convert.ToDecimal(dtb.Rows[0]["mab"]);
                var mainmabt = Convert.ToDecimal(dtb.Rows[0]["mainmab"]);
                var sht = Convert.ToString(dtb.Rows[0]["sharh"]);
                // Must run before the grids are reloaded, because sanad_bed builds its
                // descriptions from the current rows of both grids.
                sanad_bed(nf,bedt,sht,mabt,mainmabt);
                // The installment id comes from the lower grid's current row, so an installment
                // must be selected there as well as a sale above.
                var id2 = Convert.ToInt32(dg_Ghestbandi.GetRow().Cells["id"].Value);
                calcag.derkard2(id2);
                MessageBox.Show("حذف شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // After the reload, Find moves the upper grid back to the sale that was just
                // handled, so fill_dg_Ghestbandi reloads the installments of that same sale.
                fill_dg_forusheaghsati();
                dg_forusheaghsati.Find(dg_forusheaghsati.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, id, 0, 1);
                fill_dg_Ghestbandi();
                
                
            }
        }
        /// <summary>
        /// Posts the accounting entry for a returned installment through run_sp.sanade_bed_sp,
        /// after run_sp.readidpc1 has provided codesanad; if readidpc1 fails, nothing is posted.
        /// </summary>
        private void sanad_bed(double nf, Int32 bedt, string sht, decimal mabt, decimal mainmabt)
        {
            // nf arrives as a double and is converted to long for the entry number; its text form,
            // bedf, is used as well.
            var nof = Convert.ToInt64(nf);
            var bed = (decimal)bedt;
            var bedshotri = (decimal)bedt;
            var date = DateTime.Now.Date;
            var sg = 3;
            // The description joins the @st 5 description with the sharh cell of the selected
            // installment, so that grid must have a current row.
            var sharh = " پرداخت نقدي به  سيستم فروش اقساطي  بابت بازگشت  " + sht + " " +
                dg_Ghestbandi.GetRow().Cells["sharh"].Value.ToString();
            var i = 0;
            var bedf = nf.ToString();
            var bedaslif = (decimal)bedt;
            var tedpup = (decimal)0;
            // Part of the paid amount in the same ratio as (mab - mainmab) is to mab; for example
            // bedt 1000, mabt 5000 and mainmabt 4000 give (5000 - 4000) * (1000 / 5000) = 200. A
            // mabt of zero throws DivideByZeroException, and this method does not catch it.
            var bedwithoutmab = (mabt - mainmabt) * ((decimal)bedt / mabt);
            var beduser = (decimal)0;
            var behsfm = bedwithoutmab;
            var besfdft = (decimal)0;
            var bedbrablm = (decimal)bedt;
            var bedwm = bedwithoutmab;
            var bedfaal = (decimal)0;
            var bedvaz = 0;
            var bedtc = 100;
            var yetal = 0;
            var yet = 0;
            var sharh2 = "برداشت وجه از صندوق بابت ثبت موقت شماره " + nf + " پرداخت شده به سيستم اقساطي   بابت بازگشت " + sht + dg_Ghestbandi.GetRow().Cells["sharh"].Value.ToString();
            var besh1 = sharh2;
            var besh2 = sharh2;
            var besh3 = "زيان حاصل از برگشت اقساط " + dg_forusheaghsati.GetRow().Cells["sharh"].Value;
            var besh4 = "  بازگشت قسط   از  " + dg_forusheaghsati.GetRow().Cells["sharh"].Value;
            var vbtype = 0;
            var vbloc = " ";
            var mohId = 0;
            // The current user's id and name come from rpti and are stored with the entry.
            var useridid = rpti.curuserid();
            var usernam = rpti.curusernam();
            // The fixed values from here down are passed to sanade_bed_sp in this order; the
            // argument order must match its signature.
            var kama1 = 0;
            var kama2 = 0;
            var kama3 = 2;
            var cas = 38;
            var bnk = 17;
            var fac = 39;
            var kama4 = 2;
            var kam5 = 42;
            var kam6 = 17;
            var kam7 = 43;
            var kam8 = 0;
            var kam9 = 0;
            var kam10 = (decimal)0.0;
            var kam11 = "";
            var kam12 = (long)0;
            var kam13 = 0;
            var kam14 = 0;
            var kam15 = 0;
            bool b1 = false;
            bool b2 = false;
            var codesanad = 0;
            // readidpc1 supplies codesanad through its out parameter; when it returns false the
            // user is told the operation is not possible and nothing is posted.
            if (!run_sp.readidpc1(out codesanad))
            {
                MessageBox.Show("انجام عمليات امكان پذير نمي باشد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                    MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // A false result shows a failure message only; bt_hazf still calls calcag.derkard2 and
            // reports the deletion afterwards.
            if(run_sp.sanade_bed_sp(nof, bed, bedshotri, date, sg, sharh, i, bedf, bedaslif, tedpup, beduser, behsfm, besfdft,
                bedbrablm, bedwm, bedfaal, bedvaz, bedtc, yetal, yet, besh1, besh2, besh3, besh4, vbtype, vbloc,
                mohId, useridid, usernam, kama1, kama2, kama3, cas, bnk, fac, kama4, kam5, kam6, kam7, kam8, kam9, kam10, kam11, kam12, kam13,
                kam14,kam15,b1,b2,codesanad) == false)
            {
                MessageBox.Show("انجام عمليات با شكست مواجه شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                    MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }

        }
        #endregion

        

        /// <summary>
        /// Runs before FormClosed on every close, including closes through Escape and the exit
        /// button.
        /// </summary>
        private void form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            s.save_form_setting(this);
        }

        /// <summary>
        /// Paired with tb_Shomarehsabt_Leave, which calls s.leave for the same box.
        /// </summary>
        private void tb_Shomarehsabt_Enter(object sender, EventArgs e)
        {
            s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on the form every time it is resized.
        /// </summary>
        private void form3_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        #endregion
    }
}
