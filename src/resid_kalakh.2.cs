/*
 * Shows a list of records in the upper grid, loaded from run_sp.list_residkh with mode 1, and each
 * time the selection changes it loads the selected record's detail rows into the lower grid with
 * mode 2, keyed by the row's "id" cell. Print, delete (mode 3) and the F9 change flow (mode 4,
 * then opening frmresid_anbarkh) all act on the upper grid's current row. shiftState is the only
 * state kept between events: the print button's KeyDown sets it and print_havala reads it. On
 * load, the upper grid is bound before the detail query so that a current row exists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class resid_kalakh : CYVELIN.orginal1
    {
        DataSet dsr = new DataSet();
        /// <summary>
        /// Starts at 0 and becomes 1 when Shift is held in the print button's KeyDown. It is passed
        /// as the second argument to main.print_Stimul_resid, and nothing in this class sets it
        /// back to 0.
        /// </summary>
        int shiftState = 0;

        public resid_kalakh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mode 1 with id 0 fetches the full list, and assigning DataSource replaces whatever the
        /// grid held. Load and the delete handler both call this.
        /// </summary>
        private void select_havala()
        {
            DataSet ds = new DataSet();
            ds = run_sp.list_residkh(1, 0);
            dg_residhakh.DataSource = ds.Tables[0];
        }

        private void havala_Shown(object sender, EventArgs e)
        {

        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void havala_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            switch (key)
            {
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// The RecordCount check keeps GetRow from being read on an empty grid. In that case the
        /// lower grid keeps its previous data source and is not cleared.
        /// </summary>
        void kala_select()
        {
            if (dg_residhakh.RecordCount > 0)
            {
                Int32 id = Convert.ToInt32(dg_residhakh.GetRow().Cells["id"].Value);
                DataSet ds = new DataSet();
                ds = run_sp.list_residkh(2, id);
                dg_kalaresidhakh.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// Does nothing when the upper grid has no rows; otherwise prints the current row's id.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (dg_residhakh.RowCount > 0)
            {
                Int32 id = Convert.ToInt32(dg_residhakh.GetRow().Cells["id"].Value);
                print_havala(id);
            }
        }

        /// <summary>
        /// Builds the report path from rpti.Getpath(); if that returns "C:\App", the path becomes
        /// "C:\App\stiReports\residAnbarReportkh.mrt". The data table is disposed only after
        /// print_Stimul_resid returns.
        /// </summary>
        void print_havala(Int32 id)
        {
            RptClass rpt = new RptClass();

            string setpath = rpti.Getpath(); 
            DataTable dta = new DataTable();
            dta = rpt.residanbarkh(id);
            String path = setpath + "\\stiReports\\residAnbarReportkh.mrt";
            main.print_Stimul_resid(dta, shiftState, 1, path);
            dta.Dispose();
        }

        public DataTable residanbar(int id)
        {
            SqlCommand cmd = new SqlCommand("list_residhakh", new SqlConnection(mainclass.ConString()));
            cmd.Connection.Open();
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@st",(object) 5);
            cmd.Parameters.AddWithValue("@id", id);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Every selection change re-queries the database for the detail rows of the newly selected
        /// record.
        /// </summary>
        private void dg_havale_SelectionChanged(object sender, EventArgs e)
        {
            kala_select();
        }

        /// <summary>
        /// select_havala must run before kala_select, because the detail query reads the upper
        /// grid's current row. Saved grid layouts load only when globalvarable.grid_setting is
        /// true.
        /// </summary>
        private void havala_Load(object sender, EventArgs e)
        {
            select_havala();
            kala_select();
            myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                dg_kalaresidhakh.LoadComponentSettings();
                dg_residhakh.LoadComponentSettings();
            }
        }
        /// <summary>
        /// Pause clears the upper grid's sorting, and F9 starts the change flow for the current
        /// row.
        /// </summary>
        private void dg_havale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_residhakh);
            }
            if (e.KeyCode == Keys.F9) change();
        }

        private void dg_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_kalaresidhakh);
        }

        /// <summary>
        /// Setting IsInputKey lets this button receive Left and Right instead of the default arrow
        /// navigation. Left moves focus to print and Right moves it to the detail grid;
        /// bt_print_PreviewKeyDown follows the same pattern.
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

        private void dg_havale_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_residhakh);
        }

        private void dg_havale_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_residhakh);
        }

        private void dg_kala_Error(object sender, ErrorEventArgs e)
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
        /// A right click opens a modeless settings form bound to this grid; the detail grid has a
        /// matching handler.
        /// </summary>
        private void dg_havaleha_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting ss = new frmgridxsetting(dg_residhakh);
                ss.Show();
            }
        }

        private void dg_kalahavaleha_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting ss = new frmgridxsetting(dg_kalaresidhakh);
                ss.Show();
            }
        }

        private void havala_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Only sets shiftState to 1 and never clears it, so any later print also passes 1.
        /// </summary>
        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftState = 1;
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_residhakh);
        }

        /// <summary>
        /// Settings are saved in FormClosing, which runs before FormClosed calls frm_close.
        /// </summary>
        private void havala_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Returns early when the grid is empty or has no current row. The confirmation dialog
        /// defaults to No (Button2). After mode 3 deletes the row and the list reloads, the
        /// selection moves up one position, so deleting row 3 selects row 2. Deleting row 0 leaves
        /// the position the reload chose.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_residhakh.RowCount == 0) return;
            if (dg_residhakh.Row < 0) return;
            if (MessageBox.Show("آیا از حذف رسید انتخاب شده مطمئن هستید", "حسابداری آوین", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No) return;
            Int32 id = Convert.ToInt32(dg_residhakh.GetRow().Cells["id"].Value);
            int i = dg_residhakh.Row;
            run_sp.list_residkh(3, id);
            select_havala();
            if (i > 0)
                dg_residhakh.Row = i - 1;
            dg_residhakh.Focus();
        }

        /// <summary>
        /// Requires mainclass.cup(494) to pass and a current row to exist. It then calls
        /// prctmpq_resid_sp with st = 6, and any returned row shows a message and stops the change.
        /// If the query throws, the error is logged and the method still goes on to the
        /// confirmation prompt.
        /// </summary>
        void change()
        {
            if (!mainclass.cup(494)) return;
            if (dg_residhakh.RowCount == 0) return;
            if (dg_residhakh.Row < 0) return;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                 conn.Open();
                 SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "prctmpq_resid_sp";
                cmd.Parameters.AddWithValue("st", 6);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);
                if (ds.Tables.Count > 0)
                {
                if (ds.Tables[0].Rows.Count > 0)
                {
                        MessageBox.Show(
                            "در حال حاضر رسید دیگری در فرم ثبت رسیدها باز است \n لطفا ابتدا وضعیت آن رسید را مشخص کنید"
                            ,"آوین",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1
                            ,MessageBoxOptions.RightAlign);
                        return;
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "نرم افزار حسابداري آوین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("resid_kala", "prctmpq_resid_sp", ex.Message, "6");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("resid_kala", "no_sp;prctmpq_resid_sp()", ex.Message, "6");
            }
            finally
            {
                conn.Close();
            }

            if (MessageBox.Show("آیا مایل به تغییر رسید انتخاب شده هستید", "آوین", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No) return;
            // id and idcast are read before this form closes, because the grid is unusable after
            // Close.
            Int32 id = Convert.ToInt32(dg_residhakh.GetRow().Cells["id"].Value);
            Int32 cast_id = Convert.ToInt32(dg_residhakh.GetRow().Cells["idcast"].Value);
            // Mode 4 runs on the selected id before the edit form is filled and shown.
            run_sp.list_residkh(4, id);
            frmresid_anbarkh ff = new frmresid_anbarkh();
            ff.tb_cod.Text = cast_id.ToString();
            ff.tb_resid.Text = id.ToString();
            ff.tb_shfactor.Text = dg_residhakh.GetRow().Cells["shfactor"].Value.ToString();
            // This form closes first, and only then is the new form shown through myclass.s.showf.
            this.Close();
            myclass.s.showf(ff);
        }
    }
}
