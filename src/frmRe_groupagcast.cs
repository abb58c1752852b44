/*
 * Shows a list report in a grid, filtered by one buyer or unfiltered, and prints it through a
 * Stimulsoft report. Both data loads call the stored procedure agcastgroup_sp through one shared
 * connection: mode 3 fills the hidden buyer combo, and modes 1 and 2 fill the grid. The visible
 * edit box picks a buyer through a search dialog and writes the chosen id into the combo, whose
 * SelectedValueChanged handler reloads the grid. The flag1 field keeps that reload from running
 * while the combo is being bound. The Shift key on the print button switches printing to a preview
 * dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace CYVELIN
{
    public partial class frmRe_groupagcast : CYVELIN.orginal1
    {

        #region Define

        /// <summary>
        /// One connection shared by both fill methods; each opens it and closes it in finally, so
        /// the two must not overlap.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        /// <summary>
        /// Set by a Shift key press on the print button and reset only when the preview path uses
        /// it.
        /// </summary>
        bool shiftstate = false;
        /// <summary>
        /// Stays false until fill_cmbcast has bound the combo, so binding does not reload the grid;
        /// if binding throws, it stays false and later combo changes never reload.
        /// </summary>
        bool flag1 = false;
        #endregion


        #region Methods

        
        public frmRe_groupagcast()
        {
            InitializeComponent();
        }

        void fill_dg_agtotal()
        {
            int x1 = 1;
            int x2 = 0;
            if (mcb_castag.SelectedIndex == -1)
            { x1 = 1; }
            else
            {
                x1 = 2;
                x2 = Convert.ToInt32(mcb_castag.SelectedValue);
            }
            DataTable dt = new DataTable();
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "agcastgroup_sp";
                cmd.Parameters.AddWithValue("@st", x1);
                cmd.Parameters.AddWithValue("@idcast", x2);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                // Rebinding to a new DataTable replaces whatever the grid showed before.
                dg_agcastgroup.DataSource = dt;

            }
            catch (SqlException er) { MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "agcastgroup_sp", er.Message.setlenformsg(), x1.ToString()); }
            catch (Exception er) { run_sp.set_exception_log(this.Name, "fill_dg_agtotal()", er.Message.setlenformsg(), ""); }
            finally { conn.Close(); }


        }

        void fill_cmbcast()
        {
            DataTable dt = new DataTable();
            try
            {

                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "agcastgroup_sp";
                // Mode 3 sends no @idcast; the result must carry columns nam and id for the
                // bindings below.
                cmd.Parameters.AddWithValue("@st", 3);
               
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
                // Lowered around the binding because setting DataSource and ValueMember can change
                // the selected value.
                flag1 = false;
                mcb_castag.DataSource = dt;
                mcb_castag.DisplayMember = "nam";
                mcb_castag.ValueMember = "id";
                flag1 = true;
            }
            catch (SqlException er) { MessageBox.Show(er.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); run_sp.set_exception_log(this.Name, "agcastgroup_sp", er.Message.setlenformsg(), "3"); }
            catch (Exception er) { run_sp.set_exception_log(this.Name, "fill_cmbcast()", er.Message.setlenformsg(), ""); }
            finally { conn.Close(); }


        }
        #endregion



        #region Events
        private void ag_Load(object sender, EventArgs e)
        {
            rpti.userset();
            
            if (globalvarable.grid_setting) dg_agcastgroup.LoadComponentSettings();
            CYVELIN.myclass.s.frm_load(this);

            // The combo is filled and cleared before the first grid load, so that load runs in
            // unfiltered mode 1.
            fill_cmbcast();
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
            CYVELIN.myclass.s.frm_close(this);
        }

        private void bt_baygani_Click(object sender, EventArgs e)
        {
            try
            {
                RptClass clsrpt = new RptClass();
                DataTable dt = clsrpt.Get_title();
                String title1 = "";
                String title2 = "";
                // With no title row, both report title variables stay empty.
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }
                if (!objstimal.isReportExists("agcastgroup.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست agcastgroup.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string reppath = main.getStimulReportsPath() + "agcastgroup.mrt";
                Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                stireport.Load(reppath);
                printer_Option.Set_Stimuls_printer_Option1(stireport);
                // Compile comes before the variables are set, so the values go to the compiled
                // report.
                stireport.Compile();
                stireport["p_title1_var"] = title1;
                stireport["p_title2_var"] = title2;
                // Feeds the grid's rows in their current sort order, so the printout matches the
                // screen.
                stireport.RegData(main.get_data_with_sort(dg_agcastgroup));
                stireport.Render(false);
                // Shift held on the button opens the preview dialog; the flag is cleared so the
                // next click prints directly.
                if (shiftstate == true)
                {
                    shiftstate = false;
                    frm_PrintDialog prnfrm = new frm_PrintDialog(stireport);

                    CYVELIN.myclass.s.showf(prnfrm);
                }
                else
                {
                    // Prints without a dialog only when IPC returns more than zero; otherwise
                    // nothing is printed.
                    if (printer_Option.IPC() > 0)
                    {
                        stireport.PrinterSettings.ShowDialog = false;
                        stireport.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_chap_Click()", ex.Message.setlenformsg(), "");
            }
        }

        private void form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void dg_forusheaghsati_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        private void dg_Ghestbandi_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click opens the grid settings form without blocking this form.
                frmgridxsetting gs = new frmgridxsetting(dg_agcastgroup);
                gs.Show();
            }
        }

        private void dg_Ghestbandi_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sorting; Enter is swallowed and turned into a Tab move.
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_agcastgroup);
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void bt_baygani_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift held while any key is pressed on the focused print button arms preview mode
            // for the next click.
            if (e.Shift) shiftstate = true;
        }

        private void mcb_castag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete clears the filter; through SelectedValueChanged this reloads the grid
                // unfiltered.
                mcb_castag.SelectedIndex = -1;
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                dg_agcastgroup.Focus();
            }
        }

        private void mcb_castag_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
            // Text that matches no list item leaves the index at -1, so focus is sent back with a
            // warning.
            if (!String.IsNullOrEmpty(mcb_castag.Text.Trim()) && mcb_castag.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام خریدار را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_castag.Focus();
            }
        }

        private void mcb_castag_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only reloads after the initial binding is complete.
            if (flag1)
            {
                fill_dg_agtotal();

            }

        }
        private void mcb_castag_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }
        #endregion

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmRe_groupagcast_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        private void cast_nam_ButtonClick(object sender, EventArgs e)
        {
            // Modal search; on return its Tag holds either the literal "enything" or a buyer id as
            // text.
            search frm = new search(12, 0);
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            string res = frm.Tag.ToString();
            if (res == "enything")
            {
                mcb_castag.SelectedIndex = -1;
                cast_nam.Text = "";
            }
            else
            {
                // Setting SelectedValue triggers the grid reload; the edit box then copies the
                // matching display name.
                mcb_castag.SelectedValue = Convert.ToInt32(res);
                cast_nam.Text = mcb_castag.Text;
            }

        }

        private void cast_nam_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete clears both the edit box and the combo, which resets the grid to all buyers.
            if (e.KeyCode == Keys.Delete)
            {
                cast_nam.Text = "";
                mcb_castag.SelectedIndex = -1;
            }
            if (e.KeyCode == Keys.F4)
            {
                // F4 reuses the ellipsis button handler; it ignores both arguments, so nulls are
                // fine.
                cast_nam_ButtonClick(null, null);
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void cast_nam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cast_nam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }


    }
}
