/*
 * Shows a master grid of transfer records and a detail grid of the rows belonging to the selected
 * record, both loaded through run_sp.list_havale. On load the master grid is filled and the detail
 * grid follows it, and every later selection change reloads the detail grid for the current master
 * row. Pressing Enter on the master grid or clicking the change button opens frmhavale_anbar
 * modally for the selected record's "id", then refreshes the detail grid. Printing reads the
 * selected record's "idtot" column and passes it with shiftState to the report routines.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
namespace CYVELIN
{
    public partial class havala : orginal1
    {
       
        DataSet dsr=new System.Data.DataSet();
        /// <summary>
        /// Starts at 0 and is set to 1 when Shift is pressed on the form or on the print button;
        /// print_havala passes it on as the second argument of main.print_Stimul_havale.
        /// </summary>
        int shiftState = 0;

        public havala()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the master grid from list_havale with all-zero arguments and then moves to the
        /// last record.
        /// </summary>
        void select_havala()
        {
            DataSet ds = new DataSet();
            ds = run_sp.list_havale(0, 0, 0, 0, 0, 0);

            dg_havaleha.DataSource = ds.Tables[0];
            dg_havaleha.MoveLast();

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

            Keys x = e.KeyCode;
            
                switch (x)
                {

                    case Keys.Escape:
                        this.Close();
                        break;

                }
           
            if (e.KeyCode == Keys.Return)
            {
            }

            if (e.KeyCode == Keys.ShiftKey)
            {
                shiftState = 1;
            }
        }
        void kala_select()
        {
            // A negative Row means there is no current data row; returning here, or finding no
            // records, leaves the detail grid bound to whatever it showed before.
            if (dg_havaleha.Row < 0) { return; }
            if (dg_havaleha.RecordCount > 0)
            {
                // The detail query is keyed on "idtot", not "id", and uses 1 as its last argument,
                // where the master list uses 0.
                int id = Convert.ToInt32(dg_havaleha.GetRow().Cells["idtot"].Value);
                DataSet ds = new DataSet();
                ds = run_sp.list_havale(id, 0, 0, 0, 0, 1);
                dg_kalahavaleha.DataSource = ds.Tables[0];
            }
        }
        private void bt_print_Click(object sender, EventArgs e)
        {
            // Without any rows, GetRow would have no record to read the key from, so printing is
            // skipped.
            if (dg_havaleha.RowCount <= 0) { return; }
            int id = Convert.ToInt32(dg_havaleha.GetRow().Cells["idtot"].Value);
            print_havala(id);
        }

        private void print_havala(int idtot)
        {
            RptClass rpt = new RptClass();
            DataTable dt = new DataTable();

            // The report table is built from the same "idtot" key used for the detail grid.
            dt = rpt.havaleAnbar1(idtot);
            main.print_Stimul_havale(dt, shiftState, 1, 1,102);
           
         
            // The table is disposed once the print call has returned.
            dt.Dispose();


        }

        private void dg_havale_SelectionChanged(object sender, EventArgs e)
        {
            kala_select();
        }

        private void havala_Load(object sender, EventArgs e)

        {
            // The master grid must be loaded first so kala_select finds a current row; saved grid
            // layouts are applied last and only when the global grid_setting flag is on.
            select_havala();
            kala_select();
            CYVELIN.myclass.s.frm_load(this);
            rpti.userset();
            if (CYVELIN.globalvarable.grid_setting)
            {
                this.dg_kalahavaleha.LoadComponentSettings();
                this.dg_havaleha.LoadComponentSettings();
            }

        }

        private void dg_havale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) 
                CYVELIN.myclass.s.remove_gridex_sorts(this.dg_havaleha);
          
            // The Enter key opens the record instead of moving the grid to the next row, so
            // SuppressKeyPress stops the grid from handling it.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                if(dg_havaleha.RowCount<=0){return;}
                // Editing uses the "id" column, while the detail list and printing use "idtot".
                int id = Convert.ToInt32(dg_havaleha.GetRow().Cells["id"].Value);
                frmhavale_anbar f = new  frmhavale_anbar();
                f.tb_idhavale.Text = id.ToString();
                // Runs modally, so the dialog is disposed and the detail grid refreshed only after
                // it closes; the handler ignores its sender and arguments, which is why nulls are
                // passed.
                CYVELIN.myclass.s.showf_showdialog(f);
                f.Dispose();
                dg_havale_SelectionChanged(null, null);
            }
            
        }
         private void dg_kala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) 
                CYVELIN.myclass.s.remove_gridex_sorts(this.dg_kalahavaleha);
        }


        /// <summary>
        /// Left and Right arrows move focus between the print button, the exit button and the
        /// grids; setting IsInputKey makes the button treat the arrow as an input key.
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
                dg_kalahavaleha.Focus();
                e.IsInputKey = true;
            
            }
        }

        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left) 
            {
                dg_havaleha.Focus();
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
            CYVELIN.myclass.s.dg_e(dg_havaleha);
        }

        private void dg_havale_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_l(dg_havaleha);
        }

        private void dg_kala_Error(object sender, ErrorEventArgs e)
        {

        }

        private void dg_kala_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(dg_kalahavaleha);
        }

        private void dg_kala_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_l(dg_kalahavaleha);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l((bt_exit));
        }

        private void bt_print_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_e(bt_print);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.btn_l((bt_print));
        }

        /// <summary>
        /// A right click opens a modeless settings window bound to this grid.
        /// </summary>
        private void dg_havaleha_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(this.dg_havaleha);
                f.Show();
            }
        }

        private void dg_kalahavaleha_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(this.dg_kalahavaleha);
                f.Show();
            }
        }

       

        private void havala_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftState = 1;
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(this.dg_kalahavaleha);
        }

        private void havala_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void havala_ResizeBegin(object sender, EventArgs e)
        {

        }

        private void havala_Resize(object sender, EventArgs e)
        {
            // Resumes layout logic on the form each time it is resized.
            this.ResumeLayout();
        }

       
        /// <summary>
        /// Follows the same steps as pressing Enter on the master grid, but checks for a current
        /// row, shows a message if there is none, and does not check RowCount.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_havaleha.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا حواله مورد نظر را انتخاب کنید");
                return;
            }

            int id = Convert.ToInt32(dg_havaleha.GetRow().Cells["id"].Value);
            frmhavale_anbar f = new frmhavale_anbar();
            f.tb_idhavale.Text = id.ToString();
            CYVELIN.myclass.s.showf_showdialog(f);
            f.Dispose();
            dg_havale_SelectionChanged(null, null);


        }

        private void havala_Activated(object sender, EventArgs e)
        {

        }
    }
}
