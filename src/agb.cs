/*
 * Shows archive records in two linked grids, backed by one stored procedure, agb_sp, whose @st
 * number picks the query. On load the upper grid gets the full list and the current row moves to
 * the end; whenever the upper grid's selection changes, that row's "id" fetches the detail rows
 * into the lower grid. Leaving the registration-number box swaps the upper grid for a lookup of
 * that number, and Delete in the box restores the full list. Printing reads the same current "id",
 * fills a DataSet and feeds it to a Stimulsoft report, and a Shift press on the print button
 * beforehand chooses a print dialog over direct printing.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;

using Janus.Windows.Common;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class agb : orginal1
    {
        /// <summary>
        /// A single connection shared by every query here; each method opens it and closes it in
        /// its finally block, so one query method must not run while another holds it open.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        public agb()
        {
            InitializeComponent();
        }


        void fill_dg_Ghest()
        {
            DataTable dt = new DataTable();
            try
            {
                conn.Open();
                SqlCommand cm = conn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "agb_sp";
                cm.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(cm);
                dt.Clear();
                da.Fill(dt);
                dg_Ghest_agb.DataSource = dt;
            }
            catch (SqlException s1)
            {
                MessageBox.Show(s1.Message.setlenformsg(),
                               "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "agb_sp", s1.Message.setlenformsg(), "1");
            }
            catch (Exception s)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_Ghest()", s.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }
        void fill_dg_Ghestbandi()
        {
            DataTable dt = new DataTable();
            int id=Convert.ToInt32(dg_Ghest_agb.GetRow().Cells["id"].Value);
            try
            {
               
                conn.Open();
                SqlCommand cm = conn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "agb_sp";
                cm.Parameters.AddWithValue("@st", 3);
                cm.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(cm);
                dt.Clear();
                da.Fill(dt);
                dg_Ghestbandi_agb.DataSource = dt;
            }
            catch (SqlException s1)
            {
                MessageBox.Show(s1.Message.setlenformsg(),
                               "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "agb_sp", s1.Message.setlenformsg(), "3");
            }
            catch (Exception s)
            {
                run_sp.set_exception_log(this.Name, "fill_dg_Ghestbandi()", s.Message.setlenformsg(), "");
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Grid layouts are restored only when the global grid_setting flag is on, and before the
        /// data is bound.
        /// </summary>
        private void ag_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.dg_Ghest_agb.LoadComponentSettings();
                this.dg_Ghestbandi_agb.LoadComponentSettings();
            }
            fill_dg_Ghest();
            // Moves the current row to the last record so the most recent entry is the one whose
            // details are wanted in the lower grid.
            dg_Ghest_agb.MoveLast();
        }
        /// <summary>
        /// The only path that refreshes the lower grid, so every change of the upper grid's current
        /// row, including a new DataSource, triggers a query.
        /// </summary>
        private void dg_Ghest_SelectionChanged(object sender, EventArgs e)
        {

            fill_dg_Ghestbandi();
        }

        private void ag_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void bt_khorooj_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ag_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Searches by registration number when focus leaves the box. Empty or whitespace-only text
        /// does nothing, so the grid keeps whatever it last showed.
        /// </summary>
        private void tb_Shomarehsabt_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            DataTable dt = new DataTable();
            if (!string.IsNullOrEmpty(tb_Shomarehsabt.Text.Trim()))
            {
                // A non-numeric entry keeps focus in the box with the text selected, and no query
                // runs.
                if (!mainclass.IsNumeric(tb_Shomarehsabt.Text.Trim(), "", 0,1))
                { MessageBox.Show("این عبارت ارزش عددی ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                      tb_Shomarehsabt.SelectAll();
                      tb_Shomarehsabt.Focus();
                      return;}
                int id = Convert.ToInt32(tb_Shomarehsabt.Text.Trim());
            try
            {
                conn.Open();
                    SqlCommand cm=conn.CreateCommand();
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.CommandText = "agb_sp";
                // Step 4 is an existence check: its first row holds a count in column "c".
                cm.Parameters.AddWithValue("@st",4);
                            cm.Parameters.AddWithValue("@id",id);
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                dt.Clear();
                    da.Fill(dt);
                    
                    
                
            }
            catch (SqlException s1)
            {
                MessageBox.Show(s1.Message.setlenformsg(),
                               "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "agb_sp", s1.Message.setlenformsg(), "4");
                // Every failure path returns, so the lookup at step 5 only runs after a successful
                // check.
                return;
            }
            catch (Exception s)
            {
                run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", s.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                conn.Close();
            }
            

                // A count of 0 means the number has no record; the message is shown and the upper
                // grid is left unchanged.
                if (Convert.ToInt32(dt.Rows[0]["c"]) == 0)
            {
                MessageBox.Show("این شماره تا کنون ثبت نشده است",
                                  "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                                  MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                      return;
            }
                
            try
            {
                conn.Open();
                SqlCommand cm = conn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "agb_sp";
                // Step 5 fills the same DataTable with the matching records and replaces the upper
                // grid's data, which in turn refreshes the lower grid through SelectionChanged.
                cm.Parameters.AddWithValue("@st", 5);
                cm.Parameters.AddWithValue("@id", id);
                SqlDataAdapter da = new SqlDataAdapter(cm);
                dt.Clear();
                da.Fill(dt);
                dg_Ghest_agb.DataSource = dt;


            }
            catch (SqlException s1)
            {
                MessageBox.Show(s1.Message.setlenformsg(),
                               "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "agb_sp", s1.Message.setlenformsg(), "5");
                return;
            }
            catch (Exception s)
            {
                run_sp.set_exception_log(this.Name, "tb_Shomarehsabt_Leave()", s.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                conn.Close();
            }
            }

        }

        private void bt_chap_Click(object sender, EventArgs e)
        {
            DataSet temp = new DataSet();
            int id = Convert.ToInt32(dg_Ghest_agb.GetRow().Cells["id"].Value);
            try
            {
                conn.Open();
                SqlCommand cm = conn.CreateCommand();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "agb_sp";
                cm.Parameters.AddWithValue("@st", 7);
                cm.Parameters.AddWithValue("@id",id);
                SqlDataAdapter da = new SqlDataAdapter(cm);
                temp.Clear();
                da.Fill(temp);


            }
            catch (SqlException s1)
            {
                MessageBox.Show(s1.Message.setlenformsg(),
                               "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "payreport_id_sp", s1.Message.setlenformsg(), "");
                return;
            }
            catch (Exception s)
            {
                run_sp.set_exception_log(this.Name, "bt_chaperesid_Click()", s.Message.setlenformsg(), "");
                return;
            }
            finally
            {
                conn.Close();
            }
            try
            {
                RptClass printparam = new RptClass();
                DataTable header = printparam.Get_title();
                string title1 = "";
                string title2 = "";
                // Report titles come from the first row of Get_title; with no rows both titles
                // stay empty strings.
                if (header.Rows.Count > 0)
                {
                    title1 = header.Rows[0]["title1"].ToString();
                    title2 = header.Rows[0]["title2"].ToString();
                }
                // Stops before loading when totaghsat2.mrt is missing from the reports path.
                if (!objstimal.isReportExists("totaghsat2.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست totaghsat2.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                              MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string public_path=main.getStimulReportsPath() + "totaghsat2.mrt";
                Stimulsoft.Report.StiReport report= new Stimulsoft.Report.StiReport();
                report.Load(public_path);
                // Compiling must come before the variables are set and the data registered; render
                // happens last so the output has the titles and data.
                report.Compile();  
                report["p_title1_var"] = title1;
                        report["p_title2_var"] = title2;
                        report.RegData(temp);
                        report.Render(false);
                           // Shift pressed on this button beforehand opens the print dialog with
                           // the rendered report, and the flag is cleared so the next click prints
                           // directly again.
                           if (shiftstate == true)
                        {
                            shiftstate = false;
                            frm_PrintDialog frm = new frm_PrintDialog(report) ;
                            myclass.s.showf(frm);
                        }
                        else
                        {
                            // Direct printing skips the printer dialog and happens only when IPC()
                            // returns more than 0; otherwise nothing is printed and no message is
                            // shown.
                            if (printer_Option.IPC() > 0)
                            {
                                report.PrinterSettings.ShowDialog =false;
                                report.Print();
                            }
                        }
            }
                        
            catch (Exception s)
            {
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد",
                               "صبا", MessageBoxButtons.OK,
                               MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_chap_Click()", s.Message.setlenformsg(), "");
            }
        }
        /// <summary>
        /// Set by a Shift press while the print button has focus and cleared only by the next
        /// print, so it can stay true across clicks until used.
        /// </summary>
        bool shiftstate = false;
        private void bt_chap_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.ShiftKey)
                shiftstate = true;

           
        }

        /// <summary>
        /// Enter moves focus to the grid, which fires Leave on the box and so runs the search;
        /// suppressing the key stops the Enter from also reaching the box.
        /// </summary>
        private void tb_Shomarehsabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_Ghest_agb.Focus();
            }
            // Delete reloads the full list, undoing a search result.
            if (e.KeyCode == Keys.Delete)
                fill_dg_Ghest();
        }

        private void dg_Ghest_agb_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears the grid's sorting through the shared helper.
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_Ghest_agb);

            }
            // Enter is turned into a Tab; with TabKeyBehavior set to ControlToControl this moves
            // focus out of the grid.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void dg_Ghestbandi_agb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_Ghestbandi_agb);

            }
        }

        /// <summary>
        /// A right click opens the settings window for this grid, one new window per click.
        /// </summary>
        private void dg_Ghest_agb_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_Ghest_agb);
                f.Show();
            }
        }

        private void dg_Ghestbandi_agb_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_Ghestbandi_agb);
                f.Show();
            }
        }

        /// <summary>
        /// Saves the form settings before the form closes, ahead of the FormClosed cleanup in
        /// ag_FormClosed.
        /// </summary>
        private void agb_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        

        private void tb_Shomarehsabt_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Runs on every resize of the form and calls ResumeLayout on it.
        /// </summary>
        private void agb_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

       
    }
}
