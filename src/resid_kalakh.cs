/*
 * Shows a list of records in the upper grid and, for the selected one, its item lines in the lower
 * grid, with both grids filled from run_sp.list_residkh through a mode number (1 for the list, 2
 * for one record's lines, 3 to delete, 4 before editing). Changing the selection in the upper grid
 * reloads the lower grid, so every action reads the current upper row's "id" cell. Printing passes
 * the selected id to RptClass and hands the table to a report file. Deleting reloads the list and
 * moves the selection back one row. F9 runs change(), which checks for another open record,
 * prepares the selected one with mode 4, closes this form and opens frmresid_anbarkh filled from
 * the row.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.EditControls;

#endregion

namespace CYVELIN
{
    public partial class resid_kalakh : orginal1
    {
        private static int s;
        private DataSet dsr = new DataSet();
        /// <summary>
        /// Starts at 0 and becomes 1 when Shift is pressed while the print button has focus;
        /// nothing here sets it back, so later prints in the same form also pass 1 to the report
        /// printer.
        /// </summary>
        private int shiftState = 0;

        public resid_kalakh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mode 1 with id 0 fetches the whole list, and the grid's data source is replaced with the
        /// first returned table.
        /// </summary>
        private void select_havala()
        {
            DataSet ds_tom = new DataSet();
            ds_tom = run_sp.list_residkh(1, 0);
            dg_residhakh.DataSource = ds_tom.Tables[0];
        }


        private void havala_Shown(object sender, EventArgs e)
        {
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the form, and the Return key press is suppressed after the switch.
        /// </summary>
        private void havala_KeyDown(object sender, KeyEventArgs e)
        {
            Keys k = e.KeyCode;
            switch (k)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// An empty upper grid skips the query, so the lower grid keeps whatever it showed before.
        /// Otherwise the current row's "id" is sent with mode 2 and the first table becomes the
        /// lower grid's source.
        /// </summary>
        private void kala_select()
        {
            if (dg_residhakh.RecordCount > 0)
            {
                int cod = Convert.ToInt32(dg_residhakh.GetRow().Cells["id"].Value);
                DataSet ds_tom = new DataSet();
                ds_tom = run_sp.list_residkh(2, cod);
                dg_kalaresidhakh.DataSource = ds_tom.Tables[0];
            }
        }

        /// <summary>
        /// With no rows there is nothing to print; otherwise the current row's "id" picks the
        /// record.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (dg_residhakh.RowCount <= 0) return;
            int id = Convert.ToInt32(dg_residhakh.GetRow().Cells["id"].Value);
            print_havala(id);
        }

        /// <summary>
        /// The report file sits in the stiReports folder under rpti.Getpath(); the data comes from
        /// RptClass.residanbarkh, and shiftState travels with it to main.print_Stimul_resid.
        /// </summary>
        private void print_havala(int id)
        {
            RptClass rpt = new RptClass();
            string pathreport = rpti.Getpath();

            DataTable dt1 = new DataTable();
            dt1 = rpt.residanbarkh(id);


            string repname = pathreport + @"\stiReports\residAnbarReportkh.mrt";
            main.print_Stimul_resid(dt1, shiftState, 1, repname);
            dt1.Dispose();
        }

        public DataTable residanbar(int id)
        {
            var cmd = new SqlCommand("list_residhakh", new SqlConnection(mainclass.ConString()));
            cmd.Connection.Open();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st", 5);
            cmd.Parameters.AddWithValue("@id", id);
            var ds = new SqlDataAdapter(cmd);
            var dt1 = new DataTable();
            ds.Fill(dt1);
            return dt1;
        }

        private void dg_havale_SelectionChanged(object sender, EventArgs e)
        {
            kala_select();
        }

        /// <summary>
        /// select_havala must run before kala_select so the upper grid has a current row to read.
        /// Saved grid layouts are loaded only when globalvarable.grid_setting is true.
        /// </summary>
        private void havala_Load(object sender, EventArgs e)
        {
            select_havala();
            kala_select();
            myclass.s.frm_load(this);
            rpti.userset();
            if (!globalvarable.grid_setting) return;
            dg_kalaresidhakh.LoadComponentSettings();
            dg_residhakh.LoadComponentSettings();
        }

        /// <summary>
        /// Pause clears the grid's sorts through the shared helper; F9 starts editing the selected
        /// record.
        /// </summary>
        private void dg_havale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_residhakh);
            }

            if (e.KeyCode == Keys.F9)
            {
                change();
            }
        }

        private void dg_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_kalaresidhakh);
        }

        /// <summary>
        /// Left moves focus to the print button and Right to the lower grid; setting IsInputKey
        /// keeps the arrow key for this handler instead of normal navigation.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                dg_kalaresidhakh.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Left goes to the upper grid and Right to the exit button, mirroring the exit button's
        /// handler.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                dg_residhakh.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }

        private void havala_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter and Leave handlers hand the grid or button to shared myclass.s helpers, paired e/l
        /// for focus gain and loss.
        /// </summary>
        private void dg_havale_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_residhakh);
        }

        private void dg_havale_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_residhakh);
        }

        private void dg_kala_Error(object sender, Janus.Windows.GridEX.ErrorEventArgs e)
        {
        }

        private void dg_kala_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_kalaresidhakh);
        }

        private void dg_kala_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_kalaresidhakh);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_print);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_print);
        }


     

        /// <summary>
        /// A right click opens the settings form bound to the upper grid; the lower grid has the
        /// same handler below.
        /// </summary>
        private void dg_havaleha_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_residhakh);
                frm.Show();
            }
        }

        private void dg_kalahavaleha_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_kalaresidhakh);
                frm.Show();
            }
        }

        private void havala_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
                shiftState = 1;
        }

        /// <summary>
        /// Only the upper list grid is exported; the lower grid has no export.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_residhakh);
        }

        /// <summary>
        /// Form settings are saved while closing, before FormClosed calls frm_close.
        /// </summary>
        private void havala_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Stops on an empty grid or no current row, and the confirmation defaults to No (Button2).
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_residhakh.RowCount == 0) return;
            if (dg_residhakh.Row < 0) return;
            if (MessageBox.Show("آیا از حذف رسید انتخاب شده مطمئن هستید", "حسابداری ترانیکا",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                DialogResult.No) return;
            int cod = Convert.ToInt32(dg_residhakh.GetRow().Cells["id"].Value);
            // The row index is kept because the reload resets the grid; after it, selection moves
            // one row up, for example from row 4 to row 3, while row 0 leaves the grid's own
            // default.
            int rr = dg_residhakh.Row;
            run_sp.list_residkh(3, cod);
            select_havala();

            if (rr > 0) dg_residhakh.Row = rr - 1;
            dg_residhakh.Focus();
        }

        /// <summary>
        /// Permission 494 from mainclass.cup must be granted, and a current row must exist, before
        /// anything runs.
        /// </summary>
        private void change()
        {
            #region چک کردن وجود حواله مجدد تغییر سند

            if (!mainclass.cup(494)) return;
            if (dg_residhakh.RowCount == 0)
            {
                return;
            }

            if (dg_residhakh.Row < 0) return;
            var cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                var c = new SqlCommand();
                c.Connection = cn;
                c.CommandType = CommandType.StoredProcedure;
                c.CommandText = "prctmpq_resid_sp";
                // Mode 6 of prctmpq_resid_sp returns rows when another record is already open in
                // the entry form; any row aborts the edit.
                c.Parameters.AddWithValue("st", 6);
                var ds = new SqlDataAdapter(c);
                var dts = new DataSet();
                ds.Fill(dts);
                if (dts.Tables.Count > 0)
                {
                    if (dts.Tables[0].Rows.Count > 0)
                    {
                        MessageBox.Show(
                            "در حال حاضر رسید دیگری در فرم ثبت رسیدها باز است \n لطفا ابتدا وضعیت آن رسید را مشخص کنید", "ترانیکا",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign);
                        return;
                    }
                }
            }
            catch (SqlException sx)
            {
                // A SQL error is shown and logged, and any other exception only logged; neither
                // catch returns, so after a failed check the flow still goes on to the
                // confirmation.
                MessageBox.Show(sx.Message, "نرم افزار حسابداري ترانیکا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("resid_kala", "prctmpq_resid_sp", sx.Message, "6");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("resid_kala", "no_sp;prctmpq_resid_sp()", ex.Message, "6");
            }
            finally
            {
                cn.Close();
            }

            #endregion

            if (
                MessageBox.Show("آیا مایل به تغییر رسید انتخاب شده هستید", "ترانیکا", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                DialogResult.No) return;
            // "id" identifies the record and "idcast" the party, both read from the upper grid's
            // current row and copied into the new form's text boxes.
            int cod = Convert.ToInt32(dg_residhakh.GetRow().Cells["id"].Value);
            int id_tarrafs = Convert.ToInt32(dg_residhakh.GetRow().Cells["idcast"].Value);
            run_sp.list_residkh(4, cod);
            var frm = new frmresid_anbarkh();
            frm.tb_cod.Text = id_tarrafs.ToString();
            frm.tb_resid.Text = cod.ToString();
            frm.tb_shfactor.Text = dg_residhakh.GetRow().Cells["shfactor"].Value.ToString();
            // This form is closed before the editor is shown through myclass.s.showf.
            Close();
            myclass.s.showf(frm);
        }
    }
}
