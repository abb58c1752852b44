/*
 * Shows a two-grid list form. The upper GridEX (dg_sefaresh_kala) is filled from
 * run_sp.PishSefaresh_list_sefaresh mode 6. Whenever its current row changes, the lower grid
 * (dg_sef_kala) is refilled with mode 2 for that row's "id". Print, delete, edit and the st 7
 * check all act on the upper grid's current row. Print builds a Stimulsoft preview, while delete
 * and edit call the same procedure with modes 3 and 4 after a confirmation. Edit is reached
 * through F9 on the upper grid. Load fills both grids before applying saved grid layouts, and
 * closing saves form settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using CYVELIN.myclass;

namespace CYVELIN
{
    /// <summary>
    /// All behaviour is wired through the handlers assigned in InitializeComponent, so a handler's
    /// name does not always match its control; for example, bt_del.Click runs uiButton1_Click.
    /// </summary>
    public class sefaresh_kala_viewAll : CYVELIN.orginal1
    {
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        /// <summary>
        /// Lower grid, read-only (AllowEdit False, AutomaticSort False); kala_select rebinds it to
        /// the rows for the upper grid's current id.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_sef_kala;
        /// <summary>
        /// Upper grid; the "id" cell of its current row is the key that the print, delete, edit and
        /// st 7 actions read.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_sefaresh_kala;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_del;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private DataSet dsr = new DataSet();
        /// <summary>
        /// Set to 1 when Shift is held on the print button; print_havala passes it to
        /// main.print_Stimul_havale.
        /// </summary>
        private int shiftState = 0;
        private static int s = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; the grids get their data in havala_Load.
        /// </summary>
        public sefaresh_kala_viewAll()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebinds the upper grid to the first table returned by mode 6 with both ids at zero; it
        /// runs on load and again after a deletion, so the list shows whatever the procedure
        /// returns at that moment.
        /// </summary>
        private void select_havala()
        {
            try
            {
                DataSet dscprctmpq = new DataSet();

                dscprctmpq = run_sp.PishSefaresh_list_sefaresh(6, 0, 0);
                dg_sefaresh_kala.DataSource = dscprctmpq.Tables[0];
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown: main.global_exception receives the exception plus a
                // numeric code for this call site, and the grid keeps its previous data source.
                main.global_exception(ex, 6444);
            }
        }

        private void havala_Shown(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6445);
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6446);
            }
        }

        /// <summary>
        /// Escape closes the form; Enter is swallowed by SuppressKeyPress, which stops the matching
        /// KeyPress from reaching the focused control.
        /// </summary>
        private void havala_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        this.Close();
                        break;
                }

                if (e.KeyCode == Keys.Enter)
                {
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6447);
            }
        }

        /// <summary>
        /// Reads the "id" of the upper grid's current row and binds the lower grid to mode 2's
        /// first table for that id. When the upper grid has no records nothing is rebound, so the
        /// lower grid keeps whatever it last showed.
        /// </summary>
        private void kala_select()
        {
            try
            {
                if (dg_sefaresh_kala.RecordCount > 0)
                {
                    int idh = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                    DataSet dssefkala = new DataSet();
                    dssefkala = run_sp.PishSefaresh_list_sefaresh(2, idh, 0);

                    dg_sef_kala.DataSource = dssefkala.Tables[0];
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6448);
            }
        }

        /// <summary>
        /// With at least one row, prints the current row's id through PishSefaresh_print_havala; an
        /// empty grid makes the click do nothing.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_sefaresh_kala.RowCount > 0)
                {
                    int id = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                    PishSefaresh_print_havala(id);
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6449);
            }
        }

        /// <summary>
        /// Print path that hands RptClass.residanbar's table straight to main.print_Stimul_havale,
        /// together with shiftState and the fixed arguments 1, 1 and 102.
        /// </summary>
        private void print_havala(int id)
        {
            try
            {
                RptClass p = new RptClass();
                string path = rpti.Getpath();
                DataTable dt = new DataTable();
                dt = p.residanbar(id);
                string levelRptPath = path + @"\stiReports\residAnbarReport.mrt";
                main.print_Stimul_havale(dt, shiftState, 1, 1, 102);
                dt.Dispose();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6450);
            }
        }

        /// <summary>
        /// Builds the print preview. Detail rows come from RptClass.PishSefaresh_residanbar(id),
        /// the layout from PishSefareshKala.mrt, and the header variables from Get_title and the
        /// upper grid's current row.
        /// </summary>
        private void PishSefaresh_print_havala(int id)
        {
            try
            {

                RptClass p = new RptClass();
                string path = rpti.Getpath();
                DataTable dt = new DataTable();
                dt = p.PishSefaresh_residanbar(id);
                string levelRptPath = path + @"\stiReports\PishSefareshKala.mrt";

                DataTable dtitle = new DataTable();
                dtitle = p.Get_title();

                // This is the path that is actually loaded. Variables are looked up by name, so a
                // report file lacking title1, title2, nam, dat or numbDay makes the cast yield
                // null. Setting Value then throws, global_exception reports it, and no preview
                // opens.
                string rptpath = main.getStimulReportsPath() + "PishSefareshKala.mrt";
                StiReport stireport = new StiReport();
                stireport.Load(rptpath);
                // The titles are set only when Get_title returns at least one row; with an empty
                // table, the report keeps the values stored in the .mrt file.
                if (dtitle.Rows.Count > 0)
                {
                    ((StiExpression)stireport.Dictionary.Variables["title1"]).Value = dtitle.Rows[0]["title1"].ToString();
                    ((StiExpression)stireport.Dictionary.Variables["title2"]).Value = dtitle.Rows[0]["title2"].ToString();
                }

                // Row is negative when no row is current, and then the header stays as loaded.
                // numbDay is filled from the grid's barname column.
                if (dg_sefaresh_kala.Row >= 0)
                {
                    ((StiExpression)stireport.Dictionary.Variables["nam"]).Value = dg_sefaresh_kala.GetValue("nam").ToString();
                    ((StiExpression)stireport.Dictionary.Variables["dat"]).Value = dg_sefaresh_kala.GetValue("dat").ToString();
                    ((StiExpression)stireport.Dictionary.Variables["numbDay"]).Value = dg_sefaresh_kala.GetValue("barname").ToString();


                }
                // The detail table is registered as report data after Load and before the report
                // goes to frm_PrintDialog, which myclass.s.showf displays.
                stireport.RegData(dt);
                frm_PrintDialog frm = new frm_PrintDialog(stireport);
                myclass.s.showf(frm);
                dt.Dispose();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6450);
            }
        }

        /// <summary>
        /// Fires on each change of the upper grid's current row, keeping the lower grid in step
        /// with it.
        /// </summary>
        private void dg_havale_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                kala_select();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6451);
            }
        }

        /// <summary>
        /// Order matters: the upper grid is filled first so that kala_select has a current row to
        /// read. Shared form setup and user report settings run next. Saved GridEX layouts are
        /// applied only when globalvarable.grid_setting is set.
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
                    dg_sef_kala.LoadComponentSettings();
                    dg_sefaresh_kala.LoadComponentSettings();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6452);
            }

        }

        /// <summary>
        /// Pause clears the upper grid's sorting through myclass.s.remove_gridex_sorts. F9 starts
        /// the edit flow in change(), which is also the route uiButton1 uses.
        /// </summary>
        private void dg_havale_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                {
                    myclass.s.remove_gridex_sorts(dg_sefaresh_kala);
                }
                if (e.KeyCode == Keys.F9)
                {
                    change();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6453);
            }
        }

        /// <summary>
        /// Same Pause handling for the lower grid; F9 has no effect here.
        /// </summary>
        private void dg_kala_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                    myclass.s.remove_gridex_sorts(dg_sef_kala);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6454);
            }
        }

        /// <summary>
        /// Arrow keys move focus by hand among the bottom controls, and IsInputKey = true makes the
        /// button receive the key instead of it being treated as a navigation key. From Exit, Left
        /// goes to Print and Right goes to the lower grid.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Left)
                {
                    bt_print.Focus();
                    e.IsInputKey = true;
                }
                if (e.KeyCode == Keys.Right)
                {
                    dg_sef_kala.Focus();
                    e.IsInputKey = true;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6455);
            }
        }

        /// <summary>
        /// From Print, Left goes to the upper grid and Right goes back to Exit.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Left)
                {
                    dg_sefaresh_kala.Focus();
                    e.IsInputKey = true;
                }
                if (e.KeyCode == Keys.Right)
                {
                    bt_exit.Focus();
                    e.IsInputKey = true;
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6456);
            }
        }

        private void havala_Leave(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6457);
            }
        }

        /// <summary>
        /// myclass.s.dg_e and dg_l are called in pairs on Enter and Leave of each grid, and btn_e
        /// and btn_l likewise on the buttons.
        /// </summary>
        private void dg_havale_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_e(dg_sefaresh_kala);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6458);
            }
        }

        private void dg_havale_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_l(dg_sefaresh_kala);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6459);
            }
        }

        private void dg_kala_Error(object sender, Janus.Windows.GridEX.ErrorEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6460);
            }
        }

        private void dg_kala_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_e(dg_sef_kala);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6461);
            }
        }

        private void dg_kala_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_l(dg_sef_kala);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6462);
            }
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.btn_e(bt_exit);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6463);
            }
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.btn_l(bt_exit);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6464);
            }
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.btn_e(bt_print);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6465);
            }
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.btn_l(bt_print);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6466);
            }
        }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid as a separate non-modal window,
        /// because Show is used rather than ShowDialog.
        /// </summary>
        private void dg_havaleha_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    frmgridxsetting p = new frmgridxsetting(dg_sefaresh_kala);
                    p.Show();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6467);
            }
        }

        private void dg_kalahavaleha_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    frmgridxsetting p = new frmgridxsetting(dg_sef_kala);
                    p.Show();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6468);
            }
        }

        /// <summary>
        /// Runs after havala_FormClosing has saved the form settings.
        /// </summary>
        private void havala_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                myclass.s.frm_close(this);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6469);
            }
        }

        /// <summary>
        /// Holding Shift while a key is pressed on the print button sets shiftState to 1.
        /// </summary>
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Shift)
                    shiftState = 1;
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6470);
            }
        }

        /// <summary>
        /// Exports the upper grid through myclass.s.sendToExcell.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            try
            {
                myclass.s.sendToExcell(dg_sefaresh_kala);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6471);
            }
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so the settings are saved before
        /// myclass.s.frm_close runs.
        /// </summary>
        private void havala_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                myclass.s.save_form_setting(this);

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6472);
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6473);
            }
        }

        /// <summary>
        /// Bound to bt_del.Click and needs a current row. The dialog's default button is the second
        /// one (No), and any answer other than No goes on to mode 3 for the row's id.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_sefaresh_kala.RowCount != 0 && dg_sefaresh_kala.Row >= 0)
                {
                    if (MessageBox.Show("آیا از حذف رسید انتخاب شده مطمئن هستید",
                                            "حسابداری آروین", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Stop,
                                            MessageBoxDefaultButton.Button2,
                                            MessageBoxOptions.RightAlign) != DialogResult.No)
                    {
                        int idh = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                        // The row index is captured before select_havala replaces the grid's data
                        // source.
                        int row = dg_sefaresh_kala.Row;
                        run_sp.PishSefaresh_list_sefaresh(3, idh, 0);

                        select_havala();
                        // Moves to the row above the one removed: a removal at index 3 lands on
                        // index 2, while at index 0 the grid stays on whatever row it has after
                        // the reload.
                        if (row > 0)
                            dg_sefaresh_kala.Row = row - 1;
                        dg_sefaresh_kala.Focus();
                    }

                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6474);
            }
        }

        /// <summary>
        /// Edit flow: it checks mainclass.cup(0) and refuses when PishSefaresh_prctmpq_sefaresh_sp
        /// with st 6 returns any row. After the user confirms, it calls mode 4 and opens
        /// frmsefaresh prefilled from the current row.
        /// </summary>
        private void change()
        {
            int ozv = 0;
            try
            {
                // A false result ends the flow without a message.
                if (!mainclass.cup(ozv))
                {
                    return;
                }
                if (dg_sefaresh_kala.RowCount != 0)
                {
                    if (dg_sefaresh_kala.Row >= 0)
                    {

                        SqlConnection SqlCon = new SqlConnection(mainclass.ConString());

                        try
                        {
                            SqlCon.Open();

                            SqlCommand sqlcom = new SqlCommand();
                            sqlcom.Connection = SqlCon;
                            sqlcom.CommandType = CommandType.StoredProcedure;
                            sqlcom.CommandText = "PishSefaresh_prctmpq_sefaresh_sp";
                            sqlcom.Parameters.AddWithValue("st", 6);

                            SqlDataAdapter dchk = new SqlDataAdapter(sqlcom);

                            DataSet dsdchk = new DataSet();
                            dchk.Fill(dsdchk);

                            // Any row in the first table blocks the edit. The return still runs
                            // the finally block, so the connection is closed.
                            if (dsdchk.Tables.Count > 0)
                            {
                                if (dsdchk.Tables[0].Rows.Count > 0)
                                {
                                    MessageBox.Show("در حال حاضر رسید دیگری در فرم ثبت رسیدها باز است \n " +
                                                    "لطفا ابتدا وضعیت آن رسید را مشخص کنید",
                                        "آروین",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign);
                                    return;
                                }
                            }
                        }
                        catch (SqlException xp)
                        {
                            // An SQL error is shown and logged, and execution then continues to
                            // the confirmation prompt below; other exceptions are only logged and
                            // also continue.
                            MessageBox.Show(extention.setlenformsg(xp.Message), "نرم افزار حسابداري آروین",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Stop,
                                                MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log("resid_kala",
                                                        "PishSefaresh_prctmpq_sefaresh_sp", extention.setlenformsg(xp.Message), "6");
                        }
                        catch (Exception xp)
                        {
                            run_sp.set_exception_log("resid_kala", "no_sp;prctmpq_resid_sp()",
                                                extention.setlenformsg(xp.Message), "6");
                        }

                        finally
                        {
                            SqlCon.Close();
                        }

                        if (MessageBox.Show("آیا مایل به تغییر سفارش انتخاب شده هستید",
                                           "آروین", MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question,
                                           MessageBoxDefaultButton.Button2,
                                           MessageBoxOptions.RightAlign) != DialogResult.No)
                        {
                            // The id, idcast and barname cells are read before Close(), so the new
                            // form is filled from locals rather than from this form's grid.
                            int idh = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                            int cast = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["idcast"].Value);
                            run_sp.PishSefaresh_list_sefaresh(4, idh, 0);
                            string bar = "0";
                            bar = dg_sefaresh_kala.GetRow().Cells["barname"].Value.ToString();
                            Close();
                            // tb_cod receives idcast, tb_resid the row's id and tb_barname the
                            // barname cell before myclass.s.showf displays the form.
                            frmsefaresh f = new frmsefaresh();
                            f.tb_cod.Text = cast.ToString();
                            f.tb_resid.Text = idh.ToString();
                            f.tb_resid.Refresh();
                            f.tb_barname.Text = bar;
                            myclass.s.showf(f);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6475);
            }
        }

        /// <summary>
        /// Opens help for this form through helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Bound to uiButton1.Click. Focus goes to the upper grid first, so the F9 sent by SendKeys
        /// reaches dg_havale_KeyDown and runs change().
        /// </summary>
        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            dg_sefaresh_kala.Focus();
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
                string h = dg_sefaresh_kala.GetRow().Cells["id"].Value.ToString();
                int id = Convert.ToInt32(h);
                SqlConnection SqlCon = new SqlConnection(mainclass.ConString());
                try
                {
                    SqlCon.Open();

                    SqlCommand sqlcom = new SqlCommand();
                    sqlcom.Connection = SqlCon;
                    sqlcom.CommandType = CommandType.StoredProcedure;
                    sqlcom.CommandText = "PishSefaresh_prctmpq_sefaresh_sp";
                    sqlcom.Parameters.AddWithValue("@st", 7);
                    sqlcom.Parameters.AddWithValue("@idtot", id);

                    SqlDataAdapter dchk = new SqlDataAdapter(sqlcom);

                    DataSet dsdchk = new DataSet();
                    dchk.Fill(dsdchk);

                    // The outcome depends on the result's shape. One table with rows shows the
                    // blocking message and returns. No table at all shows the other message. A
                    // table with zero rows shows nothing.
                    if (dsdchk.Tables.Count > 0)
                    {
                        if (dsdchk.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("در حال حاضر تعدادی کالا در حساب این طرف حساب  در فرم ثبت خرید باز است \r\n " +
                                            "لطفا ابتدا وضعیت آن فاکتور خرید را مشخص کنید",
                                "آروین",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("به فرم خرید منتقل شد لطفا به منوی ثبت اطلاعات و منوی خرید مراجعه کنید و حساب این طرف حساب را باز کنید");
                    }
                }
                catch (SqlException xp)
                {
                    // An SQL error is shown and logged; any other exception is only logged, with
                    // no message.
                    MessageBox.Show(extention.setlenformsg(xp.Message), "نرم افزار حسابداري آروین",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Stop,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("resid_kala",
                                                "PishSefaresh_prctmpq_sefaresh_sp", extention.setlenformsg(xp.Message), "6");
                }
                catch (Exception xp)
                {
                    run_sp.set_exception_log("resid_kala", "no_sp;prctmpq_resid_sp()",
                                        extention.setlenformsg(xp.Message), "6");
                }

                finally
                {
                    // Runs on every exit from the try, including the early return above.
                    SqlCon.Close();
                }

            }
        }

        /// <summary>
        /// Disposes the designer's components container when disposing, then lets the base form
        /// dispose.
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
        /// The upper grid is anchored on all four sides, so it absorbs resizing. The lower grid is
        /// anchored to the bottom, left and right, so it keeps its height. CancelButton is bt_exit,
        /// so Escape also triggers its click. bt_del is wired to uiButton1_Click and uiButton1 to
        /// uiButton1_Click_1.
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
            this.dg_sefaresh_kala.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sefaresh_kala.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_sefaresh_kala_DesignTimeLayout.LayoutString = resources.GetString("dg_sefaresh_kala_DesignTimeLayout.LayoutString");
            this.dg_sefaresh_kala.DesignTimeLayout = dg_sefaresh_kala_DesignTimeLayout;
            this.dg_sefaresh_kala.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sefaresh_kala.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sefaresh_kala.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_sefaresh_kala.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sefaresh_kala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sefaresh_kala.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_sefaresh_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sefaresh_kala.GroupByBoxVisible = false;
            this.dg_sefaresh_kala.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_sefaresh_kala.Location = new System.Drawing.Point(0, 0);
            this.dg_sefaresh_kala.Name = "dg_sefaresh_kala";
            this.dg_sefaresh_kala.RecordNavigator = true;
            this.dg_sefaresh_kala.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sefaresh_kala.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sefaresh_kala.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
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
            this.dg_sef_kala.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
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
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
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
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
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
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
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
