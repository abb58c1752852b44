/*
 * Shows one account's records in two grids that act as master and detail. On load, the number in
 * idcast is passed to run_sp.list_sefaresh to fill dg_sefaresh_kala, and each selection change
 * there reloads dg_sef_kala using the selected row's id. The bottom buttons print, export, or
 * delete the current master row. F9 on the master grid runs change(), which closes this form and
 * opens frmsefaresh prefilled from that row. Closing the form saves its settings and calls
 * edit_stut_cast for the account, so idcast must hold a number before the form loads and must
 * still hold it when the form closes.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.OleDb;
using System.IO;

namespace CYVELIN
{
    public partial class pishfactor_kala_view : orginal1
    {
        DataSet dsr = new DataSet();
        /// <summary>
        /// Passed to the report call in print_havala. bt_print_KeyDown sets it to 1 when Shift is
        /// held, and no shown code sets it back to 0, so it stays 1 for the rest of the form's
        /// life.
        /// </summary>
        int shiftState = 0;
        
        public pishfactor_kala_view()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the master grid for the account in idcast. The grid gets only the first table of
        /// the returned DataSet.
        /// </summary>
        void select_havala()
        {
            try
            {
                DataSet dst = new DataSet();
                // Convert.ToInt32 throws a FormatException on empty or non-numeric text. The catch
                // then reports the error, and the grid keeps whatever it was bound to before.
                int idcast1 = Convert.ToInt32(this.idcast.Text);
                dst = run_sp.list_sefaresh(1, 0, idcast1);
                this.dg_sefaresh_kala.DataSource = dst.Tables[0];
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6444);
            }
        }
        private void havala_Shown(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6445);
            }
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6446);
            }
        }
        /// <summary>
        /// Form-level keys: Escape closes the form. Enter is swallowed; SuppressKeyPress also marks
        /// the event handled, so no KeyPress reaches the focused control.
        /// </summary>
        private void havala_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        {
                            Close();
                            break;
                        }
                }
                if (e.KeyCode == Keys.Enter)
                {
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6447);
            }
        }
        /// <summary>
        /// Loads the detail grid for the master grid's current row. When the master grid has no
        /// records, nothing is requested and the detail grid keeps its previous data.
        /// </summary>
        void kala_select()
        {
            try
            {
                if (dg_sefaresh_kala.RecordCount > 0)
                {
                    // The bound table must contain an "id" column, or the cell lookup throws.
                    int id_d = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                    DataSet dst = run_sp.list_sefaresh(2, id_d, 0);
                    this.dg_sef_kala.DataSource = dst.Tables[0];
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6448);
            }
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                // With at least one row, the current row's id is the one printed, e.g. id 57 gives
                // print_havala(57).
                if (dg_sefaresh_kala.RowCount > 0)
                {
                    int findex = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                    print_havala(findex);
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6449);
            }
        }
        /// <summary>
        /// Builds the report table from rc.residanbar(id) and hands it to main.print_Stimul_havale
        /// with the current shiftState. The table is disposed once that call returns.
        /// </summary>
        void print_havala(int id)
        {
            try
            {
                RptClass rc = new RptClass();
                string curDir = rpti.Getpath();
                DataTable dt_bank = new DataTable();
                dt_bank = rc.residanbar(id);
                string reportPath = curDir + "\\stiReports\\residAnbarReport.mrt";
                main.print_Stimul_havale(dt_bank, shiftState, 1, 1, 101);
                dt_bank.Dispose();

      
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6450);
            }
        }

        /// <summary>
        /// Every move in the master grid runs a new detail query, including the moves caused by
        /// rebinding in select_havala.
        /// </summary>
        private void dg_havale_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                kala_select();
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6451);
            }
        }

        /// <summary>
        /// The master grid must be filled before kala_select, which reads its current row. Saved
        /// grid layouts are applied last, only when globalvarable.grid_setting is set, so they act
        /// on grids that are already bound.
        /// </summary>
        private void havala_Load(object sender, EventArgs e)
        {
            try
            {
                select_havala();
                kala_select();
                myclass.s.frm_load(this);
                rpti.userset();
                if (globalvarable.grid_setting)
                {
                    this.dg_sef_kala.LoadComponentSettings();
                    this.dg_sefaresh_kala.LoadComponentSettings();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6452);
            }
        }

        /// <summary>
        /// Pause clears any sorting on the master grid. F9 starts the edit flow in change();
        /// label10 on the form tells the user to press this key.
        /// </summary>
        private void dg_havale_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                {
                    myclass.s.remove_gridex_sorts(this.dg_sefaresh_kala);
                }
                if (e.KeyCode == Keys.F9)
                {
                    change();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6453);
            }
        }

        /// <summary>
        /// Same Pause handling as on the master grid, applied to the detail grid.
        /// </summary>
        private void dg_kala_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                    myclass.s.remove_gridex_sorts(this.dg_sef_kala);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6454);
            }
        }

        /// <summary>
        /// Arrow keys move focus by hand: Left goes to bt_print, Right goes to the detail grid.
        /// Setting IsInputKey makes the button treat the arrow as input instead of letting the
        /// form's default navigation handle it.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Left)
                {
                    this.bt_print.Focus();
                    e.IsInputKey = true;
                }
                if (e.KeyCode == Keys.Right)
                {
                    this.dg_sef_kala.Focus();
                    e.IsInputKey = true;
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6455);
            }
        }

        /// <summary>
        /// From the print button, Left goes to the master grid and Right goes to bt_exit, which
        /// closes the arrow-key loop with bt_exit_PreviewKeyDown.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Left)
                {
                    this.dg_sefaresh_kala.Focus();
                    e.IsInputKey = true;
                }
                if (e.KeyCode == Keys.Right)
                {
                    this.bt_exit.Focus();
                    e.IsInputKey = true;
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6456);
            }
        }

        private void havala_Leave(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6457);
            }
        }

        /// <summary>
        /// Paired with dg_havale_Leave, so each focus gain and loss on the master grid is passed to
        /// the shared helper.
        /// </summary>
        private void dg_havale_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_e(this.dg_sefaresh_kala);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6458);
            }
        }

        private void dg_havale_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_l(this.dg_sefaresh_kala);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6459);
            }
        }

        private void dg_kala_Error(object sender, Janus.Windows.GridEX.ErrorEventArgs e)
        {
            try
            {

            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6460);
            }
        }

        /// <summary>
        /// Same Enter/Leave pairing as the master grid, applied to the detail grid.
        /// </summary>
        private void dg_kala_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_e(this.dg_sef_kala);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6461);
            }
        }

        private void dg_kala_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_l(this.dg_sef_kala);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6462);
            }
        }

        /// <summary>
        /// The buttons use the same pairing through btn_e and btn_l.
        /// </summary>
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.btn_e(this.bt_exit);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6463);
            }
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.btn_l(this.bt_exit);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6464);
            }
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.btn_e(this.bt_print);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6465);
            }
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.btn_l(this.bt_print);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6466);
            }
        }

        /// <summary>
        /// A right click opens a grid settings window for this grid without blocking. Each right
        /// click creates a new window instance.
        /// </summary>
        private void dg_havaleha_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting f = new frmgridxsetting(this.dg_sefaresh_kala);
                    f.Show();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6467);
            }
        }

        private void dg_kalahavaleha_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting f = new frmgridxsetting(this.dg_sef_kala);
                    f.Show();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6468);
            }
        }

        /// <summary>
        /// Runs on every close, including the one started by change(). Convert.ToInt32 fails on
        /// empty idcast text; in that case the catch reports it and frm_close is skipped.
        /// </summary>
        private void havala_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                run_sp.edit_stut_cast(Convert.ToInt32(this.idcast.Text), "0");
                myclass.s.frm_close(this);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6469);
            }
        }

        /// <summary>
        /// Shift is noticed only while the print button has focus, and only on a key press made
        /// there.
        /// </summary>
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Shift)
                    shiftState = 1;
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6470);
            }
        }

        /// <summary>
        /// Exports only the master grid; the detail rows are not included.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.sendToExcell(this.dg_sefaresh_kala);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6471);
            }
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so the settings are saved before the account status
        /// call.
        /// </summary>
        private void havala_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.save_form_setting(this);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6472);
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            try
            {

            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6473);
            }
        }

        /// <summary>
        /// Deletes the current master row. It returns early if the grid is empty, if there is no
        /// current row (Row is negative), or if the user answers No, which is the default button.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dg_sefaresh_kala.RowCount == 0)
                {
                    return;
                }
                if (this.dg_sefaresh_kala.Row < 0)
                {
                    return;
                }
                if (MessageBox.Show("آیا از حذف رسید انتخاب شده مطمئن هستید", "حسابداری آرمان", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    return;
                }
                 // The id and row index are read before the grid is reloaded, because
                 // select_havala rebinds it and replaces the current row.
                 int id = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                 int curow = dg_sefaresh_kala.Row;
                // The returned DataSet is not used; the grid is refreshed by the reload on the
                // next line.
                run_sp.list_sefaresh(3, id, 0);
                select_havala();
                // Moves the selection to the row above the deleted one. For example, deleting row
                // 3 selects row 2; after deleting row 0 the grid keeps the position set by
                // rebinding.
                if (curow > 0)
                    this.dg_sefaresh_kala.Row = curow - 1;
                this.dg_sefaresh_kala.Focus();
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6474);
            }
        }
        /// <summary>
        /// Hands the current master row to frmsefaresh for editing. It stops if mainclass.cup(0) is
        /// false, if the grid is empty, if there is no current row, or if prctmpq_sefaresh_sp
        /// returns any row.
        /// </summary>
        void change()
        {
            try
            {
                if (!mainclass.cup(0))
                {
                    return;
                }
                if (this.dg_sefaresh_kala.RowCount == 0)
                {
                    return;
                }
                if (this.dg_sefaresh_kala.Row < 0)
                {
                    return;
                }

                #region get error message
                // Stored procedure check with st = 6: any returned row shows a message and ends
                // change().
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {

                    con.Open();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "prctmpq_sefaresh_sp";
                    cmd.Parameters.AddWithValue("st", 6);
                    SqlDataAdapter myda = new SqlDataAdapter(cmd);

                    DataSet myds = new DataSet();
                    myda.Fill(myds);

                    if (myds.Tables.Count > 0)
                    {
                        if (myds.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("در حال حاضر رسید دیگری در فرم ثبت رسیدها باز است \n لطفا ابتدا وضعیت آن رسید را مشخص کنید", "آرمان", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                }
                catch (SqlException exc)
                {
                    MessageBox.Show(exc.Message.setlenformsg() , "نرم افزار حسابداري آرمان", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("resid_kala", "prctmpq_resid_sp", exc.Message.setlenformsg(), "6");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("resid_kala", "no_sp;prctmpq_resid_sp()", ex.Message.setlenformsg(), "6");
                }
                finally
                {
                    // Runs on every path, including the early return inside the try.
                    con.Close();
                }
                #endregion
                // Default answer is No, so pressing Enter by accident cancels the change.
                if (MessageBox.Show("آیا مایل به تغییر سفارش انتخاب شده هستید", "آرمان", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    return;
                }
                 // All values are read from the grid before this.Close(), because the form and its
                 // grid are closed next.
                 int id = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                 int idcast= Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["idcast"].Value); 
                 run_sp.list_sefaresh(4, id, 0);
                 string barname = "0";
                 // Value.ToString() turns a DBNull cell into an empty string, so barname can end
                 // up empty as well as "0".
                 barname = dg_sefaresh_kala.GetRow().Cells["barname"].Value.ToString();
                 // Closing first runs FormClosing and FormClosed, so settings are saved and
                 // edit_stut_cast runs for this form's idcast before the new form opens.
                 this.Close();
                 // The new form is prefilled with the row's idcast, id and barname before
                 // myclass.s.showf displays it.
                 frmsefaresh newsefaresh=new frmsefaresh();
                 newsefaresh.tb_cod.Text = idcast.ToString();
                 newsefaresh.tb_resid.Text = id.ToString();
                 newsefaresh.tb_resid.Refresh();
                 newsefaresh.tb_barname.Text=barname;

                 myclass.s.showf(newsefaresh);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6475);
            }
        }

        /// <summary>
        /// The two read-only text boxes pass themselves to the shared enter and leave helpers on
        /// focus gain and loss.
        /// </summary>
        private void tb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        private void idcast_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void idcast_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on each resize.
        /// </summary>
        private void pishfactor_kala_view_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
