/*
 * Lists the outputs from frmoutput_sp step 3 in the upper grid and, for the output under the
 * cursor, its invoices from step 4 in the lower grid. select_output opens its own connection for
 * each call and returns null after an error, so each reader checks the result before binding.
 * cur_output turns the current row into an id, with 0 meaning none, and the buttons that act on an
 * output stop on 0. After a change the affected grid is reloaded, and refresh_output also reloads
 * the invoices because the current output may have moved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// Distribution team («تیم پخش»): the list of outputs (a trip of one seller and one driver,
    /// outputlist) and the sales invoices each output carries. new_output makes an output,
    /// editoutput_all changes its title, note and date, run_sp.del_from_outputlist deletes it,
    /// and run_sp.update_output_factor puts an invoice on it or takes it off. Settling an output
    /// is frmsettle_output's job.
    /// </summary>
    public partial class frmOutput : orginal1
    {
        public frmOutput()
        {
            InitializeComponent();
        }

        private void frmOutput_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            // Saved grid layouts are loaded only when the global grid_setting flag is on.
            if (globalvarable.grid_setting)
            {
                dg_output.LoadComponentSettings();
                dg_output_factor.LoadComponentSettings();
            }
            // An id of 0 asks for no particular row, so the grid keeps whichever row it lands on.
            refresh_output(0);
        }

        /// <summary>
        /// Runs frmoutput_sp in step st for the output id (3: the outputs, newest first, with id,
        /// nam, dat, des, seller, driver; 4: the invoices of the output). Null after an error.
        /// </summary>
        private DataSet select_output(int st, int idoutput)
        {
            // A fresh connection for each call, closed in finally even when the try block returns
            // the DataSet.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "frmoutput_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id_anbaroutput", idoutput);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmoutput_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,select_output()", extention.setlenformsg(ex.Message), st.ToString());
            }
            finally
            {
                con.Close();
            }
            // Reached only after an error; callers treat null as nothing to show.
            return null;
        }

        /// <summary>Reloads the outputs and moves to idoutput when it is listed.</summary>
        private void refresh_output(int idoutput)
        {
            DataSet ds = select_output(3, 0);
            // After an error the grid keeps its old data.
            if (ds == null || ds.Tables.Count == 0) return;
            dg_output.DataSource = ds.Tables[0];
            if (idoutput != 0 && dg_output.RowCount > 0)
            {
                // With a nonzero id, the grid is searched for the row whose id column equals it.
                dg_output.Find(dg_output.RootTable.Columns["id"], ConditionOperator.Equal, idoutput, 0, 1);
            }
            // Called directly so the invoice grid follows the current output of the newly bound
            // list.
            refresh_factor();
        }

        private int cur_output()
        {
            // Returns 0 when there is no current row; callers stop on 0.
            if (dg_output.RowCount == 0 || dg_output.Row < 0) return 0;
            return Convert.ToInt32(dg_output.GetRow().Cells["id"].Value);
        }

        private void refresh_factor()
        {
            int id = cur_output();
            if (id == 0)
            {
                // With no output, the invoice grid is cleared rather than left showing the last
                // output's invoices.
                dg_output_factor.DataSource = null;
                return;
            }
            DataSet ds = select_output(4, id);
            if (ds != null && ds.Tables.Count > 0)
            {
                dg_output_factor.DataSource = ds.Tables[0];
            }
        }

        private void dg_output_SelectionChanged(object sender, EventArgs e)
        {
            refresh_factor();
        }

        private void bt_new_Click(object sender, EventArgs e)
        {
            new_output f = new new_output();
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                // Tag is read as the new output's id, with "0" given to Nz as the fallback;
                // refresh_output(0) then only reloads.
                refresh_output(Convert.ToInt32(mainclass.Nz(Convert.ToString(f.Tag), "0")));
            }
            f.Dispose();
        }

        private void bt_edit_Click(object sender, EventArgs e)
        {
            int id = cur_output();
            if (id == 0) return;
            editoutput_all f = new editoutput_all();
            // The id reaches the dialog through its tb_outputnum_all box, which is set before
            // ShowDialog.
            f.tb_outputnum_all.Text = id.ToString();
            f.ShowDialog();
            f.Dispose();
            // The list is reloaded whatever the dialog returned, then moved back to the same
            // output.
            refresh_output(id);
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            int id = cur_output();
            if (id == 0) return;
            // No is the default button, so pressing Enter on the question keeps the output.
            if (MessageBox.Show("آیا از حذف خروجی انتخاب شده مطمئن هستید", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }
            if (run_sp.del_from_outputlist(id))
            {
                refresh_output(0);
            }
            else
            {
                MessageBox.Show("حذف انجام نشد");
            }
        }

        /// <summary>Puts the invoice typed in tb_numfact on the current output (frmoutput_sp st 5).</summary>
        private void bt_add_factor_Click(object sender, EventArgs e)
        {
            int id = cur_output();
            string numfact = tb_numfact.Text.Trim();
            if (id == 0) return;
            // An empty number, or one that mainclass.IsNumeric rejects, is refused before the
            // database is asked.
            if (numfact == "" || !mainclass.IsNumeric(numfact, "", 0, 0))
            {
                MessageBox.Show("لطفا شماره فاکتور را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_numfact.Focus();
                return;
            }
            // Step 5 attaches the invoice; a false return is reported as an unknown invoice or one
            // already on another output.
            if (run_sp.update_output_factor(5, id, numfact))
            {
                tb_numfact.Text = "";
                refresh_factor();
            }
            else
            {
                MessageBox.Show("این فاکتور وجود ندارد یا در خروجی دیگری است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            // Focus returns to the box either way, so the next number can be typed at once.
            tb_numfact.Focus();
        }

        /// <summary>Takes the current invoice off the output (frmoutput_sp st 6).</summary>
        private void bt_del_factor_Click(object sender, EventArgs e)
        {
            int id = cur_output();
            // Needs both a current output and a current invoice row, and asks for no confirmation.
            if (id == 0 || dg_output_factor.RowCount == 0 || dg_output_factor.Row < 0) return;
            // The invoice is named by its numfact cell, the same kind of number that step 5 takes
            // from the box.
            string numfact = Convert.ToString(dg_output_factor.GetRow().Cells["numfact"].Value);
            if (run_sp.update_output_factor(6, id, numfact))
            {
                refresh_factor();
            }
        }

        private void tb_numfact_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return adds the typed invoice; SuppressKeyPress stops the key from going on to
                // the box.
                e.SuppressKeyPress = true;
                bt_add_factor_Click(sender, e);
            }
        }

        private void dg_output_factor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete in the invoice grid takes the current invoice off, the same as the
                // button.
                bt_del_factor_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Pause)
            {
                // Pause clears this grid's sort order through myclass.s.remove_gridex_sorts.
                myclass.s.remove_gridex_sorts(dg_output_factor);
            }
        }

        private void dg_output_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_output);
            }
        }

        private void grid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Both grids share this handler, so the settings window opens for whichever grid
                // was right-clicked.
                new frmgridxsetting((GridEX)sender).Show();
            }
        }

        private void grid_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e((GridEX)sender);
        }

        private void grid_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l((GridEX)sender);
        }

        private void box_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void box_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            // Only the invoice grid is sent to Excel, not the output list.
            myclass.s.sendToExcell(dg_output_factor);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmOutput_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form from any control.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void frmOutput_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void frmOutput_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
    }
}
