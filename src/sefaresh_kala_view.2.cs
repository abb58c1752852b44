/*
 * A window that lists the orders of one account and the items of the selected order. On Load, the
 * integer in idcast is passed to run_sp.PishSefaresh_list_sefaresh in mode 1 to fill the upper
 * grid dg_sefaresh_kala. Each selection change there calls mode 2 with the row's id to fill the
 * lower grid dg_sef_kala. Delete calls mode 3 and reloads the list. F9 runs change(), which checks
 * a stored procedure, calls mode 4, closes this window and opens frmsefaresh with the order's
 * values. Print fills a Stimulsoft report from RptClass data and the current row, and closing the
 * window calls run_sp.edit_stut_cast for the account with "0".
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

#endregion

namespace CYVELIN
{
    public class sefaresh_kala_view : orginal1
    {
        private UIButton bt_print;
        private UIButton bt_exit;
        /// <summary>
        /// Lower grid, placed under the order list; its rows come only from kala_select for the
        /// order currently selected above.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_sef_kala;
        /// <summary>
        /// Upper grid holding the account's orders; its current row's "id" cell drives the item
        /// grid, printing, deletion and change().
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_sefaresh_kala;
        private UIButton btn_send;
        private UIButton bt_del;
        public TextBox tb_nam;
        /// <summary>
        /// Read-only box whose text is converted to int by select_havala and havala_FormClosed, so
        /// the opener must put an integer in it before the window loads; otherwise Convert throws
        /// and global_exception handles it.
        /// </summary>
        public TextBox idcast;
        private Label label3;
        private Label label2;
        private Label label1;
        private UIButton btn_help;
        private DataSet dsr = new DataSet();
        private System.ComponentModel.IContainer components = null;

        public sefaresh_kala_view()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Loads the order list for the account in idcast; on a conversion or query error the grid
        /// keeps its earlier data source.
        /// </summary>
        private void select_havala()
        {
            try
            {
                DataSet dstmp = new DataSet();
                int i = Convert.ToInt32(idcast.Text);
                // In the calls shown, the arguments are the mode, then an order id, then an
                // account id, with 0 for the one that is unused.
                dstmp = run_sp.PishSefaresh_list_sefaresh(1, 0, i);
                dg_sefaresh_kala.DataSource = dstmp.Tables[0];
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6444);
            }
        }


        private void havala_Shown(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6445);
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6446);
            }
        }

        /// <summary>
        /// Escape closes the window from anywhere on the form; the Return branch does nothing.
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
            catch (Exception exception)
            {
                main.global_exception(exception, 6447);
            }
        }

        /// <summary>
        /// Reloads the item grid for the current order; with no records the lower grid is left as
        /// it was, so it can still show the items of a deleted or earlier order.
        /// </summary>
        private void kala_select()
        {
            try
            {
                if (dg_sefaresh_kala.RecordCount > 0)
                {
                    var i = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                    DataSet dstmp = run_sp.PishSefaresh_list_sefaresh(2, i, 0);
                    dg_sef_kala.DataSource = dstmp.Tables[0];
                }
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6448);
            }
        }

        /// <summary>
        /// Prints the order in the current row of the upper grid; nothing happens when the grid is
        /// empty.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_sefaresh_kala.RowCount > 0)
                {
                    var id = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                    PishSefaresh_print_havala(id);
                }
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6449);
            }
        }


        /// <summary>
        /// Gets receipt data from RptClass.residanbar and passes it, with shiftState, to
        /// main.print_Stimul_havale, which does the printing.
        /// </summary>
        private void print_havala(int id)
        {
            try
            {
                var r1 = new RptClass();
                string pthreport = rpti.Getpath();
                var dt1 = new DataTable();
                dt1 = r1.residanbar(id);
                string str1 = pthreport + "\\stiReports\\residAnbarReport.mrt";
                main.print_Stimul_havale(dt1, shiftState, 1, 1);
                dt1.Dispose();
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6450);
            }
        }

              /// <summary>
              /// Gets the order's rows and the title row from RptClass, loads PishSefareshKala.mrt
              /// from the Stimulsoft reports path, sets the report variables, and shows the report
              /// in frm_PrintDialog through myclass.s.showf.
              /// </summary>
              private void PishSefaresh_print_havala(int id)
             {
                   try
                      {
                          var r1 = new RptClass();
                          string pthreport = rpti.Getpath();
                          var dt1 = new DataTable();
                           dt1 = r1.PishSefaresh_residanbar(id);
                          string str1 = pthreport + "\\stiReports\\PishSefareshKala.mrt";

                          DataTable t1 = r1.Get_title();
                          string fnam = main.getStimulReportsPath() + "PishSefareshKala.mrt";
                          StiReport report = new StiReport();
                          report.Load(fnam);
                          // Title variables are set only when Get_title returns at least one row;
                          // otherwise they keep the values stored in the report file.
                          if (t1.Rows.Count > 0)
                          {
                              ((StiExpression)report.Dictionary.Variables["title1"]).Value = t1.Rows[0]["title1"].ToString();
                              ((StiExpression)report.Dictionary.Variables["title2"]).Value = t1.Rows[0]["title2"].ToString();
                          }
                          // The header variables come from the grid's current row; numbDay is
                          // taken from the barname column.
                          if (dg_sefaresh_kala.Row >= 0)
                          {
                              ((StiExpression)report.Dictionary.Variables["nam"]).Value = dg_sefaresh_kala.GetValue("nam").ToString();
                              ((StiExpression)report.Dictionary.Variables["dat"]).Value = dg_sefaresh_kala.GetValue("dat").ToString();
                              ((StiExpression)report.Dictionary.Variables["numbDay"]).Value = dg_sefaresh_kala.GetValue("barname").ToString();
                          }
                          // Registers the order rows as the report's data, so it must come after
                          // Load and before the dialog shows the report.
                          report.RegData(dt1);
                          frm_PrintDialog mm = new frm_PrintDialog(report);
                          myclass.s.showf(mm);          
                      
                       dt1.Dispose();
                    }
                catch (Exception exception)
                {
                  main.global_exception(exception, 6450);
                }
              }
        /// <summary>
        /// Keeps the item grid in step with the order list each time the selection moves.
        /// </summary>
        private void dg_havale_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                kala_select();
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6451);
            }
        }

        /// <summary>
        /// Restores the form through myclass.s.frm_load first, then fills both grids, and then
        /// applies saved grid layouts only when globalvarable.grid_setting is on.
        /// </summary>
        private void havala_Load(object sender, EventArgs e)
        {
            try
            {
                myclass.s.frm_load(this);

                select_havala();
                // Fills the item grid for the row that is current after binding, without waiting
                // for the user to change the selection.
                kala_select();
                rpti.userset();
                if (globalvarable.grid_setting)
                {
                    dg_sef_kala.LoadComponentSettings();
                    dg_sefaresh_kala.LoadComponentSettings();
                }
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6452);
            }
        }

        /// <summary>
        /// Pause clears the order grid's sorting; F9 starts changing the selected order, as the
        /// hint label at the bottom says.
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
            catch (Exception exception)
            {
                main.global_exception(exception, 6453);
            }
        }

        private void dg_kala_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_sef_kala);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6454);
            }
        }

        /// <summary>
        /// Left and right arrows move focus between the buttons and grids; marking the key as an
        /// input key stops default dialog navigation from also acting on it.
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
            catch (Exception exception)
            {
                main.global_exception(exception, 6455);
            }
        }

        /// <summary>
        /// From the print button, left goes to the order grid and right goes to the exit button.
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
            catch (Exception exception)
            {
                main.global_exception(exception, 6456);
            }
        }

        private void havala_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6457);
            }
        }


        /// <summary>
        /// The grids and buttons call the myclass.s helpers on Enter and Leave; dg_e/dg_l take
        /// grids and btn_e/btn_l take buttons.
        /// </summary>
        private void dg_havale_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_e(dg_sefaresh_kala);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6458);
            }
        }

        private void dg_havale_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_l(dg_sefaresh_kala);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6459);
            }
        }

        private void dg_kala_Error(object sender, Janus.Windows.GridEX.ErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6460);
            }
        }

        private void dg_kala_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_e(dg_sef_kala);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6461);
            }
        }

        private void dg_kala_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_l(dg_sef_kala);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6462);
            }
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.btn_e(bt_exit);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6463);
            }
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.btn_l(bt_exit);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6464);
            }
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.btn_e(bt_print);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6465);
            }
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.btn_l(bt_print);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6466);
            }
        }

        /// <summary>
        /// A right click opens a non-modal frmgridxsetting window bound to the order grid.
        /// </summary>
        private void dg_havaleha_MouseClick(object sender, MouseEventArgs e)
        {
            try
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        frmgridxsetting frm1 = new frmgridxsetting(dg_sefaresh_kala);
                        frm1.Show();
                    }
                }
                catch (Exception exception)
            {
                main.global_exception(exception, 6467);
            }
        }

        /// <summary>
        /// The same right-click settings window, here for the item grid.
        /// </summary>
        private void dg_kalahavaleha_MouseClick(object sender, MouseEventArgs e)
        {
            try
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        frmgridxsetting frm2 = new frmgridxsetting(dg_sef_kala);
                        frm2.Show();
                    }
                }
                catch (Exception exception)
            {
                main.global_exception(exception, 6468);
            }
        }

        /// <summary>
        /// Runs after FormClosing on every close, including the Close inside change(); it calls
        /// edit_stut_cast for the account in idcast, passing "0", and then releases the form
        /// through frm_close.
        /// </summary>
        private void havala_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                run_sp.edit_stut_cast(Convert.ToInt32(idcast.Text), "0");
                myclass.s.frm_close(this);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6469);
            }
        }






        /// <summary>
        /// Set to 1 when Shift is held while the print button has focus, and passed to
        /// main.print_Stimul_havale by print_havala.
        /// </summary>
        private int shiftState = 0;

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Shift) shiftState = 1;
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6470);
            }
        }

        /// <summary>
        /// Exports the order list grid through myclass.s.sendToExcell.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            try
            {
                myclass.s.sendToExcell(dg_sefaresh_kala);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6471);
            }
        }

        /// <summary>
        /// Saves the form settings while the window is closing, before FormClosed runs.
        /// </summary>
        private void havala_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                myclass.s.save_form_setting(this);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6472);
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            try
            {
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6473);
            }
        }

        /// <summary>
        /// Deletes the selected order after a Yes/No prompt that defaults to No, then reloads the
        /// list and moves to the row above the deleted one.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_sefaresh_kala.RowCount == 0) return;


                // Row is negative when no row is current, for example while the new-row or a group
                // header has focus.
                if (dg_sefaresh_kala.Row < 0) return;
                if (
                    MessageBox.Show("آیا از حذف رسید انتخاب شده مطمئن هستید", "حسابداری صبا", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                    DialogResult.No) return;

                // This local named idcast hides the text box field; it holds the order's "id"
                // cell, not the account code.
                var idcast = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                int row = dg_sefaresh_kala.Row;

                run_sp.PishSefaresh_list_sefaresh(3, idcast, 0);

                select_havala();
                // Worked case: if row index 3 is deleted, the reload leaves index 2 selected;
                // after deleting index 0 the grid keeps its default position.
                if (row > 0)
                    dg_sefaresh_kala.Row = row - 1;

                dg_sefaresh_kala.Focus();
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6474);
            }
        }

        /// <summary>
        /// Changes an order by handing it to frmsefaresh; it stops when mainclass.cup(0) is false,
        /// when there is no current row, or when the stored procedure reports another open receipt.
        /// </summary>
        private void change()
        {
            try
            {
                if (!mainclass.cup(0)) return;
                if (dg_sefaresh_kala.RowCount == 0) return;


                if (dg_sefaresh_kala.Row < 0) return;

                // A connection of its own is opened here, and a local dsr hides the class field of
                // the same name.
                var cn = new SqlConnection();
                var cmd = new SqlCommand();
                var da = new SqlDataAdapter();
                var dsr = new DataSet();
                try
                {
                    cn.ConnectionString = mainclass.ConString();
                    cn.Open();

                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "PishSefaresh_prctmpq_sefaresh_sp";
                    // With st = 6 the procedure returns rows when another receipt is open on the
                    // receipt form; any returned row blocks this change.
                    cmd.Parameters.AddWithValue("st", 6);
                    da.SelectCommand = cmd;
                    da.Fill(dsr);
                    if (dsr.Tables.Count > 0)
                        if (dsr.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("در حال حاضر رسید دیگری در فرم ثبت رسیدها باز است \n لطفا ابتدا وضعیت آن رسید را مشخص کنید",
                                "صبا",
                                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                            return;
                        }
                }
                catch (SqlException ex)
                {
                    // SQL errors are shown and logged, other errors are only logged; either way
                    // the code then continues to the confirmation prompt.
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("resid_kala", "PishSefaresh_prctmpq_sefaresh_sp",
                        extention.setlenformsg(ex.Message), 6.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("resid_kala", "no_sp;prctmpq_resid_sp()",
                        extention.setlenformsg(ex.Message), 6.ToString());
                }
                finally

                {
                    // Runs on every path, including the early return above, so the connection is
                    // always closed.
                    cn.Close();
                }

                if (
                    MessageBox.Show("آیا مایل به تغییر سفارش انتخاب شده هستید", "صبا", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                    DialogResult.No) return;
                // The order id and the row's own idcast cell are read into locals here, before the
                // window closes.
                var fid = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                var idcast = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["idcast"].Value);

                // Mode 4 is called with the order id before the window closes and the order form
                // opens.
                run_sp.PishSefaresh_list_sefaresh(4, fid, 0);
                string BarName = "0";

                BarName = dg_sefaresh_kala.GetRow().Cells["barname"].Value.ToString();


                // Close raises FormClosing and FormClosed at once, so the settings save and the
                // account status call happen before frmsefaresh opens; only the locals read above
                // are used after this.
                Close();
                var frmrsd = new frmsefaresh();
                // The order form gets the row's idcast value, the order id and barname in its text
                // boxes before it is shown.
                frmrsd.tb_cod.Text = idcast.ToString();
                frmrsd.tb_resid.Text = fid.ToString();
                frmrsd.tb_resid.Refresh();
                frmrsd.tb_barname.Text = BarName;
                myclass.s.showf(frmrsd);
            }
            catch (Exception exception)
            {
                main.global_exception(exception, 6475);
            }
        }

        /// <summary>
        /// The text boxes use the myclass.s enter and leave helpers on focus changes.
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

        /// <summary>
        /// Opens the help for this form through helpsaba.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }


        /// <summary>
        /// Calls ResumeLayout on each resize so any pending layout is carried out.
        /// </summary>
        private void sefaresh_kala_view_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout(); 
        }

        /// <summary>
        /// Disposes the designer components container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: grid layouts come from the resource file, the upper grid stretches with
        /// the window while the item grid and the buttons stay anchored to the bottom, and
        /// CancelButton is bt_exit, so Escape also triggers it.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_sefaresh_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sefaresh_kala_view));
            Janus.Windows.GridEX.GridEXLayout dg_sef_kala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_sefaresh_kala = new Janus.Windows.GridEX.GridEX();
            this.dg_sef_kala = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new UIButton();
            this.bt_exit = new UIButton();
            this.btn_send = new UIButton();
            this.bt_del = new UIButton();
            this.tb_nam = new TextBox();
            this.idcast = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.btn_help = new UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sefaresh_kala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sef_kala)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_sefaresh_kala
            // 
            this.dg_sefaresh_kala.AllowCardSizing = false;
            this.dg_sefaresh_kala.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_sefaresh_kala.BackColor = Color.WhiteSmoke;
            dg_sefaresh_kala_DesignTimeLayout.LayoutString = resources.GetString("dg_sefaresh_kala_DesignTimeLayout.LayoutString");
            this.dg_sefaresh_kala.DesignTimeLayout = dg_sefaresh_kala_DesignTimeLayout;
            this.dg_sefaresh_kala.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_sefaresh_kala.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_sefaresh_kala.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sefaresh_kala.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_sefaresh_kala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sefaresh_kala.Font = new Font("Tahoma", 9F);
            this.dg_sefaresh_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sefaresh_kala.GroupByBoxVisible = false;
            this.dg_sefaresh_kala.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sefaresh_kala.Location = new Point(0, 40);
            this.dg_sefaresh_kala.Name = "dg_sefaresh_kala";
            this.dg_sefaresh_kala.RecordNavigator = true;
            this.dg_sefaresh_kala.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_sefaresh_kala.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_sefaresh_kala.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_sefaresh_kala.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_sefaresh_kala.SelectedInactiveFormatStyle.BackColor = Color.Cornsilk;
            this.dg_sefaresh_kala.Size = new Size(790, 247);
            this.dg_sefaresh_kala.TabIndex = 0;
            this.dg_sefaresh_kala.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sefaresh_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sefaresh_kala.Leave += new EventHandler(this.dg_havale_Leave);
            this.dg_sefaresh_kala.SelectionChanged += new EventHandler(this.dg_havale_SelectionChanged);
            this.dg_sefaresh_kala.MouseClick += new MouseEventHandler(this.dg_havaleha_MouseClick);
            this.dg_sefaresh_kala.KeyDown += new KeyEventHandler(this.dg_havale_KeyDown);
            this.dg_sefaresh_kala.Enter += new EventHandler(this.dg_havale_Enter);
            // 
            // dg_sef_kala
            // 
            this.dg_sef_kala.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sef_kala.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dg_sef_kala.AutomaticSort = false;
            this.dg_sef_kala.BackColor = Color.WhiteSmoke;
            dg_sef_kala_DesignTimeLayout.LayoutString = resources.GetString("dg_sef_kala_DesignTimeLayout.LayoutString");
            this.dg_sef_kala.DesignTimeLayout = dg_sef_kala_DesignTimeLayout;
            this.dg_sef_kala.FocusCellFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_sef_kala.FocusCellFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_sef_kala.FocusCellFormatStyle.ForeColor = Color.Yellow;
            this.dg_sef_kala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sef_kala.Font = new Font("Tahoma", 9F);
            this.dg_sef_kala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sef_kala.GroupByBoxVisible = false;
            this.dg_sef_kala.Location = new Point(0, 284);
            this.dg_sef_kala.Name = "dg_sef_kala";
            this.dg_sef_kala.RecordNavigator = true;
            this.dg_sef_kala.SelectedFormatStyle.BackColor = Color.CornflowerBlue;
            this.dg_sef_kala.SelectedFormatStyle.BackColorGradient = Color.CornflowerBlue;
            this.dg_sef_kala.SelectedFormatStyle.ForeColor = Color.Yellow;
            this.dg_sef_kala.Size = new Size(790, 197);
            this.dg_sef_kala.TabIndex = 1;
            this.dg_sef_kala.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sef_kala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sef_kala.Leave += new EventHandler(this.dg_kala_Leave);
            this.dg_sef_kala.MouseClick += new MouseEventHandler(this.dg_kalahavaleha_MouseClick);
            this.dg_sef_kala.KeyDown += new KeyEventHandler(this.dg_kala_KeyDown);
            this.dg_sef_kala.Error += new Janus.Windows.GridEX.ErrorEventHandler(this.dg_kala_Error);
            this.dg_sef_kala.Enter += new EventHandler(this.dg_kala_Enter);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_print.FlatBorderColor = SystemColors.ControlDark;
            this.bt_print.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = ImageVerticalAlignment.Near;
            this.bt_print.Location = new Point(663, 492);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 3;
            this.bt_print.Tag = "pr";
            this.bt_print.Text = "چاپ";
            this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_print.PreviewKeyDown += new PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            this.bt_print.Click += new EventHandler(this.bt_print_Click);
            this.bt_print.Leave += new EventHandler(this.bt_print_Leave);
            this.bt_print.Enter += new EventHandler(this.bt_print_Enter);
            this.bt_print.KeyDown += new KeyEventHandler(this.bt_print_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_exit.DialogResult = DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = ImageVerticalAlignment.Near;
            this.bt_exit.Location = new Point(723, 492);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.PreviewKeyDown += new PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new EventHandler(this.bt_exit_Enter);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btn_send.FlatBorderColor = SystemColors.ControlDark;
            this.btn_send.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = ImageVerticalAlignment.Near;
            this.btn_send.Location = new Point(603, 492);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 4;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new EventHandler(this.btn_send_Click);
            // 
            // bt_del
            // 
            this.bt_del.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bt_del.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.bt_del.ImageVerticalAlignment = ImageVerticalAlignment.Near;
            this.bt_del.Location = new Point(543, 492);
            this.bt_del.Name = "bt_del";
            this.bt_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_del.Office2007CustomColor = Color.SteelBlue;
            this.bt_del.ShowFocusRectangle = false;
            this.bt_del.Size = new Size(60, 60);
            this.bt_del.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_del.TabIndex = 5;
            this.bt_del.Tag = "de";
            this.bt_del.Text = "حذف";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_del.Click += new EventHandler(this.uiButton1_Click);
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tb_nam.BorderStyle = BorderStyle.FixedSingle;
            this.tb_nam.Location = new Point(486, 12);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new Size(204, 22);
            this.tb_nam.TabIndex = 36;
            this.tb_nam.Tag = "label2,in";
            this.tb_nam.Leave += new EventHandler(this.tb_nam_Leave);
            this.tb_nam.Enter += new EventHandler(this.tb_nam_Enter);
            // 
            // idcast
            // 
            this.idcast.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.idcast.BorderStyle = BorderStyle.FixedSingle;
            this.idcast.Location = new Point(283, 12);
            this.idcast.Name = "idcast";
            this.idcast.ReadOnly = true;
            this.idcast.Size = new Size(116, 22);
            this.idcast.TabIndex = 37;
            this.idcast.Tag = "label1,in";
            this.idcast.Leave += new EventHandler(this.idcast_Leave);
            this.idcast.Enter += new EventHandler(this.idcast_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(243, 519);
            this.label3.Name = "label3";
            this.label3.Size = new Size(283, 14);
            this.label3.TabIndex = 40;
            this.label3.Text = "جهت تغییر بر روی سفارش مورد نظر کلید f9  را بفشارید";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(712, 15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 14);
            this.label2.TabIndex = 41;
            this.label2.Text = "نام حساب:";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(414, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(63, 14);
            this.label1.TabIndex = 42;
            this.label1.Text = "کد حساب:";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_help.FlatBorderColor = SystemColors.ControlDark;
            this.btn_help.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = ImageVerticalAlignment.Near;
            this.btn_help.Location = new Point(2, 492);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new EventHandler(this.btn_help_Click);
            // 
            // sefaresh_kala_view
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.idcast);
            this.Controls.Add(this.tb_nam);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_sef_kala);
            this.Controls.Add(this.dg_sefaresh_kala);
            this.Name = "sefaresh_kala_view";
            this.Text = "لیست سفارشها";
            this.Load += new EventHandler(this.havala_Load);
            this.Shown += new EventHandler(this.havala_Shown);
            this.FormClosed += new FormClosedEventHandler(this.havala_FormClosed);
            this.Leave += new EventHandler(this.havala_Leave);
            this.FormClosing += new FormClosingEventHandler(this.havala_FormClosing);
            this.Resize += new EventHandler(this.sefaresh_kala_view_Resize);
            this.KeyDown += new KeyEventHandler(this.havala_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sefaresh_kala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sef_kala)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static int s = 0;
    }
}
