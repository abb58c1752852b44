/*
 * Shows the orders of one account in two linked grids. The caller fills the public idcast box with
 * the account id. On load, select_havala reads that id and binds the upper grid through
 * run_sp.PishSefaresh_list_sefaresh in mode 1. kala_select then fills the lower grid with the
 * items of the current upper row (mode 2), and it runs again on every selection change. Delete
 * (mode 3) and F9 edit (mode 4) act on the current upper row, and printing builds a report from
 * the same row. Almost every handler wraps its body in try/catch and passes the exception, with
 * its own number, to main.global_exception, so failures are reported rather than thrown.
 */
using System.Windows.Forms;
using System;
using Janus.Windows.GridEX.EditControls;
using System.Data;
using System.IO;
using System.Drawing.Imaging;
using Janus.Windows.GridEX;


namespace CYVELIN
{
    public partial class sefaresh_kala_view : orginal1
    {
        private DataSet dsr = new DataSet();
        /// <summary>
        /// Print modifier flag. bt_print_KeyDown sets it to 1 when Shift is held on the print
        /// button, and print_havala passes it to main.print_Stimul_havale.
        /// </summary>
        private int shiftState = 0;

        #region نمایش کل دیتاگریدها
        /// <summary>
        /// idcast is public and is parsed as an integer by select_havala and havala_FormClosed, so
        /// the caller must put a numeric account id in it before the form loads.
        /// </summary>
        public sefaresh_kala_view()
        {
            InitializeComponent();
        }
        #endregion



        #region نمایش زیرمجموعه های انتخاب شده

        /// <summary>
        /// Fills the upper grid with the orders of the account in idcast, calling mode 1 with order
        /// id 0. If idcast is empty or not a number, Convert.ToInt32 throws, the error is reported,
        /// and the grid keeps whatever it was bound to before.
        /// </summary>
        private void select_havala()
        {
            try
            {
                DataSet ds = new DataSet();
                
                int idcast1 = Convert.ToInt32(idcast.Text);

                ds = run_sp.PishSefaresh_list_sefaresh(1, 0, idcast1);
                // Only the first table of the returned DataSet is bound.
                dg_sefaresh_kala.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6444);
            }
        }
        #endregion

        #region رخدادها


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
        /// Escape closes the form, which also runs FormClosing and FormClosed, the same as the exit
        /// button.
        /// </summary>
        private void havala_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        this.Close();
                        break;
                }
                if (e.KeyCode == Keys.Return)
                {
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6447);
            }
        }
        /// <summary>
        /// Loads the items of the current upper-grid order into the lower grid. It calls mode 2
        /// with the id column of the current row and account 0. With no records in the upper grid,
        /// the lower grid is left unchanged.
        /// </summary>
        private void kala_select()
        {
            try
            {
                if (dg_sefaresh_kala.RecordCount > 0)
                {
                    int id = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                    DataSet ds = run_sp.PishSefaresh_list_sefaresh(2, id, 0);
                    dg_sef_kala.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6448);
            }
        }
        static int s = 0;
        /// <summary>
        /// Prints the order in the current upper row. It does nothing when the grid has no rows.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_sefaresh_kala.RowCount > 0)
                {
                    int id = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                    this.PishSefaresh_print_havala(id);
                }

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6449);
            }
        }

        /// <summary>
        /// Fetches the rows for the given id through RptClass.residanbar and hands them to
        /// main.print_Stimul_havale with the current shiftState.
        /// </summary>
        private void print_havala(int id)
        {
            try
            {
                RptClass rpt = new RptClass();
                string rptpath = rpti.Getpath();
                DataTable dt = new DataTable();

                dt = rpt.residanbar(id);
                string reportpath = rptpath + @"\stiReports\residAnbarReport.mrt";
                main.print_Stimul_havale(dt, shiftState, 1, 1, 102);
                dt.Dispose();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6450);
            }
        }
        /// <summary>
        /// Builds and previews the report for one order. The detail rows come from
        /// rpt.PishSefaresh_residanbar(id). The layout is loaded from PishSefareshKala.mrt under
        /// main.getStimulReportsPath(). The header variables are filled, and the report is shown in
        /// frm_PrintDialog.
        /// </summary>
        private void PishSefaresh_print_havala(int id)
        {
            try
            {
                RptClass rpt = new RptClass();
                string rptpath = rpti.Getpath();
                DataTable dt = new DataTable();
                
                dt = rpt.PishSefaresh_residanbar(id);
                string reportpath = rptpath + @"\stiReports\PishSefareshKala.mrt";

                DataTable dt1 = new DataTable();
                dt1 = rpt.Get_title();
                String reportPathp = main.getStimulReportsPath() + "PishSefareshKala.mrt";
                Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();

                stireport.Load(reportPathp);

                // title1 and title2 are set only when Get_title returns at least one row, and only
                // its first row is used.
                if (dt1.Rows.Count > 0)
                {
                    stireport.Dictionary.Variables["title1"].Value = dt1.Rows[0]["title1"].ToString();
                    stireport.Dictionary.Variables["title2"].Value = dt1.Rows[0]["title2"].ToString();
                }
                // Header fields come from the selected upper row: nam, dat, and barname, which
                // goes into the numbDay variable. They are skipped when no row is selected (Row
                // below 0).
                if (dg_sefaresh_kala.Row >= 0)
                {
                    stireport.Dictionary.Variables["nam"].Value = dg_sefaresh_kala.GetValue("nam").ToString();
                    stireport.Dictionary.Variables["dat"].Value = dg_sefaresh_kala.GetValue("dat").ToString();
                    stireport.Dictionary.Variables["numbDay"].Value = dg_sefaresh_kala.GetValue("barname").ToString();
                }
               
                // The detail data must be registered before the report is handed to the print
                // dialog, which renders it.
                stireport.RegData(dt);

                frm_PrintDialog ff = new frm_PrintDialog(stireport);

                myclass.s.showf(ff);
                dt.Dispose();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6450);
            }
        }
        /// <summary>
        /// Keeps the lower grid in step with the upper one. Each new selection reloads the items of
        /// the newly current order.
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
        /// Order matters here. frm_load runs first, then the upper grid is bound. kala_select is
        /// called directly so the lower grid shows the items of whatever row is current after
        /// binding. Saved grid layouts are applied only when globalvarable.grid_setting is on.
        /// </summary>
        private void havala_Load(object sender, EventArgs e)
        {
            try
            {
                
                myclass.s.frm_load(this);
                select_havala();
                kala_select();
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
        /// Pause clears the upper grid's sorting. F9 starts editing the selected order, as the hint
        /// in label3 tells the user.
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
        /// Pause clears the lower grid's sorting, the same as in the upper grid.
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
        /// Arrow-key focus moves among the bottom controls. Left moves to the print button and
        /// Right to the lower grid. Setting IsInputKey makes the arrow count as an input key for
        /// the button instead of a dialog navigation key.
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
            catch (Exception ex)
            {
                main.global_exception(ex, 6455);
            }
        }

        /// <summary>
        /// From the print button, Left jumps straight to the upper grid and Right goes to the exit
        /// button.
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
        /// A right click on the upper grid opens a settings form for that grid. Show is modeless,
        /// so every right click creates another instance.
        /// </summary>
        private void dg_havaleha_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {    //کد باز کردن منوی تنظیمات جدول در موقع کلیک راست
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting showsettingfrm = new frmgridxsetting(dg_sefaresh_kala);
                    showsettingfrm.Show();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6467);
            }
        }

        /// <summary>
        /// Same right-click settings form, here for the lower grid.
        /// </summary>
        private void dg_kalahavaleha_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {    // کد باز کردن منوی تنظیمات جدول در موقع کلیک راست
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting showsettingfrm = new frmgridxsetting(dg_sef_kala);
                    showsettingfrm.Show();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6468);
            }
        }

        /// <summary>
        /// Runs on every close path, including the one in change(). It calls edit_stut_cast with
        /// the account id and "0", then frm_close. If idcast is not numeric, the conversion throws
        /// first, so frm_close does not run and the error is reported instead.
        /// </summary>
        private void havala_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                run_sp.edit_stut_cast(Convert.ToInt32(idcast.Text), "0");
                myclass.s.frm_close(this);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6469);
            }
        }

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
        /// Exports the upper (orders) grid through the shared Excel helper. The items grid is not
        /// exported here.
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
        /// FormClosing fires before FormClosed, so the form settings are saved before
        /// edit_stut_cast and frm_close run.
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
        /// Deletes the selected order. It returns early when the grid is empty, when no row is
        /// selected, or when the user answers No. Button2 (No) is the default answer.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_sefaresh_kala.RowCount == 0)
                {
                    return;
                }
                if (dg_sefaresh_kala.Row < 0)
                {
                    return;
                }
                if (MessageBox.Show("آیا از حذف رسید انتخاب شده مطمئن هستید", "حسابداری صبا",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    return;
                }
                // The id and row index are read before the grid is rebound, because rebinding
                // replaces the rows.
                int id = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                int idrow = dg_sefaresh_kala.Row;
                run_sp.PishSefaresh_list_sefaresh(3, id, 0);
                select_havala();
                // Moves the selection up one row after the reload. For example, deleting the order
                // at index 3 selects index 2. Deleting the order at index 0 leaves the grid at the
                // row it lands on after rebinding. Focus returns to the grid.
                if (idrow > 0)
                {
                    dg_sefaresh_kala.Row = idrow - 1;
                }
                dg_sefaresh_kala.Focus();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6474);
            }
        }
        /// <summary>
        /// Opens the selected order in frmsefaresh for editing. It exits early when
        /// mainclass.cup(0) is false or no row is selected.
        /// </summary>
        private void change()
        {
            try
            {
                if (!mainclass.cup(0))
                    return;
                if (dg_sefaresh_kala.RowCount == 0)
                {
                    return;
                }
                if (dg_sefaresh_kala.Row < 0)
                {
                    return;
                }
                // Calls PishSefaresh_prctmpq_sefaresh_sp with st = 6. If the first returned table
                // has any row, another record is already open in the entry form, so the user is
                // told and the method returns. The finally block closes the connection on that
                // return as well.
                System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "PishSefaresh_prctmpq_sefaresh_sp";
                    cmd.Parameters.AddWithValue("st", 6);
                    System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    adp.Fill(ds);
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            MessageBox.Show("در حال حاضر رسید دیگری در فرم ثبت رسیدها باز است \n لطفا ابتدا وضعیت آن رسید را مشخص کنید", "صبا", MessageBoxButtons.OK,
                                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }
                    }
                }
                catch (System.Data.SqlClient.SqlException ex1)
                {
                    MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("resid_kala", "PishSefaresh_prctmpq_sefaresh_sp", extention.setlenformsg(ex1.Message), "6");
                }
                catch (Exception ex2)
                {
                    run_sp.set_exception_log("resid_kala", "no_sp;prctmpq_resid_sp()", extention.setlenformsg(ex2.Message), "6");
                }
                finally
                {
                    cn.Close();
                }
                if (MessageBox.Show("آیا مایل به تغییر سفارش انتخاب شده هستید", "صبا", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    return;
                }
                // The order id, account code, and barname are read from the grid before
                // this.Close(). Closing runs the close handlers, and the values are needed
                // afterward to prefill the new form.
                int idresid = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["id"].Value);
                int cod = Convert.ToInt32(dg_sefaresh_kala.GetRow().Cells["idcast"].Value);
                // Mode 4 is sent for the order before the edit form opens.
                run_sp.PishSefaresh_list_sefaresh(4, idresid, 0);
                String bar = "0";
                bar= dg_sefaresh_kala.GetRow().Cells["barname"].Value.ToString() ;
                // This view closes before frmsefaresh is shown. The entry form receives the
                // account code, order id, and barname through its public text boxes.
                this.Close();
                frmsefaresh frm_resid = new frmsefaresh();
                frm_resid.tb_cod.Text = cod.ToString();
                frm_resid.tb_resid.Text = idresid.ToString();
                frm_resid.tb_resid.Refresh();
                frm_resid.tb_barname.Text = bar;
                myclass.s.showf(frm_resid);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 6475);
            }
        }
        #endregion

        /// <summary>
        /// The text boxes' Enter and Leave handlers pass the sender to the shared enter and leave
        /// helpers. Unlike the other handlers, they have no try/catch.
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
        /// Each resize calls ResumeLayout with no argument. This resumes layout logic on the form
        /// and performs any pending layout requests.
        /// </summary>
        private void sefaresh_kala_view_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }


    
    }
}
