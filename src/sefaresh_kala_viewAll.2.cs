/*
 * Shows a master grid of orders (dg_sefaresh_kala) filled from run_sp.PishSefaresh_list_sefaresh
 * with mode 6. It also shows a detail grid (dg_sef_kala), refilled with mode 2 for the master's
 * current id on load and whenever the master selection changes. The same wrapper runs mode 3 to
 * delete the selected order and mode 4 before handing that order to frmsefaresh for editing.
 * Editing is reached by F9 on the master grid, and the edit button only focuses that grid and
 * sends F9. Printing builds a Stimulsoft report from the selected id, and the convert button
 * queries PishSefaresh_prctmpq_sefaresh_sp directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using CYVELIN.myclass;
using Stimulsoft.Base;

namespace CYVELIN
{
    public class sefaresh_kala_viewAll : orginal1
    {
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        /// <summary>
        /// Lower detail grid; kala_select replaces its DataSource with the lines of the order
        /// current in dg_sefaresh_kala, and InitializeComponent sets AllowEdit to False.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_sef_kala;
        /// <summary>
        /// Upper master grid; the id column of its current row drives the detail grid, printing,
        /// deletion, editing and conversion.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_sefaresh_kala;
        private Janus.Windows.EditControls.UIButton btn_send;
        /// <summary>
        /// Delete button; its Click is wired to uiButton1_Click, not to a handler named after it.
        /// </summary>
        private Janus.Windows.EditControls.UIButton bt_del;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Edit button; its Click goes to uiButton1_Click_1, which reaches change() through the
        /// master grid's F9 key handling.
        /// </summary>
        private Janus.Windows.EditControls.UIButton uiButton1;
        /// <summary>
        /// Convert button; its Click goes to uiButton2_Click.
        /// </summary>
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Data.DataSet dsr = new System.Data.DataSet();
        private System.ComponentModel.IContainer components = null;

        public sefaresh_kala_viewAll()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reloads the master grid by replacing its DataSource with the first table from list mode
        /// 6, passing 0 for both id arguments. Any failure, including a DataSet with no tables,
        /// goes to main.global_exception and leaves the grid as it was.
        /// </summary>
        private void select_havala()
        {
            try
            {
                DataSet ds = new DataSet();
                ds = run_sp.PishSefaresh_list_sefaresh(6, 0, 0);
                this.dg_sefaresh_kala.DataSource = ds.Tables[0];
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
        /// Closes the form on Escape; other keys, Return included, do nothing here. In WinForms a
        /// form gets KeyDown while a child control has focus only when KeyPreview is on.
        /// </summary>
        private void havala_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        Close();
                        break;
                }
                if (e.KeyCode == Keys.Return)
                {
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6447);
            }
        }

        /// <summary>
        /// Fills the detail grid with list mode 2 for the id in the master's current row. When the
        /// master grid has no records, the detail grid is left unchanged and keeps whatever it last
        /// showed.
        /// </summary>
        private void kala_select()
        {
            try
            {
                if (this.dg_sefaresh_kala.RecordCount > 0)
                {
                    // A DBNull id makes Convert.ToInt32 throw, and the catch below reports it.
                    int bim = Convert.ToInt32(this.dg_sefaresh_kala.GetRow().Cells["id"].Value);
                    DataSet ds = run_sp.PishSefaresh_list_sefaresh(2, bim, 0);
                    this.dg_sef_kala.DataSource = ds.Tables[0];
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6448);
            }
        }

        /// <summary>
        /// Prints the order in the master's current row; with no rows nothing happens. Only the id
        /// is passed on, while PishSefaresh_print_havala reads the header values from the same
        /// current row itself.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dg_sefaresh_kala.RowCount > 0)
                {
                    int id_havale = Convert.ToInt32(this.dg_sefaresh_kala.GetRow().Cells["id"].Value);
                    PishSefaresh_print_havala(id_havale);
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6449);
            }
        }

        private void print_havala(int id)
        {
            try
            {
                CYVELIN.RptClass rptclass = new CYVELIN.RptClass();
                string pathp = CYVELIN.rpti.Getpath();
                DataTable resid = new DataTable();
                resid = rptclass.residanbar(id);
                string myrpt = pathp + @"\stiReports\residAnbarReport.mrt";
                main.print_Stimul_havale(resid, shiftState, 1, 1);
                resid.Dispose();
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6450);
            }
        }

        /// <summary>
        /// Builds and shows the order report. Line data from rptclass.PishSefaresh_residanbar(id)
        /// is registered as report data, title variables come from rptclass.Get_title(), and name,
        /// date and number variables come from the master grid's current row. The report goes into
        /// a frm_PrintDialog, which is passed to CYVELIN.myclass.s.showf. Any exception along the
        /// way goes to main.global_exception.
        /// </summary>
        private void PishSefaresh_print_havala(int id)
        {
            try
            {
                CYVELIN.RptClass rptclass = new CYVELIN.RptClass();
                string pathp = CYVELIN.rpti.Getpath();
                DataTable resid = new DataTable();
                resid = rptclass.PishSefaresh_residanbar(id);
                string myrpt = pathp + @"\stiReports\PishSefareshKala.mrt";
                DataTable dt = rptclass.Get_title();
                // The loaded file is main.getStimulReportsPath() followed directly by the file
                // name, with no separator added, so that path must already end with one.
                string MyReportFile = main.getStimulReportsPath() + "PishSefareshKala.mrt";
                Stimulsoft.Report.StiReport Report = new Stimulsoft.Report.StiReport();
                Report.Load(MyReportFile);               
                // Only the first row of the title table is used; if it has no rows, title1 and
                // title2 keep the values stored in the loaded .mrt file.
                if (dt.Rows.Count > 0)
                {
                    Report.Dictionary.Variables["title1"].Value = dt.Rows[0]["title1"].ToString();
                    Report.Dictionary.Variables["title2"].Value = dt.Rows[0]["title2"].ToString();
                }
                // Row is negative when no row is current, and then the header variables are not
                // set. The numbDay variable is filled from the grid's barname column. A null value
                // from GetValue would throw on ToString and abort the print.
                if (this.dg_sefaresh_kala.Row >= 0)
                {
                    Report.Dictionary.Variables["nam"].Value = this.dg_sefaresh_kala.GetValue("nam").ToString();
                    Report.Dictionary.Variables["dat"].Value = this.dg_sefaresh_kala.GetValue("dat").ToString();
                    Report.Dictionary.Variables["numbDay"].Value = this.dg_sefaresh_kala.GetValue("barname").ToString();
                }
                Report.RegData(resid);
                frm_PrintDialog frm = new frm_PrintDialog(Report);                
                CYVELIN.myclass.s.showf(frm);
                resid.Dispose();
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6450);
            }
        }

        /// <summary>
        /// Keeps the detail grid in step with the master: each selection change reloads the lines
        /// of the newly current order.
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
        /// The master grid is filled first because kala_select reads its current row. Then the
        /// helpers CYVELIN.myclass.s.frm_load and rpti.userset run, and saved grid layouts are
        /// applied only when globalvarable.grid_setting is true. An exception at any step skips the
        /// steps after it.
        /// </summary>
        private void havala_Load(object sender, EventArgs e)
        {
            try
            {
                select_havala();
                kala_select();
                CYVELIN.myclass.s.frm_load(this);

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
        /// On the master grid, Pause passes the grid to CYVELIN.myclass.s.remove_gridex_sorts and
        /// F9 starts change(); the edit button relies on this F9 branch.
        /// </summary>
        private void dg_havale_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                {
                    CYVELIN.myclass.s.remove_gridex_sorts(this.dg_sefaresh_kala);
                }
                if (e.KeyCode == Keys.F9)
                    change();
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6453);
            }
        }

        /// <summary>
        /// Pause on the detail grid makes the same remove_gridex_sorts call for that grid; this
        /// grid has no F9 action.
        /// </summary>
        private void dg_kala_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                    CYVELIN.myclass.s.remove_gridex_sorts(this.dg_sef_kala);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6454);
            }
        }

        /// <summary>
        /// Arrow keys move focus among the bottom controls. From exit, Left goes to print and Right
        /// to the detail grid; from print, Left goes to the master grid and Right back to exit.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Left)
                {
                    this.bt_print.Focus();
                    // Marking the arrow as an input key keeps WinForms from also treating it as a
                    // dialog navigation key, so the focus set above is not moved a second time.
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
        /// The grids and the print and exit buttons each call a matching helper pair on
        /// CYVELIN.myclass.s in Enter and Leave: dg_e/dg_l for grids and btn_e/btn_l for buttons,
        /// each with its own control.
        /// </summary>
        private void dg_havale_Enter(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.dg_e(this.dg_sefaresh_kala);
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
                CYVELIN.myclass.s.dg_l(this.dg_sefaresh_kala);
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

        private void dg_kala_Enter(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.dg_e(this.dg_sef_kala);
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
                CYVELIN.myclass.s.dg_l(this.dg_sef_kala);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6462);
            }
        }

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
        /// A right click on the master grid opens a modeless frmgridxsetting for that grid, and
        /// dg_kalahavaleha_MouseClick does the same for the detail grid. Each click creates a new
        /// settings form.
        /// </summary>
        private void dg_havaleha_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting det = new frmgridxsetting(this.dg_sefaresh_kala);
                    det.Show();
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
                    frmgridxsetting det = new frmgridxsetting(this.dg_sef_kala);
                    det.Show();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6468);
            }
        }

        /// <summary>
        /// Runs after closing; the settings save in havala_FormClosing has already run, since
        /// FormClosing precedes FormClosed.
        /// </summary>
        private void havala_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.frm_close(this);
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6469);
            }
        }
        /// <summary>
        /// Becomes 1 once any key is pressed with Shift held while the print button has focus, and
        /// nothing in this class sets it back to 0. Only print_havala reads it, passing it to
        /// main.print_Stimul_havale.
        /// </summary>
        private int shiftState = 0;
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Shift) shiftState = 1;
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6470);
            }
        }

        /// <summary>
        /// Inside this class the simple name s means this int field, which hides the helper class
        /// CYVELIN.myclass.s. Every helper call therefore spells out the full name CYVELIN.myclass.s.
        /// </summary>
        private static int s = 0;

        /// <summary>
        /// Passes the master grid, not the detail grid, to CYVELIN.myclass.s.sendToExcell.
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
        /// Deletes the selected order with list mode 3 after a Yes/No confirmation whose default is
        /// No, so pressing Enter in the box keeps the order. The master is then reloaded and the
        /// selection moved one row up. With row 4 selected, row 3 becomes current; with row 0, the
        /// row left by the reload stays current.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dg_sefaresh_kala.RowCount != 0)
                {
                    // Stops when rows exist but none is current.
                    if (this.dg_sefaresh_kala.Row < 0)
                        return;
                    if (MessageBox.Show("آیا از حذف رسید انتخاب شده مطمئن هستید", "حسابداری صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.No)
                    {
                        // The id and the row index are both captured before select_havala replaces
                        // the grid's rows.
                        int id = System.Convert.ToInt32(this.dg_sefaresh_kala.GetRow().Cells["id"].Value);
                        int r = this.dg_sefaresh_kala.Row;
                        run_sp.PishSefaresh_list_sefaresh(3, id, 0);
                        select_havala();
                        if (r > 0)
                        {
                            dg_sefaresh_kala.Row = r - 1;
                        }
                        this.dg_sefaresh_kala.Focus();
                    }
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6474);
            }
        }

        /// <summary>
        /// Opens the selected order for editing in frmsefaresh. It stops early when
        /// mainclass.cup(0) is false, when the master grid is empty or has no current row, or when
        /// the check query returns rows, and it asks for confirmation before touching the order. On
        /// Yes it calls list mode 4 for the order, closes this form and opens frmsefaresh with the
        /// order's idcast, id and barname.
        /// </summary>
        private void change()
        {
            try
            {
                if (mainclass.cup(0) == false) return;
                if (this.dg_sefaresh_kala.RowCount == 0) return;
                if (this.dg_sefaresh_kala.Row < 0) return;
                {
                    using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString()))
                    {
                        try
                        {
                            con.Open();
                            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                            cmd.Connection = con;
                            cmd.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd.CommandText = "PishSefaresh_prctmpq_sefaresh_sp";
                            // Mode 6 is a check: any row in the first table shows a message, and
                            // that return leaves change() entirely, not just this block.
                            cmd.Parameters.AddWithValue("st", 6);
                            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                            System.Data.DataSet ds = new System.Data.DataSet();
                            da.Fill(ds);
                            if (ds.Tables.Count > 0)
                            {
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    MessageBox.Show("در حال حاضر رسید دیگری در فرم ثبت رسیدها باز است \n لطفا ابتدا وضعیت آن رسید را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;                                 
                                }
                            }
                        }
                        catch (System.Data.SqlClient.SqlException s)
                        {
                            MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log("resid_kala", "PishSefaresh_prctmpq_sefaresh_sp", extention.setlenformsg(s.Message), "6");
                        }
                        catch (Exception s)
                        {
                            run_sp.set_exception_log("resid_kala", "no_sp;prctmpq_resid_sp()", extention.setlenformsg(s.Message), "6");
                        }
                        finally
                        {
                            con.Close();
                        }
                    }
                }
             
                if (MessageBox.Show("آیا مایل به تغییر سفارش انتخاب شده هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No) return;
                
                // Every value the new form needs is read from the master grid before Close() is
                // called.
                int id_resid = System.Convert.ToInt32(this.dg_sefaresh_kala.GetRow().Cells["id"].Value);
                int id_cast = System.Convert.ToInt32(this.dg_sefaresh_kala.GetRow().Cells["idcast"].Value);
                // List mode 4 runs on the order before the edit form opens, and its result is not
                // kept.
                run_sp.PishSefaresh_list_sefaresh(4, id_resid, 0);
                
                string barname = "0";
                // The "0" default is always replaced. A DBNull cell gives an empty string, while a
                // null value throws before Close(), so the form stays open.
                barname = this.dg_sefaresh_kala.GetRow().Cells["barname"].Value.ToString();
                // This list closes before the edit form is created and passed to
                // CYVELIN.myclass.s.showf.
                Close();
                frmsefaresh f = new frmsefaresh();
                f.tb_cod.Text =  id_cast.ToString();
                f.tb_resid.Text = id_resid.ToString();
                f.tb_resid.Refresh();
                f.tb_barname.Text = barname;
                CYVELIN.myclass.s.showf(f);
              
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 6475);
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Focusing the master grid first makes SendKeys deliver F9 to it, so dg_havale_KeyDown
        /// runs change().
        /// </summary>
        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            this.dg_sefaresh_kala.Focus();
            SendKeys.Send("{F9}");
        }

        private void sefaresh_kala_viewAll_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (dg_sefaresh_kala.Row < 0)
            {
                MessageBox.Show("هیچ سفارشی انتخاب نشده است ");
            }
            else
            {
                // This method has no outer try, so an exception while reading the id, such as a
                // null cell, is not passed to main.global_exception.
                int id = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value.ToString());

                using (System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString()))
                {
                    try
                    {
                        con.Open();
                        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                        cmd.Connection = con;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "PishSefaresh_prctmpq_sefaresh_sp";
                        cmd.Parameters.AddWithValue("@st", 7);
                        cmd.Parameters.AddWithValue("@idtot", id);
                        System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                        System.Data.DataSet ds = new System.Data.DataSet();
                        da.Fill(ds);
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                MessageBox.Show("در حال حاضر تعدادی کالا در حساب این طرف حساب  در فرم ثبت خرید باز است \r\n لطفا ابتدا وضعیت آن فاکتور خرید را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("به فرم خرید منتقل شد لطفا به منوی ثبت اطلاعات و منوی خرید مراجعه کنید و حساب این طرف حساب را باز کنید");
                        }
                    }
                    catch (System.Data.SqlClient.SqlException s)
                    {
                        MessageBox.Show(extention.setlenformsg(s.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log("resid_kala", "PishSefaresh_prctmpq_sefaresh_sp", extention.setlenformsg(s.Message), "6");
                    }
                    catch (Exception s)
                    {
                        run_sp.set_exception_log("resid_kala", "no_sp;prctmpq_resid_sp()", extention.setlenformsg(s.Message), "6");
                    }
                    finally
                    {
                        con.Close();
                    }
                }

            }
        }

        /// <summary>
        /// Disposes the designer's components container only on explicit disposal and only if it
        /// exists, then always calls the base form's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. Grid layouts come from the form's resources,
        /// the master grid's SelectionChanged drives kala_select, bt_exit is the CancelButton, and
        /// the form's Load, Shown, KeyDown, FormClosing and FormClosed events go to the havala_
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_sefaresh_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sefaresh_kala_viewAll));
            Janus.Windows.GridEX.GridEXLayout dg_sef_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_sefaresh_kala = new Janus.Windows.GridEX.GridEX();
            this.dg_sef_kala = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sefaresh_kala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sef_kala)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_sefaresh_kala
            // 
            this.dg_sefaresh_kala.AllowCardSizing = false;
            this.dg_sefaresh_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sefaresh_kala.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_sefaresh_kala_DesignTimeLayout.LayoutString = resources.GetString("dg_sefaresh_kala_DesignTimeLayout.LayoutString");
            this.dg_sefaresh_kala.DesignTimeLayout = dg_sefaresh_kala_DesignTimeLayout;
            this.dg_sefaresh_kala.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sefaresh_kala.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sefaresh_kala.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_sefaresh_kala.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sefaresh_kala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sefaresh_kala.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_sefaresh_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sefaresh_kala.GroupByBoxVisible = false;
            this.dg_sefaresh_kala.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sefaresh_kala.Location = new System.Drawing.Point(0, 0);
            this.dg_sefaresh_kala.Name = "dg_sefaresh_kala";
            this.dg_sefaresh_kala.RecordNavigator = true;
            this.dg_sefaresh_kala.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sefaresh_kala.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sefaresh_kala.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_sefaresh_kala.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sefaresh_kala.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sefaresh_kala.Size = new System.Drawing.Size(790, 269);
            this.dg_sefaresh_kala.TabIndex = 0;
            this.dg_sefaresh_kala.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_sefaresh_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sefaresh_kala.SelectionChanged += new System.EventHandler(this.dg_havale_SelectionChanged);
            this.dg_sefaresh_kala.Enter += new System.EventHandler(this.dg_havale_Enter);
            this.dg_sefaresh_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_havale_KeyDown);
            this.dg_sefaresh_kala.Leave += new System.EventHandler(this.dg_havale_Leave);
            this.dg_sefaresh_kala.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_havaleha_MouseClick);
            // 
            // dg_sef_kala
            // 
            this.dg_sef_kala.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sef_kala.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sef_kala.AutomaticSort = false;
            this.dg_sef_kala.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_sef_kala_DesignTimeLayout.LayoutString = resources.GetString("dg_sef_kala_DesignTimeLayout.LayoutString");
            this.dg_sef_kala.DesignTimeLayout = dg_sef_kala_DesignTimeLayout;
            this.dg_sef_kala.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sef_kala.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sef_kala.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sef_kala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sef_kala.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_sef_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sef_kala.GroupByBoxVisible = false;
            this.dg_sef_kala.Location = new System.Drawing.Point(0, 275);
            this.dg_sef_kala.Name = "dg_sef_kala";
            this.dg_sef_kala.RecordNavigator = true;
            this.dg_sef_kala.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sef_kala.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sef_kala.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sef_kala.Size = new System.Drawing.Size(790, 218);
            this.dg_sef_kala.TabIndex = 1;
            this.dg_sef_kala.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_sef_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sef_kala.Error += new Janus.Windows.GridEX.ErrorEventHandler(this.dg_kala_Error);
            this.dg_sef_kala.Enter += new System.EventHandler(this.dg_kala_Enter);
            this.dg_sef_kala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kala_KeyDown);
            this.dg_sef_kala.Leave += new System.EventHandler(this.dg_kala_Leave);
            this.dg_sef_kala.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kalahavaleha_MouseClick);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(668, 499);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 3;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(729, 499);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_send.Location = new System.Drawing.Point(607, 499);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 4;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_del.Location = new System.Drawing.Point(546, 499);
            this.bt_del.Name = "bt_del";
            this.bt_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_del.ShowFocusRectangle = false;
            this.bt_del.Size = new System.Drawing.Size(60, 60);
            this.bt_del.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_del.TabIndex = 5;
            this.bt_del.Tag = "de";
            this.bt_del.Text = "حذف";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_del.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(102, 520);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(283, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "جهت تغییر بر روی سفارش مورد نظر کلید f9  را بفشارید";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(3, 499);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(485, 499);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 64;
            this.uiButton1.Tag = "ed2";
            this.uiButton1.Text = "ویرایش";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton2.Location = new System.Drawing.Point(391, 499);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(93, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 65;
            this.uiButton2.Tag = "ed2";
            this.uiButton2.Text = "تبدیل به فاکتور";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // sefaresh_kala_viewAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_sef_kala);
            this.Controls.Add(this.dg_sefaresh_kala);
            this.Name = "sefaresh_kala_viewAll";
            this.Text = "لیست سفارشها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.havala_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.havala_FormClosed);
            this.Load += new System.EventHandler(this.havala_Load);
            this.Shown += new System.EventHandler(this.havala_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.havala_KeyDown);
            this.Leave += new System.EventHandler(this.havala_Leave);
            this.Resize += new System.EventHandler(this.sefaresh_kala_viewAll_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sefaresh_kala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sef_kala)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
