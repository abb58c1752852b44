/*
 * A Windows Forms list screen, derived from orginal1, that shows a master grid of receipts
 * (dg_residha_tot) and a detail grid (dg_kalaresidha_tot) holding the item rows of the selected
 * receipt. Both grids are filled from run_sp calls. On load the form fills the master grid, then
 * the detail grid, then restores form and grid settings, and each selection change refills the
 * detail grid from the current row's id. F9 on the master grid runs a chain of period, access,
 * posting, approval and date checks before change() opens an entry form for the row and closes
 * this list. The delete button runs a similar chain plus a stock check in chk_del_nag before it
 * asks for confirmation. Most handlers wrap their body in try/catch and pass any exception to
 * main.global_exception with their own numeric code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Stimulsoft.Report;

namespace CYVELIN
{
    /// <summary>
    /// The form's state is the two grids, the current master row, and shiftState. All actions read
    /// the selected receipt through dg_residha_tot.GetRow() or GetValue on the columns "id",
    /// "idtot", "idcast" and "stut".
    /// </summary>
    public class resid_kala_tot : CYVELIN.orginal1
    {
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        /// <summary>
        /// The detail grid is public and is only ever rebound by kala_select. It shows whatever
        /// list_resid returned for the master row that was last selected.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_kalaresidha_tot;
        /// <summary>
        /// The master grid is public. Its DataSource is replaced whenever select_havala runs, so a
        /// previously selected row index must be restored by the caller, as the delete handler
        /// does.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_residha_tot;
        private Janus.Windows.EditControls.UIButton btn_send;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIButton bt_del;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// This designer container is disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public resid_kala_tot()
        {
            InitializeComponent();
        }
        private DataSet dsr = new DataSet();
        /// <summary>
        /// Reloads the master grid with the first table of list_resid_tot(1, 0). An empty result
        /// gives an empty grid. A missing table throws and is reported with code 6444.
        /// </summary>
        private void select_havala()
        {
            try
            {
                DataSet dsr = new DataSet();
                 
                    // The whole grid is rebound, so the current row and any selection made before
                    // this call are reset by the grid.
                    dsr = run_sp.list_resid_tot(1,0);
                    dg_residha_tot.DataSource = dsr.Tables[0];
                
            }
            catch (Exception ex) { main.global_exception(ex, 6444); }
        }
        private void havala_Shown(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex) { main.global_exception(ex, 6445); }
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex) { main.global_exception(ex, 6446); }
        }
        private void havala_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape: this.Close(); break;
                }
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception ex) { main.global_exception(ex, 6447); }
        }
        /// <summary>
        /// Refreshes the detail grid for the master row under the cursor. It does nothing when the
        /// master grid has no records, so the detail grid then keeps its previous contents.
        /// </summary>
        private void kala_select()
        {
            try
            {
                if (dg_residha_tot.RecordCount > 0)
                {
                    // The "id" cell of the current row keys the detail query. A null or
                    // non-numeric value makes Convert throw, and the failure is reported with code
                    // 6448.
                    int id = Convert.ToInt32(dg_residha_tot.GetRow().Cells["id"].Value);
                    // Mode 2 together with the selected id is passed to list_resid, and the first
                    // table of the result becomes the detail grid's source.
                    DataSet ds2 = run_sp.list_resid(2,id,0);
                    dg_kalaresidha_tot.DataSource = ds2.Tables[0];
                }
            }
            catch (Exception ex) { main.global_exception(ex, 6448); }
        }
        /// <summary>
        /// This is set to 1 by bt_print_KeyDown while Shift is held and is passed as is to the
        /// print routine. Nothing in this class sets it back to 0, so once Shift is used, later
        /// prints in the same form also pass 1.
        /// </summary>
        private int shiftState = 0;
        /// <summary>
        /// Prints the current master row. It is guarded by RowCount rather than RecordCount, so
        /// with no rows it silently does nothing.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_residha_tot.RowCount > 0)
                {
                    int id = Convert.ToInt32(dg_residha_tot.GetRow().Cells["id"].Value);
                    print_havala(id);
                }
            }
            catch (Exception ex) { main.global_exception(ex, 6449); }
        }
        /// <summary>
        /// Builds the report data for one receipt id through RptClass.residanbar and hands the
        /// table, together with shiftState and fixed arguments, to main.print_Stimul_havale. The
        /// DataTable is disposed after that call returns.
        /// </summary>
        private void print_havala(int id)
        {
            try
            {
                RptClass hrpt = new RptClass();
                // rpti.Getpath() supplies the base folder that the .mrt file path below is joined
                // to.
                string rptpath = rpti.Getpath();
                DataTable dt = new DataTable();
                dt = hrpt.residanbar(id);
                string reppath = rptpath + "\\stiReports\\residAnbarReport.mrt";
                main.print_Stimul_havale(dt, shiftState, 1, 1, 102);
                dt.Dispose();
              
            }
            catch (Exception ec) { main.global_exception(ec, 6450); }
        }
        /// <summary>
        /// Keeps the detail grid in step with the master grid. Each selection change, including one
        /// caused by rebinding, re-queries the items of the new current row.
        /// </summary>
        private void dg_havale_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                            kala_select();
               
            }
            catch (Exception ex) { main.global_exception(ex, 6451); }
        }
        
        /// <summary>
        /// The order matters. The master grid is bound first, so kala_select has a current row to
        /// read, then form-level settings are applied, and saved grid layouts are loaded last so
        /// they override the designer layout only when globalvarable.grid_setting is true.
        /// </summary>
        private void havala_Load(object sender, EventArgs e)
        { 
            try
	        {
                select_havala();
                // This explicit call fills the detail grid for the current row even if binding did
                // not raise SelectionChanged.
                kala_select();
                myclass.s.frm_load(this);
                rpti.userset();
                if (globalvarable.grid_setting == true)
                {
                    dg_kalaresidha_tot.LoadComponentSettings();
                    dg_residha_tot.LoadComponentSettings();
                }

	        }
	        catch (Exception ex) { main.global_exception(ex, 6452); }
        }
        /// <summary>
        /// Pause clears the sort of the master grid. F9 starts an edit of the current receipt, but
        /// only after every guard passes, and each failed guard shows a message and stops.
        /// </summary>
        private void dg_havale_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                {
                    myclass.s.remove_gridex_sorts(dg_residha_tot);
                }
                if (e.KeyCode == Keys.F9)
                {
                    // A negative Row means no data row is current, so there is no receipt to edit.
                    if (dg_residha_tot.Row < 0) return;
                    if (run_sp.chk_permis_sanad() == false)
                    {
                        MessageBox.Show("امکان ثبت و ویرایش  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_residha_tot.Focus();
                        return;
                    }
                    // The idcast value is converted through decimal and then through string to
                    // int. For example, 12 becomes "12" and then 12. A fractional value such as
                    // 12.5 becomes "12.5" and makes ToInt32 throw.
                    if (mainclass.cup2(Convert.ToInt32(Convert.ToDecimal(dg_residha_tot.GetValue("idcast")).ToString()), 3, 1, 0) == false)
                    {
                        MessageBox.Show("شما  به حساب این شخص دسترسی ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_residha_tot.Focus(); return;
                    }
                    int idtot = Convert.ToInt32(dg_residha_tot.GetValue("idtot").ToString());
                    decimal sanadtot = 0;
                    // Dmax is queried over fn_naghd() for the largest idsanad whose numfact equals
                    // idtot. Any nonzero result means a linked document exists, and the edit is
                    // refused below.
                    sanadtot = Convert.ToDecimal(mainclass.Dmax("idsanad", "fn_naghd()", "numfact=" + idtot.ToString()));
                    
                    if (sanadtot != 0)
                    { 
                        MessageBox.Show(" این ثبت ریالی شده است و امکان تغییر آن وجود ندارد", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_residha_tot.Focus(); return;
                    }
                    // A receipt that main.chktaid reports as approved cannot be edited.
                    if (main.chktaid(idtot) == true)
                    {
                        MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); dg_residha_tot.Focus(); return;
                    }
                    // Without permission 13 a plain message is shown. Unlike the other guards,
                    // focus is not returned to the grid here.
                    if (mainclass.cup(13) == false) { MessageBox.Show("شما مجوز تغییر این اسناد را ندارید"); return; }
                    // cup_edit checks the record's date range for permission 13 against idtot
                    // passed as a string. A false result blocks the edit.
                    if (mainclass.cup_edit(13, (idtot).ToString()) == false)
                    {
                        MessageBox.Show("تاریخ ثبت  خارج از محدوده اسناد قابل تغییر است و امکان تغییر این ثبت  وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_residha_tot.Focus(); return;
                    }


                    // change() repeats several of these checks and adds its own permission and
                    // open-form checks before anything is changed.
                    change(); 
                }
            }
            catch (Exception ex) { main.global_exception(ex, 6453); }
        }
        private void dg_kala_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Pause on the detail grid clears its sorting, just as it does for the master
                // grid.
                if (e.KeyCode == Keys.Pause)
                    myclass.s.remove_gridex_sorts(dg_kalaresidha_tot);
            }
            catch (Exception ex) { main.global_exception(ex, 6454); }
        }

        /// <summary>
        /// Left and Right arrows move focus by hand between the exit button, the print button and
        /// the detail grid. Setting IsInputKey marks the arrow as an input key for the button.
        /// </summary>
        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Left) { bt_print.Focus(); e.IsInputKey = true; }
                if (e.KeyCode == Keys.Right) { dg_kalaresidha_tot.Focus(); e.IsInputKey = true; }
            }
            catch (Exception ex) { main.global_exception(ex, 6455); }
        }

        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // From the print button, Left jumps to the master grid and Right jumps to the exit
                // button.
                if (e.KeyCode == Keys.Left) { dg_residha_tot.Focus(); e.IsInputKey = true; }
                if (e.KeyCode == Keys.Right) { bt_exit.Focus(); e.IsInputKey = true; }
            }
            catch (Exception ex) { main.global_exception(ex, 6456); }
        }

        private void havala_Leave(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex) { main.global_exception(ex, 6457); }
        }

        /// <summary>
        /// Each grid and button Enter/Leave pair passes the control to the myclass.s helpers
        /// dg_e/dg_l or btn_e/btn_l. What those helpers do to the control is not visible in this
        /// class.
        /// </summary>
        private void dg_havale_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_e(dg_residha_tot);
            }
            catch (Exception ex) { main.global_exception(ex, 6458); }
        }

        private void dg_havale_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_l(dg_residha_tot);
            }
            catch (Exception ex) { main.global_exception(ex, 6459); }
        }

        private void dg_kala_Error(object sender, Janus.Windows.GridEX.ErrorEventArgs e)
        {
            try
            {

            }
            catch (Exception ex) { main.global_exception(ex, 6460); }
        }

        private void dg_kala_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_e(dg_kalaresidha_tot);
            }
            catch (Exception ex) { main.global_exception(ex, 6461); }
        }

        private void dg_kala_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.dg_l(dg_kalaresidha_tot);
            }
            catch (Exception ex) { main.global_exception(ex, 6462); }
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.btn_e(bt_exit);
            }
            catch (Exception ex) { main.global_exception(ex, 6463); }
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.btn_l(bt_exit);
            }
            catch (Exception ex) { main.global_exception(ex, 6464); }
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            try
            {
                myclass.s.btn_e(bt_print);
            }
            catch (Exception ex) { main.global_exception(ex, 6465); }
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            try
            {
                myclass.s.btn_l(bt_print);
            }
            catch (Exception ex) { main.global_exception(ex, 6466); }
        }

        /// <summary>
        /// A right click on the master grid opens a modeless frmgridxsetting window bound to that
        /// grid. Each right click creates a new window.
        /// </summary>
        private void dg_havaleha_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    frmgridxsetting f = new frmgridxsetting(dg_residha_tot);
                    f.Show();
                }
            }
            catch (Exception ex) { main.global_exception(ex, 6467); }
        }

        /// <summary>
        /// A right click on the detail grid opens the same settings window, bound to the detail
        /// grid instead.
        /// </summary>
        private void dg_kalahavaleha_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    frmgridxsetting f = new frmgridxsetting(dg_kalaresidha_tot);
                    f.Show();
                }
            }
            catch (Exception ex) { main.global_exception(ex, 6468); }
        }

        /// <summary>
        /// Runs myclass.s.frm_close after the form has closed. The settings save happens earlier,
        /// in FormClosing.
        /// </summary>
        private void havala_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
            myclass.s.frm_close(this);

            }
            catch (Exception ex) { main.global_exception(ex, 6469); }
        }

        /// <summary>
        /// Only the Shift state on a key press inside the print button is recorded. Clicking with
        /// Shift held, without a key event, leaves shiftState unchanged.
        /// </summary>
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Shift == true)
                    shiftState = 1;
            }
            catch (Exception ex) { main.global_exception(ex, 6470); }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            try
            {
                // The master grid is handed to myclass.s.sendToExcell. The detail grid is not
                // exported.
                myclass.s.sendToExcell(dg_residha_tot);
            }
            catch (Exception ex) { main.global_exception(ex, 6471); }
        }
        /// <summary>
        /// Form settings are saved while the form is still open, before FormClosed runs.
        /// </summary>
        private void havala_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
            myclass.s.save_form_setting(this);

            }
            catch (Exception ex) { main.global_exception(ex, 6472); }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            try
            {

            }
            catch (Exception ex) { main.global_exception(ex, 6473); }
        }

        /// <summary>
        /// This is the Click handler of bt_del. Permission 1253 is checked before the try block, so
        /// an exception from that check is not caught here. The remaining guards then run in the
        /// same order as the F9 path.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (mainclass.cup(1253) == false) { MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
            try
            {
                if (dg_residha_tot.RowCount == 0)
                    return;
                if (dg_residha_tot.Row < 0) return;
                if (run_sp.chk_permis_sanad() == false)
                {
                    MessageBox.Show("امکان ثبت و ویرایش  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    dg_residha_tot.Focus();
                    return;
                }
                if (mainclass.cup2(Convert.ToInt32(Convert.ToDecimal(dg_residha_tot.GetValue("idcast")).ToString()), 3, 1, 0) == false)
                {
                    MessageBox.Show("شما  به حساب این شخص دسترسی ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    dg_residha_tot.Focus(); return;
                }
                // idtot, the sanad lookup and stut are all read before the later guards run. A row
                // with a null idtot or stut makes the ToString call throw, which is reported with
                // code 6474.
                int idtot = Convert.ToInt32(dg_residha_tot.GetValue("idtot").ToString());
                decimal sanadtot = 0;
                sanadtot = Convert.ToDecimal(mainclass.Dmax("idsanad", "fn_naghd()", "numfact=" + idtot.ToString()));
                int stut = Convert.ToInt32(dg_residha_tot.GetValue("stut").ToString());
                bool chk_per = run_sp.chk_permis_sanad();
                if (chk_per == false) { MessageBox.Show("امکان ثبت و ویرایش  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return; }
                if (main.chktaid(idtot) == true) { MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); dg_residha_tot.Focus(); return; }
                if (mainclass.cup(13) == false) { MessageBox.Show("شما مجوز تغییر این اسناد را ندارید"); return; }
                if (mainclass.cup_edit(13, (idtot).ToString()) == false) { MessageBox.Show("تاریخ ثبت  خارج از محدوده اسناد قابل تغییر است و امکان تغییر این ثبت  وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); dg_residha_tot.Focus(); return; }

                // This guard is the same as the F9 path's, except that it refuses deletion rather
                // than change.
                if (sanadtot != 0)
                {
                    MessageBox.Show(" این ثبت ریالی شده است و امکان حذف آن وجود ندارد", "cyvelin", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    dg_residha_tot.Focus(); return;
                }
                // Only rows whose stut is 102 get the stock check in chk_del_nag. Other rows skip
                // straight to the confirmation.
                if (stut == 102)
                {
                    bool chk_nag = chk_del_nag(idtot);
                    if (chk_nag == false) { dg_residha_tot.Focus(); return; }
                }
                // The confirmation defaults to the second button (No), so pressing Enter cancels.
                if (MessageBox.Show("آیا از حذف ثبت انتخاب شده مطمئن هستید", "حسابداری صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No) return;
                int id = Convert.ToInt32(dg_residha_tot.GetRow().Cells["id"].Value);
                // The row index is captured before reloading because select_havala rebinds the
                // grid and loses the position.
                int rowid = dg_residha_tot.Row;
                // After confirmation, list_resid is called in mode 3 with the row's id, and its
                // result is not read.
                run_sp.list_resid(3, id,0);
                select_havala();
                // After the reload the cursor moves one row up. For example, if row 5 was
                // selected, row 4 becomes current. If row 0 was selected, the grid's own position
                // is left as it is.
                if (rowid > 0) { dg_residha_tot.Row = rowid - 1; }
                dg_residha_tot.Focus();

            }
            catch (Exception ex) { main.global_exception(ex, 6474); }

        }
        /// <summary>
        /// Opens the selected receipt in an entry form. Edit permission 494 is checked first, and
        /// its failure stays silent. stut chooses the target: 102 gives st1 = 6 and frmresid_anbar,
        /// and any other value gives st1 = 7 and frmresid_anbar2.
        /// </summary>
        private void change()
        {
            try
            {
                if (mainclass.cup(494) == false)
                {
                    dg_residha_tot.Focus(); return;
 
                }
                if (dg_residha_tot.RowCount == 0)
                    return;
                if (dg_residha_tot.Row < 0) return;
                int stut = Convert.ToInt32(dg_residha_tot.GetValue("stut").ToString());
                int st1=0;
                if (stut == 102) st1 = 6; else st1 = 7;
                SqlConnection Myconnection;
                // A dedicated connection is opened only for the prctmpq_resid_sp check, and the
                // finally block closes it whether the check returns, throws or finds a conflict.
                Myconnection = new SqlConnection(mainclass.ConString());
                try
                {
                    Myconnection.Open();
                    SqlCommand cmd2;
                    SqlDataAdapter da2;
                    DataSet ds2;
                    cmd2 = new SqlCommand();
                    cmd2.Connection = Myconnection;
                    cmd2.CommandType = CommandType.StoredProcedure;
                    cmd2.CommandText = "prctmpq_resid_sp";
                    cmd2.Parameters.AddWithValue("st", st1);
                    cmd2.Parameters.AddWithValue("stut", stut);
                    ds2 = new DataSet();
                    da2 = new SqlDataAdapter(cmd2);
                    da2.Fill(ds2);
                    // Any row returned by the procedure means another receipt is already open in
                    // the entry form, so this one is not opened. An empty result, or no table at
                    // all, lets the flow continue.
                    if( ds2.Tables.Count>0)
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                     MessageBox.Show("در حال حاضر رسید دیگری در فرم ثبت رسیدها باز است \n لطفا ابتدا وضعیت آن رسید را مشخص کنید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        dg_residha_tot.Focus(); return;
                    }
                }
                catch (SqlException sqex)
                {
                    MessageBox.Show(extention.setlenformsg(sqex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("resid_kala", "prctmpq_resid_sp", extention.setlenformsg(sqex.Message), "6");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("resid_kala", "no_sp;prctmpq_resid_sp()", extention.setlenformsg(ex.Message), "6");
                }
                finally
                {
                    Myconnection.Close();
                }
                // The prompt wording depends on st1. Both prompts default to No, and answering No
                // leaves the list form open.
                if (st1 == 6)
                {
                    if (MessageBox.Show("آیا مایل به تغییر رسید انتخاب شده هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                        return;
                }
                if (st1 == 7)
                {
                    if (MessageBox.Show("آیا مایل به تغییر حواله انتخاب شده هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                        return;
                }
                int id = Convert.ToInt32(dg_residha_tot.GetRow().Cells["id"].Value);
                bool chk_per = run_sp.chk_permis_sanad();
                if (chk_per == false) 
                {
                    MessageBox.Show("امکان ثبت و ویرایش  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return; 
                }
                // Here the approval check is given the row's id, whereas the F9 and delete paths
                // pass idtot.
                if (main.chktaid(id) == true)
                {
                    MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The idcast cell of the row is copied into tb_cod of the entry form, and id is
                // copied into tb_resid.
                int idanbar = Convert.ToInt32(dg_residha_tot.GetRow().Cells["idcast"].Value);
                // Mode 4 is sent to list_resid for this id before the entry form is shown.
                run_sp.list_resid(4, id,0);
                if (st1 == 6)
                {
                    frmresid_anbar frmh = new frmresid_anbar();
                    frmh.tb_cod.Text = idanbar.ToString();
                    frmh.tb_resid.Text = id.ToString();
                    myclass.s.showf(frmh);
                }
                if (st1 == 7)
                {
                    frmresid_anbar2 frmh = new frmresid_anbar2();
                    frmh.tb_cod.Text = idanbar.ToString();
                    frmh.tb_resid.Text = id.ToString();
                    myclass.s.showf(frmh);
                }
                // The list closes right after the entry form is shown through myclass.s.showf, so
                // the grids are not refreshed here when that form saves.
                this.Close();

            }
            catch (Exception ex) { main.global_exception(ex, 6475); }
        }
        /// <summary>
        /// Returns false, after showing a message, as soon as one item row would leave stock below
        /// zero if this receipt were removed. It returns true when no row fails or the query
        /// returns no rows.
        /// </summary>
        private bool chk_del_nag(int idtot)
        {
            bool chkn = true;
            // The query groups the receipt's rows by item code and warehouse. numb is the summed
            // quantity in this receipt, and numb2 is the item's quantity from fn_prc, the value it
            // is compared with.
            string sql1 = "SELECT     fn_mainfprc_1.cod, SUM(fn_mainfprc_1.numb) AS numb, fn_mainfprc_1.idanbar, fn_prc_1.nam, fn_prc_1.numb AS numb2 "
            +
            "FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id "
            +
            "where fn_mainfprc_1.idtot=" + idtot.ToString() + "GROUP BY fn_mainfprc_1.cod, fn_mainfprc_1.idanbar, " +
            "fn_prc_1.nam, fn_prc_1.numb";
            decimal numb, numacc; int ida;
            DataSet ds1 = new DataSet();
            ds1 = mainclass.selsql(sql1);
            for (int i = 0; i <= ds1.Tables[0].Rows.Count - 1; i++)
            {
                numb = Convert.ToDecimal(ds1.Tables[0].Rows[i]["numb"].ToString());
                ida = Convert.ToInt32(ds1.Tables[0].Rows[i]["idanbar"].ToString());
                numacc = Convert.ToDecimal(ds1.Tables[0].Rows[i]["numb2"].ToString());
                string s4;
                // When idanbar is not 1, stock may never go negative. For example, numb 5 against
                // numb2 3 in warehouse 2 fails, and the message names the item.
                if (ida != 1 && numb > numacc)
                {
                    s4 = ds1.Tables[0].Rows[i]["nam"].ToString(); 
                    s4 = " امکان منفی شدن موجودی در انبارهای غیر از انبار مرکزی وجود ندارد  " +  Environment.NewLine + "  در صورت حذف این رسید موجودی " + s4 + "  منفی می شود و امکان حذف این رسید وجود ندارد";
                    MessageBox.Show(s4, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    chkn = false;
                    return chkn;
                }
                // Warehouse 1 is blocked only when globalvarable.nag_forosh is false. So numb 5
                // against numb2 3 in warehouse 1 passes when nag_forosh is true.
                if (ida == 1 && globalvarable.nag_forosh == false && numb > numacc)
                {
                    s4 = ds1.Tables[0].Rows[i]["nam"].ToString();
                    s4 = " در صورت حذف این رسید موجودی " + s4 + "  منفی می شود و امکان حذف این رسید وجود ندارد";
                    MessageBox.Show(s4, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    chkn = false;
                    return chkn;
                }
            }
            return chkn;
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void resid_kala_tot_Resize(object sender, EventArgs e)
        {
            // The Resize handler calls ResumeLayout with no matching SuspendLayout in this class.
            this.ResumeLayout();

        }

        /// <summary>
        /// This is the standard designer dispose. The components container is released only on an
        /// explicit dispose, and the base form always gets its Dispose call.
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
        /// Creates the two grids with layouts read from the form's resources, the print, exit,
        /// Excel, delete and help buttons, and a red F9 hint label. It wires the handlers above,
        /// for example bt_del.Click to uiButton1_Click and the master grid's SelectionChanged to
        /// dg_havale_SelectionChanged. It sets bt_exit as the CancelButton with
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_residha_tot_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(resid_kala_tot));
            Janus.Windows.GridEX.GridEXLayout dg_kalaresidha_tot_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_residha_tot = new Janus.Windows.GridEX.GridEX();
            this.dg_kalaresidha_tot = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.label10 = new System.Windows.Forms.Label();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_residha_tot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaresidha_tot)).BeginInit();
            this.ResumeLayout();
            // 
            // dg_residha_tot
            // 
            this.dg_residha_tot.AllowCardSizing = false;
            this.dg_residha_tot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_residha_tot.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_residha_tot_DesignTimeLayout.LayoutString = resources.GetString("dg_residha_tot_DesignTimeLayout.LayoutString");
            this.dg_residha_tot.DesignTimeLayout = dg_residha_tot_DesignTimeLayout;
            this.dg_residha_tot.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_residha_tot.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_residha_tot.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_residha_tot.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_residha_tot.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_residha_tot.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_residha_tot.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_residha_tot.GroupByBoxVisible = false;
            this.dg_residha_tot.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_residha_tot.Location = new System.Drawing.Point(0, 12);
            this.dg_residha_tot.Name = "dg_residha_tot";
            this.dg_residha_tot.RecordNavigator = true;
            this.dg_residha_tot.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_residha_tot.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_residha_tot.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_residha_tot.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_residha_tot.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_residha_tot.Size = new System.Drawing.Size(790, 282);
            this.dg_residha_tot.TabIndex = 0;
            this.dg_residha_tot.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_residha_tot.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_residha_tot.Leave += new System.EventHandler(this.dg_havale_Leave);
            this.dg_residha_tot.SelectionChanged += new System.EventHandler(this.dg_havale_SelectionChanged);
            this.dg_residha_tot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_havaleha_MouseClick);
            this.dg_residha_tot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_havale_KeyDown);
            this.dg_residha_tot.Enter += new System.EventHandler(this.dg_havale_Enter);
            // 
            // dg_kalaresidha_tot
            // 
            this.dg_kalaresidha_tot.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kalaresidha_tot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kalaresidha_tot.AutomaticSort = false;
            this.dg_kalaresidha_tot.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_kalaresidha_tot_DesignTimeLayout.LayoutString = resources.GetString("dg_kalaresidha_tot_DesignTimeLayout.LayoutString");
            this.dg_kalaresidha_tot.DesignTimeLayout = dg_kalaresidha_tot_DesignTimeLayout;
            this.dg_kalaresidha_tot.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaresidha_tot.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaresidha_tot.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalaresidha_tot.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kalaresidha_tot.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_kalaresidha_tot.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kalaresidha_tot.GroupByBoxVisible = false;
            this.dg_kalaresidha_tot.Location = new System.Drawing.Point(0, 295);
            this.dg_kalaresidha_tot.Name = "dg_kalaresidha_tot";
            this.dg_kalaresidha_tot.RecordNavigator = true;
            this.dg_kalaresidha_tot.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaresidha_tot.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaresidha_tot.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalaresidha_tot.Size = new System.Drawing.Size(790, 197);
            this.dg_kalaresidha_tot.TabIndex = 1;
            this.dg_kalaresidha_tot.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kalaresidha_tot.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kalaresidha_tot.Leave += new System.EventHandler(this.dg_kala_Leave);
            this.dg_kalaresidha_tot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kalahavaleha_MouseClick);
            this.dg_kalaresidha_tot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kala_KeyDown);
            this.dg_kalaresidha_tot.Error += new Janus.Windows.GridEX.ErrorEventHandler(this.dg_kala_Error);
            this.dg_kalaresidha_tot.Enter += new System.EventHandler(this.dg_kala_Enter);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_print.Location = new System.Drawing.Point(658, 498);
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
            this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
            this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
            this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
            this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
            this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(718, 498);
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
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(598, 498);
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
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(184, 521);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(294, 16);
            this.label10.TabIndex = 16;
            this.label10.Text = "جهت تغییر بر روی رسید مورد نظر کلید f9  را بفشارید";
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bt_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_del.Location = new System.Drawing.Point(63, 498);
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
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(3, 498);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 62;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // resid_kala_tot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_kalaresidha_tot);
            this.Controls.Add(this.dg_residha_tot);
            this.Name = "resid_kala_tot";
            this.Text = "لیست رسید انبار(کالای امانی)";
            this.Load += new System.EventHandler(this.havala_Load);
            this.Shown += new System.EventHandler(this.havala_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.havala_FormClosed);
            this.Leave += new System.EventHandler(this.havala_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.havala_FormClosing);
            this.Resize += new System.EventHandler(this.resid_kala_tot_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.havala_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_residha_tot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaresidha_tot)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
