/*
 * Shows a grid of rows returned by the stored procedure agcastandidts_sp, optionally filtered to
 * one buyer, and prints that grid through a Stimulsoft report. On load the hidden combo box
 * mcb_castag is filled with the buyer list (mode 3), its selection is cleared, and the grid is
 * filled with mode 1. Choosing a buyer through the search dialog opened from cast_nam sets the
 * combo's SelectedValue; once flag1 is true, that change reloads the grid in mode 2. Both queries
 * share one connection, which is opened and closed inside each call. Holding Shift on the print
 * button sends the next print to a preview dialog instead of straight to the printer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class frmRe_agcastandidts :CYVELIN.orginal1
    {
        public frmRe_agcastandidts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by fill_dg_agtotal and fill_cmbcast. Each opens it in its try block and closes it
        /// in finally, so the two calls must not overlap.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());

        /// <summary>
        /// Set by a Shift key press on the print button, then cleared by the next print, which uses
        /// it to choose the dialog path.
        /// </summary>
        private bool shiftstate = false;
        /// <summary>
        /// False until the combo has been bound to data, so SelectedValueChanged does not run a
        /// grid query during the binding.
        /// </summary>
        bool flag1 = false;

        private void fill_dg_agtotal()
        {
            // st selects the procedure mode: 1 when no buyer is selected, with idcast left at 0,
            // or 2 for the selected buyer. Example: a selected buyer with value 15 sends @st=2 and
            // @idcast=15.
            int st = 1;
            int idcast = 0;
            if (this.mcb_castag.SelectedIndex == -1)
            {
                st = 1;
            }
            else
            {
                st = 2;
                idcast = Convert.ToInt32(this.mcb_castag.SelectedValue);
            }
            // A new table is built on each call and the grid is rebound to it, so earlier rows are
            // not kept.
            System.Data.DataTable DT2 = new System.Data.DataTable();
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "agcastandidts_sp";
                cmd.Parameters.AddWithValue("@st", st);

                cmd.Parameters.AddWithValue("@idcast", idcast);

                System.Data.SqlClient.SqlDataAdapter ad = new System.Data.SqlClient.SqlDataAdapter(cmd);

                DT2.Clear();
                ad.Fill(DT2);
                dg_agcastandidts.DataSource = DT2;
            }
            catch (SqlException SQLException)
            {

                MessageBox.Show(SQLException.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // st is passed to the log so the entry records which mode failed.
                run_sp.set_exception_log(this.Name, "agcastandidts_sp", SQLException.Message.setlenformsg(), st.ToString());
            }
            catch (Exception GeneralException)
            {
                // Errors other than SQL errors are only logged, and no message is shown.
                run_sp.set_exception_log(this.Name, "fill_dg_agtotal()", GeneralException.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }

        private void fill_cmbcast()
        {
            System.Data.DataTable DT = new System.Data.DataTable();
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "agcastandidts_sp";
                // Mode 3 returns the buyer list. The combo displays its nam column and uses id as
                // the value that fill_dg_agtotal later sends as @idcast.
                cmd.Parameters.AddWithValue("@st", 3);
                System.Data.SqlClient.SqlDataAdapter ad = new System.Data.SqlClient.SqlDataAdapter(cmd);

                DT.Clear();
                ad.Fill(DT);
                flag1 = false;
                mcb_castag.DataSource = DT;
                mcb_castag.DisplayMember = "nam";
                mcb_castag.ValueMember = "id";
                flag1 = true;
            }
            catch (SqlException SQLException)
            {

                MessageBox.Show(SQLException.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "agcastandidts_sp", SQLException.Message.setlenformsg(), "3");
            }
            catch (Exception GeneralException)
            {
                run_sp.set_exception_log(this.Name, "fill_cmbcast()", GeneralException.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }


        private void ag_Load(object sender, EventArgs e)
        {

            // The combo must be filled before its selection is cleared and the grid is loaded,
            // because fill_dg_agtotal reads the combo's selection.
            rpti.userset();
            if (globalvarable.grid_setting)
            { dg_agcastandidts.LoadComponentSettings(); }
            myclass.s.frm_load(this);
            fill_cmbcast();
            // With no selection, the first grid load uses mode 1.
            mcb_castag.SelectedIndex = -1;
            fill_dg_agtotal();
        }

        private void ag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void bt_khorooj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ag_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }


        private void bt_baygani_Click(object sender, EventArgs e)
        {
            try
            {
                RptClass stclass = new RptClass();
                DataTable dtbl = stclass.Get_title();
                string title1 = "", title2 = "";


                // If no title row comes back, both report titles stay empty strings.
                if (dtbl.Rows.Count > 0)
                {
                    title1 = dtbl.Rows[0]["title1"].ToString();
                    title2 = dtbl.Rows[0]["title2"].ToString();
                }
                // Printing stops early with a message when the report file is not found.
                if (objstimal.isReportExists("agcastandidts.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست agcastandidts.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string path = main.getStimulReportsPath() + "agcastandidts.mrt";
                Stimulsoft.Report.StiReport Report = new Stimulsoft.Report.StiReport();
             
                Report.Load(path);
                printer_Option.Set_Stimuls_printer_Option1(Report);
                Report.Compile();

                // The report variables p_title1_var and p_title2_var are set after Compile and
                // before the data is registered and rendered.
                Report["p_title1_var"] = title1;
                Report["p_title2_var"] = title2;
                
                // The data comes from main.get_data_with_sort applied to the grid, and the result
                // is registered as the report's data source.
                Report.RegData(main.get_data_with_sort(dg_agcastandidts));
                Report.Render(false);
                if (this.shiftstate == true)
                {
                    // Cleared here so the next print goes straight to the printer unless Shift is
                    // pressed again.
                    this.shiftstate = false;
                    frm_PrintDialog frm2 = new frm_PrintDialog(Report);
                    myclass.s.showf(frm2);
                }
                else
                {
                    // The direct print, with no dialog, happens only when printer_Option.IPC()
                    // returns a positive value. Otherwise the rendered report is not printed.
                    if (printer_Option.IPC()>0)
                    {
                        Report.PrinterSettings.ShowDialog = false;
                        Report.Print();
                    }


                }
            }
            catch (Exception GeneralException)
            {
                // Any failure in the print path, including loading or compiling the report,
                // reaches this handler and shows the printer message.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_chap_Click()", GeneralException.Message.setlenformsg(), "");
            }
        }


        private void form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void dg_forusheaghsati_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
           
        }

        private void dg_Ghestbandi_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the grid settings form for this grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_agcastandidts);
                frm.Show();
            }
        }

        private void dg_Ghestbandi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_agcastandidts);
            // Enter behaves like Tab. SuppressKeyPress keeps the Enter key from also being handled
            // by the grid.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void bt_baygani_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed with Shift held while the button has focus arms the preview path for
            // the next click.
            if (e.Shift) this.shiftstate = true;
        }

        private void mcb_castag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {

                // Clearing the selection raises SelectedValueChanged, which reloads the grid in
                // mode 1 for all buyers.
                this.mcb_castag.SelectedIndex = -1;
            }
            if (e.KeyCode == Keys.Return)
            {
                dg_agcastandidts.Focus();
            }
        }

        private void mcb_castag_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            // Typed text that matches no item leaves SelectedIndex at -1. In that case a warning
            // is shown and focus is sent back to the combo.
            if (!string.IsNullOrEmpty(this.mcb_castag.Text.Trim()))
            {
                if (this.mcb_castag.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام خریدار را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.mcb_castag.Focus();

                }
            }
        }

        private void mcb_castag_SelectedValueChanged(object sender, EventArgs e)
        {
            // The grid reloads only after fill_cmbcast has finished binding.
            if (flag1)
            {
                fill_dg_agtotal();
            }
        }

        private void mcb_castag_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmRe_agcastandidts_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void cast_nam_ButtonClick(object sender, EventArgs e)
        {
            // The search dialog is shown modally. Afterward its Tag carries the result: "enything"
            // clears the filter, and any other value is read as a buyer id.
            search frm = new search(12,0);
            frm.Owner=this;

            frm.StartPosition=FormStartPosition.CenterParent;

            frm.ShowDialog();
            // Convert.ToInt32 needs Tag to hold a numeric string whenever it is not "enything".
            string code = frm.Tag.ToString();
            if(code=="enything")
            {this.mcb_castag.SelectedIndex=-1;
                this.cast_nam.Text="";}
            else
            { this.mcb_castag.SelectedValue=Convert.ToInt32(code);
                this.cast_nam.Text=this.mcb_castag.Text;
            }
        }

        private void cast_nam_KeyPress(object sender, KeyPressEventArgs e)
        {
             
        }

        private void cast_nam_KeyDown(object sender, KeyEventArgs e)
        {
               // Delete clears both the visible name box and the hidden combo selection, which
               // returns the grid to mode 1.
               if (e.KeyCode == Keys.Delete)
                {this.cast_nam.Text = "";
                this.mcb_castag.SelectedIndex=-1;
                }
            if (e.KeyCode == Keys.F4)
            {
                // F4 does the same as the ellipsis button. Null arguments are passed because the
                // handler does not read them.
                cast_nam_ButtonClick(null,null);
 
            }
            if (e.KeyCode == Keys.Return)
            {
                
                // Enter is turned into Tab here, the same way as in the grid.
                e.SuppressKeyPress=true;
                SendKeys.Send("{Tab}");
                
            }
            
        }

        private void cast_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cast_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

    }
}
