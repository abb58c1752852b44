/*
 * Lists the records returned by run_sp.list_resid for one idcast value in a master grid, and the
 * lines of the selected record in a detail grid. From there the user can print, export, delete or
 * reopen the selected record for editing. On Load, select_havala parses idcast.Text and fills
 * dg_residha, then kala_select fills dg_kalaresidha from the current row's id, and
 * SelectionChanged repeats kala_select so the detail follows the selection. Delete and change both
 * re-read the current row, check run_sp.chk_permis_sanad and call list_resid with another mode.
 * change then closes this form and opens an editor form chosen by the row's stut value. Closing
 * saves form settings and passes idcast with "0" to run_sp.edit_stut_cast, and most handlers route
 * exceptions to main.global_exception with their own number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    /// <summary>
    /// Inherits orginal1. The two grids and the idcast box are public so other code can read or
    /// fill them. idcast.Text must hold an integer before Load, because select_havala and the
    /// FormClosed handler both parse it with Convert.ToInt32.
    /// </summary>
    public class resid_kala : orginal1
    {
        private Janus.Windows.EditControls.UIButton bt_print;
        private Janus.Windows.EditControls.UIButton bt_exit;
        public Janus.Windows.GridEX.GridEX dg_kalaresidha;
        public Janus.Windows.GridEX.GridEX dg_residha;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton bt_del;
        public System.Windows.Forms.TextBox tb_nam;
        public System.Windows.Forms.TextBox idcast;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.ComponentModel.IContainer components = null;

        DataSet dsr = new DataSet();
        /// <summary>
        /// Passed as the second argument of main.print_Stimul_havale. It starts at 0, and
        /// bt_print_KeyDown sets it to 1 when a key is pressed with Shift held while the print
        /// button has focus.
        /// </summary>
        int shiftState = 0;
        public resid_kala()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the master grid by calling list_resid with mode 1, an id of 0 and the integer
        /// parsed from the idcast box; only the first table of the returned DataSet is bound. A
        /// blank or non-numeric idcast makes Convert.ToInt32 throw, which lands in global_exception
        /// and leaves the grid unchanged.
        /// </summary>
        void select_havala()
        {
            try
            {
                DataSet ds = new DataSet();
                int idcast = Convert.ToInt32(this.idcast.Text);
                ds = run_sp.list_resid(1, 0, idcast);
                dg_residha.DataSource = ds.Tables[0];
            }
            catch (Exception err)
            {
                main.global_exception(err, 6444);
            }
        }

        private void havala_Shown(object sender, EventArgs e)
        {
            try
            {




            }
            catch (Exception err)
            {
                main.global_exception(err, 6445);
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            try
            {

                this.Close();
            }
            catch (Exception err)
            {
                main.global_exception(err, 6446);
            }
        }

        /// <summary>
        /// Escape closes the form. Return is swallowed with SuppressKeyPress so it does not reach
        /// the focused control as a keystroke.
        /// </summary>
        private void havala_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {


                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        {
                            this.Close();

                            break;
                        }
                }
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception err)
            {
                main.global_exception(err, 6447);
            }

        }

        /// <summary>
        /// Binds the detail grid to list_resid mode 2 for the id of the master grid's current row.
        /// When the master grid has no records, the detail grid keeps its previous data source.
        /// </summary>
        void kala_select()
        {
            try
            {
                if (dg_residha.RecordCount > 0)
                {
                    // GetRow returns the current row. Convert.ToInt32 on a null cell value returns
                    // 0, so a missing id is passed on as 0 rather than failing here.
                    int id =Convert.ToInt32( dg_residha.GetRow().Cells["id"].Value);
                    DataSet ds = run_sp.list_resid(2, id, 0);
                    dg_kalaresidha.DataSource = ds.Tables[0];
                }





            }
            catch (Exception err)
            {
                main.global_exception(err, 6448);
            }
        }

        /// <summary>
        /// Prints only when the master grid has rows. The id is read here and print_havala reads
        /// the stut cell of the same current row, so both values come from one record.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_residha.RowCount > 0)
                {

                    int id = Convert.ToInt32(dg_residha.GetRow().Cells["id"].Value );


                    print_havala(id);
                }

            }
            catch (Exception err)
            {
                main.global_exception(err, 6449);
            }
        }

        /// <summary>
        /// Builds the print data with RptClass.residanbar for the given id, then hands it to
        /// main.print_Stimul_havale together with shiftState, the constants 1 and 3, and the row's
        /// stut value. The table is disposed right after that call returns, so the print routine
        /// must be done with it by then.
        /// </summary>
        void print_havala(int id)
        {
            try
            {
                RptClass repp = new RptClass();
                DataTable dtttt = new DataTable();
                dtttt = repp.residanbar(id);
                // stut goes through ToString before conversion, so a null cell throws
                // NullReferenceException here, which the catch below handles.
                int st = Convert.ToInt32(dg_residha.GetRow().Cells["stut"].Value .ToString());
                main.print_Stimul_havale(dtttt, shiftState, 1, 3, st);

                dtttt.Dispose();
            }
            catch (Exception err)
            {
                main.global_exception(err, 6450);
            }
        }

        /// <summary>
        /// Keeps the detail grid in step with the master: each selection change in dg_residha
        /// reloads the lines for the newly current row.
        /// </summary>
        private void dg_havale_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                kala_select();
            }
            catch (Exception err)
            {
                main.global_exception(err, 6451);
            }
        }

        /// <summary>
        /// Order matters here. The master grid is filled before kala_select so a current row exists
        /// to read its id from. Saved grid layouts are loaded afterwards, and only when
        /// globalvarable.grid_setting is true.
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
                    dg_kalaresidha.LoadComponentSettings();
                    dg_residha.LoadComponentSettings();
                }
            }
            catch (Exception err)
            {
                main.global_exception(err, 6452);
            }
        }

        /// <summary>
        /// Pause clears the sort on the master grid through remove_gridex_sorts; the detail grid
        /// has the same handler below.
        /// </summary>
        private void dg_havale_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                    CYVELIN.myclass.s.remove_gridex_sorts(dg_residha);
            }
            catch (Exception err)
            {
                main.global_exception(err, 6453);
            }
        }

        private void dg_kala_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Pause)
                    CYVELIN.myclass.s.remove_gridex_sorts(dg_kalaresidha);
            }
            catch (Exception err)
            {
                main.global_exception(err, 6454);
            }
        }

        /// <summary>
        /// Arrow keys move focus around a fixed ring of controls: from exit, Left goes to print and
        /// Right goes to the detail grid. Setting IsInputKey makes the arrow count as an input key
        /// for the button, so the form's own arrow navigation does not also act on it.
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
                    dg_kalaresidha.Focus();
                    e.IsInputKey = true;

                }
            }
            catch (Exception err)
            {
                main.global_exception(err, 6455);
            }
        }

        /// <summary>
        /// From print, Left goes to the master grid and Right goes to exit, which closes the ring
        /// begun in the handler above.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Left)
                {
                    dg_residha.Focus();
                    e.IsInputKey = true;


                }
                if (e.KeyCode == Keys.Right)
                {
                    bt_exit.Focus();
                    e.IsInputKey = true;

                }
            }
            catch (Exception err)
            {
                main.global_exception(err, 6456);
            }
        }

        private void havala_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception err)
            {
                main.global_exception(err, 6457);
            }
        }

        /// <summary>
        /// dg_e and dg_l are paired calls on enter and leave. The detail grid uses the same pair,
        /// and the buttons use btn_e and btn_l.
        /// </summary>
        private void dg_havale_Enter(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.dg_e(dg_residha);

            }
            catch (Exception err)
            {
                main.global_exception(err, 6458);
            }

        }

        private void dg_havale_Leave(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.dg_l(dg_residha);
            }
            catch (Exception err)
            {
                main.global_exception(err, 6459);
            }
        }

        private void dg_kala_Error(object sender, Janus.Windows.GridEX.ErrorEventArgs e)
        {
            try
            {
            }
            catch (Exception err)
            {
                main.global_exception(err, 6460);
            }
        }

        private void dg_kala_Enter(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.dg_e(dg_kalaresidha);
            }
            catch (Exception err)
            {
                main.global_exception(err, 6461);
            }
        }

        private void dg_kala_Leave(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.dg_l(dg_kalaresidha);
            }
            catch (Exception err)
            {
                main.global_exception(err, 6462);
            }
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.btn_e(bt_exit);
            }
            catch (Exception err)
            {
                main.global_exception(err, 6463);
            }
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.btn_l(bt_exit);
            }
            catch (Exception err)
            {
                main.global_exception(err, 6464);
            }
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.btn_e(bt_print);
            }
            catch (Exception err)
            {
                main.global_exception(err, 6465);
            }
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.btn_l(bt_print);
            }
            catch (Exception err)
            {
                main.global_exception(err, 6466);
            }
        }

        /// <summary>
        /// A right click opens a non-modal frmgridxsetting bound to this grid, and each click
        /// creates a new instance.
        /// </summary>
        private void dg_havaleha_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    frmgridxsetting frm = new frmgridxsetting(this.dg_residha);
                    frm.Show();
                }
            }
            catch (Exception err)
            {
                main.global_exception(err, 6467);
            }
        }

        private void dg_kalahavaleha_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    frmgridxsetting frm = new frmgridxsetting(this.dg_kalaresidha);
                    frm.Show();
                }
            }
            catch (Exception err)
            {
                main.global_exception(err, 6468);
            }
        }

        /// <summary>
        /// Runs after FormClosing has saved the form settings. It passes the idcast box value and
        /// "0" to edit_stut_cast on every close, including the Close calls that change makes before
        /// opening an editor form.
        /// </summary>
        private void havala_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                run_sp.edit_stut_cast(Convert.ToInt32(idcast.Text), "0");
                CYVELIN.myclass.s.frm_close(this);
            }
            catch (Exception err)
            {
                main.global_exception(err, 6469);
            }
        }

        /// <summary>
        /// Only a key press carrying Shift changes shiftState; any other key leaves its current
        /// value.
        /// </summary>
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Shift)
                    shiftState = 1;
            }
            catch (Exception err)
            {
                main.global_exception(err, 6470);
            }
        }

        /// <summary>
        /// Exports the master grid only; the detail lines are not sent.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.sendToExcell(this.dg_residha);
            }
            catch (Exception err)
            {
                main.global_exception(err, 6471);
            }
        }

        private void havala_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.save_form_setting(this);
            }
            catch (Exception err)
            {
                main.global_exception(err, 6472);
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            try
            {

            }
            catch (Exception err)
            {
                main.global_exception(err, 6473);
            }
        }

        /// <summary>
        /// Wired to bt_del, not to uiButton1. It deletes the selected master record after a Yes/No
        /// prompt whose default button is No, so pressing Enter alone cancels.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dg_residha.RowCount == 0)
                    return;
                if (dg_residha.Row < 0)
                    return;
                if (MessageBox.Show("آیا از حذف رسید انتخاب شده مطمئن هستید", "حسابداری آرتان",

MessageBoxButtons.YesNo, MessageBoxIcon.Error,
MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                    return;

                int id = Convert.ToInt32(dg_residha.GetRow().Cells["id"].Value);
                // The period permission is checked first; if it fails, the user is told and
                // nothing is deleted. main.chktaid must then return false for the id, otherwise a
                // message is shown and the record stays.
                if (run_sp.chk_permis_sanad() == true)
                {
                    if (main.chktaid(id) == false)
                    {
                        // The row index is saved before reloading so focus can return near the
                        // deleted row. If row 4 was deleted, row 3 becomes current. Deleting row 0
                        // leaves the grid on whichever row the reload selected.
                        int staart = dg_residha.Row;
                        run_sp.list_resid(3, id, 0);
                        select_havala();
                        if (staart > 0)
                        {
                            dg_residha.Row = staart - 1;
                        }
                        dg_residha.Focus();
                    }
                    else
                        MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري آرتان",

      MessageBoxButtons.OK, MessageBoxIcon.Error,
      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                }
                else
                {
                    MessageBox.Show("امکان ثبت و ویرایش  جدید در این دوره وجود ندارد", "نرم افزار حسابداري آرتان",

    MessageBoxButtons.OK, MessageBoxIcon.Error,

    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (Exception err)
            {
                main.global_exception(err, 6474);
            }
        }

        /// <summary>
        /// Reopens the selected master record in an editor form chosen by its stut value: 102 leads
        /// to frmresid_anbar and 101 leads to frmresid_anbar2, and any other value does nothing.
        /// The call is gated by mainclass.cup(494) and needs a current row.
        /// </summary>
        void change()
        {
            try
            {
                if (!mainclass.cup(494))
                    return;
                if (dg_residha.RowCount == 0)
                    return;
                if (dg_residha.Row < 0)
                    return;
                // stut is read with GetValue on the current row. A null value throws here and
                // lands in global_exception.
                int stut = Convert.ToInt32(dg_residha.GetValue("stut").ToString());
                // Before editing, prctmpq_resid_sp is called with @st 6, and any returned row
                // stops the edit with an information message. If the query throws, the error is
                // shown and logged and execution carries on to the confirmation prompt.
                if (stut == 102)
                {
                    //resid
                    using (SqlConnection con = new SqlConnection(mainclass.ConString()))
                    {
                        try
                        {
                            con.Open();
                            SqlCommand cmd = new SqlCommand();
                            cmd.Connection = con;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "prctmpq_resid_sp";
                            cmd.Parameters.AddWithValue("@st", 6);
                            SqlDataAdapter da = new SqlDataAdapter(cmd);
                            DataSet ds1 = new DataSet();
                            da.Fill(ds1);
                            if (ds1.Tables.Count > 0)
                            {
                                if (ds1.Tables[0].Rows.Count > 0)
                                {
                                    MessageBox.Show("در حال حاضر رسید دیگری در فرم ثبت رسیدها باز است \r\n لطفا ابتدا وضعیت آن رسید را مشخص کنید", "آرتان",

                      MessageBoxButtons.OK, MessageBoxIcon.Information,

                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    // Returning inside the using block still closes and disposes
                                    // the connection, through both the finally and the using.
                                    return;
                                }
                            }




                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرتان",

MessageBoxButtons.OK, MessageBoxIcon.Error,

MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log("resid_kala", "prctmpq_resid_sp", ex.Message.setlenformsg(), "6");
                        }
                        catch (Exception err)
                        {
                            run_sp.set_exception_log("resid_kala", "no_sp;prctmpq_resid_sp()", err.Message.setlenformsg(), "6");
                        }
                        finally
                        {
                            con.Close();
                        }
                    }

                    // The edit confirmation defaults to No, as the delete prompt does.
                    if (MessageBox.Show("آیا مایل به تغییر رسید انتخاب شده هستید", "آرتان",

MessageBoxButtons.YesNo, MessageBoxIcon.Question,

MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                        return;
                    int id = Convert.ToInt32(dg_residha.GetRow().Cells["id"].Value);
                    // This branch checks only the period permission, with no chktaid test, before
                    // calling list_resid mode 4 with the record's id.
                    if (run_sp.chk_permis_sanad() == true)
                    {

                        // This local idcast hides the idcast text box field. Its value comes from
                        // the grid row's idcast column, not from the box.
                        int idcast = Convert.ToInt32(dg_residha.GetRow().Cells["idcast"].Value);

                        run_sp.list_resid(4, id, 0);


                        // The list form is closed before the editor is shown, so its FormClosed
                        // handler runs edit_stut_cast first. The new form gets the row's idcast in
                        // tb_cod and its id in tb_resid before myclass.s.showf displays it.
                        this.Close();
                        frmresid_anbar frm = new frmresid_anbar();
                        frm.tb_cod.Text = idcast.ToString();
                        frm.tb_resid.Text = id.ToString();

                        myclass.s.showf(frm);




                    }
                    else
                    {
                        MessageBox.Show("امکان ثبت و ویرایش  جدید در این دوره وجود ندارد", "نرم افزار حسابداري آرتان",

        MessageBoxButtons.OK, MessageBoxIcon.Error,

        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
                // Same flow as the 102 branch, but the check uses @st 7 and the editor is
                // frmresid_anbar2. The edit is also refused when main.chktaid returns true for the
                // id.
                if (stut == 101)
                {
                    using (SqlConnection con = new SqlConnection(mainclass.ConString()))
                    {
                        try
                        {
                            con.Open();
                            SqlCommand cmd = new SqlCommand();
                            cmd.Connection = con;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "prctmpq_resid_sp";
                            cmd.Parameters.AddWithValue("@st", 7);
                            SqlDataAdapter da = new SqlDataAdapter(cmd);
                            DataSet ds1 = new DataSet();
                            da.Fill(ds1);
                            if (ds1.Tables.Count > 0)
                            {
                                if (ds1.Tables[0].Rows.Count > 0)
                                {
                                    MessageBox.Show("در حال حاضر حواله دیگری در فرم ثبت حواله باز است \r\n لطفا ابتدا وضعیت آن رسید را مشخص کنید", "آرتان",

                      MessageBoxButtons.OK, MessageBoxIcon.Information,

                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    return;
                                }
                            }




                        }
                        catch (SqlException ex)
                        {
                            MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرتان",

MessageBoxButtons.OK, MessageBoxIcon.Error,

MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log("resid_kala", "prctmpq_resid_sp", ex.Message.setlenformsg(), "7");
                        }
                        catch (Exception err)
                        {
                            run_sp.set_exception_log("resid_kala", "no_sp;prctmpq_resid_sp()", err.Message.setlenformsg(), "7");
                        }
                        finally
                        {
                            con.Close();
                        }
                    }
                    if (MessageBox.Show("آیا مایل به تغییر حواله انتخاب شده هستید", "آرتان",

MessageBoxButtons.YesNo, MessageBoxIcon.Question,

MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                        return;

                    int id = Convert.ToInt32(dg_residha.GetRow().Cells["id"].Value);

                    if (run_sp.chk_permis_sanad() == true)
                    {
                        if (main.chktaid(id) == false)
                        {
                            int idcast = Convert.ToInt32(dg_residha.GetRow().Cells["idcast"].Value);

                            run_sp.list_resid(4, id, 0);


                            this.Close();
                            frmresid_anbar2 frm = new frmresid_anbar2();
                            frm.tb_cod.Text = idcast.ToString();
                            frm.tb_resid.Text = id.ToString();

                            myclass.s.showf(frm);

                        }
                        else
                            MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري آرتان",

      MessageBoxButtons.OK, MessageBoxIcon.Error,
      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        MessageBox.Show("امکان ثبت و ویرایش  جدید در این دوره وجود ندارد", "نرم افزار حسابداري آرتان",

        MessageBoxButtons.OK, MessageBoxIcon.Error,

        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                }



            }
            catch (Exception err)
            {
                main.global_exception(err, 6475);
            }
        }

        /// <summary>
        /// Both read-only boxes pass the sender to myclass.s.enter and myclass.s.leave.
        /// </summary>
        private void tb_nam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void idcast_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_nam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void idcast_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Wired to uiButton1; all the edit logic lives in change.
        /// </summary>
        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            change();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void resid_kala_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the component container only when disposing is true and it was created, then
        /// defers to the base class.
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
        /// Lays out two stacked grids whose column layouts are loaded from the form's resources, a
        /// bottom row of 60 by 60 buttons, and two read-only boxes at the top. bt_del's Click goes
        /// to uiButton1_Click, and uiButton1's Click goes to uiButton1_Click_1. bt_exit is the
        /// CancelButton with DialogResult Cancel, so Escape can also close the form through it.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_residha_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(resid_kala));
            Janus.Windows.GridEX.GridEXLayout dg_kalaresidha_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_residha = new Janus.Windows.GridEX.GridEX();
            this.dg_kalaresidha = new Janus.Windows.GridEX.GridEX();
            this.bt_print = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.bt_del = new Janus.Windows.EditControls.UIButton();
            this.tb_nam = new System.Windows.Forms.TextBox();
            this.idcast = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_residha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaresidha)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_residha
            // 
            this.dg_residha.AllowCardSizing = false;
            this.dg_residha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_residha.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_residha_DesignTimeLayout.LayoutString = resources.GetString("dg_residha_DesignTimeLayout.LayoutString");
            this.dg_residha.DesignTimeLayout = dg_residha_DesignTimeLayout;
            this.dg_residha.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_residha.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_residha.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_residha.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_residha.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_residha.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_residha.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_residha.GroupByBoxVisible = false;
            this.dg_residha.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_residha.Location = new System.Drawing.Point(0, 40);
            this.dg_residha.Name = "dg_residha";
            this.dg_residha.RecordNavigator = true;
            this.dg_residha.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_residha.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_residha.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_residha.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_residha.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_residha.Size = new System.Drawing.Size(790, 257);
            this.dg_residha.TabIndex = 0;
            this.dg_residha.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_residha.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_residha.SelectionChanged += new System.EventHandler(this.dg_havale_SelectionChanged);
            this.dg_residha.Enter += new System.EventHandler(this.dg_havale_Enter);
            this.dg_residha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_havale_KeyDown);
            this.dg_residha.Leave += new System.EventHandler(this.dg_havale_Leave);
            this.dg_residha.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_havaleha_MouseClick);
            // 
            // dg_kalaresidha
            // 
            this.dg_kalaresidha.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kalaresidha.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kalaresidha.AutomaticSort = false;
            this.dg_kalaresidha.BackColor = System.Drawing.Color.WhiteSmoke;
            dg_kalaresidha_DesignTimeLayout.LayoutString = resources.GetString("dg_kalaresidha_DesignTimeLayout.LayoutString");
            this.dg_kalaresidha.DesignTimeLayout = dg_kalaresidha_DesignTimeLayout;
            this.dg_kalaresidha.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaresidha.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaresidha.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalaresidha.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kalaresidha.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_kalaresidha.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kalaresidha.GroupByBoxVisible = false;
            this.dg_kalaresidha.Location = new System.Drawing.Point(0, 299);
            this.dg_kalaresidha.Name = "dg_kalaresidha";
            this.dg_kalaresidha.RecordNavigator = true;
            this.dg_kalaresidha.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaresidha.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaresidha.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalaresidha.Size = new System.Drawing.Size(790, 197);
            this.dg_kalaresidha.TabIndex = 1;
            this.dg_kalaresidha.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_kalaresidha.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kalaresidha.Error += new Janus.Windows.GridEX.ErrorEventHandler(this.dg_kala_Error);
            this.dg_kalaresidha.Enter += new System.EventHandler(this.dg_kala_Enter);
            this.dg_kalaresidha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kala_KeyDown);
            this.dg_kalaresidha.Leave += new System.EventHandler(this.dg_kala_Leave);
            this.dg_kalaresidha.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kalahavaleha_MouseClick);
            // 
            // bt_print
            // 
            this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_print.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_print.Location = new System.Drawing.Point(723, 500);
            this.bt_print.Name = "bt_print";
            this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_print.ShowFocusRectangle = false;
            this.bt_print.Size = new System.Drawing.Size(60, 60);
            this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_print.TabIndex = 2;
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
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_exit.Location = new System.Drawing.Point(483, 500);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 5;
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
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_send.Location = new System.Drawing.Point(663, 500);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 3;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // bt_del
            // 
            this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_del.Location = new System.Drawing.Point(543, 500);
            this.bt_del.Name = "bt_del";
            this.bt_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_del.ShowFocusRectangle = false;
            this.bt_del.Size = new System.Drawing.Size(60, 60);
            this.bt_del.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_del.TabIndex = 6;
            this.bt_del.Tag = "de";
            this.bt_del.Text = "حذف";
            this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_del.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_nam.Location = new System.Drawing.Point(470, 12);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(204, 22);
            this.tb_nam.TabIndex = 36;
            this.tb_nam.Tag = "label2,se";
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            // 
            // idcast
            // 
            this.idcast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.idcast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.idcast.Location = new System.Drawing.Point(283, 12);
            this.idcast.Name = "idcast";
            this.idcast.ReadOnly = true;
            this.idcast.Size = new System.Drawing.Size(116, 22);
            this.idcast.TabIndex = 37;
            this.idcast.Tag = "label1,se";
            this.idcast.Enter += new System.EventHandler(this.idcast_Enter);
            this.idcast.Leave += new System.EventHandler(this.idcast_Leave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(405, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 16);
            this.label1.TabIndex = 38;
            this.label1.Text = "کد حساب";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(696, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 16);
            this.label2.TabIndex = 39;
            this.label2.Text = "نام حساب";
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(603, 500);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 4;
            this.uiButton1.Tag = "ed";
            this.uiButton1.Text = "ویرایش";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uiButton2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton2.Location = new System.Drawing.Point(12, 500);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 40;
            this.uiButton2.Tag = "help";
            this.uiButton2.Text = "راهنما";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // resid_kala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.idcast);
            this.Controls.Add(this.tb_nam);
            this.Controls.Add(this.bt_del);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_kalaresidha);
            this.Controls.Add(this.dg_residha);
            this.Name = "resid_kala";
            this.Text = "لیست رسید انبار(کالای امانی)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.havala_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.havala_FormClosed);
            this.Load += new System.EventHandler(this.havala_Load);
            this.Shown += new System.EventHandler(this.havala_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.havala_KeyDown);
            this.Leave += new System.EventHandler(this.havala_Leave);
            this.Resize += new System.EventHandler(this.resid_kala_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_residha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaresidha)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
